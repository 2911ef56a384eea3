// Part of the stand-in server (see Program.cs): the store, the two listeners and the dispatch.
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using ServerUtility;
using VirtualWorld;
using METHOD = FengShenProtocolClient.METHOD;
using GmMETHOD = GmProtocolClient.METHOD;

namespace GameServer
{
    /// <summary>
    /// Reads each request with the order its SendRequest method writes, changes the store where the
    /// request asks, and answers with the reply that the tool's ReceiveCallback.Parse reads.
    /// </summary>
    public partial class Server
    {
        /// <summary>
        /// One table per kind of record, every column text, as seed.xml gives them. Requests are
        /// handled under its lock; another thread that reads or changes it takes the same lock.
        /// </summary>
        public readonly DataSet Store = new DataSet();

        private delegate void Handler(Session session, OutStream request);
        private readonly Dictionary<int, Handler> _handlers = new Dictionary<int, Handler>();
        private readonly List<NetWorkLink> _listeners = new List<NetWorkLink>();

        public Server(string seedFile)
        {
            Store.ReadXml(seedFile);
            _handlers[METHOD.RequestID_GMLogin] = OnGMLogin;
            _handlers[METHOD.RequestID_GMLoginOut] = OnGMLoginOut;
            _handlers[METHOD.RequestID_SearchGoodsList] = OnSearchGoodsList;
            _handlers[METHOD.RequestID_SearchNamedList] = OnSearchNamedList;
            _handlers[METHOD.RequestID_UpdatePrice] = OnUpdatePrice;
            _handlers[METHOD.RequestID_SearchSystemMail] = OnSearchSystemMail;
            _handlers[METHOD.RequestID_DeleteSystemMail] = OnDeleteSystemMail;
            _handlers[METHOD.RequestID_GetRechageRecord] = OnGetRechageRecord;
            _handlers[METHOD.RequestID_GetPlayerBuyRecord] = OnGetPlayerBuyRecord;
            _handlers[METHOD.RequestID_AddGMOperate] = OnAddGMOperate;
            _handlers[METHOD.RequestID_AddGM] = OnAddGM;
            _handlers[METHOD.RequestID_SearchGMList] = OnSearchGMList;
            _handlers[METHOD.RequestID_UpdateGMLevel] = OnUpdateGMLevel;
            _handlers[METHOD.RequestID_DeleteGM] = OnDeleteGM;
            _handlers[METHOD.RequestID_GetGMOperate] = OnGetGMOperate;
            _handlers[METHOD.RequestID_GetGMOperateByTime] = OnGetGMOperateByTime;
            _handlers[METHOD.RequestID_PlayerLogin] = OnPlayerLogin;
            _handlers[METHOD.RequestID_SearchBulletinRequest] = OnSearchBulletinRequest;
            _handlers[GmMETHOD.RequestID_RemoveBulletin] = OnRemoveBulletin;
            _handlers[METHOD.RequestID_GetGuildInfo] = OnGetGuildInfo;
            _handlers[GmMETHOD.RequestID_GmQueryArmy] = OnGmQueryArmy;
            _handlers[GmMETHOD.RequestID_GmCallbackArmy] = OnGmCallbackArmy;
            _handlers[METHOD.RequestID_AddBulletinInfo] = OnAddBulletinInfo;
            _handlers[GmMETHOD.RequestID_SendBulletin] = OnSendBulletin;
            _handlers[GmMETHOD.RequestID_GMSendMail] = OnGMSendMail;
            _handlers[METHOD.RequestID_AddSystemMail] = OnAddSystemMail;
            _handlers[METHOD.RequestID_SearchPlayerInfo] = OnSearchPlayerInfo;
            _handlers[METHOD.RequestID_BlockUser] = OnBlockUser;
            _handlers[METHOD.RequestID_StopBlockUser] = OnStopBlockUser;
            _handlers[GmMETHOD.RequestID_KickOff] = OnKickOff;
            _handlers[METHOD.RequestID_UpdatePlayerGoodsInfo] = OnUpdatePlayerGoodsInfo;
            _handlers[METHOD.RequestID_GetPlayeraAllInfo] = OnGetPlayeraAllInfo;
            _handlers[METHOD.RequestID_GetGoodsInMallByType] = OnGetGoodsInMallByType;
            _handlers[METHOD.RequestID_ChangeGoodsInfo] = OnChangeGoodsInfo;
            _handlers[METHOD.RequestID_GoodsAvailableAction] = OnGoodsAvailableAction;
            _handlers[GmMETHOD.RequestID_ReloadGoods] = OnReloadGoods;
            _handlers[GmMETHOD.RequestID_GmQueryGeneral] = OnGmQueryGeneral;
            _handlers[GmMETHOD.RequestID_GmQueryEmperor] = OnGmQueryEmperor;
            _handlers[GmMETHOD.RequestID_GmUpdateQuest] = OnGmUpdateQuest;
        }

        /// <summary>Listens for the GM server's links on gmPort and the game server's on gamePort.</summary>
        public void Listen(string ip, ushort gmPort, ushort gamePort)
        {
            _listeners.Add(new Listener(this, ip, gmPort));
            _listeners.Add(new Listener(this, ip, gamePort));
        }

        /// <summary>Handles requests on the calling thread, for ever.</summary>
        public void Run()
        {
            while (true)
            {
                foreach (NetWorkLink listener in _listeners)
                    listener.Update();
                Thread.Sleep(1);
            }
        }

        private void Handle(Session session, byte[] message)
        {
            OutStream request = new OutStream(message);
            Handler handler;
            // Pings and requests of jobs the tool does not offer are ignored.
            if (_handlers.TryGetValue(request.ReadInt(), out handler))
                lock (Store)
                    handler(session, request);
        }

        /// <summary>The first row of the table whose column equals value, or null.</summary>
        private DataRow Find(string table, string column, string value)
        {
            foreach (DataRow row in Store.Tables[table].Rows)
                if (row[column].ToString() == value)
                    return row;
            return null;
        }

        /// <summary>The game server's fail reply of an error code, the reason and the name it concerns.</summary>
        private static void NameFail(Session session, int reply, string reason, string name)
        {
            session.Reply(reply, r =>
            {
                r.WriteInt(1);
                r.WriteString(reason);
                r.WriteString(name);
            });
        }

        /// <summary>A column's whole number; 0 where the seed leaves it out or empty.</summary>
        private static int Int(DataRow row, string column)
        {
            int value;
            return row.Table.Columns.Contains(column) && int.TryParse(row[column].ToString(), out value) ? value : 0;
        }

        /// <summary>A column's text; "" where the seed leaves it out.</summary>
        private static string Text(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) ? row[column].ToString() : "";
        }

        /// <summary>Adds a row with the next ID of the table (one more than the largest) and the given columns.</summary>
        private DataRow Add(string table, params object[] columnsAndValues)
        {
            DataTable rows = Store.Tables[table];
            int id = 0;
            foreach (DataRow row in rows.Rows)
                id = Math.Max(id, Int(row, "ID"));
            DataRow added = rows.NewRow();
            added["ID"] = (id + 1).ToString();
            for (int i = 0; i < columnsAndValues.Length; i += 2)
                added[(string)columnsAndValues[i]] = columnsAndValues[i + 1].ToString();
            rows.Rows.Add(added);
            return added;
        }

        /// <summary>Whether the row's time column falls within [start, end]; times are "yyyy-MM-dd HH:mm:ss".</summary>
        private static bool Within(DataRow row, string column, string start, string end)
        {
            DateTime time = DateTime.Parse(Text(row, column));
            return time >= DateTime.Parse(start) && time <= DateTime.Parse(end);
        }

        private class Listener : NetWorkLink
        {
            private readonly Server _server;

            public Listener(Server server, string ip, ushort port)
            {
                _server = server;
                Create(ip, port, 256);
            }

            public override unsafe void OnRecv(ushort id, ref byte data, int len)
            {
                byte[] message = new byte[len];
                fixed (byte* p = &data)
                    System.Runtime.InteropServices.Marshal.Copy((IntPtr)p, message, 0, len);
                _server.Handle(new Session(this, id), message);
            }
        }

        private class Session
        {
            private readonly NetWorkLink _link;
            private readonly ushort _id;

            public Session(NetWorkLink link, ushort id)
            {
                _link = link;
                _id = id;
            }

            /// <summary>Sends the reply numbered id, its fields written by body.</summary>
            public void Reply(int id, Action<InStream> body)
            {
                InStream reply = new InStream();
                reply.WriteInt(id);
                body(reply);
                _link.SendMsg(_id, reply.GetByteStream());
            }
        }
    }
}
