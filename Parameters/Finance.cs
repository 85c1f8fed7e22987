using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>The business categories the program itself books to (column 经营类别 of their rows).</summary>
    public enum Type_JingYing
    {
        收入_销售收入,
        支出_采购支出
    }

    /// <summary>A business income or expense category.</summary>
    [Table("t_Finance_JingYing", "经营分类ID")]
    public class o_Finance_JingYing
    {
        public int 经营分类ID;
        public string 名称, 备注, 收入或支出, 是否统计为费用;
    }

    public class os_Finance_JingYing : os<o_Finance_JingYing> { }

    public class biz_Finance_JingYing : biz<o_Finance_JingYing, os_Finance_JingYing> { }

    /// <summary>An asset (money account) or an asset ownership category (资产类别 "归属分类"); 金额 is its balance.</summary>
    [Table("t_Finance_ZiChan", "资产分类ID")]
    public class o_Finance_ZiChan
    {
        public int 资产分类ID, 停用;
        public string 名称, 资产类别, 图片编号, 备注;
        public decimal 金额;
    }

    public class os_Finance_ZiChan : os<o_Finance_ZiChan> { }

    public class biz_Finance_ZiChan : biz<o_Finance_ZiChan, os_Finance_ZiChan>
    {
        /// <summary>Saves what the category dialog edits (操作 is its operation, "修改"); the balance 金额 is kept.</summary>
        public static bool Modify(o_Finance_ZiChan o, string 操作)
        {
            return UpdateBy(o, "资产分类ID", "金额");
        }
    }

    public class db_Finance_ZiChan
    {
        /// <summary>Column names for conditions: the balance and the flow type.</summary>
        public const string S余额 = "金额", S走款性质 = "走款性质";

        /// <summary>The assets that where selects (WHERE text with its keyword, or ""); 只列启用: only those in use.</summary>
        public DataSet GetDataSetBy(string where, bool 只列启用)
        {
            return base_db.dbFunction.GetDataSet("select * from (select * from t_Finance_ZiChan" + (只列启用 ? " where 停用=0" : "") + ") t " + where);
        }

        /// <summary>The assets a sales receipt can be paid into that cond selects.</summary>
        public DataSet SelectByCond_销售收款对话框(string cond, bool 只列启用)
        {
            return GetDataSetBy(" where " + cond, 只列启用);
        }
    }
}
