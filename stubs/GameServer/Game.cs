// Part of the stand-in server (see Program.cs): the game server's log-in of the GM player,
// bulletins, alliances and armies.
using System;
using System.Data;
using DalriTra;
using FengShenProtocolClient;
using VirtualWorld;
using METHOD = FengShenProtocolClient.METHOD;
using GmMETHOD = GmProtocolClient.METHOD;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>Login name, password, type: only the GM player account logs in here.</summary>
        private void OnPlayerLogin(Session session, OutStream request)
        {
            string name = request.ReadString(), password = request.ReadString();
            DataRow player = Find("GMPlayer", "Name", name);
            if (player == null || Text(player, "Password") != password)
            {
                session.Reply(METHOD.CallbackID_OnPlayerLoginFail, r =>
                {
                    r.WriteInt(1);
                    r.WriteString(name);
                    r.WriteString("Wrong player account or password: " + name);
                });
                return;
            }
            _gamePlayer = name;
            PtPlayerInfo info = new PtPlayerInfo { UserID = Int(player, "UserID"), LoginName = name };
            session.Reply(METHOD.CallbackID_OnPlayerLoginOK, r =>
            {
                PtPlayerInfo.Write(r, info);
                r.WriteString(name);
                r.WriteInt(0);
                r.WriteString("");
            });
        }

        private BulletinInfoList Bulletins(string kind)
        {
            BulletinInfoList bulletins = new BulletinInfoList();
            foreach (DataRow row in Store.Tables["Bulletin"].Rows)
                if (Text(row, "Kind") == kind)
                    bulletins.Add(new BulletinInfos
                    {
                        m_iID = Int(row, "ID"), m_strGM = Text(row, "GM"), m_strContent = Text(row, "Content"),
                        m_strStartTime = Text(row, "StartTime"), m_strEndTime = Text(row, "EndTime"),
                        m_strSendTime = Text(row, "SendTime"), m_iSueTime = Int(row, "Interval"), m_iType = Int(row, "Type")
                    });
            return bulletins;
        }

        /// <summary>The front-page bulletins, then the in-game ones.</summary>
        private void OnSearchBulletinRequest(Session session, OutStream request)
        {
            BulletinInfoList front = Bulletins("front"), game = Bulletins("game");
            session.Reply(METHOD.CallbackID_OnSearchBulletinListOK, r =>
            {
                BulletinInfoList.Write(r, front);
                BulletinInfoList.Write(r, game);
            });
        }

        /// <summary>Bulletin ID of an in-game bulletin.</summary>
        private void OnRemoveBulletin(Session session, OutStream request)
        {
            int id = request.ReadInt();
            DataRow bulletin = Find("Bulletin", "ID", id.ToString());
            if (bulletin == null || Text(bulletin, "Kind") != "game")
            {
                session.Reply(GmMETHOD.CallbackID_OnRemoveBulletinFail, r =>
                {
                    r.WriteInt(1);
                    r.WriteString("No in-game bulletin " + id);
                    r.WriteInt(id);
                });
                return;
            }
            Store.Tables["Bulletin"].Rows.Remove(bulletin);
            session.Reply(GmMETHOD.CallbackID_OnRemoveBulletinOK, r => r.WriteInt(id));
        }

        /// <summary>Alliance name; the protocol has no fail reply, so an unknown name gets an empty alliance.</summary>
        private void OnGetGuildInfo(Session session, OutStream request)
        {
            string name = request.ReadString();
            DataRow guild = Find("Guild", "Name", name);
            GuildInfo info = new GuildInfo();
            GuildMemberInfos members = new GuildMemberInfos();
            if (guild != null)
            {
                info = new GuildInfo
                {
                    Id = Int(guild, "ID"), Name = name, Faction = Int(guild, "Faction"), Level = Int(guild, "Level"),
                    Chairman = Text(guild, "Chairman"), Creator = Text(guild, "Creator"),
                    Brief = Text(guild, "Brief"), Bulletin = Text(guild, "Bulletin")
                };
                foreach (DataRow row in Store.Tables["GuildMember"].Rows)
                    if (Text(row, "Guild") == name)
                        members.Add(new GuildMemberInfo { EmperorName = Text(row, "Emperor"), Level = Int(row, "Level") });
                info.Member = members.Count;
            }
            session.Reply(METHOD.CallbackID_OnGetGuildInfoOK, r =>
            {
                GuildInfo.Write(r, info);
                GuildMemberInfos.Write(r, members);
            });
        }

        /// <summary>Emperor name: that emperor's armies.</summary>
        private void OnGmQueryArmy(Session session, OutStream request)
        {
            string emperor = request.ReadString();
            if (Find("Player", "Emperor", emperor) == null)
            {
                NameFail(session, GmMETHOD.CallbackID_OnGmQueryArmyFail, "No emperor " + emperor, emperor);
                return;
            }
            PtArmyList armies = new PtArmyList();
            foreach (DataRow row in Store.Tables["Army"].Rows)
            {
                if (Text(row, "Emperor") != emperor)
                    continue;
                PtArmyGeneralLeadList generals = new PtArmyGeneralLeadList();
                foreach (string general in Text(row, "Generals").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    generals.Add(new PtArmyGeneralLeadInfo { GeneralName = general, GeneralShowName = general });
                armies.Add(new PtArmyInfo
                {
                    EmperorName = emperor, ArmyID = Text(row, "ID"), TargetName = Text(row, "Target"),
                    Task = (EnumArmyTask)Enum.Parse(typeof(EnumArmyTask), Text(row, "Task")),
                    Status = (EnumArmyStatus)Enum.Parse(typeof(EnumArmyStatus), Text(row, "Status")),
                    ResourceTakeList = new PtArmyResourceTakeList(), GeneralLeadList = generals,
                    TaskStartTime = Text(row, "TaskStartTime"), TaskTimeSpendLeft = Int(row, "TimeLeft")
                });
            }
            session.Reply(GmMETHOD.CallbackID_OnGmQueryArmyOK, r =>
            {
                r.WriteString(emperor);
                PtArmyList.Write(r, armies);
            });
        }

        /// <summary>Army ID, forced: the army drops its task and returns (at once when forced).</summary>
        private void OnGmCallbackArmy(Session session, OutStream request)
        {
            string id = request.ReadString();
            bool force = request.ReadBool();
            DataRow army = Find("Army", "ID", id);
            if (army == null || Text(army, "Task") == "Idle")
            {
                NameFail(session, GmMETHOD.CallbackID_OnGmCallbackArmyFail, "No army " + id + " on a task", id);
                return;
            }
            army["Task"] = "Idle";
            army["Status"] = force ? "Residence" : "Return";
            army["TimeLeft"] = "0";
            session.Reply(GmMETHOD.CallbackID_OnGmCallbackArmyOK, r => r.WriteString(id));
        }
    }
}
