// Part of the application-server stand-in: the two shapes in which BQ_BRTZXX rows are read back.
//   flat rows (F-rows): one Bq_brtzxxExtDTO per BQ_BRTZXX row, with the item name, recorder name and signatures;
//   pivot rows (P-rows): one Bq_brtzxxExtDTO per record time (JLRQ00, JLSJ00, and YEXM00), the items' contents in
//   columns "Clm" + TZLBID, or "Clm" + the item's position in the sheet (0, 1, ...).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace AppServerStandIn
{
    public static partial class AppServer
    {
        /// <summary>The staff signature image of a staff number (or name) held in TZNR00.</summary>
        private const string SignatureOfContent =
            "(SELECT s.IMG000 FROM ZS_YSTPQM s LEFT JOIN BM_YGBM00 g ON CAST(g.YGBH00 AS CHAR) = s.YGBH00" +
            " WHERE s.YGBH00 = a.TZNR00 OR g.ZWXM00 = a.TZNR00 LIMIT 1)";

        /// <summary>The columns of a flat row; "a" is BQ_BRTZXX.</summary>
        private static readonly string FlatColumns =
            "a.ID0000, a.ZYID00, a.TZLBID, a.JLRQ00, a.JLSJ00, a.TZNR00, a.XMZYID, a.LRR000, a.LRRQ00, a.LRSJ00," +
            " a.BZ0000, a.SFBL00, a.YEXM00, a.BLSJID, a.HLJHID, t.TZLBMC, t.HLDLB0, y.ZWXM00 AS LRRXM0," +
            " y.ZWXM00 AS HLQM00, q.IMG000 AS LRRES0," +
            " a.JLRQ00 || ' ' || SUBSTR(a.JLSJ00, 1, 5) AS JLRQSJ, a.LRRQ00 || ' ' || a.LRSJ00 AS LRRQSJ," +
            " CASE WHEN a.XMZYID = '235' THEN " + SignatureOfContent + " END AS CLM235ES," +
            " CASE WHEN a.XMZYID = '236' THEN " + SignatureOfContent + " END AS CLM236ES," +
            " CASE WHEN a.XMZYID = '37170' THEN " + SignatureOfContent + " END AS CLM37170ES," +
            " CASE WHEN a.XMZYID = '37171' THEN " + SignatureOfContent + " END AS CLM37171ES";

        private const string FlatTables =
            " FROM BQ_BRTZXX a" +
            " LEFT JOIN BQ_TZLB00 t ON t.TZLBID = a.TZLBID" +
            " LEFT JOIN BM_YGBM00 y ON y.YGBH00 = a.LRR000" +
            " LEFT JOIN ZS_YSTPQM q ON q.YGBH00 = CAST(a.LRR000 AS CHAR)";

        /// <summary>Flat rows of BQ_BRTZXX (alias "a") matching <paramref name="where"/>, in the given order.</summary>
        private static DataTable FlatRows(Conditions where, string orderBy)
        {
            return Db.Select("SELECT " + FlatColumns + FlatTables + " WHERE " + where.Sql + " ORDER BY " + orderBy,
                where.Parameters);
        }

        /// <summary>The items of a sheet type in sheet order (PLXH00, then TZLBID), optionally of one item group.</summary>
        private static List<long> SheetItems(string hldlb0, long? xmlbid)
        {
            DataTable items = xmlbid.HasValue
                ? Db.Select("SELECT TZLBID FROM BQ_TZLB00 WHERE HLDLB0 = @p0 AND XMLBID = @p1 ORDER BY PLXH00, TZLBID",
                    hldlb0, xmlbid.Value)
                : Db.Select("SELECT TZLBID FROM BQ_TZLB00 WHERE HLDLB0 = @p0 ORDER BY PLXH00, TZLBID", hldlb0);
            List<long> ids = new List<long>();
            foreach (DataRow row in items.Rows)
                ids.Add(Convert.ToInt64(row["TZLBID"], CultureInfo.InvariantCulture));
            return ids;
        }

        /// <summary>
        /// Pivots flat rows (ordered by record time) into one row per record time (JLRQ00, JLSJ00, YEXM00). The
        /// column of an item is <paramref name="columnOf"/>(TZLBID), or none (item left out) when it gives null;
        /// <paramref name="columns"/> are created up front so that every configured column exists even when empty.
        /// </summary>
        private static DataTable PivotRows(DataTable flat, IEnumerable<string> columns, Func<long, string> columnOf)
        {
            DataTable pivot = new DataTable("Bq_brtzxxExtDTO");
            foreach (string name in new[] { "JLRQ00", "JLSJ00", "JLRQSJ", "LRRQ00", "LRSJ00", "LRRQSJ", "LRRXM0",
                "SFBL00", "BZ0000", "YEXM00" })
                pivot.Columns.Add(name, typeof(string));
            pivot.Columns.Add("ZYID00", typeof(long));
            pivot.Columns.Add("LRR000", typeof(long));
            pivot.Columns.Add("BLSJID", typeof(long));
            pivot.Columns.Add("LRRES1", typeof(byte[]));
            foreach (string column in columns)
            {
                if (!pivot.Columns.Contains(column))
                    pivot.Columns.Add(column, typeof(string));
            }

            DataRow current = null;
            string currentKey = null;
            foreach (DataRow row in flat.Rows)
            {
                string key = row["JLRQ00"] + "\u0001" + row["JLSJ00"] + "\u0001" + row["YEXM00"];
                if (current == null || key != currentKey)
                {
                    current = pivot.NewRow();
                    pivot.Rows.Add(current);
                    currentKey = key;
                    foreach (string name in new[] { "JLRQ00", "JLSJ00", "JLRQSJ", "YEXM00", "ZYID00" })
                        current[name] = row[name];
                }
                // The entry's recorder, entry time, flags and remark: the first row of the record time that has them.
                FillOnce(current, "LRR000", row["LRR000"]);
                FillOnce(current, "LRRXM0", row["LRRXM0"]);
                FillOnce(current, "LRRES1", row["LRRES0"]);
                FillOnce(current, "SFBL00", row["SFBL00"]);
                FillOnce(current, "BZ0000", row["BZ0000"]);
                FillOnce(current, "BLSJID", row["BLSJID"]);
                if (current["LRRQ00"] == DBNull.Value && row["LRRQ00"] != DBNull.Value)
                {
                    current["LRRQ00"] = row["LRRQ00"];
                    current["LRSJ00"] = row["LRSJ00"];
                    current["LRRQSJ"] = row["LRRQSJ"];
                }

                if (row["TZLBID"] == DBNull.Value)
                    continue;
                string column = columnOf(Convert.ToInt64(row["TZLBID"], CultureInfo.InvariantCulture));
                if (column == null)
                    continue;
                if (!pivot.Columns.Contains(column))
                    pivot.Columns.Add(column, typeof(string));
                current[column] = row["TZNR00"];
            }
            return pivot;
        }

        private static void FillOnce(DataRow row, string column, object value)
        {
            if (row[column] == DBNull.Value && value != null && value != DBNull.Value)
                row[column] = value;
        }

        /// <summary>"Clm" + TZLBID columns for the items <paramref name="itemIds"/> (and any other item met).</summary>
        private static DataTable PivotByItemId(DataTable flat, IEnumerable<long> itemIds)
        {
            List<string> columns = new List<string>();
            foreach (long id in itemIds)
                columns.Add("Clm" + id.ToString(CultureInfo.InvariantCulture));
            return PivotRows(flat, columns, id => "Clm" + id.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>"Clm" + position columns: the n-th item of <paramref name="itemIds"/> (sheet order) is "Clm" + n.</summary>
        private static DataTable PivotByPosition(DataTable flat, IList<long> itemIds)
        {
            Dictionary<long, string> positions = new Dictionary<long, string>();
            List<string> columns = new List<string>();
            for (int n = 0; n < itemIds.Count; n++)
            {
                string column = "Clm" + n.ToString(CultureInfo.InvariantCulture);
                positions[itemIds[n]] = column;
                columns.Add(column);
            }
            return PivotRows(flat, columns, id =>
            {
                string column;
                return positions.TryGetValue(id, out column) ? column : null;
            });
        }
    }
}
