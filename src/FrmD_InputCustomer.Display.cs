/*
 * Fills the customer dialog's controls from _oCustomer according to the operation type, then locks
 * the opening-balance boxes for update and view. If the operation type is blank, or an update or
 * view has no customer, it shows a message in lb_Msg and disables panel_Main. Insert forces the
 * record to non-default, dates it today and turns points on. Copy clears the pinyin code. Only
 * update and view load the balances and accumulated totals. Last, the discount of the selected
 * customer type is looked up and displayed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Parameters;
using Frame;
using Frame.Tools;

namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        #region 方法
        private void ShowTexts()
        {
            // Stays null when no customer type is selected, and then the discount box is left
            // untouched.
            Parameters.o_CustomerType oo_CustomerType = null;
            // Cleared first so a message from an earlier call does not remain on screen.
            lb_Msg.Text = "";

            // Trim means a whitespace-only type also stops here; _strOperatorType must be non-null
            // for Trim to run.
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "操作类型为空";
                panel_Main.Enabled = false;
                return;
            }

            lb_Caption.Text = _strOperatorType + _strObjectName + "信息";

            if (_strOperatorType == g.OperationType.Update || _strOperatorType == g.OperationType.Search)
            {
                if (_oCustomer == null)
                {
                    //当不是从表格中进入，而是从账款的时候选择查看账款那笔记录
                    //无法捉到会员的ID
                    lb_Msg.Text = "未找到顾客资料";
                    panel_Main.Enabled = false;
                    return;
                }
            }

            if (_oCustomer != null)
            {
                if (_strOperatorType == g.OperationType.Insert)
                {
                    // Writes to _oCustomer itself, so a default customer used for an insert stops
                    // counting as default from here on.
                    _oCustomer.是否默认 = 0;
                }

                // A default customer always shows points unchecked, whatever its 是否积分 value is.
                if (_oCustomer.是否默认 == 1)
                {
                    lb_默认顾客.Text = "(默认)";
                    chk_是否积分.Checked = false;
                }
                else
                {
                    lb_默认顾客.Text = "";
                    chk_是否积分.Checked = (_oCustomer.是否积分 == 1 ? true : false);
                }

                _str顾客ID = _oCustomer.顾客ID.ToString();

                txt_顾客名称.Text = _oCustomer.顾客名称.ToString();

                // Copy keeps every other field of the source customer but blanks the pinyin code.
                if (_strOperatorType == g.OperationType.Copy)
                {
                    txt_拼音码.Text = "";
                }
                else
                {
                    txt_拼音码.Text = _oCustomer.拼音码.ToString();
                }
                txt_条码.Text = _oCustomer.条码.ToString();
                txt_证件号码.Text = _oCustomer.身份证.ToString();
                cb_顾客类型.SelectedValue = _oCustomer.分类索引;
                txt_所属区域.Text = _oCustomer.所属区域.ToString();
                dtp_生日.Text = _oCustomer.生日.ToString();
                dtp_开户日期.Text = _oCustomer.开户日期.ToString();
                txt_联系电话.Text = _oCustomer.电话.ToString();
                txt_顾客地址.Text = _oCustomer.顾客地址.ToString();

                #region 往积累表里查东西
                // In Insert and Copy these balance and total boxes are not filled, so they keep
                // whatever they held before.
                if (_strOperatorType == g.OperationType.Update || _strOperatorType == g.OperationType.Search)
                {
                    txt_积分.Text = _oCustomer.积分.ToString();
                    txt_期初应收额.Text = _oCustomer.期初应收额.ToString();
                    txt_期初预收额.Text = _oCustomer.期初预收额.ToString();
                    txt_欠款限额.Text = _oCustomer.欠款限额.ToString();

                    txt_累计积分.Text = _oCustomer.累计积分.ToString();
                    txt_累计消费金额.Text = _oCustomer.累计消费金额.ToString();

                    txt_应收额.Text = _oCustomer.应收额.ToString();
                    txt_预收款.Text = _oCustomer.预收款.ToString();
                }
                #endregion

                chk_是否允许欠款.Checked = (_oCustomer.是否允许欠款 == 1 ? true : false);
                chk_已停用.Checked = (_oCustomer.是否停用 == 1 ? true : false);
                txt_顾客备注.Text = _oCustomer.顾客备注.ToString();

                // The category text comes from the form field, not from the customer record.
                txt_分类.Text = _CustomerTreeText;

                cb_选定价格.Text = _oCustomer.售价名称;
                txt_Email.Text = _oCustomer.Email;
                txt_QQ.Text = _oCustomer.QQ;
                txt_传真.Text = _oCustomer.Fmax;
                txt_联系电话2.Text = _oCustomer.电话2;
                cb_默认业务员.SelectedValue = _oCustomer.默认业务员ID;
                cb_默认付款方式.SelectedValue = _oCustomer.默认资产分类ID;
                txt_联系人.Text = _oCustomer.联系人;
            }

            //如果是在新增
            if (_strOperatorType == g.OperationType.Insert)
            {
                // Runs after the record block, so on insert today's date and the points flag
                // override values copied from _oCustomer.
                dtp_开户日期.Text = DateTime.Now.ToString("yyyy-MM-dd");
                chk_是否积分.Checked = true;
            }

            //编辑、查看的时候期初额不可编辑
            if (_strOperatorType == g.OperationType.Update || _strOperatorType == g.OperationType.Search)
            {
                // The white background keeps the read-only boxes looking like the other fields,
                // and turning TabStop off skips them in keyboard navigation.
                txt_期初应收额.ReadOnly = true;
                txt_期初应收额.BackColor = Color.White;
                txt_期初应收额.TabStop = false;

                txt_期初预收额.ReadOnly = true;
                txt_期初预收额.BackColor = Color.White;
                txt_期初预收额.TabStop = false;
            }

            // SelectedItem is checked first because SelectedValue would be null with nothing
            // selected, and calling ToString on it would throw.
            if (cb_顾客类型.SelectedItem != null)
            {
                oo_CustomerType = biz_CustomerType.Query_oByID(cb_顾客类型.SelectedValue.ToString());
            }

            if (oo_CustomerType != null)
            {
                // The stored category discount is a percentage, so 85 becomes 0.85 and shows as "0.85折".
                decimal dec折扣 = decimal.Parse(oo_CustomerType.分类折扣.ToString()) / 100;

                txt_折扣.Text = (oo_CustomerType != null ? dec折扣.ToString("0.00折") : "");
            }
        }


        #endregion


    }
}
