using System;
using Frame.Database;

namespace Parameters
{
    public partial class db_NowLib
    {
        /// <summary>The goods' stock quantity over all warehouses.</summary>
        public decimal GetQuantity(string 商品ID)
        {
            return Convert.ToDecimal(base_db.dbFunction.ExecuteScalar("select ifnull(sum(数量),0) from t_NowLib where 商品ID=@p0", 商品ID));
        }
    }
}
