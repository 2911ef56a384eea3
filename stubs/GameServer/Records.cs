// Part of the stand-in server (see Program.cs): the GM server's look-ups and changes of goods, system
// mails, recharge and purchase records and GM operation records.
using System;
using System.Data;
using FengShenProtocolClient;
using VirtualWorld;
using METHOD = FengShenProtocolClient.METHOD;

namespace GameServer
{
    public partial class Server
    {
        private void OnSearchGoodsList(Session session, OutStream request)
        {
            GoodsInfoList goods = new GoodsInfoList();
            foreach (DataRow row in Store.Tables["Goods"].Rows)
                goods.Add(new GoodsInfos
                {
                    m_ID = Int(row, "ID"), m_strName = Text(row, "Name"), m_strDescribe = Text(row, "Describe"),
                    m_iGoodsClass = Int(row, "Class"), m_strBagClass = Text(row, "BagClass"), m_iPrice = Int(row, "Price"),
                    m_iBackPrice = Int(row, "BackPrice"), m_iBackMinDukeGrade = Int(row, "BackMinDukeGrade"),
                    m_iBackMinMarketLevel = Int(row, "BackMinMarketLevel"), m_iUseType = Int(row, "UseType"),
                    m_strUsePrompt = Text(row, "UsePrompt"), m_strData1 = Text(row, "Data1")
                });
            session.Reply(METHOD.CallbackID_OnSearchGoodsListOK, r => GoodsInfoList.Write(r, goods));
        }

        private void OnSearchNamedList(Session session, OutStream request)
        {
            NamedInfoList named = new NamedInfoList();
            foreach (DataRow row in Store.Tables["Named"].Rows)
                named.Add(new NamedInfos { m_ID = Int(row, "ID"), m_Name = Text(row, "Name") });
            session.Reply(METHOD.CallbackID_OnSearchNamedListOK, r => NamedInfoList.Write(r, named));
        }

        /// <summary>Goods ID, new price.</summary>
        private void OnUpdatePrice(Session session, OutStream request)
        {
            string id = request.ReadInt().ToString();
            int price = request.ReadInt();
            DataRow goods = Find("Goods", "ID", id);
            if (goods == null || price <= 0)
            {
                session.Reply(METHOD.CallbackID_OnUpdatePriceFail, r => r.WriteString("No goods " + id + " or a price below 1"));
                return;
            }
            goods["Price"] = price.ToString();
            session.Reply(METHOD.CallbackID_OnUpdatePriceOK, r => { });
        }

        private MailInfoList Mails(string gm)
        {
            MailInfoList mails = new MailInfoList();
            foreach (DataRow row in Store.Tables["Mail"].Rows)
                if (gm == "" || Text(row, "GMName") == gm)
                    mails.Add(new MailInfos
                    {
                        m_iID = Int(row, "ID"), m_strReceiver = Text(row, "Receiver"), m_strTitle = Text(row, "Title"),
                        m_strContents = Text(row, "Contents"), m_strStartTime = Text(row, "StartTime"),
                        m_strEndTime = Text(row, "EndTime"), m_strSendTime = Text(row, "SendTime"), m_strGMName = Text(row, "GMName")
                    });
            return mails;
        }

        /// <summary>The sending GM's name; "" lists every mail.</summary>
        private void OnSearchSystemMail(Session session, OutStream request)
        {
            MailInfoList mails = Mails(request.ReadString());
            session.Reply(METHOD.CallbackID_OnSearchSystemMailOK, r => MailInfoList.Write(r, mails));
        }

        /// <summary>Mail ID; the reply lists the mails left.</summary>
        private void OnDeleteSystemMail(Session session, OutStream request)
        {
            string id = request.ReadInt().ToString();
            DataRow mail = Find("Mail", "ID", id);
            if (mail == null)
            {
                session.Reply(METHOD.CallbackID_OnDeleteMailFail, r => r.WriteString("No system mail " + id));
                return;
            }
            Store.Tables["Mail"].Rows.Remove(mail);
            MailInfoList mails = Mails("");
            session.Reply(METHOD.CallbackID_OnDeleteMailOK, r => MailInfoList.Write(r, mails));
        }

        /// <summary>Login name, start and end time: that player's recharges within the range.</summary>
        private void OnGetRechageRecord(Session session, OutStream request)
        {
            string name = request.ReadString(), start = request.ReadString(), end = request.ReadString();
            RechargeRecordList records = new RechargeRecordList();
            foreach (DataRow row in Store.Tables["Recharge"].Rows)
                if (Text(row, "LoginName") == name && Within(row, "Time", start, end))
                    records.Add(new RechargeRecordInfo
                    {
                        m_ID = Int(row, "ID"), m_SeverName = Text(row, "ServerName"), m_LoginName = name,
                        m_Money = Int(row, "Money"), m_Gif = Int(row, "Gift"), m_RechargeTime = Text(row, "Time")
                    });
            session.Reply(METHOD.CallbackID_OnGetRechageRecord, r => RechargeRecordList.Write(r, records));
        }

        /// <summary>Login name, start and end time: that player's purchases within the range.</summary>
        private void OnGetPlayerBuyRecord(Session session, OutStream request)
        {
            string name = request.ReadString(), start = request.ReadString(), end = request.ReadString();
            PlayerBuyInfoList records = new PlayerBuyInfoList();
            foreach (DataRow row in Store.Tables["Buy"].Rows)
                if (Text(row, "LoginName") == name && Within(row, "Time", start, end))
                    records.Add(new PlayerBuyInfo
                    {
                        m_iID = Int(row, "ID"), m_strLoginName = name, m_strGoodsName = Text(row, "GoodsName"),
                        m_iGoodsNum = Int(row, "GoodsNum"), m_iBuyType = Int(row, "BuyType"),
                        m_iBuyNum = Int(row, "BuyNum"), m_strTime = Text(row, "Time")
                    });
            session.Reply(METHOD.CallbackID_OnGetPlayerBuyRecord, r => PlayerBuyInfoList.Write(r, records));
        }

        /// <summary>An OperateInfos; the time "0001-01-01 00:00:00" becomes the time it arrived.</summary>
        private void OnAddGMOperate(Session session, OutStream request)
        {
            OperateInfos operate;
            OperateInfos.Read(request, out operate);
            string time = operate.OperaterTime == "0001-01-01 00:00:00"
                ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") : operate.OperaterTime;
            Add("Operate", "GMName", operate.m_strGMName, "Level", operate.m_iLevel, "Type", operate.OperaterType,
                "Param", operate.OperaterParam, "Target", operate.OperaterTarget, "Time", time);
            session.Reply(METHOD.CallbackID_OnAddOperateRecordOK, r => { });
        }
    }
}
