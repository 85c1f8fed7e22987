using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;

namespace Frame
{
    /// <summary>
    /// The frame of the program's dialogs: FrmBaseFrame with a bottom strip (panel_Bottom, docked at the
    /// bottom of panel_Main) whose right part (panel_BottomBtn) holds OK and Cancel. btn_Ok closes the dialog
    /// with DialogResult.OK and btn_Cancel with Cancel, unless a derived form sets their DialogResult otherwise
    /// and closes it itself. The close box is hidden: a dialog shows it only where it has no bottom strip.
    /// </summary>
    public class FrmBaseDialog : FrmBaseFrame
    {
        public PanelEx panel_Bottom;
        public Panel panel_BottomBtn;
        public ButtonX btn_Ok;
        public ButtonX btn_Cancel;

        public FrmBaseDialog()
        {
            panel_Bottom = new PanelEx();
            panel_BottomBtn = new Panel();
            btn_Ok = new ButtonX();
            btn_Cancel = new ButtonX();
            panel_Main.SuspendLayout();
            panel_Bottom.SuspendLayout();
            panel_BottomBtn.SuspendLayout();
            SuspendLayout();

            btn_Ok.DialogResult = DialogResult.OK;
            btn_Ok.Location = new Point(52, 9);
            btn_Ok.Size = new Size(83, 26);
            btn_Ok.Name = "btn_Ok";
            btn_Ok.Text = "确定";
            btn_Ok.TabIndex = 0;

            btn_Cancel.DialogResult = DialogResult.Cancel;
            btn_Cancel.Location = new Point(140, 9);
            btn_Cancel.Size = new Size(83, 26);
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Text = "取消";
            btn_Cancel.TabIndex = 1;

            panel_BottomBtn.Controls.Add(btn_Ok);
            panel_BottomBtn.Controls.Add(btn_Cancel);
            panel_BottomBtn.Dock = DockStyle.Right;
            panel_BottomBtn.BackColor = Color.Transparent;
            panel_BottomBtn.Location = new Point(159, 0);
            panel_BottomBtn.Size = new Size(241, 44);
            panel_BottomBtn.Name = "panel_BottomBtn";

            panel_Bottom.Controls.Add(panel_BottomBtn);
            panel_Bottom.Dock = DockStyle.Bottom;
            panel_Bottom.Location = new Point(0, 216);
            panel_Bottom.Size = new Size(400, 44);
            panel_Bottom.Name = "panel_Bottom";
            panel_Bottom.TabIndex = 100;

            panel_Main.Controls.Add(panel_Bottom);
            btn_Close.Visible = false;
            AcceptButton = btn_Ok;
            CancelButton = btn_Cancel;
            panel_BottomBtn.ResumeLayout(false);
            panel_Bottom.ResumeLayout(false);
            panel_Main.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// The condition (without "where") on one table's 分类编号 that keeps the goods of the node's category
        /// and of its subcategories, whose numbers begin with the category's; null for no node or the tree's
        /// root (all categories).
        /// </summary>
        protected string db_where_str_单表_公用(TreeNode node)
        {
            o_GoodsType type = node == null ? null : node.Tag as o_GoodsType;
            if (type == null)
            {
                return null;
            }
            return "分类编号 like '" + type.分类编号.Replace("'", "''") + "%'";
        }
    }
}
