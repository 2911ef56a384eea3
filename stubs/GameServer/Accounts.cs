// Part of the stand-in server (see Program.cs): the GM server's GM accounts and operation records.
using System;
using System.Data;
using FengShenProtocolClient;
using VirtualWorld;
using METHOD = FengShenProtocolClient.METHOD;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>Name, key, level (1 to 4); a name that exists is refused.</summary>
        private void OnAddGM(Session session, OutStream request)
        {
            string name = request.ReadString(), key = request.ReadString();
            int level = request.ReadInt();
            if (Find("GM", "Name", name) != null)
            {
                session.Reply(METHOD.CallbackID_OnAddGMFail, r => r.WriteString("The GM account " + name + " exists"));
                return;
            }
            Add("GM", "Name", name, "Level", level, "Key", key, "Online", 0);
            session.Reply(METHOD.CallbackID_OnAddGMOK, r => { });
        }

        private GMInfoList GMs()
        {
            GMInfoList gms = new GMInfoList();
            foreach (DataRow row in Store.Tables["GM"].Rows)
                gms.Add(new GMInfos { m_iID = Int(row, "ID"), m_strName = Text(row, "Name"), m_iLevel = Int(row, "Level") });
            return gms;
        }

        private void OnSearchGMList(Session session, OutStream request)
        {
            GMInfoList gms = GMs();
            session.Reply(METHOD.CallbackID_OnSearchGMListOK, r => GMInfoList.Write(r, gms));
        }

        /// <summary>GM name, new level (1 to 4); the reply lists the GMs.</summary>
        private void OnUpdateGMLevel(Session session, OutStream request)
        {
            string name = request.ReadString();
            int level = request.ReadInt();
            DataRow gm = Find("GM", "Name", name);
            if (gm == null || level < 1 || level > 4)
            {
                session.Reply(METHOD.CallbackID_OnUpdateLevelFail, r => r.WriteString("No GM account " + name + " or no level " + level));
                return;
            }
            gm["Level"] = level.ToString();
            GMInfoList gms = GMs();
            session.Reply(METHOD.CallbackID_OnUpdateLevelOK, r => GMInfoList.Write(r, gms));
        }

        /// <summary>GM name; the reply lists the GMs left.</summary>
        private void OnDeleteGM(Session session, OutStream request)
        {
            string name = request.ReadString();
            DataRow gm = Find("GM", "Name", name);
            if (gm == null)
            {
                session.Reply(METHOD.CallbackID_OnDeleteFail, r => r.WriteString("No GM account " + name));
                return;
            }
            Store.Tables["GM"].Rows.Remove(gm);
            GMInfoList gms = GMs();
            session.Reply(METHOD.CallbackID_OnDeleteOK, r => GMInfoList.Write(r, gms));
        }

        private void ReplyOperations(Session session, Predicate<DataRow> wanted)
        {
            OperateInfoList operations = new OperateInfoList();
            foreach (DataRow row in Store.Tables["Operate"].Rows)
                if (wanted(row))
                    operations.Add(new OperateInfos
                    {
                        m_iID = Int(row, "ID"), m_strGMName = Text(row, "GMName"), m_iLevel = Int(row, "Level"),
                        OperaterType = Text(row, "Type"), OperaterParam = Text(row, "Param"),
                        OperaterTarget = Text(row, "Target"), OperaterTime = Text(row, "Time")
                    });
            session.Reply(METHOD.CallbackID_OnGetOperateRecordOK, r => OperateInfoList.Write(r, operations));
        }

        /// <summary>Operation type, GM name: the GM's records of that type; an empty value matches any.</summary>
        private void OnGetGMOperate(Session session, OutStream request)
        {
            string type = request.ReadString(), name = request.ReadString();
            ReplyOperations(session, row => (type == "" || Text(row, "Type") == type) && (name == "" || Text(row, "GMName") == name));
        }

        /// <summary>Start and end time: the records made within them.</summary>
        private void OnGetGMOperateByTime(Session session, OutStream request)
        {
            string start = request.ReadString(), end = request.ReadString();
            ReplyOperations(session, row => Within(row, "Time", start, end));
        }
    }
}
