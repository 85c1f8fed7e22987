using System;
using System.Data;
using System.Text.RegularExpressions;
using Frame.Database;

namespace Parameters
{
    /// <summary>A deal: the unit price a goods was sold at and its discount (the price over the retail price).</summary>
    public partial class o_HistoryPrice
    {
        public decimal Order_Price, Order_Percent;
    }

    /// <summary>The sales deals, read from the sales slips (piao_out and its lines).</summary>
    public static partial class biz_LanShouSales
    {
        /// <summary>
        /// The last deal of a goods with a customer; the request is JSON text {"GoodsID":"…","MemberMode":"…"},
        /// MemberMode naming the customer. null when they have no deal.
        /// </summary>
        public static o_HistoryPrice GetLastOrderPriceHistoryByGoods(string sJson)
        {
            DataTable t = base_db.dbFunction.GetDataSet(
                "select d.单价, g.零售价 from piao_out_detail d join piao_out p on p.销售票ID=d.销售票ID"
                + " left join t_Goods g on g.商品ID=d.商品ID where d.商品ID=@p0 and p.客户ID=@p1"
                + " order by p.piao_date desc, d.明细ID desc limit 1",
                Frame.DataType.strToInt(JsonText(sJson, "GoodsID")), Frame.DataType.strToInt(JsonText(sJson, "MemberMode"))).Tables[0];
            if (t.Rows.Count == 0)
            {
                return null;
            }
            decimal price = Convert.ToDecimal(t.Rows[0]["单价"]), retail = Frame.DataType.decimal_from_obj(t.Rows[0]["零售价"]);
            return new o_HistoryPrice { Order_Price = price, Order_Percent = retail == 0 ? 1 : price / retail };
        }

        private static string JsonText(string json, string name)
        {
            Match m = Regex.Match(json ?? "", "\"" + name + "\"\\s*:\\s*\"([^\"]*)\"");
            return m.Success ? m.Groups[1].Value : "";
        }
    }
}
