/*
 * Writes a battle item list as an int count followed by each PtBattleGood. Read rebuilds the list
 * by reading that many items.
 */
using System;
using System.Collections;

namespace DalriTra
{
	public class PtBattleGoodList : ArrayList
	{
		public static void Write(
			VirtualWorld.InStream ins,
			PtBattleGoodList v)
		{
			ins.WriteInt(v.Count);
			foreach (PtBattleGood info in v)
			{
				PtBattleGood.Write(ins, info);
			}
		}

		public static void Read(
			VirtualWorld.OutStream os,
			out PtBattleGoodList v)
		{
			v = new PtBattleGoodList();
			// A non-positive count produces an empty list.
			int count = os.ReadInt();
			for (int i = 0; i < count; ++i)
			{
				PtBattleGood info;
				PtBattleGood.Read(os, out info);
				v.Add(info);
			}
		}
	}

}
