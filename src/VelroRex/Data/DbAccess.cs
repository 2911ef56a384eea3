using System.Collections;
using System.Configuration;
using System.Data;
using VelroRex.Func;

namespace VelroRex.Data
{
    /// <summary>
    /// The settings of App.config and the tool's database: the language table (index to text) and
    /// the GM accounts. The language list is loaded when the instance is made, so every window's
    /// constructor can read it.
    /// </summary>
    public class DbAccess
    {
        private static DbAccess _instance;
        public static DbAccess Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new DbAccess();
                return _instance;
            }
        }

        /// <summary>Language texts by index; indices the table lacks hold "".</summary>
        public string[] m_languageList = new string[0];

        public string g_GMServerAddress;
        public ushort g_GMPort;
        public string g_GameServerAddress;
        public ushort g_GamePort;
        public string g_strGMPlayerName;
        public string g_strGMPlayerPass;
        public string g_strServerName;

        private const int LANGUAGE_COUNT = 521;
        private HTDBBaseFunc _db = new HTDBBaseFunc();

        private DbAccess()
        {
            g_GMServerAddress = ConfigurationManager.AppSettings["GMServerAddress"];
            g_GMPort = ushort.Parse(ConfigurationManager.AppSettings["GMServerPort"]);
            g_GameServerAddress = ConfigurationManager.AppSettings["GameServerAddress"];
            g_GamePort = ushort.Parse(ConfigurationManager.AppSettings["GameServerPort"]);
            g_strGMPlayerName = ConfigurationManager.AppSettings["GMPlayerName"];
            g_strGMPlayerPass = ConfigurationManager.AppSettings["GMPlayerPassword"];
            g_strServerName = ConfigurationManager.AppSettings["ServerName"];
            _db.ConnectDatabase(HTDBBaseFunc.ConnectionTypeEnum.MySql,
                ConfigurationManager.AppSettings["DbServer"], ConfigurationManager.AppSettings["DbName"],
                ConfigurationManager.AppSettings["DbUser"], ConfigurationManager.AppSettings["DbPassword"]);
            GetLanguageList();
        }

        /// <summary>Reads the language table into m_languageList.</summary>
        public void GetLanguageList()
        {
            DataTable table = new DataTable();
            _db.OpenDataTable(ref table, "select id, text from language", "GetLanguageList: ");
            int count = LANGUAGE_COUNT;
            foreach (DataRow row in table.Rows)
                count = System.Math.Max(count, System.Convert.ToInt32(row["id"]) + 1);
            string[] list = new string[count];
            for (int i = 0; i < count; i++)
                list[i] = "";
            foreach (DataRow row in table.Rows)
                list[System.Convert.ToInt32(row["id"])] = HTBaseFunc.NullToStr(row["text"]);
            m_languageList = list;
        }

        /// <summary>Adds a GM account; 1 when added, 0 when the name is taken.</summary>
        public int AddGMAccount(string name, string password, int type)
        {
            return CallGMProcedure("gm_add_account", name, password, type);
        }

        /// <summary>The GM's level when name and password match (the GM is then marked online), else 0.</summary>
        public int GMLogin(string name, string password)
        {
            return CallGMProcedure("gm_login", name, password, 0);
        }

        public void GMlogout(string name)
        {
            CallGMProcedure("gm_logout", name, "", 0);
        }

        private int CallGMProcedure(string procedure, string name, string password, int type)
        {
            ArrayList parameters = new ArrayList();
            parameters.Add(_db.GenStoredProcedureParam("p_name", "VarChar", name, false));
            parameters.Add(_db.GenStoredProcedureParam("p_password", "VarChar", password, false));
            parameters.Add(_db.GenStoredProcedureParam("p_type", "Int", type, false));
            parameters.Add(_db.GenStoredProcedureParam("p_result", "Int", 0, true));
            _db.ExecStoredProcedure(procedure, ref parameters, "DbAccess." + procedure + ": ");
            return HTBaseFunc.StringToInt32(HTBaseFunc.NullToStr(
                HTDBBaseFunc.GetStoredProcedureParam(parameters, "p_result").Value));
        }
    }
}
