// Part of the application-server stand-in: the few Oracle forms in the client's own SQL that MariaDB's Oracle mode
// does not take, written in MariaDB's words; everything else runs as given.
using System.Text;
using System.Text.RegularExpressions;

namespace AppServerStandIn
{
    public static class OracleSql
    {
        /// <summary>
        /// to_char(x) with one argument (MariaDB's TO_CHAR takes dates only) becomes CAST(x AS CHAR);
        /// sysdate-N (a date less N days in Oracle) becomes sysdate - INTERVAL N DAY; a number run into a keyword
        /// ("9001and") gets its space.
        /// </summary>
        public static string ToMariaDb(string sql)
        {
            if (string.IsNullOrEmpty(sql))
                return sql;
            sql = Regex.Replace(sql, @"\bsysdate\s*-\s*(\d+)", "sysdate - INTERVAL $1 DAY", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"(?<=[=<>\s]\d+)(?=(and|or)\b)", " ", RegexOptions.IgnoreCase);
            var result = new StringBuilder();
            int index = 0;
            foreach (Match call in Regex.Matches(sql, @"\bto_char\s*\(", RegexOptions.IgnoreCase))
            {
                if (call.Index < index)
                    continue;
                int depth = 1, end = call.Index + call.Length;
                bool oneArgument = true, quoted = false;
                for (; end < sql.Length && depth > 0; end++)
                {
                    char c = sql[end];
                    if (c == '\'') quoted = !quoted;
                    else if (quoted) continue;
                    else if (c == '(') depth++;
                    else if (c == ')') depth--;
                    else if (c == ',' && depth == 1) oneArgument = false;
                }
                if (!oneArgument || depth > 0)
                    continue;
                string argument = sql.Substring(call.Index + call.Length, end - 1 - call.Index - call.Length);
                result.Append(sql, index, call.Index - index).Append("CAST(").Append(ToMariaDb(argument)).Append(" AS CHAR)");
                index = end;
            }
            return result.Append(sql, index, sql.Length - index).ToString();
        }
    }
}
