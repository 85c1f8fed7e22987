/*
 * Drives the warehouse, income/expense category and asset category input dialogs through Ok. The
 * stored rows are then read back through the biz classes to see what each dialog saved. The last
 * test checks CommonBiz's sale price rounding under the global_Set rounding settings, and the ids
 * that get_经营分类ID gives for seeded business categories.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors;
using Frame;
using Parameters;
using Xunit;
using static Common.Tests.TestData;

namespace Common.Tests
{
    public class LibFinanceTests
    {
        /// <summary>
        /// Shows the dialog, types text into the box of that name (and does what more does), clicks OK: the message
        /// boxes shown, then "OK" when the dialog closed with OK.
        /// </summary>
        private static string[] Ok(FrmBaseDialog frm, string box, string text, Action<FrmBaseDialog> more = null)
        {
            // The using disposes the dialog handed in, so every call needs a freshly built form.
            using (frm)
            {
                frm.Show();
                Ui.Get<TextNumBox>(frm, box).Text = text;
                more?.Invoke(frm);
                string[] shown = Ui.Run(() => frm.btn_Ok.PerformClick()).ToArray();
                // A refused save yields only the message texts, for example { "仓库名称不能为空！" }. A
                // save that closes with OK yields { "OK" }, or the messages followed by "OK".
                return frm.DialogResult == DialogResult.OK ? shown.Append("OK").ToArray() : shown;
            }
        }

        [Fact]
        public void Warehouses_are_added_an_empty_or_duplicate_name_refused_and_one_edited()
        {
            string a = Unique("仓库"), b = Unique("仓库");
            // Image combo index 2 is stored as 图片编号 "仓库图片3", as read back below.
            Assert.Equal(new[] { "OK" }, Ok(new FrmD_InputLib { _strOperatorType = "添加" }, "txt_仓库名称", a,
                f => Ui.Get<MyComboBox>(f, "cb_仓库图片").SelectedIndex = 2));
            Assert.Equal(new[] { "OK" }, Ok(new FrmD_InputLib { _strOperatorType = "添加" }, "txt_仓库名称", b));
            Assert.Equal(new[] { "仓库名称不能为空！" }, Ok(new FrmD_InputLib { _strOperatorType = "添加" }, "txt_仓库名称", " "));
            // b was saved just above, so adding the same name again is refused.
            Assert.Equal(new[] { "仓库名称已存在！" }, Ok(new FrmD_InputLib { _strOperatorType = "添加" }, "txt_仓库名称", b));

            o_Lib lib = biz_Lib.Query_oByCond("仓库名称='" + a + "'");
            Assert.Equal("仓库图片3", lib.图片编号);
            // "查看" with _oLib opens the saved row. OK there stores the new name and keeps the
            // image number.
            Assert.Equal(new[] { "OK" }, Ok(new FrmD_InputLib { _strOperatorType = "查看", _oLib = lib }, "txt_仓库名称", a + "改"));
            o_Lib edited = biz_Lib.Query_oByID(lib.仓库ID.ToString());
            Assert.Equal(a + "改", edited.仓库名称);
            Assert.Equal("仓库图片3", edited.图片编号);
        }

        [Fact]
        public void Income_and_expense_categories_are_added_as_their_expense_box_says_and_a_duplicate_refused()
        {
            string income = Unique("房租收入"), expense = Unique("水电费");
            // An income category saved with nothing ticked stores 是否统计为费用 as "不统计为费用".
            Assert.Equal(new[] { "OK" }, Ok(new FrmD_InputJingYing { _strOperatorType = "添加", _ShouRuZhiChu = "收入" }, "txt_名称", income));
            string ticked = null;
            Assert.Equal(new[] { "OK" }, Ok(new FrmD_InputJingYing { _strOperatorType = "添加", _ShouRuZhiChu = "支出" }, "txt_名称", expense,
                f => { CheckBox box = Ui.Get<CheckBox>(f, "chk_经营费用"); box.Checked = true; ticked = box.Text; }));
            // The name check spans both kinds: an expense named like the income category is
            // refused.
            Assert.Equal(new[] { "该经营类型名称已经存在!" },
                Ok(new FrmD_InputJingYing { _strOperatorType = "添加", _ShouRuZhiChu = "支出" }, "txt_名称", income));

            o_Finance_JingYing i = biz_Finance_JingYing.Query_oByCond("名称='" + income + "'");
            o_Finance_JingYing e = biz_Finance_JingYing.Query_oByCond("名称='" + expense + "'");
            Assert.Equal("收入", i.收入或支出);
            Assert.Equal("不统计为费用", i.是否统计为费用);
            Assert.Equal("支出", e.收入或支出);
            Assert.Equal("", e.是否统计为费用);
            Assert.Equal("统计为费用", ticked);   // the ticked box says what is stored
        }

        [Fact]
        public void Asset_category_is_added_with_a_bank_icon_and_edited_without_renaming()
        {
            string name = Unique("账户");
            Assert.Equal(new[] { "OK" }, Ok(new FrmD_InputZiChan { _strOperatorType = "新建" }, "txt_名称", name, f =>
            {
                // The combo shows "广发", but the row stores 图片编号 "光大广发". Reopening the row shows
                // "广发" again, as checked below.
                MyComboBox icons = Ui.Get<MyComboBox>(f, "cb_图片编号");
                icons.SelectedItem = icons.Items.Cast<ComboItem>().First(c => c.Text == "广发");
            }));
            o_Finance_ZiChan saved = biz_Finance_ZiChan.Query_oByCond("名称='" + name + "'");
            Assert.Equal("光大广发", saved.图片编号);
            // A new asset category is stored with 资产类别 "归属分类".
            Assert.Equal("归属分类", saved.资产类别);

            string shown = null;
            // Saving an edit under its own unchanged name is accepted, not refused as a duplicate.
            Assert.Equal(new[] { "OK" }, Ok(new FrmD_InputZiChan { _strOperatorType = "修改", _oFinance_ZiChan = saved }, "txt_名称", name,
                f => shown = ((ComboItem)Ui.Get<MyComboBox>(f, "cb_图片编号").SelectedItem).Text));
            Assert.Equal("广发", shown);
            Assert.Equal("光大广发", biz_Finance_ZiChan.Query_oByID(saved.资产分类ID.ToString()).图片编号);
        }

        [Fact]
        public void Prices_round_by_the_set_unit_and_the_seeded_business_categories_are_found()
        {
            // These global_Set fields are static and stay set after the test.
            global_Set.str_售价进位规则 = "四舍五入";
            decimal[] got = new[] { "整元", "角", "分", "十元" }.Select(unit =>
            {
                global_Set.str_售价取整单位 = unit;
                return CommonBiz.Deal_售价按规则四舍五入(16.555m);
            }).ToArray();
            // For 16.555 with 四舍五入: 整元 gives 17, 角 gives 16.6, 分 gives 16.56 and 十元 gives 20.
            Assert.Equal(new[] { 17m, 16.6m, 16.56m, 20m }, got);

            // get_经营分类ID maps each Type_JingYing value to the id of a row that must already exist
            // with the expected name.
            Assert.Equal("销售收入", biz_Finance_JingYing.Query_oByID(CommonBiz.get_经营分类ID(Type_JingYing.收入_销售收入).ToString()).名称);
            Assert.Equal("采购支出", biz_Finance_JingYing.Query_oByID(CommonBiz.get_经营分类ID(Type_JingYing.支出_采购支出).ToString()).名称);
        }
    }
}
