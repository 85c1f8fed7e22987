/*
 * Fills grid rows from goods and stock records, checks an outbound sale price against the user's
 * price rights, keeps the sign of the quantity boxes in line with the operation type, moves focus
 * on Enter, and removes grid rows that have no goods ID. The shared field _strType chooses which
 * branch runs, and the price checks also read _oGoods, _oNowLib and the two right flags. All three
 * quantity TextChanged handlers feed one sign routine, and the KeyDown handlers pass focus from
 * input box to input box toward btn_Ok. check_销售_检查价格 calls the two narrower price checks in a
 * fixed order and stops at the first refusal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        #region 类核心方法
        /// <summary>
        /// 增加新行到外部控件
        /// </summary>
        private void Add_新行(DataGridViewRow row, o_Goods oGoods, string str_原料或产品, o_NowLib oNowLib, decimal deci_原料数量)
        {
            // Column names are built as "dgvtx_" + prefix + field, so with the prefix 加工产品 the ID
            // goes to dgvtx_加工产品ID. Every name built here must exist in the row's grid, because
            // the cell indexer throws for an unknown column. deci_库存 falls back to 0 when there is
            // no stock record.
            decimal deci_库存;
            string str_批号 = "";
            o_Lib o_批号 = null;
            if (oNowLib != null)
            {
                 deci_库存 =oNowLib.deci_SmallCount;
            }
            else
            {
                deci_库存 =0;
            }
            if (str_原料或产品 == "剩余数量")
            {
                str_批号 = "";
            }

            row.Cells["dgvtx_"+str_原料或产品+"ID"].Value = oGoods.str_GoodsID;
            row.Cells["dgvtx_" + str_原料或产品 + "编号"].Value = oGoods.str_Code;
            row.Cells["dgvtx_" + str_原料或产品 + "条码"].Value = oGoods.str_Barcord;
            row.Cells["dgvtx_" + str_原料或产品 + "名称"].Value = oGoods.str_GoodsName;
            row.Cells["dgvtx_" + str_原料或产品 + "销售价"].Value = oGoods.deci_Price;
            row.Cells["dgvtx_" + str_原料或产品 + "类别"].Value = oGoods.str_GoodsClass;
            row.Cells["dgvtx_" + str_原料或产品 + "数量"].Value = deci_原料数量;
            // Stock count, shop price and average cost are written only when there is a stock
            // record. For prefixes other than 剩余数量, the stock count is written again further down.
            if (oNowLib != null)
            {
                row.Cells["dgvtx_" + str_原料或产品 + "库存数量"].Value = oNowLib.deci_SmallCount;
                row.Cells["dgvtx_" + str_原料或产品 + "库存卖价"].Value = oNowLib.deci_ShopPrice ;
                row.Cells["dgvtx_" + str_原料或产品 + "库存进价"].Value = oNowLib.deci_AvgPrice;
            }
            // Only the processed-product prefix gets the batch attribute and bin code here. The
            // block below writes the batch attribute again for every prefix except 剩余数量.
            if (str_原料或产品 == "加工产品")
            {
                row.Cells["dgvtx_" + str_原料或产品 + "批次属性"].Value = oGoods.str_BatchAttr;
                row.Cells["dgvtx_" + str_原料或产品 + "库位"].Value = oGoods.str_BinCode;
            }

            // For every prefix except 剩余数量, this block runs after the general fill. The stock
            // count is the batch value when there is one, else the stock record's count above.
            if (str_原料或产品 != "剩余数量")
            {
                    if (o_批号 != null)
                    {
                        str_批号 = (string)o_批号.str_LibCode;
                    }
                    row.Cells["dgvtx_" + str_原料或产品 + "批号"].Value = str_批号;
                    if (o_批号 != null)
                    {
                        row.Cells["dgvtx_" + str_原料或产品 + "库存数量"].Value = o_批号.deci_SmallCount;
                    }
                    else
                    {
                        row.Cells["dgvtx_" + str_原料或产品 + "库存数量"].Value = deci_库存;
                    }
                    // Production date and expiry both start as today, stored as text in
                    // GlobalInfo.dateFormat, with the cell display format set to the same pattern.
                    row.Cells["dgvtx_" + str_原料或产品 + "生产日期"].Value = DateTime.Now.ToString(GlobalInfo.dateFormat);
                    row.Cells["dgvtx_" + str_原料或产品 + "生产日期"].Style.Format = GlobalInfo.dateFormat;
                    row.Cells["dgvtx_" + str_原料或产品 + "有效期"].Value = DateTime.Now.ToString(GlobalInfo.dateFormat);
                    row.Cells["dgvtx_" + str_原料或产品 + "有效期"].Style.Format = GlobalInfo.dateFormat;
                    if (o_批号 != null)
                    {
                        row.Cells["dgvtx_" + str_原料或产品 + "备注"].Value = o_批号.strOut;
                    }
                    else
                    {
                        row.Cells["dgvtx_" + str_原料或产品 + "备注"].Value = "";
                    }
                    // The row's cost price comes from the goods record, while 库存进价 above holds the
                    // stock record's average cost.
                    row.Cells["dgvtx_" + str_原料或产品 + "进价"].Value = oGoods.deci_OCost;
                    row.Cells["dgvtx_" + str_原料或产品 + "批次属性"].Value = oGoods.str_BatchAttr;
            }
        }

        /// <summary>
        /// 检查销售价是否符合条件
        /// </summary>
        /// <returns></returns>
        private bool check_销售_检查价格()
        {
            // The checks run in a fixed order and the first one that fails decides. Non-sale
            // operations and gift sales pass at once, and a missing selected goods is refused.
            // After that come the check on a zero price and the below-cost check. Example: a price
            // of 8 against a cost of 10 fails only the second check.
            decimal Price_进价, Price_销售价;
            if (_strType != en_操作类型.销售出库)
            {
                return true;
            }

            if (rb_赠品销售.Checked)
            {
                return true;
            }

            if (_oGoods == null)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("请检查数据！ ", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The typed price is parsed with Convert.ToDecimal. The cost is the stock record's
            // small-unit price, or 0 when there is no stock record; in that case only a negative
            // price counts as below cost.
            Price_销售价 = Convert.ToDecimal(txt_单价_出库.Text);
            Price_进价 = _oNowLib == null ? 0 : _oNowLib.deci_SmallPrice;

            if (check_修改销售价权(Price_进价, Price_销售价) == false)
            {
                return false;
            }

            if (check_低于进价销售权(Price_进价, Price_销售价) == false)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 检查修改销售价权限价格
        /// </summary>
        /// <param name="Price_进价"></param>
        /// <param name="Price_销售价"></param>
        /// <returns></returns>
        private bool check_修改销售价权(decimal Price_进价, decimal Price_销售价)
        {
            // The operation type is tested again, so this method also lets other operations pass
            // when it is called on its own.
            if (_strType != en_操作类型.销售出库)
            {
                return true;
            }
            // A sale price of 0 needs checking: without the right it is refused, with the right
            // the operator is asked to check it. Any non-zero price passes.
            if (Price_销售价 == 0 && !_IsHave_修改销售价权)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(
                    "当前系统有批发卖价和店面卖价权限两种，" +
                    "您设置的默认卖价是店面卖价" +
                    "(在当前店的商品类别设置页面设置)，" +
                    "您无此默认卖价修改权限。");
                return false;
            }
            if (Price_销售价 == 0 && _IsHave_修改销售价权)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("请检查销售价！");
                // Selecting the text and focusing the box lets the operator type a new price
                // straight away.
                txt_单价_出库.SelectAll();
                txt_单价_出库.Select();
                return false;
            }
            return true;
        }
        /// <summary>
        /// 检查低于进价销售权限价格
        /// </summary>
        /// <param name="Price_进价"></param>
        /// <param name="Price_销售价"></param>
        /// <returns></returns>
        private bool check_低于进价销售权(decimal Price_进价, decimal Price_销售价)
        {
            // A price equal to cost passes; only a strictly lower price is checked. Without the
            // right it is refused outright. With the right, a Yes/No question is shown whose
            // default button is No, so pressing Enter declines.
            if (_strType == en_操作类型.销售出库)
            {
                if (Price_销售价 < Price_进价)
                {
                    if (!_IsHave_低于进价销售权)
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show("不允许销售低于进价的商品！");
                        return false;
                    }
                    if (DevComponents.DotNetBar.MessageBoxEx.Show(
                        "所选的销售价低于进价，是否继续操作？",
                        "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.None,
                        MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 进货入库、销售出库、费用支出、采购退货、销售退货窗体 数量的正负值设置
        /// </summary>
        private void change_批量添加商品_数量正负值设置()
        {
            decimal deci_数量;

            Boolean is_数量非零 = false;

            // Nothing happens unless at least one of the three quantity boxes holds text matching
            // str_MatchQuantity. The inbound and outbound boxes are tested untrimmed and the
            // transfer box trimmed.
            if ((!str_GetMatch(txt_数量_入库.str_Value, str_MatchQuantity)) && (!str_GetMatch(txt_数量_出库.str_Value, str_MatchQuantity)))
            {
                if (str_GetMatch(txt_数量_调库.str_Value.Trim(), str_MatchQuantity) == false)
                {
                    return;
                }
            }

            // is_数量非零 is true only when the converted small-unit quantity for this operation is
            // non-zero. A zero quantity takes the branch below that rewrites the text with a
            // leading minus.
            if (_strType == en_操作类型.采购入库 || _strType == en_操作类型.销售退货 || _strType == en_操作类型.生产入库)
            {
                // The box that is read depends on the operation: the inbound box for purchase in,
                // sales return and production in. 生产入库 has no rewrite block below, so for it only
                // the quantity is computed.
                deci_数量 = 数量转换_大转小(txt_数量_入库.decQuantity);
                if (deci_数量 != 0)
                {
                    is_数量非零 = true;
                }

            }
            else if (_strType == en_操作类型.采购退货 || _strType == en_操作类型.销售出库)
            {
                deci_数量 = 数量转换_大转小(txt_数量_出库.decQuantity);
                if (deci_数量 != 0)
                {
                    is_数量非零 = true;
                }

            }
            else if (_strType == en_操作类型.报溢)
            {
                deci_数量 = 数量转换_大转小(txt_数量_入库.decQuantity);
                if (deci_数量 != 0)
                {
                    is_数量非零 = true;
                }

            }
            else if (_strType == en_操作类型.报损)
            {
                deci_数量 = 数量转换_大转小(txt_数量_出库.decQuantity);
                if (deci_数量 != 0)
                {
                    is_数量非零 = true;
                }

            }
            else if (_strType == en_操作类型.调库)
            {
                deci_数量 = 数量转换_大转小(txt_数量_调库.decQuantity);
                if (deci_数量 != 0)
                {
                    is_数量非零 = true;
                }

            }
            else
            {
                // Any other operation leaves is_数量非零 false, but no block below handles those
                // types, so their boxes stay unchanged.
                deci_数量 = 0;
            }

            //采购入库、报溢
            if (_strType == en_操作类型.采购入库 || _strType == en_操作类型.报溢)
            {
                // Example: a purchase-in box whose converted quantity is 5 is not rewritten and
                // only goes through str_处理正负号. A quantity that converts to 0 becomes "-" plus the
                // 0 formatted with GlobalInfo.String0. Assigning Text raises TextChanged again
                // when the value differs, so this method is entered again through the handlers
                // below.
                if (is_数量非零 == false)
                {
                    deci_数量 = 数量转换_大转小(txt_数量_入库.decQuantity);
                    txt_数量_入库.Text = "-" + deci_数量.ToString(GlobalInfo.String0);
                }
                txt_数量_入库.Text = str_处理正负号(txt_数量_入库.Text);  //处理2个正负号相加
            }

            //采购退货、报损
            if (_strType == en_操作类型.采购退货 || _strType == en_操作类型.报损)
            {

                if (is_数量非零 == false)
                {
                    deci_数量 = 数量转换_大转小(txt_数量_出库.decQuantity);
                    txt_数量_出库.Text = "-" + deci_数量.ToString(GlobalInfo.String0);
                }
                txt_数量_出库.Text = str_处理正负号(txt_数量_出库.Text);  //处理2个正负号相加
            }
            //销售出库
            if (_strType == en_操作类型.销售出库)
            {
                if (is_数量非零 == false)
                {
                    deci_数量 = 数量转换_大转小(txt_数量_出库.decQuantity);
                    txt_数量_出库.Text = "-" + deci_数量.ToString(GlobalInfo.String0);
                }
                txt_数量_出库.Text = str_处理正负号(txt_数量_出库.Text);  //处理2个正负号相加

            }
            //销售退货
            if (_strType == en_操作类型.销售退货)
            {
                if (is_数量非零 == false)
                {
                    deci_数量 = 数量转换_大转小(txt_数量_入库.decQuantity);
                    txt_数量_入库.Text = "-" + deci_数量.ToString(GlobalInfo.String0);
                }
                txt_数量_入库.Text = str_处理正负号(txt_数量_入库.Text);    //处理2个正负号相加
            }
            //调拨单
            if (_strType == en_操作类型.调库)
            {
                // For a transfer with a zero quantity, the inbound and transfer boxes are cleared
                // and the signed text goes into the outbound box instead.
                if (is_数量非零 == false)
                {
                    deci_数量 = 数量转换_大转小(txt_数量_调库.decQuantity);
                    txt_数量_入库.Text = "";
                    txt_数量_出库.Text = "-" + deci_数量.ToString(GlobalInfo.String0);
                    txt_数量_调库.Text = "";
                }
                txt_数量_出库.Text = str_处理正负号(txt_数量_出库.Text);  //处理2个正负号相加
            }
        }

        private void txt_数量_入库_TextChanged(object sender, EventArgs e)
        {
            // All three quantity boxes share one routine, because it reads every box and uses
            // _strType to decide which one to rewrite.
            change_批量添加商品_数量正负值设置();
        }

        private void txt_数量_出库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }

        private void txt_数量_调库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }

        private void txt_数量_入库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Focus returns false when a box cannot take focus, so the chain falls through.
                // The batch box is tried first, the cost box only if that fails, and btn_Ok last.
                if (txt_批号_入库.Visible || txt_进价_入库.Visible)
                {
                    if (!txt_批号_入库.Focus() && !txt_进价_入库.Focus())
                    {
                        btn_Ok.Focus();
                    }
                }
                else
                {
                    btn_Ok.Focus();
                }
            }
        }

        private void txt_批号_入库_KeyDown(object sender, KeyEventArgs e)
        {
            //处理批号回车时直接确定问题
            if (e.KeyCode == Keys.Enter)
            {
                // When the cost box is hidden, Focus is not tried and btn_Ok gets focus. When it
                // is visible but cannot take focus, btn_Ok gets focus as well.
                if (!txt_进价_入库.Visible || !txt_进价_入库.Focus())
                {
                    btn_Ok.Focus();
                }
            }
        }

        private void txt_进价_入库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_Ok.Focus();
            }
        }

        private void txt_数量_出库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // A hidden price box sends focus straight to btn_Ok. Otherwise btn_Ok is the
                // fallback when the price box refuses focus.
                if (!txt_单价_出库.Visible)
                {
                    btn_Ok.Focus();
                }
                else
                {
                    if (!txt_单价_出库.Focus())
                    {
                        btn_Ok.Focus();
                    }
                }
            }
        }

        private void txt_单价_出库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_Ok.Focus();
            }
        }

        private void txt_数量_调库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_Ok.Focus();
            }
        }

        private void txt_数量_订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The order price box is the next stop only while it is visible and can take
                // focus; otherwise Enter goes to btn_Ok.
                if (txt_价格_订单.Visible)
                {
                    if (!txt_价格_订单.Focus())
                    {
                        btn_Ok.Focus();
                    }
                }
                else
                {
                    btn_Ok.Focus();
                }
            }
        }

        private void txt_价格_订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_Ok.Focus();
            }
        }
        /// <summary>
        /// 清除空行
        /// </summary>
        /// <param name="dgv_Main"></param>
        private void Clear_空行(ref DataGridView dgv_Main)
        {
            int int_行号;
            string str_商品ID列名 = "";
            // Rows are removed only when _IS清空商品ID为空 is set; otherwise the grid is left as it is.
            if (_IS清空商品ID为空 == false)
            {
                return;
            }
            // Rows are walked from the last index down, so removing one does not shift the indexes
            // still to be visited. The uncommitted new row is skipped because DataGridView does
            // not allow it to be removed.
            int_行号 = dgv_Main.RowCount - 1;

            while (int_行号 >= 0)
            {
                if (dgv_Main.Rows[int_行号].IsNewRow == false)
                {
                    // The goods ID column of the grid in use: 加工模板 rows, 序号 rows or fld_ rows.
                    if (_strType == en_操作类型.加工模板)
                    {
                        str_商品ID列名 = "dgvtx_原料ID";
                    }
                    else
                    {
                        str_商品ID列名 = dgv_Main.Columns.Contains("序号") ? "序号" : "fld_i商品编号";
                    }

                    // An empty goods ID cell (null, DBNull or text that is not a number) counts as 0,
                    // so such rows are removed, as are values below 1.
                    if (DataType.int_from_obj(dgv_Main.Rows[int_行号].Cells[str_商品ID列名].Value) < 1)
                    {
                        // Removing the row and then decrementing moves on to the row above, which
                        // still has the same index.
                        dgv_Main.Rows.Remove(dgv_Main.Rows[int_行号]);
                    }
                }
                int_行号--;
            }
        }

        #endregion
    }
}
