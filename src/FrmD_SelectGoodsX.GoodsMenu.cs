/*
 * Manages one goods-selection dialog, covering which of its three panels (category tree, goods
 * grid, current-library grid) holds focus, how the goods list is queried, and the goods pop-up
 * menu. Focus state lives in _sNowControl, set through set_窗体焦点控件, and decides whether the code
 * box is enabled. Typing in txt_编码 or switching between the two radio buttons drives
 * Refresh_商品资料列表 and set_分类树或编码查询. The menu handlers load the selected goods by its "商品ID" cell,
 * open FrmD_InputGoods or a picture window, and reload the list when the dialog is not cancelled.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;


namespace Common
{
    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Stores the control name in _sNowControl and gives a single-line border to the matching
        /// panel only; a name other than the three handled leaves every border and TabStop as it
        /// was. The grids take keyboard focus only in tree mode, while the tree is focused whenever
        /// it is chosen.
        /// </summary>
        private void set_窗体焦点控件(String NowControl)
        {
            Boolean is_商品列表有焦点 = false;

            _sNowControl = NowControl;

            if (_sNowControl == "dgv_Goods")
            {
                panel_Tree.Style.Border = DevComponents.DotNetBar.eBorderType.None;
                panel_Goods.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
                panel_NowLib.Style.Border = DevComponents.DotNetBar.eBorderType.None;
                // Only the active grid keeps TabStop, so Tab cannot land in the inactive grid.
                dgv_NowLib.TabStop = false;
                dgv_Goods.TabStop = true;
                if (rb_按分类树.Checked)
                {
                    dgv_Goods.Focus();
                }
            }

            if (_sNowControl == "dgv_NowLib")
            {
                panel_Tree.Style.Border = DevComponents.DotNetBar.eBorderType.None;
                panel_NowLib.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
                panel_Goods.Style.Border = DevComponents.DotNetBar.eBorderType.None;
                dgv_NowLib.TabStop = true;
                dgv_Goods.TabStop = false;
                if (rb_按分类树.Checked)
                {
                    dgv_NowLib.Focus();
                }
            }

            if (_sNowControl == "Tree_Goods")
            {
                panel_Tree.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
                panel_Goods.Style.Border = DevComponents.DotNetBar.eBorderType.None;
                panel_NowLib.Style.Border = DevComponents.DotNetBar.eBorderType.None;
                dgv_NowLib.TabStop = false;
                dgv_Goods.TabStop = false;
                Tree_Goods.Focus();
            }

            // This is read from the border rather than from the name, so for an unknown name the
            // code box follows whatever panel was highlighted before.
            is_商品列表有焦点 = panel_Goods.Style.Border == DevComponents.DotNetBar.eBorderType.SingleLine;
            txt_编码.Enabled = is_商品列表有焦点;
        }
        /// <summary>
        /// Shows the last deal price only when the goods grid has a selected row and _rule.is_会员模式
        /// is at least 1; otherwise the text box is emptied and hidden.
        /// </summary>
        private void ShowHistoryPrice()
        {
            //显示价格
            if (dgv_Goods.RowCount >= 1 && dgv_Goods.SelectedRows.Count >= 1 && _rule.is_会员模式 >= 1)
            {
                this.panel_History.Visible = true;
                string sGoodsID = dgv_Goods.SelectedRows[0].Cells["商品ID"].Value.ToString();
                // For goods ID 15 and member mode 1, this builds
                // {"GoodsID":"15","MemberMode":"1"}.
                string sJson = "{\"GoodsID\":\"" + sGoodsID + "\",\"MemberMode\":\"" + _rule.is_会员模式.ToString() + "\"}";
                Parameters.o_HistoryPrice o_HistoryPrice = biz_LanShouSales.GetLastOrderPriceHistoryByGoods(sJson);
                // A null result shows an empty box. The "0.##" format prints 12.50 as "12.5" and
                // 12.00 as "12".
                txt_历史价.Text = o_HistoryPrice == null ? "" : $"上次成交价：{o_HistoryPrice.Order_Price.ToString("0.##")}；上次成交折扣：{o_HistoryPrice.Order_Percent.ToString("0.######")}";
                txt_历史价.Visible = true;
            }
            else
            {
                this.txt_历史价.Text = "";
                this.txt_历史价.Visible = false;
            }
        }

        /// <summary>
        /// Returns the named cell of the goods grid's selected row, but only when both grids have a
        /// selected row; in every other case it returns an empty string.
        /// </summary>
        private String getCurrentValue_Good(String CellName)
        {
            String value;

            value = "";
            if (dgv_Goods.RowCount >= 1 && this.dgv_Goods.SelectedRows.Count >= 1)
            {
                if (this.dgv_NowLib.RowCount >= 1 && this.dgv_NowLib.SelectedRows.Count >= 1)
                {
                    value = this.dgv_Goods.SelectedRows[0].Cells[CellName].Value.ToString();
                }
            }

            return value;
        }

        /// <summary>
        /// Uses the same guard as getCurrentValue_Good and also requires the column to exist in
        /// dgv_NowLib, so an unknown column name gives an empty string instead of an exception.
        /// </summary>
        private String getCurrentValue_Lib(String CellName)
        {
            String value;

            value = "";
            if (dgv_Goods.RowCount >= 1 && this.dgv_Goods.SelectedRows.Count >= 1)
            {
                if (this.dgv_NowLib.RowCount >= 1 && this.dgv_NowLib.SelectedRows.Count >= 1 && this.dgv_NowLib.Columns.Contains(CellName))
                {
                    value = this.dgv_NowLib.SelectedRows[0].Cells[CellName].Value.ToString();
                }
            }

            return value;
        }
        /// <summary>
        /// Reads both radio buttons directly, so it works whichever one raised the event. Switching
        /// to tree mode clears the code box and the history text before changing the query style.
        /// </summary>
        private void rb_按分类树_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_按编码.Checked)
            {
                set_分类树或编码查询(Type_商品选择方式.按编码);
            }
            if (rb_按分类树.Checked)
            {
                txt_编码.Text = "";
                this.txt_历史价.Text = "";
                set_分类树或编码查询(Type_商品选择方式.按商品树);
            }
        }
        /// <summary>
        /// Each text change marks _KeyEnter_Num for refresh. The list reloads at once only when
        /// _queryStyle is 0.
        /// </summary>
        private void txt_编码_TextChanged(object sender, EventArgs e)
        {
            _KeyEnter_Num = KeyEnterNumber.Refresh;
            if (_queryStyle == 0)
            {
                this.Refresh_商品资料列表();
            }
        }
        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            // The offsets align the menu's right edge with the button's right edge and open it
            // above the button. For a menu 200 wide and a button 80 wide, x is -120 and y is minus
            // the menu height.
            Menu_商品菜单.Show(btn_商品菜单, -(Menu_商品菜单.Width - btn_商品菜单.Width), -(Menu_商品菜单.Height));
            Menu_商品菜单.Show(btn_商品菜单, -(Menu_商品菜单.Width - btn_商品菜单.Width), -(Menu_商品菜单.Height));
        }
        /// <summary>
        /// Needs the add right and a selected row. It records the ID in _商品ID, loads the goods, and
        /// opens the input dialog in copy-add mode with the type number and, when found, the type
        /// name.
        /// </summary>
        private void MenuItem_复制新增商品_Click(object sender, EventArgs e)
        {
            String GoodsID;
            Parameters.o_Goods o_Goods = null;
            FrmD_InputGoods FrmDialog;
            Parameters.o_GoodsType o_GoodsType;

            if (!Parameters.biz_Right.os_NowOperatorRights.GetOneRight("商品资料", "新增商品"))
            {
                this.ShowMsg("没有\"新增商品\"的权限。");
                return;
            }

            if (this.dgv_Goods.RowCount < 1 || this.dgv_Goods.SelectedRows.Count < 1)
            {
                return;
            }
            GoodsID = this.dgv_Goods.SelectedRows[0].Cells["商品ID"].Value.ToString();
            _商品ID = Convert.ToInt32(GoodsID);

            o_Goods = biz_Goods.GetGoodsInfo_ByID(GoodsID);


            if (o_Goods == null)
            {
                this.ShowMsg("未发现商品信息");
                return;
            }

            // The code is cleared so the copied record starts without the source goods code.
            o_Goods.gdInfo_商品编码 = "";
            FrmDialog = new FrmD_InputGoods();
            FrmDialog._oGoods = o_Goods;
            FrmDialog._strOperatorType = InputStyle.CopyAdd.ToString();
            FrmDialog._GoodsTypeNumber = o_Goods._GoodsTypeNumber;
            o_GoodsType = biz_Goods.get_GoodsTypeInfoByNumber(o_Goods._GoodsTypeNumber);

            if (o_GoodsType != null)
            {
                FrmDialog._GoodsTypeName = o_GoodsType.Text;
            }
            DialogResult diag;
            diag = FrmDialog.ShowDialog();
            if (diag == DialogResult.Cancel)
            {
                return;
            }
            this.Refresh_商品资料列表();
        }
        /// <summary>
        /// Follows the same steps as the copy-add handler, but opens the dialog in update mode and
        /// keeps the goods code.
        /// </summary>
        private void MenuItem_修改商品信息_Click(object sender, EventArgs e)
        {
            String GoodsID;
            Parameters.o_Goods o_Goods = null;
            FrmD_InputGoods FrmDialog;
            Parameters.o_GoodsType o_GoodsType;

            if (!Parameters.biz_Right.os_NowOperatorRights.GetOneRight("商品资料", "新增商品"))
            {
                this.ShowMsg("没有\"新增商品\"的权限。");
                return;
            }

            if (this.dgv_Goods.RowCount < 1 || this.dgv_Goods.SelectedRows.Count < 1)
            {
                return;
            }
            GoodsID = this.dgv_Goods.SelectedRows[0].Cells["商品ID"].Value.ToString();
            _商品ID = Convert.ToInt32(GoodsID);

            o_Goods = biz_Goods.GetGoodsInfo_ByID(GoodsID);

            if (o_Goods == null)
            {
                this.ShowMsg("未发现商品信息");
                return;
            }

            FrmDialog = new FrmD_InputGoods();
            FrmDialog._oGoods = o_Goods;
            FrmDialog._strOperatorType = InputStyle.Update.ToString();
            FrmDialog._GoodsTypeNumber = o_Goods._GoodsTypeNumber;
            o_GoodsType = biz_Goods.get_GoodsTypeInfoByNumber(o_Goods._GoodsTypeNumber);

            if (o_GoodsType != null)
            {
                FrmDialog._GoodsTypeName = o_GoodsType.Text;
            }
            DialogResult diag;
            diag = FrmDialog.ShowDialog();
            if (diag == DialogResult.Cancel)
            {
                return;
            }
            this.Refresh_商品资料列表();
        }
        /// <summary>
        /// Any exception from opening the picture window is shown as a message instead of
        /// propagating.
        /// </summary>
        private void MenuItem_显示商品图片_Click(object sender, EventArgs e)
        {   
            try
            {
                Show_商品图片();
            }
            catch(Exception ee)
            {
                ShowMsg(Frame.Comm.ConvertEx(ee));
            }
        }
        /// <summary>
        /// Closes any existing picture window and always creates a new one, so each call starts
        /// fresh. _groupName is read from this.Owner, so the dialog must have an owner.
        /// </summary>
        private void Show_商品图片()
        {
            if (_FrmD_商品图片 != null)
            {
                _FrmD_商品图片.Close();
                _FrmD_商品图片 = null;
            }

            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new FrmD_商品图片();
            }

            _FrmD_商品图片._groupName = this.Owner.GetType().FullName;

            this.SingleWinShow(_FrmD_商品图片);

            // With no current row, an empty ID is passed.
            _FrmD_商品图片.Show_图片(dgv_Goods.CurrentRow == null ? "" : dgv_Goods.CurrentRow.Cells["商品ID"].Value.ToString());
            _FrmD_商品图片.Visible = true;
            _FrmD_商品图片.BringToFront();

            // After the picture window is shown, focus is set back on this form and its previous
            // control.
            IniSetFormFocus();

            reset_返回上级焦点();
        }
    }
}
