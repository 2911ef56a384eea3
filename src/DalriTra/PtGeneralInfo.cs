namespace DalriTra
{
	/// <summary>
	/// Hero record exchanged with the game server. Write and Read must list the fields in exactly
	/// the same order and with the same types, because nothing on the wire marks where one field
	/// ends and the next begins.
	/// </summary>
	public struct PtGeneralInfo
	{

		/// <summary>
		/// 武将id
		/// </summary>
		public int GeneralId;

		/// <summary>
		/// 将领默认名字
		/// </summary>
		public string Name;

		/// <summary>
		/// 显示名字
		/// </summary>
		public string ShowName;

		/// <summary>
		/// 武将类型(EnumGeneralType EnumGeneralType_X)
		/// </summary>
		public byte GeneralType;

		/// <summary>
		/// 兵种类型
		/// </summary>
		public byte ProfessionType;

		/// <summary>
		/// 性别(1男 2女)
		/// </summary>
		public byte Gender;

		/// <summary>
		/// 头像ID
		/// </summary>
		public int Icon;

		/// <summary>
		/// 说明
		/// </summary>
		public string Describe;

		/// <summary>
		/// 等级
		/// </summary>
		public int Level;

		/// <summary>
		/// 价格
		/// </summary>
		public int Price;

		/// <summary>
		/// 俸禄
		/// </summary>
		public int Pay;

		/// <summary>
		/// 根骨
		/// </summary>
		public int GenGu;

		/// <summary>
		/// 武将当前经验
		/// </summary>
		public string CurrExp;

		/// <summary>
		/// 升级经验
		/// </summary>
		public int UpgradeExp;

		/// <summary>
		/// 当前体力
		/// </summary>
		public int CurrStrength;

		/// <summary>
		/// 体力
		/// </summary>
		public int Strength;

		/// <summary>
		/// 当前精力
		/// </summary>
		public int CurrEnergy;

		/// <summary>
		/// 精力
		/// </summary>
		public int Energy;

		/// <summary>
		/// 忠诚
		/// </summary>
		public int Devotion;

		/// <summary>
		/// 潜力
		/// </summary>
		public int Potential;

		/// <summary>
		/// 统帅
		/// </summary>
		public int Command;

		/// <summary>
		/// 速度
		/// </summary>
		public int Speed;

		/// <summary>
		/// 普通攻击
		/// </summary>
		public int Att;

		/// <summary>
		/// 装备对普通攻击的增加
		/// </summary>
		public int AttEquipAdd;

		/// <summary>
		/// 内法攻击
		/// </summary>
		public int MagicAtt;

		/// <summary>
		/// 装备对内法攻击的增加
		/// </summary>
		public int MagicAttEquipAdd;

		/// <summary>
		/// 防御
		/// </summary>
		public int Def;

		/// <summary>
		/// 装备对防御的增加
		/// </summary>
		public int DefEquipAdd;

		/// <summary>
		/// 内政
		/// </summary>
		public int InitInterior;

		/// <summary>
		/// 内政
		/// </summary>
		public int Interior;
		
		/// <summary>
		/// 基础内政
		/// </summary>
		public int BaseInterior;

		/// <summary>
		/// 装备对内政的增加
		/// </summary>
		public int InteriorEquipAdd;

		/// <summary>
		/// 武力
		/// </summary>
		public int InitForce;

		/// <summary>
		/// 武力
		/// </summary>
		public int Force;
		
		/// <summary>
		/// 基础武力
		/// </summary>
		public int BaseForce;

		/// <summary>
		/// 装备对武力的增加
		/// </summary>
		public int ForceEquipAdd;

		/// <summary>
		/// 智力
		/// </summary>
		public int InitBrains;

		/// <summary>
		/// 智力
		/// </summary>
		public int Brains;
		
		/// <summary>
		/// 基础智力
		/// </summary>
		public int BaseBrains;

		/// <summary>
		/// 装备对智力的增加
		/// </summary>
		public int BrainsEquipAdd;

		/// <summary>
		/// 携带部队
		/// </summary>
		public int LeadSoldierID;

		/// <summary>
		/// 携带兵数量
		/// </summary>
		public int LeadSoldierNum;

		/// <summary>
		/// 携带兵自动补充(yes和no)
		/// </summary>
		public bool AutoSupplySoldier;

		/// <summary>
		/// 武将转生状态
		/// </summary>
		public int MetempsychosisState;

		/// <summary>
		/// 武将状态
		/// </summary>
		public EnumGeneralStatus State;

		/// <summary>
		/// 转职次数
		/// </summary>
		public int TransformWorkTimes;

		/// <summary>
		/// 转职前级数
		/// </summary>
		public int LevelBeforeTransfromWork;

		/// <summary>
		/// 宠幸的名字
		/// </summary>
		public string FavorName;

		/// <summary>
		/// 补兵士兵
		/// </summary>
		public int ReinforceSoldierID;

		/// <summary>
		/// 补充比例
		/// </summary>
		public int ReinforceScale;

		/// <summary>
		/// 被俘虏的时间
		/// </summary>
		public string CaptiveTime;

		/// <summary>
		/// 是否是流民交换数据
		/// </summary>
		public bool isExchange;

		/// <summary>
		/// 交易的金钱，暂只用于求购交易中
		/// </summary>
		public int money;

		/// <summary>
		/// 增加的潜力，使用增加潜力道具时需要
		/// </summary>
		public int addPotential;

		public PtGeneralEquipList EquipList;

		/// <summary>
		/// Writes every field in declaration order, then the equipment list last. Adding, removing
		/// or reordering a line here needs the same change in Read, or every later field is decoded
		/// from the wrong bytes.
		/// </summary>
		public static void Write(
			VirtualWorld.InStream ins,
			PtGeneralInfo v)
		{

			ins.WriteInt(v.GeneralId);
			ins.WriteString(v.Name);
			ins.WriteString(v.ShowName);
			// GeneralType, ProfessionType and Gender are single bytes; a value above 255 cannot be
			// carried in these slots.
			ins.WriteByte(v.GeneralType);
			ins.WriteByte(v.ProfessionType);
			ins.WriteByte(v.Gender);
			ins.WriteInt(v.Icon);
			ins.WriteString(v.Describe);
			ins.WriteInt(v.Level);
			ins.WriteInt(v.Price);
			ins.WriteInt(v.Pay);
			ins.WriteInt(v.GenGu);
			// CurrExp goes out as a string although UpgradeExp beside it is an int, so the two
			// experience values are not comparable without parsing.
			ins.WriteString(v.CurrExp);
			ins.WriteInt(v.UpgradeExp);
			ins.WriteInt(v.CurrStrength);
			ins.WriteInt(v.Strength);
			ins.WriteInt(v.CurrEnergy);
			ins.WriteInt(v.Energy);
			ins.WriteInt(v.Devotion);
			ins.WriteInt(v.Potential);
			ins.WriteInt(v.Command);
			ins.WriteInt(v.Speed);
			ins.WriteInt(v.Att);
			ins.WriteInt(v.AttEquipAdd);
			ins.WriteInt(v.MagicAtt);
			ins.WriteInt(v.MagicAttEquipAdd);
			ins.WriteInt(v.Def);
			ins.WriteInt(v.DefEquipAdd);
			ins.WriteInt(v.InitInterior);
			ins.WriteInt(v.Interior);
			ins.WriteInt(v.BaseInterior);
			ins.WriteInt(v.InteriorEquipAdd);
			ins.WriteInt(v.InitForce);
			ins.WriteInt(v.Force);
			ins.WriteInt(v.BaseForce);
			ins.WriteInt(v.ForceEquipAdd);
			ins.WriteInt(v.InitBrains);
			ins.WriteInt(v.Brains);
			ins.WriteInt(v.BaseBrains);
			ins.WriteInt(v.BrainsEquipAdd);
			ins.WriteInt(v.LeadSoldierID);
			ins.WriteInt(v.LeadSoldierNum);
			ins.WriteBool(v.AutoSupplySoldier);
			ins.WriteInt(v.MetempsychosisState);
			// The status enum is encoded by the shared METHOD helper, so its width on the wire is
			// whatever that helper writes, not necessarily an int.
			METHOD.EnumGeneralStatus_Write(ins, v.State);
			ins.WriteInt(v.TransformWorkTimes);
			ins.WriteInt(v.LevelBeforeTransfromWork);
			ins.WriteString(v.FavorName);
			ins.WriteInt(v.ReinforceSoldierID);
			ins.WriteInt(v.ReinforceScale);
			ins.WriteString(v.CaptiveTime);
			ins.WriteBool(v.isExchange);
			ins.WriteInt(v.money);
			ins.WriteInt(v.addPotential);

			// The nested equipment list is written after all scalar fields, so Read must consume
			// it last as well.
			PtGeneralEquipList.Write(ins, v.EquipList);
		}

		/// <summary>
		/// Mirror of Write: starts from a zeroed struct and fills each field in the same order, so
		/// a short or misaligned stream shifts every field after the mismatch.
		/// </summary>
		public static void Read(
			VirtualWorld.OutStream os,
			out PtGeneralInfo v)
		{
			v = new PtGeneralInfo();

			v.GeneralId = os.ReadInt();
			v.Name = os.ReadString();
			v.ShowName = os.ReadString();
			v.GeneralType = os.ReadByte();
			v.ProfessionType = os.ReadByte();
			v.Gender = os.ReadByte();
			v.Icon = os.ReadInt();
			v.Describe = os.ReadString();
			v.Level = os.ReadInt();
			v.Price = os.ReadInt();
			v.Pay = os.ReadInt();
			v.GenGu = os.ReadInt();
			v.CurrExp = os.ReadString();
			v.UpgradeExp = os.ReadInt();
			v.CurrStrength = os.ReadInt();
			v.Strength = os.ReadInt();
			v.CurrEnergy = os.ReadInt();
			v.Energy = os.ReadInt();
			v.Devotion = os.ReadInt();
			v.Potential = os.ReadInt();
			v.Command = os.ReadInt();
			v.Speed = os.ReadInt();
			v.Att = os.ReadInt();
			v.AttEquipAdd = os.ReadInt();
			v.MagicAtt = os.ReadInt();
			v.MagicAttEquipAdd = os.ReadInt();
			v.Def = os.ReadInt();
			v.DefEquipAdd = os.ReadInt();
			v.InitInterior = os.ReadInt();
			v.Interior = os.ReadInt();
			v.BaseInterior = os.ReadInt();
			v.InteriorEquipAdd = os.ReadInt();
			v.InitForce = os.ReadInt();
			v.Force = os.ReadInt();
			v.BaseForce = os.ReadInt();
			v.ForceEquipAdd = os.ReadInt();
			v.InitBrains = os.ReadInt();
			v.Brains = os.ReadInt();
			v.BaseBrains = os.ReadInt();
			v.BrainsEquipAdd = os.ReadInt();
			v.LeadSoldierID = os.ReadInt();
			v.LeadSoldierNum = os.ReadInt();
			v.AutoSupplySoldier = os.ReadBool();
			v.MetempsychosisState = os.ReadInt();
			// Read through the same helper pair as Write so both sides agree on the enum encoding.
			METHOD.EnumGeneralStatus_Read(os, out v.State);
			v.TransformWorkTimes = os.ReadInt();
			v.LevelBeforeTransfromWork = os.ReadInt();
			v.FavorName = os.ReadString();
			v.ReinforceSoldierID = os.ReadInt();
			v.ReinforceScale = os.ReadInt();
			v.CaptiveTime = os.ReadString();
			v.isExchange = os.ReadBool();
			v.money = os.ReadInt();
			v.addPotential = os.ReadInt();

			// The equipment list is filled by its own Read into the out field; it must stay the
			// final step to match Write.
			PtGeneralEquipList.Read(os, out v.EquipList);
		}
	}

}
