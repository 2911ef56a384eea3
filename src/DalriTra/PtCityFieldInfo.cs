/*
 * Serializes one city map field. This covers its position, type, level, added resource and rate,
 * speciality, residence counts, gather status and gather start time. Enum fields go through the
 * shared METHOD helpers, and the other fields use direct primitive writes. Read mirrors Write
 * field for field, so both methods must change together.
 */
namespace DalriTra
{ 
	public struct PtCityFieldInfo
	{
		public int PosX;
		public int PosY;
		public EnumMapFieldType FieldType;

		public byte Level;
		public EnumNamed AddResourceID;
		public byte AddRate;
		public string Speciality;
		public byte ResidenceArmyNum;
		public byte ResidenceGeneralNum;

		public EnumGatherStatus GatherStatus;
		public string GatherStartTime;

		public static void Write(
			VirtualWorld.InStream ins,
			PtCityFieldInfo v)
		{

			ins.WriteInt(v.PosX);
			ins.WriteInt(v.PosY);
			// FieldType is written by the METHOD helper, not a primitive call, and Read calls the
			// paired helper at the same point.
			METHOD.EnumMapFieldType_Write(ins, v.FieldType);

			// Level, AddRate and both residence counts travel as single bytes, which limits each
			// to 0–255.
			ins.WriteByte(v.Level);
			METHOD.EnumNamed_Write(ins, v.AddResourceID);
			ins.WriteByte(v.AddRate);
			ins.WriteString(v.Speciality);
			ins.WriteByte(v.ResidenceArmyNum);
			ins.WriteByte(v.ResidenceGeneralNum);
			METHOD.EnumGatherStatus_Write(ins, v.GatherStatus);
			// GatherStartTime stays a plain string. It is not parsed or validated here, only
			// passed through.
			ins.WriteString(v.GatherStartTime);
		}

		public static void Read(
			VirtualWorld.OutStream os,
			out PtCityFieldInfo v)
		{
			v = new PtCityFieldInfo();

			v.PosX = os.ReadInt();
			v.PosY = os.ReadInt();
			METHOD.EnumMapFieldType_Read(os, out v.FieldType);

			v.Level = os.ReadByte();
			METHOD.EnumNamed_Read(os, out v.AddResourceID);
			v.AddRate = os.ReadByte();
			v.Speciality = os.ReadString();
			v.ResidenceArmyNum = os.ReadByte();
			v.ResidenceGeneralNum = os.ReadByte();
			METHOD.EnumGatherStatus_Read(os, out v.GatherStatus);
			v.GatherStartTime = os.ReadString();
		}
	};

}
