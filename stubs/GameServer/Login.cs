// Part of the stand-in server (see Program.cs): GM log-in and log-out.
using VirtualWorld;
using System.Data;
using METHOD = FengShenProtocolClient.METHOD;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>Name, key (MD5 of name + password, as the tool makes it), version.</summary>
        private void OnGMLogin(Session session, OutStream request)
        {
            string name = request.ReadString();
            string key = request.ReadString();
            DataRow gm = Find("GM", "Name", name);
            if (gm == null || gm["Key"].ToString() != key)
            {
                session.Reply(METHOD.CallbackID_OnGMLoginFail, r => r.WriteString("Wrong GM account or password: " + name));
                return;
            }
            gm["Online"] = "1";
            session.Reply(METHOD.CallbackID_OnGMLoginOK, r => r.WriteInt(Int(gm, "Level")));
        }

        private void OnGMLoginOut(Session session, OutStream request)
        {
            DataRow gm = Find("GM", "Name", request.ReadString());
            if (gm != null)
                gm["Online"] = "0";
        }
    }
}
