/*
 * Shared helpers that build combo-box item lists from a composed SELECT, combine yyyyMMdd dates
 * with time strings, count whole minutes between two times and map query rows to DTOs by
 * reflection. Every getComboxList overload ends in the seven-argument one, which runs the query
 * through SqliteQueryMgr and turns each row into a NameValueEntity. NurseHandler and the patient
 * trees use ToDtoList to turn their DataTables into DTO lists.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Reflection;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common.sqlite;

namespace Com.Obvivio.NursingStation.Common.Handler
{
    /// <summary>
    /// 公用处理：下拉框数据、日期换算
    /// </summary>
    public static class CommonHandler
    {
        #region 下拉框数据
        /// <summary>
        /// 取下拉框数据：SELECT nameField , valueField FROM tableName whereClause，
        /// 每行一个 NameValueEntity（Name = 第一列，Value = 第二列，均为字符串）
        /// </summary>
        /// <param name="nameField">显示列（可为表达式，可带 distinct）</param>
        /// <param name="valueField">值列（可为表达式）</param>
        /// <param name="tableName">表（可带别名、多表）</param>
        /// <param name="whereClause">条件（含 where，可带 group by / order by）</param>
        public static ArrayList getComboxList(string nameField, string valueField, string tableName, string whereClause)
        {
            // A firstIndex of -1 together with a null firstName means no extra item is added.
            return getComboxList(nameField, valueField, tableName, whereClause, null, null, -1);
        }

        /// <summary>
        /// 取下拉框数据，并在第一行加入 firstName/firstValue 一项
        /// </summary>
        public static ArrayList getComboxList(string nameField, string valueField, string tableName, string whereClause, string firstName, string firstValue)
        {
            // Index 0 puts the extra item first in the list.
            return getComboxList(nameField, valueField, tableName, whereClause, firstName, firstValue, 0);
        }

        /// <summary>
        /// 取下拉框数据；firstName 不为 null 且 firstIndex 不小于 0 时，在 firstIndex 处加入 firstName/firstValue 一项
        /// （如"全院"、"请选择"）
        /// </summary>
        /// <param name="firstName">附加项显示文本，null 不加</param>
        /// <param name="firstValue">附加项的值</param>
        /// <param name="firstIndex">附加项位置，-1 不加</param>
        public static ArrayList getComboxList(string nameField, string valueField, string tableName, string whereClause, string firstName, string firstValue, int firstIndex)
        {
            try
            {
                // The parts are joined verbatim, with a space before whereClause, so whereClause
                // must carry its own WHERE or be empty; for example "NAME", "ID", "T" and "where
                // A=1" give "SELECT NAME , ID FROM T where A=1".
                string sql = "SELECT " + nameField + " , " + valueField + " FROM " + tableName + " " + whereClause;
                DataTable table = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                ArrayList list = new ArrayList();
                // A null table gives an empty list, and the extra item can still be inserted into
                // it.
                if (table != null)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        // The columns are read by position: the two expressions have no names of their own.
                        list.Add(new NameValueEntity(Convert.ToString(row[0]), Convert.ToString(row[1])));
                    }
                }
                if (firstName != null && firstIndex >= 0)
                    list.Insert(Math.Min(firstIndex, list.Count), new NameValueEntity(firstName, firstValue));
                return list;
            }
            catch (Com.Obvivio.PubSystem.Common.Exceptions.ServiceException se)
            {
                throw se;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 日期换算
        /// <summary>
        /// 日期（yyyyMMdd）与时间（HH:mm:ss 或 HH:mm，空为 0 点）合成时间
        /// </summary>
        public static DateTime GetDateTime(string date, string time)
        {
            // ParseExact needs exactly eight yyyyMMdd digits after trimming; any other form
            // throws, and so does a null date.
            DateTime day = DateTime.ParseExact(date.Trim(), "yyyyMMdd", CultureInfo.InvariantCulture);
            // A null, empty or blank time keeps midnight of that day.
            if (string.IsNullOrEmpty(time) || time.Trim() == "")
                return day;
            // TimeSpan.Parse reads "08:30" as 8 h 30 min and "08:30:15" with its seconds; a bare
            // number such as "8" is read as days, and an hour part such as "25:00" throws.
            return day.Add(TimeSpan.Parse(time.Trim(), CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// 两个时间相差的分钟数（end - start，不足一分钟舍去）
        /// </summary>
        public static int GetCompareMinutes(DateTime start, DateTime end)
        {
            // The cast truncates toward zero: 90.9 minutes gives 90 and -90.9 gives -90, so a
            // start later than the end gives a negative count.
            return (int)(end - start).TotalMinutes;
        }
        #endregion

        #region 查询结果转实体
        /// <summary>
        /// 查询结果每行转成一个 dtoType 实体，列按名称（不分大小写）对应属性；空值不赋
        /// </summary>
        internal static ArrayList ToDtoList(DataTable table, Type dtoType)
        {
            ArrayList list = new ArrayList();
            // A null table gives an empty list.
            if (table == null)
                return list;
            foreach (DataRow row in table.Rows)
            {
                // dtoType needs a public parameterless constructor, or Activator throws.
                object dto = Activator.CreateInstance(dtoType);
                foreach (DataColumn column in table.Columns)
                {
                    // The case-insensitive lookup lets an upper-case column such as ZYID00 fill a
                    // property named Zyid00; a column with no writable property is skipped.
                    PropertyInfo property = dtoType.GetProperty(column.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    // A DBNull cell is skipped, so the property keeps its constructor default and
                    // no conversion is attempted.
                    if (property == null || !property.CanWrite || row[column] == DBNull.Value)
                        continue;
                    // Nullable properties are converted to their underlying type, because
                    // Convert.ChangeType cannot target Nullable<T>. A decimal cell for a long?
                    // property becomes a long, and a value that cannot be converted throws and
                    // ends the whole list.
                    Type propertyType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    property.SetValue(dto, Convert.ChangeType(row[column], propertyType, CultureInfo.InvariantCulture), null);
                }
                list.Add(dto);
            }
            return list;
        }
        #endregion
    }
}
