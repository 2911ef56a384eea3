/*
 * Streams a list of strong points as an int count followed by each entry, and reads them back into
 * a new list.
 */
using System;
using System.Collections;
namespace DalriTra {
	public class PtStrongPointList : System.Collections.ArrayList {

		public static void Write(VirtualWorld.InStream ins, PtStrongPointList v) {
			ins.WriteInt(v.Count);
			foreach(PtStrongPointInfo i in v) {
				PtStrongPointInfo.Write(ins, i);
			}

		}

		public static void Read(VirtualWorld.OutStream os, out PtStrongPointList v) {
			v = new PtStrongPointList();
			int C = os.ReadInt();
			// If the count is zero or negative, the loop is skipped and an empty list is returned.
			for (int i=0; i<C; ++i) {
				PtStrongPointInfo o;
				PtStrongPointInfo.Read(os, out o);
				v.Add(o);
			}

		}

	}

}
