/*
 * Describes one guild in a battle: its identity, rank and order, main and defeated flags, and its
 * soldier and general lists. Write streams these in a fixed order, and Read mirrors that order
 * exactly.
 */
namespace DalriTra {
	public struct PtBattleGuildInfo {

		public int GuildId;
		public string GuildName;
		public int GuildLevel;
		public int ChairManId;
		public int OrderId;
		public bool MainGuild;
		public bool IsDefeated;
		public PtBattleSoldierInfoList Soldiers;
		public PtBattleGeneralInfoList generals;

		public static void Write(VirtualWorld.InStream ins, PtBattleGuildInfo v) {

			ins.WriteInt(v.GuildId);
			ins.WriteString(v.GuildName);
			ins.WriteInt(v.GuildLevel);
			ins.WriteInt(v.ChairManId);
			ins.WriteInt(v.OrderId);
			ins.WriteBool(v.MainGuild);
			ins.WriteBool(v.IsDefeated);
			PtBattleSoldierInfoList.Write(ins, v.Soldiers);
			// generals must not be null here, because PtBattleGeneralInfoList.Write reads its
			// Count first.
			PtBattleGeneralInfoList.Write(ins, v.generals);

		}

		public static void Read(VirtualWorld.OutStream os, out PtBattleGuildInfo v) {
			// Reads follow Write's order; swapping two same-typed reads, such as the two bools,
			// would silently exchange their values.
			v = new PtBattleGuildInfo();

			v.GuildId = os.ReadInt();
			v.GuildName = os.ReadString();
			v.GuildLevel = os.ReadInt();
			v.ChairManId = os.ReadInt();
			v.OrderId = os.ReadInt();
			v.MainGuild = os.ReadBool();
			v.IsDefeated = os.ReadBool();
			PtBattleSoldierInfoList.Read(os, out v.Soldiers);
			PtBattleGeneralInfoList.Read(os, out v.generals);

		}

	}

}
