using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>A cost price adjustment of a goods (table t_PriceChange).</summary>
    [Table("t_PriceChange", "调价ID")]
    public class o_PriceChange
    {
        public int 调价ID, 商品ID;
        /// <summary>The goods' stock value when adjusted.</summary>
        public decimal 当时金额, 调后进价;
        public DateTime 日期;
        public string 备注, 操作员;
    }

    public class os_PriceChange : os<o_PriceChange> { }

    public class biz_PriceChange : biz<o_PriceChange, os_PriceChange> { }

    namespace ShangPin
    {
        public static class 成本核算
        {
            /// <summary>
            /// Sets the purchase price of the goods (默认进货价) and of its stock lines (进价) to 调后进价 and
            /// records the adjustment, all or none; "" when done, otherwise the reason.
            /// </summary>
            public static object Adjust_CostPrice(o_PriceChange o)
            {
                try
                {
                    base_db.dbFunction.BeginTransaction();
                    if (base_db.dbFunction.ExecuteSQL("update t_Goods set 默认进货价=@p0 where 商品ID=@p1", o.调后进价, o.商品ID) < 1)
                    {
                        throw new Exception("没有商品ID为 " + o.商品ID + " 的商品");
                    }
                    base_db.dbFunction.ExecuteSQL("update t_NowLib set 进价=@p0 where 商品ID=@p1", o.调后进价, o.商品ID);
                    if (!biz_PriceChange.Add(o))
                    {
                        throw new Exception(base_db.dbFunction.sErrMsg);
                    }
                    base_db.dbFunction.Commit();
                    return "";
                }
                catch (Exception ex)
                {
                    base_db.dbFunction.RollBack(ex);
                    return "调价失败：" + ex.Message;
                }
            }
        }
    }
}
