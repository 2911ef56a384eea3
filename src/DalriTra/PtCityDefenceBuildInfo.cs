/*
 * Describes one city defence construction: its build and defence ids, quantity, layout and start
 * times as strings, a time spend, and the spend left. Write and Read share one fixed field order.
 */
namespace DalriTra {
	public struct PtCityDefenceBuildInfo {

		public string BuildID;
		public int DefenceID;
		public int BuildNum;
		public string LayoutTime;
		public string BuildStartTime;
		public PtTimeSpend BuildSpend;
		public int BuildSpendLeft;

		public static void Write(VirtualWorld.InStream ins, PtCityDefenceBuildInfo v) {

			ins.WriteString(v.BuildID);
			ins.WriteInt(v.DefenceID);
			ins.WriteInt(v.BuildNum);
			// LayoutTime and BuildStartTime are adjacent strings, so if Read's order differed, the
			// two values would swap without any error.
			ins.WriteString(v.LayoutTime);
			ins.WriteString(v.BuildStartTime);
			PtTimeSpend.Write(ins, v.BuildSpend);
			ins.WriteInt(v.BuildSpendLeft);

		}

		public static void Read(VirtualWorld.OutStream os, out PtCityDefenceBuildInfo v) {
			v = new PtCityDefenceBuildInfo();

			v.BuildID = os.ReadString();
			v.DefenceID = os.ReadInt();
			v.BuildNum = os.ReadInt();
			v.LayoutTime = os.ReadString();
			v.BuildStartTime = os.ReadString();
			PtTimeSpend.Read(os, out v.BuildSpend);
			v.BuildSpendLeft = os.ReadInt();

		}

	}

}
