/*
 * Streams a list of defence build entries as an int count followed by each entry, and reads that
 * layout back into a new list.
 */
using System;
using System.Collections;
namespace DalriTra {
	public class PtCityDefenceBuildList : System.Collections.ArrayList {

		public static void Write(VirtualWorld.InStream ins, PtCityDefenceBuildList v) {
			ins.WriteInt(v.Count);
			foreach(PtCityDefenceBuildInfo i in v) {
				PtCityDefenceBuildInfo.Write(ins, i);
			}

		}

		public static void Read(VirtualWorld.OutStream os, out PtCityDefenceBuildList v) {
			v = new PtCityDefenceBuildList();
			// If the count is zero or negative, the loop never runs and an empty list is returned.
			int C = os.ReadInt();
			for (int i=0; i<C; ++i) {
				PtCityDefenceBuildInfo o;
				PtCityDefenceBuildInfo.Read(os, out o);
				v.Add(o);
			}

		}

	}

}
