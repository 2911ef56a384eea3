/*
 * Decodes a reply buffer and hands its contents to the matching method of an IReceiveCallback
 * implementation. Parse wraps the bytes in an OutStream and reads a leading int opcode. It
 * switches on the METHOD.CallbackID_ constants to choose one static __parse helper and passes that
 * helper the same stream, already positioned just past the opcode. Each helper reads the rest of
 * the payload in a fixed order and calls one callback method, forwarding the sessionID unchanged.
 * Success replies mostly carry one or two structures read through their static Read methods,
 * failures mostly carry a single string, and some replies carry no payload at all.
 */
using VirtualWorld;

namespace FengShenProtocolClient.SearchCallback
{
	/// <summary>
	/// The class has no fields, so each call works only on the stream and callback object it is
	/// given, and nothing carries over from one reply to the next.
	/// </summary>
	public sealed class ReceiveCallback
	{
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnSearchPlayerInfoOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			
			// PlayerInfos.Read consumes the payload from the stream's current position and fills
			// the out variable, so it must run before the callback receives the value.
			PlayerInfos info;
			PlayerInfos.Read(os, out info);
			callbacker.OnSearchPlayerInfoOK(info, sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnSearchPlayerInfoFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			// A failure reply carries one string and nothing after it, so the stream is not read
			// again once the message has been taken.
			string msg = os.ReadString();
			callbacker.OnSearchPlayerInfoFail( msg, sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnSearchBulletinListOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			
			// Two lists of the same type are read back to back, and the second starts where the
			// first one ended. Swapping these reads would swap the two arguments the callback
			// receives.
			BulletinInfoList info1;
			BulletinInfoList.Read(os, out info1);
			BulletinInfoList info2;
			BulletinInfoList.Read(os, out info2);
			callbacker.OnSearchBulletinListOK(info1, info2, sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnSearchBulletinListFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			string msg = os.ReadString();
			callbacker.OnSearchBulletinListFail( msg, sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnSearchGoodsListOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			
			// As with the other list replies, the structure's static Read decodes the whole
			// payload, and the callback only sees the finished value.
			GoodsInfoList info;
			GoodsInfoList.Read(os, out info);
			callbacker.OnSearchGoodsListOK(info, sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnSearchNamedListOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			
			// Same shape as the goods list reply, with a different structure type read from the
			// remaining bytes.
			NamedInfoList info;
			NamedInfoList.Read(os, out info);
			callbacker.OnSearchNamedListOK(info, sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnUpdatePriceOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			
			// This success reply reads no payload and leaves os untouched, so any bytes after the
			// opcode are ignored.
			callbacker.OnUpdatePriceOK(sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnUpdatePriceFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			// Same layout as every string-only failure reply: one ReadString, then the message and
			// the session are forwarded.
			string msg = os.ReadString();
			callbacker.OnUpdatePriceFail( msg, sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnUpdatePlayerGoodsInfoOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			
			// No payload is decoded here, so the callback can only learn which session the
			// acknowledgement belongs to.
			callbacker.OnUpdatePlayerGoodsInfoOK(sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnUpdatePlayerGoodsInfoFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			// A single message string is the entire failure payload.
			string msg = os.ReadString();
			callbacker.OnUpdatePlayerGoodsInfoFail( msg, sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnAddSystemMailOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			
			// Acknowledgement only, so the stream is not read beyond the opcode.
			callbacker.OnAddSystemMailOK(sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnAddSystemMailFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			// Reads the failure text and passes it on as the first argument, ahead of the session
			// id.
			string msg = os.ReadString();
			callbacker.OnAddSystemMailFail( msg, sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnSearchSystemMailOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			
			// The mail search reply decodes a MailInfoList. The delete-mail success reply further
			// down uses the same structure type.
			MailInfoList info;
			MailInfoList.Read(os, out info);
			callbacker.OnSearchSystemMailOK(info, sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnSearchGMListOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			
			// GMInfoList is also the payload of the level update and delete success replies, so a
			// change to its Read layout affects all three callbacks.
			GMInfoList info;
			GMInfoList.Read(os, out info);
			callbacker.OnSearchGMListOK(info, sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnBlockUserOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			
			// An empty success reply. The callback receives only the session id.
			callbacker.OnBlockUserOK(sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnBlockUserFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			// The failure message is read before the callback is invoked, so the callback never
			// sees an unread stream.
			string msg = os.ReadString();
			callbacker.OnBlockUserFail( msg, sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnAddOperateRecordOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			
			// No data follows the opcode for this acknowledgement.
			callbacker.OnAddOperateRecordOK(sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnAddOperateRecordFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			// A single string is the whole failure payload.
			string msg = os.ReadString();
			callbacker.OnAddOperateRecordFail( msg, sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnGetOperateRecordOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			
			// Decodes the operation records as one OperateInfoList and forwards it.
			OperateInfoList info;
			OperateInfoList.Read(os, out info);
			callbacker.OnGetOperateRecordOK(info, sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnUpdateLevelOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			
			// The level update success reply returns a GMInfoList rather than a bare
			// acknowledgement, read in the same way as the GM list search reply.
			GMInfoList info;
			GMInfoList.Read(os, out info);
			callbacker.OnUpdateLevelOK(info, sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnUpdateLevelFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			// One string is the whole failure payload, forwarded unchanged.
			string msg = os.ReadString();
			callbacker.OnUpdateLevelFail(msg, sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnDeleteOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			
			// The delete success reply also carries a GMInfoList, decoded by the same Read call as
			// the search and level update replies.
			GMInfoList info;
			GMInfoList.Read(os, out info);
			callbacker.OnDeleteOK(info, sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnDeleteFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			// Reads the failure message and forwards it along with the session id.
			string msg = os.ReadString();
			callbacker.OnDeleteFail(msg, sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnStopBlockUserOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			
			// An acknowledgement with no payload.
			callbacker.OnStopBlockUserOK(sessionID);
		}
		// end parse
		
		public static void __parseOnStopBlockUserFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			// Reads the single failure string and forwards it, like the other failure helpers.
			string msg = os.ReadString();
			callbacker.OnStopBlockUserFail( msg, sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnDeleteMailOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			
			// Unlike the delete-by-title success reply, this one returns a MailInfoList decoded
			// from the remaining bytes.
			MailInfoList info;
			MailInfoList.Read(os, out info);
			callbacker.OnDeleteMailOK(info, sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnDeleteMailFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			// The failure message string is the only field read.
			string msg = os.ReadString();
			callbacker.OnDeleteMailFail( msg, sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnDeleteMailByTitelOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			
			// Acknowledgement only, with no fields decoded.
			callbacker.OnDeleteMailByTitelOK(sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnDeleteMailByTitelFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			// Reads the single failure string and forwards it.
			string msg = os.ReadString();
			callbacker.OnDeleteMailByTitelFail( msg, sessionID);
		}
		// end parse
		/// <summary>
		/// 解析函数
		/// </summary>
		/// <param name="callbacker">rpc函数集合</param>
		/// <param name="os">负载</param>
		/// <param name="sessionID">会话标识</param>
		public static void __parseOnGetRechageRecord(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			// RechargeRecordList.Read decodes the whole payload, and the result is forwarded
			// together with the session id.
			RechargeRecordList info;
			RechargeRecordList.Read(os, out info);
			callbacker.OnGetRechageRecord(info, sessionID);
		}
		/// <summary>
		/// Decodes one PlayerBuyInfoList from the bytes after the opcode and forwards it.
		/// </summary>
		public static void __parseOnGetPlayerBuyRecord(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			PlayerBuyInfoList info;
			PlayerBuyInfoList.Read(os, out info);
			callbacker.OnGetPlayerBuyRecord(info, sessionID);
		}
		/// <summary>
		/// PlayerAllInfo is a single structure rather than a list, read with the same static Read
		/// pattern.
		/// </summary>
		public static void __parseOnGetPlayerAllInfoRecord(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			PlayerAllInfo info;
			PlayerAllInfo.Read(os, out info);
			callbacker.OnGetPlayerAllInfoRecord(info, sessionID);
		}
		/// <summary>
		/// This failure reply reads no message string, unlike most other failure helpers, so the
		/// callback receives only the session id.
		/// </summary>
		public static void __parseOnGetPlayerAllInfoRecordFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			callbacker.OnGetPlayerAllInfoRecordFail( sessionID);
		}

		/// <summary>
		/// Paged list reply. The int comes first on the wire and the list follows, so the reads
		/// must stay in this order or the list would be decoded from the wrong bytes.
		/// </summary>
		public static void __parseOnGetUserInfoListRecordOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			// The int is read before the list and passed to the callback as totalCount, separate
			// from the decoded list.
			int totalCount = os.ReadInt();
			UserInfoList info;
			UserInfoList.Read(os, out info);
			callbacker.OnGetUserInfoListRecordOK(totalCount, info, sessionID);
		}
		public static void __parseOnGetUserInfoListRecordFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			// No message string is read for this failure, matching the player all-info failure
			// helper above.
			callbacker.OnGetUserInfoListRecordFail(sessionID);
		}
		/// <summary>
		/// Same layout as the user info list reply: an int read first, then a PlayerUserInfoList.
		/// </summary>
		public static void __parseOnGetPlayerUserInfoListOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			int totalCount = os.ReadInt();
			PlayerUserInfoList info;
			PlayerUserInfoList.Read(os, out info);
			callbacker.OnGetPlayerUserInfoListOK(totalCount, info, sessionID);
		}

		/// <summary>
		/// Reads the single failure string and forwards it.
		/// </summary>
		public static void __parseOnGetPlayerUserInfoListFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			string msg = os.ReadString();
			callbacker.OnGetPlayerUserInfoListFail(msg, sessionID);
		}

		/// <summary>
		/// Same int-then-list layout, with a MoneyLogInfoList after the leading int. The callback
		/// method name carries no On prefix and must match the interface as written.
		/// </summary>
		public static void __parseGetBuyByBisniesListOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			int totalCount = os.ReadInt();
			MoneyLogInfoList info;
			MoneyLogInfoList.Read(os, out info);
			callbacker.GetBuyByBisniesListOK(totalCount, info, sessionID);
		}

		/// <summary>
		/// Reads the single failure string and forwards it to the matching interface method.
		/// </summary>
		public static void __parseGetBuyByBisniesListFaild(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			string msg = os.ReadString();
			callbacker.GetBuyByBisniesListFaild(msg, sessionID);
		}
		/// <summary>
		/// Decodes a PlayerLeagueContributeList and forwards it to the callback.
		/// </summary>
		public static void __parseOnGetPlayerDistributeInfoOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			PlayerLeagueContributeList info;
			PlayerLeagueContributeList.Read(os, out info);
			callbacker.OnGetPlayerDistributeInfoOK(info, sessionID);
		}
		public static void __parseOnGetPlayerDistributeInfoFaild(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			string msg = os.ReadString();
			callbacker.OnGetPlayerDistributeInfoFaild(msg, sessionID);
		}
		/// <summary>
		/// A single LeagueInfoList makes up the whole success payload.
		/// </summary>
		public static void __parseOnGetLeagueInfoListOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			LeagueInfoList info;
			LeagueInfoList.Read(os, out info);
			callbacker.OnGetLeagueInfoListOK(info, sessionID);
		}
		/// <summary>
		/// Reads the failure message string and forwards it.
		/// </summary>
		public static void __parseOnGetLeagueInfoListFailed(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			string msg = os.ReadString();
			callbacker.OnGetLeagueInfoListFailed(msg, sessionID);
		}

		/// <summary>
		/// Acknowledgement with no payload decoded.
		/// </summary>
		public static void __parseOnChangePlayerCityNameOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			callbacker.OnChangePlayerCityNameOK(sessionID);
		}
		/// <summary>
		/// Reads the single failure string and forwards it.
		/// </summary>
		public static void __parseOnChangePlayerCityNameFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			string msg = os.ReadString();
			callbacker.OnChangePlayerCityNameFail(msg, sessionID);
		}
		/// <summary>
		/// Reads two structures in sequence, the guild record first and then its members. The
		/// second Read continues from where GuildInfo.Read stopped.
		/// </summary>
		public static void __parseOnGetGuildInfoOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			GuildInfo info;
			GuildInfo.Read(os, out info);
			GuildMemberInfos memberinfos;
			GuildMemberInfos.Read(os, out memberinfos);

			callbacker.OnGetGuildInfoOK(info, memberinfos, sessionID);
		}
		/// <summary>
		/// Decodes a CumulateEffectInfos structure and forwards it.
		/// </summary>
		public static void __parseOnGetPlayerCumulateEffectInfoOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID)
		{
			CumulateEffectInfos info;
			CumulateEffectInfos.Read(os, out info);

			callbacker.OnGetPlayerCumulateEffectInfoOK(info, sessionID);
		}

		/// <summary>
		/// Returns true when the opcode matched a known reply and its helper ran. Returns false
		/// otherwise, without calling the callback object. There is no try/catch, so an exception
		/// thrown by a Read call or by the callback reaches the caller.
		/// </summary>
		public static bool Parse(IReceiveCallback callbacker, byte[] stream, short sessionID)
		{
			// Each call creates its own reader over the buffer, so read positions are never shared
			// between calls.
			VirtualWorld.OutStream os = new VirtualWorld.OutStream(stream);
			
			int iOpcode = 0;
			// The first int in the buffer selects the reply type. Every helper then expects the
			// stream to be positioned right after it.
			iOpcode = os.ReadInt();
            // The case labels are constants, so their order has no effect on which helper runs. A
            // duplicate constant would fail to compile.
            switch (iOpcode)
            {
                // Each case hands the same stream to its helper and returns true once the callback
                // has been invoked.
                case METHOD.CallbackID_OnAddSystemMailOK: __parseOnAddSystemMailOK(callbacker, os, sessionID); return true; 
			    case METHOD.CallbackID_OnAddSystemMailFail: __parseOnAddSystemMailFail(callbacker, os, sessionID); return true; 
			    case METHOD.CallbackID_OnBlockUserOK: __parseOnBlockUserOK(callbacker, os, sessionID); return true; 
			    case METHOD.CallbackID_OnDeleteFail: __parseOnDeleteFail(callbacker, os, sessionID); return true; 
			    case METHOD.CallbackID_OnStopBlockUserFail: __parseOnStopBlockUserFail(callbacker, os, sessionID); return true; 
			    case METHOD.CallbackID_OnDeleteMailByTitelFail: __parseOnDeleteMailByTitelFail(callbacker, os, sessionID); return true; 
			    case METHOD.CallbackID_OnGetPlayerAllInfoRecord: __parseOnGetPlayerAllInfoRecord(callbacker, os, sessionID); return true; 
			    case METHOD.CallbackID_OnGetPlayerAllInfoRecordFail: __parseOnGetPlayerAllInfoRecordFail(callbacker, os, sessionID); return true; 
			    case METHOD.CallbackID_GetBuyByBisniesListOK: __parseGetBuyByBisniesListOK(callbacker, os, sessionID); return true; 
			    case METHOD.CallbackID_OnGetPlayerDistributeInfoFaild: __parseOnGetPlayerDistributeInfoFaild(callbacker, os, sessionID); return true; 
			    case METHOD.CallbackID_OnChangePlayerCityNameFail: __parseOnChangePlayerCityNameFail(callbacker, os, sessionID); return true; 
			    case METHOD.CallbackID_OnGetPlayerCumulateEffectInfoOK: __parseOnGetPlayerCumulateEffectInfoOK(callbacker, os, sessionID); return true; 
                case METHOD.CallbackID_OnGetPlayerUserInfoListFail: __parseOnGetPlayerUserInfoListFail(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnSearchNamedListOK: __parseOnSearchNamedListOK(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnDeleteMailOK: __parseOnDeleteMailOK(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_GetBuyByBisniesListFaild: __parseGetBuyByBisniesListFaild(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnUpdateLevelOK: __parseOnUpdateLevelOK(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnStopBlockUserOK: __parseOnStopBlockUserOK(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnDeleteOK: __parseOnDeleteOK(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnSearchGMListOK: __parseOnSearchGMListOK(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnGetOperateRecordOK: __parseOnGetOperateRecordOK(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnDeleteMailFail: __parseOnDeleteMailFail(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnUpdateLevelFail: __parseOnUpdateLevelFail(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnGetPlayerBuyRecord: __parseOnGetPlayerBuyRecord(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnGetLeagueInfoListFailed: __parseOnGetLeagueInfoListFailed(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnBlockUserFail: __parseOnBlockUserFail(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnGetPlayerDistributeInfoOK: __parseOnGetPlayerDistributeInfoOK(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnUpdatePriceOK: __parseOnUpdatePriceOK(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnSearchBulletinListFail: __parseOnSearchBulletinListFail(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnGetRechageRecord: __parseOnGetRechageRecord(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnSearchPlayerInfoOK: __parseOnSearchPlayerInfoOK(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnGetPlayerUserInfoListOK: __parseOnGetPlayerUserInfoListOK(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnGetLeagueInfoListOK: __parseOnGetLeagueInfoListOK(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnSearchSystemMailOK: __parseOnSearchSystemMailOK(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnSearchGoodsListOK: __parseOnSearchGoodsListOK(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnGetUserInfoListRecordOK: __parseOnGetUserInfoListRecordOK(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnSearchPlayerInfoFail: __parseOnSearchPlayerInfoFail(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnSearchBulletinListOK: __parseOnSearchBulletinListOK(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnAddOperateRecordOK: __parseOnAddOperateRecordOK(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnAddOperateRecordFail: __parseOnAddOperateRecordFail(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnUpdatePlayerGoodsInfoOK: __parseOnUpdatePlayerGoodsInfoOK(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnUpdatePlayerGoodsInfoFail: __parseOnUpdatePlayerGoodsInfoFail(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnUpdatePriceFail: __parseOnUpdatePriceFail(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnDeleteMailByTitelOK: __parseOnDeleteMailByTitelOK(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnGetUserInfoListRecordFail: __parseOnGetUserInfoListRecordFail(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnGetGuildInfoOK: __parseOnGetGuildInfoOK(callbacker, os, sessionID); return true;
                case METHOD.CallbackID_OnChangePlayerCityNameOK: __parseOnChangePlayerCityNameOK(callbacker, os, sessionID); return true;
                // An unknown opcode is reported as false. The rest of the buffer is left unread
                // and no callback method is called.
                default:
                    return false;
            }
		}
	}
}
