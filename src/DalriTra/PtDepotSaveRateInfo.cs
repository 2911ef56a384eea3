/*
 * Writes a resource's EnumNamed ID through the METHOD helper, followed by a one-byte save rate
 * (0–255). Read takes them back in that order.
 */
namespace DalriTra
{
	public struct PtDepotSaveRateInfo
	{
		public EnumNamed ResourceNamedID;
		public byte SaveRate;

		public static void Write(
			VirtualWorld.InStream ins,
			PtDepotSaveRateInfo v)
		{

			METHOD.EnumNamed_Write(ins, v.ResourceNamedID);
			ins.WriteByte(v.SaveRate);
		}

		public static void Read(
			VirtualWorld.OutStream os,
			out PtDepotSaveRateInfo v)
		{
			v = new PtDepotSaveRateInfo();

			METHOD.EnumNamed_Read(os, out v.ResourceNamedID);
			v.SaveRate = os.ReadByte();
		}
	}

}
