/*
 * Pairs a round number and type with a nested list of round entries. Both methods stream the two
 * ints first and then the list.
 */
using System;
namespace DalriTra {
	public struct PtBigRound {

		public int RoundNum;
		public int Type;
		public PtRoundInfoList RoundInfoList;

		public static void Write(VirtualWorld.InStream ins, PtBigRound v) {

			ins.WriteInt(v.RoundNum);
			ins.WriteInt(v.Type);
			PtRoundInfoList.Write(ins, v.RoundInfoList);

		}

		public static void Read(VirtualWorld.OutStream os, out PtBigRound v) {
			v = new PtBigRound();

			v.RoundNum = os.ReadInt();
			v.Type = os.ReadInt();
			PtRoundInfoList.Read(os, out v.RoundInfoList);

		}

	}

}
