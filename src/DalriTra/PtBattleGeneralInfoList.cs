/*
 * Writes a list of battle general entries as an int count followed by each entry, and reads that
 * layout back into a new list.
 */
using System;
using System.Collections;
namespace DalriTra {
	public class PtBattleGeneralInfoList : System.Collections.ArrayList {

		public static void Write(VirtualWorld.InStream ins, PtBattleGeneralInfoList v) {
			ins.WriteInt(v.Count);
			foreach(PtBattleMyGeneralInfo i in v) {
				PtBattleMyGeneralInfo.Write(ins, i);
			}

		}

		public static void Read(VirtualWorld.OutStream os, out PtBattleGeneralInfoList v) {
			v = new PtBattleGeneralInfoList();
			// A count of zero or below skips the loop and yields an empty list.
			int C = os.ReadInt();
			for (int i=0; i<C; ++i) {
				PtBattleMyGeneralInfo o;
				PtBattleMyGeneralInfo.Read(os, out o);
				v.Add(o);
			}

		}

	}

}
