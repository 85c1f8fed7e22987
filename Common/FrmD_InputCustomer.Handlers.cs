using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Frame.Tools;
using Parameters;

namespace Common
{
    // FrmD_InputCustomer's texts, the pinyin and half-width helpers, OK, the category button, the type and salesman
    // lists with the type button, and the extra-information list with its buttons.
    public partial class FrmD_InputCustomer
    {
        /// <summary>The dialog's texts by key; the operation keys give the modes of g.OperationType.</summary>
        private string GetText(string key)
        {
            switch (key)
            {
                case "insert": return g.OperationType.Insert;
                case "复制": return g.OperationType.Copy;
                case "修改":
                case "编辑": return g.OperationType.Update;
                case "namenotnull": return _strObjectName + "名称不能为空！";
                case "promptinformation": return "提示";
                case "samenameexists": return "已存在同名" + _strObjectName + "，是否继续";
                case "barcodeexists": return "条码已存在！";
                case "formaterror": return "：格式错误！";
                case "addfailed": return "添加" + _strObjectName + "失败！";
                case "editfailed": return "修改" + _strObjectName + "失败！";
                case "appendfailed": return "附加信息保存失败！";
                default: return key;
            }
        }

        /// <summary>The input code (pinyin initials) of the text.</summary>
        private string PinYin(string text)
        {
            return My_数据转换.ShuRuMa(text);
        }

        /// <summary>The text with full-width characters made half-width.</summary>
        private string ToCDB(string text)
        {
            return My_数据转换.str_转换全角为半角(text);
        }

        /// <summary>A customer not saved yet (add or copy): its extra lines wait in ListCustomerAppend until it is.</summary>
        private bool is_新增
        {
            get { return _strOperatorType == g.OperationType.Insert || _strOperatorType == g.OperationType.Copy; }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void btn_生成拼音码_Click(object sender, EventArgs e)
        {
            txt_拼音码.Text = PinYin(txt_顾客名称.Text);
        }

        private void btn_分类_Click(object sender, EventArgs e)
        {
            FrmD_SelectCustomerTree frm = new FrmD_SelectCustomerTree();
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            _CustomerTreeNumber = frm._oCustomerTree.分类编号;
            _CustomerTreeText = frm._oCustomerTree.名称;
            txt_分类.Text = _CustomerTreeText;
        }

        /// <summary>Lists the customer types (value 顾客类型ID).</summary>
        private void Refresh_cb顾客类型()
        {
            cb_顾客类型.SetDataSet(new db_CustomerType().SelectAll_百分率().Tables[0]);
        }

        /// <summary>Lists the salesmen: the employees with 销售管理权 (value 员工ID).</summary>
        private void Refresh_cb业务员()
        {
            cb_默认业务员.SetDataSet(Frame.Database.base_db.dbFunction.GetDataSet("select 员工ID, 姓名 from t_Employee where 销售管理权=1 order by 员工ID").Tables[0]);
        }

        /// <summary>Opens the customer-type list (the button is enabled only with the right to edit it) and lists the types anew when it closes.</summary>
        private void btn_顾客类型_Click(object sender, EventArgs e)
        {
            object value = cb_顾客类型.SelectedValue;
            new Frm_CustomerType().ShowDialog();
            Refresh_cb顾客类型();
            if (value != null)
            {
                cb_顾客类型.SelectedValue = value;
            }
        }

        /// <summary>Lists the extra lines: the saved ones of the customer, or those waiting for a new one.</summary>
        private void set_附加信息()
        {
            o_CustomerAppend[] lines = is_新增
                ? ListCustomerAppend.ToArray()
                : biz_CustomerAppend.GetList("顾客ID=" + DataType.strToInt(_str顾客ID)).objs;
            dgv_Main.Rows.Clear();
            foreach (o_CustomerAppend o in lines)
            {
                dgv_Main.Rows.Add(o.信息ID, o.顾客ID, o.名称, o.信息);
            }
            dgv_Main.Visible = true;
        }

        /// <summary>Whether two waiting extra lines have the same name (told to the user).</summary>
        private bool is_附加信息重复()
        {
            string name = ListCustomerAppend.GroupBy(o => o.名称.Trim()).Where(x => x.Count() > 1).Select(x => x.Key).FirstOrDefault();
            if (name == null)
            {
                return false;
            }
            MessageBox.Show("附加信息的名称重复：" + name, GetText("promptinformation"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return true;
        }

        /// <summary>The extra line of the current grid row (the waiting object itself for a new customer).</summary>
        private o_CustomerAppend current_附加信息()
        {
            if (dgv_Main.CurrentRow == null)
            {
                return null;
            }
            if (is_新增)
            {
                return ListCustomerAppend[dgv_Main.CurrentRow.Index];
            }
            return biz_CustomerAppend.Query_oByID(dgv_Main.CurrentRow.Cells["信息ID"].Value.ToString());
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            FrmD_添加名称信息 frm = new FrmD_添加名称信息();
            frm._OperatType = OperatType.Type_顾客新增详细信息;
            frm._ID_顾客 = _str顾客ID;
            frm._is_新增资料 = is_新增;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (is_新增)
            {
                ListCustomerAppend.Add(frm._oCustomerAppend);
            }
            set_附加信息();
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            o_CustomerAppend o = current_附加信息();
            if (o == null)
            {
                return;
            }
            FrmD_添加名称信息 frm = new FrmD_添加名称信息();
            frm._OperatType = OperatType.Type_顾客修改详细信息;
            frm._ID_顾客 = _str顾客ID;
            frm._is_新增资料 = is_新增;
            frm._oCustomerAppend = o;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                set_附加信息();
            }
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            o_CustomerAppend o = current_附加信息();
            if (o == null || MessageBox.Show("删除附加信息“" + o.名称 + "”？", GetText("promptinformation"), MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            if (is_新增)
            {
                ListCustomerAppend.Remove(o);
            }
            else
            {
                biz_CustomerAppend.Delete(o.信息ID.ToString());
            }
            set_附加信息();
        }
    }
}
