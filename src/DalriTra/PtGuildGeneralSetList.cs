/*
 * Writes the guild general settings as an int count followed by each PtGuildGeneralSetInfo. Read
 * rebuilds that many entries in order.
 */
using System;
using System.Collections;

namespace DalriTra
{
	public class PtGuildGeneralSetList : ArrayList
	{
		public static void Write(
			VirtualWorld.InStream ins,
			PtGuildGeneralSetList v)
		{
			ins.WriteInt(v.Count);
			// Each element is cast to PtGuildGeneralSetInfo, so an element of another type throws
			// during the write.
			foreach (PtGuildGeneralSetInfo info in v)
			{
				PtGuildGeneralSetInfo.Write(ins, info);
			}
		}

		public static void Read(
			VirtualWorld.OutStream os,
			out PtGuildGeneralSetList v)
		{
			v = new PtGuildGeneralSetList();
			// A zero or negative count gives an empty list.
			int count = os.ReadInt();
			for (int i = 0; i < count; ++i)
			{
				PtGuildGeneralSetInfo info;
				PtGuildGeneralSetInfo.Read(os, out info);
				v.Add(info);
			}
		}
	}

}
