/*
 * Converts game records (generals, guild members, army resources, floors, rounds and player data)
 * to and from a stream. Each struct has a static Write that pushes its fields onto an InStream and
 * a static Read that pulls them back from an OutStream in exactly the same order. No field carries
 * a tag or name, so a value is identified only by its position. Nested records and enum fields are
 * handed to their own type's Write/Read or to METHOD helpers, each of which consumes its own part
 * of the stream in place. Each list class extends ArrayList and writes an int count followed by
 * every item in turn.
 */
using System;
using System.Collections;
using log4net;
using VirtualWorld;
using VirtualWorld.Diagnostics;

namespace DalriTra
{
	/// <summary>
	/// 武将列表中的单个武将信息 V2
	/// </summary>
    public struct PtGeneralInfoV2
    {
	    /// <summary>
	    /// 武将名字，玩家自定义，每个玩家拥有的武将不可重名
	    /// </summary>
        public string Name;
	    /// <summary>
	    /// 武将真名，系统定义，每个玩家拥有的武将不可重名
	    /// </summary>
        public string ShowName;
        /// <summary>
        /// 武将的来源类型，系统自动分配，由系统类型的武将不能够进行放生和转换
        /// 详见表格为：1、神将2、名将3、英雄4、自创将
        /// </summary>
        public byte GeneralType;
	    /// <summary>
	    /// 武将的战役类型，系统随机产生，只有职业为500时才不随机，为500时，可以自由选择
	    /// 详见表格为：1、冲军2、刺军3、骑军4、弩军5、桡军6、幻军
	    /// </summary>
        public byte ProfessionType;
	    /// <summary>
	    /// 武将性别，系统自动产生
	    /// 详见表格为：0为女，1为男
	    /// </summary>
        public byte Gender;
	    /// <summary>
	    /// 头像ID，系统随机产生
	    /// 从三个头像范围的随机获得
	    /// 头像1取自：90101 --  9010133
	    /// 头像2取自：90201 --  9020111
	    /// 头像3取自：90301 --  9030112
	    /// </summary>
        public int Icon;
	    /// <summary>
	    /// 描述，系统自动抽取哪个描述
	    /// </summary>
        public string Describe;
	    /// <summary>
	    /// 等级，武将的等级，最高等级为100级
	    /// </summary>
        public int Level;
	    /// <summary>
	    /// 价值，武将的价值，账号上贡献，进行放生
	    /// </summary>
        public int Price;
	    /// <summary>
	    /// 俸禄，武将的俸禄，武将的俸禄，实际上贡献为俸禄的20%
	    /// </summary>
        public int Pay;
	    /// <summary>
	    /// 根骨值，系统自动产生
	    /// </summary>
        public int GenGu;
	    /// <summary>
	    /// 此级武将的经验值
	    /// </summary>
        public long CurrExp;
	    /// <summary>
	    /// 武将下一级需要的经验值
	    /// </summary>
        public int UpgradeExp;
	    /// <summary>
	    /// 体力，此武将参加战斗消耗的体力，当体力为0时，不可参加战斗
	    /// </summary>
        public int CurrStrength;
	    /// <summary>
	    /// 最大体力，武将升级自动增加，技能，秘籍，装备增加的最大体力
	    /// </summary>
        public int Strength;
	    /// <summary>
	    /// 精力，此武将使用战术消耗的精力，每场战斗结束清空，为0时，不可以使用战术
	    /// </summary>
        public int CurrEnergy;
	    /// <summary>
	    /// 最大精力，武将升级自动增加，技能，秘籍，装备增加的最大精力
	    /// </summary>
        public int Energy;
	    /// <summary>
	    /// 忠诚度，武将对于账号的忠诚值，
	    /// </summary>
        public int Devotion;
	    /// <summary>
	    /// 潜力，武将领悟战术的概率
	    /// </summary>
        public int Potential;
	    /// <summary>
	    /// 统帅力
	    /// </summary>
        public int Command;
	    /// <summary>
	    /// 速度，计算武将将军AI出手先后，暂无作用
	    /// </summary>
        public int Speed;
	    /// <summary>
	    /// 攻击，武将的物理攻击力的基础值，升级会增加，攻击附加受装备和属性附加，倍数附加的影响
	    /// </summary>
        public int Att;
	    /// <summary>
	    /// 装备增加攻击，武将装备的装备将攻击增加的值的和
	    /// </summary>
        public int AttEquipAdd;
	    /// <summary>
	    /// 魔力，武将的魔法攻击力的基础值，升级会增加，魔力附加受装备和属性附加，倍数附加的影响
	    /// </summary>
        public int MagicAtt;
	    /// <summary>
	    /// 装备增加魔力，武将装备的装备将魔力增加的值的和
	    /// </summary>
        public int MagicAttEquipAdd;
	    /// <summary>
	    /// 防御，武将的物理防御力的基础值，升级会增加，防御附加受装备和属性附加，倍数附加的影响
	    /// </summary>
        public int Def;
	    /// <summary>
	    /// 装备增加防御，武将装备的装备将防御增加的值的和
	    /// </summary>
        public int DefEquipAdd;
	    /// <summary>
	    /// 内政，武将的内政值，决定了领地的产量
	    /// </summary>
        public int Interior;
	    /// <summary>
	    /// 装备增加内政，武将装备的装备将内政增加的值的和
	    /// </summary>
        public int InteriorEquipAdd;
	    /// <summary>
	    /// 武力，武将的武力值，升级会增加，决定了战斗伤害的计算
	    /// </summary>
        public int Force;
	    /// <summary>
	    /// 装备增加武力，武将装备的装备将武力增加的值的和
	    /// </summary>
        public int ForceEquipAdd;
	    /// <summary>
	    /// 谋略，武将的谋略值，升级会增加，决定了战斗伤害的计算
	    /// </summary>
        public int Brains;
	    /// <summary>
	    /// 装备增加谋略，武将装备的装备将谋略增加的值的和
	    /// </summary>
        public int BrainsEquipAdd;
	    /// <summary>
	    /// 统领的兵种，武将带兵的兵种
	    /// </summary>
        public int LeadSoldierID;
	    /// <summary>
	    /// 统领的兵力，武将带兵的兵力
	    /// </summary>
        public int LeadSoldierNum;
	    /// <summary>
	    /// 自动补充，武将自动补充兵力，不用手动补充
	    /// </summary>
        public bool AutoSupplySoldier;
	    /// <summary>
	    /// 0-未洗练；1－已洗练；2－已洗练且不再出现
	    /// </summary>
        public int MetempsychosisState;
	    /// <summary>
	    /// 武将状态：休闲；沉睡；生病；受伤
	    /// </summary>
        public EnumGeneralStatus State;
        /// <summary>
        /// This flag has no description; it is sent as a bool between State and EquipList, and
        /// Write and Read must keep it at that same position.
        /// </summary>
        public bool beChangeHeroName;
	    /// <summary>
	    /// 装备栏位，自动根据武将等级开起栏位
	    /// </summary>
		public PtGeneralEquipList EquipList;

        /// <summary>
        /// Writes every field in declaration order, one stream call per field. Read must consume
        /// exactly this sequence, so adding, removing or reordering a field here without the same
        /// change in Read shifts every later value. Changing a field's C# type changes which stream
        /// call encodes it, which also breaks the layout for the reader.
        /// </summary>
        public static void Write(InStream ins, PtGeneralInfoV2 info)
        {
            ins.WriteString(info.Name);
            ins.WriteString(info.ShowName);
            ins.WriteByte(info.GeneralType);
            ins.WriteByte(info.ProfessionType);
            ins.WriteByte(info.Gender);
            ins.WriteInt(info.Icon);
            ins.WriteString(info.Describe);
            ins.WriteInt(info.Level);
            ins.WriteInt(info.Price);
            ins.WriteInt(info.Pay);
            ins.WriteInt(info.GenGu);
            // CurrExp is the only long in this record, so it goes through WriteLong while the
            // UpgradeExp next to it stays an int; Read must pair them the same way.
            ins.WriteLong(info.CurrExp);
            ins.WriteInt(info.UpgradeExp);
            ins.WriteInt(info.CurrStrength);
            ins.WriteInt(info.Strength);
            ins.WriteInt(info.CurrEnergy);
            ins.WriteInt(info.Energy);
            ins.WriteInt(info.Devotion);
            ins.WriteInt(info.Potential);
            ins.WriteInt(info.Command);
            ins.WriteInt(info.Speed);
            ins.WriteInt(info.Att);
            ins.WriteInt(info.AttEquipAdd);
            ins.WriteInt(info.MagicAtt);
            ins.WriteInt(info.MagicAttEquipAdd);
            ins.WriteInt(info.Def);
            ins.WriteInt(info.DefEquipAdd);
            ins.WriteInt(info.Interior);
            ins.WriteInt(info.InteriorEquipAdd);
            ins.WriteInt(info.Force);
            ins.WriteInt(info.ForceEquipAdd);
            ins.WriteInt(info.Brains);
            ins.WriteInt(info.BrainsEquipAdd);
            ins.WriteInt(info.LeadSoldierID);
            ins.WriteInt(info.LeadSoldierNum);
            ins.WriteBool(info.AutoSupplySoldier);
            ins.WriteInt(info.MetempsychosisState);
            // The status enum is not written as a raw value here; METHOD.EnumGeneralStatus_Write
            // encodes it, and Read uses the matching EnumGeneralStatus_Read so both sides agree on
            // the form.
            METHOD.EnumGeneralStatus_Write(ins, info.State);
            ins.WriteBool(info.beChangeHeroName);
            // The equipment list is written last through PtGeneralEquipList.Write, which uses as
            // much of the stream as that type needs, so any field placed after it could only be
            // read once the whole list has been consumed.
            PtGeneralEquipList.Write(ins, info.EquipList);
        }

        /// <summary>
        /// Rebuilds a record by reading fields in the exact order Write emitted them. Because
        /// fields carry no tags, a stream written with another layout is not rejected here; its
        /// values simply land in the wrong fields.
        /// </summary>
        public static void Read(OutStream os, out PtGeneralInfoV2 info)
        {
            // Starting from a default instance satisfies the out parameter and gives every field a
            // default value before any read. The enum and nested-list fields are then filled by
            // passing info's own fields as out arguments.
            info = new PtGeneralInfoV2();
            info.Name = os.ReadString();
            info.ShowName = os.ReadString();
            info.GeneralType = os.ReadByte();
            info.ProfessionType = os.ReadByte();
            info.Gender = os.ReadByte();
            info.Icon = os.ReadInt();
            info.Describe = os.ReadString();
            info.Level = os.ReadInt();
            info.Price = os.ReadInt();
            info.Pay = os.ReadInt();
            info.GenGu = os.ReadInt();
            // This must stay ReadLong to match the WriteLong used for CurrExp; a different read
            // call here would put every later field out of step with the stream.
            info.CurrExp = os.ReadLong();
            info.UpgradeExp = os.ReadInt();
            info.CurrStrength = os.ReadInt();
            info.Strength = os.ReadInt();
            info.CurrEnergy = os.ReadInt();
            info.Energy = os.ReadInt();
            info.Devotion = os.ReadInt();
            info.Potential = os.ReadInt();
            info.Command = os.ReadInt();
            info.Speed = os.ReadInt();
            info.Att = os.ReadInt();
            info.AttEquipAdd = os.ReadInt();
            info.MagicAtt = os.ReadInt();
            info.MagicAttEquipAdd = os.ReadInt();
            info.Def = os.ReadInt();
            info.DefEquipAdd = os.ReadInt();
            info.Interior = os.ReadInt();
            info.InteriorEquipAdd = os.ReadInt();
            info.Force = os.ReadInt();
            info.ForceEquipAdd = os.ReadInt();
            info.Brains = os.ReadInt();
            info.BrainsEquipAdd = os.ReadInt();
            info.LeadSoldierID = os.ReadInt();
            info.LeadSoldierNum = os.ReadInt();
            info.AutoSupplySoldier = os.ReadBool();
            info.MetempsychosisState = os.ReadInt();
            // Mirrors the METHOD enum write; the decoded status lands directly in info.State
            // through the out argument.
            METHOD.EnumGeneralStatus_Read(os, out info.State);
            info.beChangeHeroName = os.ReadBool();
            // This is the last read of the record and matches the last write. After it, the stream
            // is positioned at whatever the caller wrote next, for example the next general in a
            // PtGeneralListV2.
            PtGeneralEquipList.Read(os, out info.EquipList);
        }
    }
    
    /// <summary>
    /// 士兵资源获得信息
    /// </summary>
    public struct PtArmyResourceTakeInfo
    {
        /// <summary>
        /// 兵种实体的命名ID
        /// </summary>
        public EnumNamed ResourceNamedID;
        /// <summary>
        /// 该兵种获得的数量
        /// </summary>
        public int TakeNum;

        /// <summary>
        /// Writes the enum ID through the METHOD helper and then the count as an int; Read consumes
        /// the same two values in the same order.
        /// </summary>
        public static void Write(InStream ins, PtArmyResourceTakeInfo info)
        {
            METHOD.EnumNamed_Write(ins, info.ResourceNamedID);
            ins.WriteInt(info.TakeNum);
        }

        /// <summary>
        /// Mirrors Write: the enum ID is decoded first through METHOD.EnumNamed_Read, then TakeNum
        /// is read as a plain int and kept unchanged.
        /// </summary>
        public static void Read(OutStream os, out PtArmyResourceTakeInfo info)
        {
            info = new PtArmyResourceTakeInfo();
            METHOD.EnumNamed_Read(os, out info.ResourceNamedID);
            info.TakeNum = os.ReadInt();
        }
    }
    
    /// <summary>
    /// 奇门阵楼层信息
    /// </summary>
    public struct PtElflandFloorInfo
    {
        /// <summary>
        /// 楼层ID
        /// </summary>
        public byte FloorID;
        /// <summary>
        /// 楼层名称
        /// </summary>
		public string FloorName;
        /// <summary>
        /// 文字描述
        /// </summary>
        public string FloorDescribe;
        /// <summary>
        /// 楼层状态（可挑战/不可挑战）
        /// </summary>
		public bool IsFight;
        /// <summary>
        /// 本层武将列表
        /// </summary>
        public PtGeneralList GeneralList;

        /// <summary>
        /// The fixed header fields come first and the variable-length general list comes last, so
        /// every header value is read before the list is parsed.
        /// </summary>
        public static void Write(InStream ins, PtElflandFloorInfo info)
        {
            // FloorID is a byte, so the floor IDs carried here range from 0 to 255.
            ins.WriteByte(info.FloorID);
            ins.WriteString(info.FloorName);
            ins.WriteString(info.FloorDescribe);
            ins.WriteBool(info.IsFight);
            PtGeneralList.Write(ins, info.GeneralList);
        }

        /// <summary>
        /// Reads the four header fields, then hands the rest to PtGeneralList.Read, which fills
        /// info.GeneralList through its out argument.
        /// </summary>
        public static void Read(OutStream os, out PtElflandFloorInfo info)
        {
            info = new PtElflandFloorInfo();
            info.FloorID = os.ReadByte();
            info.FloorName = os.ReadString();
            info.FloorDescribe = os.ReadString();
            info.IsFight = os.ReadBool();
            PtGeneralList.Read(os, out info.GeneralList);
        }
    }
    
    /// <summary>
    /// 同盟武将列表中的单个武将信息
    /// </summary>
    public struct PtGuildGeneralInfo
    {
	    /// <summary>
	    /// 劳工UserID
	    /// </summary>
        public int UserID;
	    /// <summary>
	    /// 主君名字
	    /// </summary>
        public string EmperorName;
	    /// <summary>
	    /// 武将信息
	    /// </summary>
        public PtGeneralInfo General;
        /// <summary>
        /// 奉献得分
        /// </summary>
        public int ForPointID;
        /// <summary>
        /// 行动点数
        /// </summary>
		public int OrderID;
        /// <summary>
        /// 法术攻击值
        /// </summary>
		public int MagicUse;
        /// <summary>
        /// 统领的兵种，武将带兵的兵种
        /// </summary>
        public int LeadSoldierID;
        /// <summary>
        /// 统领的兵力，武将带兵的兵力
        /// </summary>
        public int LeadSoldierNum;

        /// <summary>
        /// The embedded general uses PtGeneralInfo's own Write, not the PtGeneralInfoV2 layout in
        /// this file. As a result, the size of a guild entry on the stream depends on that type,
        /// and the five trailing ints start wherever its record ends.
        /// </summary>
        public static void Write(InStream ins, PtGuildGeneralInfo info)
        {
            ins.WriteInt(info.UserID);
            ins.WriteString(info.EmperorName);
            PtGeneralInfo.Write(ins, info.General);
            ins.WriteInt(info.ForPointID);
            ins.WriteInt(info.OrderID);
            ins.WriteInt(info.MagicUse);
            ins.WriteInt(info.LeadSoldierID);
            ins.WriteInt(info.LeadSoldierNum);
        }

        /// <summary>
        /// Reads UserID and EmperorName, then the whole nested general, and only then the five
        /// ints. Any change to PtGeneralInfo's layout moves the point where ForPointID is read
        /// from.
        /// </summary>
        public static void Read(OutStream os, out PtGuildGeneralInfo info)
        {
            info = new PtGuildGeneralInfo();
            info.UserID = os.ReadInt();
            info.EmperorName = os.ReadString();
            PtGeneralInfo.Read(os, out info.General);
            info.ForPointID = os.ReadInt();
            info.OrderID = os.ReadInt();
            info.MagicUse = os.ReadInt();
            info.LeadSoldierID = os.ReadInt();
            info.LeadSoldierNum = os.ReadInt();
        }
    }
    
    /// <summary>
    /// 据点攻防参战同盟信息
    /// </summary>
    public struct PtPointPartInGuildInfo
    {
	    /// <summary>
	    /// 同盟ID
	    /// </summary>
        public int GuildID;
	    /// <summary>
	    /// 同盟名称
	    /// </summary>
        public string GuildName;
        /// <summary>
        /// 参战方式
        /// </summary>
        public EnumPointPartInRelation PartInMode;
        /// <summary>
        /// 主盟ID
        /// </summary>
        public int MainGuildID;
        /// <summary>
        /// 主盟名称
        /// </summary>
        public string MainGuildName;
        /// <summary>
        /// 参战时间
        /// </summary>
        public string PartInTime;

        /// <summary>
        /// The relation-mode enum sits between the participating guild and the main guild and is
        /// encoded by METHOD.EnumPointPartInRelation_Write. PartInTime is sent as a string, so its
        /// format is whatever the writer put in it.
        /// </summary>
        public static void Write(InStream ins, PtPointPartInGuildInfo info)
        {
            ins.WriteInt(info.GuildID);
            ins.WriteString(info.GuildName);
            METHOD.EnumPointPartInRelation_Write(ins, info.PartInMode);
            ins.WriteInt(info.MainGuildID);
            ins.WriteString(info.MainGuildName);
            ins.WriteString(info.PartInTime);
        }

        /// <summary>
        /// Reads the participating guild, its mode, the main guild and the time string in the order
        /// Write produced them.
        /// </summary>
        public static void Read(OutStream os, out PtPointPartInGuildInfo info)
        {
            info = new PtPointPartInGuildInfo();
            info.GuildID = os.ReadInt();
            info.GuildName = os.ReadString();
            METHOD.EnumPointPartInRelation_Read(os, out info.PartInMode);
            info.MainGuildID = os.ReadInt();
            info.MainGuildName = os.ReadString();
            info.PartInTime = os.ReadString();
        }
    }
    
    /// <summary>
    /// 轮回信息
    /// </summary>
    public struct PtRoundInfo
    {
	    /// <summary>
	    /// 轮回ID
	    /// </summary>
        public int RoundID;
        /// <summary>
        /// 分身-同盟名1
        /// </summary>
        public string LeftGuildName;
        /// <summary>
        /// 主身-同盟名2
        /// </summary>
        public string RightMainGuild;
        /// <summary>
        /// 小轮回类表
        /// </summary>
        public PtSmallRoundList SmallRoundList;

        /// <summary>
        /// RoundID and both guild names come before the nested small-round list, which writes
        /// itself through PtSmallRoundList.Write.
        /// </summary>
        public static void Write(InStream ins, PtRoundInfo info)
        {
            ins.WriteInt(info.RoundID);
            ins.WriteString(info.LeftGuildName);
            ins.WriteString(info.RightMainGuild);
            PtSmallRoundList.Write(ins, info.SmallRoundList);
        }

        /// <summary>
        /// Both names are plain strings read in the order LeftGuildName, then RightMainGuild. If
        /// these two reads were swapped, nothing would fail, but the two names would be silently
        /// exchanged.
        /// </summary>
        public static void Read(OutStream os, out PtRoundInfo info)
        {
            info = new PtRoundInfo();
            info.RoundID = os.ReadInt();
            info.LeftGuildName = os.ReadString();
            info.RightMainGuild = os.ReadString();
            PtSmallRoundList.Read(os, out info.SmallRoundList);
        }
    }
    
	/// <summary>
	/// 武将列表中的单个武将信息
	/// </summary>
    public struct PtPVPGeneralInfo
    {
	    /// <summary>
	    /// 武将名字，玩家自定义，每个玩家拥有的武将不可重名
	    /// </summary>
        public string Name;
	    /// <summary>
	    /// 武将真名，系统定义，每个玩家拥有的武将不可重名
	    /// </summary>
        public string ShowName;
        /// <summary>
        /// 武将的来源类型，系统自动分配，由系统类型的武将不能够进行放生和转换
        /// 详见表格为：1、神将2、名将3、英雄4、自创将
        /// </summary>
        public byte GeneralType;
	    /// <summary>
	    /// 武将的战役类型，系统随机产生，只有职业为500时才不随机，为500时，可以自由选择
	    /// 详见表格为：1、冲军2、刺军3、骑军4、弩军5、桡军6、幻军
	    /// </summary>
        public byte ProfessionType;
	    /// <summary>
	    /// 武将性别，系统自动产生
	    /// 详见表格为：0为女，1为男
	    /// </summary>
        public byte Gender;
	    /// <summary>
	    /// 头像ID，系统随机产生
	    /// 从三个头像范围的随机获得
	    /// 头像1取自：90101 --  9010133
	    /// 头像2取自：90201 --  9020111
	    /// 头像3取自：90301 --  9030112
	    /// </summary>
        public int Icon;
	    /// <summary>
	    /// 等级，武将的等级，最高等级为100级
	    /// </summary>
        public int Level;
	    /// <summary>
	    /// 根骨值，系统自动产生
	    /// </summary>
        public int GenGu;
	    /// <summary>
	    /// 最大体力，武将升级自动增加，技能，秘籍，装备增加的最大体力
	    /// </summary>
        public int Strength;
	    /// <summary>
	    /// 最大精力，武将升级自动增加，技能，秘籍，装备增加的最大精力
	    /// </summary>
        public int Energy;
	    /// <summary>
	    /// 攻击，武将的物理攻击力的基础值，升级会增加，攻击附加受装备和属性附加，倍数附加的影响
	    /// </summary>
        public int Att;
	    /// <summary>
	    /// 魔力，武将的魔法攻击力的基础值，升级会增加，魔力附加受装备和属性附加，倍数附加的影响
	    /// </summary>
        public int MagicAtt;
	    /// <summary>
	    /// 防御，武将的物理防御力的基础值，升级会增加，防御附加受装备和属性附加，倍数附加的影响
	    /// </summary>
        public int Def;
	    /// <summary>
	    /// 功法防御
	    /// </summary>
        public int MagicDef;
	    /// <summary>
	    /// 内政，武将的内政值，决定了领地的产量
	    /// </summary>
        public int Interior;
	    /// <summary>
	    /// 武力，武将的武力值，升级会增加，决定了战斗伤害的计算
	    /// </summary>
        public int Force;
	    /// <summary>
	    /// 谋略，武将的谋略值，升级会增加，决定了战斗伤害的计算
	    /// </summary>
        public int Brains;
	    /// <summary>
	    /// PVP招募返还（锻造，突破历史-根骨上限）
	    /// </summary>
        public int TransformWorkTimes;
        /// <summary>
        /// 玩家对此武将的好感度名称
        /// </summary>
        public string FavorName;
        /// <summary>
        /// 武将的论功勋点值
        /// </summary>
        public int PVPCredit;
        /// <summary>
        /// 武将参加论功勋活动的次数
        /// </summary>
        public int PVPFightTimes;
        /// <summary>
        /// 武将在论功勋活动中所获得的胜利次数
        /// </summary>
        public int PVPWinTimes;
        /// <summary>
        /// 武将在论功勋排名中的名次
        /// </summary>
        public int PVPCreditOrder;
        /// <summary>
        /// 装备栏位，自动根据武将等级开起栏位
        /// </summary>
        public PtGeneralEquipList EquipList;
        /// <summary>
        /// 已装备的秘籍列表
        /// </summary>
        public PtSealedBookList SealedBookList;
        /// <summary>
        /// 待消逝的武将效果次数
        /// </summary>
        public int EffectLeaveTimes;

        /// <summary>
        /// Writes a reduced general record: it has no current strength or energy and no
        /// equipment-add values, but it adds MagicDef, the PvP counters and a sealed-book list. Its
        /// layout differs from PtGeneralInfoV2 right after Icon, so neither record can be read with
        /// the other's Read.
        /// </summary>
        public static void Write(InStream ins, PtPVPGeneralInfo info)
        {
            ins.WriteString(info.Name);
            ins.WriteString(info.ShowName);
            ins.WriteByte(info.GeneralType);
            ins.WriteByte(info.ProfessionType);
            ins.WriteByte(info.Gender);
            ins.WriteInt(info.Icon);
            // Unlike PtGeneralInfoV2, there is no Describe string between Icon and Level here;
            // Level follows Icon directly.
            ins.WriteInt(info.Level);
            ins.WriteInt(info.GenGu);
            ins.WriteInt(info.Strength);
            ins.WriteInt(info.Energy);
            ins.WriteInt(info.Att);
            ins.WriteInt(info.MagicAtt);
            ins.WriteInt(info.Def);
            ins.WriteInt(info.MagicDef);
            ins.WriteInt(info.Interior);
            ins.WriteInt(info.Force);
            ins.WriteInt(info.Brains);
            ins.WriteInt(info.TransformWorkTimes);
            ins.WriteString(info.FavorName);
            ins.WriteInt(info.PVPCredit);
            ins.WriteInt(info.PVPFightTimes);
            ins.WriteInt(info.PVPWinTimes);
            ins.WriteInt(info.PVPCreditOrder);
            // Two nested lists are written back to back, followed by one int, so EffectLeaveTimes
            // is reachable only after both lists have been fully consumed.
            PtGeneralEquipList.Write(ins, info.EquipList);
            PtSealedBookList.Write(ins, info.SealedBookList);
            ins.WriteInt(info.EffectLeaveTimes);
        }

        /// <summary>
        /// Reads the fields in Write's order, filling the two nested lists through out arguments
        /// before the final int.
        /// </summary>
        public static void Read(OutStream os, out PtPVPGeneralInfo info)
        {
            info = new PtPVPGeneralInfo();
            info.Name = os.ReadString();
            info.ShowName = os.ReadString();
            info.GeneralType = os.ReadByte();
            info.ProfessionType = os.ReadByte();
            info.Gender = os.ReadByte();
            info.Icon = os.ReadInt();
            info.Level = os.ReadInt();
            info.GenGu = os.ReadInt();
            info.Strength = os.ReadInt();
            info.Energy = os.ReadInt();
            info.Att = os.ReadInt();
            info.MagicAtt = os.ReadInt();
            info.Def = os.ReadInt();
            info.MagicDef = os.ReadInt();
            info.Interior = os.ReadInt();
            info.Force = os.ReadInt();
            info.Brains = os.ReadInt();
            info.TransformWorkTimes = os.ReadInt();
            info.FavorName = os.ReadString();
            info.PVPCredit = os.ReadInt();
            info.PVPFightTimes = os.ReadInt();
            info.PVPWinTimes = os.ReadInt();
            info.PVPCreditOrder = os.ReadInt();
            // Each nested Read leaves the stream positioned at the next value, so the equipment
            // list must be read before the sealed-book list, exactly as they were written.
            PtGeneralEquipList.Read(os, out info.EquipList);
            PtSealedBookList.Read(os, out info.SealedBookList);
            info.EffectLeaveTimes = os.ReadInt();
        }
    }
    
    /// <summary>
    /// 区域信息列表
    /// </summary>
    public class PtAreaList : ArrayList
    {
        /// <summary>
        /// Writes the item count first, then each item through PtAreaInfo.Write; an empty list
        /// produces only the count 0. Every element must be a PtAreaInfo, because foreach casts
        /// each ArrayList entry to that type and throws InvalidCastException for any other type.
        /// </summary>
        public static void Write(InStream ins, PtAreaList list)
        {
            ins.WriteInt(list.Count);
            foreach (PtAreaInfo item in list)
            {
                PtAreaInfo.Write(ins, item);
            }
        }

        /// <summary>
        /// Creates a new list before reading, so the caller gets an empty list when the count is 0
        /// or negative, because the loop does not run. Example: a stream that begins with 3 yields
        /// three PtAreaInfo records, added in the order they appear on the stream.
        /// </summary>
        public static void Read(OutStream os, out PtAreaList list)
        {
            list = new PtAreaList();
            int count = os.ReadInt();
            for (int i = 0; i < count; i++)
            {
                PtAreaInfo item;
                PtAreaInfo.Read(os, out item);
                // Adding a struct to an ArrayList boxes it, so the list holds a copy of the record
                // that was just read.
                list.Add(item);
            }
        }
    }
    
    /// <summary>
    /// 积功效果列表
    /// </summary>
    public class PtCumulateEffectList : ArrayList
    {
        /// <summary>
        /// Uses the same count-then-items framing, with PtCumulateEffectInfo as the required
        /// element type for the foreach cast.
        /// </summary>
        public static void Write(InStream ins, PtCumulateEffectList list)
        {
            ins.WriteInt(list.Count);
            foreach (PtCumulateEffectInfo item in list)
            {
                PtCumulateEffectInfo.Write(ins, item);
            }
        }

        /// <summary>
        /// Reads the count, then that many PtCumulateEffectInfo records, appending each one as it
        /// is read.
        /// </summary>
        public static void Read(OutStream os, out PtCumulateEffectList list)
        {
            list = new PtCumulateEffectList();
            int count = os.ReadInt();
            for (int i = 0; i < count; i++)
            {
                PtCumulateEffectInfo item;
                PtCumulateEffectInfo.Read(os, out item);
                list.Add(item);
            }
        }
    }
    
    /// <summary>
    /// 此城市地产的资源加成列表
    /// </summary>
    public class PtCityResourceBuildList : ArrayList
    {
        /// <summary>
        /// Elements must be PtCityResourceBuildInfo; the foreach cast enforces this when the list
        /// is written, not when items are added.
        /// </summary>
        public static void Write(InStream ins, PtCityResourceBuildList list)
        {
            ins.WriteInt(list.Count);
            foreach (PtCityResourceBuildInfo item in list)
            {
                PtCityResourceBuildInfo.Write(ins, item);
            }
        }

        /// <summary>
        /// A count of 0 leaves the new list empty; otherwise each PtCityResourceBuildInfo is read
        /// in full before the next one starts.
        /// </summary>
        public static void Read(OutStream os, out PtCityResourceBuildList list)
        {
            list = new PtCityResourceBuildList();
            int count = os.ReadInt();
            for (int i = 0; i < count; i++)
            {
                PtCityResourceBuildInfo item;
                PtCityResourceBuildInfo.Read(os, out item);
                list.Add(item);
            }
        }
    }
    
    /// <summary>
    /// 地块信息列表
    /// </summary>
    public class PtCityFieldList : ArrayList
    {
        /// <summary>
        /// Writes the count and then each PtCityFieldInfo in list order, so the reader gets the
        /// items back in the same order.
        /// </summary>
        public static void Write(InStream ins, PtCityFieldList list)
        {
            ins.WriteInt(list.Count);
            foreach (PtCityFieldInfo item in list)
            {
                PtCityFieldInfo.Write(ins, item);
            }
        }

        /// <summary>
        /// Mirrors Write: count first, then one PtCityFieldInfo.Read per item.
        /// </summary>
        public static void Read(OutStream os, out PtCityFieldList list)
        {
            list = new PtCityFieldList();
            int count = os.ReadInt();
            for (int i = 0; i < count; i++)
            {
                PtCityFieldInfo item;
                PtCityFieldInfo.Read(os, out item);
                list.Add(item);
            }
        }
    }
    
    /// <summary>
    /// 存入储备款的信息,显示速率
    /// </summary>
    public class PtDepotSaveRateList : ArrayList
    {
        /// <summary>
        /// Frames PtDepotSaveRateInfo items with a leading count; any entry of another type makes
        /// the foreach cast throw.
        /// </summary>
        public static void Write(InStream ins, PtDepotSaveRateList list)
        {
            ins.WriteInt(list.Count);
            foreach (PtDepotSaveRateInfo item in list)
            {
                PtDepotSaveRateInfo.Write(ins, item);
            }
        }

        /// <summary>
        /// Builds a fresh list and reads exactly the number of PtDepotSaveRateInfo records
        /// announced by the count.
        /// </summary>
        public static void Read(OutStream os, out PtDepotSaveRateList list)
        {
            list = new PtDepotSaveRateList();
            int count = os.ReadInt();
            for (int i = 0; i < count; i++)
            {
                PtDepotSaveRateInfo item;
                PtDepotSaveRateInfo.Read(os, out item);
                list.Add(item);
            }
        }
    }
    
    /// <summary>
    /// 武将列表
    /// </summary>
    public class PtGeneralListV2 : ArrayList
    {
        /// <summary>
        /// Frames PtGeneralInfoV2 records. Each item writes its full record, including the nested
        /// equipment list, so the items lie back to back after the count.
        /// </summary>
        public static void Write(InStream ins, PtGeneralListV2 list)
        {
            ins.WriteInt(list.Count);
            foreach (PtGeneralInfoV2 item in list)
            {
                PtGeneralInfoV2.Write(ins, item);
            }
        }

        /// <summary>
        /// Reading each general relies on the previous one having consumed exactly its own fields,
        /// so a layout mismatch in PtGeneralInfoV2 corrupts every later general in the list.
        /// </summary>
        public static void Read(OutStream os, out PtGeneralListV2 list)
        {
            list = new PtGeneralListV2();
            int count = os.ReadInt();
            for (int i = 0; i < count; i++)
            {
                PtGeneralInfoV2 item;
                PtGeneralInfoV2.Read(os, out item);
                list.Add(item);
            }
        }
    }
    
    /// <summary>
    /// ArrayList of PtArmyResourceTakeInfo entries, written with a leading count.
    /// </summary>
    public class PtArmyResourceTakeList : ArrayList
    {
        public static void Write(InStream ins, PtArmyResourceTakeList list)
        {
            ins.WriteInt(list.Count);
            foreach (PtArmyResourceTakeInfo item in list)
            {
                PtArmyResourceTakeInfo.Write(ins, item);
            }
        }

        /// <summary>
        /// Example: a count of 2 reads two pairs, each an enum ID followed by a TakeNum.
        /// </summary>
        public static void Read(OutStream os, out PtArmyResourceTakeList list)
        {
            list = new PtArmyResourceTakeList();
            int count = os.ReadInt();
            for (int i = 0; i < count; i++)
            {
                PtArmyResourceTakeInfo item;
                PtArmyResourceTakeInfo.Read(os, out item);
                list.Add(item);
            }
        }
    }
    
    /// <summary>
    /// ArrayList of guild general entries; each entry nests a PtGeneralInfo record, so items can
    /// differ in length on the stream.
    /// </summary>
    public class PtGuildGeneralList : ArrayList
    {
        public static void Write(InStream ins, PtGuildGeneralList list)
        {
            ins.WriteInt(list.Count);
            foreach (PtGuildGeneralInfo item in list)
            {
                PtGuildGeneralInfo.Write(ins, item);
            }
        }

        /// <summary>
        /// Reads the count, then each PtGuildGeneralInfo in full, nested general included, before
        /// the next entry begins.
        /// </summary>
        public static void Read(OutStream os, out PtGuildGeneralList list)
        {
            list = new PtGuildGeneralList();
            int count = os.ReadInt();
            for (int i = 0; i < count; i++)
            {
                PtGuildGeneralInfo item;
                PtGuildGeneralInfo.Read(os, out item);
                list.Add(item);
            }
        }
    }
    
    /// <summary>
    /// ArrayList whose items are PtPointPartInGuildInfo, framed by a leading count.
    /// </summary>
    public class PtPointPartInGuildList : ArrayList
    {
        public static void Write(InStream ins, PtPointPartInGuildList list)
        {
            ins.WriteInt(list.Count);
            foreach (PtPointPartInGuildInfo item in list)
            {
                PtPointPartInGuildInfo.Write(ins, item);
            }
        }

        /// <summary>
        /// Mirrors Write: count, then one PtPointPartInGuildInfo.Read per item, appended in stream
        /// order.
        /// </summary>
        public static void Read(OutStream os, out PtPointPartInGuildList list)
        {
            list = new PtPointPartInGuildList();
            int count = os.ReadInt();
            for (int i = 0; i < count; i++)
            {
                PtPointPartInGuildInfo item;
                PtPointPartInGuildInfo.Read(os, out item);
                list.Add(item);
            }
        }
    }
    
    /// <summary>
    /// Holds GuildOrder items, written and read through GuildOrder's own methods with the same
    /// count prefix.
    /// </summary>
    public class GuildOrderList : ArrayList
    {
        public static void Write(InStream ins, GuildOrderList list)
        {
            ins.WriteInt(list.Count);
            foreach (GuildOrder item in list)
            {
                GuildOrder.Write(ins, item);
            }
        }

        /// <summary>
        /// Reads a count and then that many GuildOrder values into a new list.
        /// </summary>
        public static void Read(OutStream os, out GuildOrderList list)
        {
            list = new GuildOrderList();
            int count = os.ReadInt();
            for (int i = 0; i < count; i++)
            {
                GuildOrder item;
                GuildOrder.Read(os, out item);
                list.Add(item);
            }
        }
    }
    
    /// <summary>
    /// Holds PtPVPGeneralInfo records, written and read with that struct's methods.
    /// </summary>
    public class PtPVPSelfGeneralList : ArrayList
    {
        public static void Write(InStream ins, PtPVPSelfGeneralList list)
        {
            ins.WriteInt(list.Count);
            foreach (PtPVPGeneralInfo item in list)
            {
                PtPVPGeneralInfo.Write(ins, item);
            }
        }

        /// <summary>
        /// Each PtPVPGeneralInfo.Read consumes two nested lists, so the next item starts only after
        /// both lists of the previous item have been read.
        /// </summary>
        public static void Read(OutStream os, out PtPVPSelfGeneralList list)
        {
            list = new PtPVPSelfGeneralList();
            int count = os.ReadInt();
            for (int i = 0; i < count; i++)
            {
                PtPVPGeneralInfo item;
                PtPVPGeneralInfo.Read(os, out item);
                list.Add(item);
            }
        }
    }
    
    /// <summary>
    /// 玩家的基本信息
    /// </summary>
    public struct PtEmperorInfo
    {
	    /// <summary>
	    /// 玩家ID
	    /// </summary>
        public int UserID;
	    /// <summary>
	    /// 是否NPC
	    /// </summary>
        public bool IsNPC;
	    /// <summary>
	    /// 玩家名字
	    /// </summary>
        public string EmperorName;
	    /// <summary>
	    /// 玩家性别
	    /// </summary>
        public byte Gender;
	    /// <summary>
	    /// 头像(决定使用哪一套主将动画)
	    /// </summary>
        public int Icon;
	    /// <summary>
	    /// 势力名
	    /// </summary>
        public string FlagName;
	    /// <summary>
	    /// 阵营
	    /// </summary>
        public byte Camp;
	    /// <summary>
	    /// 官品（根据建国功勋排序）
	    /// </summary>
        public string Reputation;
	    /// <summary>
	    /// 声望
	    /// </summary>
        public int Repute;
	    /// <summary>
	    /// 官爵
	    /// </summary>
        public string OfficialPos;
	    /// <summary>
	    /// 领地爵位
	    /// </summary>
        public string DukePos;
	    /// <summary>
	    /// 所属同盟
	    /// </summary>
        public string League;
	    /// <summary>
	    /// 同盟官职
	    /// </summary>
        public EnumLeagueOfficialPos LeagueOfficialPos;
	    /// <summary>
	    /// 同盟奉献积分
	    /// </summary>
        public int LeagueProffer;
	    /// <summary>
	    /// 当前风神殿积分
	    /// </summary>
        public string PointBouns;
	    /// <summary>
	    /// 状态（离线保护）
	    /// </summary>
        public EnumPlayerStatus PlayerStatus;
	    /// <summary>
	    /// 状态结束时间（离线保护）
	    /// </summary>
        public string PlayerStatusEndTime;
	    /// <summary>
	    /// 状态剩余时间（离线保护）
	    /// </summary>
        public int PlayerStatusTimeLeft;
	    /// <summary>
	    /// 和平状态（和平期）
	    /// </summary>
        public EnumPeaceStatus PeaceStatus;
        /// <summary>
        /// 收藏夹信息
        /// </summary>
        public PtFavoriteList FavoriteList;
        /// <summary>
        /// 风神榜上的风神点值
        /// </summary>
        public string FengShenPoint;
        /// <summary>
        /// 玩家在备战状态上所剩余的秒数，如果不在备战状态上，则为 –1
        /// </summary>
        public int SpareTimes;
        /// <summary>
        /// 1表示还没有经历过新手引导，2表示已经经历过，3表示已经经历过新手引导，且已经补偿赠送相关资源
        /// </summary>
        public byte NewInduct;
        /// <summary>
        /// 新手教学或者新手引导完成状态正在继续（1表示完成，非1表示没有完成），因为code长度有限制，需要用字符串表示
        /// </summary>
        public string InductStep;

        /// <summary>
        /// Writes 24 player fields in a fixed order. Three enums go through METHOD helpers, and the
        /// favorites list is nested in the middle of the record, so FengShenPoint, SpareTimes,
        /// NewInduct and InductStep follow its last item on the stream.
        /// </summary>
        public static void Write(InStream ins, PtEmperorInfo info)
        {
            ins.WriteInt(info.UserID);
            ins.WriteBool(info.IsNPC);
            ins.WriteString(info.EmperorName);
            ins.WriteByte(info.Gender);
            ins.WriteInt(info.Icon);
            ins.WriteString(info.FlagName);
            ins.WriteByte(info.Camp);
            ins.WriteString(info.Reputation);
            ins.WriteInt(info.Repute);
            ins.WriteString(info.OfficialPos);
            ins.WriteString(info.DukePos);
            ins.WriteString(info.League);
            METHOD.EnumLeagueOfficialPos_Write(ins, info.LeagueOfficialPos);
            ins.WriteInt(info.LeagueProffer);
            ins.WriteString(info.PointBouns);
            METHOD.EnumPlayerStatus_Write(ins, info.PlayerStatus);
            // Both the end-time string and the remaining-time int are sent; neither is computed
            // from the other here.
            ins.WriteString(info.PlayerStatusEndTime);
            ins.WriteInt(info.PlayerStatusTimeLeft);
            METHOD.EnumPeaceStatus_Write(ins, info.PeaceStatus);
            PtFavoriteList.Write(ins, info.FavoriteList);
            ins.WriteString(info.FengShenPoint);
            // SpareTimes is a signed int, so the -1 value described in its field comment passes
            // through unchanged.
            ins.WriteInt(info.SpareTimes);
            ins.WriteByte(info.NewInduct);
            ins.WriteString(info.InductStep);
        }

        /// <summary>
        /// Reads the player fields back in Write's order; the METHOD enum readers and
        /// PtFavoriteList.Read fill their fields through out arguments.
        /// </summary>
        public static void Read(OutStream os, out PtEmperorInfo info)
        {
            info = new PtEmperorInfo();
            info.UserID = os.ReadInt();
            info.IsNPC = os.ReadBool();
            info.EmperorName = os.ReadString();
            info.Gender = os.ReadByte();
            info.Icon = os.ReadInt();
            info.FlagName = os.ReadString();
            info.Camp = os.ReadByte();
            info.Reputation = os.ReadString();
            info.Repute = os.ReadInt();
            info.OfficialPos = os.ReadString();
            info.DukePos = os.ReadString();
            info.League = os.ReadString();
            METHOD.EnumLeagueOfficialPos_Read(os, out info.LeagueOfficialPos);
            info.LeagueProffer = os.ReadInt();
            info.PointBouns = os.ReadString();
            METHOD.EnumPlayerStatus_Read(os, out info.PlayerStatus);
            info.PlayerStatusEndTime = os.ReadString();
            info.PlayerStatusTimeLeft = os.ReadInt();
            METHOD.EnumPeaceStatus_Read(os, out info.PeaceStatus);
            // The favorites list must be read in full before FengShenPoint, because that string
            // comes after the list's last item on the stream.
            PtFavoriteList.Read(os, out info.FavoriteList);
            info.FengShenPoint = os.ReadString();
            info.SpareTimes = os.ReadInt();
            info.NewInduct = os.ReadByte();
            info.InductStep = os.ReadString();
        }
    }
}
