// Part of the application-server stand-in: the services on the observation table BQ_BRTZXX and its companions
// (sheet items BQ_TZLB00, sheet layout VW_BQ_HLBLPZ, operation log BQ_HLCZRZ), each doing its work with SQL on MariaDB.
// Inputs and outputs follow the client framework's wire format (AppServer.cs); "" and null both mean "no filter".
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace AppServerStandIn
{
    public static partial class AppServer
    {
        private const string FlatRowKey = "Bq_brtzxxExtDTO";

        /// <summary>F-rows and P-rows go in time order; rows of one record time by item.</summary>
        private const string TimeOrder = "a.JLRQ00, a.JLSJ00, a.YEXM00, a.TZLBID, a.ID0000";

        static partial void RegisterObservationServices(Dictionary<string, Func<Hashtable, Hashtable>> table)
        {
            // reads
            table["OE_BACK_HLJLWH_00002"] = input => Output(FlatRowKey, SheetPivot(input, false));
            table["OE_BACK_HLJLWH_00003"] = CheckRecords;
            table["OE_BACK_HLJLWH_00009"] = UserDefinedTitles;
            table["OE_BACK_HLJLWH_00010"] = SheetLayout;
            table["OE_BACK_HLJLWH_00011"] = SheetRecords;
            table["OE_BACK_HLJLWH_00013"] = SheetRecordsAtTime;
            table["OE_BACK_HLJLWH_00015"] = IntakeOutputRows;
            table["OE_BACK_HLJLWH_00020"] = input => Output(FlatRowKey, SheetPivot(input, true));
            table["OE_BACK_HLJLWH_00042"] = SheetPivotPage;
            table["OE_BACK_HLJLWH_00043"] = SheetPivotCount;
            // writes
            table["OE_BACK_HLJLWH_00001"] = DeleteByItemAndTime;
            table["OE_BACK_HLJLWH_00004"] = InsertRecords;
            table["OE_BACK_HLJLWH_00005"] = DeleteBySheet;
            table["OE_BACK_HLJLWH_00029"] = UpdateByItemAndTime;
            table["OE_BACK_HLJLWH_00030"] = InsertOperationLog;
            table["OE_BACK_HLJLWH_00041"] = RunClientStatement;
            table["HS_BACK_VITAL_0001"] = SaveRecords;
            table["HS_BACK_VITAL_0002"] = DeleteSheetDay;
            table["HS_BACK_VITAL_0028"] = DeleteItems;
            table["HS_BACK_EMR_HLJLD0_DELETE"] = DeleteById;
        }

        private static Hashtable Output(string key, object value)
        {
            Hashtable output = new Hashtable();
            output[key] = value;
            return output;
        }

        #region reads

        /// <summary>
        /// 00002 / 00020: the P-rows of one patient's sheet. In: "Bq_tzlb00DTO" {Hldlb0, Dw0000 = ZYID00, Tzlbmc? = YEXM00
        /// (NULL when not given), Xmlbid? (item group), Dybz00? (quoted TZLBID list left out)} and "QSRQSJ"/"JZRQSJ"
        /// (record time range, an empty end is open) or "JLRQSJ" ("yyyyMMdd HH:mm", one entry), "BLSJID" (session).
        /// Columns "Clm" + TZLBID, or for 00020 "Clm" + the item's position in the sheet.
        /// </summary>
        private static DataTable SheetPivot(Hashtable input, bool byPosition)
        {
            Hashtable sheet = InputDto(input, "Bq_tzlb00DTO");
            string hldlb0 = Filter(sheet["Hldlb0"]);
            long? zyid00 = Number(sheet["Dw0000"]);
            long? xmlbid = Number(sheet["Xmlbid"]);
            List<long> items = hldlb0 == null ? new List<long>() : SheetItems(hldlb0, xmlbid);

            Conditions where = new Conditions();
            where.Add("a.ZYID00 = {0}", zyid00);
            if (xmlbid.HasValue)
                where.Add("a.TZLBID IN (SELECT TZLBID FROM BQ_TZLB00 WHERE HLDLB0 = {0} AND XMLBID = {1})", hldlb0, xmlbid);
            else
                where.Add("a.TZLBID IN (SELECT TZLBID FROM BQ_TZLB00 WHERE HLDLB0 = {0})", hldlb0);
            string leftOut = Filter(sheet["Dybz00"]);
            if (leftOut != null)
                where.AddIn("a.TZLBID", NumberList(leftOut), true);
            string yexm00 = Filter(sheet["Tzlbmc"]);
            if (yexm00 != null)
                where.Add("a.YEXM00 = {0}", yexm00);
            else
                where.Add("a.YEXM00 IS NULL");
            string from = Filter(InputValue(input, "QSRQSJ"));
            if (from != null)
                where.Add("a.JLRQ00 || ' ' || a.JLSJ00 >= {0}", from);
            where.AddGiven("a.JLRQ00 || ' ' || a.JLSJ00 <= {0}", Filter(InputValue(input, "JZRQSJ")));
            string minute = Filter(InputValue(input, "JLRQSJ"));
            if (minute != null)
                where.Add("a.JLRQ00 || ' ' || SUBSTR(a.JLSJ00, 1, 5) = {0}", minute.Length > 14 ? minute.Substring(0, 14) : minute);
            where.AddGiven("a.BLSJID = {0}", Number(InputValue(input, "BLSJID"), true));

            DataTable flat = FlatRows(where, TimeOrder);
            return byPosition ? PivotByPosition(flat, items) : PivotByItemId(flat, items);
        }

        /// <summary>00042: one page of the 00002 P-rows; "DQYM00" = page (from 1), "YMHS00" = rows per page.</summary>
        private static Hashtable SheetPivotPage(Hashtable input)
        {
            DataTable all = SheetPivot(input, false);
            long page = Math.Max(1, Number(InputValue(input, "DQYM00")) ?? 1);
            long size = Number(InputValue(input, "YMHS00")) ?? all.Rows.Count;
            DataTable result = all.Clone();
            for (long i = (page - 1) * size; i < all.Rows.Count && i < page * size; i++)
                result.ImportRow(all.Rows[(int)i]);
            return Output(FlatRowKey, result);
        }

        /// <summary>00043: the number of 00002 P-rows, as one row whose Xh0000 is the count.</summary>
        private static Hashtable SheetPivotCount(Hashtable input)
        {
            DataTable count = new DataTable(FlatRowKey);
            count.Columns.Add("XH0000", typeof(int));
            count.Rows.Add(SheetPivot(input, false).Rows.Count);
            return Output(FlatRowKey, count);
        }

        /// <summary>The patient's rows of a sheet type: ZYID00 and the items of HLDLB0.</summary>
        private static Conditions PatientSheet(Hashtable dto)
        {
            Conditions where = new Conditions();
            where.Add("a.ZYID00 = {0}", Number(dto["Zyid00"]));
            where.AddGiven("a.TZLBID IN (SELECT TZLBID FROM BQ_TZLB00 WHERE HLDLB0 = {0})", Filter(dto["Hldlb0"]));
            return where;
        }

        /// <summary>
        /// 00003: F-rows of the patient's sheet {Zyid00, Hldlb0, Jlrq00?, Jlsj00?, Sfjbxm? (BQ_TZLB00.SFJBXM)};
        /// a non-empty result means the record exists.
        /// </summary>
        private static Hashtable CheckRecords(Hashtable input)
        {
            Hashtable dto = InputDto(input, FlatRowKey);
            Conditions where = PatientSheet(dto);
            where.AddGiven("a.JLRQ00 = {0}", Filter(dto["Jlrq00"]));
            string jlsj00 = Filter(dto["Jlsj00"]);
            if (jlsj00 != null)
                where.AddTime("a.JLSJ00", jlsj00);
            where.AddGiven("t.SFJBXM = {0}", Filter(dto["Sfjbxm"]));
            return Output(FlatRowKey, FlatRows(where, TimeOrder));
        }

        /// <summary>00009: the column titles the sheet's rows carry in BZ0000 {Hldlb0, Zyid00}, rows {Tzlbid, Bz0000}.</summary>
        private static Hashtable UserDefinedTitles(Hashtable input)
        {
            Hashtable dto = InputDto(input, FlatRowKey);
            Conditions where = PatientSheet(dto);
            where.Add("a.BZ0000 IS NOT NULL");
            DataTable titles = Db.Select("SELECT a.TZLBID, a.BZ0000 FROM BQ_BRTZXX a WHERE " + where.Sql +
                " ORDER BY " + TimeOrder, where.Parameters);
            return Output(FlatRowKey, titles);
        }

        /// <summary>
        /// 00010: the entry-form layout of a sheet from VW_BQ_HLBLPZ {Hldlb0, Sfmrtz?, Xmlbid?, Sfjbxm?}, by item group,
        /// item and option order.
        /// </summary>
        private static Hashtable SheetLayout(Hashtable input)
        {
            Hashtable dto = InputDto(input, "Vw_bq_hlblpzDTO");
            Conditions where = new Conditions();
            where.Add("HLDLB0 = {0}", Filter(dto["Hldlb0"]));
            where.AddGiven("SFMRTZ = {0}", Filter(dto["Sfmrtz"]));
            where.AddGiven("XMLBID = {0}", Number(dto["Xmlbid"]));
            where.AddGiven("SFJBXM = {0}", Filter(dto["Sfjbxm"]));
            DataTable layout = Db.Select("SELECT HLDLB0, TZLBID, TZLBMC, SFMRTZ, SFJBXM, XMLBID, XMLBMC, XMZYID, NAME00," +
                " VALUE0, KJBM00 FROM VW_BQ_HLBLPZ WHERE " + where.Sql +
                " ORDER BY XMLBPX, XMLBID, TZLBPX, TZLBID, XMZYPX, XMZYID", where.Parameters);
            return Output("Vw_bq_hlblpzDTO", layout);
        }

        /// <summary>
        /// 00011: F-rows of the patient's sheet {Hldlb0 | Tzlbids (csv, may hold order ids), Zyid00, Lrrq00?, Lrsj00?,
        /// Jlrq00?, Jlsj00?, Bz0000?, Blsjid? (0 = none), Yexm00?}.
        /// </summary>
        private static Hashtable SheetRecords(Hashtable input)
        {
            Hashtable dto = InputDto(input, FlatRowKey);
            Conditions where = new Conditions();
            where.Add("a.ZYID00 = {0}", Number(dto["Zyid00"]));
            string tzlbids = Filter(dto["Tzlbids"]);
            string hldlb0 = Filter(dto["Hldlb0"]);
            if (tzlbids != null)
                where.AddIn("a.TZLBID", NumberList(tzlbids));
            else if (hldlb0 != null)
                where.Add("a.TZLBID IN (SELECT TZLBID FROM BQ_TZLB00 WHERE HLDLB0 = {0})", hldlb0);
            where.AddGiven("a.LRRQ00 = {0}", Filter(dto["Lrrq00"]));
            string lrsj00 = Filter(dto["Lrsj00"]);
            if (lrsj00 != null)
                where.AddTime("a.LRSJ00", lrsj00);
            where.AddGiven("a.JLRQ00 = {0}", Filter(dto["Jlrq00"]));
            string jlsj00 = Filter(dto["Jlsj00"]);
            if (jlsj00 != null)
                where.AddTime("a.JLSJ00", jlsj00);
            where.AddGiven("a.BZ0000 = {0}", Filter(dto["Bz0000"]));
            where.AddGiven("a.BLSJID = {0}", Number(dto["Blsjid"], true));
            where.AddGiven("a.YEXM00 = {0}", Filter(dto["Yexm00"]));
            return Output(FlatRowKey, FlatRows(where, TimeOrder));
        }

        /// <summary>
        /// 00013: F-rows of the patient's sheet {Zyid00, Hldlb0, Jlrq00?, Jlsj00?, Xmzymc}; Xmzymc "1" puts the most
        /// recent record time first.
        /// </summary>
        private static Hashtable SheetRecordsAtTime(Hashtable input)
        {
            Hashtable dto = InputDto(input, FlatRowKey);
            Conditions where = PatientSheet(dto);
            where.AddGiven("a.JLRQ00 = {0}", Filter(dto["Jlrq00"]));
            string jlsj00 = Filter(dto["Jlsj00"]);
            if (jlsj00 != null)
                where.AddTime("a.JLSJ00", jlsj00);
            string order = Filter(dto["Xmzymc"]) == "1" ? "a.JLRQ00 DESC, a.JLSJ00 DESC, a.TZLBID, a.ID0000" : TimeOrder;
            return Output(FlatRowKey, FlatRows(where, order));
        }

        /// <summary>
        /// 00015: the intake/output items of one entry, one P-row per row of the entry (JLSJ00 with its seconds) with
        /// "Clm" + TZLBID columns. In {Bz0000 = TZLBID csv, Zyid00, Jlrqsj = "yyyyMMddHH:mm"}.
        /// </summary>
        private static Hashtable IntakeOutputRows(Hashtable input)
        {
            Hashtable dto = InputDto(input, FlatRowKey);
            List<long> items = NumberList(Filter(dto["Bz0000"]));
            Conditions where = new Conditions();
            where.Add("a.ZYID00 = {0}", Number(dto["Zyid00"]));
            where.AddIn("a.TZLBID", items);
            where.Add("a.JLRQ00 || SUBSTR(a.JLSJ00, 1, 5) = {0}", (Filter(dto["Jlrqsj"]) ?? "").Replace(" ", ""));
            return Output(FlatRowKey, PivotByItemId(FlatRows(where, TimeOrder), items));
        }

        #endregion

        #region writes

        /// <summary>The values of a BQ_BRTZXX row from a Bq_brtzxxDTO; Blsjid/Hljhid 0 mean none.</summary>
        private static Dictionary<string, object> RecordValues(Hashtable dto)
        {
            return new Dictionary<string, object>
            {
                { "ZYID00", Number(dto["Zyid00"]) },
                { "TZLBID", Number(dto["Tzlbid"]) },
                { "JLRQ00", Stored(dto["Jlrq00"]) },
                { "JLSJ00", Stored(dto["Jlsj00"]) },
                { "TZNR00", Stored(dto["Tznr00"]) },
                { "XMZYID", Stored(dto["Xmzyid"]) },
                { "LRR000", Number(dto["Lrr000"]) },
                { "LRRQ00", Stored(dto["Lrrq00"]) },
                { "LRSJ00", Stored(dto["Lrsj00"]) },
                { "BZ0000", Stored(dto["Bz0000"]) },
                { "SFBL00", Stored(dto["Sfbl00"]) },
                { "YEXM00", Stored(dto["Yexm00"]) },
                { "BLSJID", Number(dto["Blsjid"], true) },
                { "HLJHID", Number(dto["Hljhid"], true) },
            };
        }

        private static void InsertRecord(MySqlConnection conn, MySqlTransaction transaction, Dictionary<string, object> values)
        {
            DateTime now = DateTime.Now;
            // the entry time is the server's when the client sends none
            if (values["LRRQ00"] == null)
                values["LRRQ00"] = now.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            if (values["LRSJ00"] == null)
                values["LRSJ00"] = now.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
            // an entry time of "HH:mm" is kept as a whole time of day, which the clients read back as 8 characters
            else if (((string)values["LRSJ00"]).Length == 5)
                values["LRSJ00"] = values["LRSJ00"] + ":00";
            List<string> names = new List<string>(values.Keys);
            List<string> parameters = new List<string>();
            for (int i = 0; i < names.Count; i++)
                parameters.Add("@p" + i);
            using (MySqlCommand command = Db.Command(conn, "INSERT INTO BQ_BRTZXX (" + string.Join(", ", names) +
                ") VALUES (" + string.Join(", ", parameters) + ")", new List<object>(values.Values).ToArray()))
            {
                command.Transaction = transaction;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>Runs <paramref name="work"/> on one connection inside a transaction.</summary>
        private static void InTransaction(Action<MySqlConnection, MySqlTransaction> work)
        {
            using (MySqlConnection conn = Db.Open())
            using (MySqlTransaction transaction = conn.BeginTransaction())
            {
                work(conn, transaction);
                transaction.Commit();
            }
        }

        private static int Execute(MySqlConnection conn, MySqlTransaction transaction, string sql, params object[] values)
        {
            using (MySqlCommand command = Db.Command(conn, sql, values))
            {
                command.Transaction = transaction;
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>00004: inserts the "Bq_brtzxxDTO" list; ID0000 comes from the table.</summary>
        private static Hashtable InsertRecords(Hashtable input)
        {
            List<Hashtable> dtos = InputDtos(input, "Bq_brtzxxDTO");
            InTransaction((conn, transaction) =>
            {
                foreach (Hashtable dto in dtos)
                    InsertRecord(conn, transaction, RecordValues(dto));
            });
            return new Hashtable();
        }

        /// <summary>00001: deletes each "Bq_brtzxxDTO" {Zyid00, Tzlbid, Jlrq00, Jlsj00 ("HH:mm" = the whole entry)}.</summary>
        private static Hashtable DeleteByItemAndTime(Hashtable input)
        {
            List<Hashtable> dtos = InputDtos(input, "Bq_brtzxxDTO");
            InTransaction((conn, transaction) =>
            {
                foreach (Hashtable dto in dtos)
                {
                    Conditions where = new Conditions();
                    where.Add("ZYID00 = {0}", Number(dto["Zyid00"]));
                    where.Add("TZLBID = {0}", Number(dto["Tzlbid"]));
                    where.Add("JLRQ00 = {0}", Filter(dto["Jlrq00"]));
                    string jlsj00 = Filter(dto["Jlsj00"]);
                    if (jlsj00 != null)
                        where.AddTime("JLSJ00", jlsj00);
                    Execute(conn, transaction, "DELETE FROM BQ_BRTZXX WHERE " + where.Sql, where.Parameters);
                }
            });
            return new Hashtable();
        }

        /// <summary>
        /// 00005: deletes the patient's rows of a sheet. Every given field of the "Bq_brtzxxExtDTO" narrows it: Zyid00,
        /// Hldlb0 (its items), Jlrq00, Jlsj00 ("HH:mm" = the whole entry), Lrrq00, Lrsj00, Bz0000, Id0000s (csv),
        /// Id0000, Yexm00 (IS NULL when not given, unless rows are named by id); then WhereSql is appended as given.
        /// </summary>
        private static Hashtable DeleteBySheet(Hashtable input)
        {
            Hashtable dto = InputDto(input, FlatRowKey);
            Conditions where = new Conditions();
            where.AddGiven("ZYID00 = {0}", Number(dto["Zyid00"]));
            where.AddGiven("TZLBID IN (SELECT TZLBID FROM BQ_TZLB00 WHERE HLDLB0 = {0})", Filter(dto["Hldlb0"]));
            where.AddGiven("JLRQ00 = {0}", Filter(dto["Jlrq00"]));
            string jlsj00 = Filter(dto["Jlsj00"]);
            if (jlsj00 != null)
                where.AddTime("JLSJ00", jlsj00);
            where.AddGiven("LRRQ00 = {0}", Filter(dto["Lrrq00"]));
            string lrsj00 = Filter(dto["Lrsj00"]);
            if (lrsj00 != null)
                where.AddTime("LRSJ00", lrsj00);
            where.AddGiven("BZ0000 = {0}", Filter(dto["Bz0000"]));
            string id0000s = Filter(dto["Id0000s"]);
            if (id0000s != null)
                where.AddIn("ID0000", NumberList(id0000s));
            long? id0000 = Number(dto["Id0000"], true);
            if (id0000.HasValue)
                where.Add("ID0000 = {0}", id0000);
            string yexm00 = Filter(dto["Yexm00"]);
            if (yexm00 != null)
                where.Add("YEXM00 = {0}", yexm00);
            else if (id0000s == null && !id0000.HasValue)
                where.Add("YEXM00 IS NULL");
            string whereSql = Stored(dto["WhereSql"]);
            Db.Execute("DELETE FROM BQ_BRTZXX WHERE " + where.Sql + (whereSql ?? ""), where.Parameters);
            return new Hashtable();
        }

        /// <summary>
        /// 00029: updates each "Bq_brtzxxDTO" by its natural key (Zyid00, Tzlbid, Jlrq00, Jlsj00): TZNR00, LRR000,
        /// LRRQ00, LRSJ00, BZ0000.
        /// </summary>
        private static Hashtable UpdateByItemAndTime(Hashtable input)
        {
            List<Hashtable> dtos = InputDtos(input, "Bq_brtzxxDTO");
            InTransaction((conn, transaction) =>
            {
                foreach (Hashtable dto in dtos)
                {
                    Execute(conn, transaction,
                        "UPDATE BQ_BRTZXX SET TZNR00 = @p0, LRR000 = @p1, LRRQ00 = @p2, LRSJ00 = @p3, BZ0000 = @p4" +
                        " WHERE ZYID00 = @p5 AND TZLBID = @p6 AND JLRQ00 = @p7 AND JLSJ00 = @p8",
                        Stored(dto["Tznr00"]), Number(dto["Lrr000"]), Stored(dto["Lrrq00"]), Stored(dto["Lrsj00"]),
                        Stored(dto["Bz0000"]), Number(dto["Zyid00"]), Number(dto["Tzlbid"]), Filter(dto["Jlrq00"]),
                        Filter(dto["Jlsj00"]));
                }
            });
            return new Hashtable();
        }

        /// <summary>
        /// 00030: appends "Bq_hlczrzExtDTO" {Zyid00, Tzlbid? (0 = none), Hldlb0, Jlrq00, Jlsj00, Czlx00, Cznr00, Bz0000,
        /// Czr000? (the signed-in user when none)} to the operation log, stamped with the server time.
        /// </summary>
        private static Hashtable InsertOperationLog(Hashtable input)
        {
            DateTime now = DateTime.Now;
            foreach (Hashtable dto in InputDtos(input, "Bq_hlczrzExtDTO"))
            {
                Db.Execute("INSERT INTO BQ_HLCZRZ (ZYID00, HLDLB0, TZLBID, JLRQ00, JLSJ00, CZLX00, CZNR00, BZ0000, CZR000," +
                    " CZRQ00, CZSJ00) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
                    Number(dto["Zyid00"]), Stored(dto["Hldlb0"]), Number(dto["Tzlbid"], true), Stored(dto["Jlrq00"]),
                    Stored(dto["Jlsj00"]), Stored(dto["Czlx00"]), Stored(dto["Cznr00"]), Stored(dto["Bz0000"]),
                    Number(dto["Czr000"]) ?? SessionUser(),
                    now.ToString("yyyyMMdd", CultureInfo.InvariantCulture), now.ToString("HH:mm:ss", CultureInfo.InvariantCulture));
            }
            return new Hashtable();
        }

        /// <summary>Oracle's "DELETE table WHERE" (no FROM), which MariaDB does not take.</summary>
        private static readonly Regex DeleteWithoutFrom =
            new Regex(@"^\s*delete\s+(?!from\b)([\w.]+)\s+where\b", RegexOptions.IgnoreCase);

        /// <summary>
        /// 00041: runs the client-built statement in "Bq_brtzxxExtDTO".WhereSql as given; only Oracle's
        /// "DELETE table WHERE" is written "DELETE FROM table WHERE" for MariaDB.
        /// </summary>
        private static Hashtable RunClientStatement(Hashtable input)
        {
            string statement = Stored(InputDto(input, FlatRowKey)["WhereSql"]);
            if (statement == null)
                throw new ServerFault("没有要执行的语句");
            Db.Execute(DeleteWithoutFrom.Replace(statement, "DELETE FROM $1 WHERE"));
            return new Hashtable();
        }

        /// <summary>
        /// HS_BACK_VITAL_0001: saves the "Bq_brtzxxDTO" list; an item with Id0000 updates that row (the fields it
        /// carries), one without is inserted, its record and entry time the server's when not given.
        /// </summary>
        private static Hashtable SaveRecords(Hashtable input)
        {
            List<Hashtable> dtos = InputDtos(input, "Bq_brtzxxDTO");
            InTransaction((conn, transaction) =>
            {
                string today = DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                string time = DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                foreach (Hashtable dto in dtos)
                {
                    Dictionary<string, object> values = RecordValues(dto);
                    long? id0000 = Number(dto["Id0000"], true);
                    if (id0000.HasValue)
                    {
                        List<string> assignments = new List<string>();
                        List<object> parameters = new List<object>();
                        foreach (KeyValuePair<string, object> value in values)
                        {
                            if (value.Value == null)
                                continue;
                            assignments.Add(value.Key + " = @p" + parameters.Count);
                            parameters.Add(value.Value);
                        }
                        if (assignments.Count == 0)
                            continue;
                        parameters.Add(id0000.Value);
                        Execute(conn, transaction, "UPDATE BQ_BRTZXX SET " + string.Join(", ", assignments) +
                            " WHERE ID0000 = @p" + (parameters.Count - 1), parameters.ToArray());
                    }
                    else
                    {
                        if (values["JLRQ00"] == null)
                            values["JLRQ00"] = today;
                        if (values["JLSJ00"] == null)
                            values["JLSJ00"] = time;
                        InsertRecord(conn, transaction, values);
                    }
                }
            });
            return new Hashtable();
        }

        /// <summary>HS_BACK_VITAL_0002: deletes the patient's rows of one date for a sheet type.</summary>
        private static Hashtable DeleteSheetDay(Hashtable input)
        {
            foreach (Hashtable dto in InputDtos(input, "View_bq_brtzxx_tzlbDTO"))
            {
                Db.Execute("DELETE FROM BQ_BRTZXX WHERE ZYID00 = @p0 AND JLRQ00 = @p1" +
                    " AND TZLBID IN (SELECT TZLBID FROM BQ_TZLB00 WHERE HLDLB0 = @p2)",
                    Number(dto["Bq_brtzxx_zyid00"]), Filter(dto["Bq_brtzxx_jlrq00"]), Filter(dto["Bq_tzlb00_hldlb0"]));
            }
            return new Hashtable();
        }

        /// <summary>HS_BACK_VITAL_0028: deletes all of the patient's rows (any date) of each given item.</summary>
        private static Hashtable DeleteItems(Hashtable input)
        {
            List<Hashtable> dtos = InputDtos(input, "View_bq_brtzxx_tzlbDTO");
            InTransaction((conn, transaction) =>
            {
                foreach (Hashtable dto in dtos)
                {
                    Execute(conn, transaction, "DELETE FROM BQ_BRTZXX WHERE ZYID00 = @p0 AND TZLBID = @p1",
                        Number(dto["Bq_brtzxx_zyid00"]), Number(dto["Bq_brtzxx_tzlbid"]));
                }
            });
            return new Hashtable();
        }

        /// <summary>HS_BACK_EMR_HLJLD0_DELETE: deletes the "Bq_brtzxxDTO" row(s) by Id0000.</summary>
        private static Hashtable DeleteById(Hashtable input)
        {
            foreach (Hashtable dto in InputDtos(input, "Bq_brtzxxDTO"))
            {
                long? id0000 = Number(dto["Id0000"], true);
                if (id0000.HasValue)
                    Db.Execute("DELETE FROM BQ_BRTZXX WHERE ID0000 = @p0", id0000.Value);
            }
            return new Hashtable();
        }

        #endregion
    }
}
