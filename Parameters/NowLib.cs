using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// A stock line: the quantity of one goods of one batch (批号, supplier, purchase price) in one warehouse.
    /// 虚拟数量 is the part of 数量 already promised to bills not yet carried out.
    /// </summary>
    [Table("t_NowLib", "库存ID")]
    public partial class o_NowLib
    {
        public int 库存ID, 仓库ID, 商品ID, 供应商ID;
        public string 批号;
        public decimal 数量, 虚拟数量, 进价;
        public DateTime 有效期, 入库日期;
    }

    public class os_NowLib : os<o_NowLib> { }

    public partial class biz_NowLib : biz<o_NowLib, os_NowLib>
    {
        /// <summary>The quantity of the stock lines that match the condition (0 when none does).</summary>
        public static decimal QueryShuLiang_ByCond(string cond)
        {
            return Convert.ToDecimal(base_db.dbFunction.ExecuteScalar("select ifnull(sum(数量),0) from t_NowLib where " + cond));
        }
    }

    /// <summary>Stock queries.</summary>
    public partial class db_NowLib
    {
        /// <summary>The quantity of the goods in the warehouse (0: in all warehouses).</summary>
        public decimal get_在库数量(int 商品ID, int 仓库ID)
        {
            return Sum("数量", 商品ID, 仓库ID);
        }

        /// <summary>The quantity of the goods in the warehouse (0: all) that may still be used: 数量 less 虚拟数量.</summary>
        public decimal get_库存数量(int 商品ID, int 仓库ID)
        {
            return Sum("数量-虚拟数量", 商品ID, 仓库ID);
        }

        /// <summary>The goods' stock quantity over all warehouses.</summary>
        public decimal GetQuantity(string 商品ID)
        {
            return get_在库数量(Frame.DataType.strToInt(商品ID), 0);
        }

        /// <summary>The goods' cost price weighted by the quantity of its stock lines (0 without stock).</summary>
        public decimal 获得每种商品的加权成本价(string 商品ID)
        {
            return Convert.ToDecimal(base_db.dbFunction.ExecuteScalar(
                "select ifnull(sum(数量*进价)/nullif(sum(数量),0),0) from t_NowLib where 商品ID=@p0", Frame.DataType.strToInt(商品ID)));
        }

        /// <summary>
        /// The stock lines the query returns, ordered by 排序 where given; with 只列有库存 only lines holding a quantity.
        /// Their virtual stock is column 虚拟库存数量_库存, as in the selection window's stock list: under 虚拟库存方式
        /// 计划订货法 the quantity left free of bills, else the quantity promised to them (虚拟数量).
        /// </summary>
        public DataSet Get_当前库存列表(string sql, string 排序, bool 只列有库存, string 虚拟库存方式)
        {
            DataSet ds = base_db.dbFunction.GetDataSet(sql + (string.IsNullOrEmpty(排序) ? "" : " order by " + 排序));
            DataTable t = ds.Tables[0];
            if (只列有库存 && t.Columns.Contains("数量"))
            {
                foreach (DataRow r in t.Select("数量 <= 0"))
                {
                    r.Delete();
                }
                t.AcceptChanges();
            }
            if (t.Columns.Contains("数量") && t.Columns.Contains("虚拟数量") && !t.Columns.Contains("虚拟库存数量_库存"))
            {
                t.Columns.Add("虚拟库存数量_库存", typeof(decimal), 虚拟(虚拟库存方式, ""));
            }
            return ds;
        }

        internal static decimal Sum(string 数量, int 商品ID, int 仓库ID)
        {
            return Convert.ToDecimal(base_db.dbFunction.ExecuteScalar(
                "select ifnull(sum(" + 数量 + "),0) from t_NowLib where 商品ID=@p0 and (@p1=0 or 仓库ID=@p1)", 商品ID, 仓库ID));
        }
    }
}
