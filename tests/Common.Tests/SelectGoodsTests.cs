/*
 * Drives the goods-selection dialog, the search-style settings dialog and the batch-add dialog
 * through their controls. Each test creates its own warehouse, category, goods and stock rows with
 * the TestData helpers. Codes and names are unique, so a search or a tree lookup finds only that
 * test's data. The test then fills the form and checks the grids, the picked objects or the stock
 * quantities afterwards. Several tests change process-wide global_Set values or the saved search
 * style and put the default back in a finally block, so later tests start from the same state.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Parameters;
using Xunit;
using static Common.Tests.TestData;

namespace Common.Tests
{
    /// <summary>Picking goods for a bill: FrmD_SelectGoodsX, FrmD_设置查询方式, FrmD_批量添加商品.</summary>
    public class SelectGoodsTests
    {
        /// <summary>
        /// Uppercased unique code, used both as a goods' pinyin code and as the text typed into the
        /// code box, so a code search matches only the goods this test created.
        /// </summary>
        private static string Code()
        {
            return Unique("X").ToUpper();
        }

        /// <summary>
        /// Adds a category with a fresh number from Get新编号 and a unique name; the tree tests find
        /// its node by comparing node text with this name.
        /// </summary>
        private static o_GoodsType 分类()
        {
            o_GoodsType t = new o_GoodsType { 名称 = "选择分类" + Code() };
            t.分类编号 = new db_GoodsType().Get新编号(null);
            biz_GoodsType.Add(t);
            return t;
        }

        /// <summary>
        /// Adds a goods in the given category with retail price 20 and default purchase price 12;
        /// the batch-add test expects these as the sale-row and purchase-row prices.
        /// </summary>
        private static o_Goods 商品(o_GoodsType t, string 拼音码)
        {
            o_Goods g = new o_Goods { 品名 = "选择商品" + 拼音码, 拼音码 = 拼音码, 分类编号 = t.分类编号, 单位 = "个", 零售价 = 20, 默认进货价 = 12 };
            biz_Goods.Add(g);
            return g;
        }

        /// <summary>
        /// Saves the search style and kind under the goods settings. Style 0 with an empty kind is
        /// the default every test restores. Style 1 with "其他查询" is what the settings dialog writes
        /// in the Enter test.
        /// </summary>
        private static void 查询方式(int style, string kind)
        {
            CommonX.SaveReg(CommonString.CommonDbSet.ds_Goods, CommonString.CommonDbSet.tbl_Goods, "查询方式", style);
            CommonX.SaveReg(CommonString.CommonDbSet.ds_Goods, CommonString.CommonDbSet.tbl_Goods, "查询种类", kind);
        }

        /// <summary>
        /// Sets the window type, warehouse and customer before the form is shown; a form shown
        /// without a window type refuses to pick anything, as
        /// Picking_without_a_window_type_is_refused checks.
        /// </summary>
        private static FrmD_SelectGoodsX 销售选择窗口(o_Lib lib, int 顾客ID)
        {
            FrmD_SelectGoodsX frm = new FrmD_SelectGoodsX();
            frm.set_窗口功能类型(enum_选择商品类型.销售出库);
            frm.set_仓库ID(lib.仓库ID);
            frm.set_顾客ID(顾客ID);
            return frm;
        }

        [Fact]
        public void Pick_a_goods_by_code_and_by_category_with_its_batch_for_a_customer_sale()
        {
            // Style 0 makes the list filter as the code is typed; under style 1 the Enter test
            // shows the grid staying empty until Enter is pressed.
            查询方式(0, "");
            global_Set.type_商品选择模式 = "";
            o_Lib lib = 仓库();
            o_GoodsType t = 分类();
            string code = Code();
            o_Goods g = 商品(t, code);
            // An empty batch B0 next to B1 with 5: the stock list shows one row and the picked
            // batch is B1, so the zero-quantity batch is not offered.
            库存(g, lib, "B0", 0);
            int batch = 库存(g, lib, "B1", 5);
            int 顾客ID = 0;
            // The new customer's ID comes back through the ref argument and is handed to the sale
            // window.
            biz_Customer.Add(new o_Customer { 顾客名称 = "选择顾客" + code }, ref 顾客ID);

            using (FrmD_SelectGoodsX frm = 销售选择窗口(lib, 顾客ID))
            {
                frm.Show();
                Ui.Get<RadioButton>(frm, "rb_按编码").Checked = true;
                Ui.Get<TextBox>(frm, "txt_编码").Text = code;
                Assert.Equal(1, Ui.Get<DataGridView>(frm, "dgv_Goods").Rows.Count);
                Assert.Equal(1, Ui.Get<DataGridView>(frm, "dgv_NowLib").Rows.Count);
                // OK closes the dialog with OK and exposes the chosen goods in _oGoods and the
                // chosen batch in _oNowLib.
                frm.btn_Ok.PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal(g.商品ID, frm._oGoods.商品ID);
                Assert.Equal(batch, frm._oNowLib.库存ID);
            }

            // A second window picks the same goods through the category tree instead of the code,
            // and it must land on the same batch.
            using (FrmD_SelectGoodsX frm = 销售选择窗口(lib, 顾客ID))
            {
                frm.Show();
                Ui.Get<RadioButton>(frm, "rb_按分类树").Checked = true;
                TreeView tree = Ui.Get<TreeView>(frm, "Tree_Goods");
                // Categories are the children of the tree's first root node; selecting this test's
                // node filters the goods grid to its single goods.
                foreach (TreeNode n in tree.Nodes[0].Nodes)
                {
                    if (n.Text == t.名称) tree.SelectedNode = n;
                }
                DataGridView goods = Ui.Get<DataGridView>(frm, "dgv_Goods");
                Assert.Equal(1, goods.Rows.Count);
                Assert.Equal(g.商品ID, Convert.ToInt32(goods.Rows[0].Cells["商品ID"].Value));
                frm.btn_Ok.PerformClick();
                Assert.Equal(g.商品ID, frm._oGoods.商品ID);
                Assert.Equal(batch, frm._oNowLib.库存ID);
            }
        }

        [Fact]
        public void With_multi_code_the_category_lists_its_goods_and_the_stock_list_only_the_current_goods_batches_here()
        {
            查询方式(0, "");
            global_Set.type_商品选择模式 = "";
            // The second warehouse holds another batch of goods a, which must not show in the
            // stock list for the chosen warehouse.
            o_Lib lib = 仓库(), other = 仓库();
            o_GoodsType t = 分类();
            string code = Code();
            // Goods a also carries merchant code "S"+code and barcode "6"+code. With multi-code
            // search on, typing the pinyin code must still return only a, one row. Goods b gets
            // its own unique code.
            o_Goods a = new o_Goods { 品名 = "苹果", 拼音码 = code, 商家编码 = "S" + code, 条码 = "6" + code, 分类编号 = t.分类编号, 单位 = "个" };
            biz_Goods.Add(a);
            o_Goods b = 商品(t, Code());
            int batch = 库存(a, lib, "A1", 5);
            库存(a, other, "A2", 7);
            库存(b, lib, "B1", 3);
            // UseMultiCode is global and is reset to 0 in finally even when an assertion fails.
            global_Set.UseMultiCode = 1;
            try
            {
                using (FrmD_SelectGoodsX frm = new FrmD_SelectGoodsX())
                {
                    frm.set_窗口功能类型(enum_选择商品类型.商品出库);
                    frm.set_仓库ID(lib.仓库ID);
                    frm.Show();
                    Ui.Get<RadioButton>(frm, "rb_按分类树").Checked = true;
                    TreeView tree = Ui.Get<TreeView>(frm, "Tree_Goods");
                    foreach (TreeNode n in tree.Nodes[0].Nodes)
                    {
                        if (n.Text == t.名称) tree.SelectedNode = n;
                    }
                    DataGridView goods = Ui.Get<DataGridView>(frm, "dgv_Goods"), stock = Ui.Get<DataGridView>(frm, "dgv_NowLib");
                    // Both a and b belong to the category, so the tree selection lists two goods.
                    Assert.Equal(2, goods.Rows.Count);
                    foreach (DataGridViewRow r in goods.Rows)
                    {
                        // Making a's row current reloads the stock list for a, and it then holds
                        // only batch A1. A2 is in the other warehouse and B1 belongs to b.
                        if (Convert.ToInt32(r.Cells["商品ID"].Value) == a.商品ID) goods.CurrentCell = r.Cells["品名"];
                    }
                    Assert.Equal(1, stock.Rows.Count);
                    Assert.Equal(batch, Convert.ToInt32(stock.Rows[0].Cells["库存ID"].Value));

                    // The same open form is switched to code search; the goods grid is reused and
                    // reread after the text change.
                    Ui.Get<RadioButton>(frm, "rb_按编码").Checked = true;
                    Ui.Get<TextBox>(frm, "txt_编码").Text = code;
                    Assert.Equal(1, goods.Rows.Count);
                    Assert.Equal(a.商品ID, Convert.ToInt32(goods.Rows[0].Cells["商品ID"].Value));
                }
            }
            finally
            {
                global_Set.UseMultiCode = 0;
            }
        }

        [Fact]
        public void The_sale_price_plan_hides_the_limit_price_columns()
        {
            // With the sale price plan set to "售价方案" both limit-price columns must be hidden; the
            // setting is cleared in finally.
            global_Set.is_售价方案 = "售价方案";
            try
            {
                using (FrmD_SelectGoodsX frm = new FrmD_SelectGoodsX())
                {
                    frm.set_窗口功能类型(enum_选择商品类型.商品资料);
                    frm.Show();
                    // Lets queued window messages run before the column visibility is read.
                    Application.DoEvents();
                    DataGridView goods = Ui.Get<DataGridView>(frm, "dgv_Goods");
                    Assert.False(goods.Columns["普通限价"].Visible);
                    Assert.False(goods.Columns["最低限价"].Visible);
                }
            }
            finally
            {
                global_Set.is_售价方案 = "";
            }
        }

        [Fact]
        public void Split_from_the_menu_takes_the_batch_highlighted_in_the_stock_list()
        {
            查询方式(0, "");
            global_Set.type_商品选择模式 = "";
            // The current operator is given the split/merge right in the goods-data group before
            // the split menu is used.
            global_Set.sNowOperatorName = "张三";
            biz_Right.Add(new o_Right { 操作员 = "张三", 权限组 = "商品资料", 权限名 = "拆分合并商品" });
            o_Lib lib = 仓库();
            string code = Code();
            // The bottle shares the box's name, has unit 瓶 and no category; it is the lower goods
            // chosen in the split dialog.
            o_Goods box = 商品(分类(), code), bottle = new o_Goods { 品名 = box.品名, 单位 = "瓶" };
            biz_Goods.Add(bottle);
            库存(box, lib, "P1", 5);
            库存(box, lib, "P2", 7);
            using (FrmD_SelectGoodsX frm = new FrmD_SelectGoodsX())
            {
                frm.set_窗口功能类型(enum_选择商品类型.商品出库);
                frm.set_仓库ID(lib.仓库ID);
                frm.Show();
                Ui.Get<RadioButton>(frm, "rb_按编码").Checked = true;
                Ui.Get<TextBox>(frm, "txt_编码").Text = code;
                DataGridView stock = Ui.Get<DataGridView>(frm, "dgv_NowLib");
                // Highlights the second stock row, batch P2 with 7, so the split must take that
                // batch and not P1.
                stock.CurrentCell = stock.Rows[1].Cells["数量"];
                // The callback fills the split dialog when one opens (bottle as lower goods,
                // quantity 1, ratio 12) and then presses OK on every dialog it is handed, which
                // are all cast to FrmBaseDialog.
                Ui.Run(Ui.Get<ToolStripMenuItem>(frm, "MenuItem_拆分商品").PerformClick, f =>
                {
                    if (f is FrmD_拆分)
                    {
                        Ui.Get<ComboBox>(f, "cb_选择下级商品").SelectedValue = bottle.商品ID;
                        Ui.Get<TextBox>(f, "txt_拆分数量").Text = "1";
                        Ui.Get<TextBox>(f, "txt_拆分比例").Text = "12";
                    }
                    ((FrmBaseDialog)f).btn_Ok.PerformClick();
                });
            }
            // Worked numbers: P1 stays 5, P2 drops from 7 to 6, and the bottle gets 1 × 12 = 12 in
            // the same batch P2.
            Assert.Equal(5, 数量(box, lib, "P1"));
            Assert.Equal(6, 数量(box, lib, "P2"));
            Assert.Equal(12, 数量(bottle, lib, "P2"));
        }

        [Fact]
        public void Picking_without_a_window_type_is_refused()
        {
            using (FrmD_SelectGoodsX frm = new FrmD_SelectGoodsX())
            {
                // Showing the form without set_窗口功能类型 yields the message "窗口功能类型未设置！" and nothing
                // is picked.
                Assert.Contains("窗口功能类型未设置！", Ui.Run(frm.Show));
                Assert.Null(frm._oGoods);
            }
        }

        [Fact]
        public void A_chain_shop_picks_stock_out_goods_from_its_limited_warehouse()
        {
            查询方式(0, "");
            global_Set.type_商品选择模式 = "";
            o_Lib own = 仓库(), other = 仓库();
            string code = Code();
            o_Goods g = 商品(分类(), code);
            库存(g, own, "L1", 5);
            库存(g, other, "L2", 7);
            // In chain mode the warehouse comes from LimitLibID, because set_仓库ID is never called
            // here. Both settings are reset in finally.
            global_Set.is_连锁模式 = true;
            global_Set.LimitLibID = own.仓库ID;
            try
            {
                using (FrmD_SelectGoodsX frm = new FrmD_SelectGoodsX())
                {
                    frm.set_窗口功能类型(enum_选择商品类型.商品出库);
                    frm.Show();
                    // The label text is "出库仓库：", the warehouse name and three trailing spaces, and
                    // the stock list holds only L1 from the own warehouse.
                    Assert.Equal("出库仓库：" + own.仓库名称 + "   ", Ui.Get<Label>(frm, "lb_仓库").Text);
                    Ui.Get<RadioButton>(frm, "rb_按编码").Checked = true;
                    Ui.Get<TextBox>(frm, "txt_编码").Text = code;
                    Assert.Equal(1, Ui.Get<DataGridView>(frm, "dgv_NowLib").Rows.Count);
                }
            }
            finally
            {
                global_Set.is_连锁模式 = false;
                global_Set.LimitLibID = 0;
            }
        }

        [Fact]
        public void Set_the_search_style_and_the_selection_window_searches_on_Enter()
        {
            查询方式(0, "");
            using (FrmD_设置查询方式 frm = new FrmD_设置查询方式())
            {
                frm.Show();
                // Search after Enter with the kind "其他查询" is saved as style 1, which the dialog
                // also reports in _queryStyle.
                Ui.Get<RadioButton>(frm, "rbt_回车后查询").Checked = true;
                Ui.Get<ComboBox>(frm, "cb_查询方式").Text = "其他查询";
                frm.btn_Ok.PerformClick();
                Assert.Equal(1, frm._queryStyle);
            }
            o_Goods g = 商品(分类(), Code());
            try
            {
                using (FrmD_SelectGoodsX frm = new FrmD_SelectGoodsX())
                {
                    frm.set_窗口功能类型(enum_选择商品类型.商品资料);
                    frm.Show();
                    // A newly opened selection form reads the saved style 1 and uses the kind as
                    // the caption of the code radio button.
                    Assert.Equal(1, Ui.Get<int>(frm, "_queryStyle"));
                    RadioButton rb = Ui.Get<RadioButton>(frm, "rb_按编码");
                    Assert.Equal("其他查询", rb.Text);
                    rb.Checked = true;
                    Ui.Get<TextBox>(frm, "txt_编码").Text = g.拼音码;
                    DataGridView goods = Ui.Get<DataGridView>(frm, "dgv_Goods");
                    // Under style 1 typing alone does not search, so the grid stays empty.
                    Assert.Equal(0, goods.Rows.Count);
                    Message msg = new Message();
                    // ProcessCmdKey is non-public, so Enter is delivered by reflection with an
                    // empty Message; afterwards the grid holds the one matching goods.
                    typeof(FrmD_SelectGoodsX).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(frm, new object[] { msg, Keys.Enter });
                    Assert.Equal(1, goods.Rows.Count);
                }
            }
            finally
            {
                // Restores style 0 even if an assertion fails, since the saved style would change
                // every later test that searches by code.
                查询方式(0, "");
            }
        }

        /// <summary>
        /// Builds a bare bill grid whose column names and headers are the given strings and places
        /// it on the host form; the batch-add dialog writes into these columns by name.
        /// </summary>
        private static DataGridView 单据表格(Form host, params string[] columns)
        {
            DataGridView dgv = new DataGridView();
            foreach (string c in columns)
            {
                dgv.Columns.Add(c, c);
            }
            host.Controls.Add(dgv);
            return dgv;
        }

        /// <summary>
        /// Opens one batch-add dialog per goods. The grid is passed by ref, the goods and batch are
        /// set (batch null for a purchase), and the operation type and customer ID are set. The
        /// quantity goes into the box named for the operation and OK is pressed, then the dialog is
        /// disposed.
        /// </summary>
        private static void 添加(DataGridView dgv, FrmD_批量添加商品.en_操作类型 type, o_Goods g, o_NowLib n, string 数量框, string 数量, string 顾客ID = "")
        {
            using (FrmD_批量添加商品 frm = new FrmD_批量添加商品())
            {
                frm.Set_Dgv(ref dgv);
                frm._oGoods = g;
                frm._oNowLib = n;
                frm._strType = type;
                frm._sCustomerID = 顾客ID;
                frm.Show();
                Ui.Get<TextBox>(frm, 数量框).Text = 数量;
                frm.btn_Ok.PerformClick();
            }
        }

        [Fact]
        public void Batch_add_two_goods_to_a_purchase_grid_and_to_a_sales_grid()
        {
            o_Lib lib = 仓库();
            // Gives the warehouse the remark 常温库, which the sale rows must show in the 库类别 column.
            Sql("update t_Lib set 备注='常温库' where 仓库ID=@p0", lib.仓库ID);
            o_GoodsType t = 分类();
            o_Goods a = 商品(t, Code()), b = 商品(t, Code());
            o_NowLib na = biz_NowLib.Query_oByID(库存(a, lib, "PA", 10).ToString());
            o_NowLib nb = biz_NowLib.Query_oByID(库存(b, lib, "PB", 10).ToString());
            string[] 列 = { "序号", "生产厂家", "商品名称", "规格", "价格", "数量", "批号", "批准文号", "进价", "卖价", "助记码",
                "参考厂家", "大库", "条码", "大类", "仓库", "货位", "库类别", "有效期", "单位", "通用名称" };
            using (Form host = new Form())
            {
                DataGridView 采购 = 单据表格(host, 列), 销售 = 单据表格(host, 列);
                添加(采购, FrmD_批量添加商品.en_操作类型.采购入库, a, null, "txt_数量_入库", "3");
                添加(采购, FrmD_批量添加商品.en_操作类型.采购入库, b, null, "txt_数量_入库", "4");
                添加(销售, FrmD_批量添加商品.en_操作类型.销售出库, a, na, "txt_数量_出库", "2");
                添加(销售, FrmD_批量添加商品.en_操作类型.销售出库, b, nb, "txt_数量_出库", "1");

                // Three rows are two added goods plus the grid's empty new-row placeholder, since
                // AllowUserToAddRows is on by default.
                Assert.Equal(3, 采购.Rows.Count);
                // Purchase rows carry the goods ID in 序号 and the default purchase price 12 as 价格.
                // Their 通用名称 is the category name.
                Assert.Equal(a.商品ID, 采购.Rows[0].Cells["序号"].Value);
                Assert.Equal(3m, 采购.Rows[0].Cells["数量"].Value);
                Assert.Equal(12m, 采购.Rows[0].Cells["价格"].Value);
                Assert.Equal(b.商品ID, 采购.Rows[1].Cells["序号"].Value);
                Assert.Equal(4m, 采购.Rows[1].Cells["数量"].Value);
                Assert.Equal(t.名称, 采购.Rows[1].Cells["通用名称"].Value);

                Assert.Equal(3, 销售.Rows.Count);
                Assert.Equal(a.品名, 销售.Rows[0].Cells["商品名称"].Value);
                Assert.Equal(2m, 销售.Rows[0].Cells["数量"].Value);
                // Sale rows take the retail price 20 and batch PA from the batch passed in. Both
                // 仓库 and 货位 are the warehouse name.
                Assert.Equal(20m, 销售.Rows[0].Cells["价格"].Value);
                Assert.Equal("PA", 销售.Rows[0].Cells["批号"].Value);
                Assert.Equal(1m, 销售.Rows[1].Cells["数量"].Value);
                Assert.Equal(lib.仓库名称, 销售.Rows[1].Cells["仓库"].Value);
                Assert.Equal(lib.仓库名称, 销售.Rows[1].Cells["货位"].Value);
                Assert.Equal("常温库", 销售.Rows[1].Cells["库类别"].Value);
            }
        }

        [Fact]
        public void Batch_add_to_a_processing_template_keeps_quantity_and_stock_and_refuses_the_same_goods_again()
        {
            o_Lib lib = 仓库();
            o_Goods a = 商品(分类(), Code());
            o_NowLib na = biz_NowLib.Query_oByID(库存(a, lib, "PA", 10).ToString());
            string[] 列 = { "ID", "编号", "条码", "名称", "销售价", "类别", "数量", "库存数量", "库存卖价", "库存进价", "批号", "生产日期", "有效期", "备注", "进价", "批次属性" };
            using (Form host = new Form())
            {
                // Every template column is named "dgvtx_原料" plus the field, as the
                // processing-template grid expects.
                DataGridView 模板 = 单据表格(host, Array.ConvertAll(列, c => "dgvtx_原料" + c));
                // a row the user started and left without goods
                模板.Rows.Add();
                // The left-over row with an empty ID is filled by the first add instead of a new
                // row being appended.
                模板.Rows[0].Cells["dgvtx_原料ID"].Value = "";
                添加(模板, FrmD_批量添加商品.en_操作类型.加工模板, a, na, "txt_数量_调库", "3");
                // Adding the same goods again is refused with its name plus "已经存在！" and changes
                // nothing.
                Assert.Equal(new[] { a.品名 + "已经存在！" }, Ui.Run(() => 添加(模板, FrmD_批量添加商品.en_操作类型.加工模板, a, na, "txt_数量_调库", "4")));

                // Two rows are the filled row plus the new-row placeholder. Quantity 3 is kept and
                // 库存数量 is 10 from batch PA.
                Assert.Equal(2, 模板.Rows.Count);
                Assert.Equal(a.商品ID.ToString(), 模板.Rows[0].Cells["dgvtx_原料ID"].Value);
                Assert.Equal(3m, 模板.Rows[0].Cells["dgvtx_原料数量"].Value);
                Assert.Equal(10m, 模板.Rows[0].Cells["dgvtx_原料库存数量"].Value);
            }
        }
    }
}
