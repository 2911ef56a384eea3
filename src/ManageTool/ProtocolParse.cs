/*
 * A single shared dispatcher takes each raw message from the server and offers it to protocol
 * handlers in a fixed order. Its own FengShen callbacks go first: timeouts, ping and error text.
 * After that come the login, GM-deel, map, chat, GM and search handlers, and each one is tried
 * only if it has been assigned through its property. The first parser that reports it handled the
 * data ends the dispatch. A message that no handler claims is dropped without notice.
 */
namespace ManageTool
{
    public class ProtocolParse : FengShenProtocolClient.FengShenCallback.IReceiveCallback
    {
        /// <summary>
        /// Created eagerly by the static initializer, so every caller shares this one object and
        /// whatever handlers have been assigned to it.
        /// </summary>
        private static ProtocolParse _instance = new ProtocolParse();

        /// <summary>
        /// Each handler field stays null until its setter is called; Parse skips null handlers, and
        /// setting a property back to null turns that handler off.
        /// </summary>
        private FengShenProtocolClient.LoginCallback.IReceiveCallback _loginParser = null;
        private FengShenProtocolClient.MapCallback.IReceiveCallback _mapParser = null;
        private FengShenProtocolClient.ChatCallback.IReceiveCallback _chatParser = null;
        private GmProtocolClient.GmCallback.IReceiveCallback _gmParser = null;
        private FengShenProtocolClient.GMDeelCallback.IReceiveCallback _gmDeelParser = null;
        private FengShenProtocolClient.SearchCallback.IReceiveCallback _searchParser = null;

        #region   单键模式

        /// <summary>
        /// 单键模式
        /// </summary>
        public static ProtocolParse Instance { get { return _instance; } }

        #endregion

        #region 解析主、聊天等API

        /// <summary>
        /// 解析来自server的消息
        /// </summary>
        /// <param name="sid">服务id</param>
        /// <param name="data">消息数组</param>
        public void Parse(short sid, byte[] data)
        {
            // Tried first and without any condition, so keep-alive, timeout and error messages are
            // handled even before any other handler is registered.
            if (FengShenProtocolClient.FengShenCallback.ReceiveCallback.Parse(this, data, sid))
            {
                return;
            }

            if (_loginParser != null)
            {
                if (FengShenProtocolClient.LoginCallback.ReceiveCallback.Parse(_loginParser, data, sid))
                {
                    return;
                }
            }

            // The order of these checks decides which handler wins if more than one parser could
            // claim the same data; the earlier one takes it.
            if (_gmDeelParser != null)
            {
                if (FengShenProtocolClient.GMDeelCallback.ReceiveCallback.Parse(_gmDeelParser, data, sid))
                {
                    return;
                }
            }

            if (_mapParser != null)
            {
                if (FengShenProtocolClient.MapCallback.ReceiveCallback.Parse(_mapParser, data, sid))
                {
                    return;
                }
            }

            if (_chatParser != null)
            {
                if (FengShenProtocolClient.ChatCallback.ReceiveCallback.Parse(_chatParser, data, sid))
                {
                    return;
                }
            }

            if (_gmParser != null)
            {
                if (GmProtocolClient.GmCallback.ReceiveCallback.Parse(_gmParser, data, sid))
                {
                    return;
                }
            }

            if (_searchParser != null)
            {
                if (FengShenProtocolClient.SearchCallback.ReceiveCallback.Parse(_searchParser, data, sid))
                {
                    return;
                }
            }
        }

        /// <summary>
        /// 登陆
        /// </summary>
        public FengShenProtocolClient.LoginCallback.IReceiveCallback LoginParser
        {
            // The handler properties are write-only; the stored handler is read only inside Parse.
            set
            {
                _loginParser = value;
            }
        }

        /// <summary>
        /// 地图
        /// </summary>
        public FengShenProtocolClient.MapCallback.IReceiveCallback MapParser
        {
            set
            {
                _mapParser = value;
            }
        }

        /// <summary>
        /// 聊天
        /// </summary>
        public FengShenProtocolClient.ChatCallback.IReceiveCallback ChatParser
        {
            set
            {
                _chatParser = value;
            }
        }

        /// <summary>
        /// gm工具
        /// </summary>
        public GmProtocolClient.GmCallback.IReceiveCallback GMParser
        {
            set
            {
                _gmParser = value;
            }
        }

        /// <summary>
        /// gm工具协议处理
        /// </summary>
        public FengShenProtocolClient.GMDeelCallback.IReceiveCallback GMDeelParser
        {
            set
            {
                _gmDeelParser = value;
            }
        }


        public FengShenProtocolClient.SearchCallback.IReceiveCallback SearchParser
        {
            set
            {
                _searchParser = value;
            }
        }

        #endregion

        #region FengShenCallback

        /// <summary>
        /// Answers an activity timeout by sending the active ping request on the same session, and
        /// the send is issued twice.
        /// </summary>
        public void OnActiveTimeOut(short sessionID)
        {
            //发协议过去
            SocketLink.Instance.SendMsg(sessionID, FengShenProtocolClient.FengShenRequest.SendRequest.OnActivePing());
            SocketLink.Instance.SendMsg(sessionID, FengShenProtocolClient.FengShenRequest.SendRequest.OnActivePing());
        }

        /// <summary>
        /// Only informs the user through a message box; nothing here closes or resets the socket
        /// link.
        /// </summary>
        public void OnCloseTimeOut(short sessionID)
        {
            //弹出个窗口
            ServerUtility.HTBaseFunc.MsgOK("由于超时，服务器已经主动断开连接。");
        }

        /// <summary>
        /// Echoes the received tick back in a ping reply on the same session, likewise sent twice.
        /// </summary>
        public void OnPing(int tick, short sessionID)
        {
            //发协议过去
            SocketLink.Instance.SendMsg(sessionID, FengShenProtocolClient.FengShenRequest.SendRequest.OnPing(tick));

            //发协议过去
            SocketLink.Instance.SendMsg(sessionID, FengShenProtocolClient.FengShenRequest.SendRequest.OnPing(tick));
        }

        /// <summary>
        /// Shows the server's error text to the user as is.
        /// </summary>
        public void OnErrorMsg(string szMsg, short sessionID)
        {
            ServerUtility.HTBaseFunc.MsgError(szMsg);
        }

        #endregion
    }
}
