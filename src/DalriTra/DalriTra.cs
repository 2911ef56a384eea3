/*
 * Encodes game data to a binary stream and decodes it back. Each list class extends ArrayList, and
 * each struct has a static Write that pushes its fields into an InStream and a static Read that
 * pulls them from an OutStream in exactly the same order. A list is encoded as an int count
 * followed by each element, written through the element type's own Write. Read rebuilds a list by
 * reading the count and calling the element's Read that many times. Composite structs call nested
 * list and struct Write/Read pairs inline, so one top-level call such as PtCityList.Write walks
 * the whole nested tree. Nothing marks field boundaries, so reader and writer stay compatible only
 * while both keep field order and types in step.
 */
using System;
using System.Collections;
using VirtualWorld;

namespace DalriTra
{
/// <summary>
/// PtUpgradeDissatisfyReasonList。
/// </summary>
public class PtUpgradeDissatisfyReasonList : ArrayList
{
	/// <summary>
	/// Emits the element count as an int, then each element in list order; a list holding 2 items
	/// becomes int 2 followed by two encoded items. The list must be non-null, because reading
	/// Count on a null reference throws, and every element must be a PtUpgradeDissatisfyReasonItem
	/// or the foreach cast throws InvalidCastException.
	/// </summary>
	public static void Write(InStream ins, PtUpgradeDissatisfyReasonList v)
	{
		ins.WriteInt(v.Count);
		foreach ( PtUpgradeDissatisfyReasonItem item in v )
			PtUpgradeDissatisfyReasonItem.Write(ins, item);
	}
	/// <summary>
	/// Always returns a new list. It reads the int count and then that many items, keeping the
	/// order they were written in; a count of 0 or any negative value never enters the loop and
	/// yields an empty list.
	/// </summary>
	public static void Read(OutStream os, out PtUpgradeDissatisfyReasonList v)
	{
		v = new PtUpgradeDissatisfyReasonList();
		int count = os.ReadInt();
		for ( int i=0; i<count; ++i )
		{
			PtUpgradeDissatisfyReasonItem v_Item;
			PtUpgradeDissatisfyReasonItem.Read(os, out v_Item);
			v.Add(v_Item);
		}
	}
}

/// <summary>
/// PtBattleGuildInfoList。
/// </summary>
public class PtBattleGuildInfoList : ArrayList
{
	/// <summary>
	/// Uses the same count-prefixed layout as the other lists, casting each element to
	/// PtBattleGuildInfo during enumeration.
	/// </summary>
	public static void Write(InStream ins, PtBattleGuildInfoList v)
	{
		ins.WriteInt(v.Count);
		foreach ( PtBattleGuildInfo item in v )
			PtBattleGuildInfo.Write(ins, item);
	}
	/// <summary>
	/// Reads the count first, then exactly that many PtBattleGuildInfo items; a zero or negative
	/// count gives an empty list rather than null.
	/// </summary>
	public static void Read(OutStream os, out PtBattleGuildInfoList v)
	{
		v = new PtBattleGuildInfoList();
		int count = os.ReadInt();
		for ( int i=0; i<count; ++i )
		{
			PtBattleGuildInfo v_Item;
			PtBattleGuildInfo.Read(os, out v_Item);
			v.Add(v_Item);
		}
	}
}

/// <summary>
/// PtUpgradeQueryResultItem。
/// </summary>
public struct PtUpgradeQueryResultItem
{
	// 部队编号
	public int NamedID;
	// 目标等级
	public int TargetLevel;
	// 加倍次数
	public byte DoubleNum;
	// 调查结果
	public byte Result;
	// 花费时间
	public PtTimeSpend TimeSpend;
	// 不满意原因
	public PtUpgradeDissatisfyReasonList DissatisfyReasonList;

	/// <summary>
	/// This field order is the wire layout: two ints, two bytes, a PtTimeSpend, then the
	/// count-prefixed reason list, and Read consumes them in the same sequence.
	/// DissatisfyReasonList must be assigned before writing, because a default instance of this
	/// struct leaves it null and its list Write reads Count.
	/// </summary>
	public static void Write(InStream ins, PtUpgradeQueryResultItem v)
	{
		ins.WriteInt(v.NamedID);
		ins.WriteInt(v.TargetLevel);
		ins.WriteByte(v.DoubleNum);
		ins.WriteByte(v.Result);
		PtTimeSpend.Write(ins, v.TimeSpend);
		PtUpgradeDissatisfyReasonList.Write(ins, v.DissatisfyReasonList);
	}
	public static void Read(OutStream os, out PtUpgradeQueryResultItem v)
	{
		// Starting from the default value gives every field a defined value before the reads below
		// fill it in.
		v = new PtUpgradeQueryResultItem();
		v.NamedID = os.ReadInt();
		v.TargetLevel = os.ReadInt();
		v.DoubleNum = os.ReadByte();
		v.Result = os.ReadByte();
		// Nested values are read straight into the fields of v through out arguments, so no
		// temporaries are needed.
		PtTimeSpend.Read(os, out v.TimeSpend);
		PtUpgradeDissatisfyReasonList.Read(os, out v.DissatisfyReasonList);
	}
}

/// <summary>
/// 登陆滩头Info
/// </summary>
public struct BeachheadInfo
{
	/// <summary>
	/// 皇帝ID
	/// </summary>
	public int EmperorId;
	/// <summary>
	/// 登陆滩头ID
	/// </summary>
	public int PointId;
	/// <summary>
	/// 登陆滩头名称
	/// </summary>
	public string PointName;
	/// <summary>
	/// 登陆滩头X坐标
	/// </summary>
	public int PointPosX;
	/// <summary>
	/// 登陆滩头Y坐标
	/// </summary>
	public int PointPosY;
	/// <summary>
	/// 是否在战斗
	/// </summary>
	public bool IsFighting;
	/// <summary>
	/// 是否在等待
	/// </summary>
	public bool IsWait;
	/// <summary>
	/// 能否参与战斗
	/// </summary>
	public bool IsReady;
	/// <summary>
	/// 是否已结束
	/// </summary>
	public bool IsOut;
	/// <summary>
	/// 距离开战剩余时间
	/// </summary>
	public int LeftTime;
	/// <summary>
	/// 滩头战ID
	/// </summary>
	public int BeachheadID;
	/// <summary>
	/// 工会等级
	/// </summary>
	public int GuildLevel;
	/// <summary>
	/// 我方工会名称
	/// </summary>
	public string MyGuildName;
	/// <summary>
	/// 敌方工会名称
	/// </summary>
	public string EnemyGuildName;
	/// <summary>
	/// Encoded after EnemyGuildName and before MyGuildInfos; its position must match in both Write
	/// and Read.
	/// </summary>
	public PtBattleGoodList Goods;
	/// <summary>
	/// 我方膜拜列表
	/// </summary>
	public PtBattleGuildInfoList MyGuildInfos;
	/// <summary>
	/// 敌方膜拜列表
	/// </summary>
	public EnemyGuildInfoList EnemyGuildInfos;
	/// <summary>
	/// 本轮战斗双方偷袭者ID1
	/// </summary>
	public int CurrFightGuild0;
	/// <summary>
	/// 本轮战斗双方偷袭者ID2
	/// </summary>
	public int CurrFightGuild1;
	/// <summary>
	/// 本滩头战总轮数
	/// </summary>
	public int TotalTimes;
	/// <summary>
	/// 目前已进行轮数
	/// </summary>
	public int CurrTimes;

	/// <summary>
	/// Sent as a plain int after CurrTimes and before EnemyGuildWinTimes.
	/// </summary>
	public int MyGuildWinTimes;

	public int EnemyGuildWinTimes;
	/// <summary>
	/// 战斗类型
	/// </summary>
	public int FightType;

	/// <summary>
	/// Writes every field in declaration order. The three lists sit in the middle, so the trailing
	/// ints land at the right offset only if each list's count matches the number of items it
	/// writes.
	/// </summary>
	public static void Write(InStream ins, BeachheadInfo v)
	{
		ins.WriteInt(v.EmperorId);
		ins.WriteInt(v.PointId);
		ins.WriteString(v.PointName);
		ins.WriteInt(v.PointPosX);
		ins.WriteInt(v.PointPosY);
		ins.WriteBool(v.IsFighting);
		ins.WriteBool(v.IsWait);
		ins.WriteBool(v.IsReady);
		ins.WriteBool(v.IsOut);
		ins.WriteInt(v.LeftTime);
		ins.WriteInt(v.BeachheadID);
		ins.WriteInt(v.GuildLevel);
		ins.WriteString(v.MyGuildName);
		ins.WriteString(v.EnemyGuildName);
		PtBattleGoodList.Write(ins, v.Goods);
		PtBattleGuildInfoList.Write(ins, v.MyGuildInfos);
		EnemyGuildInfoList.Write(ins, v.EnemyGuildInfos);
		ins.WriteInt(v.CurrFightGuild0);
		ins.WriteInt(v.CurrFightGuild1);
		ins.WriteInt(v.TotalTimes);
		ins.WriteInt(v.CurrTimes);
		ins.WriteInt(v.MyGuildWinTimes);
		ins.WriteInt(v.EnemyGuildWinTimes);
		ins.WriteInt(v.FightType);
	}
	/// <summary>
	/// Mirrors Write step for step. Because each list is count-prefixed, its length is known only
	/// after its count is read, so every field after Goods has a variable offset and none can be
	/// skipped or read out of turn.
	/// </summary>
	public static void Read(OutStream os, out BeachheadInfo v)
	{
		v = new BeachheadInfo();
		v.EmperorId = os.ReadInt();
		v.PointId = os.ReadInt();
		v.PointName = os.ReadString();
		v.PointPosX = os.ReadInt();
		v.PointPosY = os.ReadInt();
		v.IsFighting = os.ReadBool();
		v.IsWait = os.ReadBool();
		v.IsReady = os.ReadBool();
		v.IsOut = os.ReadBool();
		v.LeftTime = os.ReadInt();
		v.BeachheadID = os.ReadInt();
		v.GuildLevel = os.ReadInt();
		v.MyGuildName = os.ReadString();
		v.EnemyGuildName = os.ReadString();
		PtBattleGoodList.Read(os, out v.Goods);
		PtBattleGuildInfoList.Read(os, out v.MyGuildInfos);
		EnemyGuildInfoList.Read(os, out v.EnemyGuildInfos);
		v.CurrFightGuild0 = os.ReadInt();
		v.CurrFightGuild1 = os.ReadInt();
		v.TotalTimes = os.ReadInt();
		v.CurrTimes = os.ReadInt();
		v.MyGuildWinTimes = os.ReadInt();
		v.EnemyGuildWinTimes = os.ReadInt();
		v.FightType = os.ReadInt();
	}
}

/// <summary>
/// PtUpgradeQueryResultList。
/// </summary>
public class PtUpgradeQueryResultList : ArrayList
{
	/// <summary>
	/// Each boxed element is unboxed to PtUpgradeQueryResultItem by the foreach cast; an element of
	/// any other type throws InvalidCastException.
	/// </summary>
	public static void Write(InStream ins, PtUpgradeQueryResultList v)
	{
		ins.WriteInt(v.Count);
		foreach ( PtUpgradeQueryResultItem item in v )
			PtUpgradeQueryResultItem.Write(ins, item);
	}
	/// <summary>
	/// Items are structs stored boxed in the ArrayList, so an item taken out later is a copy; a
	/// change to it takes effect only after it is assigned back at its index.
	/// </summary>
	public static void Read(OutStream os, out PtUpgradeQueryResultList v)
	{
		v = new PtUpgradeQueryResultList();
		int count = os.ReadInt();
		for ( int i=0; i<count; ++i )
		{
			PtUpgradeQueryResultItem v_Item;
			PtUpgradeQueryResultItem.Read(os, out v_Item);
			v.Add(v_Item);
		}
	}
}

/// <summary>
/// PtCityInfo。
/// </summary>
public struct PtCityInfo
{
	// 用户ID
	public int UserID;
	// 城市ID
	public int CityID;
	// 城市名
	public string CityName;
	// 城市坐标X
	public int PosX;
	// 城市坐标Y
	public int PosY;
	// 城市类型
	public byte CityType;
	// 是否主城
	public bool IsMainCity;
	// 是否购得
	public bool IsBuyCity;
	// 地理环境
	public string Geography;
	// 所属皇帝ID
	public int LairdUserID;
	// 所属皇帝姓名
	public string LairdEmperorName;
	// 所属皇城ID
	public int LairdCityID;
	// 归属皇城中心X
	public int LairdCityPosX;
	// 归属皇城中心Y
	public int LairdCityPosY;
	// 隶属将领
	public string FeudName;
	// 官府等级
	public byte OfficialLevel;
	// 官府建造状态
	public EnumBuildStatus OfficialBuildStatus;
	// 官府开始建造时间
	public string OfficialBuildStartTime;
	// 官府花费时间
	public PtTimeSpend OfficialBuildSpend;
	// 官府剩余时间(秒)
	public int OfficialBuildSpendLeft;
	// 城墙等级
	public byte RampartLevel;
	// 城墙建造状态
	public EnumBuildStatus RampartBuildStatus;
	// 城墙开始建造时间
	public string RampartBuildStartTime;
	// 城墙花费时间
	public PtTimeSpend RampartBuildSpend;
	// 城墙剩余时间(秒)
	public int RampartBuildSpendLeft;
	// 士气
	public byte Morale;
	// 士气变化趋势
	public EnumChangeTrend MoraleChangeTrend;
	// 民怨
	public byte Complain;
	// 税收比例
	public byte TaxRate;
	// 军金
	public int Gold;
	// 军金上限
	public int GoldUpperLimit;
	// 军金产量
	public int GoldOutput;
	// 军金消耗
	public int GoldConsume;
	// 城市资源
	public PtCityResourceInfo CityResource;
	// 城市资源建设
	public PtCityResourceBuildList CityResourceBuildList;
	// 城市内政建设
	public PtCityManageBuildList CityManageBuildList;
	// 田地及镇面积
	public PtCityFieldList CityFieldList;
	// 民户
	public PtCityEnslaveList CityEnslaveList;
	// 城市科技
	public PtCityTechnologyList CityTechnologyList;
	// 城市军备
	public PtCitySoldierList CitySoldierList;
	// 城市军备训练状
	public PtCitySoldierTrainList CitySoldierTrainList;
	// 城市防御设施
	public PtCityDefenceList CityDefenceList;
	// 城防军备
	public PtCityDefenceBuildList CityDefenceBuildList;
	// 武将列表
	public PtGeneralList CityGeneralList;
	// 存储比例
	public PtDepotSaveRateList DepotSaveRateList;
	// 防守战术
	public PtCityDefenceTacticsList CityDefenceTacticsList;
	// 出让转让状态
	public byte State;
	// 状态开始时间
	public string StateChangeTime;
	// 征银数
	public int LairdTax;
	// 奴隶金数
	public int SlaveGold;
	// 耐久度
	public int Endurance;

	/// <summary>
	/// Writes the city in declaration order, mixing scalars, enum values passed through METHOD
	/// helpers, nested PtTimeSpend and PtCityResourceInfo structs, and twelve count-prefixed
	/// sub-lists. Any field added here needs a read at the same position in Read.
	/// </summary>
	public static void Write(InStream ins, PtCityInfo v)
	{
		ins.WriteInt(v.UserID);
		ins.WriteInt(v.CityID);
		ins.WriteString(v.CityName);
		ins.WriteInt(v.PosX);
		ins.WriteInt(v.PosY);
		ins.WriteByte(v.CityType);
		ins.WriteBool(v.IsMainCity);
		ins.WriteBool(v.IsBuyCity);
		ins.WriteString(v.Geography);
		ins.WriteInt(v.LairdUserID);
		ins.WriteString(v.LairdEmperorName);
		ins.WriteInt(v.LairdCityID);
		ins.WriteInt(v.LairdCityPosX);
		ins.WriteInt(v.LairdCityPosY);
		ins.WriteString(v.FeudName);
		ins.WriteByte(v.OfficialLevel);
		// Enums go through the METHOD helper pair rather than a direct int or byte write; Read
		// calls the matching _Read helper at the same spot.
		METHOD.EnumBuildStatus_Write(ins, v.OfficialBuildStatus);
		ins.WriteString(v.OfficialBuildStartTime);
		PtTimeSpend.Write(ins, v.OfficialBuildSpend);
		ins.WriteInt(v.OfficialBuildSpendLeft);
		ins.WriteByte(v.RampartLevel);
		METHOD.EnumBuildStatus_Write(ins, v.RampartBuildStatus);
		ins.WriteString(v.RampartBuildStartTime);
		PtTimeSpend.Write(ins, v.RampartBuildSpend);
		ins.WriteInt(v.RampartBuildSpendLeft);
		ins.WriteByte(v.Morale);
		METHOD.EnumChangeTrend_Write(ins, v.MoraleChangeTrend);
		ins.WriteByte(v.Complain);
		ins.WriteByte(v.TaxRate);
		ins.WriteInt(v.Gold);
		ins.WriteInt(v.GoldUpperLimit);
		ins.WriteInt(v.GoldOutput);
		ins.WriteInt(v.GoldConsume);
		// All city sub-collections follow in a fixed sequence, and each one's length decides where
		// the next begins in the stream.
		PtCityResourceInfo.Write(ins, v.CityResource);
		PtCityResourceBuildList.Write(ins, v.CityResourceBuildList);
		PtCityManageBuildList.Write(ins, v.CityManageBuildList);
		PtCityFieldList.Write(ins, v.CityFieldList);
		PtCityEnslaveList.Write(ins, v.CityEnslaveList);
		PtCityTechnologyList.Write(ins, v.CityTechnologyList);
		PtCitySoldierList.Write(ins, v.CitySoldierList);
		PtCitySoldierTrainList.Write(ins, v.CitySoldierTrainList);
		PtCityDefenceList.Write(ins, v.CityDefenceList);
		PtCityDefenceBuildList.Write(ins, v.CityDefenceBuildList);
		PtGeneralList.Write(ins, v.CityGeneralList);
		PtDepotSaveRateList.Write(ins, v.DepotSaveRateList);
		PtCityDefenceTacticsList.Write(ins, v.CityDefenceTacticsList);
		// The trailing scalars come after all the lists, so any miscount in a list above shifts
		// them.
		ins.WriteByte(v.State);
		ins.WriteString(v.StateChangeTime);
		ins.WriteInt(v.LairdTax);
		ins.WriteInt(v.SlaveGold);
		ins.WriteInt(v.Endurance);
	}
	/// <summary>
	/// Reads field for field in the same order Write used, including the enum helpers and nested
	/// types.
	/// </summary>
	public static void Read(OutStream os, out PtCityInfo v)
	{
		v = new PtCityInfo();
		v.UserID = os.ReadInt();
		v.CityID = os.ReadInt();
		v.CityName = os.ReadString();
	
		v.PosX = os.ReadInt();
		v.PosY = os.ReadInt();
		v.CityType = os.ReadByte();
		v.IsMainCity = os.ReadBool();
		v.IsBuyCity = os.ReadBool();
		v.Geography = os.ReadString();
		v.LairdUserID = os.ReadInt();
		v.LairdEmperorName = os.ReadString();
		v.LairdCityID = os.ReadInt();
		v.LairdCityPosX = os.ReadInt();
		v.LairdCityPosY = os.ReadInt();
		v.FeudName = os.ReadString();
		v.OfficialLevel = os.ReadByte();
		// The enum helper assigns the field directly through an out argument, matching the helper
		// call in Write.
		METHOD.EnumBuildStatus_Read(os, out v.OfficialBuildStatus);
		v.OfficialBuildStartTime = os.ReadString();
		PtTimeSpend.Read(os, out v.OfficialBuildSpend);
		v.OfficialBuildSpendLeft = os.ReadInt();
		v.RampartLevel = os.ReadByte();
		METHOD.EnumBuildStatus_Read(os, out v.RampartBuildStatus);
		v.RampartBuildStartTime = os.ReadString();
		PtTimeSpend.Read(os, out v.RampartBuildSpend);
		v.RampartBuildSpendLeft = os.ReadInt();
		v.Morale = os.ReadByte();
		METHOD.EnumChangeTrend_Read(os, out v.MoraleChangeTrend);
		v.Complain = os.ReadByte();
		v.TaxRate = os.ReadByte();
		v.Gold = os.ReadInt();
		v.GoldUpperLimit = os.ReadInt();
		v.GoldOutput = os.ReadInt();
		v.GoldConsume = os.ReadInt();
		// From here the reads follow the same order as Write, because each nested list advances
		// the stream by its own count-prefixed length.
		PtCityResourceInfo.Read(os, out v.CityResource);
		PtCityResourceBuildList.Read(os, out v.CityResourceBuildList);
		PtCityManageBuildList.Read(os, out v.CityManageBuildList);
		PtCityFieldList.Read(os, out v.CityFieldList);
		PtCityEnslaveList.Read(os, out v.CityEnslaveList);
		PtCityTechnologyList.Read(os, out v.CityTechnologyList);
		PtCitySoldierList.Read(os, out v.CitySoldierList);
		PtCitySoldierTrainList.Read(os, out v.CitySoldierTrainList);
		PtCityDefenceList.Read(os, out v.CityDefenceList);
		PtCityDefenceBuildList.Read(os, out v.CityDefenceBuildList);
		PtGeneralList.Read(os, out v.CityGeneralList);
		PtDepotSaveRateList.Read(os, out v.DepotSaveRateList);
		PtCityDefenceTacticsList.Read(os, out v.CityDefenceTacticsList);
		// These final values are reached only after every nested list above has been fully
		// consumed.
		v.State = os.ReadByte();
		v.StateChangeTime = os.ReadString();
		v.LairdTax = os.ReadInt();
		v.SlaveGold = os.ReadInt();
		v.Endurance = os.ReadInt();
	}
}

/// <summary>
/// PtCityList。
/// </summary>
public class PtCityList : ArrayList
{
	/// <summary>
	/// Writes the city count and then each full PtCityInfo, so one call serializes every city with
	/// all of its nested lists.
	/// </summary>
	public static void Write(InStream ins, PtCityList v)
	{
		ins.WriteInt(v.Count);
		foreach ( PtCityInfo item in v )
			PtCityInfo.Write(ins, item);
	}
	/// <summary>
	/// Reads the count and then that many cities; a zero or negative count yields an empty list,
	/// and each city is stored boxed, so a city retrieved later is a copy.
	/// </summary>
	public static void Read(OutStream os, out PtCityList v)
	{
		v = new PtCityList();
		int count = os.ReadInt();
		for ( int i=0; i<count; ++i )
		{
			PtCityInfo v_Item;
			PtCityInfo.Read(os, out v_Item);
			v.Add(v_Item);
		}
	}
}

}
