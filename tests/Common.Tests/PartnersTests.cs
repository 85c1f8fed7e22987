/*
 * Drives the supplier and employee input dialogs in their add, edit and view modes. The saved
 * rows, the fields derived from what was typed and the global_Set side effects are then checked.
 * Renaming an employee also goes through the FrmD_InputEmployee_名称重复 dialog, and the rows in
 * piao_out that carry the old name are rewritten.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using Xunit;
using static Common.Tests.TestData;

namespace Common.Tests
{
    public class PartnersTests
    {
        [Fact]
        public void Supplier_is_added_with_an_info_line_and_its_name_s_pinyin_code_edited_and_viewed_read_only()
        {
            string name = Unique("供应商");
            string account = Unique("现金");
            // A fresh asset account gives cb_默认付款方式 a known value to select.
            Assert.True(biz_Finance_ZiChan.Add(new o_Finance_ZiChan { 名称 = account }));
            using (FrmD_InputSupplier frm = new FrmD_InputSupplier { _strOperatorType = "新增" })
            {
                frm.Show();
                // OK with no name shows this message and leaves the dialog open.
                Assert.Equal(new[] { "供应商名称不能为空！" }, Ui.Run(() => frm.btn_Ok.PerformClick()));
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);

                Ui.Get<TextNumBox>(frm, "txt_名称").Text = name;
                Ui.Get<TextNumBox>(frm, "txt_期初应付额").Text = "50";
                Ui.Get<MyComboBox>(frm, "cb_默认付款方式").SelectedValue = account;
                Ui.Get<DevComponents.DotNetBar.TabControl>(frm, "tabControl1").SelectedTabIndex = 1;
                Ui.AddLine(frm, "面料", "A01");
                // The grid holds exactly the one info line added.
                Assert.Equal(1, Ui.Get<DataGridView>(frm, "dgv_Main").Rows.Count);
                frm.btn_Ok.PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            o_Supplier saved = biz_Supplier.Query_oByCond("名称='" + name + "'");
            Assert.Equal(50m, saved.期初应付额);
            Assert.Equal(100m, saved.折扣CV);   // shown as "1.00折" when none is set
            Assert.Equal(account, saved.默认付款方式);
            // PY is expected as "GYS" followed by the name from its fourth character on,
            // upper-cased.
            Assert.Equal("GYS" + name.Substring(3).ToUpper(), saved.PY);
            // Info lines live in their own table, keyed by 供应商ID.
            o_SupplierAppend line = biz_SupplierAppend.Query_oByCond("供应商ID=" + saved.ID);
            Assert.Equal("A01", line.信息);

            using (FrmD_InputSupplier frm = new FrmD_InputSupplier { _strOperatorType = "修改", _oSupplier = saved })
            {
                frm.Show();
                Assert.Equal(1, Ui.Get<DataGridView>(frm, "dgv_Main").Rows.Count);
                Assert.Equal(account, Ui.Get<MyComboBox>(frm, "cb_默认付款方式").Text);
                Ui.Get<TextNumBox>(frm, "txt_地址").Text = "南京路1号";
                // A discount typed as 0.85 is stored as 折扣CV 85 and shown again as "0.85折" in view
                // mode.
                Ui.Get<TextNumBox>(frm, "txt_采购折扣").Text = "0.85";
                frm.btn_Ok.PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            saved = biz_Supplier.Query_oByID(saved.ID.ToString());
            Assert.Equal("南京路1号", saved.地址);
            Assert.Equal(85m, saved.折扣CV);
            // The edit leaves 期初应付额 at the 50 entered when the supplier was added.
            Assert.Equal(50m, saved.期初应付额);

            using (FrmD_InputSupplier frm = new FrmD_InputSupplier { _strOperatorType = "查看", _oSupplier = saved })
            {
                frm.Show();
                Assert.Equal("0.85折", Ui.Get<TextNumBox>(frm, "txt_采购折扣").Text);
                // In 查看 mode the fields are read-only, the other controls are disabled and the
                // bottom panel is hidden.
                Assert.True(Ui.Get<TextNumBox>(frm, "txt_名称").ReadOnly);
                Assert.False(Ui.Get<MyComboBox>(frm, "txt_供应商分类").Enabled);
                Assert.False(Ui.Get<CheckBox>(frm, "chk_已停用").Enabled);
                Assert.False(Ui.Get<Button>(frm, "btn_新增").Enabled);
                Assert.False(frm.panel_Bottom.Visible);
            }
        }

        [Fact]
        public void Employee_is_added_as_a_local_salesman_and_a_duplicate_name_refused()
        {
            string name = Unique("员工");
            // With chain mode on and no local salesman set, ticking 本地使用 makes the new employee's
            // id the value of str_本机业务员ID.
            global_Set.is_连锁模式 = true;
            global_Set.str_本机业务员ID = "";
            try
            {
                using (FrmD_InputEmployee frm = new FrmD_InputEmployee { _strOperatorType = "录入", _str_员工类型 = "销售" })
                {
                    frm.Show();
                    Ui.Get<TextNumBox>(frm, "txt_姓名").Text = name;
                    Ui.Get<CheckBox>(frm, "chk_本地使用").Checked = true;
                    frm.btn_Ok.PerformClick();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
                o_Employee saved = biz_Employee.Query_oByCond("姓名='" + name + "'");
                // An employee entered with _str_员工类型 "销售" is saved with 销售管理权 1.
                Assert.Equal(1, saved.销售管理权);
                Assert.Equal(saved.员工ID.ToString(), global_Set.str_本机业务员ID);

                using (FrmD_InputEmployee frm = new FrmD_InputEmployee { _strOperatorType = "录入" })
                {
                    frm.Show();
                    Ui.Get<TextNumBox>(frm, "txt_姓名").Text = name;
                    // The name was saved above, so this message refuses it and the dialog stays
                    // open.
                    Assert.Equal(new[] { "‘姓名’已经存在！不能重复！" }, Ui.Run(() => frm.btn_Ok.PerformClick()));
                    Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                }
            }
            finally
            {
                global_Set.is_连锁模式 = false;
                global_Set.str_本机业务员ID = "";
                // Restores the globals and saves them, so the local settings keep none of this
                // test's values.
                global_Set.SaveAll_LocalSetting();
            }
        }

        [Fact]
        public void Renaming_an_employee_rewrites_the_sales_slips_for_the_choice_taken()
        {
            string old = Unique("老王"), renamed = Unique("王");
            int id = 0;
            Assert.True(biz_Employee.Add(new o_Employee { 姓名 = old }, ref id));
            o_Employee employee = biz_Employee.Query_oByID(id.ToString());
            // Two slips carry the old name, one dated two months back and one today.
            Frame.Database.base_db.dbFunction.ExecuteSQL("insert into piao_out (op_id, piao_date) values (@p0, @p1), (@p0, @p2)",
                old, DateTime.Today.AddMonths(-2), DateTime.Today);

            using (FrmD_InputEmployee frm = new FrmD_InputEmployee { _strOperatorType = "修改", _oEmployee = employee })
            {
                frm.Show();
                Ui.Get<TextNumBox>(frm, "txt_姓名").Text = renamed;
                Ui.Run(() => frm.btn_Ok.PerformClick(), dlg =>
                {
                    // Choosing 全部处理 in the name dialog rewrites both slips, hence the count of 2
                    // under the new name.
                    Ui.Get<RadioButton>(dlg, "rb_全部处理").Checked = true;
                    ((FrmD_InputEmployee_名称重复)dlg).btn_Ok.PerformClick();
                });
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(renamed, biz_Employee.Query_oByID(id.ToString()).姓名);
            Assert.Equal("2", Frame.Database.base_db.dbFunction.GetStringValue("select count(*) from piao_out where op_id=@p0", renamed));
        }
    }
}
