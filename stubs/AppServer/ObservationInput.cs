// Part of the application-server stand-in: reading the service inputs (DTOs as Hashtables of their properties, lists
// of them as ArrayLists) and building parameterised WHERE clauses for the observation services.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;

namespace AppServerStandIn
{
    public static partial class AppServer
    {
        /// <summary>The input value under <paramref name="key"/>, the key matched without regard to case.</summary>
        private static object InputValue(Hashtable input, string key)
        {
            if (input == null)
                return null;
            if (input.ContainsKey(key))
                return input[key];
            foreach (DictionaryEntry entry in input)
            {
                if (string.Equals(Convert.ToString(entry.Key), key, StringComparison.OrdinalIgnoreCase))
                    return entry.Value;
            }
            return null;
        }

        /// <summary>The DTOs sent under <paramref name="key"/>: a list of them, or a single one.</summary>
        private static List<Hashtable> InputDtos(Hashtable input, string key)
        {
            List<Hashtable> dtos = new List<Hashtable>();
            object value = InputValue(input, key);
            Hashtable single = value as Hashtable;
            if (single != null)
                dtos.Add(single);
            else if (value is IEnumerable && !(value is string))
            {
                foreach (object item in (IEnumerable)value)
                {
                    Hashtable dto = item as Hashtable;
                    if (dto != null)
                        dtos.Add(dto);
                }
            }
            return dtos;
        }

        /// <summary>The single DTO sent under <paramref name="key"/> (the first of a list); an empty one when absent.</summary>
        private static Hashtable InputDto(Hashtable input, string key)
        {
            List<Hashtable> dtos = InputDtos(input, key);
            return dtos.Count > 0 ? dtos[0] : new Hashtable(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>A value as a filter: null when it is missing, null, "" or blank; else its text, trimmed.</summary>
        private static string Filter(object value)
        {
            string text = value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
            return string.IsNullOrWhiteSpace(text) ? null : text.Trim();
        }

        /// <summary>A value to store: null when it is missing, null or ""; else its text as it is.</summary>
        private static string Stored(object value)
        {
            string text = value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
            return string.IsNullOrEmpty(text) ? null : text;
        }

        /// <summary>A number, or null when missing or not a number; 0 too when <paramref name="zeroMeansNone"/>.</summary>
        private static long? Number(object value, bool zeroMeansNone = false)
        {
            string text = Filter(value);
            long number;
            if (text == null || !long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                return null;
            if (zeroMeansNone && number == 0)
                return null;
            return number;
        }

        /// <summary>The numbers of a comma list (quotes and blanks ignored), e.g. "'3001','3002'" or "12,,13".</summary>
        private static List<long> NumberList(string text)
        {
            List<long> numbers = new List<long>();
            if (text == null)
                return numbers;
            foreach (string part in text.Split(','))
            {
                long? number = Number(part.Replace("'", ""));
                if (number.HasValue)
                    numbers.Add(number.Value);
            }
            return numbers;
        }

        /// <summary>The signed-in staff number of the program's settings (the sign-in stand-in's LoginUser).</summary>
        private static long? SessionUser()
        {
            return Number(ConfigurationManager.AppSettings["LoginUser"]);
        }

        /// <summary>AND-joined conditions whose values become the parameters @p0, @p1, ... in order.</summary>
        private sealed class Conditions
        {
            private readonly List<string> parts = new List<string>();

            public readonly List<object> Values = new List<object>();

            /// <summary>Adds a condition whose placeholders {0}, {1}, ... stand for <paramref name="values"/>.</summary>
            public void Add(string condition, params object[] values)
            {
                object[] names = new object[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    Values.Add(values[i]);
                    names[i] = "@p" + (Values.Count - 1);
                }
                parts.Add(string.Format(CultureInfo.InvariantCulture, condition, names));
            }

            /// <summary>Adds the condition when <paramref name="value"/> is given (Filter and Number give null for none).</summary>
            public void AddGiven(string condition, object value)
            {
                if (value != null)
                    Add(condition, value);
            }

            /// <summary>"column IN (...)" over <paramref name="numbers"/>; matches nothing when the list is empty.</summary>
            public void AddIn(string column, IList<long> numbers, bool negate = false)
            {
                if (numbers.Count == 0)
                {
                    if (!negate)
                        parts.Add("1 = 0");
                    return;
                }
                List<string> names = new List<string>();
                foreach (long number in numbers)
                {
                    Values.Add(number);
                    names.Add("@p" + (Values.Count - 1));
                }
                parts.Add(column + (negate ? " NOT IN (" : " IN (") + string.Join(", ", names) + ")");
            }

            /// <summary>
            /// The record-time condition: a minute "HH:mm" matches every row of that entry (its seconds are the row
            /// index), anything else (a full "HH:mm:ss" or a pain sheet's hour slot) matches exactly.
            /// </summary>
            public void AddTime(string column, string time)
            {
                if (time.Length == 5 && time[2] == ':')
                    Add(column + " LIKE {0} || '%'", time);
                else
                    Add(column + " = {0}", time);
            }

            public string Sql
            {
                get { return parts.Count == 0 ? "1 = 1" : string.Join(" AND ", parts); }
            }

            public object[] Parameters
            {
                get { return Values.ToArray(); }
            }
        }
    }
}
