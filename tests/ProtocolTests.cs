/*
 * Runs the client protocol over a loopback TCP link. The constructor points the shared SocketLink
 * singleton at a local Listener and pumps until both ends are connected. Requests built by the
 * SendRequest helpers travel from client to listener, where they are compared byte for byte or
 * decoded with OutStream. Replies written with InStream travel the other way, and ProtocolParse
 * hands each one to the mock parser the test registered. The SocketLink instance and the parser
 * slots are process-wide, so Dispose tears them down after every test.
 */
using System;
using DalriTra;
using FengShenProtocolClient;
using ManageTool;
using Moq;
using VirtualWorld;
using Xunit;
using METHOD = FengShenProtocolClient.METHOD;
using GmCallback = GmProtocolClient.GmCallback;
using LoginCallback = FengShenProtocolClient.LoginCallback;
using SearchCallback = FengShenProtocolClient.SearchCallback;

namespace Tests
{
    /// <summary>Messages cross a real loopback link between SocketLink and a NetWorkLink listener.</summary>
    public class ProtocolTests : IDisposable
    {
        private readonly Listener _server = new Listener();
        private readonly ParseLink _client = new ParseLink();

        public ProtocolTests()
        {
            SocketLink.Instance = new SocketLink();
            SocketLink.Instance.SetLinkDele(_client);
            SocketLink.Instance.Connect("127.0.0.1", _server.Port);
            // Connected serves below as the link id for SendMsg and as the id the callbacks must
            // report, so setup waits until it is non-negative and exactly one connection has been
            // accepted.
            Pump.Until(() => _client.Connected >= 0 && _server.Accepted.Count == 1, _server);
        }

        public void Dispose()
        {
            SocketLink.Instance.Destroy();
            // ProtocolParse.Instance outlives each test, so the four parser slots a test may fill
            // are cleared; otherwise a mock left by one test would receive the next test's
            // replies.
            foreach (var parser in new Action[] {
                () => ProtocolParse.Instance.LoginParser = null, () => ProtocolParse.Instance.GMParser = null,
                () => ProtocolParse.Instance.GMDeelParser = null, () => ProtocolParse.Instance.SearchParser = null })
                parser();
        }

        private void Reply(byte[] message)
        {
            _server.SendMsg(_server.Accepted[0], message);
        }

        [Fact]
        public void RequestsReachTheListenerWholeAndOneAtATime()
        {
            byte[] query = GmProtocolClient.GmRequest.SendRequest.OnGmQueryArmy("Emperor of the East");
            byte[] login = FengShenProtocolClient.LoginRequest.SendRequest.OnGMLogin("gm", "AB-CD", "1.0");
            SocketLink.Instance.SendMsg(_client.Connected, query);
            SocketLink.Instance.SendMsg(_client.Connected, login);
            Pump.Until(() => _server.Received.Count == 2, _server);

            // Received[0] is the query because it was sent first, so this also checks that the two
            // messages kept their order and were neither merged nor split.
            Assert.Equal(query, _server.Received[0]);
            // A request begins with its int request ID, followed by its arguments as strings in
            // call order.
            OutStream os = new OutStream(_server.Received[1]);
            Assert.Equal(METHOD.RequestID_GMLogin, os.ReadInt());
            Assert.Equal("gm", os.ReadString());
            Assert.Equal("AB-CD", os.ReadString());
            Assert.Equal("1.0", os.ReadString());
        }

        [Fact]
        public void ArmyListReplyReachesTheGmCallbackIntact()
        {
            var gm = new Mock<GmCallback.IReceiveCallback>();
            ProtocolParse.Instance.GMParser = gm.Object;
            PtArmyGeneralLeadList generals = new PtArmyGeneralLeadList();
            generals.Add(new PtArmyGeneralLeadInfo { GeneralName = "g1", GeneralShowName = "Guan", GeneralLevel = 7, TakeNum = 300 });
            PtArmyList armies = new PtArmyList();
            armies.Add(new PtArmyInfo {
                EmperorName = "E", ArmyID = "army-9", Task = EnumArmyTask.Occupy, TargetName = "Fort", FightOrder = 3,
                ResourceTakeList = new PtArmyResourceTakeList(), GeneralLeadList = generals,
                TaskTimeSpend = new PtTimeSpend { Hour = 2, Second = 5 } });
            // The reply is laid out as callback ID, emperor name, then the serialized army list;
            // InStream is the writer here and OutStream the reader.
            InStream ins = new InStream();
            ins.WriteInt(GmProtocolClient.METHOD.CallbackID_OnGmQueryArmyOK);
            ins.WriteString("E");
            PtArmyList.Write(ins, armies);

            PtArmyList got = null;
            // Registered before Reply so that it is in place when the message is parsed; it
            // matches only emperor "E" with this test's link id, and it captures the list.
            gm.Setup(c => c.OnGmQueryArmyOK("E", It.IsAny<PtArmyList>(), _client.Connected))
              .Callback<string, PtArmyList, short>((n, list, s) => got = list);
            Reply(ins.GetByteStream());
            Pump.Until(() => got != null, _server);

            PtArmyInfo army = (PtArmyInfo)Assert.Single(got);
            Assert.Equal(("army-9", EnumArmyTask.Occupy, "Fort", (byte)3), (army.ArmyID, army.Task, army.TargetName, army.FightOrder));
            Assert.Equal((2, 5), (army.TaskTimeSpend.Hour, army.TaskTimeSpend.Second));
            PtArmyGeneralLeadInfo general = (PtArmyGeneralLeadInfo)Assert.Single(army.GeneralLeadList);
            Assert.Equal(("Guan", 7, 300), (general.GeneralShowName, general.GeneralLevel, general.TakeNum));
        }

        [Fact]
        public void GmLoginRepliesAreTellApartByTheLoginNumbers()
        {
            var login = new Mock<LoginCallback.IReceiveCallback>();
            ProtocolParse.Instance.LoginParser = login.Object;
            InStream ok = new InStream();
            ok.WriteInt(METHOD.CallbackID_OnGMLoginOK);
            ok.WriteInt(4);
            InStream fail = new InStream();
            fail.WriteInt(METHOD.CallbackID_OnGMLoginFail);
            fail.WriteString("wrong password");
            int calls = 0;
            // Each setup matches only its own arguments, so two calls show that the OK reply's
            // payload was read as the int 4 and the Fail reply's as the string.
            login.Setup(c => c.OnGMLoginOK(4, _client.Connected)).Callback(() => calls++);
            login.Setup(c => c.OnGMLoginFail("wrong password", _client.Connected)).Callback(() => calls++);

            Reply(ok.GetByteStream());
            Reply(fail.GetByteStream());
            Pump.Until(() => calls == 2, _server);
        }

        [Fact]
        public void PingIsAnsweredBeforeAnyParserAndOtherRepliesFallThroughToTheirOwn()
        {
            // Strict mocks throw on any call, so the ping has to be answered without reaching the
            // login or GM parser.
            var login = new Mock<LoginCallback.IReceiveCallback>(MockBehavior.Strict);
            var gm = new Mock<GmCallback.IReceiveCallback>(MockBehavior.Strict);
            var search = new Mock<SearchCallback.IReceiveCallback>();
            ProtocolParse.Instance.LoginParser = login.Object;
            ProtocolParse.Instance.GMParser = gm.Object;
            ProtocolParse.Instance.SearchParser = search.Object;
            InStream ping = new InStream();
            ping.WriteInt(METHOD.CallbackID_OnPing);
            ping.WriteInt(77);
            InStream gmList = new InStream();
            gmList.WriteInt(METHOD.CallbackID_OnSearchGMListOK);
            GMInfoList.Write(gmList, new GMInfoList { new GMInfos { m_iID = 1, m_strName = "root", m_iLevel = 4 } });
            bool listed = false;
            search.Setup(c => c.OnSearchGMListOK(It.Is<GMInfoList>(l => ((GMInfos)l[0]).m_strName == "root"), _client.Connected))
                  .Callback(() => listed = true);

            Reply(ping.GetByteStream());
            Reply(gmList.GetByteStream());
            Pump.Until(() => listed && _server.Received.Count == 2, _server);

            // Every message the listener received must equal the pong that OnPing builds for the
            // ping's value 77.
            byte[] pong = FengShenProtocolClient.FengShenRequest.SendRequest.OnPing(77);
            Assert.All(_server.Received, m => Assert.Equal(pong, m));
        }

        [Fact]
        public void RecordsWithLongDoubleAndFloatFieldsKeepTheirValues()
        {
            InStream ins = new InStream();
            // 5000000000 is beyond the int range, so it survives only if CurrExp is written as 8
            // bytes; both records are read back from one stream in the order they were written.
            PtGeneralInfoV2.Write(ins, new PtGeneralInfoV2 { Name = "n", CurrExp = 5000000000L, Level = 12, EquipList = new PtGeneralEquipList() });
            // 0.875 is exact in binary, which lets the double be compared without a tolerance.
            PtCityResourceInfo.Write(ins, new PtCityResourceInfo { ProduceEfficiency = 0.875, DepotTotalSpace = 9, IronOpenRate = 4 });
            OutStream os = new OutStream(ins.GetByteStream());
            PtGeneralInfoV2 general;
            PtGeneralInfoV2.Read(os, out general);
            PtCityResourceInfo city;
            PtCityResourceInfo.Read(os, out city);
            Assert.Equal((5000000000L, 12), (general.CurrExp, general.Level));
            Assert.Equal((0.875, 9, (byte)4), (city.ProduceEfficiency, city.DepotTotalSpace, city.IronOpenRate));

            byte[] days = GmProtocolClient.GmRequest.SendRequest.OnDelOfflineReports(2.5f);
            // The 8 bytes are the 4-byte request ID followed by the 4-byte float, which
            // BitConverter reads at offset 4 in machine byte order.
            Assert.Equal(8, days.Length);
            Assert.Equal(2.5f, BitConverter.ToSingle(days, 4));
        }
    }
}
