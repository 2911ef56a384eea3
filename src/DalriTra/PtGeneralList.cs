/*
 * Serializes a list of generals as an int count followed by each PtGeneralInfo. Each of those also
 * writes its own nested equipment list.
 */
using System;
using System.Collections;

namespace DalriTra
{
	public class PtGeneralList : ArrayList
	{
		public static void Write(
			VirtualWorld.InStream ins,
			PtGeneralList v)
		{
			ins.WriteInt(v.Count);
			foreach (PtGeneralInfo info in v)
			{
				PtGeneralInfo.Write(ins, info);
			}
		}

		public static void Read(
			VirtualWorld.OutStream os,
			out PtGeneralList v)
		{
			v = new PtGeneralList();
			// A non-positive count returns an empty list.
			int count = os.ReadInt();
			for (int i = 0; i < count; ++i)
			{
				PtGeneralInfo info;
				PtGeneralInfo.Read(os, out info);
				v.Add(info);
			}
		}
	}

}
