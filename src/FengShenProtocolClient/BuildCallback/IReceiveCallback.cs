namespace FengShenProtocolClient.BuildCallback
{
    /// <summary>
    /// Build, research, recruit and defence results. Each operation comes as a pair, OK and Fail,
    /// followed later by a separate Done when the timer ends.
    /// </summary>
    public interface IReceiveCallback
    {
        /// <summary>
        /// 刷新资源
        /// </summary>
        /// <param name="cityRefreshInfo">城池刷新信息</param>
        void OnRefreshResource(DalriTra.PtCityRefreshInfo cityRefreshInfo, short sessionID);

        /// <summary>
        /// 建筑升级前的预查询结果
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="result">查询结果</param>
        /// <param name="upgradeQueryResultList">查询的结果集</param>
        void OnBuildUpgradeQueryDone(int cityID, byte result, DalriTra.PtUpgradeQueryResultList upgradeQueryResultList, short sessionID);

        /// <summary>
        /// 请求建筑物升级
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="buildNamedID">建筑物的命名ID</param>
        /// <param name="buildPos">物件位置</param>
        /// <param name="targetLevel">目标等级</param>
        /// <param name="timeSpend">耗费时间</param>
        void OnRequestBuildUpgradeOK(int cityID, int buildNamedID, byte buildPos, byte targetLevel, DalriTra.PtTimeSpend timeSpend, short sessionID);

        /// <summary>
        /// 请求建筑物升级--失败
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="buildNamedID">建筑物的命名ID</param>
        /// <param name="buildPos">建筑物的位置</param>
        /// <param name="doubleNum">双倍使用数量</param>
        void OnRequestBuildUpgradeFail(int errCode, string errMsg, int cityID, int buildNamedID, byte buildPos, byte doubleNum, short sessionID);

        /// <summary>
        /// 建筑物升级完成
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="buildNamedID">建筑物的命名ID</param>
        /// <param name="buildPos">建筑物的位置</param>
        /// <param name="doneLevel">完成的等级</param>
        void OnBuildUpgradeDone(int cityID, int buildNamedID, byte buildPos, byte doneLevel, short sessionID);

        /// <summary>
        /// 请求取消建筑物的升级
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="buildNamedID">建筑物的命名ID</param>
        /// <param name="buildPos">建筑物的位置</param>
        /// <param name="level">建筑的等级</param>
        void OnRequestCancelBuildUpgradeOK(int cityID, int buildNamedID, byte buildPos, byte level, short sessionID);

        /// <summary>
        /// 请求取消建筑物的升级--失败
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="buildNamedID">建筑物的命名ID</param>
        /// <param name="buildPos">物件位置</param>
        void OnRequestCancelBuildUpgradeFail(int errCode, string errMsg, int cityID, int buildNamedID, byte buildPos, short sessionID);

        /// <summary>
        /// 请求建筑物拆除
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="buildNamedID">建筑物的命名ID</param>
        /// <param name="buildPos">物件位置</param>
        /// <param name="directBackout">直接拆除</param>
        /// <param name="targetLevel">目标等级</param>
        /// <param name="timeSpend">耗费时间</param>
        void OnRequestBackoutBuildOK(int cityID, int buildNamedID, byte buildPos, bool directBackout, byte targetLevel, DalriTra.PtTimeSpend timeSpend, short sessionID);

        /// <summary>
        /// 请求建筑物拆除--失败
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="buildNamedID">建筑物的命名ID</param>
        /// <param name="buildPos">物件位置</param>
        /// <param name="directBackout">直接拆除</param>
        void OnRequestBackoutBuildFail(int errCode, string errMsg, int cityID, int buildNamedID, byte buildPos, bool directBackout, short sessionID);

        /// <summary>
        /// 建筑物拆除完成
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="buildNamedID">建筑物的命名ID</param>
        /// <param name="buildPos">建筑物的位置</param>
        /// <param name="doneLevel">完成的等级</param>
        void OnBuildBackoutDone(int cityID, int buildNamedID, byte buildPos, byte doneLevel, short sessionID);

        /// <summary>
        /// 请求取消建筑物的拆除
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="buildNamedID">建筑物的命名ID</param>
        /// <param name="buildPos">建筑物的位置</param>
        /// <param name="level">建筑的等级</param>
        void OnRequestCancelBackoutBuildOK(int cityID, int buildNamedID, byte buildPos, byte level, short sessionID);

        /// <summary>
        /// 请求取消建筑物的拆除--失败
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="buildNamedID">建筑物的命名ID</param>
        /// <param name="buildPos">建筑物的位置</param>
        void OnRequestCancelBackoutBuildFail(int errCode, string errMsg, int cityID, int buildNamedID, byte buildPos, short sessionID);

        /// <summary>
        /// 请求建筑物升级加速或者完成
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="buildNamedID">建筑物的命名ID</param>
        /// <param name="buildPos">建筑物的位置</param>
        /// <param name="cimeliaID">道具命名ID</param>
        /// <param name="newTimeSpend">加速完成后的时间剩余情况</param>
        void OnRequestBuildAccelerateOK(int cityID, int buildNamedID, byte buildPos, int cimeliaID, DalriTra.PtTimeSpend newTimeSpend, int prolongTime, short sessionID);

        /// <summary>
        /// 请求建筑物升级加速或者完成--失败
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="buildNamedID">建筑物的命名ID</param>
        /// <param name="buildPos">建筑物的位置</param>
        void OnRequestBuildAccelerateFail(int errCode, string errMsg, int cityID, int buildNamedID, byte buildPos, int cimeliaID, short sessionID);

        /// <summary>
        /// 科技研究升级前的预查询结果
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="result">查询结果</param>
        /// <param name="upgradeQueryResultList">查询的结果集</param>
        void OnTechnologyResearchQueryDone(int cityID, byte result, DalriTra.PtUpgradeQueryResultList upgradeQueryResultList, short sessionID);

        /// <summary>
        /// 请求科技研究
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="techNamedID">科技研究命名ID</param>
        /// <param name="targetLevel">目标等级</param>
        /// <param name="timeSpend">耗费时间</param>
        void OnRequestTechnologyResearchOK(int cityID, int techNamedID, byte targetLevel, DalriTra.PtTimeSpend timeSpend, short sessionID);

        /// <summary>
        /// 请求科技研究--失败
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="techNamedID">科技研究命名ID</param>
        /// <param name="doubleNum">双倍使用数量</param>
        void OnRequestTechnologyResearchFail(int errCode, string errMsg, int cityID, int techNamedID, byte doubleNum, short sessionID);

        /// <summary>
        /// 科技研究完成
        /// </summary>
        /// <param name="userID">用户ID</param>
        /// <param name="techNamedID">科技研究命名ID</param>
        /// <param name="doneLevel">完成的等级</param>
        void OnTechnologyResearchDone(int userID, int techNamedID, byte doneLevel, short sessionID);

        /// <summary>
        /// 请求取消科技研究
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="techNamedID">科技研究命名ID</param>
        /// <param name="level">科技研究的等级</param>
        void OnRequestCancelTechnologyResearchOK(int cityID, int techNamedID, byte level, short sessionID);

        /// <summary>
        /// 请求取消科技研究--失败
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="techNamedID">科技研究命名ID</param>
        void OnRequestCancelTechnologyResearchFail(int errCode, string errMsg, int cityID, int techNamedID, short sessionID);

        /// <summary>
        /// 请求科技研究升级加速或者完成
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="techNamedID">科技研究命名ID</param>
        /// <param name="cimeliaID">道具命名ID</param>
        /// <param name="newTimeSpend">加速完成后的时间剩余情况</param>
        void OnRequestTechnologyResearchAccelerateOK(int cityID, int techNamedID, int cimeliaID, DalriTra.PtTimeSpend newTimeSpend, int prolongTime, short sessionID);

        /// <summary>
        /// 请求科技研究升级加速或者完成--失败
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="techNamedID">科技研究命名ID</param>
        void OnRequestTechnologyResearchAccelerateFail(int errCode, string errMsg, int cityID, int techNamedID, int cimeliaID, short sessionID);

        /// <summary>
        /// 士兵训练升级前的预查询结果
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="barrackPosPos">兵营的位置</param>
        /// <param name="result">查询结果</param>
        /// <param name="upgradeQueryResultList">查询的结果集</param>
        void OnSoliderRecruitQueryDone(int cityID, byte barrackPosPos, byte result, DalriTra.PtUpgradeQueryResultList upgradeQueryResultList, short sessionID);

        /// <summary>
        /// 请求士兵征募
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="barrackPos">兵营位置</param>
        /// <param name="soldierID">士兵ID</param>
        /// <param name="recruitNum">数量</param>
        /// <param name="waitSequence">排队征募</param>
        void OnRequestRecruitSoliderOK(int cityID, byte barrackPos, int soldierID, int recruitNum, string recruitID, DalriTra.PtTimeSpend timeSpend, bool waitSequence, short sessionID);

        /// <summary>
        /// 请求士兵征募--失败
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="barrackPos">兵营的位置</param>
        /// <param name="soldierID">士兵ID</param>
        /// <param name="recruitNum">征召数量</param>
        void OnRequestRecruitSoliderFail(int errCode, string errMsg, int cityID, byte barrackPos, int soldierID, int recruitNum, byte doubleNum, short sessionID);

        /// <summary>
        /// 士兵训练完成
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="barrackPos">兵营的位置</param>
        /// <param name="soldierID">士兵ID</param>
        /// <param name="recruitNum">完成的数量</param>
        /// <param name="nextRecruitID">后面征募序列的编号</param>
        void OnSoldierTrainDone(int cityID, byte barrackPos, int soldierID, string recruitID, int recruitNum, string nextRecruitID, short sessionID);

        /// <summary>
        /// 请求取消士兵征募
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="barrackPos">兵营的位置</param>
        void OnRequestCancelSoldierTrainOK(int cityID, byte barrackPos, string recruitID, string nextRecruitID, short sessionID);

        /// <summary>
        /// 请求取消士兵征募--失败
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="barrackPos">兵营的位置</param>
        void OnRequestCancelSoldierTrainFail(int errCode, string errMsg, int cityID, byte barrackPos, string recruitID, short sessionID);

        /// <summary>
        /// 请求士兵招募升级加速或者完成
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="barrackPos">兵营的位置</param>
        /// <param name="cimeliaID">道具命名ID</param>
        /// <param name="newTimeSpend">加速完成后的时间剩余情况</param>
        void OnRequestRecruitSoliderAccelerateOK(int cityID, byte barrackPos, string recruitID, int cimeliaID, DalriTra.PtTimeSpend newTimeSpend, int prolongTime, short sessionID);

        /// <summary>
        /// 请求士兵招募升级加速或者完成--失败
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="barrackPos">兵营的位置</param>
        void OnRequestRecruitSoliderAccelerateFail(int errCode, string errMsg, int cityID, byte barrackPos, string recruitID, int cimeliaID, short sessionID);

        /// <summary>
        /// 请求遣散士兵成功
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="soldierID">士兵ID</param>
        /// <param name="dismissNum">遣散的数量</param>
        /// <param name="leftNum">剩余的数量</param>
        void OnRequestDismissSoliderOK(int cityID, int soldierID, int dismissNum, int leftNum, short sessionID);

        /// <summary>
        /// 请求遣散士兵失败
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="soldierID">士兵ID</param>
        /// <param name="dismissNum">遣散的数量</param>
        void OnRequestDismissSoliderFail(int errCode, string errMsg, int cityID, int soldierID, int dismissNum, short sessionID);

        /// <summary>
        /// 防御工事建造升级前的预查询结果
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="result">查询结果</param>
        /// <param name="upgradeQueryResultList">查询的结果集</param>
        void OnDefenceBuildQueryDone(int cityID, byte result, DalriTra.PtUpgradeQueryResultList upgradeQueryResultList, short sessionID);

        /// <summary>
        /// 请求防御工事建造
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="defenceID">防御设施ID</param>
        /// <param name="buildNum">修建数量</param>
        /// <param name="waitSequence">是否排队建造</param>
        void OnRequestBuildDefenceOK(int cityID, int defenceID, int buildNum, string buildID, DalriTra.PtTimeSpend timeSpend, bool waitSequence, short sessionID);

        /// <summary>
        /// 请求工事建造--失败
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="defenceID">防御设施ID</param>
        /// <param name="buildNum">修建数量</param>
        void OnRequestBuildDefenceFail(int errCode, string errMsg, int cityID, int defenceID, int buildNum, byte doubleNum, short sessionID);

        /// <summary>
        /// 工事建造完成
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="defenceID">防御设施ID</param>
        /// <param name="buildNum">修建的数量</param>
        /// <param name="nextBuildID">后面修建序列的编号</param>
        void OnDefenceBuildDone(int cityID, int defenceID, string buildID, int buildNum, string nextBuildID, short sessionID);

        /// <summary>
        /// 请求取消工事建造成功
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="buildID">队列员编号</param>
        /// <param name="nextBuildID">下面的编号</param>
        void OnRequestCancelBuildDefenceOK(int cityID, string buildID, string nextBuildID, short sessionID);

        /// <summary>
        /// 请求取消工事建造失败
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="buildID">队列员ID</param>
        void OnRequestCancelBuildDefenceFail(int errCode, string errMsg, int cityID, string buildID, short sessionID);

        /// <summary>
        /// 请求拆除成功
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="defenceID">防御设施ID</param>
        /// <param name="backoutNum">拆除的数量</param>
        /// <param name="leftNum">剩余的数量</param>
        void OnRequestBackoutDefenceOK(int cityID, int defenceID, int backoutNum, int leftNum, short sessionID);

        /// <summary>
        /// 请求拆除失败
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="defenceID">防御设施ID</param>
        /// <param name="backoutNum">拆除的数量</param>
        void OnRequestBackoutDefenceFail(int errCode, string errMsg, int cityID, int defenceID, int backoutNum, short sessionID);

        /// <summary>
        /// 帝王叛国后的新状态
        /// </summary>
        /// <param name="newPlayerStatus"></param>
        /// <param name="sessionID"></param>
        void OnEmperorBreakAwayNewStatus(byte newPlayerStatus, short sessionID);
    }
}
