using System;
using System.Reflection;

namespace Common
{
    /// <summary>The operator, the time and simple writes, for notes kept with the data.</summary>
    public static class atf
    {
        /// <summary>The name of the operator logged on.</summary>
        public static string UserName => Frame.global_Set.sNowOperatorName;

        /// <summary>The current time as text.</summary>
        public static string Now => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        public static readonly atf_DB DB = new atf_DB();
    }

    public class atf_DB
    {
        /// <summary>
        /// Inserts the object's public fields (its columns) but the key into the table; with 取回ID the new key is
        /// written back into the object.
        /// </summary>
        public void Insert_Simple(string table, object o, string key, bool 取回ID)
        {
            int id = Parameters.TableRow.Insert(table, o, key);
            FieldInfo k = o.GetType().GetField(key);
            if (取回ID && k != null)
            {
                k.SetValue(o, Convert.ChangeType(id, k.FieldType));
            }
        }
    }
}
