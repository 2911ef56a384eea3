/*
 * Defines player records and lists that move between InStream and OutStream. Each struct's static
 * Write puts its fields into an InStream one after another, and its static Read takes them back
 * from an OutStream in exactly the same order and types, so the two methods must be changed
 * together. The list classes extend ArrayList and are written as an int count followed by each
 * element, passed through the element type's own Write. Nested lists and records are handled by
 * calling their Write and Read.
 */
using System;
using System.Collections;
using VirtualWorld;
using DalriTra;

namespace FengShenProtocolClient
{

public struct PlayerInfos
{
	public int m_ID;
	public string m_strLoginName;
	public string m_strNickName;
	public int m_iAge;
	public int m_iSex;
	public string m_strBothDay;
	public string m_strStart;
	public string m_strBlad;
	public string m_strBothCity;
	public string m_strCityNow;
	public int m_iStopTalkAll;
	public string m_StopTalkTime;
	public string m_StopTalkReason;
	public bool m_IsGM;
	public int m_iOnlineTime;
	public int m_iIsNPC;
	public int m_iGender;
	public int m_iOnLine;
	public int m_iLevel;
	public string m_strOfficePos;
	public string m_strDukePos;
	public string m_strLeague;
	public int m_iLeagueOfficialPos;
	public int m_iLeagueProffer;
	public int m_iMoney;
	/// <summary>
	/// Declared long, so this field goes through WriteLong and ReadLong, and both sides must keep
	/// that width.
	/// </summary>
	public long m_iPrestige;
	public int m_iCredit;
	public string m_strBanner;
	public int m_iState;
	public string m_strTime;
	public int m_iPeaceState;
	public int m_iIcon;
	public int m_iCamp;
	public BagGoodsInfoList m_BagGoodsList;
	public Blocks m_Blocks;
	public string m_CurIP;

	/// <summary>
	/// The bag list and Blocks are written after every scalar field and before m_CurIP, so a reader
	/// must parse both of them before that final string.
	/// </summary>
	public static void Write(InStream ins, PlayerInfos v)
	{
		ins.WriteInt(v.m_ID);
		ins.WriteString(v.m_strLoginName);
		ins.WriteString(v.m_strNickName);
		ins.WriteInt(v.m_iAge);
		ins.WriteInt(v.m_iSex);
		ins.WriteString(v.m_strBothDay);
		ins.WriteString(v.m_strStart);
		ins.WriteString(v.m_strBlad);
		ins.WriteString(v.m_strBothCity);
		ins.WriteString(v.m_strCityNow);
		ins.WriteInt(v.m_iStopTalkAll);
		ins.WriteString(v.m_StopTalkTime);
		ins.WriteString(v.m_StopTalkReason);
		ins.WriteBool(v.m_IsGM);
		ins.WriteInt(v.m_iOnlineTime);
		ins.WriteInt(v.m_iIsNPC);
		ins.WriteInt(v.m_iGender);
		ins.WriteInt(v.m_iOnLine);
		ins.WriteInt(v.m_iLevel);
		ins.WriteString(v.m_strOfficePos);
		ins.WriteString(v.m_strDukePos);
		ins.WriteString(v.m_strLeague);
		ins.WriteInt(v.m_iLeagueOfficialPos);
		ins.WriteInt(v.m_iLeagueProffer);
		ins.WriteInt(v.m_iMoney);
		ins.WriteLong(v.m_iPrestige);
		ins.WriteInt(v.m_iCredit);
		ins.WriteString(v.m_strBanner);
		ins.WriteInt(v.m_iState);
		ins.WriteString(v.m_strTime);
		ins.WriteInt(v.m_iPeaceState);
		ins.WriteInt(v.m_iIcon);
		ins.WriteInt(v.m_iCamp);
		BagGoodsInfoList.Write(ins, v.m_BagGoodsList);
		Blocks.Write(ins, v.m_Blocks);
		ins.WriteString(v.m_CurIP);
	}

	public static void Read(OutStream os, out PlayerInfos v)
	{
		// An out parameter must be assigned before use, so a default struct is created first and
		// each field is then filled from the stream.
		v = new PlayerInfos();
		v.m_ID = os.ReadInt();
		v.m_strLoginName = os.ReadString();
		v.m_strNickName = os.ReadString();
		v.m_iAge = os.ReadInt();
		v.m_iSex = os.ReadInt();
		v.m_strBothDay = os.ReadString();
		v.m_strStart = os.ReadString();
		v.m_strBlad = os.ReadString();
		v.m_strBothCity = os.ReadString();
		v.m_strCityNow = os.ReadString();
		v.m_iStopTalkAll = os.ReadInt();
		v.m_StopTalkTime = os.ReadString();
		v.m_StopTalkReason = os.ReadString();
		v.m_IsGM = os.ReadBool();
		v.m_iOnlineTime = os.ReadInt();
		v.m_iIsNPC = os.ReadInt();
		v.m_iGender = os.ReadInt();
		v.m_iOnLine = os.ReadInt();
		v.m_iLevel = os.ReadInt();
		v.m_strOfficePos = os.ReadString();
		v.m_strDukePos = os.ReadString();
		v.m_strLeague = os.ReadString();
		v.m_iLeagueOfficialPos = os.ReadInt();
		v.m_iLeagueProffer = os.ReadInt();
		v.m_iMoney = os.ReadInt();
		v.m_iPrestige = os.ReadLong();
		v.m_iCredit = os.ReadInt();
		v.m_strBanner = os.ReadString();
		v.m_iState = os.ReadInt();
		v.m_strTime = os.ReadString();
		v.m_iPeaceState = os.ReadInt();
		v.m_iIcon = os.ReadInt();
		v.m_iCamp = os.ReadInt();
		// Fields of the out struct are passed as out arguments, so each nested Read assigns its
		// field directly.
		BagGoodsInfoList.Read(os, out v.m_BagGoodsList);
		Blocks.Read(os, out v.m_Blocks);
		v.m_CurIP = os.ReadString();
	}
}

public class MailInfoList : ArrayList
{
	/// <summary>
	/// Writes the count first, then each element, so a list of two mails becomes the int 2 followed
	/// by two MailInfos records. v must not be null, since v.Count is read at once, and every
	/// element must cast to MailInfos or the foreach throws.
	/// </summary>
	public static void Write(InStream ins, MailInfoList v)
	{
		ins.WriteInt(v.Count);
		foreach(MailInfos e in v)
		{
			MailInfos.Write(ins, e);
		}
	}

	public static void Read(OutStream os, out MailInfoList v)
	{
		// Reads the count and loops that many times, so a count of zero or below leaves the new
		// list empty.
		v = new MailInfoList();
			int count = os.ReadInt();
			for(int i = 0; i < count; i++)
			{
				MailInfos item;
				MailInfos.Read(os, out item);
				v.Add(item);			}
	}
}

public struct EquipInfo
{
	public string m_strame;
	public int m_iLevel;
	public int m_iEndure;
	public int m_iCurrMaxEndure;

	public static void Write(InStream ins, EquipInfo v)
	{
		ins.WriteString(v.m_strame);
		ins.WriteInt(v.m_iLevel);
		ins.WriteInt(v.m_iEndure);
		ins.WriteInt(v.m_iCurrMaxEndure);
	}

	public static void Read(OutStream os, out EquipInfo v)
	{
		v = new EquipInfo();
		v.m_strame = os.ReadString();
		v.m_iLevel = os.ReadInt();
		v.m_iEndure = os.ReadInt();
		v.m_iCurrMaxEndure = os.ReadInt();
	}
}

public class EquipInfoList : ArrayList
{
	/// <summary>
	/// The layout is the count, then each EquipInfo as a string and three ints, so two entries give
	/// the value 2 followed by eight fields. A null list throws when Count is read, and an element
	/// that is not an EquipInfo fails the foreach cast.
	/// </summary>
	public static void Write(InStream ins, EquipInfoList v)
	{
		ins.WriteInt(v.Count);
		foreach(EquipInfo e in v)
		{
			EquipInfo.Write(ins, e);
		}
	}

	public static void Read(OutStream os, out EquipInfoList v)
	{
		v = new EquipInfoList();
			// The count comes straight from the stream, and zero or a negative value yields an
			// empty list.
			int count = os.ReadInt();
			for(int i = 0; i < count; i++)
			{
				EquipInfo item;
				EquipInfo.Read(os, out item);
				v.Add(item);			}
	}
}

/// <summary>
/// Holds fourteen scalar fields followed by five lists, written and read in the same order.
/// </summary>
public struct PlayerAllInfo
{
	public int m_iUserID;
	public int m_iShengWang;
	public string m_strOfficePos;
	public string m_strLMName;
	public string m_strLMPos;
	public int m_iCityNum;
	public int m_iFieldNum;
	public int m_iLingDiNum;
	public int m_iSXNum;
	public int m_iPeople;
	public int m_iMoney;
	public int m_iGift;
	public int m_iSoilderNum;
	public int m_iEnslaveNum;
	public SoliderInfoList m_SoilderInfoList;
	public CityResourceInfoList m_CityResInfoList;
	public GeneralInfoList m_GeneralInfoList;
	public BagGoodsInfoList m_BagGoodsInfoList;
	public EquipInfoList m_EquipInfoList;

	/// <summary>
	/// The five lists are written last, each through its own Write. In a default-constructed value
	/// m_EquipInfoList is null, which EquipInfoList.Write cannot take, so the lists must be
	/// assigned before writing.
	/// </summary>
	public static void Write(InStream ins, PlayerAllInfo v)
	{
		ins.WriteInt(v.m_iUserID);
		ins.WriteInt(v.m_iShengWang);
		ins.WriteString(v.m_strOfficePos);
		ins.WriteString(v.m_strLMName);
		ins.WriteString(v.m_strLMPos);
		ins.WriteInt(v.m_iCityNum);
		ins.WriteInt(v.m_iFieldNum);
		ins.WriteInt(v.m_iLingDiNum);
		ins.WriteInt(v.m_iSXNum);
		ins.WriteInt(v.m_iPeople);
		ins.WriteInt(v.m_iMoney);
		ins.WriteInt(v.m_iGift);
		ins.WriteInt(v.m_iSoilderNum);
		ins.WriteInt(v.m_iEnslaveNum);
		SoliderInfoList.Write(ins, v.m_SoilderInfoList);
		CityResourceInfoList.Write(ins, v.m_CityResInfoList);
		GeneralInfoList.Write(ins, v.m_GeneralInfoList);
		BagGoodsInfoList.Write(ins, v.m_BagGoodsInfoList);
		EquipInfoList.Write(ins, v.m_EquipInfoList);
	}

	/// <summary>
	/// Mirrors Write field for field, so reordering one side alone shifts every later read onto the
	/// wrong bytes.
	/// </summary>
	public static void Read(OutStream os, out PlayerAllInfo v)
	{
		v = new PlayerAllInfo();
		v.m_iUserID = os.ReadInt();
		v.m_iShengWang = os.ReadInt();
		v.m_strOfficePos = os.ReadString();
		v.m_strLMName = os.ReadString();
		v.m_strLMPos = os.ReadString();
		v.m_iCityNum = os.ReadInt();
		v.m_iFieldNum = os.ReadInt();
		v.m_iLingDiNum = os.ReadInt();
		v.m_iSXNum = os.ReadInt();
		v.m_iPeople = os.ReadInt();
		v.m_iMoney = os.ReadInt();
		v.m_iGift = os.ReadInt();
		v.m_iSoilderNum = os.ReadInt();
		v.m_iEnslaveNum = os.ReadInt();
		SoliderInfoList.Read(os, out v.m_SoilderInfoList);
		CityResourceInfoList.Read(os, out v.m_CityResInfoList);
		GeneralInfoList.Read(os, out v.m_GeneralInfoList);
		BagGoodsInfoList.Read(os, out v.m_BagGoodsInfoList);
		EquipInfoList.Read(os, out v.m_EquipInfoList);
	}
}

} // end of namespace FengShenProtocolClient
