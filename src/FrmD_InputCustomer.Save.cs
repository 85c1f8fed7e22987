/*
 * Checks the customer dialog's input and saves it as a new or changed customer record. Save
 * rejects an empty name, asks before keeping a duplicate name, refuses a duplicate barcode and
 * stops if is_附加信息重复 reports a clash. It then copies every control into the shared _oCustomer,
 * recording each field's name first so a conversion failure can be reported by name. The mode
 * string _strOperatorType, compared with GetText of fixed keys, picks biz_Customer.Add plus the
 * appended entries under the new ID, or biz_Customer.Update. The Leave handler fills the pinyin
 * code and rewrites the name when focus leaves the name box.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        /// <summary>
        /// 保存新增或者修改的内容
        /// </summary>
        /// <returns>操作成功则返回true，否则返回false</returns>
        private bool Save()
        {
            string strWhere;
            Parameters.os_Customer osCustomer;
            // Overwritten before each conversion so the catch block can name the field that
            // failed; if nothing has been named yet, the message holds only the format-error text.
            string strField = "";
            bool b = false;
            // Receives the inserted row's ID from biz_Customer.Add; used only on the insert path.
            int modifyID;

            //顾客名称不能为空
            if (this.txt_顾客名称.Text.Trim() == "")
            {
                MessageBox.Show(this.GetText("namenotnull"), this.GetText("promptinformation"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_顾客名称.Focus();
                return false;
            }

            //检查是否存在同名顾客
            strWhere = "顾客名称='" + this.txt_顾客名称.Text.Trim().Replace("'", "''") + "'";
            // Single quotes in the name are doubled above, so a name a'b becomes the literal
            // 'a''b'. When editing, the record's own ID is excluded so it does not match itself;
            // an empty _str顾客ID gives 顾客ID<>-2147483648, which keeps the clause well formed.
            if (this._strOperatorType == this.GetText("修改") || this._strOperatorType == this.GetText("编辑"))
            {
                strWhere += " and 顾客ID<>" + ((this._str顾客ID == "") ? int.MinValue.ToString() : this._str顾客ID);
            }
            osCustomer = Parameters.biz_Customer.GetList(strWhere);
            // A null result, null objs or an empty array all count as no duplicate.
            if (osCustomer != null && osCustomer.objs != null && osCustomer.objs.Length > 0)
            {
                //存在同名顾客时，二次提示是否要继续保存
                if (MessageBox.Show(this.GetText("samenameexists") + this._strOperatorType, this.GetText("promptinformation"),
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
                {
                    // Cancel aborts; a duplicate name is only a warning, unlike a duplicate
                    // barcode, which always blocks.
                    return false;
                }
            }

            //检查条码是否重复
            if (this.txt_条码.Text.Trim() != "")
            {
                // Same quote doubling and self-exclusion as the name check; a blank barcode skips
                // the check, so any number of customers may have none.
                strWhere = "条码='" + this.txt_条码.Text.Trim().Replace("'", "''") + "'";
                if (this._strOperatorType == this.GetText("修改") || this._strOperatorType == this.GetText("编辑"))
                {
                    strWhere += " and 顾客ID<>" + ((this._str顾客ID == "") ? int.MinValue.ToString() : this._str顾客ID);
                }
                osCustomer = Parameters.biz_Customer.GetList(strWhere);
                if (osCustomer != null && osCustomer.objs != null && osCustomer.objs.Length > 0)
                {
                    MessageBox.Show(this.GetText("barcodeexists"), this.GetText("promptinformation"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            //检查附加信息是否重复
            if (this.ListCustomerAppend.Count > 0 && is_附加信息重复())
            {
                // A true result from is_附加信息重复 stops the save before any field is copied.
                return false;
            }

            strField = "";
            if (this._oCustomer == null)
            {
                // A fresh object is made only when none was loaded; otherwise the loaded one is
                // reused, so properties not set below keep their loaded values.
                this._oCustomer = new Parameters.o_Customer();
            }

            // Conversion errors and the deliberate exceptions for early dates all land in the
            // catch, which reports the last field name set before the failure.
            try
            {
                //给临时变量赋编辑后的值
                this._oCustomer.column是否积分 = this.chk_是否积分.Checked ? 1 : 0;
                if (this._strOperatorType == this.GetText("修改") || this._strOperatorType == this.GetText("编辑"))
                {
                    strField = "顾客ID";
                    // An empty ID turns int.MinValue's text back into -2147483648 instead of
                    // throwing.
                    this._oCustomer.column顾客ID = Convert.ToInt32((this._str顾客ID == "") ? int.MinValue.ToString() : this._str顾客ID);
                }
                strField = "顾客名称";
                this._oCustomer.column顾客名称 = this.txt_顾客名称.Text;
                if (this.txt_拼音码.Text == "")
                {
                    // A blank pinyin code is derived from the name, upper-cased and written back
                    // to the text box so the user sees it.
                    string strPinYin = this.PinYin(this.txt_顾客名称.Text);
                    this.txt_拼音码.Text = strPinYin.ToUpper();
                }
                strField = "拼音码";
                this._oCustomer.column拼音码 = this.txt_拼音码.Text;
                strField = "条码";
                this._oCustomer.column条码 = this.txt_条码.Text;
                strField = "证件号码";
                this._oCustomer.column证件号码 = this.txt_证件号码.Text;
                strField = "顾客类型";
                if (this.cb_顾客类型.SelectedValue != null)
                {
                    // A null selection leaves the previous 顾客类型 value in place.
                    this._oCustomer.column顾客类型 = Convert.ToInt32(this.cb_顾客类型.SelectedValue.ToString());
                }
                strField = "所属区域";
                this._oCustomer.column所属区域 = this.txt_所属区域.Text;
                strField = "生日";
                // Empty picker text becomes DateTime.MinValue formatted as "0001-01-01" and parsed
                // back, so it does not throw; a typed date before 1900-01-01 is rejected below,
                // e.g. "1899-12-31" throws and reports 生日.
                this._oCustomer.column生日 = Convert.ToDateTime((this.dtp_生日.Text != "") ? this.dtp_生日.Text : DateTime.MinValue.ToString("yyyy-MM-dd"));
                if (this._oCustomer.column生日 < Convert.ToDateTime("1900-01-01") && this.dtp_生日.Text != "")
                {
                    throw new Exception();
                }
                strField = "开户日期";
                // Same rule as the birthday: blank is allowed, a typed date before 1900 is
                // reported as 开户日期.
                this._oCustomer.column开户日期 = Convert.ToDateTime((this.dtp_开户日期.Text != "") ? this.dtp_开户日期.Text : DateTime.MinValue.ToString("yyyy-MM-dd"));
                if (this._oCustomer.column开户日期 < Convert.ToDateTime("1900-01-01") && this.dtp_开户日期.Text != "")
                {
                    throw new Exception();
                }
                strField = "联系电话";
                this._oCustomer.column联系电话 = this.txt_联系电话.Text;
                strField = "顾客地址";
                this._oCustomer.column顾客地址 = this.txt_顾客地址.Text;
                strField = "期初应收额";
                // Convert.ToDecimal throws on empty or non-numeric text, so each amount box must
                // hold a number such as "0" or its field is reported.
                this._oCustomer.column期初应收额 = Convert.ToDecimal(this.txt_期初应收额.Text);
                strField = "期初预收额";
                this._oCustomer.column期初预收额 = Convert.ToDecimal(this.txt_期初预收额.Text);
                strField = "预收款";
                this._oCustomer.column预收款 = Convert.ToDecimal(this.txt_预收款.Text);
                strField = "欠款限额";
                this._oCustomer.column欠款限额 = Convert.ToDecimal(this.txt_欠款限额.Text);
                strField = "是否允许欠款";
                this._oCustomer.column是否允许欠款 = this.chk_是否允许欠款.Checked ? 1 : 0;
                strField = "默认顾客";
                // A non-empty label sets the flag to 1; an empty label leaves the existing value
                // unchanged.
                if (this.lb_默认顾客.Text != "")
                {
                    this._oCustomer.column默认顾客 = 1;
                }
                strField = "顾客备注";
                this._oCustomer.column顾客备注 = this.txt_顾客备注.Text;
                strField = "已停用";
                this._oCustomer.column已停用 = this.chk_已停用.Checked ? 1 : 0;
                strField = "树编号";
                this._oCustomer.column树编号 = this._CustomerTreeNumber;
                strField = "选定价格";
                this._oCustomer.column选定价格 = this.cb_选定价格.Text;
                strField = "传真";
                this._oCustomer.column传真 = this.txt_传真.Text;
                strField = "Email";
                this._oCustomer.columnEmail = this.txt_Email.Text;
                strField = "QQ";
                this._oCustomer.columnQQ = this.txt_QQ.Text;
                strField = "联系电话2";
                this._oCustomer.column联系电话2 = this.txt_联系电话2.Text;
                strField = "默认业务员";
                // A null SelectedValue converts to 0.
                this._oCustomer.column默认业务员 = Convert.ToInt32(this.cb_默认业务员.SelectedValue);
                strField = "默认付款方式";
                // 转账支票 and 现金 are no account: their value is DBNull, saved as 0.
                this._oCustomer.column默认付款方式 = Convert.ToInt32(this.cb_默认付款方式.SelectedValue as int?);
                strField = "联系人";
                this._oCustomer.column联系人 = this.txt_联系人.Text.Trim();
            }
            catch
            {
                // The field name is placed directly before the localized format-error text.
                MessageBox.Show(strField + this.GetText("formaterror"));
                return false;
            }

            b = false;
            // Insert and copy both create a new row.
            if (this._strOperatorType == this.GetText("insert") || this._strOperatorType == this.GetText("复制"))
            {
                //新增顾客
                this._oCustomer.column制单人 = this._oCustomer._operator;
                this._oCustomer.column修改人 = this._oCustomer._operator;
                // Reset before Add fills it through ref.
                modifyID = 0;
                b = Parameters.biz_Customer.Add(this._oCustomer, ref modifyID);
                if (!b)
                {
                    MessageBox.Show(this.GetText("addfailed"));
                    return false;
                }
                // Stored so that the appended entries below point at the inserted row.
                this._oCustomer.column顾客ID = modifyID; //当前顾客ID
                //保存附加信息
                foreach (Parameters.o_CustomerAppend LocalCustomerAppend in this.ListCustomerAppend)
                {
                    // Each appended entry takes the new customer ID before it is added; the first
                    // failed add stops the loop and returns false.
                    LocalCustomerAppend.column顾客ID = this._oCustomer.column顾客ID;
                    if (!Parameters.biz_CustomerAppend.Add(LocalCustomerAppend))
                    {
                        MessageBox.Show(this.GetText("appendfailed"));
                        return false;
                    }
                }
            }
            if (this._strOperatorType == this.GetText("修改") || this._strOperatorType == this.GetText("编辑"))
            {
                //修改顾客
                b = Parameters.biz_Customer.Update(this._oCustomer, "顾客ID");
                if (!b)
                {
                    MessageBox.Show(this.GetText("editfailed"));
                    return false;
                }
            }
            // If the mode matches none of the four keys, b stays false and nothing is saved.
            return b;
        }
        private void txt_名称_Leave(object sender, EventArgs e)
        {
            // Fills a blank pinyin code from the name, without the upper-casing that Save applies.
            if (this.txt_拼音码.Text == "")
            {
                this.txt_拼音码.Text = this.PinYin(this.txt_顾客名称.Text);
            }
            // The name is passed through ToCDB only after the pinyin code has been taken from the
            // text as typed.
            this.txt_顾客名称.Text = this.ToCDB(this.txt_顾客名称.Text);
        }

    }
}
