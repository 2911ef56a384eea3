/*
 * Describes one map field with many parts: position and area, field type and level, resource
 * gathering, city details, peace and relation status, wasteland state, Elfland details, point
 * details, owner guild, and an advanced field. Write emits every field in declaration order at
 * byte, bool, int, or string width, with enums through helpers. Read consumes the identical
 * sequence. Since the stream carries no field markers, each width and position must match between
 * the methods for later fields to land correctly.
 */
namespace DalriTra {
	public struct PtMapFieldInfo {

		public int PosX;
		public int PosY;
		public string Area;
		public EnumMapFieldType FieldType;
		/// <summary>
		/// Level is a byte while CityOfficialLevel is an int, so their widths differ and each must
		/// use the matching Read call.
		/// </summary>
		public byte Level;
		public int CityOfficialLevel;
		public string Geography;
		/// <summary>
		/// AddResourceID, AddRate, and GatherState form the gathering block: an enum, a byte rate
		/// from 0 to 255, and a status enum.
		/// </summary>
		public EnumNamed AddResourceID;
		public byte AddRate;
		public EnumGatherStatus GatherState;
		public bool IsNPC;
		/// <summary>
		/// The city block runs from HasBuildCity through FeudName, mixing bools, a byte, and
		/// strings in a set order.
		/// </summary>
		public bool HasBuildCity;
		public byte CityType;
		public bool IsMainCity;
		public string CityName;
		public string EmperorName;
		public string FlagName;
		public string Reputation;
		public string League;
		public byte Camp;
		public string FeudName;
		/// <summary>
		/// PeaceStatus and Relation are both enums written through helpers, one after the other,
		/// and Read calls them in the same order.
		/// </summary>
		public EnumPeaceStatus PeaceStatus;
		public EnumFieldRelation Relation;
		public byte Wasteland;
		public string StateChangeTime;
		public string CityDescribe;
		public int vipType;
		/// <summary>
		/// The Elfland block runs from ElflandID to ElflandDescribe; ElflandFloorNum is a byte, so
		/// it holds 0 to 255.
		/// </summary>
		public int ElflandID;
		public string ElflandName;
		public int ElflandMainPosX;
		public int ElflandMainPosY;
		public string ElflandType;
		public byte ElflandFloorNum;
		public string ElflandDescribe;
		/// <summary>
		/// The point and owner guild block matches PtStrongPointInfo's order, except that it has no
		/// MapArea and no trailing relation.
		/// </summary>
		public int PointID;
		public string PointName;
		public int PointMainPosX;
		public int PointMainPosY;
		public int PointIcon;
		public string PointDescribe;
		public int PointItemID;
		public string PointItemName;
		public string OwnerGuild;
		public int OwnerGuildID;
		public byte OwnerGuildLevel;
		public string OwnerGuildLeader;
		public byte OwnerGuildCamp;
		public int OwnerGuildMemberCount;
		/// <summary>
		/// The advanced field block closes the layout and ends with AdvFieldPopulation.
		/// </summary>
		public int AdvFieldID;
		public string AdvFieldName;
		public int AdvFieldIcon;
		public string AdvFieldDescribe;
		public int AdvFieldPopulation;

		/// <summary>
		/// The struct is passed by value; each field is written in declaration order.
		/// </summary>
		public static void Write(VirtualWorld.InStream ins, PtMapFieldInfo v) {

			ins.WriteInt(v.PosX);
			ins.WriteInt(v.PosY);
			ins.WriteString(v.Area);
			METHOD.EnumMapFieldType_Write(ins, v.FieldType);
			ins.WriteByte(v.Level);
			ins.WriteInt(v.CityOfficialLevel);
			ins.WriteString(v.Geography);
			METHOD.EnumNamed_Write(ins, v.AddResourceID);
			ins.WriteByte(v.AddRate);
			METHOD.EnumGatherStatus_Write(ins, v.GatherState);
			ins.WriteBool(v.IsNPC);
			ins.WriteBool(v.HasBuildCity);
			ins.WriteByte(v.CityType);
			ins.WriteBool(v.IsMainCity);
			ins.WriteString(v.CityName);
			ins.WriteString(v.EmperorName);
			ins.WriteString(v.FlagName);
			ins.WriteString(v.Reputation);
			ins.WriteString(v.League);
			ins.WriteByte(v.Camp);
			ins.WriteString(v.FeudName);
			METHOD.EnumPeaceStatus_Write(ins, v.PeaceStatus);
			METHOD.EnumFieldRelation_Write(ins, v.Relation);
			ins.WriteByte(v.Wasteland);
			ins.WriteString(v.StateChangeTime);
			ins.WriteString(v.CityDescribe);
			ins.WriteInt(v.vipType);
			ins.WriteInt(v.ElflandID);
			ins.WriteString(v.ElflandName);
			ins.WriteInt(v.ElflandMainPosX);
			ins.WriteInt(v.ElflandMainPosY);
			ins.WriteString(v.ElflandType);
			ins.WriteByte(v.ElflandFloorNum);
			ins.WriteString(v.ElflandDescribe);
			ins.WriteInt(v.PointID);
			ins.WriteString(v.PointName);
			ins.WriteInt(v.PointMainPosX);
			ins.WriteInt(v.PointMainPosY);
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
			ins.WriteInt(v.AdvFieldID);
			ins.WriteString(v.AdvFieldName);
			ins.WriteInt(v.AdvFieldIcon);
			ins.WriteString(v.AdvFieldDescribe);
			ins.WriteInt(v.AdvFieldPopulation);

		}

		public static void Read(VirtualWorld.OutStream os, out PtMapFieldInfo v) {
			// A default struct is assigned first, and then each field is overwritten from the
			// stream in Write's order.
			v = new PtMapFieldInfo();

			v.PosX = os.ReadInt();
			v.PosY = os.ReadInt();
			v.Area = os.ReadString();
			METHOD.EnumMapFieldType_Read(os, out v.FieldType);
			v.Level = os.ReadByte();
			v.CityOfficialLevel = os.ReadInt();
			v.Geography = os.ReadString();
			METHOD.EnumNamed_Read(os, out v.AddResourceID);
			v.AddRate = os.ReadByte();
			METHOD.EnumGatherStatus_Read(os, out v.GatherState);
			v.IsNPC = os.ReadBool();
			v.HasBuildCity = os.ReadBool();
			v.CityType = os.ReadByte();
			v.IsMainCity = os.ReadBool();
			v.CityName = os.ReadString();
			v.EmperorName = os.ReadString();
			v.FlagName = os.ReadString();
			v.Reputation = os.ReadString();
			v.League = os.ReadString();
			v.Camp = os.ReadByte();
			v.FeudName = os.ReadString();
			METHOD.EnumPeaceStatus_Read(os, out v.PeaceStatus);
			METHOD.EnumFieldRelation_Read(os, out v.Relation);
			v.Wasteland = os.ReadByte();
			v.StateChangeTime = os.ReadString();
			v.CityDescribe = os.ReadString();
			v.vipType = os.ReadInt();
			v.ElflandID = os.ReadInt();
			v.ElflandName = os.ReadString();
			v.ElflandMainPosX = os.ReadInt();
			v.ElflandMainPosY = os.ReadInt();
			v.ElflandType = os.ReadString();
			v.ElflandFloorNum = os.ReadByte();
			v.ElflandDescribe = os.ReadString();
			v.PointID = os.ReadInt();
			v.PointName = os.ReadString();
			v.PointMainPosX = os.ReadInt();
			v.PointMainPosY = os.ReadInt();
			v.PointIcon = os.ReadInt();
			v.PointDescribe = os.ReadString();
			v.PointItemID = os.ReadInt();
			v.PointItemName = os.ReadString();
			v.OwnerGuild = os.ReadString();
			v.OwnerGuildID = os.ReadInt();
			v.OwnerGuildLevel = os.ReadByte();
			v.OwnerGuildLeader = os.ReadString();
			v.OwnerGuildCamp = os.ReadByte();
			// OwnerGuildMemberCount is an int while the guild level and camp before it are bytes,
			// so each read width must match its write.
			v.OwnerGuildMemberCount = os.ReadInt();
			v.AdvFieldID = os.ReadInt();
			v.AdvFieldName = os.ReadString();
			v.AdvFieldIcon = os.ReadInt();
			v.AdvFieldDescribe = os.ReadString();
			v.AdvFieldPopulation = os.ReadInt();

		}

	}

}
