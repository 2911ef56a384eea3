/*
 * Writes a guild soldier list as an int count followed by each PtGuildSoldierInfo. Read reads the
 * count and then that many entries.
 */
using System;
using System.Collections;

namespace DalriTra
{
	public class PtGuildSoldierList : ArrayList
	{
		public static void Write(
			VirtualWorld.InStream ins,
			PtGuildSoldierList v)
		{
			ins.WriteInt(v.Count);
			foreach (PtGuildSoldierInfo info in v)
			{
				PtGuildSoldierInfo.Write(ins, info);
			}
		}

		public static void Read(
			VirtualWorld.OutStream os,
			out PtGuildSoldierList v)
		{
			v = new PtGuildSoldierList();
			// A count of zero or less leaves the list empty.
			int count = os.ReadInt();
			for (int i = 0; i < count; ++i)
			{
				PtGuildSoldierInfo info;
				PtGuildSoldierInfo.Read(os, out info);
				v.Add(info);
			}
		}
	}

}
