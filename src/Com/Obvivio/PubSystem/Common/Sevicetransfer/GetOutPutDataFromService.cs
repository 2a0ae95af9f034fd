/*
 * Calls an application-server service by its code and converts values in both directions.
 * GetOutPutData turns each parameter into a wire value with ToWire and calls the server. A server
 * fault is rethrown as ServiceException. Each output DataTable whose key names a DTO type of this
 * assembly is replaced by an ArrayList of that type, built by ToDtoList and ToPropertyType. The
 * name-to-type map is built once, under a lock, on the first lookup and is shared by all later
 * calls. GetSelectObject wraps a single query DTO and returns the first list found in the output.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using AppServerStandIn;
using com.obvivio.his.model.common;
using Com.Obvivio.PubSystem.Common.Exceptions;

namespace Com.Obvivio.PubSystem.Common.Sevicetransfer
{
    /// <summary>
    /// 调用应用服务器的服务。
    /// 传入：名称 -> 值；DTO 以其公共属性的 Hashtable 传送，DTO 列表以这种 Hashtable 的 ArrayList 传送。
    /// 传出：名称 -> 值；DataTable 是名称所指 DTO 类型的列表，转换成该类型的 ArrayList（列名对应属性名，不分大小写）。
    /// 服务的错误以 ServiceException 抛出。
    /// </summary>
    public static class GetOutPutDataFromService
    {
        /// <summary>
        /// Guards the one-time build of dtoTypes, which stays null until the first FindDtoType
        /// call.
        /// </summary>
        private static readonly object dtoTypesLock = new object();
        private static Dictionary<string, Type> dtoTypes;

        /// <summary>
        /// 调用服务，返回其输出。
        /// </summary>
        public static OutPutData GetOutPutData(string serviceCode, Hashtable parameters)
        {
            Hashtable input = new Hashtable();
            if (parameters != null)
            {
                foreach (DictionaryEntry entry in parameters)
                    input[entry.Key] = ToWire(entry.Value);
            }

            Hashtable output;
            try
            {
                output = AppServer.Call(serviceCode, input);
            }
            catch (ServerFault fault)
            {
                throw new ServiceException(fault.Message, fault.Info, fault);
            }

            // Output keys match without regard to case, so a lookup of "patientinfo" finds the key
            // "PatientInfo".
            Hashtable beanMap = new Hashtable(StringComparer.OrdinalIgnoreCase);
            foreach (DictionaryEntry entry in output)
            {
                DataTable table = entry.Value as DataTable;
                Type dtoType;
                // A table is converted only when its key is the simple name of a known DTO type.
                // Other tables and all other values pass through unchanged.
                if (table != null && FindDtoType(Convert.ToString(entry.Key), out dtoType))
                    beanMap[entry.Key] = ToDtoList(table, dtoType);
                else
                    beanMap[entry.Key] = entry.Value;
            }
            return new OutPutData { BeanMap = beanMap };
        }

        /// <summary>
        /// 以一个 DTO 为条件调用服务，返回服务输出的列表（没有时为 null）。
        /// </summary>
        public static object GetSelectObject(string serviceCode, object queryDto)
        {
            Hashtable parameters = new Hashtable();
            // queryDto must not be null, because its simple type name becomes the parameter key.
            parameters.Add(queryDto.GetType().Name, queryDto);
            OutPutData data = GetOutPutData(serviceCode, parameters);
            // With several lists in the output, the one returned depends on the Hashtable's
            // enumeration order. With no list, the result is null.
            return data.BeanMap.Values.OfType<ArrayList>().FirstOrDefault();
        }

        /// <summary>DTO -> 属性的 Hashtable，列表 -> ArrayList，其他值原样。</summary>
        private static object ToWire(object value)
        {
            // Null, strings and value types such as int or DateTime are sent as they are.
            if (value == null || value is string || !value.GetType().IsClass)
                return value;
            IList list = value as IList;
            // Arrays skip this branch and pass through unchanged at the IEnumerable check.
            // Elements of other lists are converted recursively, so a list of DTOs becomes an
            // ArrayList of property Hashtables.
            if (list != null && !(value is Array))
            {
                ArrayList items = new ArrayList();
                foreach (object item in list)
                    items.Add(ToWire(item));
                return items;
            }
            if (value is IEnumerable)
                return value;

            // Only readable, non-indexed public instance properties are copied, and their values
            // are stored as read, without a nested ToWire.
            Hashtable dto = new Hashtable(StringComparer.OrdinalIgnoreCase);
            foreach (PropertyInfo property in value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead && property.GetIndexParameters().Length == 0)
                    dto[property.Name] = property.GetValue(value, null);
            }
            return dto;
        }

        /// <summary>本程序集中简单名为 name 的 DTO 类型。</summary>
        private static bool FindDtoType(string name, out Type dtoType)
        {
            lock (dtoTypesLock)
            {
                if (dtoTypes == null)
                {
                    dtoTypes = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
                    foreach (Type type in typeof(GetOutPutDataFromService).Assembly.GetTypes())
                    {
                        // Any public, non-abstract class with a parameterless constructor counts
                        // as a DTO. When two such classes share a simple name, the first one found
                        // keeps the name.
                        if (type.IsClass && type.IsPublic && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null
                            && !dtoTypes.ContainsKey(type.Name))
                            dtoTypes.Add(type.Name, type);
                    }
                }
            }
            return dtoTypes.TryGetValue(name, out dtoType);
        }

        private static ArrayList ToDtoList(DataTable table, Type dtoType)
        {
            // Columns are paired with writable properties once per table, with names compared
            // without regard to case. Columns that have no such property are ignored.
            List<KeyValuePair<DataColumn, PropertyInfo>> columns = new List<KeyValuePair<DataColumn, PropertyInfo>>();
            foreach (DataColumn column in table.Columns)
            {
                PropertyInfo property = dtoType.GetProperty(column.ColumnName,
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property != null && property.CanWrite)
                    columns.Add(new KeyValuePair<DataColumn, PropertyInfo>(column, property));
            }

            ArrayList list = new ArrayList();
            foreach (DataRow row in table.Rows)
            {
                object dto = Activator.CreateInstance(dtoType);
                foreach (KeyValuePair<DataColumn, PropertyInfo> column in columns)
                {
                    object value = ToPropertyType(row[column.Key], column.Value.PropertyType);
                    // A null result, from DBNull or a blank string for a non-string target, leaves
                    // the property at its default value.
                    if (value != null)
                        column.Value.SetValue(dto, value, null);
                }
                list.Add(dto);
            }
            return list;
        }

        /// <summary>列值转换成属性类型；空值为 null。</summary>
        private static object ToPropertyType(object value, Type propertyType)
        {
            if (value == null || value == DBNull.Value)
                return null;
            // Nullable targets convert to their underlying type, so an int column value 5 for an
            // int? property stays 5.
            Type type = Nullable.GetUnderlyingType(propertyType) ?? propertyType;
            if (type.IsInstanceOfType(value))
                return value;
            if (type == typeof(string))
            {
                // DateTime becomes text in the pattern yyyy-MM-dd HH:mm:ss. Other values use
                // invariant text, so a decimal 1.5 becomes "1.5".
                if (value is DateTime)
                    return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            // For a non-string target, a blank or whitespace string counts as no value rather than
            // failing conversion.
            if (value is string && ((string)value).Trim().Length == 0)
                return null;
            // Enum names are parsed without regard to case, and numbers are mapped through
            // Enum.ToObject.
            if (type.IsEnum)
                return value is string ? Enum.Parse(type, (string)value, true) : Enum.ToObject(type, value);
            // Other conversions use the invariant culture, so "3.5" becomes 3.5 for a double. A
            // value that cannot be converted throws.
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
