/*
 * Defines how a set of game records, and lists of them, are laid out on a protocol stream. Each
 * struct pairs its public fields with a static Write, which pushes them to an InStream in a fixed
 * order, and a static Read, which pulls them back from an OutStream in the same order. The stream
 * carries no field names or tags, so the layout is only this order plus the write method chosen
 * per field. Write and Read must therefore always change together. Each ArrayList subclass frames
 * a sequence as an int count followed by the elements, and hands every element to its type's own
 * Write and Read. No state is kept between calls.
 */
using System;

using System.Collections;
using VirtualWorld;

namespace FengShenProtocolClient 
{
	/// <summary>
	/// Record of one general, carried as four strings, one double and nineteen ints in declaration
	/// order. Adding, removing or reordering a field means making the same edit in both Write and
	/// Read, at the same position.
	/// </summary>
	public struct GeneralInfo
	{
		public string m_strCityName;
		public string m_strName;
		public string m_strShowName;
		public int m_iGeneralType;
		public int m_iProfessionType;
		public int m_iLevel;
		public int m_iGenGu;
		public int m_iCurrExp;
		public int m_iCurrStrength;
		public int m_iStrength;
		public int m_iCurrEnergy;
		public int m_iEnergy;
		public int m_iDevotion;
		/// <summary>
		/// The only double in this record, written with WriteDouble and read with ReadDouble.
		/// Changing its type on one side only would shift every field that follows it when the
		/// other side reads.
		/// </summary>
		public double m_dPotential;
		public int m_iInterior;
		public int m_iForce;
		public int m_iBrains;
		public int m_iInitInterior;
		public int m_iInitForce;
		public int m_iInitBrains;
		public int m_iState;
		public int m_iCityID;
		public string m_strLeadSoldierName;
		public int m_iLeadSoldierNum;
		/// <summary>
		/// Takes the struct by value, so the caller's instance is not modified. Fields go out
		/// strictly in declaration order, with no length or version header for the record itself. A
		/// reader therefore relies on knowing the exact sequence of string, int and double calls.
		/// </summary>
		public static void Write(InStream ins, GeneralInfo v)
		{
			ins.WriteString(v.m_strCityName);
			ins.WriteString(v.m_strName);
			ins.WriteString(v.m_strShowName);
			ins.WriteInt(v.m_iGeneralType);
			ins.WriteInt(v.m_iProfessionType);
			ins.WriteInt(v.m_iLevel);
			ins.WriteInt(v.m_iGenGu);
			ins.WriteInt(v.m_iCurrExp);
			ins.WriteInt(v.m_iCurrStrength);
			ins.WriteInt(v.m_iStrength);
			ins.WriteInt(v.m_iCurrEnergy);
			ins.WriteInt(v.m_iEnergy);
			ins.WriteInt(v.m_iDevotion);
			ins.WriteDouble(v.m_dPotential);
			ins.WriteInt(v.m_iInterior);
			ins.WriteInt(v.m_iForce);
			ins.WriteInt(v.m_iBrains);
			ins.WriteInt(v.m_iInitInterior);
			ins.WriteInt(v.m_iInitForce);
			ins.WriteInt(v.m_iInitBrains);
			ins.WriteInt(v.m_iState);
			ins.WriteInt(v.m_iCityID);
			ins.WriteString(v.m_strLeadSoldierName);
			ins.WriteInt(v.m_iLeadSoldierNum);

		}
		/// <summary>
		/// Mirrors Write call for call. It first assigns a zeroed instance so the out parameter is
		/// definitely assigned before its fields are set. No field is checked or range-limited
		/// here; each value is stored exactly as it arrives.
		/// </summary>
		public static void Read(OutStream os, out GeneralInfo v)
		{
			v = new GeneralInfo();
			v.m_strCityName = os.ReadString();
			v.m_strName = os.ReadString();
			v.m_strShowName = os.ReadString();
			v.m_iGeneralType = os.ReadInt();
			v.m_iProfessionType = os.ReadInt();
			v.m_iLevel = os.ReadInt();
			v.m_iGenGu = os.ReadInt();
			v.m_iCurrExp = os.ReadInt();
			v.m_iCurrStrength = os.ReadInt();
			v.m_iStrength = os.ReadInt();
			v.m_iCurrEnergy = os.ReadInt();
			v.m_iEnergy = os.ReadInt();
			v.m_iDevotion = os.ReadInt();
			v.m_dPotential = os.ReadDouble();
			v.m_iInterior = os.ReadInt();
			v.m_iForce = os.ReadInt();
			v.m_iBrains = os.ReadInt();
			v.m_iInitInterior = os.ReadInt();
			v.m_iInitForce = os.ReadInt();
			v.m_iInitBrains = os.ReadInt();
			v.m_iState = os.ReadInt();
			v.m_iCityID = os.ReadInt();
			v.m_strLeadSoldierName = os.ReadString();
			v.m_iLeadSoldierNum = os.ReadInt();
		}
	}

	/// <summary>
	/// Two ints and then a string. m_strTime stays text and is never parsed into a date by this
	/// code.
	/// </summary>
	public struct MoneyLogInfo
	{
		public int m_iLogID;
		public int m_iCount; 
		public string m_strTime;
		public static void Write(InStream ins, MoneyLogInfo v)
		{
			ins.WriteInt(v.m_iLogID);
			ins.WriteInt(v.m_iCount);
			ins.WriteString(v.m_strTime);
		}
		public static void Read(OutStream os, out MoneyLogInfo v)
		{
			v = new MoneyLogInfo();
			v.m_iLogID = os.ReadInt();
			v.m_iCount = os.ReadInt();
			v.m_strTime = os.ReadString();
		}
	}
	/// <summary>
	/// Uses unprefixed field names, unlike most records here. The wire order is Id, Name, Faction,
	/// Level, Chairman, Creator, Member, Brief, Bulletin, with ints and strings interleaved exactly
	/// as declared.
	/// </summary>
	public struct GuildInfo
	{
		public int Id; 
		public string Name; 
		public int Faction; 
		public int Level; 
		public string Chairman; 
		public string Creator; 
		public int Member; 
		public string Brief; 
		public string Bulletin; 
		public static void Write(InStream ins, GuildInfo v)
		{
			ins.WriteInt(v.Id);
			ins.WriteString(v.Name);
			ins.WriteInt(v.Faction);
			ins.WriteInt(v.Level);
			ins.WriteString(v.Chairman);
			ins.WriteString(v.Creator);
			ins.WriteInt(v.Member);
			ins.WriteString(v.Brief);
			ins.WriteString(v.Bulletin);
		}
		/// <summary>
		/// Reads the nine fields in the same interleaved order as Write. Brief and Bulletin are the
		/// last two strings, so they are the first values to go wrong if a writer drops or adds a
		/// field earlier in the record.
		/// </summary>
		public static void Read(OutStream os, out GuildInfo v)
		{
			v = new GuildInfo();
			v.Id = os.ReadInt();
			v.Name = os.ReadString();
			v.Faction = os.ReadInt();
			v.Level = os.ReadInt();
			v.Chairman = os.ReadString();
			v.Creator = os.ReadString();
			v.Member = os.ReadInt();
			v.Brief = os.ReadString();
			v.Bulletin = os.ReadString();
		}
	}
	/// <summary>
	/// Two strings only. ExpireTime is kept as text and is not converted to a time value anywhere
	/// in this code.
	/// </summary>
	public struct CumulateEffectInfo
	{
		public string GroupName; 
		public string ExpireTime; 
		public static void Write(InStream ins, CumulateEffectInfo v)
		{
			ins.WriteString(v.GroupName);
			ins.WriteString(v.ExpireTime);
		}
		public static void Read(OutStream os, out CumulateEffectInfo v)
		{
			v = new CumulateEffectInfo();
			v.GroupName = os.ReadString();
			v.ExpireTime = os.ReadString();
		}
	}
	/// <summary>
	/// Untyped ArrayList whose elements are expected to be boxed BagGoodsInfo values. On the stream
	/// it is an int count followed by each element in list order.
	/// </summary>
	public class BagGoodsInfoList : ArrayList
	{
		public static void Write(InStream ins, BagGoodsInfoList v)
		{
	     	// The count goes first so the reader knows how many elements follow. A null list
	     	// throws when Count is read, before anything is written.
	     	ins.WriteInt(v.Count);
			// The typed foreach casts each stored object to BagGoodsInfo. An element of another
			// type, or a null entry, throws partway through, after the count and earlier elements
			// are already on the stream.
			foreach (BagGoodsInfo item in v)
			{
				BagGoodsInfo.Write(ins, item);
			}
		}
		public static void Read(OutStream os, out BagGoodsInfoList v)
		{
			v = new BagGoodsInfoList();
            // Counts down from the received count. For a count of 2 the loop runs with i = 2 and i
            // = 1 and reads two elements. A count of 0, or any negative value, skips the loop and
            // yields an empty list.
            for (int i = os.ReadInt(); i>0; i--)
			{
				// Each element is read into a local struct and then added. ArrayList stores the
				// struct boxed, so later changes to item do not affect the stored element.
				BagGoodsInfo item;
				BagGoodsInfo.Read(os, out item);
				v.Add(item);
			}
		}
	}
	/// <summary>
	/// Same count-then-elements framing as BagGoodsInfoList. PlayerLeagueContribute is both the
	/// cast target in Write and the type read in Read.
	/// </summary>
	public class PlayerLeagueContributeList : ArrayList
	{
		public static void Write(InStream ins, PlayerLeagueContributeList v)
		{
	     	ins.WriteInt(v.Count);
			foreach (PlayerLeagueContribute item in v)
			{
				PlayerLeagueContribute.Write(ins, item);
			}
		}
		public static void Read(OutStream os, out PlayerLeagueContributeList v)
		{
			v = new PlayerLeagueContributeList();
            for (int i = os.ReadInt(); i>0; i--)
			{
				PlayerLeagueContribute item;
				PlayerLeagueContribute.Read(os, out item);
				v.Add(item);
			}
		}
	}
	/// <summary>
	/// Count-prefixed list whose element type is BulletinInfos, a name that differs from the list's
	/// own. Searching for one name will not find the other.
	/// </summary>
	public class BulletinInfoList : ArrayList
	{
		public static void Write(InStream ins, BulletinInfoList v)
		{
	     	ins.WriteInt(v.Count);
			foreach (BulletinInfos item in v)
			{
				BulletinInfos.Write(ins, item);
			}
		}
		public static void Read(OutStream os, out BulletinInfoList v)
		{
			v = new BulletinInfoList();
            for (int i = os.ReadInt(); i>0; i--)
			{
				BulletinInfos item;
				BulletinInfos.Read(os, out item);
				v.Add(item);
			}
		}
	}
	/// <summary>
	/// Count-prefixed list of NamedInfos, using the same framing and the same empty result for a
	/// zero or negative count.
	/// </summary>
	public class NamedInfoList : ArrayList
	{
		public static void Write(InStream ins, NamedInfoList v)
		{
	     	ins.WriteInt(v.Count);
			foreach (NamedInfos item in v)
			{
				NamedInfos.Write(ins, item);
			}
		}
		public static void Read(OutStream os, out NamedInfoList v)
		{
			v = new NamedInfoList();
            for (int i = os.ReadInt(); i>0; i--)
			{
				NamedInfos item;
				NamedInfos.Read(os, out item);
				v.Add(item);
			}
		}
	}
	/// <summary>
	/// Count-prefixed list of PlayerUserInfos. Elements are written and read in list order, so each
	/// element's position survives a round trip.
	/// </summary>
	public class PlayerUserInfoList : ArrayList
	{
		public static void Write(InStream ins, PlayerUserInfoList v)
		{
	     	ins.WriteInt(v.Count);
			foreach (PlayerUserInfos item in v)
			{
				PlayerUserInfos.Write(ins, item);
			}
		}
		public static void Read(OutStream os, out PlayerUserInfoList v)
		{
			v = new PlayerUserInfoList();
            for (int i = os.ReadInt(); i>0; i--)
			{
				PlayerUserInfos item;
				PlayerUserInfos.Read(os, out item);
				v.Add(item);
			}
		}
	}
	/// <summary>
	/// Count-prefixed list of OperateInfos. Every element must be a boxed OperateInfos, or the cast
	/// in Write throws.
	/// </summary>
	public class OperateInfoList : ArrayList
	{
		public static void Write(InStream ins, OperateInfoList v)
		{
	     	ins.WriteInt(v.Count);
			foreach (OperateInfos item in v)
			{
				OperateInfos.Write(ins, item);
			}
		}
		public static void Read(OutStream os, out OperateInfoList v)
		{
			v = new OperateInfoList();
            for (int i = os.ReadInt(); i>0; i--)
			{
				OperateInfos item;
				OperateInfos.Read(os, out item);
				v.Add(item);
			}
		}
	}
	/// <summary>
	/// Count-prefixed list of CityResourceInfo, framed like the other list wrappers.
	/// </summary>
	public class CityResourceInfoList : ArrayList
	{
		public static void Write(InStream ins, CityResourceInfoList v)
		{
	     	ins.WriteInt(v.Count);
			foreach (CityResourceInfo item in v)
			{
				CityResourceInfo.Write(ins, item);
			}
		}
		public static void Read(OutStream os, out CityResourceInfoList v)
		{
			v = new CityResourceInfoList();
            for (int i = os.ReadInt(); i>0; i--)
			{
				CityResourceInfo item;
				CityResourceInfo.Read(os, out item);
				v.Add(item);
			}
		}
	}
	/// <summary>
	/// Count-prefixed list of GeneralInfo. For three generals the stream holds the count 3 followed
	/// by three complete 24-field records back to back, with no separator between them.
	/// </summary>
	public class GeneralInfoList : ArrayList
	{
		public static void Write(InStream ins, GeneralInfoList v)
		{
	     	ins.WriteInt(v.Count);
			foreach (GeneralInfo item in v)
			{
				GeneralInfo.Write(ins, item);
			}
		}
		public static void Read(OutStream os, out GeneralInfoList v)
		{
			v = new GeneralInfoList();
            for (int i = os.ReadInt(); i>0; i--)
			{
				GeneralInfo item;
				GeneralInfo.Read(os, out item);
				// The struct is boxed as it is added, so callers cast each entry back to
				// GeneralInfo to read its fields.
				v.Add(item);
			}
		}
	}
	/// <summary>
	/// Count-prefixed list of MoneyLogInfo. Each element adds two ints and one string after the
	/// leading count.
	/// </summary>
	public class MoneyLogInfoList : ArrayList
	{
		public static void Write(InStream ins, MoneyLogInfoList v)
		{
	     	ins.WriteInt(v.Count);
			foreach (MoneyLogInfo item in v)
			{
				MoneyLogInfo.Write(ins, item);
			}
		}
		public static void Read(OutStream os, out MoneyLogInfoList v)
		{
			v = new MoneyLogInfoList();
            for (int i = os.ReadInt(); i>0; i--)
			{
				MoneyLogInfo item;
				MoneyLogInfo.Read(os, out item);
				v.Add(item);
			}
		}
	}
	/// <summary>
	/// Despite the plural name this is the list type, not a record. It holds CumulateEffectInfo
	/// elements behind the usual int count.
	/// </summary>
	public class CumulateEffectInfos : ArrayList
	{
		public static void Write(InStream ins, CumulateEffectInfos v)
		{
	     	ins.WriteInt(v.Count);
			foreach (CumulateEffectInfo item in v)
			{
				CumulateEffectInfo.Write(ins, item);
			}
		}
		public static void Read(OutStream os, out CumulateEffectInfos v)
		{
			v = new CumulateEffectInfos();
            for (int i = os.ReadInt(); i>0; i--)
			{
				CumulateEffectInfo item;
				CumulateEffectInfo.Read(os, out item);
				v.Add(item);
			}
		}
	}
	/// <summary>
	/// Six fields in the order m_ID, m_SeverName, m_LoginName, m_Money, m_Gif, m_RechargeTime. The
	/// time is carried as a string.
	/// </summary>
	public struct RechargeRecordInfo
	{
		public int m_ID;
		public string m_SeverName; 
		public string m_LoginName; 
		public int m_Money; 
		public int m_Gif; 
		public string m_RechargeTime; 
		public static void Write(InStream ins, RechargeRecordInfo v)
		{
			ins.WriteInt(v.m_ID);
			ins.WriteString(v.m_SeverName);
			ins.WriteString(v.m_LoginName);
			ins.WriteInt(v.m_Money);
			ins.WriteInt(v.m_Gif);
			ins.WriteString(v.m_RechargeTime);
		}
		public static void Read(OutStream os, out RechargeRecordInfo v)
		{
			v = new RechargeRecordInfo();
			v.m_ID = os.ReadInt();
			v.m_SeverName = os.ReadString();
			v.m_LoginName = os.ReadString();
			v.m_Money = os.ReadInt();
			v.m_Gif = os.ReadInt();
			v.m_RechargeTime = os.ReadString();
		}
	}
	/// <summary>
	/// Item definition with ten ints and twenty-four strings. Twenty of the strings are the
	/// numbered m_strData fields, which sit in fixed positions directly after m_strUsePrompt.
	/// </summary>
	public struct GoodsInfos
	{
		public int m_ID;
		public string m_strName; 
		public string m_strDescribe; 
		public int m_iGoodsClass;
		public string m_strBagClass; 
		public int m_iPrice;
		public int m_iBackPrice;
		public int m_iBackMinDukeGrade;
		public int m_iBackMinMarketLevel;
		public int m_iLimitUsePerDay;
		public int m_iUseInterval;
		public int m_iGroupID;
		public int m_iUseType;
		public string m_strUsePrompt; 
		public string m_strData1; 
		public string m_strData2; 
		public string m_strData3; 
		public string m_strData4; 
		public string m_strData5; 
		public string m_strData6; 
		public string m_strData7; 
		public string m_strData8; 
		public string m_strData9; 
		public string m_strData10; 
		public string m_strData11; 
		public string m_strData12; 
		public string m_strData13; 
		public string m_strData14; 
		public string m_strData15; 
		public string m_strData16; 
		public string m_strData17; 
		public string m_strData18; 
		public string m_strData19; 
		public string m_strData20; 
		/// <summary>
		/// Writes the fourteen leading fields, ending with m_strUsePrompt, then m_strData1 through
		/// m_strData20 in ascending order. Every slot is written unconditionally, so unused slots
		/// still occupy their place and the reader stays aligned.
		/// </summary>
		public static void Write(InStream ins, GoodsInfos v)
		{
			ins.WriteInt(v.m_ID);
			ins.WriteString(v.m_strName);
			ins.WriteString(v.m_strDescribe);
			ins.WriteInt(v.m_iGoodsClass);
			ins.WriteString(v.m_strBagClass);
			ins.WriteInt(v.m_iPrice);
			ins.WriteInt(v.m_iBackPrice);
			ins.WriteInt(v.m_iBackMinDukeGrade);
			ins.WriteInt(v.m_iBackMinMarketLevel);
			ins.WriteInt(v.m_iLimitUsePerDay);
			ins.WriteInt(v.m_iUseInterval);
			ins.WriteInt(v.m_iGroupID);
			ins.WriteInt(v.m_iUseType);
			ins.WriteString(v.m_strUsePrompt);
			ins.WriteString(v.m_strData1);
			ins.WriteString(v.m_strData2);
			ins.WriteString(v.m_strData3);
			ins.WriteString(v.m_strData4);
			ins.WriteString(v.m_strData5);
			ins.WriteString(v.m_strData6);
			ins.WriteString(v.m_strData7);
			ins.WriteString(v.m_strData8);
			ins.WriteString(v.m_strData9);
			ins.WriteString(v.m_strData10);
			ins.WriteString(v.m_strData11);
			ins.WriteString(v.m_strData12);
			ins.WriteString(v.m_strData13);
			ins.WriteString(v.m_strData14);
			ins.WriteString(v.m_strData15);
			ins.WriteString(v.m_strData16);
			ins.WriteString(v.m_strData17);
			ins.WriteString(v.m_strData18);
			ins.WriteString(v.m_strData19);
			ins.WriteString(v.m_strData20);

		}
		/// <summary>
		/// Reads in the same order as Write. All twenty data slots are strings, so a swap between
		/// two of them would not upset the stream. It would only put values into the wrong slots.
		/// </summary>
		public static void Read(OutStream os, out GoodsInfos v)
		{
			v = new GoodsInfos();
			v.m_ID = os.ReadInt();
			v.m_strName = os.ReadString();
			v.m_strDescribe = os.ReadString();
			v.m_iGoodsClass = os.ReadInt();
			v.m_strBagClass = os.ReadString();
			v.m_iPrice = os.ReadInt();
			v.m_iBackPrice = os.ReadInt();
			v.m_iBackMinDukeGrade = os.ReadInt();
			v.m_iBackMinMarketLevel = os.ReadInt();
			v.m_iLimitUsePerDay = os.ReadInt();
			v.m_iUseInterval = os.ReadInt();
			v.m_iGroupID = os.ReadInt();
			v.m_iUseType = os.ReadInt();
			v.m_strUsePrompt = os.ReadString();
			v.m_strData1 = os.ReadString();
			v.m_strData2 = os.ReadString();
			v.m_strData3 = os.ReadString();
			v.m_strData4 = os.ReadString();
			v.m_strData5 = os.ReadString();
			v.m_strData6 = os.ReadString();
			v.m_strData7 = os.ReadString();
			v.m_strData8 = os.ReadString();
			v.m_strData9 = os.ReadString();
			v.m_strData10 = os.ReadString();
			v.m_strData11 = os.ReadString();
			v.m_strData12 = os.ReadString();
			v.m_strData13 = os.ReadString();
			v.m_strData14 = os.ReadString();
			v.m_strData15 = os.ReadString();
			v.m_strData16 = os.ReadString();
			v.m_strData17 = os.ReadString();
			v.m_strData18 = os.ReadString();
			v.m_strData19 = os.ReadString();
			v.m_strData20 = os.ReadString();
		}
	}
	/// <summary>
	/// Three fields written as int, string, int: m_iID, m_strName, m_iLevel.
	/// </summary>
	public struct GMInfos
	{
		public int m_iID;
		public string m_strName; 
		public int m_iLevel;
		public static void Write(InStream ins, GMInfos v)
		{
			ins.WriteInt(v.m_iID);
			ins.WriteString(v.m_strName);
			ins.WriteInt(v.m_iLevel);
		}
		public static void Read(OutStream os, out GMInfos v)
		{
			v = new GMInfos();
			v.m_iID = os.ReadInt();
			v.m_strName = os.ReadString();
			v.m_iLevel = os.ReadInt();
		}
	}
	/// <summary>
	/// Pairs a name string with the int m_iNum, written and read in that order.
	/// </summary>
	public struct SoliderInfo
	{
		public string m_strName; 
		public int m_iNum;
		public static void Write(InStream ins, SoliderInfo v)
		{
			ins.WriteString(v.m_strName);
			ins.WriteInt(v.m_iNum);
		}
		public static void Read(OutStream os, out SoliderInfo v)
		{
			v = new SoliderInfo();
			v.m_strName = os.ReadString();
			v.m_iNum = os.ReadInt();
		}
	}
	/// <summary>
	/// The only record here with a long field. The league id comes first as an int, and the
	/// creation time comes last as a string.
	/// </summary>
	public struct LeagueInfo
	{
		public int m_leagueID;
		public string m_leagueName; 
		/// <summary>
		/// Written with WriteLong and read with ReadLong. Narrowing it to int on one side only
		/// would misalign m_legCreateTime on the other.
		/// </summary>
		public long m_leagueReputation;
		public string m_legCreateTime; 
		public static void Write(InStream ins, LeagueInfo v)
		{
			ins.WriteInt(v.m_leagueID);
			ins.WriteString(v.m_leagueName);
			ins.WriteLong(v.m_leagueReputation);
			ins.WriteString(v.m_legCreateTime);
		}
		public static void Read(OutStream os, out LeagueInfo v)
		{
			v = new LeagueInfo();
			v.m_leagueID = os.ReadInt();
			v.m_leagueName = os.ReadString();
			v.m_leagueReputation = os.ReadLong();
			v.m_legCreateTime = os.ReadString();
		}
	}
	/// <summary>
	/// Count-prefixed list of UserInfo, framed like the other list wrappers.
	/// </summary>
	public class UserInfoList : ArrayList
	{
		public static void Write(InStream ins, UserInfoList v)
		{
	     	ins.WriteInt(v.Count);
			foreach (UserInfo item in v)
			{
				UserInfo.Write(ins, item);
			}
		}
		public static void Read(OutStream os, out UserInfoList v)
		{
			v = new UserInfoList();
            for (int i = os.ReadInt(); i>0; i--)
			{
				UserInfo item;
				UserInfo.Read(os, out item);
				v.Add(item);
			}
		}
	}
	/// <summary>
	/// Element type is GoodsInfos, so each element carries the full 34-field item record after the
	/// shared count.
	/// </summary>
	public class GoodsInfoList : ArrayList
	{
		public static void Write(InStream ins, GoodsInfoList v)
		{
	     	ins.WriteInt(v.Count);
			foreach (GoodsInfos item in v)
			{
				GoodsInfos.Write(ins, item);
			}
		}
		public static void Read(OutStream os, out GoodsInfoList v)
		{
			v = new GoodsInfoList();
            for (int i = os.ReadInt(); i>0; i--)
			{
				GoodsInfos item;
				GoodsInfos.Read(os, out item);
				v.Add(item);
			}
		}
	}
	/// <summary>
	/// Count-prefixed list of GMInfos. Each element is three fields long.
	/// </summary>
	public class GMInfoList : ArrayList
	{
		public static void Write(InStream ins, GMInfoList v)
		{
	     	ins.WriteInt(v.Count);
			foreach (GMInfos item in v)
			{
				GMInfos.Write(ins, item);
			}
		}
		public static void Read(OutStream os, out GMInfoList v)
		{
			v = new GMInfoList();
            for (int i = os.ReadInt(); i>0; i--)
			{
				GMInfos item;
				GMInfos.Read(os, out item);
				v.Add(item);
			}
		}
	}
	/// <summary>
	/// Count-prefixed list of SoliderInfo. Each element is a string followed by an int.
	/// </summary>
	public class SoliderInfoList : ArrayList
	{
		public static void Write(InStream ins, SoliderInfoList v)
		{
	     	ins.WriteInt(v.Count);
			foreach (SoliderInfo item in v)
			{
				SoliderInfo.Write(ins, item);
			}
		}
		public static void Read(OutStream os, out SoliderInfoList v)
		{
			v = new SoliderInfoList();
            for (int i = os.ReadInt(); i>0; i--)
			{
				SoliderInfo item;
				SoliderInfo.Read(os, out item);
				v.Add(item);
			}
		}
	}
	/// <summary>
	/// Count-prefixed list of LeagueInfo. Each element includes the long reputation field, so both
	/// sides must agree on that width.
	/// </summary>
	public class LeagueInfoList : ArrayList
	{
		public static void Write(InStream ins, LeagueInfoList v)
		{
	     	ins.WriteInt(v.Count);
			foreach (LeagueInfo item in v)
			{
				LeagueInfo.Write(ins, item);
			}
		}
		public static void Read(OutStream os, out LeagueInfoList v)
		{
			v = new LeagueInfoList();
            for (int i = os.ReadInt(); i>0; i--)
			{
				LeagueInfo item;
				LeagueInfo.Read(os, out item);
				v.Add(item);
			}
		}
	}
	/// <summary>
	/// Despite the plural name this is a single record: m_iUserID and m_iType, then four strings,
	/// then m_iMin and m_iState. The two trailing ints come after all the text fields on the wire.
	/// </summary>
	public struct Blocks
	{
		public int m_iUserID;
		public int m_iType;
		public string m_strReason; 
		public string m_strStartTime; 
		public string m_strEndTime; 
		public string m_strStopTime; 
		public int m_iMin;
		public int m_iState;
		public static void Write(InStream ins, Blocks v)
		{
			ins.WriteInt(v.m_iUserID);
			ins.WriteInt(v.m_iType);
			ins.WriteString(v.m_strReason);
			ins.WriteString(v.m_strStartTime);
			ins.WriteString(v.m_strEndTime);
			ins.WriteString(v.m_strStopTime);
			ins.WriteInt(v.m_iMin);
			ins.WriteInt(v.m_iState);
		}
		public static void Read(OutStream os, out Blocks v)
		{
			v = new Blocks();
			v.m_iUserID = os.ReadInt();
			v.m_iType = os.ReadInt();
			v.m_strReason = os.ReadString();
			v.m_strStartTime = os.ReadString();
			v.m_strEndTime = os.ReadString();
			v.m_strStopTime = os.ReadString();
			v.m_iMin = os.ReadInt();
			v.m_iState = os.ReadInt();
		}
	}
	/// <summary>
	/// m_IsAvailable and m_IsHotSell are ints, not bools. They go through WriteInt and ReadInt like
	/// any other int, so any value round-trips unchanged, not only 0 and 1.
	/// </summary>
	public struct MallItemInfos
	{
		public int m_iGoodsID;
		public string m_strGoodsName; 
		public int m_iPrice;
		public int m_iDiscountPrice;
		public string m_strMallClass; 
		public int m_IsAvailable;
		public string m_strAvailableTime; 
		public int m_iAvailableNum;
		public int m_iUserBuyLimitNumPerDay;
		public int m_iAllBuyLimitNumPerDay;
		public int m_IsHotSell;
		public static void Write(InStream ins, MallItemInfos v)
		{
			ins.WriteInt(v.m_iGoodsID);
			ins.WriteString(v.m_strGoodsName);
			ins.WriteInt(v.m_iPrice);
			ins.WriteInt(v.m_iDiscountPrice);
			ins.WriteString(v.m_strMallClass);
			ins.WriteInt(v.m_IsAvailable);
			ins.WriteString(v.m_strAvailableTime);
			ins.WriteInt(v.m_iAvailableNum);
			ins.WriteInt(v.m_iUserBuyLimitNumPerDay);
			ins.WriteInt(v.m_iAllBuyLimitNumPerDay);
			ins.WriteInt(v.m_IsHotSell);
		}
		public static void Read(OutStream os, out MallItemInfos v)
		{
			v = new MallItemInfos();
			v.m_iGoodsID = os.ReadInt();
			v.m_strGoodsName = os.ReadString();
			v.m_iPrice = os.ReadInt();
			v.m_iDiscountPrice = os.ReadInt();
			v.m_strMallClass = os.ReadString();
			v.m_IsAvailable = os.ReadInt();
			v.m_strAvailableTime = os.ReadString();
			v.m_iAvailableNum = os.ReadInt();
			v.m_iUserBuyLimitNumPerDay = os.ReadInt();
			v.m_iAllBuyLimitNumPerDay = os.ReadInt();
			v.m_IsHotSell = os.ReadInt();
		}
	}
	/// <summary>
	/// Seven fields: an id, the login and goods names, three ints, then the time as a string.
	/// </summary>
	public struct PlayerBuyInfo
	{
		public int m_iID;
		public string m_strLoginName; 
		public string m_strGoodsName; 
		public int m_iGoodsNum;
		public int m_iBuyType;
		public int m_iBuyNum;
		public string m_strTime; 
		public static void Write(InStream ins, PlayerBuyInfo v)
		{
			ins.WriteInt(v.m_iID);
			ins.WriteString(v.m_strLoginName);
			ins.WriteString(v.m_strGoodsName);
			ins.WriteInt(v.m_iGoodsNum);
			ins.WriteInt(v.m_iBuyType);
			ins.WriteInt(v.m_iBuyNum);
			ins.WriteString(v.m_strTime);
		}
		public static void Read(OutStream os, out PlayerBuyInfo v)
		{
			v = new PlayerBuyInfo();
			v.m_iID = os.ReadInt();
			v.m_strLoginName = os.ReadString();
			v.m_strGoodsName = os.ReadString();
			v.m_iGoodsNum = os.ReadInt();
			v.m_iBuyType = os.ReadInt();
			v.m_iBuyNum = os.ReadInt();
			v.m_strTime = os.ReadString();
		}
	}
	/// <summary>
	/// Two fields, EmperorName then Level, written as string and int.
	/// </summary>
	public struct GuildMemberInfo
	{
		public string EmperorName; 
		public int Level;
		public static void Write(InStream ins, GuildMemberInfo v)
		{
			ins.WriteString(v.EmperorName);
			ins.WriteInt(v.Level);
		}
		public static void Read(OutStream os, out GuildMemberInfo v)
		{
			v = new GuildMemberInfo();
			v.EmperorName = os.ReadString();
			v.Level = os.ReadInt();
		}
	}
	/// <summary>
	/// Count-prefixed list of RechargeRecordInfo. The list name drops the Info suffix that the
	/// element type carries.
	/// </summary>
	public class RechargeRecordList : ArrayList
	{
		public static void Write(InStream ins, RechargeRecordList v)
		{
	     	ins.WriteInt(v.Count);
			foreach (RechargeRecordInfo item in v)
			{
				RechargeRecordInfo.Write(ins, item);
			}
		}
		public static void Read(OutStream os, out RechargeRecordList v)
		{
			v = new RechargeRecordList();
            for (int i = os.ReadInt(); i>0; i--)
			{
				RechargeRecordInfo item;
				RechargeRecordInfo.Read(os, out item);
				v.Add(item);
			}
		}
	}
	/// <summary>
	/// Count-prefixed list of PlayerBuyInfo, framed like the other list wrappers.
	/// </summary>
	public class PlayerBuyInfoList : ArrayList
	{
		public static void Write(InStream ins, PlayerBuyInfoList v)
		{
	     	ins.WriteInt(v.Count);
			foreach (PlayerBuyInfo item in v)
			{
				PlayerBuyInfo.Write(ins, item);
			}
		}
		public static void Read(OutStream os, out PlayerBuyInfoList v)
		{
			v = new PlayerBuyInfoList();
            for (int i = os.ReadInt(); i>0; i--)
			{
				PlayerBuyInfo item;
				PlayerBuyInfo.Read(os, out item);
				v.Add(item);
			}
		}
	}
	/// <summary>
	/// This is the list type; GuildMemberInfo, one letter shorter, is the element struct. Write
	/// casts each entry to that struct.
	/// </summary>
	public class GuildMemberInfos : ArrayList
	{
		public static void Write(InStream ins, GuildMemberInfos v)
		{
	     	ins.WriteInt(v.Count);
			foreach (GuildMemberInfo item in v)
			{
				GuildMemberInfo.Write(ins, item);
			}
		}
		public static void Read(OutStream os, out GuildMemberInfos v)
		{
			v = new GuildMemberInfos();
            for (int i = os.ReadInt(); i>0; i--)
			{
				GuildMemberInfo item;
				GuildMemberInfo.Read(os, out item);
				v.Add(item);
			}
		}
	}
	/// <summary>
	/// One int id followed by seven strings. The start, end and send times are all plain text.
	/// </summary>
	public struct MailInfos
	{
		public int m_iID;
		public string m_strReceiver; 
		public string m_strTitle; 
		public string m_strContents; 
		public string m_strStartTime; 
		public string m_strEndTime; 
		public string m_strSendTime; 
		public string m_strGMName; 
		public static void Write(InStream ins, MailInfos v)
		{
			ins.WriteInt(v.m_iID);
			ins.WriteString(v.m_strReceiver);
			ins.WriteString(v.m_strTitle);
			ins.WriteString(v.m_strContents);
			ins.WriteString(v.m_strStartTime);
			ins.WriteString(v.m_strEndTime);
			ins.WriteString(v.m_strSendTime);
			ins.WriteString(v.m_strGMName);
		}
		/// <summary>
		/// Reads m_iID and then the seven strings in declaration order, ending with m_strGMName.
		/// </summary>
		public static void Read(OutStream os, out MailInfos v)
		{
			v = new MailInfos();
			v.m_iID = os.ReadInt();
			v.m_strReceiver = os.ReadString();
			v.m_strTitle = os.ReadString();
			v.m_strContents = os.ReadString();
			v.m_strStartTime = os.ReadString();
			v.m_strEndTime = os.ReadString();
			v.m_strSendTime = os.ReadString();
			v.m_strGMName = os.ReadString();
		}
	}
	/// <summary>
	/// Count-prefixed list of MallItemInfos. It uses the same framing, and returns an empty list
	/// for a zero or negative count.
	/// </summary>
	public class MallItemInfoList : ArrayList
	{
		public static void Write(InStream ins, MallItemInfoList v)
		{
	     	ins.WriteInt(v.Count);
			foreach (MallItemInfos item in v)
			{
				MallItemInfos.Write(ins, item);
			}
		}
		public static void Read(OutStream os, out MallItemInfoList v)
		{
			v = new MallItemInfoList();
            for (int i = os.ReadInt(); i>0; i--)
			{
				MallItemInfos item;
				MallItemInfos.Read(os, out item);
				v.Add(item);
			}
		}
	}
	

}
