/*
 * Builds the byte payload for each GM request the client can issue, with one static method per
 * request. Each method creates its own InStream, writes the matching RequestID_ constant from
 * METHOD as the leading int, then writes its arguments in parameter order and returns the bytes.
 * No state is shared between calls. Nothing is sent here; callers pass the returned array to their
 * transport. The write order is the packet layout, so adding, dropping or reordering an argument
 * changes what the receiving side must read.
 */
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
			// A new stream per call, so each returned array holds only this request.
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			// The tag always comes first. A request with no arguments, like this one, is just that
			// single int.
			ins.WriteInt(METHOD.RequestID_GetServerShutDownTime);
            // The stream's contents are the finished packet, which goes back to the caller to
            // send.
            return ins.GetByteStream();
		}
		/// <summary>
		/// 设置服务器关闭时间
		/// </summary>
		public static byte[] OnSetServerShutDownTime(string shutdownTime)
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_SetServerShutDownTime);
			// The time goes out as text exactly as given. Its format is not checked here, so an
			// empty or malformed string is still packed.
			ins.WriteString(shutdownTime);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 请求公告表数据
		/// </summary>
		public static byte[] OnGetBulletinList()
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_GetBulletinList);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 增加一条公告消息
		/// </summary>
		public static byte[] OnSendBulletin(string context, string startTime, string endTime, int sendInterval)
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_SendBulletin);
			ins.WriteString(context);
			ins.WriteString(startTime);
			ins.WriteString(endTime);
			// The layout is the tag, three strings, then the int interval. For example,
			// OnSendBulletin("hi", s, e, 30) writes the tag, "hi", s, e and finally 30.
			ins.WriteInt(sendInterval);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 删除一条公告
		/// </summary>
		public static byte[] OnRemoveBulletin(int bulletinID)
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_RemoveBulletin);
			// Example: OnRemoveBulletin(5) yields two ints, the RemoveBulletin tag and then 5.
			// There is no range check, so zero or negative IDs go out unchanged.
			ins.WriteInt(bulletinID);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 发送即时公告
		/// </summary>
		public static byte[] OnSendInstantBulletin(string context)
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_SendInstantBulletin);
			ins.WriteString(context);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 禁止聊天
		/// </summary>
		public static byte[] OnForbidChat(string emperorName, int forbidMinutes)
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_ForbidChat);
			ins.WriteString(emperorName);
			// Minutes follow the name as an int. Nothing rejects zero or negative values before
			// they are written.
			ins.WriteInt(forbidMinutes);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 取消禁止聊天
		/// </summary>
		public static byte[] OnCancelForbidChat(string emperorName)
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_CancelForbidChat);
			ins.WriteString(emperorName);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 发送电子邮件
		/// </summary>
		public static byte[] OnGMSendMail(string Sender, string Receiver, string Title, string Content)
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_GMSendMail);
			// Four strings go out in fixed order: Sender, Receiver, Title, Content. Swapping two
			// arguments at a call site still compiles but puts each value in the other's slot.
			ins.WriteString(Sender);
			ins.WriteString(Receiver);
			ins.WriteString(Title);
			ins.WriteString(Content);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 踢下线
		/// </summary>
		public static byte[] OnKickOff(string emperorName)
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_KickOff);
			ins.WriteString(emperorName);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 充值
		/// </summary>
		public static byte[] OnOnePlayerRecharge(string accountName, int addedMoney, int getedGiftCertificate)
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_OnePlayerRecharge);
			ins.WriteString(accountName);
			ins.WriteInt(addedMoney);
			// Both amounts are ints written after the account name, so each is limited to the int
			// range.
			ins.WriteInt(getedGiftCertificate);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 查询君主部队信息
		/// </summary>
		public static byte[] OnGmQueryArmy(string emperorName)
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_GmQueryArmy);
			ins.WriteString(emperorName);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 召回部队
		/// </summary>
		public static byte[] OnGmCallbackArmy(string armyID, bool bForce)
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_GmCallbackArmy);
			ins.WriteString(armyID);
			// The army ID is a string here, not an int, and the force flag follows it as a bool.
			ins.WriteBool(bForce);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 召回将领
		/// </summary>
		public static byte[] OnGmCallbackGeneral(string emperorName, string generalName)
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_GmCallbackGeneral);
			ins.WriteString(emperorName);
			ins.WriteString(generalName);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 重载商城道具
		/// </summary>
		public static byte[] OnReloadGoods()
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_ReloadGoods);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 重载敏感词
		/// </summary>
		public static byte[] OnReloadDirtyWords()
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_ReloadDirtyWords);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 删除指定系统消息
		/// </summary>
		public static byte[] OnDelOfflineReports(float NotOnlineDays)
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_DelOfflineReports);
			// The day count goes out as a float, so fractional values such as 0.5 are carried as
			// given.
			ins.WriteFloat(NotOnlineDays);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 删除指定天数前的系统消息
		/// </summary>
		public static byte[] OnDelOutTimeReports(float OutDays)
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_DelOutTimeReports);
			// This has the same single-float layout as OnDelOfflineReports, so only the tag tells
			// the two requests apart.
			ins.WriteFloat(OutDays);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 预赠送
		/// </summary>
		public static byte[] OnPresendGoods(string accountName, string presentGoods)
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_PresendGoods);
			ins.WriteString(accountName);
			ins.WriteString(presentGoods);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 消息发送
		/// </summary>
		public static byte[] OnPresendGoods2(string accountName, string presentGoods)
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			// The layout is identical to OnPresendGoods, so the receiver can tell the two apart
			// only by RequestID_PresendGoods2.
			ins.WriteInt(METHOD.RequestID_PresendGoods2);
			ins.WriteString(accountName);
			ins.WriteString(presentGoods);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 查询是否广播消耗道具消息
		/// </summary>
		public static byte[] OnQueryConsumeGoodsInWorldChat()
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_QueryConsumeGoodsInWorldChat);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 设置是否广播消耗道具消息
		/// </summary>
		public static byte[] OnSetConsumeGoodsInWorldChat(bool consumeGoods)
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_SetConsumeGoodsInWorldChat);
			// The whole payload after the tag is this one bool.
			ins.WriteBool(consumeGoods);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 查询君主将领信息
		/// </summary>
		public static byte[] OnGmQueryGeneral(string emperorName)
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_GmQueryGeneral);
			ins.WriteString(emperorName);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 查询玩家信息
		/// </summary>
		public static byte[] OnGmQueryEmperor(string emperorName)
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_GmQueryEmperor);
			ins.WriteString(emperorName);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 解任务
		/// </summary>
		public static byte[] OnGmUpdateQuest(string GMName)
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_GmUpdateQuest);
			// The only argument is a single string.
			ins.WriteString(GMName);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 释放俘虏
		/// </summary>
		public static byte[] OnGmReleaseCaptiveGeneral(string emperorName, string generalName)
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_GmReleaseCaptiveGeneral);
			ins.WriteString(emperorName);
			ins.WriteString(generalName);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 修改君主城池名称
		/// </summary>
		public static byte[] OnGMChangePlayerCityName(int userID, int cityID, string NewCityName, bool beChangCityName)
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_GMChangePlayerCityName);
			ins.WriteInt(userID);
			ins.WriteInt(cityID);
			ins.WriteString(NewCityName);
			// The layout is tag, userID, cityID, name, flag. Every call writes all four arguments,
			// even when the name is empty.
			ins.WriteBool(beChangCityName);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 修改君主旗帜染色
		/// </summary>
		public static byte[] OnGMChangePlayerFlagName(int userID, string NewFlagName, bool beChangFlagName)
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_GMChangePlayerFlagName);
			ins.WriteInt(userID);
			ins.WriteString(NewFlagName);
			// This has the same shape as the city-name request without cityID: tag, userID,
			// string, bool.
			ins.WriteBool(beChangFlagName);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 修改将领显示名
		/// </summary>
		public static byte[] OnGMChangeGeneralShowName(int userID, int cityID, string generalName, string newShowName, bool beChangShowName)
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_GMChangeGeneralShowName);
			ins.WriteInt(userID);
			ins.WriteInt(cityID);
			ins.WriteString(generalName);
			ins.WriteString(newShowName);
			// Five arguments go out in parameter order: two ints, two strings, one bool.
			ins.WriteBool(beChangShowName);
            return ins.GetByteStream();
		}
		/// <summary>
		/// 分割据点争夺时间
		/// </summary>
		public static byte[] OnGMUpdatePointFightTime(string PointFightTime)
		{
			VirtualWorld.InStream ins = new VirtualWorld.InStream();
			ins.WriteInt(METHOD.RequestID_GMUpdatePointFightTime);
			// The time value is sent as one unparsed string.
			ins.WriteString(PointFightTime);
            return ins.GetByteStream();
		}
    }    
}
