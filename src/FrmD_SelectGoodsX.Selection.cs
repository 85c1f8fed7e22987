/*
 * Confirms the picker's choice and keeps the grids in step with user actions. OK either hands the
 * selected goods to the batch-add dialog, or checks price permission and a stock row, then closes
 * with _oGoods and _oNowLib set for the caller. Grid events chain from a goods row change to a
 * stock refresh and from a stock selection to the purchase-price label. The Enter handlers record
 * which control last had focus, and the batch checkbox handler uses that record to put focus back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
    {
        #region 方法


        #region 检查价格大小
        /// <summary>
        /// 检查价格：销售订单不检查；其余按售价类型取销售价，再检查修改销售价权
        /// </summary>
        /// <returns></returns>
        private bool check_检查价格()
        {
            // The operation type from DecryptString(42496) skips the check entirely. For other
            // types, the sale price is the special price when f_售价类型 is 1, otherwise the retail
            // price. The purchase price is read from the current stock row's 进价 column.
            if (_strType == DecryptString(42496))
                return true;

            if (dgv_Goods.CurrentRow == null)
                return false;
            if (dgv_Goods.CurrentRow.Cells[商品ID.Name].Value == null)
                return false;

            // This also assigns _oGoods, which btn_Ok_Click reads again after the check.
            _oGoods = Get_商品(dgv_Goods.CurrentRow.Cells[商品ID.Name].Value.ToString());
            if (_oGoods == null)
            {
                MessageBox.Show(DecryptString(42508), DecryptString(2512), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return false;
            }

            decimal _price_销售价;
            if (_oGoods.f_售价类型 == 1)
                _price_销售价 = _oGoods.特价;
            else
                _price_销售价 = _oGoods.零售价;
                
            decimal _price_进价 = Frame.DataType.strToDecimal(getCurrentValue_Lib(进价.Name));

            if (check_修改销售价权(_price_进价, _price_销售价))
                return true;
            return false;
        }
        #endregion

        #region 检查销售价权
        /// <summary>
        /// 检查销售价权：销售订单或销售价不为0时通过，否则需有修改销售价权
        /// </summary>
        /// <param name="Price_进价"></param>
        /// <param name="Price_销售价"></param>
        /// <returns></returns>
        private bool check_修改销售价权(decimal Price_进价, decimal Price_销售价)
        {
            // Fails only when the sale price is exactly 0 and the user lacks the edit-price right,
            // and in that case it also shows a message. A negative price counts as nonzero and
            // passes.
            if (_strType == DecryptString(42496))//销售订单
                return true;
            if (Price_销售价 != 0)
                return true;
            if (_IsHave_修改销售价权 == false)
            {
                MessageBox.Show(DecryptString(42528));
                return false;
            }
            return true;
        }
        #endregion


        #region 确定按钮的事件
        /// <summary>
        /// In batch mode, every check below is skipped and control goes to Begin_批量添加商品. Otherwise
        /// the order is: a row exists, its 商品ID is set, the price check passes, the goods are
        /// loaded, and then a stock row is resolved.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (chk_批量添加商品.Checked) //是批量添加商品
            {
                Begin_批量添加商品();
                return;
            }

            if (dgv_Goods.CurrentRow == null)
            {
                MessageBox.Show(DecryptString(42508), DecryptString(2512), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            if (dgv_Goods.CurrentRow.Cells[商品ID.Name].Value == null)
            {
                MessageBox.Show(DecryptString(42566), DecryptString(2512), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            //检查价格权限
            if (check_检查价格() == false)
                return;

            _oGoods = Get_商品(dgv_Goods.CurrentRow.Cells[商品ID.Name].Value.ToString());

            // Without a selected stock row, a null stock record is accepted only when the rule
            // allows selecting without stock or the goods type is not 0.
            if (dgv_NowLib.CurrentRow != null)
                _oNowLib = Get_库位(dgv_NowLib.CurrentRow.Cells[库存ID.Name].Value.ToString());
            else if (_rule.is_允许无库存选择 || _oGoods.f_商品类型 != 0)
                _oNowLib = null;
            else
            {
                MessageBox.Show(DecryptString(42592));
                return;
            }

            // Callers read _oGoods and _oNowLib after this OK result.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion


        #region 是否批量添加商品
        /// <summary>
        /// Config is written only while the box has focus, so setting it in code, as the reset
        /// method does, does not write the value back. Focus is restored only once _strType and
        /// _dgv_Main are set. In code mode it goes to the text box; otherwise it goes to the
        /// control recorded in _sNowControl, using the same keys the Enter handlers store.
        /// </summary>
        private void chk_批量添加商品_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_批量添加商品.Focused)
                WriteConfig(DecryptString(41308), DecryptString(41322), DecryptString(41760), chk_批量添加商品.Checked.ToString());

            if (_strType == "")
                return;
            if (_dgv_Main == null)
                return;

            if (rb_按编码.Checked)
            {
                txt_编码.Focus();
                return;
            }

            if (_sNowControl == DecryptString(41294))
                dgv_Goods.Focus();
            if (_sNowControl == DecryptString(42612))
                dgv_NowLib.Focus();
            if (_sNowControl == DecryptString(42628))
                Tree_Goods.Focus();
        }

        #endregion




        /// <summary>
        /// 批量添加商品
        /// </summary>
        private void Begin_批量添加商品()
        { 
            // Both IDs must be positive; a stock ID of 0 or less leaves the stock record null.
            if (dgv_Goods.CurrentRow == null)
                return;
            if (dgv_Goods.CurrentRow.Cells[商品ID.Name].Value == null)
                return;

            int _goodsID = Convert.ToInt32(dgv_Goods.CurrentRow.Cells[商品ID.Name].Value);
            if (_goodsID < 1)
                return;

            o_Goods _goods = Get_商品(_goodsID.ToString());
            if (_goods == null)
                return;

            o_NowLib _nowLib = null;
            if (dgv_NowLib.CurrentRow != null && dgv_NowLib.CurrentRow.Cells[库存ID.Name].Value != null)
            {
                int _libID = Convert.ToInt32(dgv_NowLib.CurrentRow.Cells[库存ID.Name].Value);
                if (_libID > 0)
                    _nowLib = Get_库位(_libID.ToString());
            }

            // Same stock rule as OK, here applied to goods whose type is below 1.
            if (!_rule.is_允许无库存选择 && _nowLib == null && _goods.f_商品类型 < 1)
            {
                MessageBox.Show(DecryptString(42592));
                return;
            }

            //窗体返回对象
            FrmD_批量添加商品 frm = new FrmD_批量添加商品();
            //传输是否清空ID参数
            frm._IS清空商品ID为空 = _IS清空商品ID为空;
            //传输窗体选中商品列表
            frm.Set_Dgv(ref _dgv_Main);
            //传输商品选中项
            frm._oGoods = _goods;
            //传输库位选中项
            frm._oNowLib = _nowLib;
            //传输商品折扣
            frm.dec_折扣 = dec_折扣;
            // The customer ID and both price rights are copied, so the batch form checks prices
            // with the same permissions as this dialog.
            frm._sCustomerID = _rule.int_顾客ID.ToString();
            frm._IsHave_低于进价销售权 = _IsHave_低于进价销售权;//权限
            frm._IsHave_修改销售价权 = _IsHave_修改销售价权;


            #region 按打开的窗体赋值
            // Maps the type string to the batch form's enum; an unmatched type leaves frm._strType
            // at its default.
            if (_strType == DecryptString(41708))   //采购入库
                frm._strType = FrmD_批量添加商品.en_操作类型.采购入库;
            else if (_strType == DecryptString(41720)) //采购退货
                frm._strType = FrmD_批量添加商品.en_操作类型.采购退货;
            else if (_strType == DecryptString(12064))  //报溢
                frm._strType = FrmD_批量添加商品.en_操作类型.报溢;
            else if (_strType == DecryptString(12056))   //报损
                frm._strType = FrmD_批量添加商品.en_操作类型.报损;
            else if (_strType == DecryptString(42496))//销售出库
                frm._strType = FrmD_批量添加商品.en_操作类型.销售出库;
            else if (_strType == DecryptString(23280)) //销售退货
                frm._strType = FrmD_批量添加商品.en_操作类型.销售退货;
            else if (_strType == DecryptString(42648))  //调库
                frm._strType = FrmD_批量添加商品.en_操作类型.调库;
            else if (_strType == DecryptString(7026))  //采购订单
                frm._strType = FrmD_批量添加商品.en_操作类型.采购订单;
            else if (_strType == DecryptString(7080))  //销售订单
                frm._strType = FrmD_批量添加商品.en_操作类型.销售订单;
            else if (_strType == DecryptString(42656))      //加工
                frm._strType = FrmD_批量添加商品.en_操作类型.加工模板;
            #endregion

            // The gift-highlight handler is forwarded only for these two sales types, wrapped in
            // the batch form's delegate type through Invoke.
            if ((_strType == DecryptString(42496) || _strType == DecryptString(23280)) && do_销售出库_对赠品标记为红色字体 != null)
                frm.do_销售出库_对赠品标记为红色字体 += new FrmD_批量添加商品.BoiledEventHandler(do_销售出库_对赠品标记为红色字体.Invoke);

            // This dialog stays open after a batch add; in code mode the box is cleared and
            // focused, ready for the next code.
            if (frm.ShowDialog() == DialogResult.OK)//添加成功
            {
                if (rb_按编码.Checked)
                {
                    txt_编码.Clear();
                    txt_编码.Focus();
                }
            }
        }


        #region 切换焦点事件

        /// <summary>商品列表右键时选中所点单元格</summary>
        private void dgv_Goods_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only visible cells become current; any exception raised while doing so is ignored.
            if (e.RowIndex >= 0 && e.Button == MouseButtons.Right)
            { 
                try
                {
                    if (dgv_Goods.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
                        dgv_Goods.CurrentCell = dgv_Goods.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
                catch (Exception)
                {
	
                }
            }
        }

        /// <summary>选择商品后刷新价格</summary>
        private void dgv_Goods_SelectionChanged(object sender, EventArgs e)
        {
            ShowHistoryPrice();
        }

        /// <summary>
        /// Double-click follows the same branch as OK, either batch add or a normal confirm.
        /// </summary>
        private void dgv_Goods_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (chk_批量添加商品.Checked)
                Begin_批量添加商品();
            else
                btn_Ok.PerformClick();
        }

        /// <summary>
        /// Every change of the current goods cell reloads the stock list, and through it the
        /// picture.
        /// </summary>
        private void dgv_Goods_CurrentCellChanged(object sender, EventArgs e)
        {
            refresh_当前库存列表及图片();
        }
        #endregion

        #endregion

        #region 按钮快捷键

        private void Tree_Goods_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space && Tree_Goods.SelectedNode != null)
            {
                if (Tree_Goods.SelectedNode.IsExpanded)
                    Tree_Goods.SelectedNode.Collapse();
                else
                    Tree_Goods.SelectedNode.Expand();
            }
        }

        /// <summary>
        /// Each tree selection reruns the goods query.
        /// </summary>
        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Refresh_商品资料列表();
        }
        #endregion        


        #region 当光标进入时，设置窗体焦点

        /// <summary>
        /// These keys must match the ones compared in chk_批量添加商品_CheckedChanged.
        /// </summary>
        private void dgv_Goods_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件(DecryptString(41294));
        }

        private void dgv_NowLib_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件(DecryptString(42612));
        }

        private void Tree_Goods_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件(DecryptString(42628));
        }


        #endregion


        #region 当前库存事件

        /// <summary>根据选中仓库刷新进价</summary>
        private void dgv_NowLib_SelectionChanged(object sender, EventArgs e)
        {
            // A zero or negative purchase price blanks the label; any other value is formatted
            // with the DecryptString(3612) format.
            decimal _price_进价 = Frame.DataType.strToDecimal(getCurrentValue_Lib(进价.Name));
            if (_price_进价 <= 0)
                lb_进价.Text = "";
            else
                lb_进价.Text = string.Concat(DecryptString(42668), _price_进价.ToString(DecryptString(3612)));
        }
        #endregion
    }
}
