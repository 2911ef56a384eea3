using System;
using System.Data; //DataSet
using System.Data.SqlClient;
using System.Collections;//ArrayList

namespace VelroRex.Func
{
    //<summary>
    //常用数据库访问
    //</summary>
    public class HTDBBaseFunc
    {
        /// <summary>
        /// 错误处理方式：1-对话框显示，2-Console显示，4-写事件日志，可组合
        /// </summary>
        public struct ProcessErrorModeEnum
        {
            /// <summary>
            /// The modes are plain static ints meant to be added together as bit flags.
            /// ProcessError tests the sums 0 to 7 one by one, so ShowError + WriteWinLog = 5 shows
            /// a dialog and writes the event log but skips the console, and None (0) only stores
            /// the message.
            /// </summary>
            public static int None = 0; // 不显示任何错误信息
            public static int ShowError = 1; // 显示对话框输出模式
            public static int WriteConsole = 2; // Console输出模式，用于.Net下的WinForm的Client，Server，Windows Service
            /// <summary>
            /// Event log writes go through HTEventLog.SaveLog with the error log type and
            /// "HTDBBaseFunc" as the source text.
            /// </summary>
            public static int WriteWinLog = 4; // 写事件日志模式
        }

        /// <summary>
        /// One-shot flag for web mode: when true, the next execute call keeps the connection open
        /// instead of calling DisConnectDatabase. Every execute method clears it before it returns,
        /// early returns included, so it must be set again before each call that should keep the
        /// connection. It also matters for held transactions, because the disconnect clears
        /// _InTrans.
        /// </summary>
        public bool HoldDbConnectOneTimeForWebProcessMode = false;
        /// <summary>
        /// When true, each execute method closes the connection after it finishes, whether it
        /// succeeded or failed. The next call then sees DataBaseConnected as false and reconnects
        /// through ConnectDatabase() with the stored connection string.
        /// </summary>
        private bool _webProcessMode = false;
        /// <summary>
        /// One-shot flag copied and cleared at the start of each execute method. When true, that
        /// call opens or joins the transaction but skips the commit, leaving _InTrans set so the
        /// next call joins the same transaction. CommitTransaction or RollbackTransaction ends it.
        /// Example: set it, run an insert, then run an update without it; both commit together at
        /// the end of the update.
        /// </summary>
        public bool HoldDbTransNoCommit = false;
        /// <summary>
        /// One-shot flag copied and cleared at the start of each execute method. When true, that
        /// call begins, commits and rolls back nothing. The command is still given the current
        /// transaction field, so it runs inside a transaction left open by an earlier held call, if
        /// one is open.
        /// </summary>
        public bool ExecWithoutTrans = false;
        /// <summary>
        /// True while a transaction begun by this instance is open and not yet committed or rolled
        /// back. The execute methods use it to choose between beginning a new transaction and
        /// joining the open one. The commit and rollback paths clear it before calling Commit or
        /// Rollback.
        /// </summary>
        private bool _InTrans = false;

        /// <summary>
        /// Defaults to ShowError (1), so errors go to HTBaseFunc.MsgError until the caller sets
        /// ProcessErrorMode.
        /// </summary>
        private int _processErrorMode = ProcessErrorModeEnum.ShowError;
        /// <summary>
        /// Only the latest message is kept. ProcessError overwrites it,
        /// GenDataTableProcessSqlByColumnPrefix sets it directly, and GetLastError reads it with a
        /// fixed prefix.
        /// </summary>
        private string _lastError = ""; // 最后一次的错误信息

        /// <summary>
        /// GenConnectionString indexes this array with the numeric value of ConnectionTypeEnum, so
        /// slot 3 (SqlOleDB) gives "SQLOLEDB.1", slot 4 (SybaseOleDB) gives the Sybase OLE DB
        /// provider, and slot 5 (MySql) gives the "MySql" marker that selects the MySQL string
        /// format. The order must match the enum; a new connection type needs an entry at its
        /// numeric position.
        /// </summary>
        private string[] _connProvider = new string[] { "", "", "", "SQLOLEDB.1", "Sybase.ASEOLEDBProvider.2", "MySql" };
        /// <summary>
        /// 数据库连接类型
        /// <para>1.Sql</para>
        /// <para>2.Oracle</para>
        /// <para>3.SqlOleDB</para>
        /// <para>4.SybaseOleDB</para>
        /// <para>5.MySql</para>
        /// </summary>
        public enum ConnectionTypeEnum
        {
            /// <summary>
            /// The numeric values are also indexes into _connProvider, so renumbering a member
            /// changes which provider text its connection string gets.
            /// </summary>
            Sql = 1,
            Oracle = 2,
            SqlOleDB = 3,
            SybaseOleDB = 4,
            MySql = 5
        }
        private string _connstring = ""; // 连接字符串
        /// <summary>
        /// Defaults to SqlOleDB, so a caller that sets only ConnectionString connects through OLE
        /// DB.
        /// </summary>
        private ConnectionTypeEnum _conntype = ConnectionTypeEnum.SqlOleDB; // 连接类型

        /// <summary>
        /// 连接数据库的连接方式
        /// <para>1.Sql=System.Data.SqlClient</para>
        /// <para>2.oleDB=System.Data.OleDb</para>
        /// </summary>
        public ConnectionTypeEnum ConnectionType
        {
            set
            {
                // Changing the type neither closes nor opens anything. DataBaseConnected and the
                // execute methods look only at the provider objects of the type currently set, so
                // a connection opened under the previous type stays open but is no longer used.
                _conntype = value;
            }
            get
            {
                return _conntype;
            }
        }

        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public string ConnectionString
        {
            set
            {
                // Setting the string does not reconnect. It takes effect the next time Connect
                // runs, either from ConnectDatabase() or from an execute method that finds
                // DataBaseConnected false.
                _connstring = value;
            }
            get
            {
                return _connstring;
            }
        }

        /// <summary>
        /// 命令缓存方式的待执行命令列表
        /// </summary>
        private ArrayList _SqlCmdList = new ArrayList();


        /// <summary>
        /// Each provider family has its own connection, command, adapter and transaction fields,
        /// and only the set that matches _conntype is used. Connect creates the command and adapter
        /// once and every later statement reuses them. That shared state is why each execute method
        /// holds the instance lock for its whole run.
        /// </summary>
        private SqlConnection mSqlCn = null;  // Sql方式的数据库连接
        private SqlCommand mSqlCmd = null;
        private SqlDataAdapter mSqlDA = null;
        private SqlTransaction mSqlTrans = null;  // Sql事务

        /// <summary>
        /// SqlOleDB and SybaseOleDB share these OLE DB fields; the Provider= clause in the
        /// connection string picks the driver.
        /// </summary>
        private System.Data.OleDb.OleDbConnection mOleCn = null; // OleDB方式的数据库连接
        private System.Data.OleDb.OleDbCommand mOleCmd = null;
        private System.Data.OleDb.OleDbDataAdapter mOleDA = null;
        private System.Data.OleDb.OleDbTransaction mOleTrans = null; // OleDB事务


        /// <summary>
        /// Oracle fields, used only when _conntype is Oracle. Connect creates them without a
        /// CommandTimeout, so provider defaults apply.
        /// </summary>
        private System.Data.OracleClient.OracleConnection mOraCn = null;  // Oracle方式的数据库连接
        private System.Data.OracleClient.OracleCommand mOraCmd = null;
        private System.Data.OracleClient.OracleDataAdapter mOraDA = null;
        private System.Data.OracleClient.OracleTransaction mOraTrans = null;  // Oracle事务


        /// <summary>
        /// MySQL fields. The read methods use mySqlTrans as they find it and do not begin a
        /// transaction on this connection themselves.
        /// </summary>
        private MySql.Data.MySqlClient.MySqlConnection mySqlCn = null;  // MySql方式的数据库连接
        private MySql.Data.MySqlClient.MySqlCommand mySqlCmd = null;
        private MySql.Data.MySqlClient.MySqlDataAdapter mySqlDA = null;
        private MySql.Data.MySqlClient.MySqlTransaction mySqlTrans = null;  // MySql事务


        //<summary>
        //构造方法
        //</summary>
        public HTDBBaseFunc()
        {
        }

        /// <summary>
        /// 构造方法（通过传入另一DB对象，克隆出当前的DB对象）
        /// </summary>
        /// <param name="dbConn">要克隆的目标DB，传入另一DB对象</param>
        public HTDBBaseFunc(HTDBBaseFunc dbConn)
        {
            // Only the connection type and string are copied. The new instance has its own closed
            // state, no transaction and the default ShowError mode, and it opens its own
            // connection on the first execute call or ConnectDatabase().
            _conntype = dbConn.ConnectionType;
            _connstring = dbConn.ConnectionString;
        }

        /// <summary>
        /// 当前数据库连接是否成功状态变量公共属性（只读）
        /// </summary>
        public bool DataBaseConnected
        {
            get
            {
                // Any state other than Closed counts as connected. The execute methods therefore
                // call ConnectDatabase() only when the connection object is null or closed; a
                // failed Connect leaves a closed object in place, so the next call retries.
                switch (_conntype)
                {
                    case ConnectionTypeEnum.Sql:
                        return (mSqlCn != null && !(mSqlCn.State == ConnectionState.Closed));
                    case ConnectionTypeEnum.SqlOleDB:
                    case ConnectionTypeEnum.SybaseOleDB:
                        return (mOleCn != null && !(mOleCn.State == ConnectionState.Closed));
                    case ConnectionTypeEnum.Oracle:
                        return (mOraCn != null && !(mOraCn.State == ConnectionState.Closed));
                    case ConnectionTypeEnum.MySql:
                        return (mySqlCn != null && !(mySqlCn.State == ConnectionState.Closed));
                }
                // Reached only for a value outside the enum members, which reports no connection.
                return false;
            }
        }

        #region 处理错误方式属性
        /// <summary>
        /// 处理错误的属性。
        /// <para>通过传入处理错误的标志值来设置对错误处理的方式，可以传入不同的处理方式组成的复合值。</para>
        /// <para>处理错误的方式：None = 0，ShowError = 1，WriteConsole = 2，WriteWinLog = 4</para>
        /// </summary>
        public int ProcessErrorMode
        {
            set
            {
                // Accepts any int. ProcessError reacts only to the exact sums 1 to 7, so a value
                // such as 8 or 9 does nothing beyond storing the message for GetLastError.
                _processErrorMode = value;
            }
            get
            {
                return _processErrorMode;
            }
        }
        #endregion

        #region 处理用户状态方式属性
        public bool WebProcessMode
        {
            set
            {
                // With this set, each execute method disconnects afterwards through
                // DisConnectDatabase. That also clears _InTrans, so a transaction held by
                // HoldDbTransNoCommit survives only if HoldDbConnectOneTimeForWebProcessMode was
                // set on the same call.
                _webProcessMode = value;
            }
            get
            {
                return _webProcessMode;
            }
        }
        #endregion
        //------------------------公共方法
        #region 连接/断开数据库方法
        /// <summary>
        /// 得到一个连接字符串
        /// </summary>
        /// <param name="provider">Ole连接方式下指定的provider，如SQLOLEDB.1</param>
        /// <param name="dbServerName">数据库服务器标识</param>
        /// <param name="dbName">要连接的数据库的名字</param>
        /// <param name="userName">连接到数据库的合法用户帐户名</param>
        /// <param name="userPassword">用户帐户的口令</param>
        /// <param name="integratedSecurity">True：与数据库连接使用集成安全验证，这时参数userName，userPassword不起作用</param>
        /// <returns>连接字符串</returns>
        private string GenConnectionString(string provider, string dbServerName, string dbName, string userName, string userPassword, bool integratedSecurity)
        {
            // The "MySql" marker selects a fixed MySQL format and ignores integratedSecurity. Any
            // other provider value builds a "data source=…" string with optional Provider= and
            // initial catalog clauses. Example: provider "SQLOLEDB.1", server "srv", database
            // "db", user "u", password "p", integratedSecurity false gives
            // "Provider=SQLOLEDB.1;data source=srv;initial catalog=db;user id=u;password=p".
            String connectStr = "";
            if (provider == "MySql")
            {
                // The placeholders are {0} server, {1} user, {2} password and {3} database, so
                // "srv", "u", "p", "db" gives
                // "server=srv;uid=u;pwd=p;database=db;charset=utf8;allow user variables=true;".
                connectStr = "server={0};uid={1};pwd={2};database={3};charset=utf8;allow user variables=true;";
                return string.Format(connectStr, dbServerName, userName, userPassword, dbName);
            }
            else
            {
                connectStr = "data source=" + dbServerName;
                if (HTBaseFunc.NullToStr(provider) != "")
                {
                    // The provider clause goes in front, so it leads the string before data
                    // source.
                    connectStr = "Provider=" + provider + ";" + connectStr;
                }
                // Without a database name no initial catalog clause is added.
                if (HTBaseFunc.NullToStr(dbName) != "")
                {
                    connectStr += ";initial catalog=" + dbName;
                }

                // With integrated security the user id and password clauses are left out
                // completely, whatever credentials were passed.
                if (integratedSecurity)
                {
                    connectStr += ";Integrated Security=SSPI";
                }
                else
                {
                    // Credentials are appended as given. The overload that passes "" with
                    // integratedSecurity false therefore produces ";user id=;password=" at the
                    // end.
                    connectStr += ";user id=" + userName + ";password=" + userPassword;
                }
            }
            return connectStr;
        }

        /// <summary>
        /// 得到一个连接字符串
        /// </summary>
        /// <param name="connType">连接方式</param>
        /// <param name="dbServerName">数据库服务器标识</param>
        /// <param name="dbName">要连接的数据库的名字</param>
        /// <param name="userName">连接到数据库的合法用户帐户名</param>
        /// <param name="userPassword">用户帐户的口令</param>
        /// <param name="integratedSecurity">True：与数据库连接使用集成安全验证，这时参数userName，userPassword不起作用</param>
        /// <returns>连接字符串</returns>
        private string GenConnectionString(ConnectionTypeEnum connType, string dbServerName, string dbName, string userName, string userPassword, bool integratedSecurity)
        {
            // The enum's numeric value selects the provider text, e.g.
            // ConnectionTypeEnum.SybaseOleDB (4) picks _connProvider[4]. A value outside 0 to 5
            // indexes past the array and throws.
            return GenConnectionString(_connProvider[Convert.ToInt16(connType)], dbServerName, dbName, userName, userPassword, integratedSecurity);
        }

        /// <summary>
        /// 按当前连接类型和已设置好的数据库连接字符串连接数据库
        /// </summary>
        /// <returns>成功返回1(true)，否则返回0(false)</returns>
        private bool Connect()
        {
            // Opens a new connection of the current type from _connstring and builds the shared
            // command and adapter on it. Any exception is reported through ProcessError with a
            // fixed prefix and gives false. A failed attempt leaves a connection object that is
            // closed, so DataBaseConnected stays false and the next execute call tries again.
            switch (_conntype)
            {
                case ConnectionTypeEnum.Sql:
                    try
                    {
                        /// 正式连接数据库前，清理未关闭的数据库连接
                        if (mSqlCn != null)
                        {
                            // An earlier connection is closed and disposed before it is replaced,
                            // so a repeated ConnectDatabase call never reuses it. A transaction
                            // still open on it is not committed, and the transaction field keeps
                            // pointing at the old object.
                            mSqlCn.Close();
                            mSqlCn.Dispose();
                        }

                        mSqlCn = new SqlConnection(_connstring);
                        // The command and adapter below are built only after Open succeeds. A
                        // failed Open therefore leaves the previous command and adapter objects in
                        // their fields.
                        mSqlCn.Open();
                        mSqlCmd = new SqlCommand("", mSqlCn);
                        // The command and the adapter's select command both get 300 seconds,
                        // because ExecuteNoQuery, ExecuteScalar and the stored procedure path use
                        // the command while OpenDataTable and OpenDataSet use the adapter.
                        mSqlCmd.CommandTimeout = 300; // 设置查询超时之前的等待时间（秒数）。
                        // The adapter starts with empty text; each read method sets
                        // SelectCommand's text, type and transaction before calling Fill.
                        mSqlDA = new SqlDataAdapter("", mSqlCn);
                        mSqlDA.SelectCommand.CommandTimeout = 300;
                    }
                    catch (System.Data.SqlClient.SqlException sqlE)
                    {
                        ProcessError("连接数据库错误！" + sqlE.Message);
                        return false;
                    }
                    catch (System.Exception connE)
                    {
                        ProcessError("连接数据库错误！" + connE.Message);
                        return false;
                    }
                    break;
                case ConnectionTypeEnum.SqlOleDB:
                case ConnectionTypeEnum.SybaseOleDB:
                    try
                    {
                        /// 正式连接数据库前，清理未关闭的数据库连接
                        if (mOleCn != null)
                        {
                            mOleCn.Close();
                            mOleCn.Dispose();
                        }

                        // OleDbConnection needs a Provider= clause in its string. For the OLE DB
                        // types, GenConnectionString adds it from _connProvider; a string set by
                        // hand through ConnectionString must carry one itself.
                        mOleCn = new System.Data.OleDb.OleDbConnection(_connstring);
                        mOleCn.Open();
                        mOleCmd = new System.Data.OleDb.OleDbCommand("", mOleCn);
                        // Same 300-second timeout as the SqlClient branch, on both the command and
                        // the adapter's select command.
                        mOleCmd.CommandTimeout = 300;
                        mOleDA = new System.Data.OleDb.OleDbDataAdapter("", mOleCn);
                        mOleDA.SelectCommand.CommandTimeout = 300;
                    }
                    catch (System.Data.SqlClient.SqlException sqlE)
                    {
                        ProcessError("连接数据库错误！" + sqlE.Message);
                        return false;
                    }
                    catch (System.Exception connE)
                    {
                        ProcessError("连接数据库错误！" + connE.Message);
                        return false;
                    }
                    break;
                case ConnectionTypeEnum.Oracle:
                    try
                    {
                        /// 正式连接数据库前，清理未关闭的数据库连接
                        if (mOraCn != null)
                        {
                            mOraCn.Close();
                            mOraCn.Dispose();
                        }

                        mOraCn = new System.Data.OracleClient.OracleConnection(_connstring);
                        mOraCn.Open();
                        mOraCmd = new System.Data.OracleClient.OracleCommand("", mOraCn);
                        // Unlike the SqlClient and OLE DB branches, no CommandTimeout is set here
                        // or in the MySQL branch, so those providers keep their defaults.
                        mOraDA = new System.Data.OracleClient.OracleDataAdapter("", mOraCn);
                    }
                    catch (System.Data.SqlClient.SqlException sqlE)
                    {
                        ProcessError("连接数据库错误！" + sqlE.Message);
                        return false;
                    }
                    catch (System.Exception connE)
                    {
                        ProcessError("连接数据库错误！" + connE.Message);
                        return false;
                    }
                    break;
                case ConnectionTypeEnum.MySql:
                    try
                    {
                        if (mySqlCn != null)
                        {
                            mySqlCn.Close();
                            mySqlCn.Dispose();
                        }

                        // Same replace-and-open steps as the other branches, for the MySQL client,
                        // whose own exception type is caught first below.
                        mySqlCn =
                                new MySql.Data.MySqlClient.MySqlConnection(_connstring);
                        mySqlCn.Open();
                        mySqlCmd = new MySql.Data.MySqlClient.MySqlCommand("", mySqlCn);
                        mySqlDA = new MySql.Data.MySqlClient.MySqlDataAdapter("", mySqlCn);
                    }
                    catch (MySql.Data.MySqlClient.MySqlException sqlE)
                    {
                        ProcessError("连接数据库错误！" + sqlE.Message);
                        return false;
                    }
                    catch (System.Exception connE)
                    {
                        ProcessError("连接数据库错误！" + connE.Message);
                        return false;
                    }
                    break;
            }
            return true;
        }

        /// <summary>
        /// 断开当前数据库连接
        /// </summary>
        /// <returns>成功返回1(true)，否则返回0(false)</returns>
        private bool DisConnect()
        {
            // Cancels the command, disposes the command and adapter, then closes and disposes the
            // connection, in that order, for the current type only. Failures are reported through
            // ProcessError and give false, but DisConnectDatabase ignores the result.
            switch (_conntype)
            {
                case ConnectionTypeEnum.Sql:
                    try
                    {
                        // The command is cancelled before it is disposed and before the connection
                        // closes, so nothing is left running on a connection that is going away.
                        mSqlCmd.Cancel();
                        mSqlCmd.Dispose();
                        mSqlDA.Dispose();
                        mSqlCn.Close();
                        mSqlCn.Dispose();
                    }
                    catch (System.Data.SqlClient.SqlException sqlE)
                    {
                        ProcessError("断开数据库连接错误！" + sqlE.Message);
                        return false;
                    }
                    catch (System.Exception connE)
                    {
                        ProcessError("断开数据库连接错误！" + connE.Message);
                        return false;
                    }
                    break;
                case ConnectionTypeEnum.SqlOleDB:
                case ConnectionTypeEnum.SybaseOleDB:
                    try
                    {
                        mOleCmd.Cancel();
                        mOleCmd.Dispose();
                        mOleDA.Dispose();
                        mOleCn.Close();
                        mOleCn.Dispose();
                    }
                    catch (System.Data.SqlClient.SqlException sqlE)
                    {
                        ProcessError("断开数据库连接错误！" + sqlE.Message);
                        return false;
                    }
                    catch (System.Exception connE)
                    {
                        ProcessError("断开数据库连接错误！" + connE.Message);
                        return false;
                    }
                    break;
                case ConnectionTypeEnum.Oracle:
                    try
                    {
                        mOraCmd.Cancel();
                        mOraCmd.Dispose();
                        mOraDA.Dispose();
                        mOraCn.Close();
                        mOraCn.Dispose();
                    }
                    catch (System.Data.SqlClient.SqlException sqlE)
                    {
                        ProcessError("断开数据库连接错误！" + sqlE.Message);
                        return false;
                    }
                    catch (System.Exception connE)
                    {
                        ProcessError("断开数据库连接错误！" + connE.Message);
                        return false;
                    }
                    break;
                case ConnectionTypeEnum.MySql:
                    try
                    {
                        mySqlCmd.Cancel();
                        mySqlCmd.Dispose();
                        mySqlDA.Dispose();
                        mySqlCn.Close();
                        mySqlCn.Dispose();
                    }
                    catch (MySql.Data.MySqlClient.MySqlException sqlE)
                    {
                        ProcessError("断开数据库连接错误！" + sqlE.Message);
                        return false;
                    }
                    catch (System.Exception connE)
                    {
                        ProcessError("断开数据库连接错误！" + connE.Message);
                        return false;
                    }
                    break;
            }
            return true;
        }

        /// <summary>
        /// 按当前的错误处理方式处理错误信息
        /// </summary>
        /// <param name="errMsg">错误信息</param>
        private void ProcessError(string errMsg)
        {
            // The message is stored before any output, so GetLastError returns it even in mode 0.
            _lastError = errMsg;
            // Exact sums stand in for bit tests: 1, 3, 5 and 7 contain ShowError, 2, 3, 6 and 7
            // contain WriteConsole, and 4, 5, 6 and 7 contain WriteWinLog. Mode 6 therefore writes
            // to the console and the event log but shows no dialog.
            if (_processErrorMode == 1 || _processErrorMode == 3 || _processErrorMode == 5 || _processErrorMode == 7)
            {
                HTBaseFunc.MsgError(errMsg);
            }
            if (_processErrorMode == 2 || _processErrorMode == 3 || _processErrorMode == 6 || _processErrorMode == 7)
            {
                Console.WriteLine(errMsg);
            }
            if (_processErrorMode == 4 || _processErrorMode == 5 || _processErrorMode == 6 || _processErrorMode == 7)
            {
                HTEventLog.SaveLog(HTEventLog.LogTypeEnum.错误, errMsg, "HTDBBaseFunc");
            }
        }

        /// <summary>
        /// 自主连接数据库
        /// </summary>
        /// <param name="connType">连接方式</param>
        /// <param name="dbServerName">数据库服务器标识</param>
        /// <param name="dbName">要连接的数据库的名字</param>
        /// <param name="userName">连接到数据库的合法用户帐户名</param>
        /// <param name="userPassword">用户帐户的口令</param>
        /// <param name="integratedSecurity">True：与数据库连接使用集成安全验证，这时参数userName，userPassword不起作用</param>
        /// <returns>成功返回1(true)，否则返回0(false)</returns>
        public bool ConnectDatabase(ConnectionTypeEnum connType, string dbServerName, string dbName, string userName, string userPassword, bool integratedSecurity)
        {
            // The type is stored before the string is built and Connect runs, so Connect takes the
            // matching provider branch. When the connection fails, the new type and string stay in
            // place, and later execute calls retry with them.
            _conntype = connType;
            _connstring = GenConnectionString(connType, dbServerName, dbName, userName, userPassword, integratedSecurity);
            return Connect();
        }

        /// <summary>
        /// 自主连接数据库
        /// </summary>
        /// <param name="connType">连接方式</param>
        /// <param name="dbServerName">数据库服务器标识</param>
        /// <param name="dbName">要连接的数据库的名字</param>
        /// <param name="userName">连接到数据库的合法用户帐户名</param>
        /// <param name="userPassword">用户帐户的口令</param>
        /// <returns>成功返回1(true)，否则返回0(false)</returns>
        public bool ConnectDatabase(ConnectionTypeEnum connType, string dbServerName, string dbName, string userName, string userPassword)
        {
            // Same as the full overload with integratedSecurity false, so the user id and password
            // go into the string.
            return ConnectDatabase(connType, dbServerName, dbName, userName, userPassword, false);
        }

        /// <summary>
        /// 自主连接数据库
        /// </summary>
        /// <param name="connType">连接方式</param>
        /// <param name="dbServerName">数据库服务器标识</param>
        /// <param name="dbName">要连接的数据库的名字</param>
        /// <param name="integratedSecurity">True：与数据库连接使用集成安全验证，这时参数userName，userPassword不起作用</param>
        /// <returns>成功返回1(true)，否则返回0(false)</returns>
        public bool ConnectDatabase(ConnectionTypeEnum connType, string dbServerName, string dbName, bool integratedSecurity)
        {
            // Passes empty credentials, which matter only when integratedSecurity is false.
            return ConnectDatabase(connType, dbServerName, dbName, "", "", integratedSecurity);
        }

        /// <summary>
        /// 通过连接类型，和已设置好的数据库连接字符串连接数据库，执行此方法前需要先设置连接类型ConnectionType和设置好的数据库连接字符串ConnectionString等
        /// </summary>
        /// <returns>成功返回1(true)，否则返回0(false)</returns>
        public bool ConnectDatabase()
        {
            // The execute methods call this overload when they connect on demand. An instance
            // without a connection string therefore fails each statement here with a stored error,
            // and the methods return their failure values: -1, null, false or -9999.
            if (HTBaseFunc.NullToStr(_connstring) == "")
            {
                ProcessError("连接数据库错误！没有设置数据库连接字符串！");
                return false;
            }

            return Connect();
        }

        /// <summary>
        /// 断开当前数据库连接
        /// </summary>
        public void DisConnectDatabase()
        {
            // Both transaction flags are cleared and Commit is not called, so a held transaction
            // is not committed here. The next statement starts a new transaction on a new
            // connection.
            HoldDbTransNoCommit = false;
            _InTrans = false;
            DisConnect();
        }
        #endregion

        #region 事务提交方法
        /// <summary>
        /// 提交事务
        /// <para>如果有执行后的代码来保持原由执行过程中临的数据库连接和未提交的事务，则不提交事务，等执行后的代码过程最后再提交</para>
        /// <para>这个方法一般不直接调用，为便于集中处理，如果需要提前提交，请调用DisConnectDatabase()方法</para>
        /// </summary>
        /// <param name="errMsg">提交事务出现异常时给出的错误信息</param>
        /// <returns>提交正常返回1(true)，否则返回0(false)</returns>
        public bool CommitTransaction(string errMsg)
        {
            // Takes the same instance lock as the execute methods, so it cannot run while a
            // statement on this instance is still executing.
            lock (this)
            {
                // The hold request is cleared even when nothing is open, so a hold flag set for a
                // call that never ran does not carry into the next statement.
                HoldDbTransNoCommit = false;

                // With no open transaction there is nothing to commit, and the call counts as
                // success. This is the normal case after a statement that already committed on its
                // own.
                if (!_InTrans)
                {
                    return true;
                }

                // _InTrans is cleared before Commit, so the instance is out of the transaction
                // state whether the commit succeeds or the catch below rolls back.
                _InTrans = false;
                switch (_conntype)
                {
                    case ConnectionTypeEnum.Sql:
                        try
                        {
                            mSqlTrans.Commit();
                            return true;
                        }
                        catch (System.Exception e)
                        {
                            // When the commit fails, a rollback is attempted and the error is
                            // reported as errMsg followed by the provider message. Rollback is not
                            // wrapped, so an exception it throws leaves this method.
                            mSqlTrans.Rollback();
                            ProcessError(errMsg + e.Message); return false;
                        }
                    case ConnectionTypeEnum.SqlOleDB:
                    case ConnectionTypeEnum.SybaseOleDB:
                        try
                        {
                            mOleTrans.Commit();
                            return true;
                        }
                        catch (System.Exception e)
                        {
                            mOleTrans.Rollback();
                            ProcessError(errMsg + e.Message); return false;
                        }
                    case ConnectionTypeEnum.Oracle:
                        try
                        {
                            mOraTrans.Commit();
                            return true;
                        }
                        catch (System.Exception e)
                        {
                            mOraTrans.Rollback();
                            ProcessError(errMsg + e.Message); return false;
                        }
                    case ConnectionTypeEnum.MySql:
                        try
                        {
                            mySqlTrans.Commit();
                            return true;
                        }
                        catch (System.Exception e)
                        {
                            mySqlTrans.Rollback();
                            ProcessError(errMsg + e.Message); return false;
                        }
                    // Reached only for a type value outside the enum; _InTrans has already been
                    // cleared at that point.
                    default:
                        ProcessError(errMsg + "未知的连接类型！"); return false;
                }
            }
        }

        /// <summary>
        /// 回滚事务
        /// </summary>
        public void RollbackTransaction()
        {
            // The lock is reentrant, so the execute methods can call this from inside their own
            // lock when they get an empty statement.
            lock (this)
            {
                HoldDbTransNoCommit = false;

                // With nothing open there is nothing to undo; the hold flag has still been cleared
                // above.
                if (!_InTrans)
                {
                    return;
                }

                // The flag is cleared before Rollback. No exception is caught in this method, so a
                // failing Rollback propagates to the caller with _InTrans already false.
                _InTrans = false;
                switch (_conntype)
                {
                    case ConnectionTypeEnum.Sql:
                        mSqlTrans.Rollback();
                        break;
                    case ConnectionTypeEnum.SqlOleDB:
                    case ConnectionTypeEnum.SybaseOleDB:
                        mOleTrans.Rollback();
                        break;
                    case ConnectionTypeEnum.Oracle:
                        mOraTrans.Rollback();
                        break;
                    case ConnectionTypeEnum.MySql:
                        mySqlTrans.Rollback();
                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// 获得最后一次的系统错误
        /// </summary>
        /// <returns>系统错误字符串</returns>
        public string GetLastError()
        {
            // The fixed prefix is added on every call, so before any error the result is just the
            // prefix.
            return "数据库访问错误：" + _lastError;
        }

        #region 更改数据方法
        /// <summary>
        /// 执行对数据表的增删改操作，不返回任何记录集
        /// </summary>
        /// <param name="execSql">要执行的sql语句</param>
        /// <param name="errMsg">数据库访问处理失败警告信息</param>
        /// <returns>执行成功返回0，否则返回-1</returns>
        public int ExecuteNoQuery(string execSql, string errMsg)
        {
            // The lock serializes statements on this instance, because they share one command
            // object and one transaction field per provider.
            lock (this)
            {
                int ret;
                // Both one-shot flags are copied to locals and cleared at once, so they apply to
                // this call only, even when it returns early or fails. Setting HoldDbTransNoCommit
                // once and then running two statements holds only the first.
                bool HoldTrans = HoldDbTransNoCommit;
                HoldDbTransNoCommit = false;
                bool bExecWithoutTrans = ExecWithoutTrans;
                ExecWithoutTrans = false;
                // An empty statement does no work. When a transaction is open, not held and not
                // bypassed, it is rolled back, so passing "" after held statements discards them.
                // The call still returns 0. ExecSQLCmd with an empty command list lands here.
                if (HTBaseFunc.NullToStr(execSql) == "")
                {
                    HoldDbConnectOneTimeForWebProcessMode = false;
                    if (!HoldTrans && _InTrans && !bExecWithoutTrans)
                    {
                        RollbackTransaction();
                    }
                    return 0;
                }
                // Connects on demand. A connect failure has already been reported through
                // ProcessError, and the call returns -1 without touching the transaction state.
                if (!DataBaseConnected && !ConnectDatabase())
                {
                    HoldDbConnectOneTimeForWebProcessMode = false;
                    return -1;
                }
                // ret starts at -1 and becomes 0 only after the statement and any commit succeed;
                // each catch block leaves it at -1.
                ret = -1;
                switch (_conntype)
                {
                    case ConnectionTypeEnum.Sql:
                        try
                        {
                            // A new transaction begins only when none is open. If an earlier call
                            // held one, this statement joins it through the assignment below.
                            if (!_InTrans && !bExecWithoutTrans)
                            {
                                mSqlTrans = mSqlCn.BeginTransaction();
                                _InTrans = true;
                            }

                            mSqlCmd.Transaction = mSqlTrans;
                            mSqlCmd.CommandText = execSql;
                            mSqlCmd.CommandType = System.Data.CommandType.Text;
                            // Parameters are cleared because ExecStoredProcedure leaves its
                            // parameters on this shared command object.
                            mSqlCmd.Parameters.Clear();
                            ret = mSqlCmd.ExecuteNonQuery();

                            // Commits unless this call was asked to hold or to bypass
                            // transactions. In the held case _InTrans stays true for the next call
                            // or for CommitTransaction.
                            if (!HoldTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mSqlTrans.Commit();
                            }
                            // The row count from ExecuteNonQuery is replaced by 0, so a successful
                            // call returns 0 whether it changed 0 rows or 100.
                            ret = 0;
                        }
                        catch (System.Data.SqlClient.SqlException sqlE)
                        {
                            // Rolls back only when a transaction is open and this call manages
                            // transactions. With ExecWithoutTrans set, a failure leaves an open
                            // transaction alone. The reported text is errMsg followed by the
                            // provider message.
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mSqlTrans.Rollback();
                            }
                            ProcessError(errMsg + sqlE.Message);
                        }
                        catch (System.Exception exceptionE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mSqlTrans.Rollback();
                            }
                            ProcessError(errMsg + exceptionE.Message);
                        }
                        break;
                    case ConnectionTypeEnum.SqlOleDB:
                    case ConnectionTypeEnum.SybaseOleDB:
                        try
                        {
                            // The OLE DB branch repeats the SqlClient steps with the OLE DB
                            // objects; SqlOleDB and SybaseOleDB both run here.
                            if (!_InTrans && !bExecWithoutTrans)
                            {
                                mOleTrans = mOleCn.BeginTransaction();
                                _InTrans = true;
                            }

                            mOleCmd.Transaction = mOleTrans;
                            mOleCmd.CommandText = execSql;
                            mOleCmd.CommandType = System.Data.CommandType.Text;
                            mOleCmd.Parameters.Clear();
                            ret = mOleCmd.ExecuteNonQuery();

                            if (!HoldTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOleTrans.Commit();
                            }
                            ret = 0;
                        }
                        catch (System.Data.OleDb.OleDbException oleDbE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOleTrans.Rollback();
                            }
                            ProcessError(errMsg + oleDbE.Message);
                        }
                        catch (System.Exception exceptionE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOleTrans.Rollback();
                            }
                            ProcessError(errMsg + exceptionE.Message);
                        }
                        break;
                    // Oracle branch: the same begin-or-join, execute, commit-unless-held sequence
                    // on the OracleClient objects.
                    case ConnectionTypeEnum.Oracle:
                        try
                        {
                            if (!_InTrans && !bExecWithoutTrans)
                            {
                                mOraTrans = mOraCn.BeginTransaction();
                                _InTrans = true;
                            }

                            mOraCmd.Transaction = mOraTrans;
                            mOraCmd.CommandText = execSql;
                            mOraCmd.CommandType = System.Data.CommandType.Text;
                            mOraCmd.Parameters.Clear();
                            ret = mOraCmd.ExecuteNonQuery();

                            if (!HoldTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOraTrans.Commit();
                            }
                            ret = 0;
                        }
                        catch (System.Data.OracleClient.OracleException sqlE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOraTrans.Rollback();
                            }
                            ProcessError(errMsg + sqlE.Message);
                        }
                        catch (System.Exception exceptionE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOraTrans.Rollback();
                            }
                            ProcessError(errMsg + exceptionE.Message);
                        }
                        break;
                    // MySQL branch: the same sequence on the MySQL client objects; statements here
                    // begin their own transaction, unlike the MySQL read paths.
                    case ConnectionTypeEnum.MySql:
                        try
                        {
                            if (!_InTrans && !bExecWithoutTrans)
                            {
                                mySqlTrans = mySqlCn.BeginTransaction();
                                _InTrans = true;
                            }

                            mySqlCmd.Transaction = mySqlTrans;
                            mySqlCmd.CommandText = execSql;
                            mySqlCmd.CommandType = System.Data.CommandType.Text;
                            mySqlCmd.Parameters.Clear();
                            ret = mySqlCmd.ExecuteNonQuery();

                            if (!HoldTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mySqlTrans.Commit();
                            }
                            ret = 0;
                        }
                        catch (MySql.Data.MySqlClient.MySqlException sqlE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mySqlTrans.Rollback();
                            }
                            ProcessError(errMsg + sqlE.Message);
                        }
                        catch (System.Exception exceptionE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mySqlTrans.Rollback();
                            }
                            ProcessError(errMsg + exceptionE.Message);
                        }
                        break;
                }
                // In web mode the connection is closed after every call, success or failure,
                // unless the caller set the one-shot hold. The flag is then cleared so that it
                // affects exactly one call.
                if (_webProcessMode && !HoldDbConnectOneTimeForWebProcessMode)
                {
                    DisConnectDatabase();
                }
                HoldDbConnectOneTimeForWebProcessMode = false;
                return ret;
            }
        }
        #endregion

        #region 取得单一结果的SQL表达式（如一条数据记录中的某个字段的值）
        /// <summary>
        /// 执行SQL表达式返回单一结果（如一条数据记录中的某个字段的值）
        /// </summary>
        /// <param name="execSql">要执行的sql语句</param>
        /// <param name="errMsg">数据库访问处理失败警告信息</param>
        /// <returns>失败返回null，否则返回结果</returns>
        public Object ExecuteScalar(string execSql, string errMsg)
        {
            // Same connection, lock and transaction handling as ExecuteNoQuery, but the result is
            // the scalar the provider's ExecuteScalar returns. null marks an empty statement, a
            // connection failure and an error, and ADO.NET also returns null for a query with no
            // rows. A null result alone therefore does not show that an error occurred;
            // GetLastError does.
            lock (this)
            {
                Object ret;
                bool HoldTrans = HoldDbTransNoCommit;
                HoldDbTransNoCommit = false;
                bool bExecWithoutTrans = ExecWithoutTrans;
                ExecWithoutTrans = false;
                // As in ExecuteNoQuery, an empty statement rolls back an open transaction that is
                // neither held nor bypassed; here the call returns null.
                if (HTBaseFunc.NullToStr(execSql) == "")
                {
                    HoldDbConnectOneTimeForWebProcessMode = false;
                    if (!HoldTrans && _InTrans && !bExecWithoutTrans)
                    {
                        RollbackTransaction();
                    }
                    return null;
                }
                if (!DataBaseConnected && !ConnectDatabase())
                {
                    HoldDbConnectOneTimeForWebProcessMode = false;
                    return null;
                }
                ret = null;
                switch (_conntype)
                {
                    case ConnectionTypeEnum.Sql:
                        try
                        {
                            if (!_InTrans && !bExecWithoutTrans)
                            {
                                mSqlTrans = mSqlCn.BeginTransaction();
                                _InTrans = true;
                            }

                            mSqlCmd.Transaction = mSqlTrans;
                            mSqlCmd.CommandText = execSql;
                            mSqlCmd.CommandType = System.Data.CommandType.Text;
                            mSqlCmd.Parameters.Clear();
                            // The scalar is stored before the commit step, and the commit below
                            // uses the same hold and bypass rules as ExecuteNoQuery.
                            ret = mSqlCmd.ExecuteScalar();

                            if (!HoldTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mSqlTrans.Commit();
                            }
                        }
                        catch (System.Data.SqlClient.SqlException sqlE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mSqlTrans.Rollback();
                            }
                            ProcessError(errMsg + sqlE.Message);
                        }
                        catch (System.Exception exceptionE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mSqlTrans.Rollback();
                            }
                            ProcessError(errMsg + exceptionE.Message);
                        }
                        break;
                    // The OLE DB path serves both SqlOleDB and SybaseOleDB with the shared OLE DB
                    // command.
                    case ConnectionTypeEnum.SqlOleDB:
                    case ConnectionTypeEnum.SybaseOleDB:
                        try
                        {
                            if (!_InTrans && !bExecWithoutTrans)
                            {
                                mOleTrans = mOleCn.BeginTransaction();
                                _InTrans = true;
                            }

                            mOleCmd.Transaction = mOleTrans;
                            mOleCmd.CommandText = execSql;
                            mOleCmd.CommandType = System.Data.CommandType.Text;
                            mOleCmd.Parameters.Clear();
                            ret = mOleCmd.ExecuteScalar();

                            if (!HoldTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOleTrans.Commit();
                            }
                        }
                        catch (System.Data.OleDb.OleDbException oleDbE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOleTrans.Rollback();
                            }
                            ProcessError(errMsg + oleDbE.Message);
                        }
                        catch (System.Exception exceptionE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOleTrans.Rollback();
                            }
                            ProcessError(errMsg + exceptionE.Message);
                        }
                        break;
                    case ConnectionTypeEnum.Oracle:
                        try
                        {
                            if (!_InTrans && !bExecWithoutTrans)
                            {
                                mOraTrans = mOraCn.BeginTransaction();
                                _InTrans = true;
                            }

                            mOraCmd.Transaction = mOraTrans;
                            mOraCmd.CommandText = execSql;
                            mOraCmd.CommandType = System.Data.CommandType.Text;
                            mOraCmd.Parameters.Clear();
                            ret = mOraCmd.ExecuteScalar();

                            if (!HoldTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOraTrans.Commit();
                            }
                        }
                        catch (System.Data.OracleClient.OracleException sqlE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOraTrans.Rollback();
                            }
                            ProcessError(errMsg + sqlE.Message);
                        }
                        catch (System.Exception exceptionE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOraTrans.Rollback();
                            }
                            ProcessError(errMsg + exceptionE.Message);
                        }
                        break;
                    case ConnectionTypeEnum.MySql:
                        try
                        {
                            if (!_InTrans && !bExecWithoutTrans)
                            {
                                mySqlTrans = mySqlCn.BeginTransaction();
                                _InTrans = true;
                            }

                            mySqlCmd.Transaction = mySqlTrans;
                            mySqlCmd.CommandText = execSql;
                            mySqlCmd.CommandType = System.Data.CommandType.Text;
                            mySqlCmd.Parameters.Clear();
                            ret = mySqlCmd.ExecuteScalar();

                            if (!HoldTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mySqlTrans.Commit();
                            }
                        }
                        catch (MySql.Data.MySqlClient.MySqlException sqlE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mySqlTrans.Rollback();
                            }
                            ProcessError(errMsg + sqlE.Message);
                        }
                        catch (System.Exception exceptionE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mySqlTrans.Rollback();
                            }
                            ProcessError(errMsg + exceptionE.Message);
                        }
                        break;
                }
                // Web-mode disconnect and reset of the one-shot connection hold, as at the end of
                // ExecuteNoQuery.
                if (_webProcessMode && !HoldDbConnectOneTimeForWebProcessMode)
                {
                    DisConnectDatabase();
                }
                HoldDbConnectOneTimeForWebProcessMode = false;
                return ret;
            }
        }
        #endregion

        #region 返回记录集的SQL表达式
        /// <summary>
        /// 返回sql表达式的数据集(单个表)
        /// </summary>
        /// <param name="aDataTable">执行后返回的数据集</param>
        /// <param name="execSql">需要执行的sql语句</param>
        /// <param name="errMsg">数据库访问处理失败警告信息</param>
        /// <param name="bAutoClear">操作表之前是否自动清除数据，默认是要自动清除数据，若不清除需要传入false</param>
        /// <returns>成功返回true，否则返回false</returns>
        public bool OpenDataTable(ref DataTable aDataTable, string execSql, string errMsg, bool bAutoClear)
        {
            // Fills aDataTable with the rows of execSql through the shared adapter. A null table
            // is replaced by a new one, which reaches the caller through ref. Returns true only if
            // Fill and any commit both succeed; failures are reported through ProcessError.
            lock (this)
            {
                bool HoldTrans = HoldDbTransNoCommit;
                HoldDbTransNoCommit = false;
                bool bExecWithoutTrans = ExecWithoutTrans;
                ExecWithoutTrans = false;
                if (aDataTable == null)
                {
                    aDataTable = new DataTable();
                }
                else
                {
                    // Without clearing, Fill adds the new rows to those already there, and rows
                    // with a matching primary key value are refreshed in place.
                    if (bAutoClear)
                    {
                        aDataTable.Clear();
                    }
                }
                // There is no empty-statement check here, unlike ExecuteNoQuery; execSql goes to
                // Fill as given.
                if (!DataBaseConnected && !ConnectDatabase())
                {
                    HoldDbConnectOneTimeForWebProcessMode = false;
                    return false;
                }
                bool result = false;
                switch (_conntype)
                {
                    case ConnectionTypeEnum.Sql:
                        try
                        {
                            // Reads also run inside a transaction unless bypassed, so a select
                            // sees rows written by earlier held statements of the same
                            // transaction.
                            if (!_InTrans && !bExecWithoutTrans)
                            {
                                mSqlTrans = mSqlCn.BeginTransaction();
                                _InTrans = true;
                            }

                            mSqlDA.SelectCommand.Transaction = mSqlTrans;
                            mSqlDA.SelectCommand.CommandType = System.Data.CommandType.Text;
                            mSqlDA.SelectCommand.CommandText = execSql;
                            mSqlDA.Fill(aDataTable);

                            // The extra _InTrans test keeps Commit from running when no
                            // transaction is open; that case arises in the MySQL branch, where
                            // reads begin none.
                            if (!HoldTrans && _InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mSqlTrans.Commit();
                            }
                            result = true;
                        }
                        catch (System.Data.SqlClient.SqlException sqlE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mSqlTrans.Rollback();
                            }
                            ProcessError(errMsg + sqlE.Message);
                        }
                        catch (System.Exception exceptionE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mSqlTrans.Rollback();
                            }
                            ProcessError(errMsg + exceptionE.Message);
                        }
                        break;
                    case ConnectionTypeEnum.SqlOleDB:
                    case ConnectionTypeEnum.SybaseOleDB:
                        // Same read steps on the OLE DB adapter, for both OLE DB connection types.
                        try
                        {
                            if (!_InTrans && !bExecWithoutTrans)
                            {
                                mOleTrans = mOleCn.BeginTransaction();
                                _InTrans = true;
                            }

                            mOleDA.SelectCommand.Transaction = mOleTrans;
                            mOleDA.SelectCommand.CommandType = System.Data.CommandType.Text;
                            mOleDA.SelectCommand.CommandText = execSql;
                            mOleDA.Fill(aDataTable);

                            if (!HoldTrans && _InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOleTrans.Commit();
                            }
                            result = true;
                        }
                        catch (System.Data.SqlClient.SqlException sqlE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOleTrans.Rollback();
                            }
                            ProcessError(errMsg + sqlE.Message);
                        }
                        catch (System.Exception exceptionE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOleTrans.Rollback();
                            }
                            ProcessError(errMsg + exceptionE.Message);
                        }
                        break;
                    // Same read steps on the Oracle adapter.
                    case ConnectionTypeEnum.Oracle:
                        try
                        {
                            if (!_InTrans && !bExecWithoutTrans)
                            {
                                mOraTrans = mOraCn.BeginTransaction();
                                _InTrans = true;
                            }

                            mOraDA.SelectCommand.Transaction = mOraTrans;
                            mOraDA.SelectCommand.CommandType = System.Data.CommandType.Text;
                            mOraDA.SelectCommand.CommandText = execSql;
                            mOraDA.Fill(aDataTable);

                            if (!HoldTrans && _InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOraTrans.Commit();
                            }
                            result = true;
                        }
                        catch (System.Data.SqlClient.SqlException sqlE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOraTrans.Rollback();
                            }
                            ProcessError(errMsg + sqlE.Message);
                        }
                        catch (System.Exception exceptionE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOraTrans.Rollback();
                            }

                            ProcessError(errMsg + exceptionE.Message);
                        }
                        break;
                    case ConnectionTypeEnum.MySql:
                        try
                        {
                            // The MySQL read begins no transaction of its own and runs on
                            // mySqlTrans as it is. The commit below fires only when _InTrans shows
                            // a transaction left open by an earlier held call, and a hold on this
                            // call keeps it open.
                            mySqlDA.SelectCommand.Transaction = mySqlTrans;
                            mySqlDA.SelectCommand.CommandType = System.Data.CommandType.Text;
                            mySqlDA.SelectCommand.CommandText = execSql;
                            mySqlDA.Fill(aDataTable);

                            if (!HoldTrans && _InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mySqlTrans.Commit();
                            }
                            result = true;
                        }
                        catch (MySql.Data.MySqlClient.MySqlException sqlE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mySqlTrans.Rollback();
                            }
                            ProcessError(errMsg + sqlE.Message);
                        }
                        catch (System.Exception exceptionE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mySqlTrans.Rollback();
                            }
                            ProcessError(errMsg + exceptionE.Message);
                        }
                        break;
                }
                // Web-mode disconnect and reset of the one-shot connection hold, as in the other
                // execute methods.
                if (_webProcessMode && !HoldDbConnectOneTimeForWebProcessMode)
                {
                    DisConnectDatabase();
                }
                HoldDbConnectOneTimeForWebProcessMode = false;
                return result;
            }
        }

        /// <summary>
        /// 返回sql表达式的数据集(单个表)
        ///	<para>初始执行之前这个记录集是空的DataTable，默认会自动清除数据，如果需要不清除数据使用另一个重载OpenDataTable(ref DataTable aDataTable, String execSql, String errMsg, Boolean bAutoClear)传入false</para>
        /// </summary>
        /// <param name="aDataTable">执行后返回的数据集</param>
        /// <param name="execSql">需要执行的sql语句</param>
        /// <param name="errMsg">数据库访问处理失败警告信息</param>
        /// <returns>成功返回true，否则返回false</returns>
        public bool OpenDataTable(ref DataTable aDataTable, string execSql, string errMsg)
        {
            // Defaults bAutoClear to true, so an existing table is emptied before each fill.
            return OpenDataTable(ref aDataTable, execSql, errMsg, true);
        }

        /// <summary>
        /// 返回sql表达式的数据集(多个表)
        ///	<para>初始执行之前这个记录集是空的DataSet</para>
        /// </summary>
        /// <param name="aDataSet">执行后返回的数据集</param>
        /// <param name="execSql">需要执行的sql语句</param>
        /// <param name="errMsg">数据库访问处理失败警告信息</param>
        /// <returns>成功返回true，否则返回false</returns>
        public bool OpenDataSet(ref DataSet aDataSet, string execSql, string errMsg)
        {
            // Fills aDataSet through the shared adapter, which can add one table per result set of
            // execSql. Unlike OpenDataTable, the set is neither created nor cleared here, so
            // repeated calls add rows to tables the set already holds.
            lock (this)
            {
                bool HoldTrans = HoldDbTransNoCommit;
                HoldDbTransNoCommit = false;
                bool bExecWithoutTrans = ExecWithoutTrans;
                ExecWithoutTrans = false;
                // Connects on demand. As in OpenDataTable, there is no empty-statement shortcut.
                if (!DataBaseConnected && !ConnectDatabase())
                {
                    HoldDbConnectOneTimeForWebProcessMode = false;
                    return false;
                }
                bool result = false;
                switch (_conntype)
                {
                    case ConnectionTypeEnum.Sql:
                        try
                        {
                            if (!_InTrans && !bExecWithoutTrans)
                            {
                                mSqlTrans = mSqlCn.BeginTransaction();
                                _InTrans = true;
                            }

                            mSqlDA.SelectCommand.Transaction = mSqlTrans;
                            mSqlDA.SelectCommand.CommandType = System.Data.CommandType.Text;
                            mSqlDA.SelectCommand.CommandText = execSql;
                            mSqlDA.Fill(aDataSet);

                            if (!HoldTrans && _InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mSqlTrans.Commit();
                            }
                            result = true;
                        }
                        catch (System.Data.SqlClient.SqlException sqlE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mSqlTrans.Rollback();
                            }
                            ProcessError(errMsg + sqlE.Message);
                        }
                        catch (System.Exception exceptionE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mSqlTrans.Rollback();
                            }
                            ProcessError(errMsg + exceptionE.Message);
                        }
                        break;
                    case ConnectionTypeEnum.SqlOleDB:
                    case ConnectionTypeEnum.SybaseOleDB:
                        try
                        {
                            if (!_InTrans && !bExecWithoutTrans)
                            {
                                mOleTrans = mOleCn.BeginTransaction();
                                _InTrans = true;
                            }

                            mOleDA.SelectCommand.Transaction = mOleTrans;
                            mOleDA.SelectCommand.CommandType = System.Data.CommandType.Text;
                            mOleDA.SelectCommand.CommandText = execSql;
                            mOleDA.Fill(aDataSet);

                            if (!HoldTrans && _InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOleTrans.Commit();
                            }
                            result = true;
                        }
                        catch (System.Data.SqlClient.SqlException sqlE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOleTrans.Rollback();
                            }
                            ProcessError(errMsg + sqlE.Message);
                        }
                        catch (System.Exception exceptionE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOleTrans.Rollback();
                            }
                            ProcessError(errMsg + exceptionE.Message);
                        }
                        break;
                    case ConnectionTypeEnum.Oracle:
                        try
                        {
                            if (!_InTrans && !bExecWithoutTrans)
                            {
                                mOraTrans = mOraCn.BeginTransaction();
                                _InTrans = true;
                            }

                            mOraDA.SelectCommand.Transaction = mOraTrans;
                            mOraDA.SelectCommand.CommandType = System.Data.CommandType.Text;
                            mOraDA.SelectCommand.CommandText = execSql;
                            mOraDA.Fill(aDataSet);

                            if (!HoldTrans && _InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOraTrans.Commit();
                            }
                            result = true;
                        }
                        catch (System.Data.SqlClient.SqlException sqlE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOraTrans.Rollback();
                            }
                            ProcessError(errMsg + sqlE.Message);
                        }
                        catch (System.Exception exceptionE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOraTrans.Rollback();
                            }
                            ProcessError(errMsg + exceptionE.Message);
                        }
                        break;
                    case ConnectionTypeEnum.MySql:
                        try
                        {
                            // As in OpenDataTable, the MySQL path begins no transaction; it
                            // commits only one that an earlier held call left open.
                            mySqlDA.SelectCommand.Transaction = mySqlTrans;
                            mySqlDA.SelectCommand.CommandType = System.Data.CommandType.Text;
                            mySqlDA.SelectCommand.CommandText = execSql;
                            mySqlDA.Fill(aDataSet);

                            if (!HoldTrans && _InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mySqlTrans.Commit();
                            }
                            result = true;
                        }
                        catch (MySql.Data.MySqlClient.MySqlException sqlE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mySqlTrans.Rollback();
                            }
                            ProcessError(errMsg + sqlE.Message);
                        }
                        catch (System.Exception exceptionE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mySqlTrans.Rollback();
                            }
                            ProcessError(errMsg + exceptionE.Message);
                        }
                        break;
                }
                // Web-mode disconnect and reset, matching the other execute methods.
                if (_webProcessMode && !HoldDbConnectOneTimeForWebProcessMode)
                {
                    DisConnectDatabase();
                }
                HoldDbConnectOneTimeForWebProcessMode = false;
                return result;
            }
        }
        #endregion

        #region 存储过程访问方式
        /// <summary>
        /// 一个新的存储过程的参数
        /// </summary>
        /// <param name="paramName">参数名</param>
        /// <param name="sqlType">参数类型</param>
        /// <param name="value">要传入的参数值</param>
        /// <param name="isOutput">True表示输出参数，False表示输入参数</param>
        /// <returns>生成的参数对象</returns>
        public StoredProcedureParam GenStoredProcedureParam(string paramName, string sqlType, object value, bool isOutput)
        {
            // sqlType is kept as text and converted per provider only when the procedure runs:
            // ConvertSqlDbType for SqlClient and ConvertOleDbType for OLE DB. The Oracle and MySQL
            // paths ignore it and build the parameter from the value alone.
            StoredProcedureParam paramNew = new StoredProcedureParam();
            paramNew.Name = paramName;
            paramNew.Type = sqlType;
            paramNew.Value = value;
            // An output request maps to InputOutput rather than Output, so the value given here is
            // also sent in. The copy-back in ExecStoredProcedure treats both directions the same
            // way.
            if (isOutput)
            {
                paramNew.Direction = ParameterDirection.InputOutput;
            }
            else
            {
                paramNew.Direction = ParameterDirection.Input;
            }
            return paramNew;
        }
        /// <summary>
        /// 在存储参数队列中检索出特定名字的参数
        /// </summary>
        /// <param name="oParams">要检索的参数队列ArrayList</param>
        /// <param name="paramName">要检索的参数名称</param>
        /// <returns>检索得到的参数，或者null</returns>
        public static StoredProcedureParam GetStoredProcedureParam(ArrayList oParams, string paramName)
        {
            // A null list gives null instead of throwing.
            if (oParams == null) { return null; }

            foreach (StoredProcedureParam oPara in oParams)
            {
                // Names are compared case-insensitively by upper-casing both, so "@Id" matches
                // "@ID". Null entries are skipped, and the first match in list order is returned.
                if (oPara != null && oPara.Name.ToUpper() == paramName.ToUpper())
                {
                    return oPara;
                }
            }
            return null;
        }
        /// <summary>
        /// 存储过程参数格式定义
        /// </summary>
        public class StoredProcedureParam
        {
            /// <summary>
            /// Name is used both as the provider parameter name and as the key that maps returned
            /// output values back to this entry.
            /// </summary>
            public string Name;
            public string Type;
            /// <summary>
            /// After a successful call, ExecStoredProcedure overwrites Value with the returned
            /// value for Output and InputOutput parameters.
            /// </summary>
            public object Value;
            public ParameterDirection Direction;
            public StoredProcedureParam()
            {
            }
        }

        /// <summary>
        /// 执行存储过程，不返回记录集
        /// </summary>
        /// <param name="sStoredProcedureName">存储过程名字</param>
        /// <param name="oParams">存储过程执行需要的参数数组列表（引用类型，存储过程需要输出参数的值将在参数中返回）</param>
        /// <param name="errMsg">数据库访问处理失败警告信息</param>
        /// <returns>成功返回0，失败则返回非0</returns>
        public int ExecStoredProcedure(string sStoredProcedureName, ref ArrayList oParams, string errMsg)
        {
            // Mode 0: the procedure runs through ExecuteReader and any result rows are discarded;
            // only the return value and output parameters come back.
            Object oDS = null;
            return ExecStoredProcedure(sStoredProcedureName, ref oParams, ref oDS, 0, errMsg);
        }
        /// <summary>
        /// 执行存储过程，并把返回的记录保存到DataTable中
        /// </summary>
        /// <param name="sStoredProcedureName">存储过程名字</param>
        /// <param name="oParams">存储过程执行需要的参数数组列表（引用类型，存储过程需要输出参数的值将在参数中返回）</param>
        /// <param name="oDataTable">存储过程返回的记录集（引用类型）</param>
        /// <param name="errMsg">数据库访问处理失败警告信息</param>
        /// <returns>成功返回0，失败则返回非0</returns>
        public int ExecStoredProcedure(string sStoredProcedureName, ref ArrayList oParams, ref DataTable oDataTable, string errMsg)
        {
            // The table reference goes into a local object because the shared overload takes ref
            // object. Rows are filled into that same DataTable instance (mode 1).
            object oDT = oDataTable;
            return ExecStoredProcedure(sStoredProcedureName, ref oParams, ref oDT, 1, errMsg);
        }
        /// <summary>
        /// 执行存储过程，并把返回的记录保存到DataSet中
        /// </summary>
        /// <param name="sStoredProcedureName">存储过程名字</param>
        /// <param name="oParams">存储过程执行需要的参数数组列表（引用类型，存储过程需要输出参数的值将在参数中返回）</param>
        /// <param name="oDataSet">存储过程返回的记录集（引用类型）</param>
        /// <param name="errMsg">数据库访问处理失败警告信息</param>
        /// <returns>成功返回0，失败则返回非0</returns>
        public int ExecStoredProcedure(string sStoredProcedureName, ref ArrayList oParams, ref DataSet oDataSet, string errMsg)
        {
            // DataSet variant of the wrapper above, with mode 2 so the shared overload fills a
            // DataSet.
            Object oDS = oDataSet;
            return ExecStoredProcedure(sStoredProcedureName, ref oParams, ref oDS, 2, errMsg);
        }
        /// <summary>
        /// 执行存储过程
        /// </summary>
        /// <param name="sStoredProcedureName">存储过程名字</param>
        /// <param name="oParams">存储过程执行需要的参数数组列表（引用类型，存储过程需要输出参数的值将在参数中返回）</param>
        /// <param name="aDataTableSet">执行后返回的数据集</param>
        /// <param name="iRtnDataTableSet">执行后返回的数据集标志，0是不返回数据集，1返回DataTable，2返回DataSet</param>
        /// <param name="errMsg">数据库访问处理失败警告信息</param>
        /// <returns>成功返回0，失败则返回非0</returns>
        private int ExecStoredProcedure(string sStoredProcedureName, ref ArrayList oParams, ref Object aDataTableSet, int iRtnDataTableSet, string errMsg)
        {
            // Runs the named procedure with the parameters in oParams plus an added RETURN_VALUE
            // parameter, and fills a table or data set from its results when the mode asks for
            // one. The return value decides the outcome: 0 commits unless held or bypassed and
            // copies output values back into oParams; any other value rolls back and is returned
            // as is. -9999 comes back for a missing name, a failed connection or an exception
            // before the return value was read.
            lock (this)
            {
                //是否事务保持
                bool HoldTrans = HoldDbTransNoCommit;
                HoldDbTransNoCommit = false;
                bool bExecWithoutTrans = ExecWithoutTrans;
                ExecWithoutTrans = false;

                // An empty name is an error here, not a quiet no-op as in ExecuteNoQuery. An open
                // transaction that is neither held nor bypassed is still rolled back first.
                if (HTBaseFunc.NullToStr(sStoredProcedureName) == "")
                {
                    HoldDbConnectOneTimeForWebProcessMode = false;
                    if (!HoldTrans && _InTrans && !bExecWithoutTrans)
                    {
                        RollbackTransaction();
                    }
                    ProcessError("未指定存储过程名！");
                    return -9999;
                }

                if (!DataBaseConnected && !ConnectDatabase())
                {
                    HoldDbConnectOneTimeForWebProcessMode = false;
                    return -9999;
                }

                //存储返回值
                int rtnValue = -9999;
                //参数名与参数序号的对应串
                string sParmStrs = "";
                // sParmStrs collects name-to-position pairs through HTBaseFunc.SetParmStr, so that
                // output values, which come back by name, can be written to the right entry of
                // oParams.
                switch (_conntype)
                {
                    case ConnectionTypeEnum.Sql:
                        try
                        {
                            if (!_InTrans && !bExecWithoutTrans)
                            {
                                mSqlTrans = mSqlCn.BeginTransaction();
                                _InTrans = true;
                            }

                            mSqlCmd.Transaction = mSqlTrans;
                            mSqlCmd.CommandText = sStoredProcedureName;
                            mSqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                            mSqlCmd.Parameters.Clear();

                            // Every list entry must be a StoredProcedureParam. Another type makes
                            // the cast throw, and the general catch rolls back and reports it.
                            for (int i = 0; i < oParams.Count; i++)
                            {
                                StoredProcedureParam pm = (StoredProcedureParam)oParams[i];
                                System.Data.SqlClient.SqlParameter oPara = mSqlCmd.Parameters.Add(pm.Name,
                                    HTBaseFunc.ConvertSqlDbType(pm.Type));
                                oPara.Value = pm.Value;
                                oPara.Direction = pm.Direction;
                                // The position recorded for a name is its index in oParams, e.g.
                                // the third entry is stored with "2".
                                sParmStrs = HTBaseFunc.SetParmStr(sParmStrs, pm.Name, i.ToString());
                            }
                            // RETURN_VALUE is added after the caller's parameters and read back by
                            // that name, so no caller parameter should use it.
                            System.Data.SqlClient.SqlParameter parRV = mSqlCmd.Parameters.Add("RETURN_VALUE", SqlDbType.Int);
                            parRV.Direction = ParameterDirection.ReturnValue;

                            // Modes 1 and 2 fill through the adapter, and a null target object is
                            // created here first; any other mode value runs the reader path.
                            if (iRtnDataTableSet == 1)
                            {
                                if (aDataTableSet == null)
                                {
                                    aDataTableSet = new DataTable();
                                }
                                // From here on the adapter's select command is the shared mSqlCmd
                                // object itself, so later reads through the adapter and later
                                // commands act on one command instance.
                                mSqlDA.SelectCommand = mSqlCmd;
                                mSqlDA.Fill((DataTable)aDataTableSet);
                            }
                            else if (iRtnDataTableSet == 2)
                            {
                                if (aDataTableSet == null)
                                {
                                    aDataTableSet = new DataSet();
                                }
                                mSqlDA.SelectCommand = mSqlCmd;
                                mSqlDA.Fill((DataSet)aDataTableSet);
                            }
                            else
                            {
                                // In mode 0 the reader is opened and closed at once. Closing it
                                // lets the provider fill in the return value and output parameters
                                // read just below.
                                mSqlCmd.ExecuteReader().Close();
                            }

                            // The return value goes through ToString and HTBaseFunc.StringToInt32,
                            // the same way for every provider branch.
                            rtnValue = HTBaseFunc.StringToInt32(mSqlCmd.Parameters["RETURN_VALUE"].Value.ToString());
                            // Only 0 counts as success. A procedure that returns 1 after its own
                            // checks leads to a rollback and a result of 1, with no ProcessError
                            // call and no output values copied back.
                            if (rtnValue == 0)
                            {
                                if (!HoldTrans && !bExecWithoutTrans)
                                {
                                    _InTrans = false;
                                    mSqlTrans.Commit();
                                }

                                // Output values are copied back only on success, after the commit.
                                // The list index comes from the name recorded in sParmStrs, so the
                                // entries are updated in place. RETURN_VALUE has direction
                                // ReturnValue and fails the direction test.
                                foreach (System.Data.SqlClient.SqlParameter param in mSqlCmd.Parameters)
                                {
                                    if (param.Direction == ParameterDirection.Output || param.Direction == ParameterDirection.InputOutput)
                                    {
                                        int ii = HTBaseFunc.StringToInt32(HTBaseFunc.GetParmStr(sParmStrs, param.ParameterName));
                                        StoredProcedureParam pm = (StoredProcedureParam)oParams[ii];
                                        pm.Value = param.Value;
                                        oParams[ii] = pm;
                                    }
                                }
                            }
                            else
                            {
                                // A non-zero return value rolls back even when HoldDbTransNoCommit
                                // was set for this call, which discards earlier held statements as
                                // well; only ExecWithoutTrans prevents it.
                                if (!bExecWithoutTrans)
                                {
                                    _InTrans = false;
                                    mSqlTrans.Rollback();
                                }
                            }
                        }
                        catch (System.Data.SqlClient.SqlException sqlE)
                        {
                            // An exception after the return value was read leaves rtnValue at that
                            // value; otherwise the call returns -9999.
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mSqlTrans.Rollback();
                            }
                            ProcessError(errMsg + sqlE.Message);
                        }
                        catch (System.Exception exceptionE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mSqlTrans.Rollback();
                            }
                            ProcessError(errMsg + exceptionE.Message);
                        }
                        break;
                    case ConnectionTypeEnum.SqlOleDB:
                    case ConnectionTypeEnum.SybaseOleDB:
                        try
                        {
                            if (!_InTrans && !bExecWithoutTrans)
                            {
                                mOleTrans = mOleCn.BeginTransaction();
                                _InTrans = true;
                            }

                            mOleCmd.Transaction = mOleTrans;
                            mOleCmd.CommandText = sStoredProcedureName;
                            mOleCmd.CommandType = System.Data.CommandType.StoredProcedure;
                            mOleCmd.Parameters.Clear();

                            for (int i = 0; i < oParams.Count; i++)
                            {
                                StoredProcedureParam pm = (StoredProcedureParam)oParams[i];
                                System.Data.OleDb.OleDbParameter oPara = mOleCmd.Parameters.Add(pm.Name,
                                HTBaseFunc.ConvertOleDbType(pm.Type));
                                oPara.Value = pm.Value;
                                oPara.Direction = pm.Direction;
                                sParmStrs = HTBaseFunc.SetParmStr(sParmStrs, pm.Name, i.ToString());
                            }
                            // The OLE DB branch declares RETURN_VALUE as an integer return-value
                            // parameter, like the SqlClient branch.
                            System.Data.OleDb.OleDbParameter parRV = mOleCmd.Parameters.Add(
                                "RETURN_VALUE", System.Data.OleDb.OleDbType.Integer);
                            parRV.Direction = ParameterDirection.ReturnValue;

                            if (iRtnDataTableSet == 1)
                            {
                                if (aDataTableSet == null)
                                {
                                    aDataTableSet = new DataTable();
                                }
                                mOleDA.SelectCommand = mOleCmd;
                                mOleDA.Fill((DataTable)aDataTableSet);
                            }
                            else if (iRtnDataTableSet == 2)
                            {
                                if (aDataTableSet == null)
                                {
                                    aDataTableSet = new DataSet();
                                }
                                mOleDA.SelectCommand = mOleCmd;
                                mOleDA.Fill((DataSet)aDataTableSet);
                            }
                            else
                            {
                                // As in the SqlClient branch, closing the reader in mode 0 makes
                                // the return and output values available.
                                mOleCmd.ExecuteReader().Close();
                            }

                            rtnValue = HTBaseFunc.StringToInt32(mOleCmd.Parameters["RETURN_VALUE"].Value.ToString());
                            if (rtnValue == 0)
                            {
                                if (!HoldTrans && !bExecWithoutTrans)
                                {
                                    _InTrans = false;
                                    mOleTrans.Commit();
                                }

                                foreach (System.Data.OleDb.OleDbParameter param in mOleCmd.Parameters)
                                {
                                    if (param.Direction == ParameterDirection.Output || param.Direction == ParameterDirection.InputOutput)
                                    {
                                        int ii = HTBaseFunc.StringToInt32(HTBaseFunc.GetParmStr(sParmStrs, param.ParameterName));
                                        StoredProcedureParam pm = (StoredProcedureParam)oParams[ii];
                                        pm.Value = param.Value;
                                        oParams[ii] = pm;
                                    }
                                }
                            }
                            else
                            {
                                if (!bExecWithoutTrans)
                                {
                                    _InTrans = false;
                                    mOleTrans.Rollback();
                                }
                            }
                        }
                        catch (System.Data.OleDb.OleDbException oleDbE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOleTrans.Rollback();
                            }
                            ProcessError(errMsg + oleDbE.Message);
                        }
                        catch (System.Exception exceptionE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOleTrans.Rollback();
                            }
                            ProcessError(errMsg + exceptionE.Message);
                        }
                        break;
                    case ConnectionTypeEnum.Oracle:
                        try
                        {
                            if (!_InTrans && !bExecWithoutTrans)
                            {
                                mOraTrans = mOraCn.BeginTransaction();
                                _InTrans = true;
                            }

                            mOraCmd.Transaction = mOraTrans;
                            mOraCmd.CommandText = sStoredProcedureName;
                            mOraCmd.CommandType = System.Data.CommandType.StoredProcedure;
                            mOraCmd.Parameters.Clear();

                            for (int i = 0; i < oParams.Count; i++)
                            {
                                StoredProcedureParam pm = (StoredProcedureParam)oParams[i];
                                // Oracle parameters are created from the value alone, so Type is
                                // not used and the provider infers the type from Value.
                                System.Data.OracleClient.OracleParameter oPara = mOraCmd.Parameters.Add(pm.Name, pm.Value);
                                oPara.Direction = pm.Direction;
                                sParmStrs = HTBaseFunc.SetParmStr(sParmStrs, pm.Name, i.ToString());
                            }
                            System.Data.OracleClient.OracleParameter parRV = mOraCmd.Parameters.Add(
                                "RETURN_VALUE", System.Data.OracleClient.OracleType.Int32);
                            // For Oracle, RETURN_VALUE is declared as a 32-bit integer
                            // return-value parameter.
                            parRV.Direction = ParameterDirection.ReturnValue;

                            if (iRtnDataTableSet == 1)
                            {
                                if (aDataTableSet == null)
                                {
                                    aDataTableSet = new DataTable();
                                }
                                mOraDA.SelectCommand = mOraCmd;
                                mOraDA.Fill((DataTable)aDataTableSet);
                            }
                            else if (iRtnDataTableSet == 2)
                            {
                                if (aDataTableSet == null)
                                {
                                    aDataTableSet = new DataSet();
                                }
                                mOraDA.SelectCommand = mOraCmd;
                                mOraDA.Fill((DataSet)aDataTableSet);
                            }
                            else
                            {
                                mOraCmd.ExecuteReader().Close();
                            }

                            rtnValue = HTBaseFunc.StringToInt32(mOraCmd.Parameters["RETURN_VALUE"].Value.ToString());
                            if (rtnValue == 0)
                            {
                                if (!HoldTrans && !bExecWithoutTrans)
                                {
                                    _InTrans = false;
                                    mOraTrans.Commit();
                                }

                                foreach (System.Data.OracleClient.OracleParameter param in mOraCmd.Parameters)
                                {
                                    if (param.Direction == ParameterDirection.Output || param.Direction == ParameterDirection.InputOutput)
                                    {
                                        int ii = HTBaseFunc.StringToInt32(HTBaseFunc.GetParmStr(sParmStrs, param.ParameterName));
                                        StoredProcedureParam pm = (StoredProcedureParam)oParams[ii];
                                        pm.Value = param.Value;
                                        oParams[ii] = pm;
                                    }
                                }
                            }
                            else
                            {
                                if (!bExecWithoutTrans)
                                {
                                    _InTrans = false;
                                    mOraTrans.Rollback();
                                }
                            }
                        }
                        catch (System.Data.OracleClient.OracleException oraE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOraTrans.Rollback();
                            }
                            ProcessError(errMsg + oraE.Message);
                        }
                        catch (System.Exception exceptionE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mOraTrans.Rollback();
                            }
                            ProcessError(errMsg + exceptionE.Message);
                        }
                        break;
                    case ConnectionTypeEnum.MySql:
                        try
                        {
                            if (!_InTrans && !bExecWithoutTrans)
                            {
                                mySqlTrans = mySqlCn.BeginTransaction();
                                _InTrans = true;
                            }

                            mySqlCmd.Transaction = mySqlTrans;
                            mySqlCmd.CommandText = sStoredProcedureName;
                            mySqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                            mySqlCmd.Parameters.Clear();

                            for (int i = 0; i < oParams.Count; i++)
                            {
                                StoredProcedureParam pm = (StoredProcedureParam)oParams[i];
                                // MySQL parameters are also built from the value through
                                // AddWithValue, without Type.
                                MySql.Data.MySqlClient.MySqlParameter oPara = mySqlCmd.Parameters.AddWithValue(pm.Name, pm.Value);
                                oPara.Direction = pm.Direction;
                                sParmStrs = HTBaseFunc.SetParmStr(sParmStrs, pm.Name, i.ToString());
                            }
                            MySql.Data.MySqlClient.MySqlParameter parRV = mySqlCmd.Parameters.Add(
                                "RETURN_VALUE", MySql.Data.MySqlClient.MySqlDbType.Int32);
                            // For MySQL, RETURN_VALUE is an ordinary output parameter preset to 0
                            // rather than a return-value parameter, so the read below depends on
                            // what the procedure does with a parameter of that name.
                            parRV.Value = 0;
                            parRV.Direction = ParameterDirection.Output;

                            if (iRtnDataTableSet == 1)
                            {
                                if (aDataTableSet == null)
                                {
                                    aDataTableSet = new DataTable();
                                }
                                mySqlDA.SelectCommand = mySqlCmd;
                                mySqlDA.Fill((DataTable)aDataTableSet);
                            }
                            else if (iRtnDataTableSet == 2)
                            {
                                if (aDataTableSet == null)
                                {
                                    aDataTableSet = new DataSet();
                                }
                                mySqlDA.SelectCommand = mySqlCmd;
                                mySqlDA.Fill((DataSet)aDataTableSet);
                            }
                            else
                            {
                                mySqlCmd.ExecuteReader().Close();
                            }

                            rtnValue = HTBaseFunc.StringToInt32(mySqlCmd.Parameters["RETURN_VALUE"].Value.ToString());
                            if (rtnValue == 0)
                            {
                                if (!HoldTrans && !bExecWithoutTrans)
                                {
                                    _InTrans = false;
                                    mySqlTrans.Commit();
                                }

                                foreach (MySql.Data.MySqlClient.MySqlParameter param in mySqlCmd.Parameters)
                                {
                                    // RETURN_VALUE is excluded by name because here it has Output
                                    // direction and has no entry in sParmStrs.
                                    if (param.ParameterName != "RETURN_VALUE")
                                    {
                                        if (param.Direction == ParameterDirection.Output || param.Direction == ParameterDirection.InputOutput)
                                        {
                                            int ii = HTBaseFunc.StringToInt32(HTBaseFunc.GetParmStr(sParmStrs, param.ParameterName));
                                            StoredProcedureParam pm = (StoredProcedureParam)oParams[ii];
                                            pm.Value = param.Value;
                                            oParams[ii] = pm;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (!bExecWithoutTrans)
                                {
                                    _InTrans = false;
                                    mySqlTrans.Rollback();
                                }
                            }
                        }
                        catch (MySql.Data.MySqlClient.MySqlException oraE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mySqlTrans.Rollback();
                            }
                            ProcessError(errMsg + oraE.Message);
                        }
                        catch (System.Exception exceptionE)
                        {
                            if (_InTrans && !bExecWithoutTrans)
                            {
                                _InTrans = false;
                                mySqlTrans.Rollback();
                            }
                            ProcessError(errMsg + exceptionE.Message);
                        }
                        break;
                }
                // Web-mode disconnect and reset of the one-shot connection hold, as in the other
                // execute methods.
                if (_webProcessMode && !HoldDbConnectOneTimeForWebProcessMode)
                {
                    DisConnectDatabase();
                }
                HoldDbConnectOneTimeForWebProcessMode = false;
                return rtnValue;
            }
        }
        #endregion

        #region 命令缓存方式
        /// <summary>
        /// 初始化缓存命令列表，使用前必须调用此方法
        /// </summary>
        public void InitSQLCmd()
        {
            // The list is not cleared after ExecSQLCmd, so call this before each new batch, or the
            // previous commands run again.
            _SqlCmdList.Clear();
        }

        /// <summary>
        /// 向命令缓存中加入命令
        /// </summary>
        /// <param name="singleSql">要加入缓存的命令</param>
        public void AddSQLCmd(string singleSql)
        {
            // Commands are stored as given and combined only when ViewSQLCmd or ExecSQLCmd runs.
            _SqlCmdList.Add(singleSql);
        }

        /// <summary>
        /// 执行缓存的命令，
        /// </summary>
        /// <param name="errMsg">数据库访问处理失败警告信息</param>
        /// <returns>成功返回true，否则返回false</returns>
        public bool ExecSQLCmd(string errMsg)
        {
            // The whole batch runs as one ExecuteNoQuery statement and shares its transaction and
            // hold-flag handling. ExecuteNoQuery returns 0 or -1, so the result is true for 0 and
            // false for -1. An empty list becomes "" and counts as success.
            string execSql = ViewSQLCmd();
            return ExecuteNoQuery(execSql, errMsg) >= 0;
        }
        /// <summary>
        /// 返回执行缓存的命令的组合语句
        /// </summary>
        /// <returns>执行时组合的语句</returns>
        public string ViewSQLCmd()
        {
            // Returns the same text that ExecSQLCmd would run, which allows inspecting a batch
            // before it executes.
            return ViewSQLCmd(_SqlCmdList);
        }
        private string ViewSQLCmd(ArrayList sqlList)
        {
            string sql = "";
            if (sqlList.Count == 0) return "";
            // A single command skips the wrapper, so it gets no @@ERROR check and runs as plain
            // text on any provider.
            if (sqlList.Count == 1) return sqlList[0].ToString();

            sql = "DECLARE @_ErrMsg varchar(255) \n";
            sql += "SELECT @_ErrMsg='' \n";

            for (int i = 0; i < sqlList.Count; i++)
            {
                sql += sqlList[i].ToString() + " \n";

                // Each check follows its own command, so the batch jumps to ERR right after the
                // first command that sets @@ERROR.
                sql += "IF @@ERROR <> 0 GOTO ERR \n";
            }

            sql += "GOTO QUIT\n";
            sql += "ERR:\n";
            // At ERR, SqlClient and SqlOleDB raise with severity 16 and Sybase uses its numbered
            // RAISERROR form. Oracle and MySQL get no statement after ERR, so the label falls
            // through to QUIT.
            if (_conntype == ConnectionTypeEnum.Sql || _conntype == ConnectionTypeEnum.SqlOleDB)
            {
                sql += "RAISERROR(@_ErrMsg, 16, 1) \n";
            }
            else if (_conntype == ConnectionTypeEnum.SybaseOleDB)
            {
                sql += "RAISERROR 13000, @_ErrMsg \n";
            }
            sql += "QUIT:\n";
            return sql;
        }

        /// <summary>
        /// 根据DataTable中的修改内容生成Sql
        /// <para>增加、删除、修改的内容为sTableName的</para>
        /// </summary>
        /// <param name="sTableName">要操作的数据库表对应的TableName</param>
        /// <param name="oDT">要操作的DataTable</param>
        /// <param name="oUpdateColList">要处理的列名列表，null表示所有列</param>
        public string GenDataTableProcessSql(string sTableName, DataTable oDT, ArrayList oUpdateColList)
        {
            // Turns the pending changes of oDT into SQL for table sTableName: one DELETE per
            // deleted row, one UPDATE per modified row with a changed column and one INSERT per
            // added row, in that order, combined by ViewSQLCmd. Values are rendered by
            // HTBaseFunc.GetSqledValue from each column's DataType, and AutoIncrement columns
            // never contribute a value. AcceptChanges is not called, so the caller decides when
            // the changes count as saved.
            ArrayList alSql = new ArrayList();
            string sql, sFieldName;
            Object oFieldValue;
            DataTable oAct;
            DataView oViewAct;
            int i;

            //将所有用户指定模型的列名转换为小写，以便下面的比较
            if (oUpdateColList != null)
            {
                // The caller's list is changed in place: entries are replaced by their lower-case
                // form so that the IndexOf checks below, which lower-case column names, can match.
                // Entries must be strings.
                for (i = 0; i < oUpdateColList.Count; i++)
                {
                    oUpdateColList[i] = ((string)oUpdateColList[i]).ToLower();
                }
            }

            //主键查询条件
            string sKeyWhere = "";
            // The WHERE template uses the primary key columns when a key is defined and every
            // column otherwise. Each condition is " and Table.Column{#Column#}", with the
            // placeholder filled in per row. For table T with key Id the template is " and
            // T.Id{#Id#}", which becomes " and T.Id=" plus the rendered old value, or " and T.Id
            // is null".
            if (oDT.PrimaryKey.Length > 0)
            {
                //如果定义主键，就不遍历检索所有列作为查询条件
                for (int iK = 0; iK < oDT.PrimaryKey.Length; iK++)
                {
                    sFieldName = oDT.PrimaryKey[iK].ColumnName;
                    if (oUpdateColList == null || oUpdateColList.IndexOf(sFieldName.ToLower()) >= 0)
                    {
                        sKeyWhere = sKeyWhere + " and " + sTableName + "." + sFieldName + "{#" + sFieldName + "#}";
                    }
                }
            }
            else
            {
                //以所有列作为查询条件
                for (int iC = 0; iC < oDT.Columns.Count; iC++)
                {
                    sFieldName = oDT.Columns[iC].ColumnName;
                    if (oUpdateColList == null || oUpdateColList.IndexOf(sFieldName.ToLower()) >= 0)
                    {
                        sKeyWhere = sKeyWhere + " and " + sTableName + "." + sFieldName + "{#" + sFieldName + "#}";
                    }
                }
            }

            //删除处理
            oAct = oDT.GetChanges(DataRowState.Deleted);
            // GetChanges returns null when no row is in that state, and then the block is skipped.
            if (oAct != null)
            {
                // Deleted rows have no current version, so their values are read through a view of
                // original rows; the rows of oAct and of the view are paired by position iNr.
                oViewAct = new DataView(oAct, "", oAct.DefaultView.Sort, DataViewRowState.OriginalRows);
                int iNr;
                string sWhere;
                for (iNr = 0; iNr < oAct.Rows.Count; iNr++)
                {
                    sWhere = sKeyWhere;
                    for (i = 0; i < oAct.Columns.Count; i++)
                    {
                        if (!oAct.Columns[i].AutoIncrement)
                        {
                            sFieldName = oAct.Columns[i].ColumnName;
                            if (oUpdateColList == null || oUpdateColList.IndexOf(sFieldName.ToLower()) >= 0)
                            {
                                oFieldValue = oViewAct[iNr][i];
                                // Every occurrence of the placeholder is replaced: DBNull or null
                                // becomes " is null", any other value becomes "=" plus
                                // GetSqledValue's text.
                                sWhere = HTBaseFunc.ReplaceStrAll(sWhere, "{#" + sFieldName + "#}",
                                    (oFieldValue == System.DBNull.Value || oFieldValue == null) ?
                                    " is null" : "=" + HTBaseFunc.GetSqledValue(oAct.Columns[i].DataType, oFieldValue));
                            }
                        }
                    }
                    if (sWhere != "")
                    {
                        // The constant 1=1 lets every template condition begin with " and". A
                        // deleted row with Id 5 in table T yields "delete from [T] where 1=1 and
                        // T.Id=" followed by GetSqledValue's text for 5.
                        sql = "delete from [" + sTableName + "] where 1=1" + sWhere;
                        alSql.Add(sql);
                    }
                }
            }

            //修改处理
            oAct = oDT.GetChanges(DataRowState.Modified);
            if (oAct != null)
            {
                // For modified rows the view supplies original values for the WHERE clause, while
                // oAct.Rows supplies the current values for SET.
                oViewAct = new DataView(oAct, "", oAct.DefaultView.Sort, DataViewRowState.OriginalRows);
                int iNr;
                string sWhere, sUpdValueExp;
                for (iNr = 0; iNr < oAct.Rows.Count; iNr++)
                {
                    sWhere = sKeyWhere;
                    sUpdValueExp = "";

                    for (i = 0; i < oAct.Columns.Count; i++)
                    {
                        if (!oAct.Columns[i].AutoIncrement)
                        {
                            sFieldName = oAct.Columns[i].ColumnName;
                            if (oUpdateColList == null || oUpdateColList.IndexOf(sFieldName.ToLower()) >= 0)
                            {
                                // A column enters SET only if its current and original values
                                // differ after HTBaseFunc.NullToStr, so a value rewritten with the
                                // same text is left out.
                                if (HTBaseFunc.NullToStr(oAct.Rows[iNr][i]) != HTBaseFunc.NullToStr(oViewAct[iNr][i]))
                                {
                                    oFieldValue = oAct.Rows[iNr][i];
                                    sUpdValueExp = sUpdValueExp + ", " + sFieldName;
                                    if (oFieldValue == System.DBNull.Value || oFieldValue == null)
                                    {
                                        sUpdValueExp += "=null";
                                    }
                                    else
                                    {
                                        sUpdValueExp = sUpdValueExp + "=" + HTBaseFunc.GetSqledValue(oAct.Columns[i].DataType, oFieldValue);
                                    }
                                }

                                // The WHERE condition uses the original value even for a changed
                                // key column, so the statement targets the row as it was read.
                                oFieldValue = oViewAct[iNr][i];
                                sWhere = HTBaseFunc.ReplaceStrAll(sWhere, "{#" + sFieldName + "#}",
                                    (oFieldValue == System.DBNull.Value || oFieldValue == null) ?
                                    " is null" : "=" + HTBaseFunc.GetSqledValue(oAct.Columns[i].DataType, oFieldValue));
                            }
                        }
                    }
                    // A modified row whose compared values are all unchanged produces no UPDATE.
                    if (sUpdValueExp != "" && sWhere != "")
                    {
                        // Before this step, two changed columns Name and Qty give ", Name=…,
                        // Qty=…", with a separator before each item.
                        sUpdValueExp = HTBaseFunc.MidStr(sUpdValueExp, 1);
                        sql = "update [" + sTableName + "] set " + sUpdValueExp + " where 1=1" + sWhere;
                        alSql.Add(sql);
                    }
                }
            }

            //插入处理
            oAct = oDT.GetChanges(DataRowState.Added);
            if (oAct != null)
            {
                int iNr;
                string sFields, sValues;
                for (iNr = 0; iNr < oAct.Rows.Count; iNr++)
                {
                    sFields = "";
                    sValues = "";
                    for (i = 0; i < oAct.Columns.Count; i++)
                    {
                        if (!oAct.Columns[i].AutoIncrement)
                        {
                            sFieldName = oAct.Columns[i].ColumnName;
                            if (oUpdateColList == null || oUpdateColList.IndexOf(sFieldName.ToLower()) >= 0)
                            {
                                // Added rows are read from their current version; DBNull and null
                                // become the literal null.
                                oFieldValue = oAct.Rows[iNr][i];

                                // Every included column is listed, including those left null, so
                                // an explicit null is sent for unset values.
                                sFields = sFields + ", " + sFieldName;

                                if (oFieldValue == System.DBNull.Value || oFieldValue == null)
                                {
                                    sValues = sValues + ", null";
                                }
                                else
                                {
                                    sValues = sValues + ", " + HTBaseFunc.GetSqledValue(oAct.Columns[i].DataType, oFieldValue);
                                }
                            }
                        }
                    }
                    if (sFields != "" && sValues != "")
                    {
                        sFields = HTBaseFunc.MidStr(sFields, 1);
                        sValues = HTBaseFunc.MidStr(sValues, 1);
                        // Example: an added row with Id 7 and Name set in table T gives "insert
                        // into [T](Id, Name) values(…)", with the values rendered by
                        // GetSqledValue.
                        sql = "insert into [" + sTableName + "](" + sFields + ") values(" + sValues + ")";
                        alSql.Add(sql);
                    }
                }
            }

            // Two or more statements are wrapped with @@ERROR checks, one change gives a single
            // plain statement, and no changes give "".
            return ViewSQLCmd(alSql);
        }
        public string GenDataTableProcessSql(string sTableName, DataTable oDT)
        {
            // A null column list means all columns are used.
            return GenDataTableProcessSql(sTableName, oDT, null);
        }
        public string GenDataTableProcessSqlByColumnPrefix(string sTableName, DataTable oDT)
        {
            // The table name is lower-cased and trimmed, both for matching against column Prefix
            // values and as the name written into the generated SQL.
            sTableName = sTableName.ToLower().Trim();

            Boolean bAllColSearch = true;

            //检索是否有用户注释信息指定了Prefix，缺省只生成相同TableName的Sql
            string sPrefix;
            ArrayList alUpdCols = new ArrayList();
            for (int i = 0; i < oDT.Columns.Count; i++)
            {
                // Each column's DataColumn.Prefix is read as the name of the table it belongs to.
                // Once any column has a Prefix, columns with an empty Prefix are left out.
                sPrefix = oDT.Columns[i].Prefix.ToLower().Trim();
                if (sPrefix != "")
                {
                    bAllColSearch = false;
                    // Only columns whose Prefix equals the table name are processed. With Prefix
                    // "orders" on two columns and "items" on a third, a call with "Orders "
                    // processes the two.
                    if (sPrefix == sTableName)
                    {
                        alUpdCols.Add(oDT.Columns[i].ColumnName);
                    }
                }
            }

            //用户注释没有指定Prefix，生成所有Sql
            if (bAllColSearch)
            {
                // No column has a Prefix, so all columns are processed.
                return GenDataTableProcessSql(sTableName, oDT, null);
            }

            //生成用户指定Prefix的对应语句
            if (alUpdCols.Count > 0)
            {
                // The matching column names go to GenDataTableProcessSql, which lower-cases them
                // in this local list.
                return GenDataTableProcessSql(sTableName, oDT, alUpdCols);
            }

            //报错
            _lastError = "DataTable上没有通过Prefix指定可更新的列！";
            // Prefixes exist but none matches. The error is stored directly without ProcessError,
            // so nothing is shown or logged, and "" is returned, which ExecuteNoQuery treats as
            // nothing to run.
            return "";
        }
        #endregion
    }
}
