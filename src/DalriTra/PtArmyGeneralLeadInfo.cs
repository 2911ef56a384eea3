/*
 * Serializes one general's lead entry field by field. Write emits strings, ints, a byte, a status
 * value and a final int in a fixed sequence, and Read consumes exactly that sequence into a new
 * struct. The two methods share no state, so the field order written in both is the whole wire
 * contract. Adding, removing or reordering a field in one method but not the other shifts every
 * later read.
 */
namespace DalriTra
{
	public struct PtArmyGeneralLeadInfo
	{

		/// <summary>
		/// 将名称
		/// </summary>
		public string GeneralName;

		/// <summary>
		/// 将显示名称
		/// </summary>
		public string GeneralShowName;

		/// <summary>
		/// 将级数
		/// </summary>
		public int GeneralLevel;

		/// <summary>
		/// 兵种类型
		/// </summary>
		public byte ProfessionType;

		/// <summary>
		/// 内法次数
		/// </summary>
		public int MagicUse;

		/// <summary>
		/// 士兵ID
		/// </summary>
		public int SoldierID;

		/// <summary>
		/// 随从人数
		/// </summary>
		public int TakeNum;

		/// <summary>
		/// 折损人数
		/// </summary>
		public string BlearNum;

		/// <summary>
		/// 将领状态
		/// </summary>
		public EnumGeneralStatus State;

		/// <summary>
		/// 转职剩余次数
		/// </summary>
		public int TransWorkTimes;

		public static void Write(
			VirtualWorld.InStream ins,
			PtArmyGeneralLeadInfo v)
		{

			ins.WriteString(v.GeneralName);
			ins.WriteString(v.GeneralShowName);
			ins.WriteInt(v.GeneralLevel);
			// ProfessionType goes out as a single byte, so it holds only 0–255, and Read must use
			// ReadByte at this same position.
			ins.WriteByte(v.ProfessionType);
			ins.WriteInt(v.MagicUse);
			ins.WriteInt(v.SoldierID);
			ins.WriteInt(v.TakeNum);
			// BlearNum is a string even though the neighbouring counts are ints, so it is written
			// with WriteString here and read back with ReadString.
			ins.WriteString(v.BlearNum);
			// The status value goes through the shared METHOD helper instead of a primitive write,
			// and Read calls the matching METHOD read at the same position.
			METHOD.EnumGeneralStatus_Write(ins, v.State);
			ins.WriteInt(v.TransWorkTimes);
		}

		public static void Read(
			VirtualWorld.OutStream os,
			out PtArmyGeneralLeadInfo v)
		{
			v = new PtArmyGeneralLeadInfo();

			v.GeneralName = os.ReadString();
			v.GeneralShowName = os.ReadString();
			v.GeneralLevel = os.ReadInt();
			v.ProfessionType = os.ReadByte();
			v.MagicUse = os.ReadInt();
			v.SoldierID = os.ReadInt();
			v.TakeNum = os.ReadInt();
			v.BlearNum = os.ReadString();
			METHOD.EnumGeneralStatus_Read(os, out v.State);
			v.TransWorkTimes = os.ReadInt();
		}
	}

}
