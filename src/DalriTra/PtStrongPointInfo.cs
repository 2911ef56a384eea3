/*
 * Describes a strong point on the map: its id, name, main position, area, icon, description, item,
 * and owning guild details, ending with that guild's relation. Write and Read stream the fields in
 * one fixed order. Its layout differs from PtGuildRelatePointInfo after the item name, so the two
 * are not interchangeable.
 */
namespace DalriTra {
	public struct PtStrongPointInfo {

		/// <summary>
		/// The first nine fields, from PointID to PointItemName, have the same types and order as
		/// in PtGuildRelatePointInfo.
		/// </summary>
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
		/// Here the owner name string comes before OwnerGuildID. PtGuildRelatePointInfo writes the
		/// id first.
		/// </summary>
		public string OwnerGuild;
		public int OwnerGuildID;
		/// <summary>
		/// OwnerGuildLevel and OwnerGuildCamp are bytes, so each ranges 0 to 255 on the wire.
		/// </summary>
		public byte OwnerGuildLevel;
		public string OwnerGuildLeader;
		public byte OwnerGuildCamp;
		public int OwnerGuildMemberCount;
		public EnumFieldRelation OwnerGuildRelation;

		public static void Write(VirtualWorld.InStream ins, PtStrongPointInfo v) {

			ins.WriteInt(v.PointID);
			ins.WriteString(v.PointName);
			ins.WriteInt(v.MainPosX);
			ins.WriteInt(v.MainPosY);
			ins.WriteString(v.MapArea);
			ins.WriteInt(v.PointIcon);
			ins.WriteString(v.PointDescribe);
			ins.WriteInt(v.PointItemID);
			ins.WriteString(v.PointItemName);
			ins.WriteString(v.OwnerGuild);
			ins.WriteInt(v.OwnerGuildID);
			ins.WriteByte(v.OwnerGuildLevel);
			ins.WriteString(v.OwnerGuildLeader);
			ins.WriteByte(v.OwnerGuildCamp);
			ins.WriteInt(v.OwnerGuildMemberCount);
			// The relation enum is written last, and Read also reads it last through the matching
			// helper.
			METHOD.EnumFieldRelation_Write(ins, v.OwnerGuildRelation);

		}

		public static void Read(VirtualWorld.OutStream os, out PtStrongPointInfo v) {
			// A default struct is assigned first, and then each field is filled from the stream in
			// Write's order.
			v = new PtStrongPointInfo();

			v.PointID = os.ReadInt();
			v.PointName = os.ReadString();
			v.MainPosX = os.ReadInt();
			v.MainPosY = os.ReadInt();
			v.MapArea = os.ReadString();
			v.PointIcon = os.ReadInt();
			v.PointDescribe = os.ReadString();
			v.PointItemID = os.ReadInt();
			v.PointItemName = os.ReadString();
			v.OwnerGuild = os.ReadString();
			v.OwnerGuildID = os.ReadInt();
			v.OwnerGuildLevel = os.ReadByte();
			v.OwnerGuildLeader = os.ReadString();
			v.OwnerGuildCamp = os.ReadByte();
			v.OwnerGuildMemberCount = os.ReadInt();
			METHOD.EnumFieldRelation_Read(os, out v.OwnerGuildRelation);

		}

	}

}
