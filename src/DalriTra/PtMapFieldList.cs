/*
 * Streams a list of map fields as an int count followed by each PtMapFieldInfo, and reads them
 * back into a new list.
 */
using System;
using System.Collections;
namespace DalriTra {
	public class PtMapFieldList : System.Collections.ArrayList {

		public static void Write(VirtualWorld.InStream ins, PtMapFieldList v) {
			ins.WriteInt(v.Count);
			foreach(PtMapFieldInfo i in v) {
				PtMapFieldInfo.Write(ins, i);
			}

		}

		public static void Read(VirtualWorld.OutStream os, out PtMapFieldList v) {
			v = new PtMapFieldList();
			int C = os.ReadInt();
			for (int i=0; i<C; ++i) {
				PtMapFieldInfo o;
				PtMapFieldInfo.Read(os, out o);
				v.Add(o);
			}

		}

	}

}
