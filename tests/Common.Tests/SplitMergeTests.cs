/*
 * Covers the split dialog FrmD_拆分 and the merge dialog FrmD_合并 against stock rows made per test,
 * reading quantities back by goods, warehouse and batch. A split turns boxes into quantity × ratio
 * bottles in the same batch. A merge reverses it using a ratio stored in biz_GoodsBili. Each
 * refusal case (no quantity, more than stock, a batch too small while negative stock is
 * disallowed) checks that stock is untouched and the dialog stays open.
 */
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using Xunit;
using static Common.Tests.TestData;

namespace Common.Tests
{
    public class SplitMergeTests
    {
        [Fact]
        public void Split_three_boxes_of_the_chosen_batch_after_a_short_one_is_refused()
        {
            // Negative stock is disallowed, so choosing batch A with 2 boxes for a split of 3 must
            // be refused.
            global_Set.Allow产生负库存 = false;
            o_Lib lib = 仓库();
            o_Goods box = 商品("拆分可乐", "箱"), bottle = 商品("拆分可乐", "瓶");
            int a = 库存(box, lib, "A", 2);
            int b = 库存(box, lib, "B", 3);
            using (FrmD_拆分 frm = new FrmD_拆分 { _oGoods_当前商品 = box, _oLib = lib })
            {
                frm.Show();
                Ui.Get<ComboBox>(frm, "cb_选择下级商品").SelectedValue = bottle.商品ID;
                Ui.Get<TextBox>(frm, "txt_拆分数量").Text = "3";
                Ui.Get<TextBox>(frm, "txt_拆分比例").Text = "10";
                // With a batch chosen by hand, OK opens a batch list, which the callback below
                // handles.
                Ui.Get<CheckBox>(frm, "chk_指定批次").Checked = true;
                bool closing = false, openAfterRefusal = false;
                var msgs = Ui.Run(frm.btn_Ok.PerformClick, batches =>
                {
                    DataGridView dgv = Ui.Get<DataGridView>(batches, "dgv_NowLib");
                    // Makes the row with the given stock ID current and presses OK on the batch
                    // list.
                    void Pick(int id)
                    {
                        foreach (DataGridViewRow r in dgv.Rows)
                            if ((int)r.Cells["库存ID"].Value == id) dgv.CurrentCell = r.Cells["可用数量"];
                        ((FrmBaseDialog)batches).btn_Ok.PerformClick();
                    }
                    // Mono closes a modal form as soon as its DialogResult is set: the refusal must leave the list open
                    batches.FormClosing += delegate { closing = true; };
                    Pick(a);
                    openAfterRefusal = !closing;
                    // The retry with batch B is queued on the list's message loop, so it runs
                    // after the refused pick has returned.
                    batches.BeginInvoke((MethodInvoker)(() => Pick(b)));
                });
                // The refusal names A's available 2 boxes.
                Assert.Contains("系统设置不允许产生负的库存，剔除库存的可用最大库存为:2.0000箱", msgs);
                Assert.True(openAfterRefusal);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // Worked numbers: A stays 2, B goes 3 − 3 = 0, the bottles in B get 3 × 10 = 30, and
            // the ratio 10 is stored for the box/bottle pair.
            Assert.Equal(2, 数量(box, lib, "A"));
            Assert.Equal(0, 数量(box, lib, "B"));
            Assert.Equal(30, 数量(bottle, lib, "B"));
            Assert.Equal(10, biz_GoodsBili.Query_oByCond("上级ID=" + box.商品ID + " and 下级ID=" + bottle.商品ID).拆分比例);
        }

        [Fact]
        public void Merge_ten_bottles_back_into_one_box()
        {
            o_Lib lib = 仓库();
            o_Goods box = 商品("合并可乐", "箱"), bottle = 商品("合并可乐", "瓶");
            // The stored ratio 10 is what makes the merge dialog preselect the box and show 10.
            biz_GoodsBili.Add(new o_GoodsBili { 上级ID = box.商品ID, 下级ID = bottle.商品ID, 拆分比例 = 10 });
            库存(box, lib, "B", 2);
            库存(bottle, lib, "B", 10, 1.2m);
            global_Set.sNowOperatorName = "张三";
            using (FrmD_合并 frm = new FrmD_合并 { _oGoods_当前商品 = bottle, _oLib = lib })
            {
                frm.Show();
                Assert.Equal(box.商品ID, Ui.Get<ComboBox>(frm, "cb_选择上级商品").SelectedValue);
                Assert.Equal("10", Ui.Get<TextBox>(frm, "txt_拆分比例").Text);
                Ui.Get<TextBox>(frm, "txt_合并数量").Text = "10";
                // The merged box count is worked out as the quantity is typed: 10 bottles ÷ 10 = 1
                // box.
                Assert.Equal("1", Ui.Get<Control>(frm, "txt_合并后数量").Text);
                Ui.Run(frm.btn_Ok.PerformClick, null, DialogResult.Yes);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // Worked numbers: bottles go 10 − 10 = 0 and boxes in batch B go 2 + 1 = 3.
            Assert.Equal(0, 数量(bottle, lib, "B"));
            Assert.Equal(3, 数量(box, lib, "B"));
        }

        [Fact]
        public void A_split_with_no_quantity_asks_for_one_and_stays_open()
        {
            o_Lib lib = 仓库();
            o_Goods box = 商品("拆分芬达", "箱");
            库存(box, lib, "", 2);
            using (FrmD_拆分 frm = new FrmD_拆分 { _oGoods_当前商品 = box, _oLib = lib })
            {
                frm.Show();
                Ui.Get<TextBox>(frm, "txt_拆分比例").Text = "10";
                // No split quantity is entered, so OK reports that it cannot be zero, the dialog
                // stays open and the 2 boxes are untouched.
                Assert.Equal(new[] { "拆分是数量不能等于零！" }, Ui.Run(frm.btn_Ok.PerformClick));
                Assert.Equal(DialogResult.None, frm.DialogResult);
            }
            Assert.Equal(2, 数量(box, lib, ""));
        }

        [Fact]
        public void Split_into_a_new_smaller_goods_left_without_a_price()
        {
            o_Lib lib = 仓库();
            string name = Unique("拆分新品");
            o_Goods box = 商品(name, "箱");
            库存(box, lib, "", 2);
            // No lower goods is chosen, so the split creates a new goods with the same name and
            // another ID. It gets retail price 0 and 1 × 10 = 10 units.
            using (FrmD_拆分 frm = new FrmD_拆分 { _oGoods_当前商品 = box, _oLib = lib })
            {
                frm.Show();
                Ui.Get<TextBox>(frm, "txt_拆分数量").Text = "1";
                Ui.Get<TextBox>(frm, "txt_拆分比例").Text = "10";
                Ui.Run(frm.btn_Ok.PerformClick);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            o_Goods bottle = biz_Goods.Query_oByCond("品名='" + name + "' and 商品ID<>" + box.商品ID);
            Assert.Equal(0, bottle.零售价);
            Assert.Equal(10, 数量(bottle, lib, ""));
        }

        [Fact]
        public void A_split_of_more_than_is_in_stock_is_refused()
        {
            global_Set.Allow产生负库存 = false;
            o_Lib lib = 仓库();
            o_Goods box = 商品("拆分雪碧", "箱"), bottle = 商品("拆分雪碧", "瓶");
            库存(box, lib, "", 2);
            using (FrmD_拆分 frm = new FrmD_拆分 { _oGoods_当前商品 = box, _oLib = lib })
            {
                frm.Show();
                Ui.Get<ComboBox>(frm, "cb_选择下级商品").SelectedValue = bottle.商品ID;
                // Five boxes against 2 in stock are refused with one message, and neither goods'
                // stock changes.
                Ui.Get<TextBox>(frm, "txt_拆分数量").Text = "5";
                Ui.Get<TextBox>(frm, "txt_拆分比例").Text = "10";
                var msgs = Ui.Run(frm.btn_Ok.PerformClick);
                Assert.StartsWith("要分割的数量没有哪么多！", Assert.Single(msgs));
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(2, 数量(box, lib, ""));
            Assert.Equal(0, 数量(bottle, lib, ""));
        }
    }
}
