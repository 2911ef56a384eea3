namespace FengShenProtocolClient.ChatCallback
{
    /// <summary>
    /// Chat results. Only the world channel reports a successful send with the item cost; the
    /// league and private channels only deliver incoming messages or failures.
    /// </summary>
    public interface IReceiveCallback
    {
        #region 聊天

        /// <summary>
        /// 在"世界"聊天频道发送聊天消息成功
        /// </summary>
        /// <param name="cimeliaID">消耗的财宝编号</param>
        /// <param name="cimeliaConsumeNum">消耗的财宝数量</param>
        void OnChatInWorldOK(int cimeliaID, int cimeliaConsumeNum, short sessionID);

        /// <summary>
        /// 在"世界"聊天频道发送聊天消息失败
        /// </summary>
        void OnChatInWorldFail(int errCode, string errMsg, short sessionID);

        /// <summary>
        /// 在"联盟"聊天频道发送消息失败
        /// </summary>
        void OnChatInLeagueFail(int errCode, string errMsg, short sessionID);

        /// <summary>
        /// 在"联盟"聊天频道的聊天消息
        /// </summary>
        void OnOneChatInLeague(string emperorName, string context, short sessionID);

        /// <summary>
        /// 发送"私人"聊天消息失败
        /// </summary>
        void OnChatInPrivateFail(int errCode, string errMsg, short sessionID);

        /// <summary>
        /// 在"私人"聊天频道的聊天消息
        /// </summary>
        void OnOneChatInPrivate(string emperorName, string context, short sessionID);

        /// <summary>
        /// 发送谕旨公告
        /// </summary>
        /// <param name="bulletinList"></param>
        void OnSendBulletin(DalriTra.PtStringList bulletinList, short sessionID);

        #endregion
    }
}
