using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace Frame
{
    /// <summary>
    /// The settings kept in the local file Common.settings beside the program (key=value, one a line, the keys
    /// being the names of global_Set's public static fields) and those kept in the account set's table SysSetting.
    /// </summary>
    public static partial class global_Set
    {
        /// <summary>Connection settings: the database server, login and the current account-set database.</summary>
        public static string sServer, sUser, sPassword, sIniDataBase;
        /// <summary>The password that opens the connection-settings manager.</summary>
        public static string sDBToolPwd = "";
        /// <summary>True when the account set is an Access file rather than a database server.</summary>
        public static bool isAccessDatabase = false;

        private static string LocalSettingFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Common.settings"); }
        }

        /// <summary>The settable fields: public static string/int/bool/decimal, neither const nor readonly.</summary>
        private static Dictionary<string, FieldInfo> SettingFields()
        {
            Dictionary<string, FieldInfo> fields = new Dictionary<string, FieldInfo>();
            foreach (FieldInfo f in typeof(global_Set).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                Type t = f.FieldType;
                if (!f.IsLiteral && !f.IsInitOnly && (t == typeof(string) || t == typeof(int) || t == typeof(bool) || t == typeof(decimal)))
                    fields[f.Name] = f;
            }
            return fields;
        }

        private static void SetSetting(FieldInfo f, string value)
        {
            Type t = f.FieldType;
            if (t == typeof(string)) f.SetValue(null, value);
            else if (t == typeof(bool)) f.SetValue(null, value == "1" || value.Trim().Equals("true", StringComparison.OrdinalIgnoreCase));
            else if (t == typeof(int)) f.SetValue(null, int.Parse(value.Trim(), CultureInfo.InvariantCulture));
            else f.SetValue(null, decimal.Parse(value.Trim(), CultureInfo.InvariantCulture));
        }

        /// <summary>Reads Common.settings into the fields it names; false when it cannot be read.</summary>
        public static bool LoadAll_LocalSetting()
        {
            try
            {
                Dictionary<string, FieldInfo> fields = SettingFields();
                foreach (string line in File.ReadAllLines(LocalSettingFile))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0 && fields.TryGetValue(line.Substring(0, eq).Trim(), out FieldInfo f))
                        SetSetting(f, line.Substring(eq + 1));
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Writes every setting field to Common.settings; false when it cannot be written.</summary>
        public static bool SaveAll_LocalSetting()
        {
            try
            {
                List<string> lines = new List<string>();
                foreach (FieldInfo f in SettingFields().Values)
                    lines.Add(f.Name + "=" + Convert.ToString(f.GetValue(null), CultureInfo.InvariantCulture));
                File.WriteAllLines(LocalSettingFile, lines);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Reads the current account set's SysSetting rows (设置名, 设置值) into the fields of those names.</summary>
        public static bool LoadAll_ServerSetting()
        {
            try
            {
                Dictionary<string, FieldInfo> fields = SettingFields();
                DataSet ds = Database.base_db.dbFunction.GetDataSet("select 设置名, 设置值 from SysSetting");
                foreach (DataRow row in ds.Tables[0].Rows)
                    if (fields.TryGetValue(row["设置名"].ToString(), out FieldInfo f))
                        SetSetting(f, Convert.ToString(row["设置值"]));
                return true;
            }
            catch (Exception ex)
            {
                Database.base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }
    }
}
