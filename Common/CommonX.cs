using System;
using Microsoft.Win32;

namespace Common
{
    /// <summary>
    /// The program's own small settings kept per user in the registry (on Mono, Microsoft.Win32.Registry keeps
    /// HKEY_CURRENT_USER in a file): a value name under a group and a section, all under HKCU\Software\Common.
    /// A value that cannot be read gives the caller's default; a write that fails returns false.
    /// </summary>
    public static class CommonX
    {
        private const string Root = @"Software\Common";

        private static string KeyPath(params string[] parts)
        {
            string path = Root;
            foreach (string part in parts)
            {
                if (!string.IsNullOrEmpty(part))
                {
                    path += "\\" + part.Trim('\\');
                }
            }
            return path;
        }

        private static object Read(string path, string name)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(path))
                {
                    return key?.GetValue(name);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static bool Write(string path, string name, object value)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(path))
                {
                    key.SetValue(name, value);
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static string LoadReg(string group, string section, string name, string defaultValue)
        {
            object value = Read(KeyPath(group, section), name);
            return value == null ? defaultValue : value.ToString();
        }

        public static int LoadReg(string group, string section, string name, int defaultValue)
        {
            int value;
            return int.TryParse(LoadReg(group, section, name, (string)null), out value) ? value : defaultValue;
        }

        public static bool SaveReg(string group, string section, string name, string value)
        {
            return Write(KeyPath(group, section), name, value ?? "");
        }

        public static bool SaveReg(string group, string section, string name, int value)
        {
            return Write(KeyPath(group, section), name, value);
        }

        /// <summary>An int value by its path under the root ("key\name" or a bare name); 0 when there is none.</summary>
        public static int LoadRegInt(string valuePath)
        {
            int cut = valuePath.LastIndexOf('\\');
            return LoadReg(cut < 0 ? "" : valuePath.Substring(0, cut), "", valuePath.Substring(cut + 1), 0);
        }
    }
}
