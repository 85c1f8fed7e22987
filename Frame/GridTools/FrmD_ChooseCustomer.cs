/*
 * A modal customer picker. Every change in the search box re-queries t_Customer and rebinds the
 * grid. On OK, the handler either loads the selected customer by id or, when the grid has no
 * current row, may add a new customer named by the search text. The result is left in oCustomer,
 * with DialogResult OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Parameters;

namespace Frame.GridTools
{
    /// <summary>
    /// Picks a customer: the customers not stopped whose name, pinyin code, phone or barcode contain the text
    /// typed; OK (or a double click) gives oCustomer. With _Allow_添加顾客 a customer of the name typed may be
    /// added when none is found.
    /// </summary>
    public class FrmD_ChooseCustomer : Frame.FrmBaseDialog
    {
        /// <summary>
        /// This is set only on a successful OK. Read it only when the dialog returns OK.
        /// </summary>
        public o_Customer oCustomer;
        /// <summary>
        /// When false, an empty result simply leaves the dialog open.
        /// </summary>
        public bool _Allow_添加顾客 = true;

        private readonly TextBoxX txt_查找 = new TextBoxX();
        private readonly DataGridViewX dgv_顾客 = new DataGridViewX();

        public FrmD_ChooseCustomer()
        {
            panel_Main.SuspendLayout();
            SuspendLayout();
            txt_查找.Dock = DockStyle.Top;
            txt_查找.Name = "txt_查找";
            // Each keystroke runs a new query.
            txt_查找.TextChanged += (s, e) => Refresh_顾客();
            // Down arrow moves focus from the search box to the grid, so a customer can be picked
            // from the keyboard.
            txt_查找.KeyDown += (s, e) => { if (e.KeyCode == Keys.Down) dgv_顾客.Focus(); };
            dgv_顾客.Dock = DockStyle.Fill;
            dgv_顾客.ReadOnly = true;
            dgv_顾客.AllowUserToAddRows = false;
            dgv_顾客.MultiSelect = false;
            dgv_顾客.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_顾客.RowHeadersVisible = false;
            dgv_顾客.Name = "dgv_顾客";
            dgv_顾客.CellDoubleClick += (s, e) => btn_Ok.PerformClick();
            panel_Main.Controls.Add(dgv_顾客);
            panel_Main.Controls.Add(txt_查找);
            // Index 0 is the front of the z-order, which is docked last. This lets the Top search
            // box take its strip before the grid fills the rest.
            panel_Main.Controls.SetChildIndex(dgv_顾客, 0);
            // None lets btn_Ok_Click decide when to close.
            btn_Ok.DialogResult = DialogResult.None;
            btn_Ok.Click += btn_Ok_Click;
            ClientSize = new Size(520, 400);
            Name = "FrmD_ChooseCustomer";
            Text = "选择顾客";
            panel_Main.ResumeLayout(false);
            ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The grid is filled before the Load event is raised.
            Refresh_顾客();
            base.OnLoad(e);
        }

        private void Refresh_顾客()
        {
            // Typing "13" gives "%13%", which matches any name, pinyin code, phone or barcode
            // containing 13. An empty box gives "%%".
            string key = "%" + txt_查找.Text.Trim() + "%";
            dgv_顾客.DataSource = Frame.Database.base_db.dbFunction.GetDataSet("select 顾客ID, 顾客名称, 联系电话, 顾客地址 from t_Customer"
                + " where 已停用=0 and (顾客名称 like @p0 or 拼音码 like @p0 or 联系电话 like @p0 or 条码 like @p0) order by 顾客名称", key).Tables[0];
            if (dgv_顾客.Columns.Contains("顾客ID"))
            {
                // The id column is hidden but kept, because OK reads the id from it.
                dgv_顾客.Columns["顾客ID"].Visible = false;
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // With no current row, as when the search finds nothing, OK becomes an offer to add a
            // customer.
            if (dgv_顾客.CurrentRow == null)
            {
                string name = txt_查找.Text.Trim();
                // A customer is added only if adding is allowed, the search text is not empty, and
                // the user confirms.
                if (!_Allow_添加顾客 || name == ""
                    || MessageBox.Show("没有顾客【" + name + "】，是否添加？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
                // The pinyin code is derived from the name. The opening date is now, and the maker
                // is the current operator.
                o_Customer o = new o_Customer { 顾客名称 = name, 拼音码 = Common.CPublic.Var.get_拼音码(name), 开户日期 = DateTime.Now, 制单人 = Frame.global_Set.sNowOperatorName };
                if (!biz_Customer.Add(o))
                {
                    MessageBox.Show("添加顾客失败！" + Frame.Database.base_db.dbFunction.sErrMsg);
                    return;
                }
                oCustomer = o;
            }
            else
            {
                // The full record is read again by id, because the grid holds only four columns.
                oCustomer = biz_Customer.Query_oByID(dgv_顾客.CurrentRow.Cells["顾客ID"].Value.ToString());
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
