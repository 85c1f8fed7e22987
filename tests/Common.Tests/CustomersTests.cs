/*
 * End-to-end tests of the customer dialogs: real forms are shown and driven by control name
 * through the Ui helpers, and the results are checked in the database through the biz_ and db_
 * classes. Ui.Run's result is compared with the expected message texts, and its callback form
 * fills in the dialogs that an action opens. Every test builds its names with Unique, so the
 * counts and lookups by name hold only while those names are not already stored. Some dialogs only
 * build an object, and the test then saves it itself with Add or Modify.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Frame.Tools;
using Parameters;
using Xunit;
using static Common.Tests.TestData;

namespace Common.Tests
{
    public class CustomersTests
    {
        /// <summary>What the customer's three lists hold: its type, salesman and account.</summary>
        private static int[] ListChoices(o_Customer c)
        {
            // The order, type then salesman then account, matches the choices array in the first
            // test, so the two compare position by position.
            return new[] { c.顾客类型ID, c.默认业务员ID, c.默认资产分类ID };
        }

        [Fact]
        public void Customer_is_added_with_two_info_lines_a_type_salesman_and_account_edited_copied_and_viewed_read_only()
        {
            string name = Unique("顾客");
            o_CustomerType type = new o_CustomerType { 类型名称 = Unique("零售"), 折扣 = 90 };
            o_Employee salesman = new o_Employee { 姓名 = Unique("业务员"), 销售管理权 = 1 };
            o_Finance_ZiChan account = new o_Finance_ZiChan { 名称 = Unique("账户") };
            // The && stops at the first failed Add. The IDs are read from the objects after Add,
            // so the test relies on Add filling them in.
            Assert.True(biz_CustomerType.Add(type) && biz_Employee.Add(salesman) && biz_Finance_ZiChan.Add(account));
            int[] choices = { type.顾客类型ID, salesman.员工ID, account.资产分类ID };
            using (FrmD_InputCustomer frm = new FrmD_InputCustomer { _strOperatorType = g.OperationType.Insert })
            {
                frm.Show();
                // With an empty name, OK is refused with this message and the dialog result stays
                // something other than OK.
                Assert.Equal(new[] { "顾客名称不能为空！" }, Ui.Run(() => frm.btn_Ok.PerformClick()));
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);

                Ui.Get<TextNumBox>(frm, "txt_顾客名称").Text = name;
                Ui.Get<TextNumBox>(frm, "txt_期初应收额").Text = "30";
                // Index 2 is saved as "参考售价2", as the assertion after saving checks.
                Ui.Get<MyComboBox>(frm, "cb_选定价格").SelectedIndex = 2;
                Ui.Get<MyComboBox>(frm, "cb_顾客类型").SelectedValue = type.顾客类型ID;
                Ui.Get<MyComboBox>(frm, "cb_默认业务员").SelectedValue = salesman.员工ID;
                Ui.Get<MyComboBox>(frm, "cb_默认付款方式").SelectedValue = account.资产分类ID;
                // The info lines are added with the second tab page selected, after which the grid
                // holds exactly these two rows.
                Ui.Get<DevComponents.DotNetBar.TabControl>(frm, "tabControl1").SelectedTabIndex = 1;
                Ui.AddLine(frm, "报关名", "A01");
                Ui.AddLine(frm, "英文名", "B02");
                Assert.Equal(2, Ui.Get<DataGridView>(frm, "dgv_Main").Rows.Count);
                frm.btn_Ok.PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // The record is read back from the database by its unique name, not taken from the
            // form.
            o_Customer saved = biz_Customer.Query_oByCond("顾客名称='" + name + "'");
            Assert.Equal(30m, saved.期初应收额);
            Assert.Equal("参考售价2", saved.选定价格);
            Assert.Equal(choices, ListChoices(saved));
            // Sorting makes the check independent of the order in which the lines were stored.
            Assert.Equal(new[] { "A01", "B02" }, biz_CustomerAppend.GetList("顾客ID=" + saved.顾客ID).objs.Select(o => o.信息).OrderBy(s => s));

            string renamed = Unique("改名");
            // Update mode loads the record into the form: the price text and both info lines must
            // come back before the rename.
            using (FrmD_InputCustomer frm = new FrmD_InputCustomer { _strOperatorType = g.OperationType.Update, _oCustomer = saved })
            {
                frm.Show();
                Assert.Equal("参考售价2", Ui.Get<MyComboBox>(frm, "cb_选定价格").Text);
                Assert.Equal(2, Ui.Get<DataGridView>(frm, "dgv_Main").Rows.Count);
                Ui.Get<TextNumBox>(frm, "txt_顾客名称").Text = renamed;
                frm.btn_Ok.PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            saved = biz_Customer.Query_oByID(saved.顾客ID.ToString());
            Assert.Equal(renamed, saved.顾客名称);
            Assert.Equal(30m, saved.期初应收额);
            // Only the name changed, so the opening balance and the three list choices must still
            // match.
            Assert.Equal(choices, ListChoices(saved));

            using (FrmD_InputCustomer frm = new FrmD_InputCustomer { _strOperatorType = g.OperationType.Copy, _oCustomer = saved })
            {
                frm.Show();
                Assert.Equal(salesman.姓名, Ui.Get<MyComboBox>(frm, "cb_默认业务员").Text);
                // Copying under an existing name asks for confirmation. The result is OK and a
                // second customer exists, so the copy goes ahead.
                Assert.Equal(new[] { "已存在同名顾客，是否继续复制" }, Ui.Run(() => frm.btn_Ok.PerformClick()));
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // Both the original and the copy carry the same type, salesman and account.
            Assert.All(biz_Customer.GetList("顾客名称='" + renamed + "'").objs, c => Assert.Equal(choices, ListChoices(c)));
            Assert.Equal(2, biz_Customer.GetList("顾客名称='" + renamed + "'").objs.Length);

            // Search mode opens the record read-only: the caption changes, the edit controls are
            // disabled and the bottom button panel is hidden.
            using (FrmD_InputCustomer frm = new FrmD_InputCustomer { _strOperatorType = g.OperationType.Search, _oCustomer = saved })
            {
                frm.Show();
                Assert.Equal("顾客资料", frm.lb_Caption.Text);
                Assert.Equal(renamed, Ui.Get<TextNumBox>(frm, "txt_顾客名称").Text);
                Assert.True(Ui.Get<TextNumBox>(frm, "txt_顾客名称").ReadOnly);
                Assert.False(Ui.Get<CheckBox>(frm, "chk_已停用").Enabled);
                Assert.False(Ui.Get<Button>(frm, "btn_新增").Enabled);
                Assert.False(frm.panel_Bottom.Visible);
            }
        }

        [Fact]
        public void Customer_type_is_labelled_so_its_button_needs_the_right_and_offers_a_type_added_in_the_type_list()
        {
            using (FrmD_InputCustomer frm = new FrmD_InputCustomer { _strOperatorType = g.OperationType.Insert })
            {
                frm.Show();
                Assert.Equal("顾客类型", Ui.Get<Label>(frm, "lb_顾客类型").Text);
                // Before the grant below, the current operator lacks the right, so the type button
                // is disabled.
                Assert.False(Ui.Get<Button>(frm, "btn_顾客类型").Enabled);
            }
            // This grants the current operator the right named RightKeyName_收款货款权限 in group
            // RightNumber_顾客资料, after which the type button is enabled.
            Assert.True(biz_Right.Add(new o_Right { 操作员 = global_Set.sNowOperatorName, 权限组 = GlobalStaticObj.RightNumber_顾客资料, 权限名 = GlobalStaticObj.RightKeyName_收款货款权限 }));
            string name = Unique("会员");
            using (FrmD_InputCustomer frm = new FrmD_InputCustomer { _strOperatorType = g.OperationType.Insert })
            {
                frm.Show();
                // The callback sees two dialogs in turn. On the type list, 新增 opens the input
                // dialog and the list is closed when that returns. The input dialog is filled and
                // confirmed.
                Ui.Run(() => Ui.Get<Button>(frm, "btn_顾客类型").PerformClick(), dlg =>
                {
                    if (dlg is Frm_CustomerType)
                    {
                        Ui.Get<Button>(dlg, "btn_新增").PerformClick();
                        dlg.Close();
                        return;
                    }
                    Ui.Get<TextNumBox>(dlg, "txt_类型名称").Text = name;
                    ((FrmD_InputCustomerType)dlg).btn_Ok.PerformClick();
                });
                MyComboBox types = Ui.Get<MyComboBox>(frm, "cb_顾客类型");
                // GetItemText compares the shown text rather than the bound item.
                Assert.Contains(name, types.Items.Cast<object>().Select(types.GetItemText));
            }
        }

        [Fact]
        public void Customer_area_added_through_its_button_is_offered_at_once()
        {
            string area = Unique("华北");
            using (FrmD_InputCustomer frm = new FrmD_InputCustomer { _strOperatorType = g.OperationType.Insert })
            {
                frm.Show();
                // The outer btn_小资料 is a btn_SmallDoc control holding an inner button of the same
                // name, hence the nested Get.
                Ui.Run(() => Ui.Get<Button>(Ui.Get<btn_SmallDoc>(frm, "btn_小资料"), "btn_小资料").PerformClick(), dlg =>
                {
                    Ui.Get<TextBox>(dlg, "txt_名称").Text = area;
                    Ui.Get<Button>(dlg, "btn_添加").PerformClick();
                    ((Frm_小资料)dlg).btn_Ok.PerformClick();
                });
                // The new area must appear in the list without reopening the form.
                Assert.Contains(area, Ui.Get<MyComboBox>(frm, "txt_所属区域").Items.Cast<object>().Select(i => i.ToString()));
            }
        }

        [Fact]
        public void CustomerTree_adds_and_renames_a_category_and_refuses_a_duplicate_name()
        {
            string name = Unique("华东");
            o_CustomerTree top;
            using (FrmD_CustomerTree frm = new FrmD_CustomerTree())
            {
                frm.Show();
                Ui.Get<TextBox>(frm, "txt_名称").Text = name;
                frm.btn_Ok.PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // The dialog only fills _oCustomerTree; the category reaches the database through
                // the Add that follows.
                top = frm._oCustomerTree;
                Assert.True(biz_CustomerTree.Add(top));
            }
            using (FrmD_CustomerTree frm = new FrmD_CustomerTree { _ParentType = top })
            {
                frm.Show();
                Ui.Get<TextBox>(frm, "txt_名称").Text = name;
                // Under the parent, a child with the parent's own name is refused.
                Assert.Equal(new[] { "编辑的分类名称已存在，请重新命名！" }, Ui.Run(() => frm.btn_Ok.PerformClick()));
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                Ui.Get<TextBox>(frm, "txt_名称").Text = name + "上海";
                frm.btn_Ok.PerformClick();
                // The first child's code is the parent's code with "01" appended, so a parent
                // coded 05 gives 0501.
                Assert.Equal(top.分类编号 + "01", frm._oCustomerTree.分类编号);
                Assert.True(biz_CustomerTree.Add(frm._oCustomerTree));
            }
            // This edits the top category. Renaming it to its child's name is refused as well, so
            // the duplicate check covers the child.
            using (FrmD_CustomerTree frm = new FrmD_CustomerTree { _isNew = false, _EditTypeID = top.分类ID })
            {
                frm.Show();
                Ui.Get<TextBox>(frm, "txt_名称").Text = name + "上海";
                Assert.Equal(new[] { "编辑的分类名称已存在，请重新命名！" }, Ui.Run(() => frm.btn_Ok.PerformClick()));
                Ui.Get<TextBox>(frm, "txt_名称").Text = name + "区";
                frm.btn_Ok.PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.True(biz_CustomerTree.Modify(frm._oCustomerTree));
            }
            // The stored name changes only after the test calls Modify.
            Assert.Equal(name + "区", biz_CustomerTree.Query_oByID(top.分类ID.ToString()).名称);
        }

        [Fact]
        public void SelectCustomerTree_returns_the_picked_category()
        {
            string name = Unique("华南");
            // Get新编号 with null gives a top-level code; given a parent, it gives a code under that
            // parent.
            o_CustomerTree top = new o_CustomerTree { 名称 = name, 分类编号 = new db_CustomerTree().Get新编号(null) };
            Assert.True(biz_CustomerTree.Add(top));
            o_CustomerTree child = new o_CustomerTree { 上级ID = top.分类ID, 名称 = "广州", 分类编号 = new db_CustomerTree().Get新编号(top) };
            Assert.True(biz_CustomerTree.Add(child));

            using (FrmD_SelectCustomerTree frm = new FrmD_SelectCustomerTree())
            {
                frm.Show();
                CustomerTree tree = Ui.Get<CustomerTree>(frm, "tree_Menu");
                // The first root node holds the top categories; the test picks the first child
                // under the named one.
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == name).Nodes[0];
                frm.btn_Ok.PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal(child.分类ID, frm._oCustomerTree.分类ID);
                // The path name joins the category names with a backslash.
                Assert.Equal(name + "\\广州", frm._CustomerTreeName);
            }
        }

        [Fact]
        public void CustomerType_list_adds_a_type_and_stops_at_its_hidden_column_name_on_edit()
        {
            using (Frm_CustomerType frm = new Frm_CustomerType())
            {
                frm.Show();
                DataGridView grid = Ui.Get<DataGridView>(frm, "dgv_Main");
                // Rows are counted before adding, so the grid must grow by exactly one.
                int rows = grid.Rows.Count;
                string name = Unique("批发");
                Ui.Run(() => Ui.Get<Button>(frm, "btn_新增").PerformClick(), dlg =>
                {
                    Ui.Get<TextNumBox>(dlg, "txt_类型名称").Text = name;
                    Ui.Get<TextNumBox>(dlg, "txt_折扣").Text = "85";
                    ((FrmD_InputCustomerType)dlg).btn_Ok.PerformClick();
                });
                // The text "85" is stored as the decimal discount 85.
                Assert.Equal(85m, biz_CustomerType.Query_oByCond("类型名称='" + name + "'").折扣);
                Assert.Equal(rows + 1, grid.Rows.Count);

                // The row's key is read from a column named by hidden id text, which no column has.
                grid.Rows[0].Selected = true;
                Assert.Throws<ArgumentException>(() => Ui.Get<Button>(frm, "btn_修改").PerformClick());
            }
        }
    }
}
