/*
 * Streams a list of managed building entries as an int count followed by each entry, and reads
 * that layout back into a new list.
 */
using System;
using System.Collections;
namespace DalriTra {
	public class PtCityManageBuildList : System.Collections.ArrayList {

		public static void Write(VirtualWorld.InStream ins, PtCityManageBuildList v) {
			ins.WriteInt(v.Count);
			foreach(PtCityManageBuildInfo i in v) {
				PtCityManageBuildInfo.Write(ins, i);
			}

		}

		public static void Read(VirtualWorld.OutStream os, out PtCityManageBuildList v) {
			v = new PtCityManageBuildList();
			int C = os.ReadInt();
			for (int i=0; i<C; ++i) {
				PtCityManageBuildInfo o;
				PtCityManageBuildInfo.Read(os, out o);
				v.Add(o);
			}

		}

	}

}
