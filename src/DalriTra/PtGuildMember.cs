namespace DalriTra
{
	/// <summary>
	/// Guild member record. Level is a single byte here while Rank and Lands are ints, so the
	/// widths must match on both sides.
	/// </summary>
	public struct PtGuildMember
	{

		/// <summary>
		/// 玩家id
		/// </summary>
		public int UserId;

		/// <summary>
		/// 玩家名称
		/// </summary>
		public string Name;

		/// <summary>
		/// 玩家级别
		/// </summary>
		public byte Level;

		/// <summary>
		/// 职位
		/// </summary>
		public int Rank;

		/// <summary>
		/// 职衔
		/// </summary>
		public string Title;

		/// <summary>
		/// 荣誉
		/// </summary>
		public string Reputation;

		/// <summary>
		/// 领地
		/// </summary>
		public int Lands;

		/// <summary>
		/// 上次在线时间
		/// </summary>
		public string RecordTime;

		public static void Write(
			VirtualWorld.InStream ins,
			PtGuildMember v)
		{

			ins.WriteInt(v.UserId);
			ins.WriteString(v.Name);
			ins.WriteByte(v.Level);
			ins.WriteInt(v.Rank);
			ins.WriteString(v.Title);
			ins.WriteString(v.Reputation);
			ins.WriteInt(v.Lands);
			// RecordTime travels as a string; any date parsing is up to the caller.
			ins.WriteString(v.RecordTime);
		}

		public static void Read(
			VirtualWorld.OutStream os,
			out PtGuildMember v)
		{
			v = new PtGuildMember();

			v.UserId = os.ReadInt();
			v.Name = os.ReadString();
			v.Level = os.ReadByte();
			v.Rank = os.ReadInt();
			v.Title = os.ReadString();
			v.Reputation = os.ReadString();
			v.Lands = os.ReadInt();
			v.RecordTime = os.ReadString();
		}
	}

}
