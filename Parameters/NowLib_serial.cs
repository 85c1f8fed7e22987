using System;
using System.Data;
using System.Linq;
using System.Reflection;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// One serial number of a goods under serial-number management: in stock in 仓库ID while 出库日期 is empty.
    /// Its members are properties, since the serial pickers bind lists of it to grids.
    /// </summary>
    public partial class o_NowLib_serial
    {
        public int 序列号ID { get; set; }
        public string 序列号 { get; set; }
        public int 商品ID { get; set; }
        public int 仓库ID { get; set; }
        public decimal 进价 { get; set; }
        public string 箱编号 { get; set; }
        public DateTime 入库日期 { get; set; }
        public DateTime 出库日期 { get; set; }
        public string 备注 { get; set; }
    }

    public class os_NowLib_serial : os<o_NowLib_serial> { }

    public static partial class biz_NowLib_serial
    {
        /// <summary>The serial numbers that match the condition, or null when none does.</summary>
        public static os_NowLib_serial Query_osByCond(string cond)
        {
            DataTable t = base_db.dbFunction.GetDataSet("select * from t_NowLib_serial where " + cond).Tables[0];
            if (t.Rows.Count == 0)
            {
                return null;
            }
            PropertyInfo[] cols = typeof(o_NowLib_serial).GetProperties().Where(p => t.Columns.Contains(p.Name)).ToArray();
            return new os_NowLib_serial
            {
                objs = t.Rows.Cast<DataRow>().Select(r =>
                {
                    o_NowLib_serial o = new o_NowLib_serial();
                    foreach (PropertyInfo p in cols.Where(c => !(r[c.Name] is DBNull)))
                    {
                        p.SetValue(o, Convert.ChangeType(r[p.Name], p.PropertyType));
                    }
                    return o;
                }).ToArray()
            };
        }

        /// <summary>Saves the remark of the serial number; 修改项 is the caller's name for what is edited.</summary>
        public static bool Modify(o_NowLib_serial o, string 修改项)
        {
            try
            {
                return base_db.dbFunction.ExecuteSQL("update t_NowLib_serial set 备注=@p0 where 序列号=@p1", o.备注, o.序列号) > 0;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }
    }

    public class db_NowLib_serial
    {
        /// <summary>How many serial numbers of the goods are in stock.</summary>
        public decimal Select_商品序列号数(string 商品ID)
        {
            return Convert.ToDecimal(base_db.dbFunction.ExecuteScalar(
                "select count(*) from t_NowLib_serial where 商品ID=@p0 and 出库日期 is null", Frame.DataType.strToInt(商品ID)));
        }
    }
}
