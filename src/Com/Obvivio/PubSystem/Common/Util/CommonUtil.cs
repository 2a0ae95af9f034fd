/*
 * Reads values and section key names from ini files in the application's startup folder through
 * the Windows profile API. It also copies a list of objects into a DataTable whose columns are T's
 * public properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// 公共工具：读程序目录下的 ini 文件，DTO 列表转 DataTable。
    /// </summary>
    public static class CommonUtil
    {
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>key 为 null 时取节中所有键名：每个以 '\0' 结尾，最后再一个 '\0'。</summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileKeys(string section, string key, string def, byte[] retVal, int size, string filePath);

        private static string IniFilePath(string iniFileName)
        {
            // The file name is appended to the startup folder as given, so only that folder is
            // searched.
            return Application.StartupPath + "\\" + iniFileName;
        }

        /// <summary>
        /// 读 ini 文件中的值；文件、节或键不存在时返回 ""。
        /// </summary>
        public static string ReadValue(string section, string key, string iniFileName)
        {
            // A value longer than 1023 characters is cut, because the 1024-character buffer also
            // holds the terminator.
            StringBuilder temp = new StringBuilder(1024);
            GetPrivateProfileString(section, key, "", temp, 1024, IniFilePath(iniFileName));
            return temp.ToString();
        }

        /// <summary>
        /// 读 ini 文件中一个节的所有键名；没有时返回空列表。
        /// </summary>
        public static List<string> ReadKeys(string section, string iniFileName)
        {
            // The 32768-byte buffer limits the combined size of all key names. The count returned
            // excludes the final terminator, and dropping empty parts after the split turns
            // "a\0b\0" into a and b.
            byte[] buffer = new byte[32768];
            int length = GetPrivateProfileKeys(section, null, "", buffer, buffer.Length, IniFilePath(iniFileName));
            List<string> keys = new List<string>();
            // Bytes are decoded with the system's default ANSI code page, which matches the ANSI
            // form of the call.
            foreach (string key in Encoding.Default.GetString(buffer, 0, Math.Max(length, 0)).Split('\0'))
            {
                if (key.Length > 0)
                    keys.Add(key);
            }
            return keys;
        }

        /// <summary>
        /// DTO 列表转 DataTable：每个属性一列；list 为 null 时返回 null。
        /// </summary>
        public static DataTable ToDataTable<T>(ArrayList list)
        {
            if (list == null)
                return null;
            // Nullable property types are unwrapped, so an int? property gives an int column that
            // holds DBNull for null.
            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            DataTable table = new DataTable(typeof(T).Name);
            foreach (PropertyInfo property in properties)
                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            // Each item must be a T, because its values are read through T's PropertyInfo objects.
            foreach (object item in list)
            {
                DataRow row = table.NewRow();
                foreach (PropertyInfo property in properties)
                    row[property.Name] = property.GetValue(item, null) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
