/*
 * A dialog that prefills price, cost, batch and quantity boxes for one item according to the
 * operation type held in _strType. It validates the entries against stock, cost price and operator
 * rights before adding the item as a row to the grid given through Set_Dgv. Load reads the
 * gift-sale right and then calls do_初始化窗口显示. The OK button runs the price check and then
 * checkValue_批量添加商品, and it closes the dialog only when both pass.
 */
namespace Common
{
    using Frame;
    using Parameters;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        /// <summary>
        /// Stores the target grid. Because only the reference is copied into _dgv_Main, later row
        /// additions show up in the caller's grid.
        /// </summary>
        public void Set_Dgv(ref DataGridView dgv)
        {
            this._dgv_Main = dgv;
        }

        /// <summary>
        /// Same as the single-argument overload, but it also keeps the customer object for later
        /// use.
        /// </summary>
        public void Set_Dgv(ref DataGridView dgv, o_Customer oCustomer)
        {
            this._dgv_Main = dgv;
            this._oCustomer = oCustomer;
        }

        /// <summary>
        /// The defaults are set before InitializeComponent. With an empty _sCustomerID, the
        /// customer-specific price lookup in do_初始化窗口显示 is skipped until a caller sets an ID.
        /// </summary>
        public FrmD_批量添加商品()
        {
            this._strType = en_操作类型.采购入库;
            this._sCustomerID = "";
            this._IS清空商品ID为空 = true;
            this.InitializeComponent();
        }

        private void FrmD_批量添加商品_Load(object sender, EventArgs e)
        {
            // This must run before do_初始化窗口显示, which uses the flag to show or hide the gift and
            // normal sale radio buttons.
            this._IsHave_赠品销售权 = biz_Right.Is_HaveRight(biz_Right.os_NowOperatorRights, "RIGHT_GROUP", "RIGHT_GIFT_SALE");
            this.tab_Main.Size = new Size(1, 1);
            // Narrows the form by exactly the width of the sale price box.
            this.Width = this.Width - this.txt_单价_出库.Width;
            this.txt_数量_出库.Text = this.txt_数量_调库.Text = this.txt_数量_入库.Text = this.txt_数量_订单.Text = "";
            this.do_初始化窗口显示();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Setting DialogResult to None keeps the form open after a failed check, so the user
            // can correct the entries. addNewRow_批量添加商品 runs only after both checks pass.
            if (!this.check_销售_检查价格())
            {
                this.DialogResult = DialogResult.None;
            }
            else if (!this.checkValue_批量添加商品(this._strType))
            {
                this.DialogResult = DialogResult.None;
            }
            else
            {
                this.addNewRow_批量添加商品(this._strType);
                this.DialogResult = DialogResult.OK;
            }
        }

        private bool checkValue_批量添加商品(en_操作类型 strType)
        {
            // With no item selected, the method stops here, before any field is read.
            if (this._oGoods == null)
            {
                MessageBox.Show("●商品");
                return false;
            }
            // Each failed field appends one line to str_问题 and takes focus, so the last failing box
            // keeps the focus. A non-empty str_问题 blocks the dialog.
            string str_问题 = "";
            if ((this._strType == en_操作类型.采购入库) || (this._strType == en_操作类型.采购退货) || (this._strType == en_操作类型.报溢) || (this._strType == en_操作类型.报损))
            {
                if (this.txt_进价_入库.Text.Trim() == "")
                {
                    str_问题 = str_问题 + "●成本价\r\n";
                    this.txt_进价_入库.Focus();
                }
                if (this.txt_数量_入库.Text.Trim() == "")
                {
                    str_问题 = str_问题 + "●数量\r\n";
                    this.txt_数量_入库.Focus();
                }
            }
            if ((strType == en_操作类型.销售出库) || (strType == en_操作类型.销售退货))
            {
                if ((this.txt_单价_出库.Text.Trim() == "") && !this.rb_赠品销售.Checked)
                {
                    str_问题 = str_问题 + "●价格\r\n";
                    this.txt_单价_出库.Focus();
                }
                if (this.txt_数量_出库.Text.Trim() == "")
                {
                    str_问题 = str_问题 + "●数量\r\n";
                    this.txt_数量_出库.Focus();
                }
                // Flags a sale below the stocked cost unless the operator has that right, the line
                // is a gift, or the price is empty. For example, a stocked cost of 10.00 and a
                // price of 9.50 adds "●低于进价".
                if ((!this._IsHave_低于进价销售权 && (this._oNowLib != null)) && (!this.rb_赠品销售.Checked && (this.txt_单价_出库.Text.Trim() != "")) && (this._oNowLib.dec_PriceInLib > Convert.ToDecimal(this.txt_单价_出库.Text)))
                {
                    str_问题 = str_问题 + "●低于进价\r\n";
                    this.txt_单价_出库.Focus();
                }
                // Applies only to 销售出库 when negative stock is disallowed and the item's i_IsBatch
                // is below 1. For example, a quantity of 5 against a stock of 3 appends
                // "●数量5.00大于库存数3.00".
                if ((strType == en_操作类型.销售出库) && !Frame.global_Set.Allow产生负库存 && (this._oGoods.i_IsBatch < 1) && (this.txt_数量_出库.Text.Trim() != "") && (this._oNowLib.Qty < Convert.ToDecimal(this.txt_数量_出库.Text)))
                {
                    str_问题 = str_问题 + "●数量" + Convert.ToDecimal(this.txt_数量_出库.Text).ToString("0.00") + "大于库存数" + this._oNowLib.Qty.ToString("0.00") + "\r\n";
                    this.txt_数量_出库.Focus();
                }
            }
            // These two types share the 调库 quantity box and check only that it is not empty.
            if ((strType == en_操作类型.加工模板) || (strType == en_操作类型.调库))
            {
                if (this.txt_数量_调库.Text.Trim() == "")
                {
                    str_问题 = str_问题 + "●数量\r\n";
                    this.txt_数量_调库.Focus();
                }
            }
            if (str_问题 != "")
            {
                MessageBox.Show("以下数据存在问题：\r\n" + str_问题);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Selects the tab that matches _strType, fills its boxes from _oNowLib, _oGoods or the
        /// customer price, and puts the cursor in that tab's quantity box. Types outside the four
        /// groups below select no tab.
        /// </summary>
        private void do_初始化窗口显示()
        {
            decimal deci_售价 = 0;
            string str_商品ID = "";
            string str_订单商品ID = "";
            decimal deci_订单售价 = 0;
            if ((this._strType == en_操作类型.采购入库) || (this._strType == en_操作类型.采购退货) || (this._strType == en_操作类型.报溢) || (this._strType == en_操作类型.报损))
            {
                // For returns, overflow and loss, the batch and cost come from the current stock
                // entry. Purchase-in uses the item's purchase price instead.
                if (this._strType != en_操作类型.采购入库)
                {
                    this.txt_批号_入库.Text = (this._oNowLib != null) ? this._oNowLib.s_BatchNo : "";
                }
                if (this._strType != en_操作类型.采购入库)
                {
                    if (this._oNowLib != null)
                    {
                        this.txt_进价_入库.Text = this._oNowLib.dec_PriceInLib.ToString("0.00");
                    }
                }
                else
                {
                    this.txt_进价_入库.Text = this._oGoods.dec_InPrice.ToString("0.00");
                    // When the global price-input setting is "0" and a positive discount is set,
                    // the discount scales the cost. For example, 20.00 × 0.9 gives 18.00.
                    if ((Frame.global_Set.type_入库价格输入 == "0") && (dec_折扣 > 0))
                    {
                        txt_进价_入库.Text = (dec_折扣 * Convert.ToDecimal(txt_进价_入库.Text)).ToString("0.00");
                    }
                }
                if (this._strType == en_操作类型.报损)
                {
                    this.lb_进价_入库.Visible = this.lb_批号_入库.Visible = this.txt_进价_入库.Visible = this.txt_批号_入库.Visible = false;
                }
                this.tabItem_采购入库.IsSelected = true;
                this.txt_数量_入库.Select();
                // This runs after the discount step, so when editing is locked the box ends up
                // holding the undiscounted dec_InPrice without two-decimal formatting.
                if ((this._strType == en_操作类型.采购入库) && Frame.global_Set.Is_入库窗口禁止修改成本价)
                {
                    this.txt_进价_入库.Text = this._oGoods.dec_InPrice.ToString();
                    this.txt_进价_入库.Enabled = false;
                }
            }
            if ((this._strType == en_操作类型.销售出库) || (this._strType == en_操作类型.销售退货))
            {
                this.tabItem_销售出库.IsSelected = true;
                this.rb_赠品销售.Visible = this.rb_正常销售.Visible = this._IsHave_赠品销售权;
                str_商品ID = (this._oGoods != null) ? this._oGoods.i_ID.ToString() : "";
                deci_售价 = 0;
                // A customer-specific price is used only when both a customer ID and an item ID
                // are present. Otherwise the item's standard sale price is used.
                if ((this._sCustomerID != "") && (str_商品ID != ""))
                {
                    deci_售价 = BLL_Customer.get_PriceForGoods01(this._sCustomerID, str_商品ID);
                }
                else if (this._oGoods != null)
                {
                    deci_售价 = this._oGoods.dec_OutPrice;
                }
                // A positive price is rounded to two places, so 12.5 shows as "12.50". Zero or a
                // negative price shows as "0".
                this.txt_单价_出库.Text = Convert.ToDecimal((deci_售价 > 0) ? deci_售价.ToString("0.00") : "0").ToString();
                // Without the right to change prices, the price box becomes read-only and is
                // skipped by the Tab key.
                if (!this._IsHave_修改销售价权)
                {
                    this.txt_单价_出库.ReadOnly = true;
                    this.txt_单价_出库.TabStop = false;
                }
                this.txt_数量_出库.Select();
            }
            if ((this._strType == en_操作类型.调库) || (this._strType == en_操作类型.加工模板))
            {
                this.tabItem_调库.IsSelected = true;
                this.txt_数量_调库.Select();
            }
            if ((this._strType == en_操作类型.采购订单) || (this._strType == en_操作类型.销售订单))
            {
                if (this._strType == en_操作类型.采购订单)
                {
                    this.txt_价格_订单.Text = this._oGoods.dec_InPrice.ToString("0.00");
                }
                // A sales order uses the same customer-or-standard price rule as a sale. It leaves
                // both price boxes blank when that price is not positive.
                if (this._strType == en_操作类型.销售订单)
                {
                    str_订单商品ID = (this._oGoods != null) ? this._oGoods.i_ID.ToString() : "";
                    deci_订单售价 = 0;
                    if ((this._sCustomerID != "") && (str_订单商品ID != ""))
                    {
                        deci_订单售价 = BLL_Customer.get_PriceForGoods01(this._sCustomerID, str_订单商品ID);
                    }
                    else if (this._oGoods != null)
                    {
                        deci_订单售价 = this._oGoods.dec_OutPrice;
                    }
                    this.txt_单价_出库.Text = (deci_订单售价 > 0) ? deci_订单售价.ToString("0.00") : "";
                    this.txt_价格_订单.Text = (deci_订单售价 > 0) ? deci_订单售价.ToString("0.00") : "";
                }
                this.tabItem_订单.IsSelected = true;
                this.txt_数量_订单.Select();
            }
        }

        /// <summary>
        /// The form reads only 采购入库, 采购退货, 报溢, 报损, 销售出库, 销售退货, 调库, 加工模板, 采购订单 and 销售订单. Any other
        /// value gets no tab and no field checks here.
        /// </summary>
        public enum en_操作类型
        {
            采购入库,
            销售出库,
            采购退货,
            销售退货,
            报损,
            报溢,
            调库,
            采购订单,
            销售订单,
            采购转入库,
            销售订单转出库,
            采购订单作废,
            销售订单作废,
            采购单据重新编辑,
            销售单据重新编辑,
            采购退货订单,
            销售退货订单,
            加工模板,
            批量菜单,
            生产入库
        }
    }
}
