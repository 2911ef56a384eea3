/*
 * Writes a city soldier training list as an int count followed by each PtCitySoldierTrainInfo.
 * Read reads the count and then that many entries.
 */
using System;
using System.Collections;

namespace DalriTra
{
	public class PtCitySoldierTrainList : ArrayList
	{
		public static void Write(
			VirtualWorld.InStream ins,
			PtCitySoldierTrainList v)
		{
			ins.WriteInt(v.Count);
			// Each element is cast to PtCitySoldierTrainInfo, and any other element type throws
			// here.
			foreach (PtCitySoldierTrainInfo info in v)
			{
				PtCitySoldierTrainInfo.Write(ins, info);
			}
		}

		public static void Read(
			VirtualWorld.OutStream os,
			out PtCitySoldierTrainList v)
		{
			v = new PtCitySoldierTrainList();
			// A zero or negative count means the returned list stays empty.
			int count = os.ReadInt();
			for (int i = 0; i < count; ++i)
			{
				PtCitySoldierTrainInfo info;
				PtCitySoldierTrainInfo.Read(os, out info);
				v.Add(info);
			}
		}
	}

}
