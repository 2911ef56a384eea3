using GmProtocolClient;

namespace GmProtocolClient.GmRequest
{
	/// <summary>
    /// AUTO GENERATE, DO NOT MODIFY
	/// 发送请求
	/// </summary>
	public class SendRequest
	{
		/// <summary>
		/// 请求服务器关闭时间
		/// </summary>
		public static byte[] OnGetServerShutDownTime()
		{
			// Every request begins with its method ID as an int, followed by its arguments in the
			// fixed order the server expects.
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_GetServerShutDownTime);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 设置服务器关闭时间
		/// </summary>
		public static byte[] OnSetServerShutDownTime(string shutdownTime)
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_SetServerShutDownTime);
			// The time is sent as a string exactly as the caller gives it; it is not parsed or
			// validated here.
			__os.WriteString(shutdownTime);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 请求公告表数据
		/// </summary>
		public static byte[] OnGetBulletinList()
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_GetBulletinList);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 增加一条公告消息
		/// </summary>
		public static byte[] OnSendBulletin(string context, string startTime, string endTime, int sendInterval)
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_SendBulletin);
			// The order is context, start time, end time, then interval. This matches the leading
			// fields of PtBulletinInfo, minus its ID and the issue fields.
			__os.WriteString(context);
			__os.WriteString(startTime);
			__os.WriteString(endTime);
			__os.WriteInt(sendInterval);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 删除一条公告
		/// </summary>
		public static byte[] OnRemoveBulletin(int bulletinID)
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_RemoveBulletin);
			__os.WriteInt(bulletinID);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 发送即时公告
		/// </summary>
		public static byte[] OnSendInstantBulletin(string context)
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_SendInstantBulletin);
			__os.WriteString(context);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 禁止聊天
		/// </summary>
		public static byte[] OnForbidChat(string emperorName, int forbidMinutes)
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_ForbidChat);
			__os.WriteString(emperorName);
			// The ban length is sent as minutes in an int.
			__os.WriteInt(forbidMinutes);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 取消禁止聊天
		/// </summary>
		public static byte[] OnCancelForbidChat(string emperorName)
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_CancelForbidChat);
			__os.WriteString(emperorName);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 发送电子邮件
		/// </summary>
		public static byte[] OnGMSendMail(string Sender, string Receiver, string Title, string Content)
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_GMSendMail);
			// The four strings are written in the order sender, receiver, title, content. Swapping
			// arguments swaps them on the server with no error.
			__os.WriteString(Sender);
			__os.WriteString(Receiver);
			__os.WriteString(Title);
			__os.WriteString(Content);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 踢下线
		/// </summary>
		public static byte[] OnKickOff(string emperorName)
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_KickOff);
			__os.WriteString(emperorName);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 充值
		/// </summary>
		public static byte[] OnOnePlayerRecharge(string accountName, int addedMoney, int getedGiftCertificate)
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_OnePlayerRecharge);
			__os.WriteString(accountName);
			// Both amounts are sent as signed ints after the account name; nothing here checks
			// their range or sign.
			__os.WriteInt(addedMoney);
			__os.WriteInt(getedGiftCertificate);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 查询君主部队信息
		/// </summary>
		public static byte[] OnGmQueryArmy(string emperorName)
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_GmQueryArmy);
			__os.WriteString(emperorName);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 召回部队
		/// </summary>
		public static byte[] OnGmCallbackArmy(string armyID, bool bForce)
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_GmCallbackArmy);
			// The army ID is sent as a string, not an int, followed by the force flag.
			__os.WriteString(armyID);
			__os.WriteBool(bForce);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 召回将领
		/// </summary>
		public static byte[] OnGmCallbackGeneral(string emperorName, string generalName)
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_GmCallbackGeneral);
			__os.WriteString(emperorName);
			__os.WriteString(generalName);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 重载商城道具
		/// </summary>
		public static byte[] OnReloadGoods()
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_ReloadGoods);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 重载敏感词
		/// </summary>
		public static byte[] OnReloadDirtyWords()
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_ReloadDirtyWords);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 删除指定系统消息
		/// </summary>
		public static byte[] OnDelOfflineReports(float NotOnlineDays)
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_DelOfflineReports);
			// The day counts are sent as floats, so fractional days can be encoded.
			__os.WriteFloat(NotOnlineDays);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 删除指定天数前的系统消息
		/// </summary>
		public static byte[] OnDelOutTimeReports(float OutDays)
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_DelOutTimeReports);
			__os.WriteFloat(OutDays);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 预赠送
		/// </summary>
		public static byte[] OnPresendGoods(string accountName, string presentGoods)
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_PresendGoods);
			__os.WriteString(accountName);
			// The gift list is one preformatted string; this method does not check its content.
			__os.WriteString(presentGoods);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 消息发送
		/// </summary>
		public static byte[] OnPresendGoods2(string accountName, string presentGoods)
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			// The wire layout is identical to OnPresendGoods; only the method ID differs, and that
			// ID alone selects how the server handles it.
			__os.WriteInt(METHOD.RequestID_PresendGoods2);
			__os.WriteString(accountName);
			__os.WriteString(presentGoods);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 查询是否广播消耗道具消息
		/// </summary>
		public static byte[] OnQueryConsumeGoodsInWorldChat()
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_QueryConsumeGoodsInWorldChat);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 设置是否广播消耗道具消息
		/// </summary>
		public static byte[] OnSetConsumeGoodsInWorldChat(bool consumeGoods)
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_SetConsumeGoodsInWorldChat);
			__os.WriteBool(consumeGoods);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 查询君主将领信息
		/// </summary>
		public static byte[] OnGmQueryGeneral(string emperorName)
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_GmQueryGeneral);
			__os.WriteString(emperorName);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 查询玩家信息
		/// </summary>
		public static byte[] OnGmQueryEmperor(string emperorName)
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_GmQueryEmperor);
			__os.WriteString(emperorName);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 解任务
		/// </summary>
		public static byte[] OnGmUpdateQuest(string GMName)
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_GmUpdateQuest);
			__os.WriteString(GMName);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 释放俘虏
		/// </summary>
		public static byte[] OnGmReleaseCaptiveGeneral(string emperorName, string generalName)
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_GmReleaseCaptiveGeneral);
			__os.WriteString(emperorName);
			__os.WriteString(generalName);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 修改君主城池名称
		/// </summary>
		public static byte[] OnGMChangePlayerCityName(int userID, int cityID, string NewCityName, bool beChangCityName)
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_GMChangePlayerCityName);
			// The two int IDs come first, then the new name, then the flag, which is written last
			// as a bool.
			__os.WriteInt(userID);
			__os.WriteInt(cityID);
			__os.WriteString(NewCityName);
			__os.WriteBool(beChangCityName);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 修改君主旗帜染色
		/// </summary>
		public static byte[] OnGMChangePlayerFlagName(int userID, string NewFlagName, bool beChangFlagName)
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_GMChangePlayerFlagName);
			__os.WriteInt(userID);
			__os.WriteString(NewFlagName);
			__os.WriteBool(beChangFlagName);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 修改将领显示名
		/// </summary>
		public static byte[] OnGMChangeGeneralShowName(int userID, int cityID, string generalName, string newShowName, bool beChangShowName)
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_GMChangeGeneralShowName);
			// The layout is user ID, city ID, general name, new show name, then the flag.
			__os.WriteInt(userID);
			__os.WriteInt(cityID);
			__os.WriteString(generalName);
			__os.WriteString(newShowName);
			__os.WriteBool(beChangShowName);
            return __os.GetByteStream();
		}
		/// <summary>
		/// 分割据点争夺时间
		/// </summary>
		public static byte[] OnGMUpdatePointFightTime(string PointFightTime)
		{
			VirtualWorld.InStream __os = new VirtualWorld.InStream();
			__os.WriteInt(METHOD.RequestID_GMUpdatePointFightTime);
			// The fight time is sent as a single string in whatever format the caller supplies.
			__os.WriteString(PointFightTime);
            return __os.GetByteStream();
		}
    }    
}
