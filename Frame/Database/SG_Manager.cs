/*
 * A modal form for editing the connection settings held in global_Set. Load copies the current
 * values into the four boxes. OK writes them back and saves them with SaveAll_LocalSetting, and
 * the form closes only when that save succeeds.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Frame.Database
{
    /// <summary>
    /// The connection-settings manager: edits the server, login, password and account-set database of
    /// global_Set and saves them to the local settings on OK.
    /// </summary>
    public class SG_Manager : Form
    {
        private readonly TextBox txt_服务器 = new TextBox(), txt_用户 = new TextBox(), txt_密码 = new TextBox(), txt_帐套 = new TextBox();
        private readonly Button btn_Ok = new Button(), btn_Cancel = new Button();

        public SG_Manager()
        {
            Text = "数据库连接设置";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(300, 160);
            string[] names = { "服务器：", "用户名：", "密码：", "帐套：" };
            TextBox[] boxes = { txt_服务器, txt_用户, txt_密码, txt_帐套 };
            // Each label and its box share a row, and rows are 28 pixels apart. Labels sit 3
            // pixels lower to line up with the text.
            for (int i = 0; i < boxes.Length; i++)
            {
                Label lb = new Label { Text = names[i] };
                lb.SetBounds(12, 15 + i * 28, 70, 20);
                boxes[i].SetBounds(88, 12 + i * 28, 200, 21);
                Controls.Add(lb);
                Controls.Add(boxes[i]);
            }
            txt_密码.UseSystemPasswordChar = true;
            btn_Ok.SetBounds(132, 126, 75, 24);
            btn_Cancel.SetBounds(213, 126, 75, 24);
            btn_Ok.Text = "确定";
            btn_Cancel.Text = "取消";
            // OK has no DialogResult, so Enter or a click runs the handler instead of closing the
            // form directly.
            btn_Cancel.DialogResult = DialogResult.Cancel;
            AcceptButton = btn_Ok;
            CancelButton = btn_Cancel;
            Controls.AddRange(new Control[] { btn_Ok, btn_Cancel });
            Load += (s, e) =>
            {
                txt_服务器.Text = global_Set.sServer;
                txt_用户.Text = global_Set.sUser;
                txt_密码.Text = global_Set.sPassword;
                txt_帐套.Text = global_Set.sIniDataBase;
            };
            btn_Ok.Click += (s, e) =>
            {
                global_Set.sServer = txt_服务器.Text.Trim();
                global_Set.sUser = txt_用户.Text.Trim();
                // The password is not trimmed, so leading or trailing spaces are kept as typed.
                global_Set.sPassword = txt_密码.Text;
                global_Set.sIniDataBase = txt_帐套.Text.Trim();
                // When the save fails, the form stays open so the user can retry or cancel.
                if (global_Set.SaveAll_LocalSetting() == false)
                {
                    MessageBox.Show("设置保存失败！");
                    return;
                }
                // Setting DialogResult closes the modal form with OK.
                DialogResult = DialogResult.OK;
            };
        }
    }
}
