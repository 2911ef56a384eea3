/*
 * Builds request payloads for queries and administrative edits: player, bulletin, goods and mail
 * lookups, price and goods updates, user blocking, operation logs, GM accounts, and league, guild
 * and cumulate-effect information. Each method creates its own InStream and writes its METHOD
 * request ID. It then appends the arguments in parameter order, using the writer that matches each
 * type, and returns the bytes, so calls share no state. Several methods take no arguments and
 * produce only the request ID. Composite records are written by the record type's own static
 * Write.
 */
using VirtualWorld;

namespace FengShenProtocolClient.SearchRequest
{
    public class SendRequest
    {
        public static byte[] OnSearchPlayerInfo(string the_Name, string the_ID, string the_NickName)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_SearchPlayerInfo );
            // Three strings are written in the order name, ID, nickname. The ID is sent as a
            // string here, unlike the int user IDs used elsewhere in this class.
            ins.WriteString( the_Name );
            ins.WriteString( the_ID );
            ins.WriteString( the_NickName );
            return ins.GetByteStream();
        }
        public static byte[] OnSearchBulletinRequest()
        {
            InStream ins = new InStream();
            // With no arguments, the payload is only the request ID, as in the goods-list,
            // named-list, GM-list and league-list requests.
            ins.WriteInt( METHOD.RequestID_SearchBulletinRequest );
            return ins.GetByteStream();
        }
        public static byte[] OnSearchGoodsList()
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_SearchGoodsList );
            return ins.GetByteStream();
        }
        public static byte[] OnSearchNamedList()
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_SearchNamedList );
            return ins.GetByteStream();
        }
        public static byte[] OnUpdatePrice(int the_ID, int the_Price)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_UpdatePrice );
            // The record ID comes before the price. Both are ints, so argument order is the only
            // thing that tells them apart.
            ins.WriteInt(  the_ID );
            ins.WriteInt(  the_Price );
            return ins.GetByteStream();
        }
        public static byte[] OnUpdatePlayerGoodsInfo(int UserID, int GoodsID, int GoodsNum, int ModeChoose, long LowerRepu, long UpperRepu)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_UpdatePlayerGoodsInfo );
            // Four ints come first, then the two bounds are written with WriteLong, so the last
            // two fields are long-width. Example: UserID 7, GoodsID 12, GoodsNum 1 and ModeChoose
            // 0 are written as four ints, followed by LowerRepu and UpperRepu as longs.
            ins.WriteInt(  UserID );
            ins.WriteInt(  GoodsID );
            ins.WriteInt(  GoodsNum );
            ins.WriteInt(  ModeChoose );
            ins.WriteLong(  LowerRepu );
            ins.WriteLong(  UpperRepu );
            return ins.GetByteStream();
        }
        public static byte[] OnAddSystemMail(MailInfos the_Mail)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_AddSystemMail );
            // MailInfos.Write serializes the mail fields, so that type defines the layout after
            // the ID.
            MailInfos.Write( ins, the_Mail );
            return ins.GetByteStream();
        }
        public static byte[] OnSearchSystemMail(string the_GM)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_SearchSystemMail );
            ins.WriteString( the_GM );
            return ins.GetByteStream();
        }
        public static byte[] OnSearchGMList()
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_SearchGMList );
            return ins.GetByteStream();
        }
        public static byte[] OnBlockUser(int the_UserID, int the_IsForEver, int the_Min, string the_Reason, string the_GM)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_BlockUser );
            // Three ints, the_UserID, the_IsForEver and the_Min, come before the reason and GM
            // strings. the_IsForEver is sent as an int, not through WriteBool.
            ins.WriteInt(  the_UserID );
            ins.WriteInt(  the_IsForEver );
            ins.WriteInt(  the_Min );
            ins.WriteString( the_Reason );
            ins.WriteString( the_GM );
            return ins.GetByteStream();
        }
        public static byte[] OnStopBlockUser(int the_UserID)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_StopBlockUser );
            // Lifting a block needs only the int user ID.
            ins.WriteInt(  the_UserID );
            return ins.GetByteStream();
        }
        public static byte[] OnAddGMOperate(OperateInfos the_Operate)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_AddGMOperate );
            // OperateInfos.Write writes the operation record, in the same way MailInfos.Write
            // handles the mail record.
            OperateInfos.Write( ins, the_Operate );
            return ins.GetByteStream();
        }
        public static byte[] OnGetGMOperate(string the_Type, string the_Name)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_GetGMOperate );
            // Both filters are strings, written type first, then name.
            ins.WriteString( the_Type );
            ins.WriteString( the_Name );
            return ins.GetByteStream();
        }
        public static byte[] OnGetGMOperateByTime(string the_StartTime, string the_EndTime)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_GetGMOperateByTime );
            // Time bounds are sent as caller-formatted strings, start before end. The later range
            // queries in this class append their ranges the same way.
            ins.WriteString( the_StartTime );
            ins.WriteString( the_EndTime );
            return ins.GetByteStream();
        }
        public static byte[] OnUpdateGMLevel(string the_GM, int the_Level)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_UpdateGMLevel );
            ins.WriteString( the_GM );
            // The GM name string comes before the int level.
            ins.WriteInt(  the_Level );
            return ins.GetByteStream();
        }
        public static byte[] OnDeleteGM(string the_GM)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_DeleteGM );
            ins.WriteString( the_GM );
            return ins.GetByteStream();
        }
        public static byte[] OnDeleteSystemMail(int the_ID)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_DeleteSystemMail );
            // System mail is deleted here by int ID, or by title string in
            // OnDeleteSystemMailByTitle. The two requests differ in request ID and argument type.
            ins.WriteInt(  the_ID );
            return ins.GetByteStream();
        }
        public static byte[] OnDeleteSystemMailByTitle(string the_Title)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_DeleteSystemMailByTitle );
            ins.WriteString( the_Title );
            return ins.GetByteStream();
        }
        public static byte[] OnGetRechageRecord(string the_LoginName, string the_StartTime, string the_EndTime)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_GetRechageRecord );
            // The login name comes first, then the start and end strings; OnGetPlayerBuyRecord
            // uses exactly this layout.
            ins.WriteString( the_LoginName );
            ins.WriteString( the_StartTime );
            ins.WriteString( the_EndTime );
            return ins.GetByteStream();
        }
        public static byte[] OnGetPlayerBuyRecord(string the_LoginName, string the_StartTime, string the_EndTime)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_GetPlayerBuyRecord );
            ins.WriteString( the_LoginName );
            ins.WriteString( the_StartTime );
            ins.WriteString( the_EndTime );
            return ins.GetByteStream();
        }
        public static byte[] OnGetUserInfoList(string the_Flage)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_GetUserInfoList );
            ins.WriteString( the_Flage );
            return ins.GetByteStream();
        }
        public static byte[] OnGetPlayerUserInfoList(int the_UserID, string the_Time, string the_EndTime)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_GetPlayerUserInfoList );
            // This request and the two range queries that follow start with an int user ID instead
            // of a login-name string, then the two time strings.
            ins.WriteInt(  the_UserID );
            ins.WriteString( the_Time );
            ins.WriteString( the_EndTime );
            return ins.GetByteStream();
        }
        public static byte[] OnGetBuyByBisniesList(int the_UserID, string the_StartTime, string the_EndTime)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_GetBuyByBisniesList );
            ins.WriteInt(  the_UserID );
            ins.WriteString( the_StartTime );
            ins.WriteString( the_EndTime );
            return ins.GetByteStream();
        }
        public static byte[] OnGetPlayeraAllInfo(string the_LoginName)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_GetPlayeraAllInfo );
            ins.WriteString( the_LoginName );
            return ins.GetByteStream();
        }
        public static byte[] OnGetPlayerDistributeInfo(int the_UserID, string the_StartTime, string the_EndTime)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_GetPlayerDistributeInfo );
            ins.WriteInt(  the_UserID );
            ins.WriteString( the_StartTime );
            ins.WriteString( the_EndTime );
            return ins.GetByteStream();
        }
        public static byte[] OnGetLeagueInfoList()
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_GetLeagueInfoList );
            return ins.GetByteStream();
        }
        public static byte[] OnChangePlayerCityName(int t_CityID, string t_CityName)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_ChangePlayerCityName );
            // The city ID int comes before the new name string.
            ins.WriteInt(  t_CityID );
            ins.WriteString( t_CityName );
            return ins.GetByteStream();
        }
        public static byte[] OnGetGuildInfo(string guildName)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_GetGuildInfo );
            // The guild and cumulate-effect lookups each send a single string after the request
            // ID.
            ins.WriteString( guildName );
            return ins.GetByteStream();
        }
        public static byte[] OnGetPlayerCumulateEffectInfo(string loginName)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_GetPlayerCumulateEffectInfo );
            ins.WriteString( loginName );
            return ins.GetByteStream();
        }
    }
}
