/*
 * Static helpers with no shared state. They parse date and time strings into DateTime, copy
 * objects of one type into a DataTable by reflection, and look up two per-admission strings
 * through CommonHandler.getComboxList. They also wrap text into lines by a per-character width
 * budget and read ini values from the startup folder. Both lookups pass the id through IsNumericId
 * first, and only an all-digit id is joined into the where clause. DisplayText charges each
 * character at the width Validate returns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Common;
using Com.Obvivio.NursingStation.Entity.Common;
using System.Collections;
using System.Data;
using System.Reflection;
using Com.Obvivio.PubSystem.Common.Util;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public class CommonHelper
    {
        #region 总函数

        #region  把string类型的时间转化为datetime类型
        /// <summary>
        /// Chooses a parse by the shape of the inputs. A 5-character time like "08:30" is first
        /// padded to "08:30:00". An 8-character yyyyMMdd date with an 8-character time gives date
        /// and time. A three-part dashed date with a time does the same. An 8-character date alone
        /// gives midnight. A null date or any other shape returns 2099-12-31. Time fields are read
        /// at offsets 0, 3 and 6, and a non-numeric piece makes Convert throw.
        /// </summary>
        public static DateTime GetDateTime(string dateString, string timeString)
        {
            if (timeString != null)
            {
                if (timeString.Trim().Length == 5)
                {
                    timeString = timeString.Trim() + ":00";
                }
            }
            if (dateString == null)
            {
                return new DateTime(2099,12,31);
            }
            else if (dateString.Length == 8 && timeString != null && timeString.Length == 8)
            {
                return new DateTime(Convert.ToInt32(dateString.Substring(0, 4)), Convert.ToInt32(dateString.Substring(4, 2)), Convert.ToInt32(dateString.Substring(6, 2)), Convert.ToInt32(timeString.Substring(0, 2)), Convert.ToInt32(timeString.Substring(3, 2)), Convert.ToInt32(timeString.Substring(6, 2)));
            }
            else if (dateString.Contains("-") && dateString.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries).Length == 3 && timeString != null && timeString.Length == 8)
            {
                string[] strs = dateString.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                // The third dash part may hold a time, as in "yyyy-M-d hh:mm:ss", so only the text
                // before its first space is used as the day.
                string strD = strs[2].Split(new char[]{' '}, StringSplitOptions.RemoveEmptyEntries)[0];
                return new DateTime(Convert.ToInt32(strs[0]), Convert.ToInt32(strs[1]), Convert.ToInt32(strD), Convert.ToInt32(timeString.Substring(0, 2)), Convert.ToInt32(timeString.Substring(3, 2)), Convert.ToInt32(timeString.Substring(6, 2)));
            }
            else if (dateString.Length == 8)
            {
                return new DateTime(Convert.ToInt32(dateString.Substring(0, 4)), Convert.ToInt32(dateString.Substring(4, 2)), Convert.ToInt32(dateString.Substring(6, 2)));
            }
            else
            {
                return new DateTime(2099, 12, 31);
            }
        }
        #endregion

        #region 把类转换成Datatable
        /// <summary>
        /// Builds one column per public property of T, then one row per element. A null list
        /// returns the empty schema. An element whose runtime type is not exactly T, a derived type
        /// included, throws.
        /// </summary>
        public static DataTable ToDataTable<T>(ArrayList entitys)
        {
            Type entityType = typeof(T);
            PropertyInfo[] entityProperties = entityType.GetProperties();
            DataTable dt = new DataTable();
            for (int i = 0; i < entityProperties.Length; i++)
            {
                Type dtType = entityProperties[i].PropertyType;
                // DataColumn cannot be typed Nullable<X>, so an int? property becomes an int
                // column.
                if ((dtType.IsGenericType) && (dtType.GetGenericTypeDefinition() == typeof(Nullable<>)))
                {
                    dtType = dtType.GetGenericArguments()[0];
                }
                dt.Columns.Add(entityProperties[i].Name, dtType);
            }
            if (entitys == null)
            {
                return dt;
            }
            foreach (object entity in entitys)
            {
                if (entity.GetType() != entityType)
                {
                    throw new Exception("要转换的集合元素类型不一致");
                }
                object[] entityValues = new object[entityProperties.Length];
                DataRow newrow = dt.NewRow();
                for (int i = 0; i < entityProperties.Length; i++)
                {
                    PropertyInfo pi = entityProperties[i];
                    object value = entityProperties[i].GetValue(entity, null);
                    newrow[pi.Name] = value == null ? DBNull.Value : value;

                }
                dt.Rows.Add(newrow);
            }
            return dt;
        }
        #endregion

        #region  出生日期算法
        /// <summary>
        /// 出生日期算法
        /// </summary>
        /// <param name="zyid00">住院ID</param>
        /// <returns>返回年龄</returns>
        public static string GetBrRysNl(string zyid00)
        {
            // Returns the Name of the first row from the SF_BQ_CSRQSJTONL expression over
            // zy_brxxb0 joined to bm_brxxb0 on BRID00 for this ZYID00. It returns an empty string
            // when the id is not all digits or no row comes back.
            try
            {
                string brnl = "";
                if (!IsNumericId(zyid00))
                {
                    return brnl;
                }
                ArrayList list = CommonHandler.getComboxList("SF_BQ_CSRQSJTONL(b.brcsrq,b.brcssj,a.sjryrq,a.sjrysj)", "SF_BQ_CSRQSJTONL(b.brcsrq,b.brcssj,a.sjryrq,a.sjrysj)", " zy_brxxb0 a,bm_brxxb0 b", " where a.BRID00=b.BRID00 and a.ZYID00=" + zyid00, null, null, -1);
                if (list != null && list.Count > 0)
                {
                    NameValueEntity val = (NameValueEntity)list[0];
                    brnl = val.Name;
                }
                return brnl;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  取得日志含有像素大小
        /// <summary>
        /// Splits strText into lines whose Validate widths add up to about perSize. With perSize 3
        /// and "ABCDEFG", each capital costs 0.5, so the budget hits 0 after F. At G, "ABCDEF" is
        /// flushed and G starts a new line. The last partial line is always added, so empty input
        /// yields one empty string.
        /// </summary>
        public static List<String> DisplayText(string strText, double perSize)
        {
            char[] chas = strText.ToCharArray();
            List<String> strList = new List<string>();
            double height = perSize;
            string perText = "";
            bool marks = false;
            string sa = "，。,!！";
            for (int i = 0; i < chas.Length; i++)
            {
                // The flush only happens once the budget is at or below zero. The character that
                // crossed zero stays on the old line, which can overrun perSize by less than one
                // unit.
                if (height <= 0)
                {
                    // A mark from sa arriving right after the budget runs out is appended to the
                    // closing line instead of opening the next. The marks flag then skips the rest
                    // of the loop for it, so it is never charged.
                    if (sa.Contains(chas[i].ToString()))
                    {
                        marks = true;
                        perText += chas[i].ToString();
                    }
                    height = perSize;
                    strList.Add(perText);
                    perText = "";
                }
                if (marks)
                {
                    marks = false;
                    continue;
                }
                height -= Validate(chas[i].ToString());
                if (chas[i].ToString() != "$")
                    perText += chas[i].ToString();
                else
                    perText += " ";
            
                // After a '*' on a line with no space yet, a space is added unless the next
                // character already is one. That added space is not charged.
                if (chas[i].ToString().Equals("*")
                    && !perText.Contains(" "))
                {
                    if (i + 1 < chas.Length)
                    {
                        if (chas[i+1].ToString().Equals(" "))
                        { 
                        
                        }
                        else
                        {
                            perText += " ";
                        }
                    }
                    else
                    {
                        perText += " ";
                    }
                }
            // Unless the BQ_HLDSSYYMC parameter equals the compared value, a mark from sa two
            // characters ahead takes one extra unit off the budget when under 2 units are left, so
            // the break can come earlier.
            if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") != "SERMYY")
            {
                if (i + 2 < chas.Length)
                {
                    if (sa.Contains(chas[i + 2].ToString()))
                    {
                        if (height < 2)
                        {
                            height--;
                        }
                    }
                }
            }
            }

            strList.Add(perText);                
            return strList;
        }
        #region  文字的高度

        /// <summary>
        /// Upper- and lowercase ASCII letters, digits, space and the ASCII punctuation in en count
        /// 0.5. Any other character, such as a CJK character or a full-width comma, counts 1.
        /// Contains is a substring test, so an empty string also gives 0.5.
        /// </summary>
        public static double Validate(string str)
        {
            string english = "QWERTYUIOPASDFGHJKLZXCVBNM";
            string en = ":,^[]+$|-.*^[!@#$%^&()\\|{}<>_+;'\"\\[\\]]+$qwertyuiopasdfghjklzxcvbnm0123456789";
            if (english.Contains(str))
                return 0.5;
            else
                if (en.Contains(str) ||str.Equals(" "))
                    return 0.5;
                else
                    return 1;
        }
        #endregion


        #endregion

        #region 显示手术名称

        /// <summary>
        /// Takes the Value of the first BQ_YJYZ00 row with YZLB00 '6', YZZT00 in 0,1,2,3,5 and this
        /// ZYID00, then trims it. It returns an empty string for a non-digit id or when no row
        /// matches.
        /// </summary>
        public static string GetOperName(string zyid00)
        {
            try
            {
                string str = "";
                if (!IsNumericId(zyid00))
                {
                    return str;
                }
                ArrayList list = CommonHandler.getComboxList("ZLXMJC", "ZLXMJC", "BQ_YJYZ00", " where YZLB00='6' and YZZT00 in(0,1,2,3,5) and zyid00=" +zyid00, null, null, -1);
                if (list != null && list.Count > 0)
                {
                    str = Convert.ToString(((NameValueEntity)list[0]).Value);
                    // When both curly quotes are present, the trailing ” is stripped and only the
                    // text after the first “ is kept, so 'A“XYZ”' becomes 'XYZ'.
                    if (str.Contains("“") && str.Contains("”"))
                    {
                        str = str.TrimEnd(new char[] { '”' });
                        int index = str.IndexOf('“');
                        str = str.Substring(index + 1, str.Length - index - 1);
                    }
                    // Keeps only the text after the first 行, so 'A下行B' becomes 'B'.
                    if (str.Contains("下行"))
                    {
                        int index = str.IndexOf('行');
                        str = str.Substring(index + 1, str.Length - index - 1);
                    }
                }
                  
                return str;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// True only for a non-empty string of ASCII digits 0–9. "123" passes, while "12a", "-1", "
        /// 1", null and full-width digits fail.
        /// </summary>
        private static bool IsNumericId(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                return false;
            }
            foreach (char c in id)
            {
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            return true;
        }

        #region 读取体温单ini文件内容
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        /// <summary>
        /// Reads key from section of the ini file ininame in the startup folder via Win32
        /// GetPrivateProfileString. A missing file, section or key yields the empty default. The
        /// 255-character buffer cuts longer values short.
        /// </summary>
        public static  string ReadValue(string section, string key, string ininame)
        {
            
            string filePath = Application.StartupPath + "\\" + ininame;
            StringBuilder temp = new StringBuilder(255);
            GetPrivateProfileString(section, key, "", temp, 255, filePath);
            return temp.ToString();
        }
        #endregion

        #endregion
    }
}
