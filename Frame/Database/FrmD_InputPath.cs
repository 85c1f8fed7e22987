/*
 * A small modal prompt for one line of text. On Load, _InputType picks between a masked password
 * prompt and a database-location prompt. When the form closes with OK, the typed text is written
 * to _strName.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Frame.Database
{
    /// <summary>
    /// Asks for one line of text: with _InputType "have" the database tool's password (masked), otherwise a
    /// database location. The text entered is in _strName after OK.
    /// </summary>
    public class FrmD_InputPath : Form
    {
        /// <summary>
        /// Set both fields before showing the form. _strName is both the starting text and the
        /// result.
        /// </summary>
        public string _InputType, _strName;
        private readonly Label lb_提示 = new Label();
        private readonly TextBox txt_输入 = new TextBox();
        private readonly Button btn_Ok = new Button(), btn_Cancel = new Button();

        public FrmD_InputPath()
        {
            Text = "输入";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(300, 100);
            lb_提示.SetBounds(12, 12, 276, 20);
            txt_输入.SetBounds(12, 36, 276, 21);
            btn_Ok.SetBounds(132, 66, 75, 24);
            btn_Cancel.SetBounds(213, 66, 75, 24);
            btn_Ok.Text = "确定";
            btn_Cancel.Text = "取消";
            btn_Ok.DialogResult = DialogResult.OK;
            btn_Cancel.DialogResult = DialogResult.Cancel;
            AcceptButton = btn_Ok;
            CancelButton = btn_Cancel;
            Controls.AddRange(new Control[] { lb_提示, txt_输入, btn_Ok, btn_Cancel });
            Load += (s, e) =>
            {
                bool isPassword = _InputType == "have";
                lb_提示.Text = isPassword ? "请输入数据库管理密码：" : "请输入数据库位置：";
                txt_输入.UseSystemPasswordChar = isPassword;
                // The password box always starts empty. The location box starts with the caller's
                // _strName.
                txt_输入.Text = isPassword ? "" : _strName;
            };
            // On Cancel or the window's close box, _strName keeps its original value.
            FormClosing += (s, e) => { if (DialogResult == DialogResult.OK) _strName = txt_输入.Text; };
        }
    }
}
