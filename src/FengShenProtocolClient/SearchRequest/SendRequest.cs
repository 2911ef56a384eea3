using VirtualWorld;

namespace FengShenProtocolClient.SearchRequest
{
    /// <summary>
    /// Lookup and admin requests. Each starts with its protocol ID; methods with no parameters send
    /// only that ID.
    /// </summary>
    public class SendRequest
    {
        /// <summary>
        /// All three search keys are always written, even empty ones, because the server expects a
        /// fixed count of three strings.
        /// </summary>
        public static byte[] OnSearchPlayerInfo(string the_Name, string the_ID, string the_NickName)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_SearchPlayerInfo );
            os.WriteString( the_Name );
            os.WriteString( the_ID );
            os.WriteString( the_NickName );
            return os.GetByteStream();
        }
        public static byte[] OnSearchBulletinRequest()
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_SearchBulletinRequest );
            return os.GetByteStream();
        }
        public static byte[] OnSearchGoodsList()
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_SearchGoodsList );
            return os.GetByteStream();
        }
        public static byte[] OnSearchNamedList()
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_SearchNamedList );
            return os.GetByteStream();
        }
        public static byte[] OnUpdatePrice(int the_ID, int the_Price)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_UpdatePrice );
            os.WriteInt(  the_ID );
            os.WriteInt(  the_Price );
            return os.GetByteStream();
        }
        /// <summary>
        /// The two reputation bounds are written as longs, 8 bytes each, after four ints: 16 bytes
        /// of ints, then 16 bytes of longs.
        /// </summary>
        public static byte[] OnUpdatePlayerGoodsInfo(int UserID, int GoodsID, int GoodsNum, int ModeChoose, long LowerRepu, long UpperRepu)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_UpdatePlayerGoodsInfo );
            os.WriteInt(  UserID );
            os.WriteInt(  GoodsID );
            os.WriteInt(  GoodsNum );
            os.WriteInt(  ModeChoose );
            os.WriteLong(  LowerRepu );
            os.WriteLong(  UpperRepu );
            return os.GetByteStream();
        }
        /// <summary>
        /// The mail body is written by MailInfos.Write, which sets that part of the layout.
        /// </summary>
        public static byte[] OnAddSystemMail(MailInfos the_Mail)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_AddSystemMail );
            MailInfos.Write( os, the_Mail );
            return os.GetByteStream();
        }
        public static byte[] OnSearchSystemMail(string the_GM)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_SearchSystemMail );
            os.WriteString( the_GM );
            return os.GetByteStream();
        }
        public static byte[] OnSearchGMList()
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_SearchGMList );
            return os.GetByteStream();
        }
        /// <summary>
        /// the_IsForEver is sent as an int, not a bool, and the_Min follows it; how the server
        /// treats the minutes when the ban is permanent depends on the server.
        /// </summary>
        public static byte[] OnBlockUser(int the_UserID, int the_IsForEver, int the_Min, string the_Reason, string the_GM)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_BlockUser );
            os.WriteInt(  the_UserID );
            // Keep this int in this place: the server reads the flag before the duration.
            os.WriteInt(  the_IsForEver );
            os.WriteInt(  the_Min );
            os.WriteString( the_Reason );
            os.WriteString( the_GM );
            return os.GetByteStream();
        }
        public static byte[] OnStopBlockUser(int the_UserID)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_StopBlockUser );
            os.WriteInt(  the_UserID );
            return os.GetByteStream();
        }
        /// <summary>
        /// The operation record is written by OperateInfos.Write right after the ID.
        /// </summary>
        public static byte[] OnAddGMOperate(OperateInfos the_Operate)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_AddGMOperate );
            OperateInfos.Write( os, the_Operate );
            return os.GetByteStream();
        }
        public static byte[] OnGetGMOperate(string the_Type, string the_Name)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_GetGMOperate );
            os.WriteString( the_Type );
            os.WriteString( the_Name );
            return os.GetByteStream();
        }
        /// <summary>
        /// Both bounds are strings and are passed through as they are, with no date check.
        /// </summary>
        public static byte[] OnGetGMOperateByTime(string the_StartTime, string the_EndTime)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_GetGMOperateByTime );
            os.WriteString( the_StartTime );
            os.WriteString( the_EndTime );
            return os.GetByteStream();
        }
        public static byte[] OnUpdateGMLevel(string the_GM, int the_Level)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_UpdateGMLevel );
            os.WriteString( the_GM );
            os.WriteInt(  the_Level );
            return os.GetByteStream();
        }
        public static byte[] OnDeleteGM(string the_GM)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_DeleteGM );
            os.WriteString( the_GM );
            return os.GetByteStream();
        }
        /// <summary>
        /// System mail can be deleted by numeric ID here or by title through its own protocol ID
        /// below.
        /// </summary>
        public static byte[] OnDeleteSystemMail(int the_ID)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_DeleteSystemMail );
            os.WriteInt(  the_ID );
            return os.GetByteStream();
        }
        public static byte[] OnDeleteSystemMailByTitle(string the_Title)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_DeleteSystemMailByTitle );
            os.WriteString( the_Title );
            return os.GetByteStream();
        }
        /// <summary>
        /// Recharge and buy record queries share one layout: login name, start time, end time.
        /// </summary>
        public static byte[] OnGetRechageRecord(string the_LoginName, string the_StartTime, string the_EndTime)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_GetRechageRecord );
            os.WriteString( the_LoginName );
            os.WriteString( the_StartTime );
            os.WriteString( the_EndTime );
            return os.GetByteStream();
        }
        public static byte[] OnGetPlayerBuyRecord(string the_LoginName, string the_StartTime, string the_EndTime)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_GetPlayerBuyRecord );
            os.WriteString( the_LoginName );
            os.WriteString( the_StartTime );
            os.WriteString( the_EndTime );
            return os.GetByteStream();
        }
        public static byte[] OnGetUserInfoList(string the_Flage)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_GetUserInfoList );
            os.WriteString( the_Flage );
            return os.GetByteStream();
        }
        /// <summary>
        /// These queries key on the numeric user ID, not the login name, and then send the time
        /// range as two strings.
        /// </summary>
        public static byte[] OnGetPlayerUserInfoList(int the_UserID, string the_Time, string the_EndTime)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_GetPlayerUserInfoList );
            os.WriteInt(  the_UserID );
            os.WriteString( the_Time );
            os.WriteString( the_EndTime );
            return os.GetByteStream();
        }
        public static byte[] OnGetBuyByBisniesList(int the_UserID, string the_StartTime, string the_EndTime)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_GetBuyByBisniesList );
            os.WriteInt(  the_UserID );
            os.WriteString( the_StartTime );
            os.WriteString( the_EndTime );
            return os.GetByteStream();
        }
        public static byte[] OnGetPlayeraAllInfo(string the_LoginName)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_GetPlayeraAllInfo );
            os.WriteString( the_LoginName );
            return os.GetByteStream();
        }
        public static byte[] OnGetPlayerDistributeInfo(int the_UserID, string the_StartTime, string the_EndTime)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_GetPlayerDistributeInfo );
            os.WriteInt(  the_UserID );
            os.WriteString( the_StartTime );
            os.WriteString( the_EndTime );
            return os.GetByteStream();
        }
        public static byte[] OnGetLeagueInfoList()
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_GetLeagueInfoList );
            return os.GetByteStream();
        }
        /// <summary>
        /// The city ID comes before the new name; the reverse order would break decoding.
        /// </summary>
        public static byte[] OnChangePlayerCityName(int t_CityID, string t_CityName)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_ChangePlayerCityName );
            os.WriteInt(  t_CityID );
            os.WriteString( t_CityName );
            return os.GetByteStream();
        }
        public static byte[] OnGetGuildInfo(string guildName)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_GetGuildInfo );
            os.WriteString( guildName );
            return os.GetByteStream();
        }
        public static byte[] OnGetPlayerCumulateEffectInfo(string loginName)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_GetPlayerCumulateEffectInfo );
            os.WriteString( loginName );
            return os.GetByteStream();
        }
    }
}
