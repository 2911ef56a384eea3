/*
 * Declares link events for a connection: close, received bytes with length, connect and connect
 * failure.
 */
namespace ManageTool
{
    public interface ILinkDele
    {
        //通知关闭
        void OnClose(short sid);
        //接收消息
        void OnRecv(short sid, ref byte data, int len);
        //连接....
        void OnConnect(short sid, ref byte Act);
        //连接失败....
        void OnConnectFailed(ref byte Act);
    }
}
