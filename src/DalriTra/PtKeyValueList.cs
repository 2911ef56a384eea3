/*
 * Serializes a key/value list as an int count followed by each PtKeyValueInfo. Read rebuilds that
 * many entries in order.
 */
using System;
using System.Collections;

namespace DalriTra
{
	public class PtKeyValueList : ArrayList
	{
		public static void Write(
			VirtualWorld.InStream ins,
			PtKeyValueList v)
		{
			ins.WriteInt(v.Count);
			foreach (PtKeyValueInfo info in v)
			{
				PtKeyValueInfo.Write(ins, info);
			}
		}

		public static void Read(
			VirtualWorld.OutStream os,
			out PtKeyValueList v)
		{
			v = new PtKeyValueList();
			// A non-positive count returns an empty list.
			int count = os.ReadInt();
			for (int i = 0; i < count; ++i)
			{
				PtKeyValueInfo info;
				PtKeyValueInfo.Read(os, out info);
				v.Add(info);
			}
		}
	}

}
