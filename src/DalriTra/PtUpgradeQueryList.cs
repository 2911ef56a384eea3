/*
 * Serializes an upgrade query list as an int count followed by each PtUpgradeQueryItem. Read reads
 * back that many items.
 */
using System;
using System.Collections;

namespace DalriTra
{
	public class PtUpgradeQueryList : ArrayList
	{
		public static void Write(
			VirtualWorld.InStream ins,
			PtUpgradeQueryList v)
		{
			ins.WriteInt(v.Count);
			foreach (PtUpgradeQueryItem info in v)
			{
				PtUpgradeQueryItem.Write(ins, info);
			}
		}

		public static void Read(
			VirtualWorld.OutStream os,
			out PtUpgradeQueryList v)
		{
			v = new PtUpgradeQueryList();
			// A count of zero or less skips the loop and returns an empty list.
			int count = os.ReadInt();
			for (int i = 0; i < count; ++i)
			{
				PtUpgradeQueryItem info;
				PtUpgradeQueryItem.Read(os, out info);
				v.Add(info);
			}
		}
	}

}
