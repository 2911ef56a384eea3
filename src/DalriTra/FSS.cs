/*
 * Pairs of static Write and Read methods turn a set of list and record types into a flat sequence
 * of primitive stream calls and back: Write pushes each element or field into a
 * VirtualWorld.InStream, and Read pulls the same sequence out of a VirtualWorld.OutStream into a
 * newly created value. No field names, tags or record lengths are written, so the only contract
 * between the two sides is the exact order and primitive kind of each call, and every Read must
 * mirror its Write one for one. The four ArrayList-derived lists write an int count before their
 * elements. None of the types here call one another.
 */
using System;
using System.Collections;

namespace DalriTra
{
    /// <summary>
    /// Elements are stored untyped, but Write unboxes each one as byte, so only boxed bytes may be
    /// added; a boxed int, for example, makes Write throw InvalidCastException after the count has
    /// already been written.
    /// </summary>
    public class PtByteList : System.Collections.ArrayList
    {
        /// <summary>
        /// The count goes out first so that Read knows how many bytes follow. For example, a list
        /// holding 1, 2, 3 produces WriteInt(3) and then WriteByte(1), WriteByte(2), WriteByte(3).
        /// An empty list produces only WriteInt(0).
        /// </summary>
        public static void Write(VirtualWorld.InStream ins, PtByteList v)
        {
            ins.WriteInt(v.Count);
            // foreach over an ArrayList casts each element to byte, and unboxing needs the exact
            // boxed type, which is why the element rule on the class matters.
            foreach (byte e in v)
            {
                ins.WriteByte(e);
            }
        }

        /// <summary>
        /// A new list is always assigned before anything is read, so the caller never receives a
        /// reused instance.
        /// </summary>
        public static void Read(VirtualWorld.OutStream os, out PtByteList v)
        {
            v = new PtByteList();
            int count = os.ReadInt();
            // The loop runs count times, so a count of 0 or a negative count gives an empty list
            // and reads nothing more.
            for (int i = 0; i < count; i++)
            {
                byte e = os.ReadByte();
                // Add boxes the value as a byte, which is the form Write's cast expects, so a list
                // read here can be written back unchanged.
                v.Add(e);
            }
        }
    }

    /// <summary>
    /// Uses the same count-then-elements layout as PtByteList, but each element goes through
    /// WriteString and ReadString. The foreach cast in Write requires every element to be a string.
    /// </summary>
    public class PtStringList : System.Collections.ArrayList
    {
        /// <summary>
        /// A list of "a" and "b" produces WriteInt(2), WriteString("a") and WriteString("b") in
        /// list order.
        /// </summary>
        public static void Write(VirtualWorld.InStream ins, PtStringList v)
        {
            ins.WriteInt(v.Count);
            foreach (string e in v)
            {
                ins.WriteString(e);
            }
        }

        /// <summary>
        /// Reads one int and then exactly that many strings; a zero or negative count returns an
        /// empty list.
        /// </summary>
        public static void Read(VirtualWorld.OutStream os, out PtStringList v)
        {
            v = new PtStringList();
            int count = os.ReadInt();
            for (int i = 0; i < count; i++)
            {
                string e = os.ReadString();
                v.Add(e);
            }
        }
    }

    /// <summary>
    /// A count-prefixed list of ints. Its wire layout is identical to PtTacticList's, so the stream
    /// alone does not tell the two apart. Elements must be boxed Int32, because a boxed long, short
    /// or byte added through Add fails the unboxing cast in Write.
    /// </summary>
    public class PtSealedBookList : System.Collections.ArrayList
    {
        /// <summary>
        /// Writes count + 1 ints in total: for example, a list holding 10 and 20 produces
        /// WriteInt(2), WriteInt(10), WriteInt(20).
        /// </summary>
        public static void Write(VirtualWorld.InStream ins, PtSealedBookList v)
        {
            ins.WriteInt(v.Count);
            foreach (int e in v)
            {
                ins.WriteInt(e);
            }
        }

        /// <summary>
        /// Reads the count and then that many ints, adding them in stream order, so element order
        /// survives a round trip.
        /// </summary>
        public static void Read(VirtualWorld.OutStream os, out PtSealedBookList v)
        {
            v = new PtSealedBookList();
            int count = os.ReadInt();
            for (int i = 0; i < count; i++)
            {
                int e = os.ReadInt();
                v.Add(e);
            }
        }
    }

    /// <summary>
    /// Uses the same int list encoding as PtSealedBookList, but as a separate copy of the code; a
    /// layout change to one does not reach the other.
    /// </summary>
    public class PtTacticList : System.Collections.ArrayList
    {
        public static void Write(VirtualWorld.InStream ins, PtTacticList v)
        {
            ins.WriteInt(v.Count);
            foreach (int e in v)
            {
                ins.WriteInt(e);
            }
        }

        /// <summary>
        /// Mirrors Write: one int for the count, then one int per element. A negative count yields
        /// an empty list.
        /// </summary>
        public static void Read(VirtualWorld.OutStream os, out PtTacticList v)
        {
            v = new PtTacticList();
            int count = os.ReadInt();
            for (int i = 0; i < count; i++)
            {
                int e = os.ReadInt();
                v.Add(e);
            }
        }
    }

    /// <summary>
    /// Four byte fields, each limited to 0–255 by its type. Nothing here checks that Hour, Minute
    /// or Second stay within clock ranges.
    /// </summary>
    public struct PtTimeSpend
    {
        public byte Day;
        public byte Hour;
        public byte Minute;
        public byte Second;

        /// <summary>
        /// The struct is passed by value, so Write works on a copy. Day 1, Hour 2, Minute 30,
        /// Second 5 becomes WriteByte(1), WriteByte(2), WriteByte(30), WriteByte(5), always in that
        /// order.
        /// </summary>
        public static void Write(VirtualWorld.InStream ins, PtTimeSpend v)
        {
            ins.WriteByte(v.Day);
            ins.WriteByte(v.Hour);
            ins.WriteByte(v.Minute);
            ins.WriteByte(v.Second);
        }

        /// <summary>
        /// Starts from a default struct and fills the fields in the order Write used. Swapping two
        /// reads would put Minute into Hour with no error, because nothing in the stream labels the
        /// bytes.
        /// </summary>
        public static void Read(VirtualWorld.OutStream os, out PtTimeSpend v)
        {
            v = new PtTimeSpend();
            v.Day = os.ReadByte();
            v.Hour = os.ReadByte();
            v.Minute = os.ReadByte();
            v.Second = os.ReadByte();
        }

    }

    /// <summary>
    /// Ten fields in a fixed wire order: an int, a string, four ints, then a bool, a byte and a
    /// bool, and finally a string. The three price ints are independent, and no relation between
    /// them is enforced here.
    /// </summary>
    public struct PtMallGoodsInfo
    {
        public Int32 GoodsRandID;
        public String MallClass;
        public Int32 GoodsID;
        public Int32 CurrPrice;
        public Int32 memberPrice;
        public Int32 OriginalPrice;
        public Boolean IsHotSell;
        public byte AddOnsProp;
        public Boolean CanGift;
        public String ExtraInfo;

        /// <summary>
        /// Fields go out in declaration order. Any added field must be placed at the same position
        /// in both Write and Read, or every field after it will be read from the wrong place.
        /// </summary>
        public static void Write(VirtualWorld.InStream ins, PtMallGoodsInfo v)
        {
            ins.WriteInt(v.GoodsRandID);
            ins.WriteString(v.MallClass);
            ins.WriteInt(v.GoodsID);
            ins.WriteInt(v.CurrPrice);
            ins.WriteInt(v.memberPrice);
            ins.WriteInt(v.OriginalPrice);
            ins.WriteBool(v.IsHotSell);
            ins.WriteByte(v.AddOnsProp);
            ins.WriteBool(v.CanGift);
            ins.WriteString(v.ExtraInfo);
        }

        /// <summary>
        /// Mirrors Write call for call, including the bool, byte, bool run at IsHotSell, AddOnsProp
        /// and CanGift, where a misplaced call would not be caught by any type check.
        /// </summary>
        public static void Read(VirtualWorld.OutStream os, out PtMallGoodsInfo v)
        {
            v = new PtMallGoodsInfo();
            v.GoodsRandID = os.ReadInt();
            v.MallClass = os.ReadString();
            v.GoodsID = os.ReadInt();
            v.CurrPrice = os.ReadInt();
            v.memberPrice = os.ReadInt();
            v.OriginalPrice = os.ReadInt();
            v.IsHotSell = os.ReadBool();
            v.AddOnsProp = os.ReadByte();
            v.CanGift = os.ReadBool();
            v.ExtraInfo = os.ReadString();
        }

    }

    /// <summary>
    /// Holds 33 fields, with EquipRandID first and no EquipPos. It shares most field names with
    /// PtGeneralEquipInfo, but the two wire layouts differ, so one cannot be read as the other.
    /// </summary>
    public struct PtBagEquipInfo
    {
        public Int32 EquipRandID;
        public Int32 EquipUniqueID;
        public Int32 GoodsID;
        public byte EquipPart;
        public byte EquipQuality;
        public byte EquipProfessionType;
        public byte EquipNeedLevel;
        public byte ForgeLevel;
        /// <summary>
        /// The three endurance ints are carried side by side; nothing here keeps Endure within
        /// CurrMaxEndure or EquipEndure.
        /// </summary>
        public Int32 Endure;
        public Int32 CurrMaxEndure;
        public Int32 EquipEndure;
        public String EquipEffect;
        /// <summary>
        /// Five fixed Obj/Val slots, always written as ten ints in the pair order Obj1, Val1, Obj2,
        /// Val2 and so on, however many slots are actually in use.
        /// </summary>
        public Int32 ImproveObj1;
        public Int32 ImproveVal1;
        public Int32 ImproveObj2;
        public Int32 ImproveVal2;
        public Int32 ImproveObj3;
        public Int32 ImproveVal3;
        public Int32 ImproveObj4;
        public Int32 ImproveVal4;
        public Int32 ImproveObj5;
        public Int32 ImproveVal5;
        /// <summary>
        /// Written as its own byte. The three gem slots below are sent in full whatever this holds,
        /// so CurrHoleNum 1 still sends HoleGem2, HoleGem3 and their effect strings.
        /// </summary>
        public byte CurrHoleNum;
        public Int32 HoleGem1;
        public String HoleGemEffect1;
        public Int32 HoleGem2;
        public String HoleGemEffect2;
        public Int32 HoleGem3;
        public String HoleGemEffect3;
        public Int32 SuitID;
        public String SuitEffect1;
        public String SuitEffect2;
        public Boolean IsTie;

        /// <summary>
        /// Sends the fields strictly in declaration order: five bytes after the three leading ints,
        /// then alternating int and string pairs for the gem slots, and IsTie last.
        /// </summary>
        public static void Write(VirtualWorld.InStream ins, PtBagEquipInfo v)
        {
            ins.WriteInt(v.EquipRandID);
            ins.WriteInt(v.EquipUniqueID);
            ins.WriteInt(v.GoodsID);
            ins.WriteByte(v.EquipPart);
            ins.WriteByte(v.EquipQuality);
            ins.WriteByte(v.EquipProfessionType);
            ins.WriteByte(v.EquipNeedLevel);
            ins.WriteByte(v.ForgeLevel);
            ins.WriteInt(v.Endure);
            ins.WriteInt(v.CurrMaxEndure);
            ins.WriteInt(v.EquipEndure);
            ins.WriteString(v.EquipEffect);
            ins.WriteInt(v.ImproveObj1);
            ins.WriteInt(v.ImproveVal1);
            ins.WriteInt(v.ImproveObj2);
            ins.WriteInt(v.ImproveVal2);
            ins.WriteInt(v.ImproveObj3);
            ins.WriteInt(v.ImproveVal3);
            ins.WriteInt(v.ImproveObj4);
            ins.WriteInt(v.ImproveVal4);
            ins.WriteInt(v.ImproveObj5);
            ins.WriteInt(v.ImproveVal5);
            ins.WriteByte(v.CurrHoleNum);
            ins.WriteInt(v.HoleGem1);
            ins.WriteString(v.HoleGemEffect1);
            ins.WriteInt(v.HoleGem2);
            ins.WriteString(v.HoleGemEffect2);
            ins.WriteInt(v.HoleGem3);
            ins.WriteString(v.HoleGemEffect3);
            ins.WriteInt(v.SuitID);
            ins.WriteString(v.SuitEffect1);
            ins.WriteString(v.SuitEffect2);
            ins.WriteBool(v.IsTie);
        }

        /// <summary>
        /// Reads back in exactly Write's order. Adding, removing or moving a field means changing
        /// both methods together.
        /// </summary>
        public static void Read(VirtualWorld.OutStream os, out PtBagEquipInfo v)
        {
            v = new PtBagEquipInfo();
            v.EquipRandID = os.ReadInt();
            v.EquipUniqueID = os.ReadInt();
            v.GoodsID = os.ReadInt();
            v.EquipPart = os.ReadByte();
            v.EquipQuality = os.ReadByte();
            v.EquipProfessionType = os.ReadByte();
            v.EquipNeedLevel = os.ReadByte();
            v.ForgeLevel = os.ReadByte();
            v.Endure = os.ReadInt();
            v.CurrMaxEndure = os.ReadInt();
            v.EquipEndure = os.ReadInt();
            v.EquipEffect = os.ReadString();
            v.ImproveObj1 = os.ReadInt();
            v.ImproveVal1 = os.ReadInt();
            v.ImproveObj2 = os.ReadInt();
            v.ImproveVal2 = os.ReadInt();
            v.ImproveObj3 = os.ReadInt();
            v.ImproveVal3 = os.ReadInt();
            v.ImproveObj4 = os.ReadInt();
            v.ImproveVal4 = os.ReadInt();
            v.ImproveObj5 = os.ReadInt();
            v.ImproveVal5 = os.ReadInt();
            v.CurrHoleNum = os.ReadByte();
            v.HoleGem1 = os.ReadInt();
            v.HoleGemEffect1 = os.ReadString();
            v.HoleGem2 = os.ReadInt();
            v.HoleGemEffect2 = os.ReadString();
            v.HoleGem3 = os.ReadInt();
            v.HoleGemEffect3 = os.ReadString();
            v.SuitID = os.ReadInt();
            v.SuitEffect1 = os.ReadString();
            v.SuitEffect2 = os.ReadString();
            v.IsTie = os.ReadBool();
        }

    }

    /// <summary>
    /// Two strings with nothing between them. Swapping the order of the two calls on one side would
    /// exchange LoginName and Password on the other side with no error.
    /// </summary>
    public struct PtMainRegisterInfo
    {
        public String LoginName;
        public String Password;


        /// <summary>
        /// LoginName is written first and Password second; Read below expects the same order.
        /// </summary>
        public static void Write(VirtualWorld.InStream ins, PtMainRegisterInfo v)
        {
            ins.WriteString(v.LoginName);
            ins.WriteString(v.Password);
        }

        public static void Read(VirtualWorld.OutStream os, out PtMainRegisterInfo v)
        {
            v = new PtMainRegisterInfo();
            v.LoginName = os.ReadString();
            v.Password = os.ReadString();
        }

    }

    /// <summary>
    /// Gender here is a Boolean written with WriteBool, whereas PtCityEnslaveInfo carries Gender as
    /// a Byte, so the encoding of that field differs between the two records. Age is a single byte,
    /// limited to 0–255.
    /// </summary>
    public struct PtPlayerInfo
    {
        public Int32 UserID;
        public String LoginName;
        public Boolean Gender;
        public Int32 Money;
        public Int32 GiftCertificate;
        public Byte Age;
        public String Birthday;
        public String Constellation;
        public String BloodType;
        public String BirthCity;
        public String BideCity;
        public Int32 OnlineTime;
        public String WebUserID;

        /// <summary>
        /// Writes 13 fields in declaration order. Strings and ints are interleaved, so each call
        /// must keep its primitive kind as well as its position.
        /// </summary>
        public static void Write(VirtualWorld.InStream ins, PtPlayerInfo v)
        {
            ins.WriteInt(v.UserID);
            ins.WriteString(v.LoginName);
            ins.WriteBool(v.Gender);
            ins.WriteInt(v.Money);
            ins.WriteInt(v.GiftCertificate);
            ins.WriteByte(v.Age);
            ins.WriteString(v.Birthday);
            ins.WriteString(v.Constellation);
            ins.WriteString(v.BloodType);
            ins.WriteString(v.BirthCity);
            ins.WriteString(v.BideCity);
            ins.WriteInt(v.OnlineTime);
            ins.WriteString(v.WebUserID);
        }

        /// <summary>
        /// Mirrors Write. Birthday is read as a plain string, and no date parsing or checking
        /// happens here.
        /// </summary>
        public static void Read(VirtualWorld.OutStream os, out PtPlayerInfo v)
        {
            v = new PtPlayerInfo();
            v.UserID = os.ReadInt();
            v.LoginName = os.ReadString();
            v.Gender = os.ReadBool();
            v.Money = os.ReadInt();
            v.GiftCertificate = os.ReadInt();
            v.Age = os.ReadByte();
            v.Birthday = os.ReadString();
            v.Constellation = os.ReadString();
            v.BloodType = os.ReadString();
            v.BirthCity = os.ReadString();
            v.BideCity = os.ReadString();
            v.OnlineTime = os.ReadInt();
            v.WebUserID = os.ReadString();
        }

    }

    /// <summary>
    /// Two int coordinates followed by two strings.
    /// </summary>
    public struct PtFavoriteInfo
    {
        public Int32 PosX;
        public Int32 PosY;
        public String CollectName;
        public String Describe;

        /// <summary>
        /// The coordinates go out as PosX then PosY, before both strings.
        /// </summary>
        public static void Write(VirtualWorld.InStream ins, PtFavoriteInfo v)
        {
            ins.WriteInt(v.PosX);
            ins.WriteInt(v.PosY);
            ins.WriteString(v.CollectName);
            ins.WriteString(v.Describe);
        }

        public static void Read(VirtualWorld.OutStream os, out PtFavoriteInfo v)
        {
            v = new PtFavoriteInfo();
            v.PosX = os.ReadInt();
            v.PosY = os.ReadInt();
            v.CollectName = os.ReadString();
            v.Describe = os.ReadString();
        }

    }

    /// <summary>
    /// Reputation and EnslaveTime travel as strings, while EnslaveSeconds is a separate int.
    /// Nothing here keeps the time string and the seconds count consistent with each other.
    /// </summary>
    public struct PtCityEnslaveInfo
    {
        public Int32 UserID;
        public String EmperorName;
        public Byte Gender;
        public Int32 Icon;
        public String Reputation;
        public Int32 CityID;
        public String CityName;
        public Int32 PosX;
        public Int32 PosY;
        public Byte OfficialLevel;
        public Int32 Population;
        public String FeudName;
        public String EnslaveTime;
        public Int32 EnslaveSeconds;
        public Int32 AddReputation;

        /// <summary>
        /// Writes 15 fields in declaration order. Gender and OfficialLevel are written with
        /// WriteByte, not WriteBool.
        /// </summary>
        public static void Write(VirtualWorld.InStream ins, PtCityEnslaveInfo v)
        {
            ins.WriteInt(v.UserID);
            ins.WriteString(v.EmperorName);
            ins.WriteByte(v.Gender);
            ins.WriteInt(v.Icon);
            ins.WriteString(v.Reputation);
            ins.WriteInt(v.CityID);
            ins.WriteString(v.CityName);
            ins.WriteInt(v.PosX);
            ins.WriteInt(v.PosY);
            ins.WriteByte(v.OfficialLevel);
            ins.WriteInt(v.Population);
            ins.WriteString(v.FeudName);
            ins.WriteString(v.EnslaveTime);
            ins.WriteInt(v.EnslaveSeconds);
            ins.WriteInt(v.AddReputation);
        }

        /// <summary>
        /// Mirrors Write one for one; Gender is read back as a byte.
        /// </summary>
        public static void Read(VirtualWorld.OutStream os, out PtCityEnslaveInfo v)
        {
            v = new PtCityEnslaveInfo();
            v.UserID = os.ReadInt();
            v.EmperorName = os.ReadString();
            v.Gender = os.ReadByte();
            v.Icon = os.ReadInt();
            v.Reputation = os.ReadString();
            v.CityID = os.ReadInt();
            v.CityName = os.ReadString();
            v.PosX = os.ReadInt();
            v.PosY = os.ReadInt();
            v.OfficialLevel = os.ReadByte();
            v.Population = os.ReadInt();
            v.FeudName = os.ReadString();
            v.EnslaveTime = os.ReadString();
            v.EnslaveSeconds = os.ReadInt();
            v.AddReputation = os.ReadInt();
        }

    }

    /// <summary>
    /// Four ints. Nothing here checks that InjuredNum or FleeNum stay within Num.
    /// </summary>
    public struct PtCitySoldierInfo
    {
        public Int32 SoldierID;
        public Int32 Num;
        public Int32 InjuredNum;
        public Int32 FleeNum;

        /// <summary>
        /// The order is SoldierID, Num, InjuredNum, FleeNum.
        /// </summary>
        public static void Write(VirtualWorld.InStream ins, PtCitySoldierInfo v)
        {
            ins.WriteInt(v.SoldierID);
            ins.WriteInt(v.Num);
            ins.WriteInt(v.InjuredNum);
            ins.WriteInt(v.FleeNum);
        }

        public static void Read(VirtualWorld.OutStream os, out PtCitySoldierInfo v)
        {
            v = new PtCitySoldierInfo();
            v.SoldierID = os.ReadInt();
            v.Num = os.ReadInt();
            v.InjuredNum = os.ReadInt();
            v.FleeNum = os.ReadInt();
        }

    }

    /// <summary>
    /// Two ints, the same layout as PtGuildGoodsTakeInfo and PtBattleMySoldierInfo; only the
    /// calling context tells them apart.
    /// </summary>
    public struct PtCityDefenceInfo
    {
        public Int32 DefenceID;
        public Int32 Num;

        public static void Write(VirtualWorld.InStream ins, PtCityDefenceInfo v)
        {
            ins.WriteInt(v.DefenceID);
            ins.WriteInt(v.Num);
        }

        public static void Read(VirtualWorld.OutStream os, out PtCityDefenceInfo v)
        {
            v = new PtCityDefenceInfo();
            v.DefenceID = os.ReadInt();
            v.Num = os.ReadInt();
        }

    }

    /// <summary>
    /// Holds 33 fields like PtBagEquipInfo, but starts at EquipUniqueID and has an EquipPos byte
    /// right after EquipPart. It therefore has six leading bytes where PtBagEquipInfo has five, and
    /// the two layouts are not interchangeable.
    /// </summary>
    public struct PtGeneralEquipInfo
    {
        public Int32 EquipUniqueID;
        public Int32 GoodsID;
        public byte EquipPart;
        public byte EquipPos;
        public byte EquipQuality;
        public byte EquipProfessionType;
        public byte EquipNeedLevel;
        public byte ForgeLevel;
        public Int32 Endure;
        public Int32 CurrMaxEndure;
        public Int32 EquipEndure;
        public String EquipEffect;
        public Int32 ImproveObj1;
        public Int32 ImproveVal1;
        public Int32 ImproveObj2;
        public Int32 ImproveVal2;
        public Int32 ImproveObj3;
        public Int32 ImproveVal3;
        public Int32 ImproveObj4;
        public Int32 ImproveVal4;
        public Int32 ImproveObj5;
        public Int32 ImproveVal5;
        public byte CurrHoleNum;
        public Int32 HoleGem1;
        public String HoleGemEffect1;
        public Int32 HoleGem2;
        public String HoleGemEffect2;
        public Int32 HoleGem3;
        public String HoleGemEffect3;
        public Int32 SuitID;
        public String SuitEffect1;
        public String SuitEffect2;
        public Boolean IsTie;

        /// <summary>
        /// Declaration order again; EquipPos is the second of the six consecutive WriteByte calls.
        /// </summary>
        public static void Write(VirtualWorld.InStream ins, PtGeneralEquipInfo v)
        {
            ins.WriteInt(v.EquipUniqueID);
            ins.WriteInt(v.GoodsID);
            ins.WriteByte(v.EquipPart);
            ins.WriteByte(v.EquipPos);
            ins.WriteByte(v.EquipQuality);
            ins.WriteByte(v.EquipProfessionType);
            ins.WriteByte(v.EquipNeedLevel);
            ins.WriteByte(v.ForgeLevel);
            ins.WriteInt(v.Endure);
            ins.WriteInt(v.CurrMaxEndure);
            ins.WriteInt(v.EquipEndure);
            ins.WriteString(v.EquipEffect);
            ins.WriteInt(v.ImproveObj1);
            ins.WriteInt(v.ImproveVal1);
            ins.WriteInt(v.ImproveObj2);
            ins.WriteInt(v.ImproveVal2);
            ins.WriteInt(v.ImproveObj3);
            ins.WriteInt(v.ImproveVal3);
            ins.WriteInt(v.ImproveObj4);
            ins.WriteInt(v.ImproveVal4);
            ins.WriteInt(v.ImproveObj5);
            ins.WriteInt(v.ImproveVal5);
            // As in PtBagEquipInfo, the hole count does not limit the three gem slots that follow;
            // all three are always written.
            ins.WriteByte(v.CurrHoleNum);
            ins.WriteInt(v.HoleGem1);
            ins.WriteString(v.HoleGemEffect1);
            ins.WriteInt(v.HoleGem2);
            ins.WriteString(v.HoleGemEffect2);
            ins.WriteInt(v.HoleGem3);
            ins.WriteString(v.HoleGemEffect3);
            ins.WriteInt(v.SuitID);
            ins.WriteString(v.SuitEffect1);
            ins.WriteString(v.SuitEffect2);
            ins.WriteBool(v.IsTie);
        }

        /// <summary>
        /// Reads the six bytes in the same order Write sent them. Moving EquipPos on only one side
        /// would shift every byte field after it.
        /// </summary>
        public static void Read(VirtualWorld.OutStream os, out PtGeneralEquipInfo v)
        {
            v = new PtGeneralEquipInfo();
            v.EquipUniqueID = os.ReadInt();
            v.GoodsID = os.ReadInt();
            v.EquipPart = os.ReadByte();
            v.EquipPos = os.ReadByte();
            v.EquipQuality = os.ReadByte();
            v.EquipProfessionType = os.ReadByte();
            v.EquipNeedLevel = os.ReadByte();
            v.ForgeLevel = os.ReadByte();
            v.Endure = os.ReadInt();
            v.CurrMaxEndure = os.ReadInt();
            v.EquipEndure = os.ReadInt();
            v.EquipEffect = os.ReadString();
            v.ImproveObj1 = os.ReadInt();
            v.ImproveVal1 = os.ReadInt();
            v.ImproveObj2 = os.ReadInt();
            v.ImproveVal2 = os.ReadInt();
            v.ImproveObj3 = os.ReadInt();
            v.ImproveVal3 = os.ReadInt();
            v.ImproveObj4 = os.ReadInt();
            v.ImproveVal4 = os.ReadInt();
            v.ImproveObj5 = os.ReadInt();
            v.ImproveVal5 = os.ReadInt();
            v.CurrHoleNum = os.ReadByte();
            v.HoleGem1 = os.ReadInt();
            v.HoleGemEffect1 = os.ReadString();
            v.HoleGem2 = os.ReadInt();
            v.HoleGemEffect2 = os.ReadString();
            v.HoleGem3 = os.ReadInt();
            v.HoleGemEffect3 = os.ReadString();
            v.SuitID = os.ReadInt();
            v.SuitEffect1 = os.ReadString();
            v.SuitEffect2 = os.ReadString();
            v.IsTie = os.ReadBool();
        }

    }

    /// <summary>
    /// Three bytes and a bool, followed by five fixed General and MagicUse slots, each a string and
    /// then an int. Every slot is always sent, however many generals are filled in.
    /// </summary>
    public struct PtCityDefenceTacticsInfo
    {
        public byte DefenceClass;
        public byte TacticsType;
        public byte GoWarOrder;
        public Boolean GoWarWithSoldier;
        public String General1;
        public Int32 MagicUse1;
        public String General2;
        public Int32 MagicUse2;
        public String General3;
        public Int32 MagicUse3;
        public String General4;
        public Int32 MagicUse4;
        public String General5;
        public Int32 MagicUse5;

        /// <summary>
        /// Each slot is written as its string and then its int, from slot 1 to slot 5, so the wire
        /// order alternates string, int ten times.
        /// </summary>
        public static void Write(VirtualWorld.InStream ins, PtCityDefenceTacticsInfo v)
        {
            ins.WriteByte(v.DefenceClass);
            ins.WriteByte(v.TacticsType);
            ins.WriteByte(v.GoWarOrder);
            ins.WriteBool(v.GoWarWithSoldier);
            ins.WriteString(v.General1);
            ins.WriteInt(v.MagicUse1);
            ins.WriteString(v.General2);
            ins.WriteInt(v.MagicUse2);
            ins.WriteString(v.General3);
            ins.WriteInt(v.MagicUse3);
            ins.WriteString(v.General4);
            ins.WriteInt(v.MagicUse4);
            ins.WriteString(v.General5);
            ins.WriteInt(v.MagicUse5);
        }

        /// <summary>
        /// Mirrors Write, reading each General string before its MagicUse int.
        /// </summary>
        public static void Read(VirtualWorld.OutStream os, out PtCityDefenceTacticsInfo v)
        {
            v = new PtCityDefenceTacticsInfo();
            v.DefenceClass = os.ReadByte();
            v.TacticsType = os.ReadByte();
            v.GoWarOrder = os.ReadByte();
            v.GoWarWithSoldier = os.ReadBool();
            v.General1 = os.ReadString();
            v.MagicUse1 = os.ReadInt();
            v.General2 = os.ReadString();
            v.MagicUse2 = os.ReadInt();
            v.General3 = os.ReadString();
            v.MagicUse3 = os.ReadInt();
            v.General4 = os.ReadString();
            v.MagicUse4 = os.ReadInt();
            v.General5 = os.ReadString();
            v.MagicUse5 = os.ReadInt();
        }

    }

    /// <summary>
    /// Two ints and a trailing byte; DoubleNum is therefore limited to 0–255.
    /// </summary>
    public struct PtUpgradeQueryItem
    {
        public Int32 NamedID;
        public Int32 TargetLevel;
        public byte DoubleNum;

        /// <summary>
        /// The order is NamedID, TargetLevel, DoubleNum.
        /// </summary>
        public static void Write(VirtualWorld.InStream ins, PtUpgradeQueryItem v)
        {
            ins.WriteInt(v.NamedID);
            ins.WriteInt(v.TargetLevel);
            ins.WriteByte(v.DoubleNum);
        }

        public static void Read(VirtualWorld.OutStream os, out PtUpgradeQueryItem v)
        {
            v = new PtUpgradeQueryItem();
            v.NamedID = os.ReadInt();
            v.TargetLevel = os.ReadInt();
            v.DoubleNum = os.ReadByte();
        }

    }

    /// <summary>
    /// FloorNum is a byte (0–255), whereas PtMountainInfo carries its floor count as an Int32, so
    /// the two use different primitive calls for a similar count.
    /// </summary>
    public struct PtElflandInfo
    {
        public Int32 ElflandID;
        public String ElflandName;
        public Int32 MainPosX;
        public Int32 MainPosY;
        public String ElflandType;
        public byte ElflandLevel;
        public String ElflandDescribe;
        public byte FloorNum;

        /// <summary>
        /// Strings and ints alternate at the start (int, string, int, int, string), then a byte, a
        /// string and a byte.
        /// </summary>
        public static void Write(VirtualWorld.InStream ins, PtElflandInfo v)
        {
            ins.WriteInt(v.ElflandID);
            ins.WriteString(v.ElflandName);
            ins.WriteInt(v.MainPosX);
            ins.WriteInt(v.MainPosY);
            ins.WriteString(v.ElflandType);
            ins.WriteByte(v.ElflandLevel);
            ins.WriteString(v.ElflandDescribe);
            ins.WriteByte(v.FloorNum);
        }

        public static void Read(VirtualWorld.OutStream os, out PtElflandInfo v)
        {
            v = new PtElflandInfo();
            v.ElflandID = os.ReadInt();
            v.ElflandName = os.ReadString();
            v.MainPosX = os.ReadInt();
            v.MainPosY = os.ReadInt();
            v.ElflandType = os.ReadString();
            v.ElflandLevel = os.ReadByte();
            v.ElflandDescribe = os.ReadString();
            v.FloorNum = os.ReadByte();
        }

    }

    /// <summary>
    /// Two ints and then a string.
    /// </summary>
    public struct PtMountainInfo
    {
        public Int32 mountainID;
        public Int32 floorCnt;
        public String mountainDescribe;

        /// <summary>
        /// The order is mountainID, floorCnt, mountainDescribe.
        /// </summary>
        public static void Write(VirtualWorld.InStream ins, PtMountainInfo v)
        {
            ins.WriteInt(v.mountainID);
            ins.WriteInt(v.floorCnt);
            ins.WriteString(v.mountainDescribe);
        }

        public static void Read(VirtualWorld.OutStream os, out PtMountainInfo v)
        {
            v = new PtMountainInfo();
            v.mountainID = os.ReadInt();
            v.floorCnt = os.ReadInt();
            v.mountainDescribe = os.ReadString();
        }

    }

    /// <summary>
    /// A string and then two ints, the same wire layout as AlloSolderInfo. PtBattleAlloSoldierInfo
    /// has this layout plus a trailing MagicID int.
    /// </summary>
    public struct PtGeneralAllotSoldierInfo
    {
        public String General;
        public Int32 SoldierID;
        public Int32 Num;

        /// <summary>
        /// General is written before the two ints; Read expects the same order.
        /// </summary>
        public static void Write(VirtualWorld.InStream ins, PtGeneralAllotSoldierInfo v)
        {
            ins.WriteString(v.General);
            ins.WriteInt(v.SoldierID);
            ins.WriteInt(v.Num);
        }

        public static void Read(VirtualWorld.OutStream os, out PtGeneralAllotSoldierInfo v)
        {
            v = new PtGeneralAllotSoldierInfo();
            v.General = os.ReadString();
            v.SoldierID = os.ReadInt();
            v.Num = os.ReadInt();
        }

    }

    /// <summary>
    /// AssitGuildReputation is carried as a string. IsSeled is the last field written.
    /// </summary>
    public struct PtGuildAssitSetInfo
    {
        public Int32 AssitGuildID;
        public String AssitGuildName;
        public byte AssitGuildCamp;
        public String AssitGuildReputation;
        public byte AssitGuildLevel;
        public Int32 AssitGuildOwnerPointNum;
        public Boolean IsSeled;

        /// <summary>
        /// Writes seven fields in declaration order: int, string, byte, string, byte, int, bool.
        /// </summary>
        public static void Write(VirtualWorld.InStream ins, PtGuildAssitSetInfo v)
        {
            ins.WriteInt(v.AssitGuildID);
            ins.WriteString(v.AssitGuildName);
            ins.WriteByte(v.AssitGuildCamp);
            ins.WriteString(v.AssitGuildReputation);
            ins.WriteByte(v.AssitGuildLevel);
            ins.WriteInt(v.AssitGuildOwnerPointNum);
            ins.WriteBool(v.IsSeled);
        }

        public static void Read(VirtualWorld.OutStream os, out PtGuildAssitSetInfo v)
        {
            v = new PtGuildAssitSetInfo();
            v.AssitGuildID = os.ReadInt();
            v.AssitGuildName = os.ReadString();
            v.AssitGuildCamp = os.ReadByte();
            v.AssitGuildReputation = os.ReadString();
            v.AssitGuildLevel = os.ReadByte();
            v.AssitGuildOwnerPointNum = os.ReadInt();
            v.IsSeled = os.ReadBool();
        }

    }

    /// <summary>
    /// Two ints, GoodsID and then Num.
    /// </summary>
    public struct PtGuildGoodsTakeInfo
    {
        public Int32 GoodsID;
        public Int32 Num;

        public static void Write(VirtualWorld.InStream ins, PtGuildGoodsTakeInfo v)
        {
            ins.WriteInt(v.GoodsID);
            ins.WriteInt(v.Num);
        }

        public static void Read(VirtualWorld.OutStream os, out PtGuildGoodsTakeInfo v)
        {
            v = new PtGuildGoodsTakeInfo();
            v.GoodsID = os.ReadInt();
            v.Num = os.ReadInt();
        }

    }

    /// <summary>
    /// An int, a string, two ints, a string, an int, a string, an int, in declaration order.
    /// </summary>
    public struct PtGuildGeneralBounsInfo
    {
        public Int32 PointID;
        public String PointName;
        public Int32 MainPosX;
        public Int32 MainPosY;
        public String MapArea;
        public Int32 PointIcon;
        public String PointDescribe;
        public Int32 GeneralBouns;

        /// <summary>
        /// Coordinates go out as MainPosX then MainPosY, between PointName and MapArea.
        /// </summary>
        public static void Write(VirtualWorld.InStream ins, PtGuildGeneralBounsInfo v)
        {
            ins.WriteInt(v.PointID);
            ins.WriteString(v.PointName);
            ins.WriteInt(v.MainPosX);
            ins.WriteInt(v.MainPosY);
            ins.WriteString(v.MapArea);
            ins.WriteInt(v.PointIcon);
            ins.WriteString(v.PointDescribe);
            ins.WriteInt(v.GeneralBouns);
        }

        public static void Read(VirtualWorld.OutStream os, out PtGuildGeneralBounsInfo v)
        {
            v = new PtGuildGeneralBounsInfo();
            v.PointID = os.ReadInt();
            v.PointName = os.ReadString();
            v.MainPosX = os.ReadInt();
            v.MainPosY = os.ReadInt();
            v.MapArea = os.ReadString();
            v.PointIcon = os.ReadInt();
            v.PointDescribe = os.ReadString();
            v.GeneralBouns = os.ReadInt();
        }

    }

    /// <summary>
    /// OfferType is a single byte in the middle of the record, and OfferTime is sent as a string
    /// with no parsing here.
    /// </summary>
    public struct PtGuildMemberOfferInfo
    {
        public Int32 UserId;
        public String EmperorName;
        public Int32 Level;
        public byte OfferType;
        public Int32 OfferID;
        public String OfferName;
        public Int32 OfferNum;
        public String OfferTime;

        /// <summary>
        /// Writes eight fields in declaration order, ending with the OfferTime string.
        /// </summary>
        public static void Write(VirtualWorld.InStream ins, PtGuildMemberOfferInfo v)
        {
            ins.WriteInt(v.UserId);
            ins.WriteString(v.EmperorName);
            ins.WriteInt(v.Level);
            ins.WriteByte(v.OfferType);
            ins.WriteInt(v.OfferID);
            ins.WriteString(v.OfferName);
            ins.WriteInt(v.OfferNum);
            ins.WriteString(v.OfferTime);
        }

        public static void Read(VirtualWorld.OutStream os, out PtGuildMemberOfferInfo v)
        {
            v = new PtGuildMemberOfferInfo();
            v.UserId = os.ReadInt();
            v.EmperorName = os.ReadString();
            v.Level = os.ReadInt();
            v.OfferType = os.ReadByte();
            v.OfferID = os.ReadInt();
            v.OfferName = os.ReadString();
            v.OfferNum = os.ReadInt();
            v.OfferTime = os.ReadString();
        }

    }

    /// <summary>
    /// A string and then two ints, a layout identical to PtGeneralAllotSoldierInfo.
    /// </summary>
    public struct AlloSolderInfo
    {
        public String generalName;
        public Int32 leadSoldierID;
        public Int32 leadSoldierNum;

        public static void Write(VirtualWorld.InStream ins, AlloSolderInfo v)
        {
            ins.WriteString(v.generalName);
            ins.WriteInt(v.leadSoldierID);
            ins.WriteInt(v.leadSoldierNum);
        }

        public static void Read(VirtualWorld.OutStream os, out AlloSolderInfo v)
        {
            v = new AlloSolderInfo();
            v.generalName = os.ReadString();
            v.leadSoldierID = os.ReadInt();
            v.leadSoldierNum = os.ReadInt();
        }

    }

    /// <summary>
    /// Two ints, Id and then RemainAmount.
    /// </summary>
    public struct PtBattleMySoldierInfo
    {
        public Int32 Id;
        public Int32 RemainAmount;

        public static void Write(VirtualWorld.InStream ins, PtBattleMySoldierInfo v)
        {
            ins.WriteInt(v.Id);
            ins.WriteInt(v.RemainAmount);
        }

        public static void Read(VirtualWorld.OutStream os, out PtBattleMySoldierInfo v)
        {
            v = new PtBattleMySoldierInfo();
            v.Id = os.ReadInt();
            v.RemainAmount = os.ReadInt();
        }

    }

    /// <summary>
    /// Boolean and bool are the same type, so MainGuild and IsDefeated are two WriteBool calls back
    /// to back. Swapping them on one side alone would exchange their values with no error.
    /// </summary>
    public struct EnemyGuildInfo
    {

        public String GuildName;
        public Int32 OrderId;
        public Boolean MainGuild;
        public bool IsDefeated;
        public Int32 EnemyGuildID;

        /// <summary>
        /// The order is GuildName, OrderId, MainGuild, IsDefeated, EnemyGuildID.
        /// </summary>
        public static void Write(VirtualWorld.InStream ins, EnemyGuildInfo v)
        {
            ins.WriteString(v.GuildName);
            ins.WriteInt(v.OrderId);
            ins.WriteBool(v.MainGuild);
            ins.WriteBool(v.IsDefeated);
            ins.WriteInt(v.EnemyGuildID);
        }

        public static void Read(VirtualWorld.OutStream os, out EnemyGuildInfo v)
        {
            v = new EnemyGuildInfo();
            v.GuildName = os.ReadString();
            v.OrderId = os.ReadInt();
            v.MainGuild = os.ReadBool();
            v.IsDefeated = os.ReadBool();
            v.EnemyGuildID = os.ReadInt();
        }
    }

    /// <summary>
    /// Has the same string, int, int start as AlloSolderInfo, plus a trailing MagicID int, so
    /// reading one as the other leaves the stream out of step.
    /// </summary>
    public struct PtBattleAlloSoldierInfo
    {
        public String GeneralName;
        public Int32 SoldierID;
        public Int32 SoldierNum;
        public Int32 MagicID;

        /// <summary>
        /// MagicID is written last, after the two soldier ints.
        /// </summary>
        public static void Write(VirtualWorld.InStream ins, PtBattleAlloSoldierInfo v)
        {
            ins.WriteString(v.GeneralName);
            ins.WriteInt(v.SoldierID);
            ins.WriteInt(v.SoldierNum);
            ins.WriteInt(v.MagicID);
        }

        /// <summary>
        /// Mirrors Write. MagicID is read last, so the stream ends one int further on than it does
        /// after an AlloSolderInfo read.
        /// </summary>
        public static void Read(VirtualWorld.OutStream os, out PtBattleAlloSoldierInfo v)
        {
            v = new PtBattleAlloSoldierInfo();
            v.GeneralName = os.ReadString();
            v.SoldierID = os.ReadInt();
            v.SoldierNum = os.ReadInt();
            v.MagicID = os.ReadInt();
        }

    }
}
