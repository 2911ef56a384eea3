/*
 * Writes a PVP general ranking list as an int count followed by each PtPVPGeneralOrderInfo. Read
 * restores them in that order.
 */
using System;
using System.Collections;

namespace DalriTra
{
	public class PtPVPGeneralOrderList : ArrayList
	{
		public static void Write(
			VirtualWorld.InStream ins,
			PtPVPGeneralOrderList v)
		{
			ins.WriteInt(v.Count);
			// Each element is cast to PtPVPGeneralOrderInfo, and a mismatched element type throws
			// here.
			foreach (PtPVPGeneralOrderInfo info in v)
			{
				PtPVPGeneralOrderInfo.Write(ins, info);
			}
		}

		public static void Read(
			VirtualWorld.OutStream os,
			out PtPVPGeneralOrderList v)
		{
			v = new PtPVPGeneralOrderList();
			// A zero or negative count yields an empty list.
			int count = os.ReadInt();
			for (int i = 0; i < count; ++i)
			{
				PtPVPGeneralOrderInfo info;
				PtPVPGeneralOrderInfo.Read(os, out info);
				v.Add(info);
			}
		}
	}

}
