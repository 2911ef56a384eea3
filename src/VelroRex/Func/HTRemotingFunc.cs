/*
 * Wraps .NET Remoting so one process can host objects over TCP and another can reach them.
 * StartRemotingServer builds a TcpChannel with binary formatter sinks on the given port. Before
 * registering that channel, it rewrites the host in the channel's advertised URI through
 * SetChannelUris. Objects are then exposed in one of two ways: existing instances through
 * RegisterMarshalObject, tracked in _mashaledObjectList, or single-call types through
 * RegisterMarshalService, tracked by name in _mashaledServiceList. EndRemotingServer disconnects
 * the tracked instances, clears the name list and unregisters the channel held in _channel.
 * Clients use the static GetInterface to obtain a proxy from a tcp URL.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Soap;
using System.Runtime.Remoting;
using System.Net;

namespace VelroRex.Func
{
    public class HTRemotingFunc
    {
        #region remective 部分
        /// <summary>
        /// 所有需要远程的类(继承自MarshalByRefObject)
        /// </summary>
        private ArrayList _mashaledObjectList = new ArrayList();
        /// <summary>
        /// WellKnown类型的所有类(继承自MarshalByRefObject)
        /// </summary>
        private ArrayList _mashaledServiceList = new ArrayList();
        /// <summary>
        /// Assigned only when StartRemotingServer builds a new channel. EndRemotingServer
        /// unregisters whatever it holds, and it is not reassigned when the channel name was
        /// already registered.
        /// </summary>
        private TcpChannel _channel;
        /// <summary>
        /// 启动远程服务
        /// </summary>
        /// <returns>返回空字符串则启动成功,否则返回错误信息</returns>
        public string StartRemotingServer(string channelName, string serverip, int serverport)
        {
            try
            {
                //查看是否重复
                bool foundflag = false;
                // Scans every channel registered in the process. If the name matches, the method
                // returns an empty string without building a second channel.
                foreach (IChannel item in ChannelServices.RegisteredChannels)
                {
                    if (item.ChannelName == channelName)
                        foundflag = true;
                }
                if (foundflag)
                    return "";

                //first get providers
                BinaryServerFormatterSinkProvider provider = new BinaryServerFormatterSinkProvider();
                BinaryClientFormatterSinkProvider provider2 = new BinaryClientFormatterSinkProvider();
                // Low limits which types the binary formatter will deserialize from incoming calls
                // on the server side.
                provider.TypeFilterLevel = TypeFilterLevel.Low;
                //then dictionary properties, with same name
                IDictionary params1 = new Hashtable();
                // A null or empty name leaves the "name" key unset, so only the port is passed to
                // the channel.
                if (channelName != null && channelName != "") 
                    params1["name"] = channelName;
                params1["port"] = serverport;

                

                //now init channel instance
                _channel = new TcpChannel(params1, provider2, provider);

                //処理: 他回線から接続できるように修正.
                ChannelDataStore data1 = (ChannelDataStore)_channel.ChannelData;
                // Rewrites the host part of the advertised URI to serverip, or to a looked-up
                // local address, before the channel is registered.
                SetChannelUris(data1, serverip);
                ChannelServices.RegisterChannel(_channel);
                return "";
            }
            catch (Exception ex)
            {
                // Any failure comes back as its message. An empty string means the channel is
                // registered or already existed.
                return ex.Message;
            }
        }
        /// <summary>
        /// 启动远程服务
        /// </summary>
        /// <returns>返回空字符串则启动成功,否则返回错误信息</returns>
        public string StartRemotingServer(int serverport)
        {
            // For example, port 8085 gives the name "localhost@8085". The empty serverip makes
            // SetChannelUris look up a host address.
            string channelName = "localhost" + "@" + serverport.ToString();
            string serverip = "";
            return StartRemotingServer(channelName, serverip, serverport);
        }

        /// <summary>
        /// 注册封送对象
        /// </summary>
        /// <param name="mbr">继承自MarshalByRefObject的对象</param>
        /// <param name="interfacename">接口名</param>
        /// <returns>返回空字符串则注册成功,否则返回错误信息</returns>
        public string RegisterMarshalObject(MarshalByRefObject mbr, string interfacename)
        {
            try
            {
                // Publishes this existing instance under interfacename. It is only recorded if
                // Marshal does not throw, so EndRemotingServer never disconnects an object whose
                // registration failed.
                RemotingServices.Marshal(mbr, interfacename);
                _mashaledObjectList.Add(mbr);
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 反注册封送对象
        /// </summary>
        /// <param name="mbr">继承自MarshalByRefObject的对象</param>
        private void UnRegisterMarshalObject(MarshalByRefObject mbr)
        {
            try
            {
                // A failure to disconnect is ignored so that the object is still dropped from the
                // list below.
                RemotingServices.Disconnect(mbr);
            }
            catch (System.Exception)
            {
            }
            // Removing an item shrinks the list, which is why EndRemotingServer walks it from the
            // last index down.
            _mashaledObjectList.Remove(mbr);
        }
        /// <summary>
        /// 注册服务(仅适用于WellKnown类型的类)
        /// </summary>
        /// <param name="serviceType">MarshalByRefObject类的类型</param>
        /// <param name="interfacename">接口名</param>
        /// <returns>返回true则成功,false失败</returns>
        public bool RegisterMarshalService(Type serviceType, string interfacename)
        {
            // Duplicates are judged by interface name alone. A second type under a used name
            // returns false and is not registered.
            if (_mashaledServiceList.Contains(interfacename))
                return false;

            // SingleCall creates a new serviceType instance for each incoming call.
            RemotingConfiguration.RegisterWellKnownServiceType(serviceType, interfacename, WellKnownObjectMode.SingleCall);
            
            _mashaledServiceList.Add(interfacename);
            return true;
        }
        /// <summary>
        /// 终止远程服务
        /// </summary>
        public void EndRemotingServer()
        {
            //删除已加入的封送对象
            for (int i = _mashaledObjectList.Count - 1; i >= 0; i--)
                UnRegisterMarshalObject((MarshalByRefObject)_mashaledObjectList[i]);
            // After clearing, names can be passed to RegisterMarshalService again without being
            // rejected as duplicates.
            _mashaledServiceList.Clear();
            // Any exception from unregistering is swallowed, so shutdown always completes.
            try
            {
                //取消服务端道的注册
                ChannelServices.UnregisterChannel(_channel);
            }
            catch (Exception)
            { 
            }
        }

        /// <summary>
        /// 获得远程接口
        /// </summary>
        /// <param name="serverip">服务器IP</param>
        /// <param name="serverport">服务端端口</param>
        /// <param name="interfacename">接口名</param>
        /// <returns>MarshalByRefObject对象</returns>
        public static object GetInterface(string serverip, int serverport, string interfacename)
        {
            string thisid;

            //====Tcp方式连接
            string objid = "{0}://{1}:{2}/{3}";
            thisid = string.Format(objid, "tcp", serverip, serverport, interfacename);
            // Returns a proxy typed as RemotingBaseClass; Activator.GetObject does not contact the
            // server until a member is called.
            return Activator.GetObject(typeof(RemotingBaseClass), thisid);
        }


        private static void SetChannelUris(ChannelDataStore channelData, string newIpAddress)
        {
            // Passing this marker as the address leaves the channel URIs exactly as the channel
            // built them.
            const string defHoldIp = "(HOLD)";

            if (newIpAddress != defHoldIp)
            {
                //IPv4 のアドレスを取る。
                IPAddress[] addressList;
                string sAddress;

                //0.0.0.0 がバインドされていて、かつ、2個以上の リストが取れた場合は
                //デフォルトゲートウェイ以外の、プライベートIPが指定された可能性が高いので、
                //デフォルトゲートウェイを使おうとしないで、Index=1のアドレスを使ってみる。
                if (newIpAddress == null || newIpAddress.Trim() == "")
                {
                    // For a null or blank address, takes the second local address when more than
                    // one exists, otherwise the first.
                    addressList = Dns.GetHostByName(Dns.GetHostName()).AddressList;
                    if (addressList.Length > 1)
                        sAddress = addressList[1].ToString();
                    else
                        sAddress = addressList[0].ToString();

                    newIpAddress = sAddress;
                }

                // Only the first URI is read, and the array is replaced by a single rewritten
                // entry.
                string originalUri = channelData.ChannelUris[0];

                //派 + ://
                int firstSplitIndex = originalUri.IndexOf(":");
                string head = originalUri.Substring(0, firstSplitIndex + 3);

                //:{PORT}
                int lastSplitIndex = originalUri.LastIndexOf(":");
                string tail = originalUri.Substring(lastSplitIndex, originalUri.Length - lastSplitIndex);

                channelData.ChannelUris = new string[] { head + newIpAddress + tail };
            }
        }

        #endregion
        
    }
}
