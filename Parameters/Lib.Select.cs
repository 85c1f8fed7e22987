using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>The names the batch-add dialog (FrmD_批量添加商品) uses for a warehouse's columns.</summary>
    public partial class o_Lib
    {
        public string _str库房属性 => 备注;
        public object str_LibCode => 仓库ID.ToString();
        public string strOut => 备注;
        /// <summary>The quantity of all goods held in the warehouse.</summary>
        public decimal deci_SmallCount => Convert.ToDecimal(base_db.dbFunction.ExecuteScalar("select ifnull(sum(数量),0) from t_NowLib where 仓库ID=@p0", 仓库ID));
    }
}
