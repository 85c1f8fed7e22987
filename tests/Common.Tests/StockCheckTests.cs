/*
 * Tests the grid checks of Common_库存唯一标识 and the consistency checks of CheckData. Grid tests build
 * bare DataGridViews with just the columns those methods read by name. Data tests insert rows with
 * Sql so that stored totals disagree with the records, then assert that each check returns false
 * and hands back its own recomputed figure by ref. The cost mode and the supplier-split flag are
 * global and set first, because they decide how batches are compared.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Xunit;
using static Common.Tests.TestData;

namespace Common.Tests
{
    public class StockCheckTests
    {
        [Fact]
        public void Duplicate_batch_rows_of_a_bill_grid_are_reported()
        {
            global_Set.str_成本核算 = "";
            global_Set.Is_启用库存区分供应商 = false;
            using (DataGridView dgv = new DataGridView())
            {
                foreach (string c in new[] { "fld_SpecID", "fld_PurPrice_Sca", "批号", "fld_SupID" })
                    dgv.Columns.Add(c, c);
                // Rows 1 and 3 share goods 1 and batch A but differ in price and supplier. The
                // expected text reports them as rows 1,3, counted from 1, while row 2 with batch B
                // is not reported.
                dgv.Rows.Add(1, 10m, "A", 1);
                dgv.Rows.Add(1, 10m, "B", 1);
                dgv.Rows.Add(1, 11m, "A", 2);
                Assert.Equal("\r\n有重复的批号记录,行号:1,3;", Common_库存唯一标识.Check_HasSameLibs(dgv));
            }
        }

        [Fact]
        public void The_row_of_the_same_batch_is_found_in_a_grid_with_its_new_entry_row()
        {
            global_Set.str_成本核算 = "";
            global_Set.Is_启用库存区分供应商 = false;
            using (DataGridView dgv = new DataGridView())
            {
                foreach (string c in new[] { "fld_SpecID", "fld_StoreID", "批号", "fld_PurPrice_Sca", "fld_SupID" })
                    dgv.Columns.Add(c, c);
                dgv.Rows.Add(1, 2, "A", 10m, 1);
                // Returns the zero-based index of the row with the same goods, warehouse, price
                // and batch, and -1 when none matches; the grid's empty new-entry row is present
                // and must not match.
                Assert.Equal(0, Common_库存唯一标识.Get_存在相同批次的行号(dgv, 1, 2, 0, 10m, "A"));
                Assert.Equal(-1, Common_库存唯一标识.Get_存在相同批次的行号(dgv, 1, 2, 0, 10m, "B"));
            }
        }

        [Fact]
        public void Over_stock_is_reported_for_the_batch_entered()
        {
            global_Set.str_成本核算 = "";
            global_Set.Is_启用库存区分供应商 = false;
            o_Lib lib = 仓库();
            o_Goods g = 商品("矿泉水", "瓶");
            库存(g, lib, "B1", 5);
            库存(g, lib, "B2", 50);
            // Batch B1 holds 5: asking for 5 returns an empty string, while 8 reports 8.00 against
            // 5.00. B2's 50 is not counted.
            Assert.Equal("", Common_库存唯一标识.Check_检查超库存数量ok(g.商品ID.ToString(), lib.仓库ID.ToString(), "B1", "", 12, 5));
            Assert.EndsWith("填写数量:8.00,库存数量:5.00,库存不足！", Common_库存唯一标识.Check_检查超库存数量ok(g.商品ID.ToString(), lib.仓库ID.ToString(), "B1", "", 12, 8));
        }

        [Fact]
        public void Each_data_check_reports_its_one_fault()
        {
            // stock against the goods' in/out records: 5 in, 1 out, but 3 in stock (value off by 1 in the second mode)
            o_Lib lib = 仓库();
            o_Goods g = 商品("核对商品", "个");
            库存(g, lib, "", 3);
            Sql("insert into t_Zhang_In (商品ID, 数量, 金额) values (@p0, 5, 50)", g.商品ID);
            Sql("insert into t_Zhang_Out (商品ID, 数量, 金额) values (@p0, 1, 10)", g.商品ID);
            // The goods' current stock row supplies the 3 to compare against the records.
            DataRow row = CheckData.Get_当前商品库存().Rows.Cast<DataRow>().Single(r => (int)r["商品ID"] == g.商品ID);
            decimal 数量 = 0, 金额 = 0;
            global_Set.str_成本核算 = Type_成本核算.规格成本.ToString();
            // Worked numbers: records give 5 − 1 = 4 against 3 in stock, so the check fails and
            // reports 4.
            Assert.False(CheckData.Check_库存与统计库存(g.商品ID.ToString(), (decimal)row["库存数量"], 0, ref 数量, ref 金额));
            Assert.Equal(4, 数量);
            global_Set.str_成本核算 = Type_成本核算.entry.ToString();
            // In entry mode the record value is 50 − 10 = 40: 39 fails and 40 passes.
            Assert.False(CheckData.Check_库存与统计库存(g.商品ID.ToString(), 4, 39, ref 数量, ref 金额));
            Assert.True(CheckData.Check_库存与统计库存(g.商品ID.ToString(), 4, 40, ref 数量, ref 金额));

            // a supplier owed 1500 (300 opening) with 1000 in records and bills; prepaid 500 (200 opening) with 200 in records
            Sql("insert into t_Supplier (名称, 期初应付额, 应付额, 期初预付额, 预付额) values ('核对供应商', 300, 1500, 200, 500)");
            DataRow s = CheckData.Get_所有供应商().Rows.Cast<DataRow>().Single(r => (string)r["名称"] == "核对供应商");
            string sid = s["供应商ID"].ToString();
            Sql("insert into t_YingSF_rec (类型, 供应商ID, 应付额, 预付款) values ('采购', @p0, 1000, 200)", sid);
            Sql("insert into piao_in (票类型, 票状态, 供应商ID, 金额, 已付金额) values ('采购票', '已审核', @p0, 1200, 200)", sid);
            decimal 统计 = 0;
            // Worked numbers: 300 opening + 1000 in records = 1300 against the stored 1500, so the
            // check fails and reports 1300.
            Assert.False(CheckData.Check_应付_By付款记录(sid, (decimal)s["应付额"], (decimal)s["期初应付额"], ref 统计));
            Assert.Equal(1300, 统计);
            Assert.False(CheckData.Check_应付_By票(sid, (decimal)s["应付额"], (decimal)s["期初应付额"], ref 统计));
            Assert.False(CheckData.Check_预付(sid, (decimal)s["预付额"], (decimal)s["期初预付额"], ref 统计));

            // a customer likewise
            Sql("insert into t_Customer (顾客名称, 期初应收额, 应收额, 期初预收额, 预收款) values ('核对顾客', 300, 1500, 200, 500)");
            DataRow c = CheckData.Get_全部顾客().Rows.Cast<DataRow>().Single(r => (string)r["顾客名称"] == "核对顾客");
            string cid = c["顾客ID"].ToString();
            Sql("insert into t_YingSF_rec (类型, 顾客ID, 应收额, 预收款) values ('销售', @p0, 1000, 200)", cid);
            Sql("insert into piao_out (票状态, 客户ID, 销售金额, 实收金额) values ('已收款', @p0, 1000, 0)", cid);
            Assert.False(CheckData.Check_应收_By收款记录(cid, (decimal)c["应收额"], (decimal)c["期初应收额"], ref 统计));
            Assert.False(CheckData.Check_应收_By票(cid, (decimal)c["应收额"], (decimal)c["期初应收额"], ref 统计));
            Assert.False(CheckData.Check_预收(cid, (decimal)c["预收款"], (decimal)c["期初预收额"], ref 统计));

            // a goods under serial numbers with 3 in stock but 2 serials
            o_Goods phone = 商品("核对手机", "台");
            Sql("update t_Goods set 启用序列号=1 where 商品ID=@p0", phone.商品ID);
            库存(phone, lib, "", 3);
            Sql("insert into t_NowLib_serial (序列号, 商品ID, 仓库ID) values ('HD-1', @p0, @p1), ('HD-2', @p0, @p1)", phone.商品ID, lib.仓库ID);
            // The serial-managed goods has 3 in stock and 2 serials, so the check fails and
            // reports 2.
            DataRow p = CheckData.Get_全部启用了序列号管理且有库存的商品().Rows.Cast<DataRow>().Single(r => (int)r["商品ID"] == phone.商品ID);
            decimal 序列号数 = 0;
            Assert.False(CheckData.Check_商品序列号数(phone.商品ID.ToString(), (decimal)p["库存数量"], ref 序列号数));
            Assert.Equal(2, 序列号数);

            // one bad bill of each kind: each step's count grows by one
            int[] before = new int[6], after = new int[6];
            // Counts are taken over the same nine steps before and after the inserts, so bad bills
            // already in the shared database cancel out in the difference.
            for (int i = 1; i <= 9; i++) CheckData.Check_票据(i, ref before);
            Sql("insert into piao_in (票类型, 票状态) values ('采购票', '已审核'), ('新商品入库', '草稿')");
            Sql("insert into piao_in (票类型, 票状态, 金额) values ('采购票', '已审核', 100)");
            // The detail is tied to the bill just inserted by max(入库票ID), and its 90 does not
            // match the bill's 100.
            Sql("insert into piao_in_detail (入库票ID, 商品ID, 金额) select max(入库票ID), @p0, 90 from piao_in", g.商品ID);
            Sql("insert into piao_out (票状态, 销售金额) values ('草稿', 0), ('已收款', 100)");
            Sql("insert into piao_out_detail (销售票ID, 商品ID, 金额) select max(销售票ID), @p0, 90 from piao_out", g.商品ID);
            Sql("insert into piao_to (票状态) values ('草稿')");
            Sql("insert into piao_change (票状态) values ('草稿')");
            Sql("insert into piao_in_order (票状态) values ('草稿')");
            Sql("insert into piao_out_order (票状态) values ('草稿')");
            for (int i = 1; i <= 9; i++) CheckData.Check_票据(i, ref after);
            // The expected growth per counter is 3, 2, 1, 1, 1, 1 for the bills inserted above.
            Assert.Equal(new[] { 3, 2, 1, 1, 1, 1 }, after.Zip(before, (a, b) => a - b).ToArray());
        }
    }
}
