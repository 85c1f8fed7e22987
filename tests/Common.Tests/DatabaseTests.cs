/*
 * Exercises the shared connection in base_db.dbFunction and the account-set form Frm_帐套 against a
 * live server. The transaction test seeds a SysSetting row, then checks that RollBack discards an
 * update and Commit keeps it. The two form tests read connection details from global_Set and drive
 * the dialog through Ui.Run. Their finally blocks restore the settings and reconnect, because the
 * shared connection and the settings file outlive each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Xunit;

namespace Common.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void Update_in_transaction_is_undone_by_RollBack_and_kept_by_Commit()
        {
            // replace into makes the seed repeatable: a row left by an earlier run is set back to
            // "旧", so the assertions always start from a known value.
            base_db.dbFunction.ExecuteSQL("replace into SysSetting (设置名, 设置值) values (@p0, @p1)", "测试", "旧");
            const string read = "select 设置值 from SysSetting where 设置名 = @p0";

            base_db.dbFunction.BeginTransaction();
            // The returned count of 1 shows the seeded row was matched inside the transaction
            // before it is undone.
            Assert.Equal(1, base_db.dbFunction.ExecuteSQL("update SysSetting set 设置值 = @p0 where 设置名 = @p1", "新", "测试"));
            // RollBack takes an exception, here one carrying a connection-failure message; the
            // test relies only on the pending update being discarded.
            base_db.dbFunction.RollBack(new Exception("数据库连接失败！"));
            Assert.Equal("旧", base_db.dbFunction.GetStringValue(read, "测试"));

            base_db.dbFunction.BeginTransaction();
            base_db.dbFunction.ExecuteSQL("update SysSetting set 设置值 = @p0 where 设置名 = @p1", "新", "测试");
            base_db.dbFunction.Commit();
            Assert.Equal("新", base_db.dbFunction.GetStringValue(read, "测试"));
        }

        [Fact]
        public void 帐套_lists_the_account_sets_and_switches_to_the_chosen_one()
        {
            global_Set.LoadAll_LocalSetting();
            // The second account set is the configured database name with "2" appended, e.g.
            // "shop" gives "shop2"; that database must already exist for the insert below to
            // succeed.
            string first = global_Set.sIniDataBase, second = first + "2";
            // Storing sDBToolPwd in the second set lets the test check that switching sets reloads
            // this setting into global_Set.
            base_db.dbFunction.ExecuteSQL("replace into `" + second + "`.SysSetting values ('sDBToolPwd', @p0)", "口令");
            var form = new Frm_帐套 { _conMsg = new ConnectMsg { server = global_Set.sServer, user = global_Set.sUser,
                password = global_Set.sPassword, sIniDataBase = first } };
            try
            {
                string[] listed = null;
                DialogResult result = DialogResult.None;
                Ui.Run(() => result = form.ShowDialog(), f =>
                {
                    var grid = Ui.Get<DataGridView>(form, "dgv_账套");
                    listed = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["帐套名称"].Value.ToString()).ToArray();
                    // The second set's row is found by its position among the listed names, and
                    // its first cell is made current before OK is pressed.
                    grid.CurrentCell = grid.Rows[Array.IndexOf(listed, second)].Cells[0];
                    form.btn_Ok.PerformClick();
                });

                Assert.Equal(DialogResult.OK, result);
                Assert.Contains(first, listed);
                // The system database "master" must not appear among the account sets.
                Assert.DoesNotContain("master", listed);
                Assert.Equal(second, global_Set.sIniDataBase);
                // The choice must also be written to Common.settings beside the test binaries.
                Assert.Contains("sIniDataBase=" + second, File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Common.settings")));
                Assert.Equal(second, base_db.dbFunction.GetStringValue("select database()"));
                Assert.Equal("口令", global_Set.sDBToolPwd);
            }
            finally
            {
                // Puts the first set back in memory, in the settings file and on the shared
                // connection, so later tests see the original database.
                global_Set.sIniDataBase = first;
                global_Set.sDBToolPwd = "";
                global_Set.SaveAll_LocalSetting();
                base_db.dbFunction.IniConnect(new ConnectMsg { server = global_Set.sServer, user = global_Set.sUser,
                    password = global_Set.sPassword, sIniDataBase = first });
            }
        }

        [Fact]
        public void 帐套_that_cannot_connect_asks_for_the_password_and_refuses_a_wrong_one()
        {
            global_Set.LoadAll_LocalSetting();
            // A known tool password gives the prompt something to compare the typed text against.
            global_Set.sDBToolPwd = "口令";
            var form = new Frm_帐套 { _conMsg = new ConnectMsg { server = global_Set.sServer, user = global_Set.sUser,
                password = "错", sIniDataBase = global_Set.sIniDataBase } };
            try
            {
                // the load's failed connection opens message boxes and the password prompt before the form shows
                form.Shown += delegate { form.Close(); };
                var messages = Ui.Run(() => form.ShowDialog(), f =>
                {
                    if (f is FrmD_InputPath)
                    {
                        // The padded wrong password shows that surrounding spaces do not let it
                        // through.
                        f.Controls.OfType<TextBox>().Single().Text = " 错 ";
                        f.AcceptButton.PerformClick();
                    }
                });
                // The connection error comes first and the password refusal second.
                Assert.StartsWith("数据库连接错误：", messages[0]);
                Assert.Equal("密码错误！", messages[1]);
            }
            finally
            {
                // Clears the tool password and reconnects the shared connection with the
                // configured password.
                global_Set.sDBToolPwd = "";
                base_db.dbFunction.IniConnect(new ConnectMsg { server = global_Set.sServer, user = global_Set.sUser,
                    password = global_Set.sPassword, sIniDataBase = global_Set.sIniDataBase });
            }
        }
    }
}
