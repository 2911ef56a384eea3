/*
 * Streams a list of big rounds as an int count followed by each entry. Each element is unboxed to
 * PtBigRound, and Read rebuilds a new list of that length.
 */
using System;
using System.Collections;
namespace DalriTra {
	public class PtBigRoundList : System.Collections.ArrayList {

		public static void Write(VirtualWorld.InStream ins, PtBigRoundList v) {
			ins.WriteInt(v.Count);
			foreach(PtBigRound i in v) {
				PtBigRound.Write(ins, i);
			}

		}

		public static void Read(VirtualWorld.OutStream os, out PtBigRoundList v) {
			v = new PtBigRoundList();
			int C = os.ReadInt();
			for (int i=0; i<C; ++i) {
				PtBigRound o;
				PtBigRound.Read(os, out o);
				v.Add(o);
			}

		}

	}

}
