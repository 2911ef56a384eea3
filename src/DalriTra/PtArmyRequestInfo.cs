/*
 * Holds an army task request: the task kind, a target map position, an encampment time spend, and
 * lists of resources taken and generals leading. Write emits these fields in a fixed order and
 * Read consumes them in the same order, so the two methods together define the wire layout.
 */
namespace DalriTra {
	public struct PtArmyRequestInfo {

		public EnumArmyTask Task;
		public int TargetPosX;
		public int TargetPosY;
		public PtTimeSpend EncampmentTimeSpend;
		public PtArmyResourceTakeList ResourceTakeList;
		public PtArmyGeneralLeadList GeneralLeadList;

		public static void Write(VirtualWorld.InStream ins, PtArmyRequestInfo v) {

			// The task enum goes through a helper rather than a raw int, and Read uses the
			// matching helper, so the two must stay paired.
			METHOD.EnumArmyTask_Write(ins, v.Task);
			ins.WriteInt(v.TargetPosX);
			ins.WriteInt(v.TargetPosY);
			PtTimeSpend.Write(ins, v.EncampmentTimeSpend);
			PtArmyResourceTakeList.Write(ins, v.ResourceTakeList);
			PtArmyGeneralLeadList.Write(ins, v.GeneralLeadList);

		}

		public static void Read(VirtualWorld.OutStream os, out PtArmyRequestInfo v) {
			// Starting from a default value lets each field below be filled by an out argument or
			// an assignment.
			v = new PtArmyRequestInfo();

			METHOD.EnumArmyTask_Read(os, out v.Task);
			v.TargetPosX = os.ReadInt();
			v.TargetPosY = os.ReadInt();
			PtTimeSpend.Read(os, out v.EncampmentTimeSpend);
			PtArmyResourceTakeList.Read(os, out v.ResourceTakeList);
			PtArmyGeneralLeadList.Read(os, out v.GeneralLeadList);

		}

	}

}
