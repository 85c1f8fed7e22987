using System;
using System.Data;
using System.Reflection;
using Frame.Database;
using Parameters;

namespace THOK.Authority.DbHelper
{
    /// <summary>Reads single records by given SQL or by key.</summary>
    public static class DbHelper
    {
        /// <summary>The first row the SQL returns as a goods category (its columns of the same names); null when none.</summary>
        public static o_GoodsType QueryObject(string sql)
        {
            DataTable t = base_db.dbFunction.GetDataSet(sql).Tables[0];
            if (t.Rows.Count == 0)
            {
                return null;
            }
            o_GoodsType o = new o_GoodsType();
            foreach (FieldInfo f in typeof(o_GoodsType).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (t.Columns.Contains(f.Name) && !(t.Rows[0][f.Name] is DBNull))
                {
                    f.SetValue(o, Convert.ChangeType(t.Rows[0][f.Name], f.FieldType));
                }
            }
            return o;
        }

        /// <summary>The warehouse of this ID; null when there is none.</summary>
        public static o_Lib GetLib(string 仓库ID)
        {
            return biz_Lib.Query_oByID(仓库ID);
        }
    }
}
