/*
 * Carries one general's battle state: names, level, soldier type and count, population cap,
 * current magic, and a magic list. Write and Read stream these in one shared fixed order.
 */
namespace DalriTra {
	public struct PtBattleMyGeneralInfo {

		public string GeneralName;
		public string GeneralShowName;
		public int GeneralLevel;
		public int SoldierID;
		public int SoldierNum;
		public int MaxPopulation;
		public int CurrentMagic;
		public MagicInfoList Magics;

		public static void Write(VirtualWorld.InStream ins, PtBattleMyGeneralInfo v) {

			ins.WriteString(v.GeneralName);
			// GeneralName and GeneralShowName are adjacent strings, so their order in Read must
			// match this order or the two values swap silently.
			ins.WriteString(v.GeneralShowName);
			ins.WriteInt(v.GeneralLevel);
			ins.WriteInt(v.SoldierID);
			ins.WriteInt(v.SoldierNum);
			ins.WriteInt(v.MaxPopulation);
			ins.WriteInt(v.CurrentMagic);
			MagicInfoList.Write(ins, v.Magics);

		}

		public static void Read(VirtualWorld.OutStream os, out PtBattleMyGeneralInfo v) {
			v = new PtBattleMyGeneralInfo();

			v.GeneralName = os.ReadString();
			v.GeneralShowName = os.ReadString();
			v.GeneralLevel = os.ReadInt();
			v.SoldierID = os.ReadInt();
			v.SoldierNum = os.ReadInt();
			v.MaxPopulation = os.ReadInt();
			v.CurrentMagic = os.ReadInt();
			// The magic list is read last, matching Write, so any field added after it must be
			// added in both methods.
			MagicInfoList.Read(os, out v.Magics);

		}

	}

}
