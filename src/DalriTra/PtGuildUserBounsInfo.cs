/*
 * Holds a user's guild bonus data: a bonus string, paired last and current soldier bonuses, paired
 * last and current goods bonuses, and a general bonus list. Both methods stream the fields in that
 * order.
 */
namespace DalriTra {
	public struct PtGuildUserBounsInfo {

		public string Bouns;
		public int LastSoldierBouns;
		public int SoldierBouns;
		public int LastGoodsBouns;
		public int GoodsBouns;
		public PtGuildGeneralBounsList GeneralBouns;

		public static void Write(VirtualWorld.InStream ins, PtGuildUserBounsInfo v) {

			ins.WriteString(v.Bouns);
			// The four ints are adjacent, so Read must keep the same last-then-current order or
			// the values shift silently.
			ins.WriteInt(v.LastSoldierBouns);
			ins.WriteInt(v.SoldierBouns);
			ins.WriteInt(v.LastGoodsBouns);
			ins.WriteInt(v.GoodsBouns);
			PtGuildGeneralBounsList.Write(ins, v.GeneralBouns);

		}

		public static void Read(VirtualWorld.OutStream os, out PtGuildUserBounsInfo v) {
			v = new PtGuildUserBounsInfo();

			v.Bouns = os.ReadString();
			v.LastSoldierBouns = os.ReadInt();
			v.SoldierBouns = os.ReadInt();
			v.LastGoodsBouns = os.ReadInt();
			v.GoodsBouns = os.ReadInt();
			PtGuildGeneralBounsList.Read(os, out v.GeneralBouns);

		}

	}

}
