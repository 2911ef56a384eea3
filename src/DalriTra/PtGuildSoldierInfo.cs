/*
 * Serializes a guild's soldier holding as int, string, int, int, in the order guild ID, guild
 * name, soldier ID, count. Read restores the fields in that exact order.
 */
namespace DalriTra
{
	public struct PtGuildSoldierInfo
	{

		/// <summary>
		/// 军团ID
		/// </summary>
		public int GuildID;

		/// <summary>
		/// 军团名称
		/// </summary>
		public string GuildName;

		/// <summary>
		/// 兵ID
		/// </summary>
		public int SoldierID;

		/// <summary>
		/// 兵数量
		/// </summary>
		public int Num;

		public static void Write(
			VirtualWorld.InStream ins,
			PtGuildSoldierInfo v)
		{

			ins.WriteInt(v.GuildID);
			ins.WriteString(v.GuildName);
			ins.WriteInt(v.SoldierID);
			ins.WriteInt(v.Num);
		}

		/// <summary>
		/// SoldierID and Num are adjacent ints, so reading them in the wrong order would swap them
		/// without any error.
		/// </summary>
		public static void Read(
			VirtualWorld.OutStream os,
			out PtGuildSoldierInfo v)
		{
			v = new PtGuildSoldierInfo();

			v.GuildID = os.ReadInt();
			v.GuildName = os.ReadString();
			v.SoldierID = os.ReadInt();
			v.Num = os.ReadInt();
		}
	}

}
