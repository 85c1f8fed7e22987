using System;
using System.Data;
using System.Linq;
using System.Reflection;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// Names the table of an o_X and its key column (an auto-numbered int). The public instance fields
    /// of the o_X are the table's columns; its properties (other names the callers use for a column)
    /// are not.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        public readonly string Name, Key;
        public TableAttribute(string name, string key) { Name = name; Key = key; }
    }

    /// <summary>The rows a query returns (base of every os_X).</summary>
    public class os<O>
    {
        public O[] objs;
    }

    /// <summary>Writes an object's public fields (its columns) as a new row of a table.</summary>
    public static class TableRow
    {
        /// <summary>Inserts every column but the key and returns the new key.</summary>
        public static int Insert(string table, object o, string key)
        {
            FieldInfo[] cols = o.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.Name != key).ToArray();
            base_db.dbFunction.ExecuteSQL("insert into " + table + " (" + string.Join(",", cols.Select(f => f.Name)) + ") values ("
                + string.Join(",", cols.Select((f, i) => "@p" + i)) + ")", cols.Select(f => Value(f.GetValue(o))).ToArray());
            return Convert.ToInt32(base_db.dbFunction.ExecuteScalar("select last_insert_id()"));
        }

        /// <summary>A column's value as a parameter: null text and an unset date (DateTime.MinValue) are NULL.</summary>
        internal static object Value(object v)
        {
            return v == null || (v is DateTime d && d == DateTime.MinValue) ? DBNull.Value : v;
        }
    }

    /// <summary>
    /// The data access every biz_X shares (biz_X derives from it and adds only what differs).
    /// Conditions are WHERE text used as given, with @p0, @p1 ... for the values passed with them; the values
    /// this class adds are parameters.
    /// </summary>
    public class biz<O, OS> where O : class, new() where OS : os<O>, new()
    {
        static readonly TableAttribute T = (TableAttribute)Attribute.GetCustomAttribute(typeof(O), typeof(TableAttribute));
        static readonly FieldInfo[] Cols = typeof(O).GetFields(BindingFlags.Public | BindingFlags.Instance);

        /// <summary>Inserts the row (all columns but the key) and writes the new key into it and into id.</summary>
        public static bool Add(O o, ref int id)
        {
            try
            {
                id = TableRow.Insert(T.Name, o, T.Key);
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
            typeof(O).GetField(T.Key).SetValue(o, id);
            return true;
        }

        public static bool Add(O o)
        {
            int id = 0;
            return Add(o, ref id);
        }

        /// <summary>Writes every column of the row to the row with the same key.</summary>
        public static bool Modify(O o)
        {
            return UpdateBy(o, T.Key);
        }

        public static bool Delete(string id)
        {
            return Run("delete from " + T.Name + " where " + T.Key + "=@p0", id);
        }

        public static O Query_oByID(string id)
        {
            return Select(T.Key + "=@p0", id).objs.FirstOrDefault();
        }

        public static O Query_oByCond(string cond, params object[] values)
        {
            return Select(cond, values).objs.FirstOrDefault();
        }

        /// <summary>The rows that match, or null when none does.</summary>
        public static OS Query_osByCond(string cond)
        {
            OS os = Select(cond);
            return os.objs.Length == 0 ? null : os;
        }

        /// <summary>The rows that match (an empty list when none does).</summary>
        public static OS GetList(string cond)
        {
            return Select(cond);
        }

        /// <summary>Writes every column but those in keep to the row whose column keyCol equals the object's.</summary>
        protected static bool UpdateBy(O o, string keyCol, params string[] keep)
        {
            FieldInfo[] cols = Cols.Where(f => f.Name != keyCol && f.Name != T.Key && !keep.Contains(f.Name)).ToArray();
            string sql = "update " + T.Name + " set " + string.Join(",", cols.Select((f, i) => f.Name + "=@p" + i))
                + " where " + keyCol + "=@p" + cols.Length;
            return Run(sql, cols.Append(typeof(O).GetField(keyCol)).Select(f => TableRow.Value(f.GetValue(o))).ToArray());
        }

        /// <summary>
        /// The next 分类编号 of a category tree table: the parent's 分类编号 followed by a two-digit
        /// number one above the highest of the parent's children, skipping numbers already taken.
        /// </summary>
        internal static string Get新编号(string 上级编号, int 上级ID)
        {
            int n = 0;
            foreach (DataRow r in base_db.dbFunction.GetDataSet("select 分类编号 from " + T.Name + " where 上级ID=@p0", 上级ID).Tables[0].Rows)
            {
                string s = r[0].ToString();
                if (s.StartsWith(上级编号) && int.TryParse(s.Substring(上级编号.Length), out int k) && k > n)
                {
                    n = k;
                }
            }
            string code;
            do
            {
                code = 上级编号 + (++n).ToString("00");
            } while (Select("分类编号=@p0", code).objs.Length > 0);
            return code;
        }

        protected static OS Select(string cond, params object[] values)
        {
            return Query_osBySql("select * from " + T.Name + " where " + cond, values);
        }

        /// <summary>The rows a query returns (from this table or a view of it), each as an O.</summary>
        internal static OS Query_osBySql(string sql, params object[] values)
        {
            DataTable t = base_db.dbFunction.GetDataSet(sql, values).Tables[0];
            return new OS { objs = t.Rows.Cast<DataRow>().Select(r => Row(r)).ToArray() };
        }

        /// <summary>A row as an O: NULL gives the field's default ("" for text).</summary>
        static O Row(DataRow r)
        {
            O o = new O();
            foreach (FieldInfo f in Cols.Where(c => r.Table.Columns.Contains(c.Name)))
            {
                object v = r[f.Name];
                f.SetValue(o, v is DBNull ? (f.FieldType == typeof(string) ? "" : Activator.CreateInstance(f.FieldType)) : Convert.ChangeType(v, f.FieldType));
            }
            return o;
        }

        /// <summary>Runs a change; a failure is reported by false, its message left in dbFunction.sErrMsg.</summary>
        static bool Run(string sql, params object[] values)
        {
            try
            {
                return base_db.dbFunction.ExecuteSQL(sql, values) > 0;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }
    }
}
