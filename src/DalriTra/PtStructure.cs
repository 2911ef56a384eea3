/*
 * Converts a set of record types to and from a sequential stream, field by field, with no tags or
 * lengths marking the records themselves. Each struct has public fields plus two static methods:
 * Write sends them to an InStream, and Read builds a fresh value from an OutStream in exactly the
 * same order. Nested records call their own Write and Read, enums go through METHOD helpers, and
 * the ArrayList-derived lists put an int count before their elements. Nothing marks where one
 * field ends, so moving a field or changing its wire type has to be done in Write and Read
 * together, and on both ends of the stream.
 */
using System;
using System.Collections;
using VirtualWorld;

namespace DalriTra
{
		/// <summary>
		/// Holds one snapshot of a city's four resource groups plus population, efficiency and
		/// depot figures. It travels as a flat run of values and is also embedded whole inside
		/// PtCityRefreshInfo.
		/// </summary>
		public struct PtCityResourceInfo
		{
			/// <summary>
			/// The Food, Wood, Stone and Iron groups share one layout: five ints, an OpenRate byte,
			/// then eight ints. That makes each group 13 ints and 1 byte on the wire.
			/// </summary>
			public int FoodNum;
			public int FoodUpperLimit;
			public int FoodProduceAbility;
			public int FoodMaxPopulation;
			public int FoodNeedPopulation;
			/// <summary>
			/// Stored and sent as a byte, so only 0 to 255 can be carried. An int needs an explicit
			/// cast before it can be assigned here. Changing this type also means switching
			/// WriteByte and ReadByte below.
			/// </summary>
			public byte FoodOpenRate;
			public int FoodBaseOutput;
			public int FoodNatureAdd;
			public int FoodTechAdd;
			public int FoodArmyAdd;
			public int FoodGeneralAdd;
			public int FoodFieldAdd;
			public int FoodCimeliaAdd;
			public int FoodTotalOutput;
			public int WoodNum;
			public int WoodUpperLimit;
			public int WoodProduceAbility;
			public int WoodMaxPopulation;
			public int WoodNeedPopulation;
			public byte WoodOpenRate;
			public int WoodBaseOutput;
			public int WoodNatureAdd;
			public int WoodTechAdd;
			public int WoodArmyAdd;
			public int WoodGeneralAdd;
			public int WoodFieldAdd;
			public int WoodCimeliaAdd;
			public int WoodTotalOutput;
			public int StoneNum;
			public int StoneUpperLimit;
			public int StoneProduceAbility;
			public int StoneMaxPopulation;
			public int StoneNeedPopulation;
			public byte StoneOpenRate;
			public int StoneBaseOutput;
			public int StoneNatureAdd;
			public int StoneTechAdd;
			public int StoneArmyAdd;
			public int StoneGeneralAdd;
			public int StoneFieldAdd;
			public int StoneCimeliaAdd;
			public int StoneTotalOutput;
			public int IronNum;
			public int IronUpperLimit;
			public int IronProduceAbility;
			public int IronMaxPopulation;
			public int IronNeedPopulation;
			public byte IronOpenRate;
			public int IronBaseOutput;
			public int IronNatureAdd;
			public int IronTechAdd;
			public int IronArmyAdd;
			public int IronGeneralAdd;
			public int IronFieldAdd;
			public int IronCimeliaAdd;
			public int IronTotalOutput;
			/// <summary>
			/// The seven population counters from here on are written as ints after the four
			/// resource groups and before the trend enum.
			/// </summary>
			public int Population;
			public int PopulationUpperLimit;
			public int MaxPopulation;
			public int NeedPopulation;
			public int BuildPopulation;
			public int AvailablePopulation;
			public int IdlePopulation;
			/// <summary>
			/// Encoded through METHOD.EnumChangeTrend_Write rather than a direct stream call, so
			/// its size on the wire is whatever that helper writes.
			/// </summary>
			public EnumChangeTrend PopulationChangeTrend;
			/// <summary>
			/// The only floating-point field in these records; it goes through WriteDouble and
			/// ReadDouble.
			/// </summary>
			public double ProduceEfficiency;
			public int DepotTotalSpace;
			/// <summary>
			/// Emits all fields in declaration order: the four resource groups (52 ints and 4
			/// bytes), then seven population ints, the trend enum, the efficiency double and the
			/// depot int. That is 60 ints in total. The struct is passed by value, so Write works
			/// on a copy and cannot change the caller's value.
			/// </summary>
			public static void Write (InStream ins, PtCityResourceInfo v)
			{
					ins.WriteInt (v.FoodNum);
					ins.WriteInt (v.FoodUpperLimit);
					ins.WriteInt (v.FoodProduceAbility);
					ins.WriteInt (v.FoodMaxPopulation);
					ins.WriteInt (v.FoodNeedPopulation);
					ins.WriteByte (v.FoodOpenRate);
					ins.WriteInt (v.FoodBaseOutput);
					ins.WriteInt (v.FoodNatureAdd);
					ins.WriteInt (v.FoodTechAdd);
					ins.WriteInt (v.FoodArmyAdd);
					ins.WriteInt (v.FoodGeneralAdd);
					ins.WriteInt (v.FoodFieldAdd);
					ins.WriteInt (v.FoodCimeliaAdd);
					ins.WriteInt (v.FoodTotalOutput);
					ins.WriteInt (v.WoodNum);
					ins.WriteInt (v.WoodUpperLimit);
					ins.WriteInt (v.WoodProduceAbility);
					ins.WriteInt (v.WoodMaxPopulation);
					ins.WriteInt (v.WoodNeedPopulation);
					ins.WriteByte (v.WoodOpenRate);
					ins.WriteInt (v.WoodBaseOutput);
					ins.WriteInt (v.WoodNatureAdd);
					ins.WriteInt (v.WoodTechAdd);
					ins.WriteInt (v.WoodArmyAdd);
					ins.WriteInt (v.WoodGeneralAdd);
					ins.WriteInt (v.WoodFieldAdd);
					ins.WriteInt (v.WoodCimeliaAdd);
					ins.WriteInt (v.WoodTotalOutput);
					ins.WriteInt (v.StoneNum);
					ins.WriteInt (v.StoneUpperLimit);
					ins.WriteInt (v.StoneProduceAbility);
					ins.WriteInt (v.StoneMaxPopulation);
					ins.WriteInt (v.StoneNeedPopulation);
					ins.WriteByte (v.StoneOpenRate);
					ins.WriteInt (v.StoneBaseOutput);
					ins.WriteInt (v.StoneNatureAdd);
					ins.WriteInt (v.StoneTechAdd);
					ins.WriteInt (v.StoneArmyAdd);
					ins.WriteInt (v.StoneGeneralAdd);
					ins.WriteInt (v.StoneFieldAdd);
					ins.WriteInt (v.StoneCimeliaAdd);
					ins.WriteInt (v.StoneTotalOutput);
					ins.WriteInt (v.IronNum);
					ins.WriteInt (v.IronUpperLimit);
					ins.WriteInt (v.IronProduceAbility);
					ins.WriteInt (v.IronMaxPopulation);
					ins.WriteInt (v.IronNeedPopulation);
					ins.WriteByte (v.IronOpenRate);
					ins.WriteInt (v.IronBaseOutput);
					ins.WriteInt (v.IronNatureAdd);
					ins.WriteInt (v.IronTechAdd);
					ins.WriteInt (v.IronArmyAdd);
					ins.WriteInt (v.IronGeneralAdd);
					ins.WriteInt (v.IronFieldAdd);
					ins.WriteInt (v.IronCimeliaAdd);
					ins.WriteInt (v.IronTotalOutput);
					ins.WriteInt (v.Population);
					ins.WriteInt (v.PopulationUpperLimit);
					ins.WriteInt (v.MaxPopulation);
					ins.WriteInt (v.NeedPopulation);
					ins.WriteInt (v.BuildPopulation);
					ins.WriteInt (v.AvailablePopulation);
					ins.WriteInt (v.IdlePopulation);
					// The trend enum sits between IdlePopulation and ProduceEfficiency. Read calls
					// EnumChangeTrend_Read at the same point.
					METHOD.EnumChangeTrend_Write (ins, v.PopulationChangeTrend);
					ins.WriteDouble (v.ProduceEfficiency);
					ins.WriteInt (v.DepotTotalSpace);
			}
			/// <summary>
			/// Mirrors Write step for step; reading any field out of turn shifts every later value
			/// read. Starting from new PtCityResourceInfo() gives v default values in all fields
			/// before the reads overwrite them one by one.
			/// </summary>
			public static void Read (OutStream os, out PtCityResourceInfo v)
			{
					v = new PtCityResourceInfo ();
					v.FoodNum = os.ReadInt ();
					v.FoodUpperLimit = os.ReadInt ();
					v.FoodProduceAbility = os.ReadInt ();
					v.FoodMaxPopulation = os.ReadInt ();
					v.FoodNeedPopulation = os.ReadInt ();
					v.FoodOpenRate = os.ReadByte ();
					v.FoodBaseOutput = os.ReadInt ();
					v.FoodNatureAdd = os.ReadInt ();
					v.FoodTechAdd = os.ReadInt ();
					v.FoodArmyAdd = os.ReadInt ();
					v.FoodGeneralAdd = os.ReadInt ();
					v.FoodFieldAdd = os.ReadInt ();
					v.FoodCimeliaAdd = os.ReadInt ();
					v.FoodTotalOutput = os.ReadInt ();
					v.WoodNum = os.ReadInt ();
					v.WoodUpperLimit = os.ReadInt ();
					v.WoodProduceAbility = os.ReadInt ();
					v.WoodMaxPopulation = os.ReadInt ();
					v.WoodNeedPopulation = os.ReadInt ();
					v.WoodOpenRate = os.ReadByte ();
					v.WoodBaseOutput = os.ReadInt ();
					v.WoodNatureAdd = os.ReadInt ();
					v.WoodTechAdd = os.ReadInt ();
					v.WoodArmyAdd = os.ReadInt ();
					v.WoodGeneralAdd = os.ReadInt ();
					v.WoodFieldAdd = os.ReadInt ();
					v.WoodCimeliaAdd = os.ReadInt ();
					v.WoodTotalOutput = os.ReadInt ();
					v.StoneNum = os.ReadInt ();
					v.StoneUpperLimit = os.ReadInt ();
					v.StoneProduceAbility = os.ReadInt ();
					v.StoneMaxPopulation = os.ReadInt ();
					v.StoneNeedPopulation = os.ReadInt ();
					v.StoneOpenRate = os.ReadByte ();
					v.StoneBaseOutput = os.ReadInt ();
					v.StoneNatureAdd = os.ReadInt ();
					v.StoneTechAdd = os.ReadInt ();
					v.StoneArmyAdd = os.ReadInt ();
					v.StoneGeneralAdd = os.ReadInt ();
					v.StoneFieldAdd = os.ReadInt ();
					v.StoneCimeliaAdd = os.ReadInt ();
					v.StoneTotalOutput = os.ReadInt ();
					v.IronNum = os.ReadInt ();
					v.IronUpperLimit = os.ReadInt ();
					v.IronProduceAbility = os.ReadInt ();
					v.IronMaxPopulation = os.ReadInt ();
					v.IronNeedPopulation = os.ReadInt ();
					v.IronOpenRate = os.ReadByte ();
					v.IronBaseOutput = os.ReadInt ();
					v.IronNatureAdd = os.ReadInt ();
					v.IronTechAdd = os.ReadInt ();
					v.IronArmyAdd = os.ReadInt ();
					v.IronGeneralAdd = os.ReadInt ();
					v.IronFieldAdd = os.ReadInt ();
					v.IronCimeliaAdd = os.ReadInt ();
					v.IronTotalOutput = os.ReadInt ();
					v.Population = os.ReadInt ();
					v.PopulationUpperLimit = os.ReadInt ();
					v.MaxPopulation = os.ReadInt ();
					v.NeedPopulation = os.ReadInt ();
					v.BuildPopulation = os.ReadInt ();
					v.AvailablePopulation = os.ReadInt ();
					v.IdlePopulation = os.ReadInt ();
					METHOD.EnumChangeTrend_Read (os, out v.PopulationChangeTrend);
					v.ProduceEfficiency = os.ReadDouble ();
					v.DepotTotalSpace = os.ReadInt ();
			}
		}
		/// <summary>
		/// One technology entry: a named enum id, current and available level bytes, a research
		/// status enum, a start-time string, a PtTimeSpend, a remaining-spend int and a research
		/// city id.
		/// </summary>
		public struct PtCityTechnologyInfo
		{
			public EnumNamed TechnologyNamedID;
			public byte Level;
			public byte AvailableLevel;
			public EnumResearchStatus ResearchStatus;
			/// <summary>
			/// Sent as a string, not a date type. Read returns whatever text the writer sent,
			/// without parsing it.
			/// </summary>
			public string ResearchStartTime;
			/// <summary>
			/// Nested record serialized by PtTimeSpend's own Write and Read. It sits between
			/// ResearchStartTime and ResearchSpendLeft in the stream.
			/// </summary>
			public PtTimeSpend ResearchSpend;
			public int ResearchSpendLeft;
			public int ResearchCityID;
			/// <summary>
			/// Writes the enum id via METHOD, then the two level bytes, the status enum, the
			/// start-time string, the nested PtTimeSpend and the two trailing ints.
			/// </summary>
			public static void Write (InStream ins, PtCityTechnologyInfo v)
			{
					METHOD.EnumNamed_Write (ins, v.TechnologyNamedID);
					ins.WriteByte (v.Level);
					ins.WriteByte (v.AvailableLevel);
					METHOD.EnumResearchStatus_Write (ins, v.ResearchStatus);
					ins.WriteString (v.ResearchStartTime);
					PtTimeSpend.Write (ins, v.ResearchSpend);
					ins.WriteInt (v.ResearchSpendLeft);
					ins.WriteInt (v.ResearchCityID);
			}
			/// <summary>
			/// Reads in Write's order. The nested PtTimeSpend is filled directly into
			/// v.ResearchSpend through its out parameter.
			/// </summary>
			public static void Read (OutStream os, out PtCityTechnologyInfo v)
			{
					v = new PtCityTechnologyInfo ();
					METHOD.EnumNamed_Read (os, out v.TechnologyNamedID);
					v.Level = os.ReadByte ();
					v.AvailableLevel = os.ReadByte ();
					METHOD.EnumResearchStatus_Read (os, out v.ResearchStatus);
					v.ResearchStartTime = os.ReadString ();
					PtTimeSpend.Read (os, out v.ResearchSpend);
					v.ResearchSpendLeft = os.ReadInt ();
					v.ResearchCityID = os.ReadInt ();
			}
		}
		/// <summary>
		/// Bundles city-wide figures (morale, complaint, tax rate, gold) with a full
		/// PtCityResourceInfo, a server time string and two further ints.
		/// </summary>
		public struct PtCityRefreshInfo
		{
			public int CityID;
			/// <summary>
			/// Morale, Complain and TaxRate are bytes, so each is limited to 0 to 255 on the wire.
			/// </summary>
			public byte Morale;
			public EnumChangeTrend MoraleChangeTrend;
			public byte Complain;
			public byte TaxRate;
			public int Gold;
			public int GoldUpperLimit;
			public int GoldOutput;
			public int GoldConsume;
			/// <summary>
			/// Embedded by value. Its entire block of fields sits between GoldConsume and
			/// ServerTime in the stream.
			/// </summary>
			public PtCityResourceInfo CityResource;
			public string ServerTime;
			public int LairdTax;
			public int SlaveGold;
			/// <summary>
			/// Writes the header ints, bytes and trend enum. It hands the embedded resource block
			/// to PtCityResourceInfo.Write, then finishes with ServerTime, LairdTax and SlaveGold.
			/// </summary>
			public static void Write (InStream ins, PtCityRefreshInfo v)
			{
					ins.WriteInt (v.CityID);
					ins.WriteByte (v.Morale);
					METHOD.EnumChangeTrend_Write (ins, v.MoraleChangeTrend);
					ins.WriteByte (v.Complain);
					ins.WriteByte (v.TaxRate);
					ins.WriteInt (v.Gold);
					ins.WriteInt (v.GoldUpperLimit);
					ins.WriteInt (v.GoldOutput);
					ins.WriteInt (v.GoldConsume);
					PtCityResourceInfo.Write (ins, v.CityResource);
					ins.WriteString (v.ServerTime);
					ins.WriteInt (v.LairdTax);
					ins.WriteInt (v.SlaveGold);
			}
			/// <summary>
			/// Same order as Write. Once PtCityResourceInfo.Read returns, the next value read must
			/// be ServerTime, which holds only if both sides agree on the resource layout.
			/// </summary>
			public static void Read (OutStream os, out PtCityRefreshInfo v)
			{
					v = new PtCityRefreshInfo ();
					v.CityID = os.ReadInt ();
					v.Morale = os.ReadByte ();
					METHOD.EnumChangeTrend_Read (os, out v.MoraleChangeTrend);
					v.Complain = os.ReadByte ();
					v.TaxRate = os.ReadByte ();
					v.Gold = os.ReadInt ();
					v.GoldUpperLimit = os.ReadInt ();
					v.GoldOutput = os.ReadInt ();
					v.GoldConsume = os.ReadInt ();
					PtCityResourceInfo.Read (os, out v.CityResource);
					v.ServerTime = os.ReadString ();
					v.LairdTax = os.ReadInt ();
					v.SlaveGold = os.ReadInt ();
			}
		}
		/// <summary>
		/// One army entry: owner and league names, a string id, task and status enums, two
		/// positions, three PtTimeSpend values, two nested lists, several time strings and three
		/// fight fields.
		/// </summary>
		public struct PtArmyInfo
		{
			public string EmperorName;
			public string League;
			/// <summary>
			/// ArmyID is a string here, unlike the int ids used in the other records.
			/// </summary>
			public string ArmyID;
			public EnumArmyTask Task;
			public EnumArmyStatus Status;
			public string BelongName;
			public int BelongPosX;
			public int BelongPosY;
			public string TargetName;
			public int TargetPosX;
			public int TargetPosY;
			/// <summary>
			/// EncampmentTimeSpend, TaskTimeSpend and WorkTimeSpend share one type. Swapping any
			/// two of them in Write or Read would still compile but would put the values in the
			/// wrong fields.
			/// </summary>
			public PtTimeSpend EncampmentTimeSpend;
			/// <summary>
			/// This and GeneralLeadList are class-typed, so in a new PtArmyInfo they start as null
			/// until assigned. Each is written by its own type's Write.
			/// </summary>
			public PtArmyResourceTakeList ResourceTakeList;
			public PtArmyGeneralLeadList GeneralLeadList;
			public string TaskStartTime;
			public PtTimeSpend TaskTimeSpend;
			public int TaskTimeSpendLeft;
			public string ArriveTime;
			public string WorkStartTime;
			public PtTimeSpend WorkTimeSpend;
			public int FightResult;
			public byte FightOrder;
			public byte FightType;
			/// <summary>
			/// Each position goes out as X then Y, first the belonging place and then the target.
			/// The two nested lists follow directly after EncampmentTimeSpend.
			/// </summary>
			public static void Write (InStream ins, PtArmyInfo v)
			{
					ins.WriteString (v.EmperorName);
					ins.WriteString (v.League);
					ins.WriteString (v.ArmyID);
					METHOD.EnumArmyTask_Write (ins, v.Task);
					METHOD.EnumArmyStatus_Write (ins, v.Status);
					ins.WriteString (v.BelongName);
					ins.WriteInt (v.BelongPosX);
					ins.WriteInt (v.BelongPosY);
					ins.WriteString (v.TargetName);
					ins.WriteInt (v.TargetPosX);
					ins.WriteInt (v.TargetPosY);
					PtTimeSpend.Write (ins, v.EncampmentTimeSpend);
					PtArmyResourceTakeList.Write (ins, v.ResourceTakeList);
					PtArmyGeneralLeadList.Write (ins, v.GeneralLeadList);
					ins.WriteString (v.TaskStartTime);
					PtTimeSpend.Write (ins, v.TaskTimeSpend);
					ins.WriteInt (v.TaskTimeSpendLeft);
					ins.WriteString (v.ArriveTime);
					ins.WriteString (v.WorkStartTime);
					PtTimeSpend.Write (ins, v.WorkTimeSpend);
					ins.WriteInt (v.FightResult);
					ins.WriteByte (v.FightOrder);
					ins.WriteByte (v.FightType);
			}
			/// <summary>
			/// Reads back in Write's order. It calls PtTimeSpend.Read three times and each list's
			/// Read once, so the stream must hold exactly the sequence Write produced.
			/// </summary>
			public static void Read (OutStream os, out PtArmyInfo v)
			{
					v = new PtArmyInfo ();
					v.EmperorName = os.ReadString ();
					v.League = os.ReadString ();
					v.ArmyID = os.ReadString ();
					METHOD.EnumArmyTask_Read (os, out v.Task);
					METHOD.EnumArmyStatus_Read (os, out v.Status);
					v.BelongName = os.ReadString ();
					v.BelongPosX = os.ReadInt ();
					v.BelongPosY = os.ReadInt ();
					v.TargetName = os.ReadString ();
					v.TargetPosX = os.ReadInt ();
					v.TargetPosY = os.ReadInt ();
					PtTimeSpend.Read (os, out v.EncampmentTimeSpend);
					PtArmyResourceTakeList.Read (os, out v.ResourceTakeList);
					PtArmyGeneralLeadList.Read (os, out v.GeneralLeadList);
					v.TaskStartTime = os.ReadString ();
					PtTimeSpend.Read (os, out v.TaskTimeSpend);
					v.TaskTimeSpendLeft = os.ReadInt ();
					v.ArriveTime = os.ReadString ();
					v.WorkStartTime = os.ReadString ();
					PtTimeSpend.Read (os, out v.WorkTimeSpend);
					v.FightResult = os.ReadInt ();
					v.FightOrder = os.ReadByte ();
					v.FightType = os.ReadByte ();
			}
		}
		/// <summary>
		/// A floor record: byte id, name and description strings, a fight flag and a PtGeneralList.
		/// </summary>
		public struct PtBuZhouMountainFloorInfo
		{
			/// <summary>
			/// A byte id, so floor numbers are limited to 0 to 255 on the wire.
			/// </summary>
			public byte FloorID;
			public string FloorName;
			public string FloorDescribe;
			public bool IsFight;
			public PtGeneralList GeneralList;
			/// <summary>
			/// The flag goes through WriteBool, and the general list is written last. Any new field
			/// placed after it must also be written after PtGeneralList.Write.
			/// </summary>
			public static void Write (InStream ins, PtBuZhouMountainFloorInfo v)
			{
					ins.WriteByte (v.FloorID);
					ins.WriteString (v.FloorName);
					ins.WriteString (v.FloorDescribe);
					ins.WriteBool (v.IsFight);
					PtGeneralList.Write (ins, v.GeneralList);
			}
			public static void Read (OutStream os, out PtBuZhouMountainFloorInfo v)
			{
					v = new PtBuZhouMountainFloorInfo ();
					v.FloorID = os.ReadByte ();
					v.FloorName = os.ReadString ();
					v.FloorDescribe = os.ReadString ();
					v.IsFight = os.ReadBool ();
					PtGeneralList.Read (os, out v.GeneralList);
			}
		}
		/// <summary>
		/// Pairs a point id and a relation enum with three nested guild lists, followed by an int
		/// id and a name string.
		/// </summary>
		public struct PtGuildPartInPointInfo
		{
			public int PointID;
			public EnumPointPartInRelation PartInMode;
			public PtGuildAssitSetList AssitList;
			public PtGuildGeneralList GeneralList;
			public PtGuildGoodsTakeList GoodsTakeList;
			public int FillinManID;
			public string FillinManName;
			/// <summary>
			/// The three lists are written in the order assist, general, goods take, and Read
			/// relies on that same order.
			/// </summary>
			public static void Write (InStream ins, PtGuildPartInPointInfo v)
			{
					ins.WriteInt (v.PointID);
					METHOD.EnumPointPartInRelation_Write (ins, v.PartInMode);
					PtGuildAssitSetList.Write (ins, v.AssitList);
					PtGuildGeneralList.Write (ins, v.GeneralList);
					PtGuildGoodsTakeList.Write (ins, v.GoodsTakeList);
					ins.WriteInt (v.FillinManID);
					ins.WriteString (v.FillinManName);
			}
			public static void Read (OutStream os, out PtGuildPartInPointInfo v)
			{
					v = new PtGuildPartInPointInfo ();
					v.PointID = os.ReadInt ();
					METHOD.EnumPointPartInRelation_Read (os, out v.PartInMode);
					PtGuildAssitSetList.Read (os, out v.AssitList);
					PtGuildGeneralList.Read (os, out v.GeneralList);
					PtGuildGoodsTakeList.Read (os, out v.GoodsTakeList);
					v.FillinManID = os.ReadInt ();
					v.FillinManName = os.ReadString ();
			}
		}
		/// <summary>
		/// The smallest record here: an int id followed by a name string.
		/// </summary>
		public struct MagicInfo
		{
			public int Id;
			public string MagicName;
			public static void Write (InStream ins, MagicInfo v)
			{
					ins.WriteInt (v.Id);
					ins.WriteString (v.MagicName);
			}
			public static void Read (OutStream os, out MagicInfo v)
			{
					v = new MagicInfo ();
					v.Id = os.ReadInt ();
					v.MagicName = os.ReadString ();
			}
		}
		/// <summary>
		/// Holds attacker and defender names and credit values, plus a record id, the fight process
		/// text and a time string.
		/// </summary>
		public struct PtPVPFightResultInfo
		{
			public int RecordID;
			public int AttackerUserID;
			public string AttGeneralName;
			public string AttGeneralShowName;
			public string AttEmperorName;
			/// <summary>
			/// Only the attacker side has a winner field. It is an int rather than a bool, so the
			/// stream carries an int here and the reader must use ReadInt.
			/// </summary>
			public int AttIsWinner;
			public int AttGeneralCredit;
			public int AttEmperorCredit;
			public string DefGeneralName;
			public string DefGeneralShowName;
			public string DefEmperorName;
			public int DefGeneralCredit;
			public int DefEmperorCredit;
			/// <summary>
			/// Held and sent as one string; Read does not parse it.
			/// </summary>
			public string FightProcess;
			public string FightTime;
			/// <summary>
			/// Attacker fields go first, then defender fields, then FightProcess and FightTime. The
			/// defender half has no user id or winner field, so the two halves differ in length and
			/// cannot be swapped as blocks.
			/// </summary>
			public static void Write (InStream ins, PtPVPFightResultInfo v)
			{
					ins.WriteInt (v.RecordID);
					ins.WriteInt (v.AttackerUserID);
					ins.WriteString (v.AttGeneralName);
					ins.WriteString (v.AttGeneralShowName);
					ins.WriteString (v.AttEmperorName);
					ins.WriteInt (v.AttIsWinner);
					ins.WriteInt (v.AttGeneralCredit);
					ins.WriteInt (v.AttEmperorCredit);
					ins.WriteString (v.DefGeneralName);
					ins.WriteString (v.DefGeneralShowName);
					ins.WriteString (v.DefEmperorName);
					ins.WriteInt (v.DefGeneralCredit);
					ins.WriteInt (v.DefEmperorCredit);
					ins.WriteString (v.FightProcess);
					ins.WriteString (v.FightTime);
			}
			/// <summary>
			/// Reads the same 15 values, 7 ints and 8 strings, in Write's order.
			/// </summary>
			public static void Read (OutStream os, out PtPVPFightResultInfo v)
			{
					v = new PtPVPFightResultInfo ();
					v.RecordID = os.ReadInt ();
					v.AttackerUserID = os.ReadInt ();
					v.AttGeneralName = os.ReadString ();
					v.AttGeneralShowName = os.ReadString ();
					v.AttEmperorName = os.ReadString ();
					v.AttIsWinner = os.ReadInt ();
					v.AttGeneralCredit = os.ReadInt ();
					v.AttEmperorCredit = os.ReadInt ();
					v.DefGeneralName = os.ReadString ();
					v.DefGeneralShowName = os.ReadString ();
					v.DefEmperorName = os.ReadString ();
					v.DefGeneralCredit = os.ReadInt ();
					v.DefEmperorCredit = os.ReadInt ();
					v.FightProcess = os.ReadString ();
					v.FightTime = os.ReadString ();
			}
		}

		/// <summary>
		/// An untyped ArrayList whose elements are read and written as PtCityTechnologyInfo values.
		/// Every list class below follows the same pattern for its own element type.
		/// </summary>
		public class PtCityTechnologyList : ArrayList
		{
			/// <summary>
			/// Writes the element count first, then each element in list order. v must not be null,
			/// because v.Count is read first. The foreach casts every element, so an element of
			/// another type throws InvalidCastException after the count and any earlier elements
			/// are already in the stream.
			/// </summary>
			public static void Write (InStream ins, PtCityTechnologyList v)
			{
				ins.WriteInt (v.Count);
				foreach (PtCityTechnologyInfo each in v) {
					PtCityTechnologyInfo.Write (ins, each);
				}
			}
			/// <summary>
			/// Reads an int count, then that many records, adding each one in stream order. For a
			/// count of 3, three PtCityTechnologyInfo values are read back to back. A count of 0 or
			/// below leaves the list empty and reads nothing more.
			/// </summary>
			public static void Read (OutStream os, out PtCityTechnologyList v)
			{
				v = new PtCityTechnologyList ();
				// len is read once, in the loop initializer, so the count is taken before any
				// element is read.
				for (int len = os.ReadInt (), i = 0; i < len; ++i) {
					PtCityTechnologyInfo data;
					PtCityTechnologyInfo.Read (os, out data);
					v.Add (data);
				}
			}
		}

		/// <summary>
		/// Same count-then-elements layout with PtArmyInfo elements, each of which carries two
		/// nested lists of its own.
		/// </summary>
		public class PtArmyList : ArrayList
		{
			public static void Write (InStream ins, PtArmyList v)
			{
				ins.WriteInt (v.Count);
				foreach (PtArmyInfo each in v) {
					PtArmyInfo.Write (ins, each);
				}
			}
			/// <summary>
			/// Each PtArmyInfo is read in full, nested lists included, before the next element
			/// begins.
			/// </summary>
			public static void Read (OutStream os, out PtArmyList v)
			{
				v = new PtArmyList ();
				for (int len = os.ReadInt (), i = 0; i < len; ++i) {
					PtArmyInfo data;
					PtArmyInfo.Read (os, out data);
					v.Add (data);
				}
			}
		}

		/// <summary>
		/// Count-prefixed list of PtGuildPartInPointInfo. Each element writes three nested lists of
		/// its own, so one count here is followed by many nested ones.
		/// </summary>
		public class PtGuildPartInPointList : ArrayList
		{
			public static void Write (InStream ins, PtGuildPartInPointList v)
			{
				ins.WriteInt (v.Count);
				foreach (PtGuildPartInPointInfo each in v) {
					PtGuildPartInPointInfo.Write (ins, each);
				}
			}
			public static void Read (OutStream os, out PtGuildPartInPointList v)
			{
				v = new PtGuildPartInPointList ();
				for (int len = os.ReadInt (), i = 0; i < len; ++i) {
					PtGuildPartInPointInfo data;
					PtGuildPartInPointInfo.Read (os, out data);
					v.Add (data);
				}
			}
		}

		/// <summary>
		/// Count-prefixed list of MagicInfo. With two entries, the stream holds the int 2, then an
		/// id and a name, then a second id and name.
		/// </summary>
		public class MagicInfoList : ArrayList
		{
			public static void Write (InStream ins, MagicInfoList v)
			{
				ins.WriteInt (v.Count);
				foreach (MagicInfo each in v) {
					MagicInfo.Write (ins, each);
				}
			}
			public static void Read (OutStream os, out MagicInfoList v)
			{
				v = new MagicInfoList ();
				for (int len = os.ReadInt (), i = 0; i < len; ++i) {
					MagicInfo data;
					MagicInfo.Read (os, out data);
					v.Add (data);
				}
			}
		}

		/// <summary>
		/// Count-prefixed list whose elements go through PtRoundInfo's Write and Read. Write's
		/// foreach cast works only when every element is a PtRoundInfo.
		/// </summary>
		public class PtRoundInfoList : ArrayList
		{
			public static void Write (InStream ins, PtRoundInfoList v)
			{
				ins.WriteInt (v.Count);
				foreach (PtRoundInfo each in v) {
					PtRoundInfo.Write (ins, each);
				}
			}
			public static void Read (OutStream os, out PtRoundInfoList v)
			{
				v = new PtRoundInfoList ();
				for (int len = os.ReadInt (), i = 0; i < len; ++i) {
					PtRoundInfo data;
					PtRoundInfo.Read (os, out data);
					v.Add (data);
				}
			}
		}

		/// <summary>
		/// Count-prefixed list of PtPVPSimpleFightResultInfo, handled the same way as the other
		/// lists here.
		/// </summary>
		public class PtPVPSimpleFightResultList : ArrayList
		{
			public static void Write (InStream ins, PtPVPSimpleFightResultList v)
			{
				ins.WriteInt (v.Count);
				foreach (PtPVPSimpleFightResultInfo each in v) {
					PtPVPSimpleFightResultInfo.Write (ins, each);
				}
			}
			public static void Read (OutStream os, out PtPVPSimpleFightResultList v)
			{
				v = new PtPVPSimpleFightResultList ();
				for (int len = os.ReadInt (), i = 0; i < len; ++i) {
					PtPVPSimpleFightResultInfo data;
					PtPVPSimpleFightResultInfo.Read (os, out data);
					v.Add (data);
				}
			}
		}
		/// <summary>
		/// An emperor record: user id, NPC flag, name, gender and icon, flag and camp, reputation
		/// and position strings, league data, player and peace status enums, a change flag and a
		/// PtFavoriteList.
		/// </summary>
		public struct PtEmperorInfoV2
		{
			public int UserID;
			public bool IsNPC;
			public string EmperorName;
			public byte Gender;
			public int Icon;
			public string FlagName;
			public byte Camp;
			/// <summary>
			/// Reputation is a string, while Repute right after it is an int; both are sent, in
			/// that order.
			/// </summary>
			public string Reputation;
			public int Repute;
			public string OfficialPos;
			public string DukePos;
			public string League;
			public EnumLeagueOfficialPos LeagueOfficialPos;
			public int LeagueProffer;
			public EnumPlayerStatus PlayerStatus;
			/// <summary>
			/// The end time goes as a string and the time left as a separate int right after it.
			/// Read fills both independently and does not check one against the other.
			/// </summary>
			public string PlayerStatusEndTime;
			public int PlayerStatusTimeLeft;
			public EnumPeaceStatus PeaceStatus;
			public bool beChangeFlag;
			public PtFavoriteList FavoriteList;
			/// <summary>
			/// Writes the fields top to bottom, passing the three enums to METHOD helpers. The
			/// favourite list comes last, so PtFavoriteList's own encoding ends the record.
			/// </summary>
			public static void Write (InStream ins, PtEmperorInfoV2 v)
			{
					ins.WriteInt (v.UserID);
					ins.WriteBool (v.IsNPC);
					ins.WriteString (v.EmperorName);
					ins.WriteByte (v.Gender);
					ins.WriteInt (v.Icon);
					ins.WriteString (v.FlagName);
					ins.WriteByte (v.Camp);
					ins.WriteString (v.Reputation);
					ins.WriteInt (v.Repute);
					ins.WriteString (v.OfficialPos);
					ins.WriteString (v.DukePos);
					ins.WriteString (v.League);
					METHOD.EnumLeagueOfficialPos_Write (ins, v.LeagueOfficialPos);
					ins.WriteInt (v.LeagueProffer);
					METHOD.EnumPlayerStatus_Write (ins, v.PlayerStatus);
					ins.WriteString (v.PlayerStatusEndTime);
					ins.WriteInt (v.PlayerStatusTimeLeft);
					METHOD.EnumPeaceStatus_Write (ins, v.PeaceStatus);
					ins.WriteBool (v.beChangeFlag);
					PtFavoriteList.Write (ins, v.FavoriteList);
			}
			/// <summary>
			/// Reads back in Write's order. PtFavoriteList.Read fills v.FavoriteList as the final
			/// step.
			/// </summary>
			public static void Read (OutStream os, out PtEmperorInfoV2 v)
			{
					v = new PtEmperorInfoV2 ();
					v.UserID = os.ReadInt ();
					v.IsNPC = os.ReadBool ();
					v.EmperorName = os.ReadString ();
					v.Gender = os.ReadByte ();
					v.Icon = os.ReadInt ();
					v.FlagName = os.ReadString ();
					v.Camp = os.ReadByte ();
					v.Reputation = os.ReadString ();
					v.Repute = os.ReadInt ();
					v.OfficialPos = os.ReadString ();
					v.DukePos = os.ReadString ();
					v.League = os.ReadString ();
					METHOD.EnumLeagueOfficialPos_Read (os, out v.LeagueOfficialPos);
					v.LeagueProffer = os.ReadInt ();
					METHOD.EnumPlayerStatus_Read (os, out v.PlayerStatus);
					v.PlayerStatusEndTime = os.ReadString ();
					v.PlayerStatusTimeLeft = os.ReadInt ();
					METHOD.EnumPeaceStatus_Read (os, out v.PeaceStatus);
					v.beChangeFlag = os.ReadBool ();
					PtFavoriteList.Read (os, out v.FavoriteList);
			}
		}
}
