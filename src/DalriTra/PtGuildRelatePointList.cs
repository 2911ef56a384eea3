/*
 * Streams a list of guild-related points as an int count followed by each entry, and reads them
 * back into a new list.
 */
using System;
using System.Collections;
namespace DalriTra {
	public class PtGuildRelatePointList : System.Collections.ArrayList {

		public static void Write(VirtualWorld.InStream ins, PtGuildRelatePointList v) {
			ins.WriteInt(v.Count);
			foreach(PtGuildRelatePointInfo i in v) {
				PtGuildRelatePointInfo.Write(ins, i);
			}

		}

		public static void Read(VirtualWorld.OutStream os, out PtGuildRelatePointList v) {
			v = new PtGuildRelatePointList();
			// If the count is zero or less, no entries are read and the returned list is empty.
			int C = os.ReadInt();
			for (int i=0; i<C; ++i) {
				PtGuildRelatePointInfo o;
				PtGuildRelatePointInfo.Read(os, out o);
				v.Add(o);
			}

		}

	}

}
