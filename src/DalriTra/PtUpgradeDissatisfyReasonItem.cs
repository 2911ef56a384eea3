/*
 * Records one unmet upgrade requirement: the named id, the requirement type, a byte reason, and
 * the required and current amounts. Write and Read stream these in the same order.
 */
namespace DalriTra {
	public struct PtUpgradeDissatisfyReasonItem {

		public int NamedID;
		public EnumRequireType RequireType;
		public byte Reason;
		/// <summary>
		/// RequireNum and CurrentNum are adjacent ints; swapping them in either method would
		/// silently exchange required and current amounts.
		/// </summary>
		public int RequireNum;
		public int CurrentNum;

		public static void Write(VirtualWorld.InStream ins, PtUpgradeDissatisfyReasonItem v) {

			ins.WriteInt(v.NamedID);
			METHOD.EnumRequireType_Write(ins, v.RequireType);
			ins.WriteByte(v.Reason);
			ins.WriteInt(v.RequireNum);
			ins.WriteInt(v.CurrentNum);

		}

		public static void Read(VirtualWorld.OutStream os, out PtUpgradeDissatisfyReasonItem v) {
			v = new PtUpgradeDissatisfyReasonItem();

			v.NamedID = os.ReadInt();
			METHOD.EnumRequireType_Read(os, out v.RequireType);
			// Reason is a single byte read between the enum and the two ints, so it must keep this
			// width and position to keep the ints aligned.
			v.Reason = os.ReadByte();
			v.RequireNum = os.ReadInt();
			v.CurrentNum = os.ReadInt();

		}

	}

}
