using System;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    // FrmD_InputSupplier's Save, and the extra-information list with its buttons.
    public partial class FrmD_InputSupplier
    {
        /// <summary>A new supplier (neither 修改 nor 查看): its extra lines wait in ListSupplierAppend until it is saved.</summary>
        private bool is_新增
        {
            get { return this._strOperatorType != "修改" && this._strOperatorType != "查看"; }
        }

        /// <summary>
        /// Checks the input and writes it to _oSupplier, then adds the supplier (with its waiting extra lines) or
        /// saves the edited one. The opening balances are taken on add only; the balances are the bills' own.
        /// </summary>
        private bool Save()
        {
            if (this.txt_名称.Text.Trim() == "")
            {
                MessageBox.Show(this._strObjectName + "名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_名称.Focus();
                return false;
            }
            string strField = "";
            try
            {
                this._oSupplier.名称 = this.txt_名称.Text;
                if (this.txt_拼音码.Text == "")
                {
                    // As the customer's: made from the name when none was typed, upper-cased, and shown in the box.
                    this.txt_拼音码.Text = Frame.My_数据转换.ShuRuMa(this.txt_名称.Text).ToUpper();
                }
                this._oSupplier.PY = this.txt_拼音码.Text;
                this._oSupplier.地址 = this.txt_地址.Text;
                this._oSupplier.联系人 = this.txt_联系人.Text;
                this._oSupplier.联系电话 = this.txt_联系电话.Text;
                this._oSupplier.联系电话2 = this.txt_联系电话2.Text;
                this._oSupplier.供应商备注 = this.txt_供应商备注.Text;
                this._oSupplier.停用 = this.chk_已停用.Checked ? 1 : 0;
                this._oSupplier.默认供应商 = this.chk_默认供应商.Checked ? 1 : 0;
                this._oSupplier.供应商分类 = this.txt_供应商分类.Text;
                this._oSupplier.税号 = this.txt_税号.Text;
                this._oSupplier.帐号 = this.txt_帐号.Text;
                this._oSupplier.默认付款方式 = this.cb_默认付款方式.Text;
                strField = "采购折扣";
                // Shown as the stored value / 100 with "折" ("0.85折" for 85).
                this._oSupplier.折扣CV = Convert.ToDecimal(this.txt_采购折扣.Text.Replace("折", "").Trim()) * 100;
                if (this.is_新增)
                {
                    strField = "期初应付额";
                    this._oSupplier.期初应付额 = Convert.ToDecimal(this.txt_期初应付额.Text);
                    strField = "期初预付额";
                    this._oSupplier.期初预付额 = Convert.ToDecimal(this.txt_期初预付额.Text);
                }
            }
            catch
            {
                MessageBox.Show(strField + "：格式错误！");
                return false;
            }

            if (!this.is_新增)
            {
                if (!biz_Supplier.Modify(this._oSupplier))
                {
                    MessageBox.Show("修改" + this._strObjectName + "失败！");
                    return false;
                }
                return true;
            }
            if (!biz_Supplier.Add(this._oSupplier))
            {
                MessageBox.Show("添加" + this._strObjectName + "失败！");
                return false;
            }
            this.ID_供应商 = this._oSupplier.ID.ToString();
            foreach (o_SupplierAppend o in this.ListSupplierAppend)
            {
                o.供应商ID = this._oSupplier.ID;
                if (!biz_SupplierAppend.Add(o))
                {
                    MessageBox.Show("附加信息保存失败！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>Lists the extra lines: the saved ones of the supplier, or those waiting for a new one.</summary>
        private void refresh_Dgv详细信息()
        {
            o_SupplierAppend[] lines = this.is_新增
                ? this.ListSupplierAppend.ToArray()
                : biz_SupplierAppend.GetList("供应商ID=" + Frame.DataType.strToInt(this.ID_供应商)).objs;
            this.dgv_Main.Rows.Clear();
            foreach (o_SupplierAppend o in lines)
            {
                this.dgv_Main.Rows.Add(o.信息ID, o.供应商ID, o.名称, o.信息);
            }
        }

        /// <summary>The extra line of the current grid row (the waiting object itself for a new supplier).</summary>
        private o_SupplierAppend current_附加信息()
        {
            if (this.dgv_Main.CurrentRow == null)
            {
                return null;
            }
            if (this.is_新增)
            {
                return this.ListSupplierAppend[this.dgv_Main.CurrentRow.Index];
            }
            return biz_SupplierAppend.Query_oByID(this.dgv_Main.CurrentRow.Cells["信息ID"].Value.ToString());
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            FrmD_添加名称信息 frm = new FrmD_添加名称信息();
            frm._OperatType = OperatType.Type_供应商新增详细信息;
            frm._ID_供应商 = this.ID_供应商;
            frm._is_新增资料 = this.is_新增;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (this.is_新增)
            {
                this.ListSupplierAppend.Add(frm._oSupplierAppend);
            }
            this.refresh_Dgv详细信息();
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            o_SupplierAppend o = this.current_附加信息();
            if (o == null)
            {
                return;
            }
            FrmD_添加名称信息 frm = new FrmD_添加名称信息();
            frm._OperatType = OperatType.Type_供应商修改详细信息;
            frm._ID_供应商 = this.ID_供应商;
            frm._is_新增资料 = this.is_新增;
            frm._oSupplierAppend = o;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.refresh_Dgv详细信息();
            }
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            o_SupplierAppend o = this.current_附加信息();
            if (o == null)
            {
                return;
            }
            if (this.is_新增)
            {
                this.ListSupplierAppend.Remove(o);
            }
            else
            {
                biz_SupplierAppend.Delete(o.信息ID.ToString());
            }
            this.refresh_Dgv详细信息();
        }
    }
}
