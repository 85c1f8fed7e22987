using System;
using System.Data;
using MySqlConnector;

namespace Frame.Database
{
    /// <summary>
    /// The program's database access: one shared connection to the current account set (MariaDB standing in
    /// for SQL Server). Values are bound as parameters @p0, @p1, ... in the order given.
    /// </summary>
    public class base_db
    {
        public static class dbFunction
        {
            /// <summary>The shared connection (open after IniConnect).</summary>
            public static IDbConnection DbConnect1 = new MySqlConnection();
            /// <summary>The last error's message.</summary>
            public static string sErrMsg = "";

            private static ConnectMsg _conMsg;
            private static MySqlTransaction _tran;

            internal static string ConnectionString(ConnectMsg msg)
            {
                return new MySqlConnectionStringBuilder
                {
                    Server = msg.server,
                    Port = (uint)msg.port,
                    UserID = msg.user,
                    Password = msg.password,
                    Database = msg.sIniDataBase,
                    CharacterSet = "utf8mb4",
                    IgnoreCommandTransaction = true
                }.ConnectionString;
            }

            /// <summary>Opens the shared connection to msg's database; false with sErrMsg when it fails.</summary>
            public static bool IniConnect(ConnectMsg msg)
            {
                _conMsg = msg;
                _tran = null;
                DbConnect1.Close();
                try
                {
                    MySqlConnection con = new MySqlConnection(ConnectionString(msg));
                    con.Open();
                    DbConnect1 = con;
                    sErrMsg = "";
                    return true;
                }
                catch (Exception ex)
                {
                    sErrMsg = ex.Message;
                    return false;
                }
            }

            /// <summary>The open connection: reopened with the last ConnectMsg, or at first from the local settings.</summary>
            private static MySqlConnection Connection()
            {
                if (DbConnect1.State != ConnectionState.Open)
                {
                    if (_conMsg == null)
                    {
                        if (string.IsNullOrEmpty(global_Set.sServer)) global_Set.LoadAll_LocalSetting();
                        _conMsg = new ConnectMsg { server = global_Set.sServer, user = global_Set.sUser, password = global_Set.sPassword, sIniDataBase = global_Set.sIniDataBase };
                    }
                    if (!IniConnect(_conMsg)) throw new Exception(sErrMsg);
                }
                return (MySqlConnection)DbConnect1;
            }

            private static MySqlCommand Command(string sql, object[] values)
            {
                MySqlCommand cmd = new MySqlCommand(sql, Connection(), _tran);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                return cmd;
            }

            private static T Run<T>(Func<T> work)
            {
                try
                {
                    return work();
                }
                catch (Exception ex)
                {
                    sErrMsg = ex.Message;
                    throw;
                }
            }

            /// <summary>The rows the query returns, in Tables[0].</summary>
            public static DataSet GetDataSet(string sql, params object[] values)
            {
                return Run(() =>
                {
                    DataSet ds = new DataSet();
                    using (MySqlCommand cmd = Command(sql, values))
                        new MySqlDataAdapter(cmd).Fill(ds);
                    return ds;
                });
            }

            /// <summary>Runs a statement; the number of rows affected.</summary>
            public static int ExecuteSQL(string sql, params object[] values)
            {
                return Run(() => { using (MySqlCommand cmd = Command(sql, values)) return cmd.ExecuteNonQuery(); });
            }

            /// <summary>The first cell of the result (null when there is no row).</summary>
            public static object ExecuteScalar(string sql, params object[] values)
            {
                return Run(() => { using (MySqlCommand cmd = Command(sql, values)) return cmd.ExecuteScalar(); });
            }

            /// <summary>The first cell as text; "" when there is no row or it is NULL.</summary>
            public static string GetStringValue(string sql, params object[] values)
            {
                object value = ExecuteScalar(sql, values);
                return value == null || value == DBNull.Value ? "" : value.ToString();
            }

            /// <summary>Starts a transaction on the shared connection; the commands until Commit or RollBack run in it.</summary>
            public static void BeginTransaction()
            {
                _tran = Run(() => Connection().BeginTransaction());
            }

            public static void Commit()
            {
                MySqlTransaction tran = _tran;
                _tran = null;
                Run(() => { tran.Commit(); return 0; });
            }

            /// <summary>Undoes the transaction after ex; ex's message is kept in sErrMsg.</summary>
            public static void RollBack(Exception ex)
            {
                MySqlTransaction tran = _tran;
                _tran = null;
                sErrMsg = ex == null ? "" : ex.Message;
                if (tran != null && tran.Connection != null) tran.Rollback();
            }
        }
    }
}
