using System;
using System.Linq;
using Frame.Database;

namespace Common
{
    /// <summary>Customer prices.</summary>
    public static class BLL_Customer
    {
        /// <summary>The goods price columns a customer's 选定价格 may name.</summary>
        private static readonly string[] 价格列 = { "零售价", "参考售价", "参考售价2", "参考售价3", "特价", "普通限价", "最低限价" };

        /// <summary>
        /// The price of a goods for a customer: the goods' price that the customer's 选定价格 names (零售价 when it
        /// names none), less the discount of the customer's type (折扣 in percent); 0 for no such goods.
        /// </summary>
        public static decimal get_PriceForGoods01(string 顾客ID, string 商品ID)
        {
            string 选定价格 = base_db.dbFunction.GetStringValue("select 选定价格 from t_Customer where 顾客ID=@p0", Frame.DataType.strToInt(顾客ID));
            string column = 价格列.Contains(选定价格) ? 选定价格 : "零售价";
            object price = base_db.dbFunction.ExecuteScalar(
                "select g." + column + " * ifnull((select t.折扣 from t_Customer c join t_CustomerType t on t.顾客类型ID=c.顾客类型ID where c.顾客ID=@p1),100) / 100"
                + " from t_Goods g where g.商品ID=@p0", Frame.DataType.strToInt(商品ID), Frame.DataType.strToInt(顾客ID));
            return Frame.DataType.decimal_from_obj(price);
        }
    }
}
