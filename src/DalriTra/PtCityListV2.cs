/*
 * Streams a list of city snapshots as an int count followed by each PtCityInfoV2, and reads them
 * back into a new list.
 */
using System;
using System.Collections;
namespace DalriTra {
	public class PtCityListV2 : System.Collections.ArrayList {

		public static void Write(VirtualWorld.InStream ins, PtCityListV2 v) {
			ins.WriteInt(v.Count);
			foreach(PtCityInfoV2 i in v) {
				PtCityInfoV2.Write(ins, i);
			}

		}

		public static void Read(VirtualWorld.OutStream os, out PtCityListV2 v) {
			v = new PtCityListV2();
			int C = os.ReadInt();
			for (int i=0; i<C; ++i) {
				PtCityInfoV2 o;
				PtCityInfoV2.Read(os, out o);
				v.Add(o);
			}

		}

	}

}
