using System.Data;
using System.Windows.Forms;
using Frame.Database;
using MySqlConnector;

namespace Frame
{
    /// <summary>The account-set manager: an account set (帐套) is one database on the server.</summary>
    public class FrmD_帐套管理 : Form
    {
        /// <summary>
        /// The account-set databases on the server, in column DatabaseName, read through the connection that
        /// msg describes (the server's master database); system databases and master are left out. Null when
        /// the server cannot be read (base_db.dbFunction.sErrMsg tells why).
        /// </summary>
        public DataSet SQLDatabaseList(ConnectMsg msg)
        {
            try
            {
                using (MySqlConnection con = new MySqlConnection(base_db.dbFunction.ConnectionString(msg)))
                {
                    DataSet ds = new DataSet();
                    new MySqlDataAdapter("select schema_name as DatabaseName from information_schema.schemata" +
                        " where schema_name not in ('information_schema', 'mysql', 'performance_schema', 'sys', 'master')" +
                        " order by schema_name", con).Fill(ds);
                    return ds;
                }
            }
            catch (MySqlException ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return null;
            }
        }
    }
}
