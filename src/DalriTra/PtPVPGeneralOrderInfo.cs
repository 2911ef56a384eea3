namespace DalriTra
{
	/// <summary>
	/// PVP ranking row. The three strings follow OrderID before the numeric stats, and Read must
	/// keep that order.
	/// </summary>
	public struct PtPVPGeneralOrderInfo
	{

		/// <summary>
		/// 顺序ID
		/// </summary>
		public int OrderID;

		/// <summary>
		/// 皇帝名称
		/// </summary>
		public string EmperorName;

		/// <summary>
		/// 武将显示名称
		/// </summary>
		public string ShowName;

		/// <summary>
		/// 武将特技名称
		/// </summary>
		public string FavorName;

		/// <summary>
		/// 武将竞技积分
		/// </summary>
		public int PVPCredit;

		/// <summary>
		/// 根骨
		/// </summary>
		public int GenGu;

		/// <summary>
		/// 内政
		/// </summary>
		public int Interior;

		/// <summary>
		/// 武力
		/// </summary>
		public int Force;

		/// <summary>
		/// 智力
		/// </summary>
		public int Brains;

		public static void Write(
			VirtualWorld.InStream ins,
			PtPVPGeneralOrderInfo v)
		{

			ins.WriteInt(v.OrderID);
			ins.WriteString(v.EmperorName);
			ins.WriteString(v.ShowName);
			ins.WriteString(v.FavorName);
			ins.WriteInt(v.PVPCredit);
			ins.WriteInt(v.GenGu);
			ins.WriteInt(v.Interior);
			ins.WriteInt(v.Force);
			ins.WriteInt(v.Brains);
		}

		public static void Read(
			VirtualWorld.OutStream os,
			out PtPVPGeneralOrderInfo v)
		{
			v = new PtPVPGeneralOrderInfo();

			v.OrderID = os.ReadInt();
			v.EmperorName = os.ReadString();
			v.ShowName = os.ReadString();
			v.FavorName = os.ReadString();
			v.PVPCredit = os.ReadInt();
			v.GenGu = os.ReadInt();
			v.Interior = os.ReadInt();
			v.Force = os.ReadInt();
			v.Brains = os.ReadInt();
		}
	}

}
