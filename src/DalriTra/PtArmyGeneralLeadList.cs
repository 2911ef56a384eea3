/*
 * Serializes a list of general lead entries as an int count followed by each entry in list order.
 * Read rebuilds the list from that count.
 */
using System;
using System.Collections;

namespace DalriTra
{
	public class PtArmyGeneralLeadList : ArrayList
	{
		public static void Write(
			VirtualWorld.InStream ins,
			PtArmyGeneralLeadList v)
		{
			ins.WriteInt(v.Count);
			// Each element is cast to PtArmyGeneralLeadInfo, so an element of any other type in
			// this ArrayList throws during the write.
			foreach (PtArmyGeneralLeadInfo info in v)
			{
				PtArmyGeneralLeadInfo.Write(ins, info);
			}
		}

		public static void Read(
			VirtualWorld.OutStream os,
			out PtArmyGeneralLeadList v)
		{
			v = new PtArmyGeneralLeadList();
			// If the count is zero or negative, the loop never runs and Read returns an empty
			// list.
			int count = os.ReadInt();
			for (int i = 0; i < count; ++i)
			{
				PtArmyGeneralLeadInfo info;
				PtArmyGeneralLeadInfo.Read(os, out info);
				v.Add(info);
			}
		}
	}

}
