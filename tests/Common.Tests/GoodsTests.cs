/*
 * Exercises goods entry and maintenance forms against the database. FrmD_InputGoods is tested in
 * add, Update and CopyAdd modes, with pictures, barcodes and upper and lower unit links stored
 * through biz_GoodsBili; CommonBiz.Get_同名商品, batch barcode numbering and cost adjustment are
 * covered too. Category and Goods create fixture rows through the business layer, and Unique names
 * keep each run's rows apart. Each form is shown without a modal loop and its OK button is pressed
 * through Ui.Run, whose returned message texts are compared in the order the form raised them; the
 * stored rows are then read back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame.Database;
using Parameters;
using Xunit;
using static Common.Tests.TestData;

namespace Common.Tests
{
    public class GoodsTests
    {
        /// <summary>
        /// Sets a named control's text, which is how most fields are filled here.
        /// </summary>
        private static void Text(Form f, string name, string text) => Ui.Get<Control>(f, name).Text = text;

        private static o_GoodsType Category()
        {
            // Get新编号(null) supplies the next category number, so each call creates a fresh
            // category.
            o_GoodsType t = new o_GoodsType { 名称 = "饮品", 分类编号 = new db_GoodsType().Get新编号(null) };
            Assert.True(biz_GoodsType.Add(t));
            return t;
        }

        private static o_Goods Goods(string 品名, decimal 零售价 = 0)
        {
            o_Goods g = new o_Goods { 品名 = 品名, 规格 = "", 单位 = "瓶", 条码 = "", 零售价 = 零售价, 默认进货价 = 5 };
            Assert.True(biz_Goods.Add(g));
            // Re-reads the goods by the ID that Add filled in, so the caller gets the stored
            // values.
            return biz_Goods.Query_oByID(g.商品ID.ToString());
        }

        [Fact]
        public void InputGoods_adds_a_goods_with_a_picture_and_refuses_an_empty_name_and_bad_numbers()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Unique("goods") + ".png");
            // An 8×8 PNG in the temp folder serves as the picture to attach.
            new System.Drawing.Bitmap(8, 8).Save(file, System.Drawing.Imaging.ImageFormat.Png);
            string mwf = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".mono", "mwf_config");
            if (System.IO.File.Exists(mwf)) System.IO.File.Delete(mwf);   // Mono's file dialog never shows when its stored last folder is gone
            o_GoodsType t = Category();
            string name = Unique("可乐");
            using (FrmD_InputGoods frm = new FrmD_InputGoods { _GoodsTypeNumber = t.分类编号, _GoodsTypeName = t.名称 })
            {
                frm.Show();
                // With no name, OK stops at the first check.
                Assert.Equal(new[] { "请填写商品名称" }, Ui.Run(frm.btn_Ok.PerformClick));
                Text(frm, "txt_品名", name);
                // A price that is not a number is refused once the name passes.
                Text(frm, "txt_零售价", "三元");
                Assert.Equal(new[] { "零售价格式不正确" }, Ui.Run(frm.btn_Ok.PerformClick));
                Text(frm, "txt_零售价", "3.5");
                Text(frm, "txt_商品折扣", "-");   // a sign alone, with price schemes on
                // The discount check runs with price schemes switched on; the flag is global, so
                // finally resets it for other tests.
                Frame.global_Set.is_售价方案 = "是";
                try
                {
                    Assert.Equal(new[] { "商品折扣格式不正确" }, Ui.Run(frm.btn_Ok.PerformClick));
                }
                finally
                {
                    Frame.global_Set.is_售价方案 = "";
                }
                // None of the refusals closed the form with OK.
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                Text(frm, "txt_商品折扣", "1");

                string codes = "," + Unique("69") + "," + Unique("69") + ",";   // two barcodes as FrmD_EditTiaoMa hands them back
                Text(frm, "txt_条码", codes);
                // The file dialog's name box and open button are private fields, reached by
                // reflection to choose the temp picture.
                Ui.Run(Ui.Get<Button>(frm, "btn_选择图片").PerformClick, dlg =>
                {
                    FileDialog fd = Ui.Get<FileDialog>(dlg, "owner");
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fd)).Text = file;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fd)).PerformClick();
                });
                Assert.Empty(Ui.Run(frm.btn_Ok.PerformClick));
                Assert.Equal(DialogResult.OK, frm.DialogResult);

                // After saving, _oGoods.ID_商品 holds the new goods' ID.
                o_Goods read = biz_Goods.Query_oByID(frm._oGoods.ID_商品.ToString());
                Assert.Equal(name, read.品名);
                Assert.Equal(t.分类编号, read.分类编号);
                Assert.Equal(codes, read.条码);
                Assert.Equal(3.5m, read.零售价);
                // The picture is stored under group "料品", keyed by the goods ID, with its content
                // type taken from the file.
                Assert.Equal("png", db_Picture.get_图片_ByGoodsNumber("料品", read.商品ID.ToString()).objs.Single().内容类型);
            }
            System.IO.File.Delete(file);
        }

        [Fact]
        public void InputGoods_edits_a_goods_opened_for_Update_deletes_its_picture_and_renames_its_lower_unit()
        {
            // g is priced at 3; lower is a separate goods linked below it at ratio 6.
            o_Goods g = Goods(Unique("雪碧"), 3), lower = Goods(Unique("雪碧"));
            Assert.True(biz_GoodsBili.Add(new o_GoodsBili { 上级ID = g.商品ID, 下级ID = lower.商品ID, 拆分比例 = 6 }));
            Assert.True(db_Picture.Insert(new o_Picture { 分组 = "料品", 名称 = g.商品ID.ToString(), 内容类型 = "png", 数据 = new System.Drawing.Bitmap(8, 8) }));
            string name = Unique("七喜");
            using (FrmD_InputGoods frm = new FrmD_InputGoods { _oGoods = g, _strOperatorType = InputStyle.Update.ToString(), _GoodsTypeNumber = "01" })
            {
                frm.Show();
                Assert.Equal(new[] { "是否删除商品对应图片吗？" }, Ui.Run(Ui.Get<Button>(frm, "btn_删除图片").PerformClick));   // answered OK
                // After confirming, no picture remains for the goods.
                Assert.Null(db_Picture.get_图片_ByGoodsNumber("料品", g.商品ID.ToString()));
                Text(frm, "txt_品名", name);
                Text(frm, "txt_零售价", "4");
                Assert.Empty(Ui.Run(frm.btn_Ok.PerformClick));
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(4m, biz_Goods.Query_oByID(g.商品ID.ToString()).零售价);
            // Renaming the upper goods also renamed its linked lower unit, so both IDs come back
            // under the new name, upper first.
            Assert.Equal(new[] { g.商品ID, lower.商品ID }, biz_Goods.GetList("品名='" + name + "'").objs.Select(o => o.商品ID));
        }

        [Fact]
        public void InputGoods_copies_a_goods_opened_for_CopyAdd_into_a_new_one()
        {
            o_Goods g = Goods(Unique("芬达"), 3);
            using (FrmD_InputGoods frm = new FrmD_InputGoods { _oGoods = g, _strOperatorType = InputStyle.CopyAdd.ToString(), _GoodsTypeNumber = "01" })
            {
                frm.Show();
                Assert.Equal(new[] { "已存在品名、规格、单位相同的商品，是否继续保存？" }, Ui.Run(frm.btn_Ok.PerformClick));   // answered OK
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // The copy keeps name, spec, unit and price, so two rows priced at 3 now share the
            // name.
            o_Goods[] both = biz_Goods.GetList("品名='" + g.品名 + "'").objs;
            Assert.Equal(2, both.Length);
            Assert.All(both, o => Assert.Equal(3m, o.零售价));
        }

        [Fact]
        public void InputGoods_links_a_new_lower_unit_at_ratio_10()
        {
            string name = Unique("啤酒");
            using (FrmD_InputGoods frm = new FrmD_InputGoods { _GoodsTypeNumber = "01", _GoodsTypeName = "饮品" })
            {
                frm.Show();
                Text(frm, "txt_品名", name);
                Text(frm, "cb_单位", "箱");
                // The multi-unit tab is selected before its fields are filled.
                Ui.Get<DevComponents.DotNetBar.TabControl>(frm, "tabControl1").SelectedTab = Ui.Get<DevComponents.DotNetBar.TabItem>(frm, "tabItem_设置多单位");
                Ui.Get<CheckBox>(frm, "chk_设置下级商品").Checked = true;
                Text(frm, "cb_单位_下级商品", "瓶");
                Text(frm, "txt_售价_下级商品", "3");
                // Ratio 10 means one 箱 splits into 10 瓶.
                Text(frm, "txt_换算比例_下级商品", "10");
                Assert.Empty(Ui.Run(frm.btn_Ok.PerformClick));
                Assert.Equal(DialogResult.OK, frm.DialogResult);

                // The link is looked up with the new goods as its upper unit.
                o_GoodsBili link = biz_GoodsBili.Query_oByCond("上级ID=" + frm._oGoods.ID_商品);
                Assert.Equal(10m, link.拆分比例);
                o_Goods lower = biz_Goods.Query_oByID(link.下级ID.ToString());
                // The lower unit takes the upper goods' name, with its own unit and price.
                Assert.Equal(name, lower.品名);
                Assert.Equal("瓶", lower.单位);
                Assert.Equal(3m, lower.零售价);
            }
        }

        [Fact]
        public void InputGoods_keeps_a_stored_unit_link_and_refuses_a_taken_upper_unit_for_a_new_goods()
        {
            string name = Unique("啤酒");
            // 商品 comes from TestData and creates a goods with the given name and unit.
            o_Goods box = 商品(name, "箱"), bottle = 商品(name, "瓶");
            Assert.True(biz_GoodsBili.Add(new o_GoodsBili { 上级ID = box.商品ID, 下级ID = bottle.商品ID, 拆分比例 = 12 }));
            using (FrmD_InputGoods frm = new FrmD_InputGoods { _oGoods = box, _strOperatorType = InputStyle.Update.ToString(), _GoodsTypeNumber = "01" })
            {
                frm.Show();
                Ui.Get<DevComponents.DotNetBar.TabControl>(frm, "tabControl1").SelectedTab = Ui.Get<DevComponents.DotNetBar.TabItem>(frm, "tabItem_设置多单位");
                Assert.Empty(Ui.Run(frm.btn_Ok.PerformClick));   // the stored lower unit stays ticked
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // Saving without changes keeps exactly one link for the box, neither dropped nor
            // duplicated.
            Assert.Single(biz_GoodsBili.GetList("上级ID=" + box.商品ID).objs);

            using (FrmD_InputGoods frm = new FrmD_InputGoods { _GoodsTypeNumber = "01" })
            {
                frm.Show();
                Text(frm, "txt_品名", name);
                Text(frm, "cb_单位", "件");
                Ui.Get<DevComponents.DotNetBar.TabControl>(frm, "tabControl1").SelectedTab = Ui.Get<DevComponents.DotNetBar.TabItem>(frm, "tabItem_设置多单位");
                Ui.Get<CheckBox>(frm, "chk_设置上级商品").Checked = true;
                Ui.Get<ComboBox>(frm, "cb_选择上级商品").SelectedValue = box.商品ID;   // the box already holds its bottle
                Text(frm, "txt_换算比例_上级商品", "6");
                // A new 件 placed over the box at ratio 6 is refused, because the box already
                // splits into 12 bottles.
                Assert.Equal(new[] { "换算关系不一致，请检查！" }, Ui.Run(frm.btn_Ok.PerformClick));
            }
        }

        [Fact]
        public void Get_同名商品_lists_each_other_goods_of_the_name_then_the_placeholder()
        {
            string name = Unique("红茶");
            int a = Goods(name).商品ID;
            // Each goods of the name comes back, followed by a placeholder with ID 0.
            Assert.Equal(new[] { a, 0 }, CommonBiz.Get_同名商品(name, 0).Select(o => o.商品ID));
            int b = Goods(name).商品ID;
            Assert.Equal(new[] { a, b, 0 }, CommonBiz.Get_同名商品(name, 0).Select(o => o.商品ID));
            // Passing a's ID leaves a out, so only b and the ID-0 placeholder remain.
            Assert.Equal(new[] { b, 0 }, CommonBiz.Get_同名商品(name, a).Select(o => o.商品ID));
        }

        [Fact]
        public void Goods条码批量生成_numbers_the_barcodes_of_the_shown_goods()
        {
            List<o_Goods> goods = new List<o_Goods> { Goods(Unique("矿泉水")), Goods(Unique("苏打水")) };
            using (FrmD_Goods条码批量生成 frm = new FrmD_Goods条码批量生成 { list_goods = goods })
            {
                frm.Show();
                Ui.Get<ComboBox>(frm, "cb_商品范围").SelectedIndex = 1;   // 当前显示
                // The message counts the goods that received barcodes, here the two in list_goods.
                Assert.Equal(new[] { "2个商品条码生成成功" }, Ui.Run(frm.btn_Ok.PerformClick));
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            object rule = Biz_Goods条码规则.get_商品规则();
            // get_数字 takes the numeric part of each stored barcode under the goods rule.
            int[] numbers = goods.Select(g => int.Parse(Biz_Goods条码规则.get_数字(biz_Goods.Query_oByID(g.商品ID.ToString()).条码, rule))).ToArray();
            Assert.True(numbers[0] > 0);
            // The two goods get consecutive numbers in list order, e.g. 41 and 42.
            Assert.Equal(numbers[0] + 1, numbers[1]);
        }

        [Fact]
        public void 成本调价_refuses_the_same_price_and_adjusts_to_a_new_one()
        {
            o_Goods g = Goods(Unique("果汁"));
            // A stock row of 2 units at cost 5 in warehouse 1, so the weighted cost starts at 5.
            base_db.dbFunction.ExecuteSQL("insert into t_NowLib (仓库ID, 商品ID, 数量, 进价) values (1, @p0, 2, 5)", g.商品ID);
            using (FrmD_成本调价 frm = new FrmD_成本调价 { _oGoods = g, _进价 = "5" })
            {
                frm.Show();
                Text(frm, "txt_调后价格", "5");
                // An unchanged price is refused before any confirmation is asked.
                Assert.Equal(new[] { "调后进价与调前进价相同!" }, Ui.Run(frm.btn_Ok.PerformClick));
                Text(frm, "txt_调后价格", "6");
                Assert.Equal(new[] { "是否确认把进价调整为：6?" }, Ui.Run(frm.btn_Ok.PerformClick));   // answered OK
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(6m, biz_Goods.Query_oByID(g.商品ID.ToString()).默认进货价);
            // Once the 2 units in stock are revalued, the weighted cost is 6.
            Assert.Equal(6m, new db_NowLib().获得每种商品的加权成本价(g.商品ID.ToString()));
            // The change is logged in t_PriceChange, and the new price reads back as text with
            // four decimals.
            Assert.Equal("6.0000", base_db.dbFunction.GetStringValue("select 调后进价 from t_PriceChange where 商品ID=@p0", g.商品ID));
        }
    }
}
