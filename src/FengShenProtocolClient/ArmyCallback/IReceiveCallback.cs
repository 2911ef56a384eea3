namespace FengShenProtocolClient.ArmyCallback
{
    /// <summary>
    /// Army results from the server. Every method receives the session that produced the message,
    /// so one handler can serve several connections.
    /// </summary>
    public interface IReceiveCallback
    {
        /// <summary>
        /// 获取军队列表返回
        /// </summary>
        /// <param name="armyType">军队类型</param>
        /// <param name="armyList">军队列表</param>
        /// <param name="sessionID">会话ID</param>
        void OnSendArmyList(byte armyType, DalriTra.PtArmyList armyList, short sessionID);

        /// <summary>
        /// 获取军队详细信息返回
        /// </summary>
        /// <param name="armyInfoType">军队信息</param>
        /// <param name="armyInfo">军队详细信息</param>
        /// <param name="sessionID">会话ID</param>
        void OnSendArmyInfo(byte armyInfoType, DalriTra.PtArmyInfo armyInfo, short sessionID);

        /// <summary>
        /// 召回返回
        /// </summary>
        /// <param name="cityID"></param>
        /// <param name="army"></param>
        /// <param name="sessionID"></param>
        void OnCallbackArmyOK(int cityID, DalriTra.PtArmyInfo army, short sessionID);
        /// <summary>
        /// Fail callbacks receive the server's error code and text together with the request's own
        /// identifiers, so the UI can tell which request failed.
        /// </summary>
        void OnCallbackArmyFail(int errCode, string errMsg, string armyID, short sessionID);

        /// <summary>
        /// 侦察返回
        /// </summary>
        /// <param name="cityID"></param>
        /// <param name="army"></param>
        /// <param name="sessionID"></param>
        void OnRequestSpyOK(int cityID, DalriTra.PtArmyInfo army, short sessionID);
        /// <summary>
        /// The target coordinates are echoed back because a failed request has no army to identify
        /// it.
        /// </summary>
        void OnRequestSpyFail(int errCode, string errMsg, int cityID, int targetPosX, int targetPosY, short sessionID);

        /// <summary>
        /// 运送返回
        /// </summary>
        /// <param name="cityID"></param>
        /// <param name="army"></param>
        /// <param name="sessionID"></param>
        void OnRequestTransitOK(int cityID, DalriTra.PtArmyInfo army, short sessionID);
        void OnRequestTransitFail(int errCode, string errMsg, int cityID, int targetPosX, int targetPosY, short sessionID);

        /// <summary>
        /// 调动返回
        /// </summary>
        /// <param name="cityID"></param>
        /// <param name="army"></param>
        /// <param name="sessionID"></param>
        void OnRequestDispatchOK(int cityID, DalriTra.PtArmyInfo army, short sessionID);
        void OnRequestDispatchFail(int errCode, string errMsg, int cityID, int targetPosX, int targetPosY, short sessionID);

        /// <summary>
        /// 劫掠返回
        /// </summary>
        /// <param name="cityID"></param>
        /// <param name="army"></param>
        /// <param name="sessionID"></param>
        void OnRequestRobOK(int cityID, DalriTra.PtArmyInfo army, short sessionID);
        void OnRequestRobFail(int errCode, string errMsg, int cityID, int targetPosX, int targetPosY, short sessionID);

        /// <summary>
        /// 攻占返回
        /// </summary>
        /// <param name="cityID"></param>
        /// <param name="army"></param>
        /// <param name="sessionID"></param>
        void OnRequestOccupyOK(int cityID, DalriTra.PtArmyInfo army, short sessionID);
        void OnRequestOccupyFail(int errCode, string errMsg, int cityID, int targetPosX, int targetPosY, short sessionID);

        /// <summary>
        /// 战斗之后更新双方的军力城防信息
        /// </summary>
        /// <param name="emperor"></param>
        /// <param name="cityt"></param>
        /// <param name="sessionID"></param>
        void RefreshEmperorAndCityInfoAfterFight(DalriTra.PtEmperorInfo emperor, DalriTra.PtCityInfo cityt, short sessionID);

        /// <summary>
        /// 城池的所有者改变了（可能是玩家－－》其他玩家，也可能是玩家-->NPC，也可能是NPC-->玩家）
        /// </summary>
        /// <param name="lastOwnerID"></param>
        /// <param name="newCityInfo"></param>
        /// <param name="occupyArmyID"></param>
        /// <param name="sessionID"></param>
        void OnCityOwnerChange(int lastOwnerID, DalriTra.PtCityInfo newCityInfo, string occupyArmyID, short sessionID);

        /// <summary>
        /// 藩王城领主变化了（可能产生，也可能消失，也可能转移）
        /// </summary>
        /// <param name="targetUserID"></param>
        /// <param name="targetCityID"></param>
        /// <param name="lastLairdUserID"></param>
        /// <param name="lastLairdCityID"></param>
        /// <param name="newCityEnslaveInfo"></param>
        /// <param name="occupyArmyID"></param>
        /// <param name="sessionID"></param>
        void OnLairdOwnerChange(int targetUserID, int targetCityID, int lastLairdUserID, int lastLairdCityID, DalriTra.PtCityEnslaveInfo newCityEnslaveInfo, string occupyArmyID, short sessionID);
    }
}
