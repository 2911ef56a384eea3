/*
 * Describes a guild-related map point: its id, name, main position, area, icon, description, item,
 * owning guild, that guild's relation, a relate value, and a key-value attack list. Write and Read
 * stream the fields in one fixed order.
 */
namespace DalriTra {
	public struct PtGuildRelatePointInfo {

		public int PointID;
		public string PointName;
		public int MainPosX;
		public int MainPosY;
		public string MapArea;
		public int PointIcon;
		public string PointDescribe;
		public int PointItemID;
		public string PointItemName;
		/// <summary>
		/// Here the owner id is written before the owner name. PtStrongPointInfo writes the owner
		/// name string before the id, so the two layouts cannot share code unchanged.
		/// </summary>
		public int OwnerGuildID;
		public string OwnerGuildName;
		public EnumFieldRelation OwnerGuildRelation;
		public int RelateVal;
		/// <summary>
		/// MainAttackList is the last field written and read, so additions after it must go into
		/// both methods.
		/// </summary>
		public PtKeyValueList MainAttackList;

		public static void Write(VirtualWorld.InStream ins, PtGuildRelatePointInfo v) {

			ins.WriteInt(v.PointID);
			ins.WriteString(v.PointName);
			ins.WriteInt(v.MainPosX);
			ins.WriteInt(v.MainPosY);
			ins.WriteString(v.MapArea);
			ins.WriteInt(v.PointIcon);
			ins.WriteString(v.PointDescribe);
			ins.WriteInt(v.PointItemID);
			ins.WriteString(v.PointItemName);
			ins.WriteInt(v.OwnerGuildID);
			ins.WriteString(v.OwnerGuildName);
			// The relation enum goes through its helper between the owner name and RelateVal, and
			// Read calls the matching helper at the same point.
			METHOD.EnumFieldRelation_Write(ins, v.OwnerGuildRelation);
			ins.WriteInt(v.RelateVal);
			PtKeyValueList.Write(ins, v.MainAttackList);

		}

		public static void Read(VirtualWorld.OutStream os, out PtGuildRelatePointInfo v) {
			v = new PtGuildRelatePointInfo();

			v.PointID = os.ReadInt();
			v.PointName = os.ReadString();
			v.MainPosX = os.ReadInt();
			v.MainPosY = os.ReadInt();
			v.MapArea = os.ReadString();
			v.PointIcon = os.ReadInt();
			v.PointDescribe = os.ReadString();
			v.PointItemID = os.ReadInt();
			v.PointItemName = os.ReadString();
			v.OwnerGuildID = os.ReadInt();
			v.OwnerGuildName = os.ReadString();
			METHOD.EnumFieldRelation_Read(os, out v.OwnerGuildRelation);
			v.RelateVal = os.ReadInt();
			// Reading the attack list last mirrors Write, which keeps the stream aligned for
			// whatever the caller reads next.
			PtKeyValueList.Read(os, out v.MainAttackList);

		}

	}

}
