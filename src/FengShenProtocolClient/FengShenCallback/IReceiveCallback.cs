/*
 * Declares the session-level notifications a client implements; every member takes the short
 * session ID as its final parameter.
 */
namespace FengShenProtocolClient.FengShenCallback
{
    //游戏回调接口
    public interface IReceiveCallback
    {

        //通信会话在ActiveTimeout内客户端不发任何消息，则服务器主动断开会话。
        void OnActiveTimeOut(short sessionID);
        //会话被服务端主动关闭（非用户登出引起）
        void OnCloseTimeOut(short sessionID);
        void OnPing(int tick,short sessionID);

        void OnErrorMsg(string szMsg, short sessionID);
    }
}
