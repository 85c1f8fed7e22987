using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    /// <summary>
    /// Lists the goods of a whole bill that lack stock (_dt) under a notice (_str_提示). With _is_询问 the user
    /// may go on (OK, "继续") or stop (Cancel); without it the dialog is a notice and only closes (Cancel).
    /// </summary>
    public class FrmD_整单提示 : Frame.FrmBaseDialog
    {
        public DataTable _dt;
        public string _str_提示 = "";
        public bool _is_询问;

        private readonly Label lb_提示 = new Label();
        private readonly DataGridViewX dgv_商品 = new DataGridViewX();

        public FrmD_整单提示()
        {
            panel_Main.SuspendLayout();
            SuspendLayout();
            lb_提示.Dock = DockStyle.Top;
            lb_提示.Height = 48;
            lb_提示.ForeColor = Color.Red;
            lb_提示.BackColor = Color.Transparent;
            lb_提示.TextAlign = ContentAlignment.MiddleLeft;
            lb_提示.Name = "lb_提示";
            dgv_商品.Dock = DockStyle.Fill;
            dgv_商品.ReadOnly = true;
            dgv_商品.AllowUserToAddRows = false;
            dgv_商品.AllowUserToDeleteRows = false;
            dgv_商品.RowHeadersVisible = false;
            dgv_商品.Name = "dgv_商品";
            panel_Main.Controls.Add(dgv_商品);
            panel_Main.Controls.Add(lb_提示);
            panel_Main.Controls.SetChildIndex(dgv_商品, 0);
            ClientSize = new Size(560, 360);
            Name = "FrmD_整单提示";
            Text = "库存不足";
            panel_Main.ResumeLayout(false);
            ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            lb_提示.Text = _str_提示;
            dgv_商品.DataSource = _dt;
            btn_Ok.Visible = _is_询问;
            btn_Ok.Text = "继续";
            btn_Cancel.Text = _is_询问 ? "取消" : "关闭";
            base.OnLoad(e);
        }
    }
}
