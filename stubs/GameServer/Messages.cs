// Part of the stand-in server (see Program.cs): bulletins and system mails that the GMs write.
using System;
using System.Data;
using FengShenProtocolClient;
using GmProtocolClient;
using VirtualWorld;
using METHOD = FengShenProtocolClient.METHOD;
using GmMETHOD = GmProtocolClient.METHOD;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>The result GMSendMailResult gives a mail sent, and one whose receiver is unknown.</summary>
        private const int MAIL_SENT = 0, MAIL_NO_RECEIVER = 1;

        /// <summary>The account that last logged in on the game server; it is the sender of in-game bulletins.</summary>
        private string _gamePlayer = "";

        private static string EndBeforeStart(string start, string end)
        {
            return DateTime.Parse(end) < DateTime.Parse(start) ? "The end time is before the start time" : null;
        }

        /// <summary>GM name, content, start, end, type, interval: a front-page bulletin.</summary>
        private void OnAddBulletinInfo(Session session, OutStream request)
        {
            string gm = request.ReadString(), content = request.ReadString(), start = request.ReadString(), end = request.ReadString();
            int type = request.ReadInt(), interval = request.ReadInt();
            string fault = EndBeforeStart(start, end);
            if (fault != null)
            {
                session.Reply(METHOD.CallbackID_OnAddBulletinFail, r => r.WriteString(fault));
                return;
            }
            Add("Bulletin", "Kind", "front", "GM", gm, "Content", content, "StartTime", start, "EndTime", end,
                "SendTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "Interval", interval, "Type", type);
            session.Reply(METHOD.CallbackID_OnAddBulletinOK, r => { });
        }

        /// <summary>Content, start, end, interval: an in-game bulletin.</summary>
        private void OnSendBulletin(Session session, OutStream request)
        {
            string content = request.ReadString(), start = request.ReadString(), end = request.ReadString();
            int interval = request.ReadInt();
            string fault = EndBeforeStart(start, end);
            if (fault != null)
            {
                session.Reply(GmMETHOD.CallbackID_OnSendBulletinFail, r =>
                {
                    r.WriteInt(1);
                    r.WriteString(fault);
                });
                return;
            }
            DataRow row = Add("Bulletin", "Kind", "game", "GM", _gamePlayer, "Content", content, "StartTime", start,
                "EndTime", end, "SendTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "Interval", interval, "Type", 1);
            PtBulletinInfo bulletin = new PtBulletinInfo
            {
                BulletinID = Int(row, "ID"), Context = content, StartTime = start, EndTime = end,
                SendInterval = interval, IssueTime = Text(row, "SendTime"), IssueGm = _gamePlayer
            };
            session.Reply(GmMETHOD.CallbackID_OnSendBulletinOK, r => PtBulletinInfo.Write(r, bulletin));
        }

        /// <summary>Sender, receiver (an emperor or account; empty for the whole server), title, content.</summary>
        private void OnGMSendMail(Session session, OutStream request)
        {
            request.ReadString();
            string receiver = request.ReadString();
            bool known = receiver == "" || Find("Player", "Emperor", receiver) != null || Find("Player", "Account", receiver) != null;
            session.Reply(GmMETHOD.CallbackID_GMSendMailResult, r => r.WriteInt(known ? MAIL_SENT : MAIL_NO_RECEIVER));
        }

        /// <summary>A MailInfos to keep in the system mail records.</summary>
        private void OnAddSystemMail(Session session, OutStream request)
        {
            MailInfos mail;
            MailInfos.Read(request, out mail);
            if (mail.m_strTitle == "")
            {
                session.Reply(METHOD.CallbackID_OnAddSystemMailFail, r => r.WriteString("A system mail needs a title"));
                return;
            }
            Add("Mail", "Receiver", mail.m_strReceiver, "Title", mail.m_strTitle, "Contents", mail.m_strContents,
                "StartTime", mail.m_strStartTime, "EndTime", mail.m_strEndTime, "SendTime", mail.m_strSendTime, "GMName", mail.m_strGMName);
            session.Reply(METHOD.CallbackID_OnAddSystemMailOK, r => { });
        }
    }
}
