/*
 * Writes a bag goods list as an int element count followed by each PtBagGoodsInfo. Read reads the
 * count and then that many items, in the same order.
 */
using System;
using System.Collections;

namespace DalriTra
{
	public class PtBagGoodsList : ArrayList
	{
		public static void Write(
			VirtualWorld.InStream ins,
			PtBagGoodsList v)
		{
			ins.WriteInt(v.Count);
			foreach (PtBagGoodsInfo info in v)
			{
				PtBagGoodsInfo.Write(ins, info);
			}
		}

		public static void Read(
			VirtualWorld.OutStream os,
			out PtBagGoodsList v)
		{
			v = new PtBagGoodsList();
			// A zero or negative count skips the loop and yields an empty list.
			int count = os.ReadInt();
			for (int i = 0; i < count; ++i)
			{
				PtBagGoodsInfo info;
				PtBagGoodsInfo.Read(os, out info);
				v.Add(info);
			}
		}
	}

}
