/*
 * Handles the menu, keyboard and painting events of a goods-selection dialog. The split and merge
 * handlers read the goods ID and total quantity from the current goods row. They look up the goods
 * record and the selected stock-location row, pass both with _oLib to a child dialog, and reload
 * the goods list when that dialog returns OK. Other handlers show a recent inbound quantity,
 * reload the category tree or goods list, change the query mode, route Enter presses and colour
 * stock rows by expiry date. State such as _商品ID, _queryStyle and _KeyEnter_Num is shared with the
 * rest of the partial class.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        private void MenuItem_拆分商品_Click(object sender, EventArgs e)
        {
            FrmD_拆分 frm = new FrmD_拆分();
            int i商品ID = 0;
            // Both the split and the merge menu act on the selected row of the goods grid.
            if (dgv_Goods.RowCount < 1)
            {
                return;
            }
            if (dgv_Goods.Rows.Count >= 1)
            {
                // Convert.ToInt32 turns a null cell into 0, so a row without an ID leaves through
                // the check below.
                i商品ID = Convert.ToInt32(dgv_Goods.CurrentRow.Cells["商品ID"].Value);
            }
            else
            {
                return;
            }
            if (i商品ID < 1)
            {
                return;
            }
            // _商品ID is set before the quantity and lookup checks, so it keeps this ID even when
            // one of them returns early.
            _商品ID = i商品ID;
            decimal d数量 = 1;
            d数量 = Convert.ToDecimal(dgv_Goods.CurrentRow.Cells["总数量"].Value);
            // When negative stock is not allowed, a total of 0 or less stops here. With the
            // setting on, any quantity goes on to the dialog.
            if (!Frame.global_Set.Allow产生负库存 && d数量 <= 0)
            {
                DFrame.ShowMessage("请先选择商品");
                return;

            }
            o_NowLib nowLib=null;
            if (dgv_NowLib.CurrentRow != null)
            {
                // Choosing a stock location is optional: with no current row in dgv_NowLib, the
                // child dialog gets a null nowLib.
                nowLib = Get_库位(dgv_NowLib.CurrentRow.Cells[库存ID.Name].Value.ToString());
            }
            o_Goods g = global.Get_oGoods(i商品ID.ToString());
            if (g == null)
            {
                DFrame.ShowMessage("商品【" + i商品ID.ToString() + "】不存在");
                return;
            }


            frm._oGoods_当前商品 = g;
            
                frm._oLib = _oLib;
                frm.nowLib = nowLib;

                // The goods list is reloaded only when the dialog returns OK, so cancelling leaves
                // the grid as it is.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Refresh_商品资料列表();
                }
            
        }

        /// <summary>
        /// Repeats the split handler step for step, with FrmD_合并 as the only difference, so a
        /// change to one usually belongs in both.
        /// </summary>
        private void MenuItem_合并商品_Click(object sender, EventArgs e)
        {
            FrmD_合并 frm = new FrmD_合并();
            int i商品ID = 0;
            if (dgv_Goods.RowCount < 1)
            {
                return;
            }
            if (dgv_Goods.Rows.Count >= 1)
            {
                i商品ID = Convert.ToInt32(dgv_Goods.CurrentRow.Cells["商品ID"].Value);
            }
            else
            {
                return;
            }
            if (i商品ID < 1)
            {
                return;
            }
            _商品ID = i商品ID;
            decimal d数量 = 1;
            d数量 = Convert.ToDecimal(dgv_Goods.CurrentRow.Cells["总数量"].Value);
            if (!Frame.global_Set.Allow产生负库存 && d数量 <= 0)
            {
                DFrame.ShowMessage("请先选择商品");
                return;

            }
            o_NowLib nowLib = null;
            if (dgv_NowLib.CurrentRow != null)
            {
                nowLib = Get_库位(dgv_NowLib.CurrentRow.Cells[库存ID.Name].Value.ToString());
            }
            o_Goods g = global.Get_oGoods(i商品ID.ToString());
            if (g == null)
            {
                DFrame.ShowMessage("商品【" + i商品ID.ToString() + "】不存在");
                return;
            }

            frm._oGoods_当前商品 = g;
           
                frm._oLib = _oLib;
                frm.nowLib = nowLib;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Refresh_商品资料列表();
                }
            
        }

        private void MenuItem_查看数量_Click(object sender, EventArgs e)
        {
            string s商品库 = "";
            string s门店库 = "";
            // The library filter is built only when _oLib is set and the 销售模式 rule reads 直接销售.
            // Otherwise s商品库 keeps its initial value, and s门店库 is never changed here.
            if (_oLib != null && _rule.获得_当前值("销售模式") == "直接销售")
            {
                s商品库 = "商品库ID=" + _oLib.LibId.ToString();
            }
            
            decimal d新入数量 = 0;
            if (dgv_Goods.RowCount < 1)
            {
                return;
            }
            db_Piao_In db_进货 = new db_Piao_In();
            d新入数量 = db_进货.获得_规定时限内进货量(dgv_Goods.CurrentRow.Cells["商品ID"].Value.ToString(), s门店库, s商品库);
            // The "#0.00" format keeps a leading zero and two decimals, so 0.5 shows as "0.50" and
            // 12 as "12.00".
            DFrame.ShowMessage( d新入数量.ToString("#0.00"));
        }

        private void 刷新商品分类树ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           _Refresh_商品树();
        }

        /// <summary>
        /// Fires on every key down, not only Enter, so each keystroke reloads the goods list.
        /// </summary>
        private void txt_编码_KeyDown(object sender, KeyEventArgs e)
        {
            Refresh_商品资料列表();
        }

        private void btn_设置_Click(object sender, EventArgs e)
        {
            FrmD_设置查询方式 frm = new FrmD_设置查询方式();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // After the settings dialog returns OK, the by-code radio button takes the chosen
                // mode's text, and the new _queryStyle is used at once in the reload.
                rb_按编码.Checked = true;
                rb_按编码.Text= frm._str_查询模式;
                _queryStyle = frm._queryStyle;
                Refresh_商品资料列表();
            }
        }

        private void Click_KeyEnter(KeyEnterNumber Number)
        {
            // In query style 1, a Refresh press reloads the list and sets the next Enter to select
            // goods. Any other press batch-adds when the checkbox is ticked, and otherwise clicks
            // OK.
            if (Number == KeyEnterNumber.Refresh && _queryStyle == 1)
            {
                Refresh_商品资料列表();
                _KeyEnter_Num = KeyEnterNumber.SelectGoods;
            }
            else if (chk_批量添加商品.Checked==true)
            {
                Begin_批量添加商品();
            }
            else
            {
                btn_Ok.PerformClick();
            }
        }

        private void dgv_NowLib_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (Frame.global_Set.Is_启用有效期)
            {
                if (e.RowIndex >= 0 && dgv_NowLib.Rows[e.RowIndex] != null && dgv_NowLib.Rows[e.RowIndex].Cells["有效期"].Value != null)
                {
                    DateTime d有效期限 = Convert.ToDateTime(dgv_NowLib.Rows[e.RowIndex].Cells["有效期"].Value.ToString());
                    // DateTime.MinValue counts as having no expiry date, so the row keeps its
                    // default colour.
                    if (d有效期限 != DateTime.MinValue)
                    {
                        // If the near-expiry setting is 30 and today is day D, a date before D
                        // turns red, D through D+29 turns orange, and D+30 or later is left as it
                        // is.
                        if (d有效期限 < GetSystemDate().Date)
                        {
                            dgv_NowLib.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                            dgv_NowLib.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Red;
                        }
                        else if (d有效期限 >= GetSystemDate().Date && d有效期限 < GetSystemDate().Date.AddDays(Convert.ToInt32(global_Set.i商品近效期天数)))
                        {
                            dgv_NowLib.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                            dgv_NowLib.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                        }
                    }
                }
            }
           

        }

        private void dgv_Goods_Scroll(object sender, ScrollEventArgs e)
        {
            // Only horizontal scrolling forces a full repaint of the goods grid; vertical
            // scrolling is left to the grid itself.
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                dgv_Goods.Refresh();
            }
        }

        public event BoiledEventHandler do_销售出库_对赠品标记为红色字体;

        /// <summary>
        /// Disposes the designer's components container, if there is one, before the base dialog
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
