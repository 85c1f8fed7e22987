using System.Data;
using System.Text.RegularExpressions;
using Frame.Database;

namespace Parameters
{
    /// <summary>A deal price: the unit price and discount a goods was last sold at.</summary>
    public partial class o_HistoryPrice
    {
        public decimal Order_Price, Order_Percent;
    }

    /// <summary>The sales deals (table t_LanShouSales: one row per goods sold to a customer, with its date).</summary>
    public static partial class biz_LanShouSales
    {
        /// <summary>
        /// The last deal of a goods with a customer; the request is JSON text {"GoodsID":"…","MemberMode":"…"},
        /// MemberMode naming the customer. null when they have no deal.
        /// </summary>
        public static o_HistoryPrice GetLastOrderPriceHistoryByGoods(string sJson)
        {
            string goodsId = JsonText(sJson, "GoodsID"), customerId = JsonText(sJson, "MemberMode");
            DataTable t = base_db.dbFunction.GetDataSet(
                "select 成交价, 成交折扣 from t_LanShouSales where 商品ID=@p0 and 顾客ID=@p1 order by 成交日期 desc, 明细ID desc limit 1",
                goodsId, customerId).Tables[0];
            if (t.Rows.Count == 0)
            {
                return null;
            }
            return new o_HistoryPrice { Order_Price = (decimal)t.Rows[0]["成交价"], Order_Percent = (decimal)t.Rows[0]["成交折扣"] };
        }

        private static string JsonText(string json, string name)
        {
            Match m = Regex.Match(json ?? "", "\"" + name + "\"\\s*:\\s*\"([^\"]*)\"");
            return m.Success ? m.Groups[1].Value : "";
        }
    }
}
