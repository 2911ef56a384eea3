/*
 * Declares the callbacks for account verification, registration, login, emperor setup and GM
 * login, in the order of the flow noted on the interface; each takes the session ID last.
 */
using DalriTra;

namespace FengShenProtocolClient.LoginCallback
{
    //登录相关回调
    //基本流程：1.客户端开始启动，连接服务器，失败后报告网络错误，结束游戏。
    //			2.连接后客户端输入登录账号，发送登录账号等待服务器验证登录账号，对方登录账号是否有效。无效则弹出注册登录账号对话框。
    //			3.有效的登陆账号发送登录请求，如果登录失败则退回第2步，登录成功服务器将主公信息发回。
    //			4.客户端检查主公状态，若状态为主公初始化需要设置主公和州城信息，主公初始化阶段设置结束服务器返回该州的州城列表
    //			5.客户端检查主公状态（可能是上一步刚刚设置主公），若为完成主公初始化状态，正常进入游戏
    public interface IReceiveCallback
    {
        //验证登录账户是否有效
        void OnVerifyLoginName(string loginName, int result, short sessionID);

        //玩家注册
        void OnPlayerRegisterOK(string loginName, short sessionID);
        void OnPlayerRegisterFail(int errCode,string errMsg,string loginName, short sessionID);

        //玩家登陆 
        void OnPlayerLoginOK(PtPlayerInfo playerInfo
                            , string chatServerAddress
                            , int chatServerPort
                            ,string serverTime, short sessionID);
        void OnPlayerLoginFail(int errCode, string errMsg, string loginName, short sessionID);
        
        //客户端需要初始化主公，主公初始化完成后客户端自动规划到武将选择信息
        void NeedInitEmperor(byte initType,string emperorName,byte gender,int icon,byte camp,string flagName,PtAreaList areaList, short sessionID);
        
        //初始化成功，客户端向服务端发重新登陆请求
        void OnInitEmperorOK(short sessionID);
        void OnInitEmperorFail(int errCode, string errMsg, short sessionID);

        
        /// <summary>
        /// Delivers an emperor together with its city list in one call, with no OK or Fail split.
        /// </summary>
        void RefreshEmperorAndCityList(PtEmperorInfo emperor, PtCityList cityList, short sessionID);
        #region GM相关
        //GM登陆成功
        void OnGMLoginOK(int GMLevel, short sessionID);
        //GM登陆不成功
        void OnGMLoginFail(string EMS, short sessionID);//Error message string
        #endregion
    }
}
