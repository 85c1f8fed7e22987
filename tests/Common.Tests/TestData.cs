/*
 * Creates test fixture records. Each helper builds an object, saves it through the matching biz_
 * Add call, and returns it or its ID. Warehouses and goods made here are then linked into stock
 * lines, and a stock line's quantity is read back by the same goods, warehouse and batch.
 */
using System;
using Frame.Database;
using Parameters;

namespace Common.Tests
{
    /// <summary>What the tests create: unique names, goods, warehouses and stock lines.</summary>
    internal static class TestData
    {
        /// <summary>The name followed by six random characters, so that each run's records are its own.</summary>
        public static string Unique(string name)
        {
            // The "N" format gives 32 hex digits with no dashes, and the first six are kept.
            return name + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        public static o_Lib 仓库()
        {
            o_Lib lib = new o_Lib { 仓库名称 = Unique("仓库") };
            biz_Lib.Add(lib);
            return lib;
        }

        public static o_Goods 商品(string 品名, string 单位, decimal 零售价 = 1)
        {
            o_Goods g = new o_Goods { 品名 = 品名, 单位 = 单位, 零售价 = 零售价 };
            biz_Goods.Add(g);
            return g;
        }

        public static int 库存(o_Goods g, o_Lib lib, string 批号, decimal 数量, decimal 进价 = 12)
        {
            o_NowLib n = new o_NowLib { 商品ID = g.商品ID, 仓库ID = lib.仓库ID, 批号 = 批号, 数量 = 数量, 进价 = 进价 };
            biz_NowLib.Add(n);
            return n.库存ID;
        }

        public static decimal 数量(o_Goods g, o_Lib lib, string 批号)
        {
            // The condition joins the two IDs and the batch, with the batch placed inside single
            // quotes.
            return biz_NowLib.QueryShuLiang_ByCond("商品ID=" + g.商品ID + " and 仓库ID=" + lib.仓库ID + " and 批号='" + 批号 + "'");
        }

        public static void Sql(string sql, params object[] values)
        {
            base_db.dbFunction.ExecuteSQL(sql, values);
        }
    }
}
