using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>A warehouse.</summary>
    [Table("t_Lib", "仓库ID")]
    public partial class o_Lib
    {
        public int 仓库ID, 已停用;
        public string 仓库名称, 图片编号, 备注;

        public int LibId => 仓库ID;
        public int ItemDefID => 仓库ID;
        public string 库房名称 => 仓库名称;
        public string str库名 => 仓库名称;

        // The names the batch-add dialog (FrmD_批量添加商品) uses for a warehouse's columns.
        public string _str库房属性 => 备注;
        public object str_LibCode => 仓库ID.ToString();
        public string strOut => 备注;
        /// <summary>The quantity of all goods held in the warehouse.</summary>
        public decimal deci_SmallCount => Convert.ToDecimal(base_db.dbFunction.ExecuteScalar("select ifnull(sum(数量),0) from t_NowLib where 仓库ID=@p0", 仓库ID));
    }

    public class os_Lib : os<o_Lib> { }

    public class biz_Lib : biz<o_Lib, os_Lib> { }
}
