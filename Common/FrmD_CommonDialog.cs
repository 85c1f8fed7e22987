using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Common
{
    /// <summary>
    /// The program's message dialog (CommonFunction.MessageBox keeps one and shows each message in it):
    /// the message and an OK button.
    /// </summary>
    public class FrmD_CommonDialog : Frame.FrmBaseDialog
    {
        private LabelX lb_Msg;

        public FrmD_CommonDialog()
        {
            lb_Msg = new LabelX();
            panel_Main.SuspendLayout();
            SuspendLayout();
            lb_Msg.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lb_Msg.Location = new Point(20, 12);
            lb_Msg.Name = "lb_Msg";
            lb_Msg.Size = new Size(320, 66);
            lb_Msg.WordWrap = true;
            lb_Msg.TextAlignment = StringAlignment.Center;
            panel_Main.Controls.Add(lb_Msg);
            btn_Cancel.Visible = false;
            panel_Top.Height = 30;
            lb_Caption.Text = "提示";
            ClientSize = new Size(360, 164);
            Name = "FrmD_CommonDialog";
            Text = "提示";
            panel_Main.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>Shows the message and waits until the user closes the dialog.</summary>
        public void ShowMsg(string sMsg)
        {
            lb_Msg.Text = sMsg;
            ShowDialog();
        }
    }
}
