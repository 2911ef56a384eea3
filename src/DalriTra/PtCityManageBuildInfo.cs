/*
 * Describes one managed building in a city: its named id, position slot, level, an operation
 * string, build status, start time, time spend, and spend left. Write and Read stream these in the
 * same order.
 */
namespace DalriTra {
	public struct PtCityManageBuildInfo {

		public EnumNamed BuildNamedID;
		/// <summary>
		/// Position and Level are bytes, so each ranges 0 to 255 on the wire.
		/// </summary>
		public byte Position;
		public byte Level;
		public string OperData;
		public EnumBuildStatus BuildStatus;
		public string BuildStartTime;
		public PtTimeSpend BuildSpend;
		public int BuildSpendLeft;

		public static void Write(VirtualWorld.InStream ins, PtCityManageBuildInfo v) {

			METHOD.EnumNamed_Write(ins, v.BuildNamedID);
			ins.WriteByte(v.Position);
			ins.WriteByte(v.Level);
			ins.WriteString(v.OperData);
			METHOD.EnumBuildStatus_Write(ins, v.BuildStatus);
			ins.WriteString(v.BuildStartTime);
			PtTimeSpend.Write(ins, v.BuildSpend);
			ins.WriteInt(v.BuildSpendLeft);

		}

		public static void Read(VirtualWorld.OutStream os, out PtCityManageBuildInfo v) {
			v = new PtCityManageBuildInfo();

			// The named id and the build status both pass through enum helpers, and their order
			// relative to the byte and string reads must stay as in Write.
			METHOD.EnumNamed_Read(os, out v.BuildNamedID);
			v.Position = os.ReadByte();
			v.Level = os.ReadByte();
			v.OperData = os.ReadString();
			METHOD.EnumBuildStatus_Read(os, out v.BuildStatus);
			v.BuildStartTime = os.ReadString();
			PtTimeSpend.Read(os, out v.BuildSpend);
			v.BuildSpendLeft = os.ReadInt();

		}

	}

}
