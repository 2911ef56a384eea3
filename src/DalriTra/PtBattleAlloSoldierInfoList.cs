/*
 * Serializes a list of PtBattleAlloSoldierInfo entries with an int count prefix. Read uses that
 * prefix to know how many entries follow.
 */
using System;
using System.Collections;

namespace DalriTra
{
	public class PtBattleAlloSoldierInfoList : ArrayList
	{
		public static void Write(
			VirtualWorld.InStream ins,
			PtBattleAlloSoldierInfoList v)
		{
			ins.WriteInt(v.Count);
			// The foreach casts each element to PtBattleAlloSoldierInfo, so a stray element of
			// another type throws mid-write.
			foreach (PtBattleAlloSoldierInfo info in v)
			{
				PtBattleAlloSoldierInfo.Write(ins, info);
			}
		}

		public static void Read(
			VirtualWorld.OutStream os,
			out PtBattleAlloSoldierInfoList v)
		{
			v = new PtBattleAlloSoldierInfoList();
			// A count of zero or below leaves the returned list empty.
			int count = os.ReadInt();
			for (int i = 0; i < count; ++i)
			{
				PtBattleAlloSoldierInfo info;
				PtBattleAlloSoldierInfo.Read(os, out info);
				v.Add(info);
			}
		}
	}

}
