/*
 * Serializes one guild general setting: an order ID, the general's name and three ints. Read
 * mirrors the write order exactly to rebuild a new struct.
 */
namespace DalriTra
{
	public struct PtGuildGeneralSetInfo
	{

		/// <summary>
		/// 顺序编号
		/// </summary>
		public int OrderID;

		/// <summary>
		/// 将领名称
		/// </summary>
		public string GeneralName;

		/// <summary>
		/// 内法次数
		/// </summary>
		public int MagicUse;

		/// <summary>
		/// 士兵ID
		/// </summary>
		public int SoldierID;

		/// <summary>
		/// 带兵数量
		/// </summary>
		public int TakeNum;

		public static void Write(
			VirtualWorld.InStream ins,
			PtGuildGeneralSetInfo v)
		{

			// OrderID is written first, so it is the first value a reader of this record sees.
			ins.WriteInt(v.OrderID);
			ins.WriteString(v.GeneralName);
			ins.WriteInt(v.MagicUse);
			ins.WriteInt(v.SoldierID);
			ins.WriteInt(v.TakeNum);
		}

		/// <summary>
		/// Read must keep the order OrderID, GeneralName, MagicUse, SoldierID, TakeNum. The last
		/// three are all ints and would trade values silently if reordered.
		/// </summary>
		public static void Read(
			VirtualWorld.OutStream os,
			out PtGuildGeneralSetInfo v)
		{
			v = new PtGuildGeneralSetInfo();

			v.OrderID = os.ReadInt();
			v.GeneralName = os.ReadString();
			v.MagicUse = os.ReadInt();
			v.SoldierID = os.ReadInt();
			v.TakeNum = os.ReadInt();
		}
	}

}
