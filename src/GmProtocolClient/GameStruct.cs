/*
 * Defines the integer tags of the GM protocol and the bulletin record it carries, with
 * hand-written serialization for both. METHOD holds request, callback and return-code constants,
 * and the request builders write a RequestID_ value as the first int of each packet.
 * PtBulletinInfo writes and reads its seven fields in one fixed order, and PtBulletinList frames a
 * run of those records behind an int count. Read must consume exactly what Write produced, field
 * for field, because only position ties a value to its field.
 */
using System;

namespace GmProtocolClient
{
    /// <summary>
    /// Opaque 32-bit tags grouped by prefix: RequestID_ values open outgoing packets, most
    /// CallbackID_ values come in OK and Fail pairs per request, and ReturnID_ values name generic
    /// results such as an unknown method or an invalid parameter. Nothing here derives or orders
    /// the numbers, so changing one must be matched wherever the other end reads the same tag.
    /// </summary>
    public class METHOD
    {
      //AUTO GENERATE, DO NOT MODIFY
public const int  RequestID_SetConsumeGoodsInWorldChat = -1966509981;
public const int  CallbackID_OnKickOffOK = 1976788595;
public const int  CallbackID_OnGmUpdateQuestOK = -1901789267;
public const int  ReturnID_AppException = 1926371055;
public const int  CallbackID_OnGmQueryGeneralOK = -138094903;
public const int  RequestID_DelOfflineReports = -496485772;
public const int  CallbackID_OnGmCallbackArmyFail = 895749985;
public const int  CallbackID_OnReloadGoodsFail = 636068119;
public const int  CallbackID_OnCancelForbidChatFail = 1512968855;
public const int  ReturnID_SysException = -832147179;
public const int  RequestID_ForbidChat = -293588644;
public const int  CallbackID_OnRemoveBulletinFail = -1520117529;
public const int  RequestID_GmCallbackArmy = -769322453;
public const int  RequestID_RemoveBulletin = 825513368;
public const int  CallbackID_OnSendInstantBulletinOK = 990615523;
public const int  CallbackID_OnGMChangeGeneralShowNameFail = -2050516372;
public const int  CallbackID_OnGmUpdateQuestFail = 732191752;
public const int  CallbackID_OnSendBulletinList = -1509081893;
public const int  CallbackID_OnGmQueryArmyOK = 1426917667;
public const int  RequestID_GmReleaseCaptiveGeneral = -18922931;
public const int  CallbackID_OnGmReleaseCaptiveGeneralFail = 177034158;
public const int  CallbackID_OnGMUpdatePointFightTimeFail = -1048830341;
public const int  RequestID_GMChangePlayerFlagName = 1754477910;
public const int  RequestID_PresendGoods = -794240852;
public const int  CallbackID_OnGMChangePlayerCityNameOK = 947319696;
public const int  RequestID_CancelForbidChat = 1647274932;
public const int  RequestID_QueryConsumeGoodsInWorldChat = 1669076272;
public const int  RequestID_GmQueryEmperor = 2121804887;
public const int  ReturnID_ReturnValue = -1050137448;
public const int  RequestID_ReloadDirtyWords = -1783822517;
public const int  CallbackID_OnForbidChatFail = -1649546538;
public const int  CallbackID_OnReloadDirtyWordsOK = 1756758419;
public const int  RequestID_GetBulletinList = -1705161181;
public const int  RequestID_KickOff = 19240985;
public const int  CallbackID_OnGMChangeGeneralShowNameOK = 1903967931;
public const int  CallbackID_OnSetServerShutDownTimeFail = 2012615318;
public const int  ReturnID_InvalidParameter = -1310754785;
public const int  CallbackID_OnGmQueryEmperorFail = 886394257;
public const int  CallbackID_OnGMChangePlayerCityNameFail = -95157051;
public const int  RequestID_ReloadGoods = 1452557529;
public const int  CallbackID_OnGMUpdatePointFightTimeOk = -489167437;
public const int  CallbackID_OnGmCallbackGeneralFail = -1658689562;
public const int  RequestID_SetServerShutDownTime = 1903296225;
public const int  CallbackID_OnGmQueryGeneralFail = 1796969975;
public const int  RequestID_GmQueryArmy = 151886534;
public const int  CallbackID_OnGMChangePlayerFlagNameFail = 105341044;
public const int  CallbackID_GMSendMailResult = -157845820;
public const int  CallbackID_OnSetServerShutDownTimeOK = -1658431645;
public const int  CallbackID_OnKickedOff = -2075635838;
public const int  CallbackID_OnPresendGoods2OK = 340354510;
public const int  CallbackID_OnKickOffFail = 2080989356;
public const int  CallbackID_OnRemoveBulletinOK = -258443083;
public const int  RequestID_SendInstantBulletin = 32833439;
public const int  RequestID_GMUpdatePointFightTime = -1657009425;
public const int  ReturnID_UnkownMethod = 2008059688;
public const int  CallbackID_OnGmCallbackGeneralOK = -968715722;
public const int  CallbackID_OnSendBulletinFail = 33396747;
public const int  CallbackID_OnGmReleaseCaptiveGeneralOK = 80276118;
public const int  CallbackID_OnPresendGoodsOK = 2143523682;
public const int  RequestID_GmQueryGeneral = 1268744953;
public const int  RequestID_GetServerShutDownTime = -2007718770;
public const int  RequestID_GMChangePlayerCityName = -874370972;
public const int  RequestID_SendBulletin = 1942683364;
public const int  RequestID_DelOutTimeReports = -1755277891;
public const int  CallbackID_OnCancelForbidChatOK = 661854395;
public const int  RequestID_GMChangeGeneralShowName = 1920377009;
public const int  CallbackID_OnSendInstantBulletinFail = -1359281188;
public const int  CallbackID_OnGmQueryArmyFail = 1233260088;
public const int  CallbackID_OnReloadDirtyWordsFail = 1241892080;
public const int  RequestID_GmCallbackGeneral = 47340682;
public const int  CallbackID_OnSetConsumeGoodsInWorldChatFail = 1221529517;
public const int  CallbackID_OnPresendGoods2Fail = -1676741013;
public const int  CallbackID_OnReloadGoodsOK = -1756858907;
public const int  RequestID_OnePlayerRecharge = 372437796;
public const int  CallbackID_OnPresendGoodsFail = -185989827;
public const int  CallbackID_OnQueryConsumeGoodsInWorldChatOK = 1049372067;
public const int  CallbackID_OnSendBulletinOK = 979757102;
public const int  CallbackID_OnGetServerShutDownTimeOK = -753748675;
public const int  CallbackID_OnGmCallbackArmyOK = -1094982362;
public const int  CallbackID_OnForbidedChat = 513955414;
public const int  CallbackID_OnGMChangePlayerFlagNameOK = -2092793503;
public const int  RequestID_GMSendMail = -1741384396;
public const int  CallbackID_OnSetConsumeGoodsInWorldChatOK = 1734559480;
public const int  RequestID_GmUpdateQuest = 1718146870;
public const int  CallbackID_OnForbidChatOK = 12508551;
public const int  RequestID_PresendGoods2 = 1048092680;
public const int  CallbackID_OnGmQueryEmperorOK = 1746680119; 
//AUTO GENERATE END
    }
    /// <summary>
    /// One bulletin entry as carried on the wire: two int fields and five string fields, with
    /// start, end and issue times held as text.
    /// </summary>
    public struct PtBulletinInfo
    {
        public int BulletinID;
        public string Context;
        public string StartTime;
        public string EndTime;
        public int SendInterval;
        public string IssueTime;
        public string IssueGm;
        /// <summary>
        /// Emits the fields in declaration order: BulletinID, Context, StartTime, EndTime,
        /// SendInterval, IssueTime, IssueGm. v arrives as a copy of the struct, so nothing here can
        /// change the caller's value.
        /// </summary>
        public static void Write(VirtualWorld.InStream ins, PtBulletinInfo v)
        {
            ins.WriteInt(v.BulletinID);
            ins.WriteString(v.Context);
            ins.WriteString(v.StartTime);
            ins.WriteString(v.EndTime);
            ins.WriteInt(v.SendInterval);
            ins.WriteString(v.IssueTime);
            ins.WriteString(v.IssueGm);
        }
        /// <summary>
        /// Mirror of Write: each read must match the type and position of its write. For example,
        /// reading SendInterval before EndTime would take string data as an int and shift every
        /// later field.
        /// </summary>
        public static void Read(VirtualWorld.OutStream os, out PtBulletinInfo v)
        {
            // The out parameter has to be assigned before its fields can be set, so a fresh
            // default struct is created first.
            v = new PtBulletinInfo();
            v.BulletinID = os.ReadInt();
            v.Context = os.ReadString();
            v.StartTime = os.ReadString();
            v.EndTime = os.ReadString();
            v.SendInterval = os.ReadInt();
            v.IssueTime = os.ReadString();
            v.IssueGm = os.ReadString();
        }
    }
    
    /// <summary>
    /// Untyped ArrayList. Only PtBulletinInfo items belong in it, because the foreach in Write
    /// casts every element to that struct and any other item would make the cast throw.
    /// </summary>
    public class PtBulletinList : System.Collections.ArrayList
    {
        public static void Write(VirtualWorld.InStream ins, PtBulletinList v)
        {
            // The count prefix tells Read how many records follow. For example, two bulletins
            // produce the int 2 and then two seven-field records.
            ins.WriteInt(v.Count);
            foreach (PtBulletinInfo iter in v)
                PtBulletinInfo.Write(ins, iter);
        }
        public static void Read(VirtualWorld.OutStream os, out PtBulletinList v)
        {
            v = new PtBulletinList();
            // A count of zero or a negative count skips the loop and yields an empty list.
            int iCount = os.ReadInt();
            for (int i = 0; i < iCount; i++)
            {
                PtBulletinInfo iter;
                PtBulletinInfo.Read(os, out iter);
                // Adding the struct to the ArrayList boxes a copy, so later changes to iter do not
                // reach the stored item.
                v.Add(iter);
            }
        }
    }
}
