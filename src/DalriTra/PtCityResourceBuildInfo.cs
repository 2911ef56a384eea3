/*
 * Serializes a resource building entry. Two enum fields go through METHOD helpers, and a nested
 * PtTimeSpend is written inline by its own Write. Read follows the identical sequence, so the
 * nested value's fields sit on the wire between BuildStartTime and BuildSpendLeft.
 */
namespace DalriTra
{
	public struct PtCityResourceBuildInfo
	{
		public EnumNamed BuildNamedID;
		public byte Position;
		public byte Level;
		public EnumBuildStatus BuildStatus;
		public string BuildStartTime;
		public PtTimeSpend BuildSpend;
		public int BuildSpendLeft;

		public static void Write(
			VirtualWorld.InStream ins,
			PtCityResourceBuildInfo v)
		{

			METHOD.EnumNamed_Write(ins, v.BuildNamedID);
			ins.WriteByte(v.Position);
			ins.WriteByte(v.Level);
			METHOD.EnumBuildStatus_Write(ins, v.BuildStatus);
			ins.WriteString(v.BuildStartTime);
			// PtTimeSpend.Write emits the nested struct's fields right here. Any change to its
			// layout shifts where BuildSpendLeft is read.
			PtTimeSpend.Write(ins, v.BuildSpend);
			ins.WriteInt(v.BuildSpendLeft);
		}

		public static void Read(
			VirtualWorld.OutStream os,
			out PtCityResourceBuildInfo v)
		{
			v = new PtCityResourceBuildInfo();

			METHOD.EnumNamed_Read(os, out v.BuildNamedID);
			v.Position = os.ReadByte();
			v.Level = os.ReadByte();
			METHOD.EnumBuildStatus_Read(os, out v.BuildStatus);
			// BuildStartTime comes back as a raw string with no parsing.
			v.BuildStartTime = os.ReadString();
			PtTimeSpend.Read(os, out v.BuildSpend);
			v.BuildSpendLeft = os.ReadInt();
		}
	}
}
