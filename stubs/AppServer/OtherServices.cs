// Part of the application-server stand-in: configuration, maintenance, patient, order and head-nurse services (page
// headers and record periods, item options, snippet templates, edit rules, drug and BP orders, movements,
// consultations, head-nurse groups, signature images), each doing its work with SQL on MariaDB. Inputs are read with
// the helpers of ObservationInput.cs; outputs are DataTables keyed by the DTO type name, columns named like its
// properties. "" and null both mean "no filter".
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using MySqlConnector;

namespace AppServerStandIn
{
    public static partial class AppServer
    {
        static partial void RegisterOtherServices(Dictionary<string, Func<Hashtable, Hashtable>> table)
        {
            // page headers, record periods
            table["OE_BACK_HLJLWH_00021"] = SaveSheetHeader;
            table["OE_BACK_HLJLWH_00022"] = SheetHeaders;
            table["OE_BACK_HLJLWH_00025"] = SaveRecordPeriod;
            table["OE_BACK_HLJLWH_00026"] = RecordPeriods;
            // item options
            table["OE_BACK_HLJLWH_00023"] = ItemOptions;
            table["OE_BACK_HLJLWH_00024"] = SaveItemOptions;
            // snippet templates and categories
            table["OE_BACK_HLJLWH_00016"] = SaveSnippet;
            table["OE_BACK_HLJLWH_00017"] = Snippets;
            table["OE_BACK_HLJLWH_00019"] = SaveSnippetCategory;
            table["OE_BACK_HLJLWH_00027"] = CopySnippetCategory;
            // edit and double-signature rules
            table["OE_BACK_HLJLWH_00034"] = EditRules;
            table["OE_BACK_HLJLWH_00035"] = SaveEditRules;
            table["OE_BACK_HLJLWH_00036"] = DeleteEditRule;
            // patients and orders
            table["OE_BACK_HLJLWH_00012"] = EntrySessions;
            table["OE_BACK_HLJLWH_00014"] = DrugOrderLines;
            table["OE_BACK_HLJLWH_00031"] = BloodPressurePatients;
            table["OE_BACK_HLJLWH_00033"] = IntravenousOrderLines;
            table["OE_BACK_HLJLWH_00040"] = ConsultationDetail;
            table["HS_BACK_VITAL_0013"] = SheetItemsOfKind;
            table["HS_BACK_VITAL_0014"] = CaseRecordStay;
            table["HS_BACK_VITAL_0016"] = Movements;
            // head-nurse groups
            table["HS_BACK_HSZWH0_00001"] = NurseGroups;
            table["HS_BACK_HSZWH0_00002"] = AddNurseGroup;
            table["HS_BACK_HSZWH0_00003"] = AddNurseGroupMembers;
            table["HS_BACK_HSZWH0_00004"] = NurseGroupMembers;
            table["HS_BACK_HSZWH0_00005"] = UpdateNurseGroupMembers;
            table["HS_BACK_HSZWH0_00006"] = DeleteNurseGroupMember;
            // signature image
            table["OE_BACK_DZQM_00017"] = SignatureImage;
        }

        /// <summary>Today and now in the stored formats yyyyMMdd / HH:mm:ss.</summary>
        private static string Today()
        {
            return DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
        }

        private static string TimeNow()
        {
            return DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>The Opflag of a maintenance DTO; a fault when it is none of <paramref name="known"/>.</summary>
        private static string Opflag(Hashtable dto, params string[] known)
        {
            string opflag = Filter(dto["Opflag"]);
            if (Array.IndexOf(known, opflag) < 0)
                throw new ServerFault("未知的操作标志：" + opflag);
            return opflag;
        }

        /// <summary>Runs an INSERT on <paramref name="conn"/> and returns the AUTO_INCREMENT id it gave.</summary>
        private static long InsertReturningId(MySqlConnection conn, MySqlTransaction transaction, string sql, params object[] values)
        {
            using (MySqlCommand command = Db.Command(conn, sql, values))
            {
                command.Transaction = transaction;
                command.ExecuteNonQuery();
                return command.LastInsertedId;
            }
        }

        #region page headers, record periods

        /// <summary>
        /// 00021: inserts (Opflag 1), updates (2, by Id0000) or deletes (3, by Id0000) a BQ_BRHLBT header from
        /// "Bq_brhlbtExtDTO" {Zyid00, Tzlbid, Hldlb0, Btnr00, Jlrq00, Jlsj00, Lrr000, Ym0000 (null = every page), Bz0000}.
        /// </summary>
        private static Hashtable SaveSheetHeader(Hashtable input)
        {
            Hashtable dto = InputDto(input, "Bq_brhlbtExtDTO");
            string opflag = Opflag(dto, "1", "2", "3");
            object[] values =
            {
                Number(dto["Zyid00"]), Number(dto["Tzlbid"]), Stored(dto["Hldlb0"]), Stored(dto["Btnr00"]),
                Stored(dto["Jlrq00"]), Stored(dto["Jlsj00"]), Number(dto["Lrr000"]), Number(dto["Ym0000"]),
                Stored(dto["Bz0000"]), Number(dto["Id0000"]),
            };
            if (opflag == "1")
                Db.Execute("INSERT INTO BQ_BRHLBT (ZYID00, TZLBID, HLDLB0, BTNR00, JLRQ00, JLSJ00, LRR000, YM0000, BZ0000)" +
                    " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", values);
            else if (opflag == "2")
                Db.Execute("UPDATE BQ_BRHLBT SET ZYID00 = @p0, TZLBID = @p1, HLDLB0 = @p2, BTNR00 = @p3, JLRQ00 = @p4," +
                    " JLSJ00 = @p5, LRR000 = @p6, YM0000 = @p7, BZ0000 = @p8 WHERE ID0000 = @p9", values);
            else
                Db.Execute("DELETE FROM BQ_BRHLBT WHERE ID0000 = @p0", Number(dto["Id0000"]));
            return new Hashtable();
        }

        /// <summary>00022: the patient's headers of the items in "Bq_brhlbtExtDTO" {Zyid00, Tzlbids (csv)}, with TZLBMC.</summary>
        private static Hashtable SheetHeaders(Hashtable input)
        {
            Hashtable dto = InputDto(input, "Bq_brhlbtExtDTO");
            Conditions where = new Conditions();
            where.Add("h.ZYID00 = {0}", Number(dto["Zyid00"]));
            string tzlbids = Filter(dto["Tzlbids"]);
            if (tzlbids != null)
                where.AddIn("h.TZLBID", NumberList(tzlbids));
            // in insertion order per item, so a later header of a column wins where the callers apply them in turn
            DataTable headers = Db.Select("SELECT h.ID0000, h.ZYID00, h.TZLBID, h.HLDLB0, h.BTNR00, h.JLRQ00, h.JLSJ00," +
                " h.LRR000, h.YM0000, h.BZ0000, t.TZLBMC FROM BQ_BRHLBT h LEFT JOIN BQ_TZLB00 t ON t.TZLBID = h.TZLBID" +
                " WHERE " + where.Sql + " ORDER BY h.TZLBID, h.ID0000", where.Parameters);
            return Output("Bq_brhlbtExtDTO", headers);
        }

        /// <summary>
        /// 00025: inserts a record period (Opflag 1) from "Bq_brhllzExtDTO" {Zyid00, Hldlb0, Qsrq00, Qssj00, Jsrq00,
        /// Jssj00 ("" = open), Qsym00 (start page), Xgr000}, or ends the period that starts at Qsrq00/Qssj00 (Opflag 2).
        /// </summary>
        private static Hashtable SaveRecordPeriod(Hashtable input)
        {
            Hashtable dto = InputDto(input, "Bq_brhllzExtDTO");
            if (Opflag(dto, "1", "2") == "2")
                Db.Execute("UPDATE BQ_BRHLLZ SET JSRQ00 = @p0, JSSJ00 = @p1, XGR000 = @p2 WHERE ZYID00 = @p3 AND HLDLB0 = @p4" +
                    " AND QSRQ00 = @p5 AND QSSJ00 = @p6", Stored(dto["Jsrq00"]), Stored(dto["Jssj00"]), Number(dto["Xgr000"]),
                    Number(dto["Zyid00"]), Stored(dto["Hldlb0"]), Stored(dto["Qsrq00"]), Stored(dto["Qssj00"]));
            else
                Db.Execute("INSERT INTO BQ_BRHLLZ (ZYID00, HLDLB0, QSRQ00, QSSJ00, JSRQ00, JSSJ00, QSYM00, XGR000)" +
                    " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                    Number(dto["Zyid00"]), Stored(dto["Hldlb0"]), Stored(dto["Qsrq00"]), Stored(dto["Qssj00"]),
                    Stored(dto["Jsrq00"]), Stored(dto["Jssj00"]), Number(dto["Qsym00"]), Number(dto["Xgr000"]));
            return new Hashtable();
        }

        /// <summary>00026: the periods of a patient's sheet "Bq_brhllzExtDTO" {Zyid00, Hldlb0}; the last is the current one.</summary>
        private static Hashtable RecordPeriods(Hashtable input)
        {
            Hashtable dto = InputDto(input, "Bq_brhllzExtDTO");
            DataTable periods = Db.Select("SELECT ZYID00, HLDLB0, QSRQ00, QSSJ00, JSRQ00, JSSJ00, QSYM00, NVL(XGR000, 0) AS XGR000" +
                " FROM BQ_BRHLLZ WHERE ZYID00 = @p0 AND HLDLB0 = @p1 ORDER BY QSRQ00, QSSJ00, ID0000",
                Number(dto["Zyid00"]), Filter(dto["Hldlb0"]));
            return Output("Bq_brhllzExtDTO", periods);
        }

        #endregion

        #region item options

        /// <summary>00023: the options of one item "Bq_tzlb00DTO" {Tzlbid}, as "Bq_xmzyb0DTO" rows in PLXH00 order.</summary>
        private static Hashtable ItemOptions(Hashtable input)
        {
            Hashtable dto = InputDto(input, "Bq_tzlb00DTO");
            DataTable options = Db.Select("SELECT CAST(XMZYID AS CHAR) AS XMZYID, NAME00, VALUE0, NVL(KJID00, 0) AS KJID00," +
                " NVL(PLXH00, 0) AS PLXH00 FROM BQ_XMZYB0 WHERE TZLBID = @p0 ORDER BY PLXH00, XMZYID", Number(dto["Tzlbid"]));
            return Output("Bq_xmzyb0DTO", options);
        }

        /// <summary>
        /// 00024: maintains options from the "Bq_xmzyb0ExtDTO" list {Opflag "0" insert (XMZYID = the next number),
        /// "1" update, "2" delete (by Xmzyid); Tzlbid, Name00, Value0, Kjid00, Plxh00, Pysm00, Wbsm00}.
        /// </summary>
        private static Hashtable SaveItemOptions(Hashtable input)
        {
            List<Hashtable> dtos = InputDtos(input, "Bq_xmzyb0ExtDTO");
            InTransaction((conn, transaction) =>
            {
                foreach (Hashtable dto in dtos)
                {
                    string opflag = Opflag(dto, "0", "1", "2");
                    object[] values =
                    {
                        Number(dto["Tzlbid"]), Stored(dto["Name00"]), Stored(dto["Value0"]), Number(dto["Kjid00"]),
                        Number(dto["Plxh00"]), Stored(dto["Pysm00"]), Stored(dto["Wbsm00"]), Number(dto["Xmzyid"]),
                    };
                    if (opflag == "0")
                        Execute(conn, transaction, "INSERT INTO BQ_XMZYB0 (XMZYID, TZLBID, NAME00, VALUE0, KJID00, PLXH00," +
                            " PYSM00, WBSM00) SELECT NVL(MAX(XMZYID), 0) + 1, @p0, @p1, @p2, @p3, @p4, @p5, @p6 FROM BQ_XMZYB0",
                            values);
                    else if (opflag == "1")
                        Execute(conn, transaction, "UPDATE BQ_XMZYB0 SET TZLBID = @p0, NAME00 = @p1, VALUE0 = @p2, KJID00 = @p3," +
                            " PLXH00 = @p4, PYSM00 = @p5, WBSM00 = @p6 WHERE XMZYID = @p7", values);
                    else
                        Execute(conn, transaction, "DELETE FROM BQ_XMZYB0 WHERE XMZYID = @p0", Number(dto["Xmzyid"]));
                }
            });
            return new Hashtable();
        }

        #endregion

        #region snippet templates and categories

        /// <summary>
        /// 00016: inserts (Opflag 1), updates (2, by Id0000) or deletes (3, by Id0000) a ZS_WBPDMB template from
        /// "Zs_wbpdmbExtDTO" {Lbid00, Mc0000, Pysm00, Pdwb00, Plxh00, Cjry00, Cjrq00, Cjsj00}.
        /// </summary>
        private static Hashtable SaveSnippet(Hashtable input)
        {
            Hashtable dto = InputDto(input, "Zs_wbpdmbExtDTO");
            string opflag = Opflag(dto, "1", "2", "3");
            if (opflag == "1")
                Db.Execute("INSERT INTO ZS_WBPDMB (LBID00, MC0000, PYSM00, PDWB00, PLXH00, CJRY00, CJRQ00, CJSJ00)" +
                    " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                    Number(dto["Lbid00"]), Stored(dto["Mc0000"]), Stored(dto["Pysm00"]), Stored(dto["Pdwb00"]),
                    Number(dto["Plxh00"]) ?? 0, Stored(dto["Cjry00"]), Stored(dto["Cjrq00"]) ?? Today(),
                    Stored(dto["Cjsj00"]) ?? TimeNow());
            else if (opflag == "2")
                Db.Execute("UPDATE ZS_WBPDMB SET LBID00 = @p0, MC0000 = @p1, PYSM00 = @p2, PDWB00 = @p3, PLXH00 = @p4" +
                    " WHERE ID0000 = @p5",
                    Number(dto["Lbid00"]), Stored(dto["Mc0000"]), Stored(dto["Pysm00"]), Stored(dto["Pdwb00"]),
                    Number(dto["Plxh00"]) ?? 0, Number(dto["Id0000"]));
            else
                Db.Execute("DELETE FROM ZS_WBPDMB WHERE ID0000 = @p0", Number(dto["Id0000"]));
            return new Hashtable();
        }

        /// <summary>00017: the templates of a category "Zs_wbpdmbExtDTO" {Lbid00}, with the creator's name CJRYXM.</summary>
        private static Hashtable Snippets(Hashtable input)
        {
            Hashtable dto = InputDto(input, "Zs_wbpdmbExtDTO");
            DataTable snippets = Db.Select("SELECT m.ID0000, m.LBID00, m.MC0000, m.PYSM00, m.PDWB00, m.PLXH00, m.CJRY00," +
                " y.ZWXM00 AS CJRYXM, m.CJRQ00, m.CJSJ00, m.BZ0000 FROM ZS_WBPDMB m" +
                " LEFT JOIN BM_YGBM00 y ON CAST(y.YGBH00 AS CHAR) = m.CJRY00" +
                " WHERE m.LBID00 = @p0 ORDER BY m.PLXH00, m.ID0000", Number(dto["Lbid00"]));
            return Output("Zs_wbpdmbExtDTO", snippets);
        }

        /// <summary>
        /// 00019: inserts (Opflag 1), updates (2, by Lbid00) or deletes (3, by Lbid00, with its templates) a ZS_WBPDLB
        /// category from "Zs_wbpdlbExtDTO" {Lbbh00, Lbmc00, Lbgs00 ('0' personal, '1' ward, '2' hospital), Ysbh00,
        /// Ksbh00, Dzblbh, Cjrq00, Cjsj00, Czy000}.
        /// </summary>
        private static Hashtable SaveSnippetCategory(Hashtable input)
        {
            Hashtable dto = InputDto(input, "Zs_wbpdlbExtDTO");
            string opflag = Opflag(dto, "1", "2", "3");
            long? lbid00 = Number(dto["Lbid00"]);
            object[] values =
            {
                Stored(dto["Lbbh00"]), Stored(dto["Lbmc00"]), Stored(dto["Lbgs00"]), Number(dto["Ksbh00"]),
                Number(dto["Ysbh00"]), Stored(dto["Dzblbh"]), Stored(dto["Cjrq00"]) ?? Today(),
                Stored(dto["Cjsj00"]) ?? TimeNow(), Number(dto["Czy000"]), lbid00,
            };
            InTransaction((conn, transaction) =>
            {
                if (opflag == "1")
                    Execute(conn, transaction, "INSERT INTO ZS_WBPDLB (LBBH00, LBMC00, LBGS00, KSBH00, YSBH00, DZBLBH," +
                        " CJRQ00, CJSJ00, CZY000) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", values);
                else if (opflag == "2")
                    Execute(conn, transaction, "UPDATE ZS_WBPDLB SET LBBH00 = @p0, LBMC00 = @p1, LBGS00 = @p2, KSBH00 = @p3," +
                        " YSBH00 = @p4, DZBLBH = @p5, CJRQ00 = @p6, CJSJ00 = @p7, CZY000 = @p8 WHERE LBID00 = @p9", values);
                else
                {
                    Execute(conn, transaction, "DELETE FROM ZS_WBPDMB WHERE LBID00 = @p0", lbid00);
                    Execute(conn, transaction, "DELETE FROM ZS_WBPDLB WHERE LBID00 = @p0", lbid00);
                }
            });
            return new Hashtable();
        }

        /// <summary>
        /// 00027: copies the category "Zs_wbpdlbDTO" {Lbid00 (source), Lbmc00 (new name), Ksbh00 (target ward), Czy000}
        /// with its templates as a ward category ('1') of the target ward.
        /// </summary>
        private static Hashtable CopySnippetCategory(Hashtable input)
        {
            Hashtable dto = InputDto(input, "Zs_wbpdlbDTO");
            long? source = Number(dto["Lbid00"]);
            long? czy000 = Number(dto["Czy000"]);
            string today = Today();
            string now = TimeNow();
            InTransaction((conn, transaction) =>
            {
                long copy = InsertReturningId(conn, transaction, "INSERT INTO ZS_WBPDLB (LBBH00, LBMC00, LBGS00, KSBH00," +
                    " YSBH00, DZBLBH, CJRQ00, CJSJ00, CZY000) SELECT LBBH00, @p1, '1', @p2, 0, DZBLBH, @p3, @p4, @p5" +
                    " FROM ZS_WBPDLB WHERE LBID00 = @p0",
                    source, Stored(dto["Lbmc00"]), Number(dto["Ksbh00"]), today, now, czy000);
                if (copy == 0)
                    throw new ServerFault("复制的模板类别不存在：" + source);
                Execute(conn, transaction, "INSERT INTO ZS_WBPDMB (LBID00, MC0000, PDWB00, PYSM00, PLXH00, CJRY00, CJRQ00," +
                    " CJSJ00, BZ0000) SELECT @p1, MC0000, PDWB00, PYSM00, PLXH00, @p2, @p3, @p4, BZ0000 FROM ZS_WBPDMB" +
                    " WHERE LBID00 = @p0 ORDER BY ID0000",
                    source, copy, czy000.HasValue ? czy000.Value.ToString(CultureInfo.InvariantCulture) : null, today, now);
            });
            return new Hashtable();
        }

        #endregion

        #region edit and double-signature rules

        /// <summary>00034: every BQ_HLXGPZ rule (or those of "Bq_hlxgpzExtDTO".Hldlb0), with the sheet name LBMC00.</summary>
        private static Hashtable EditRules(Hashtable input)
        {
            Hashtable dto = InputDto(input, "Bq_hlxgpzExtDTO");
            Conditions where = new Conditions();
            where.AddGiven("p.HLDLB0 = {0}", Filter(dto["Hldlb0"]));
            DataTable rules = Db.Select("SELECT p.ID0000, p.HLDLB0, w.LBMC00, p.SFYXSQ, p.SFYXXG FROM BQ_HLXGPZ p" +
                " LEFT JOIN BQ_WSLBB0 w ON w.LBBM00 = p.HLDLB0 WHERE " + where.Sql + " ORDER BY p.ID0000", where.Parameters);
            return Output("Bq_hlxgpzExtDTO", rules);
        }

        /// <summary>00035: saves the "Bq_hlxgpzDTO" list {Id0000 (none = insert), Hldlb0, Sfyxsq, Sfyxxg}.</summary>
        private static Hashtable SaveEditRules(Hashtable input)
        {
            List<Hashtable> dtos = InputDtos(input, "Bq_hlxgpzDTO");
            InTransaction((conn, transaction) =>
            {
                foreach (Hashtable dto in dtos)
                {
                    long? id0000 = Number(dto["Id0000"], true);
                    object[] values = { Stored(dto["Hldlb0"]), Stored(dto["Sfyxsq"]), Stored(dto["Sfyxxg"]), id0000 };
                    if (id0000.HasValue)
                        Execute(conn, transaction, "UPDATE BQ_HLXGPZ SET HLDLB0 = @p0, SFYXSQ = @p1, SFYXXG = @p2" +
                            " WHERE ID0000 = @p3", values);
                    else
                        Execute(conn, transaction, "INSERT INTO BQ_HLXGPZ (HLDLB0, SFYXSQ, SFYXXG) VALUES (@p0, @p1, @p2)",
                            values);
                }
            });
            return new Hashtable();
        }

        /// <summary>00036: deletes the rule "Bq_hlxgpzDTO" {Id0000}.</summary>
        private static Hashtable DeleteEditRule(Hashtable input)
        {
            Hashtable dto = InputDto(input, "Bq_hlxgpzDTO");
            Db.Execute("DELETE FROM BQ_HLXGPZ WHERE ID0000 = @p0", Number(dto["Id0000"]));
            return new Hashtable();
        }

        #endregion

        #region patients and orders

        /// <summary>
        /// 00012: the entry sessions (LRRQ00, LRSJ00) of the patient's sheet "Bq_brtzxxExtDTO" {Hldlb0, Zyid00}, oldest
        /// first; with Lrr000 set (a mode flag) per recorder too, with LRR000, LRRXM0 and the first record time.
        /// </summary>
        private static Hashtable EntrySessions(Hashtable input)
        {
            Hashtable dto = InputDto(input, "Bq_brtzxxExtDTO");
            object[] values = { Number(dto["Zyid00"]), Filter(dto["Hldlb0"]) };
            const string sheetRows = " a.ZYID00 = @p0 AND a.TZLBID IN (SELECT TZLBID FROM BQ_TZLB00 WHERE HLDLB0 = @p1)";
            DataTable sessions = Number(dto["Lrr000"]).HasValue
                ? Db.Select("SELECT a.LRRQ00, a.LRSJ00, a.LRR000, MAX(y.ZWXM00) AS LRRXM0, MIN(a.JLRQ00) AS JLRQ00," +
                    " MIN(a.JLSJ00) AS JLSJ00 FROM BQ_BRTZXX a LEFT JOIN BM_YGBM00 y ON y.YGBH00 = a.LRR000 WHERE" + sheetRows +
                    " GROUP BY a.LRRQ00, a.LRSJ00, a.LRR000 ORDER BY a.LRRQ00, a.LRSJ00, a.LRR000", values)
                : Db.Select("SELECT a.LRRQ00, a.LRSJ00 FROM BQ_BRTZXX a WHERE" + sheetRows +
                    " GROUP BY a.LRRQ00, a.LRSJ00 ORDER BY a.LRRQ00, a.LRSJ00", values);
            return Output("Bq_brtzxxExtDTO", sessions);
        }

        /// <summary>The order (alias "y") is in force on <paramref name="date"/> (yyyyMMdd): a long-term one from its start
        /// date until its stop date, a temporary one on its start date.</summary>
        private static void AddOrderInForce(Conditions where, string date)
        {
            where.Add("((y.CLBZ00 = '1' AND y.YYRQ00 = {0}) OR (NVL(y.CLBZ00, '0') <> '1' AND y.YYRQ00 <= {0}" +
                " AND (y.TZRQ00 IS NULL OR y.TZRQ00 >= {0})))", date);
        }

        /// <summary>
        /// 00014: the patient's drug-order lines in force on a date, "Bq_ypyzmxExtDTO" {Bz0000 = ZYID00, Clbz00 ("0"
        /// long-term, "1" temporary, else all), Zxrq00, Pcid00?, Ypyfmc? (usage id csv), Dmbz00? ("1" narcotics only)}.
        /// YZNR01 marks the lines of a group: ┓ first, ┃ middle, ┛ last.
        /// </summary>
        private static Hashtable DrugOrderLines(Hashtable input)
        {
            Hashtable dto = InputDto(input, "Bq_ypyzmxExtDTO");
            Conditions where = new Conditions();
            where.Add("y.ZYID00 = {0}", Number(dto["Bz0000"]));
            where.Add("y.YZZT00 IN ('0', '1', '2', '3', '5')");
            string clbz00 = Filter(dto["Clbz00"]);
            if (clbz00 == "0" || clbz00 == "1")
                where.Add("y.CLBZ00 = {0}", clbz00);
            string zxrq00 = Filter(dto["Zxrq00"]);
            if (zxrq00 != null)
                AddOrderInForce(where, zxrq00);
            where.AddGiven("y.PCID00 = {0}", Number(dto["Pcid00"]));
            string usages = Filter(dto["Ypyfmc"]);
            if (usages != null)
                where.AddIn("y.YFID00", NumberList(usages));
            if (Filter(dto["Dmbz00"]) == "1")
                where.Add("m.DMBZ00 = '1'");
            DataTable lines = Db.Select("SELECT y.YZID00, m.YPMC00 || ' ' || m.MCSL00 || m.JLDW00 AS YZNR00," +
                " CASE WHEN COUNT(*) OVER (PARTITION BY m.YZID00) = 1 THEN NULL" +
                " WHEN ROW_NUMBER() OVER (PARTITION BY m.YZID00 ORDER BY m.XH0000) = 1 THEN '┓'" +
                " WHEN ROW_NUMBER() OVER (PARTITION BY m.YZID00 ORDER BY m.XH0000) = COUNT(*) OVER (PARTITION BY m.YZID00)" +
                " THEN '┛' ELSE '┃' END AS YZNR01," +
                " m.YPMC00, m.MCSL00, m.JLDW00, y.YPYFMC, m.SFRMYP" +
                " FROM BQ_YPYZ00 y JOIN BQ_YPYZMX m ON m.YZID00 = y.YZID00" +
                " WHERE " + where.Sql + " ORDER BY y.YYRQ00, y.YYSJ00, y.YZID00, m.XH0000", where.Parameters);
            return Output("Bq_ypyzmxExtDTO", lines);
        }

        /// <summary>
        /// 00033: the patient's intravenous drug-order lines in force on a date, "Bq_ypyz00ExtDTO" {Zyid00, Tqrq00,
        /// Yfid00 (usage id csv)}; rows {Yzid00, Ypyfmc = drug and dose}, the lines of an order next to each other.
        /// </summary>
        private static Hashtable IntravenousOrderLines(Hashtable input)
        {
            Hashtable dto = InputDto(input, "Bq_ypyz00ExtDTO");
            Conditions where = new Conditions();
            where.Add("y.ZYID00 = {0}", Number(dto["Zyid00"]));
            where.Add("y.YZZT00 IN ('0', '1', '2', '3', '5')");
            where.AddIn("y.YFID00", NumberList(Filter(dto["Yfid00"])));
            string tqrq00 = Filter(dto["Tqrq00"]);
            if (tqrq00 != null)
                AddOrderInForce(where, tqrq00);
            DataTable lines = Db.Select("SELECT y.ZYID00, y.YZID00, m.YPMC00 || ' ' || m.MCSL00 || m.JLDW00 AS YPYFMC" +
                " FROM BQ_YPYZ00 y JOIN BQ_YPYZMX m ON m.YZID00 = y.YZID00" +
                " WHERE " + where.Sql + " ORDER BY y.YZID00, m.XH0000", where.Parameters);
            return Output("Bq_ypyz00ExtDTO", lines);
        }

        /// <summary>
        /// 00031: the ward's patients with blood-pressure orders (VW_BQ_CXYBRLB, a row per order), "Vw_bq_cxybrlbDTO"
        /// {Bqh000, Sjqsrq? = the date the orders are in force}.
        /// </summary>
        private static Hashtable BloodPressurePatients(Hashtable input)
        {
            Hashtable dto = InputDto(input, "Vw_bq_cxybrlbDTO");
            Conditions where = new Conditions();
            where.AddGiven("BQH000 = {0}", Number(dto["Bqh000"], true));
            where.AddGiven("SJQSRQ <= {0} AND (TZRQ00 IS NULL OR TZRQ00 >= {0})", Filter(dto["Sjqsrq"]));
            DataTable patients = Db.Select("SELECT ZYID00, BQH000, RYCWH0, XM0000, ZYH000, ZLXMJC, PCMC00, YZZTMC, SJQSRQ" +
                " FROM VW_BQ_CXYBRLB WHERE " + where.Sql + " ORDER BY RYCWH0, ZYID00, ZLXMJC", where.Parameters);
            return Output("Vw_bq_cxybrlbDTO", patients);
        }

        /// <summary>00040: a consultation request "Vw_zs_hzsq00_zydzblExtDTO" {Id0000, Hzksmc? = invited department}.</summary>
        private static Hashtable ConsultationDetail(Hashtable input)
        {
            Hashtable dto = InputDto(input, "Vw_zs_hzsq00_zydzblExtDTO");
            Conditions where = new Conditions();
            where.Add("ID0000 = {0}", Number(dto["Id0000"]));
            where.AddGiven("HZKSMC = {0}", Filter(dto["Hzksmc"]));
            DataTable detail = Db.Select("SELECT ID0000, HZLX00, SFJJHZ, BRHZZY, HZMD00, KJHZMD, HZYYMC, HZKSMC, HZYSXM, SQYSXM," +
                " HZSQRQ, HZSQSJ, QYHZYJ, KJHZYJ, DZRQSJ, ZT0000, SYYGMC, JSRQSJ, SSKSMC FROM VW_ZS_HZSQ00_ZYDZBL" +
                " WHERE " + where.Sql, where.Parameters);
            return Output("Vw_zs_hzsq00_zydzblExtDTO", detail);
        }

        /// <summary>VITAL_0013: the items of a sheet "Bq_tzlb00DTO" {Hldlb0, Sfjbxm?} in sheet order.</summary>
        private static Hashtable SheetItemsOfKind(Hashtable input)
        {
            Hashtable dto = InputDto(input, "Bq_tzlb00DTO");
            Conditions where = new Conditions();
            where.Add("HLDLB0 = {0}", Filter(dto["Hldlb0"]));
            where.AddGiven("SFJBXM = {0}", Filter(dto["Sfjbxm"]));
            DataTable items = Db.Select("SELECT TZLBID, TZLBMC, HLDLB0, XMLBID, SFJBXM, LS0000, DW0000, DYBZ00 FROM BQ_TZLB00" +
                " WHERE " + where.Sql + " ORDER BY PLXH00, TZLBID", where.Parameters);
            return Output("Bq_tzlb00DTO", items);
        }

        /// <summary>VITAL_0014: the case-record stay "Ba_brzyxxDTO" {Lsh000 = ZYID00}.</summary>
        private static Hashtable CaseRecordStay(Hashtable input)
        {
            Hashtable dto = InputDto(input, "Ba_brzyxxDTO");
            return Output("Ba_brzyxxDTO", Db.Select("SELECT LSH000 FROM BA_BRZYXX WHERE LSH000 = @p0", Number(dto["Lsh000"])));
        }

        /// <summary>VITAL_0016: the patient's department and bed movements "Bq_brldxxDTO" {Zyid00}, oldest first.</summary>
        private static Hashtable Movements(Hashtable input)
        {
            Hashtable dto = InputDto(input, "Bq_brldxxDTO");
            DataTable movements = Db.Select("SELECT ZYID00, CH0000, BZ0000, QSRQ00, QSSJ00, QSZT00, JSRQ00, JSSJ00, JSZT00" +
                " FROM BQ_BRLDXX WHERE ZYID00 = @p0 ORDER BY QSRQ00, QSSJ00, LDLSH0", Number(dto["Zyid00"]));
            return Output("Bq_brldxxDTO", movements);
        }

        #endregion

        #region head-nurse groups

        /// <summary>HSZWH0_00001: the nurse groups named "Bq_hsz000ExtDTO".Hszmc0 (a ward name or 全院).</summary>
        private static Hashtable NurseGroups(Hashtable input)
        {
            Hashtable dto = InputDto(input, "Bq_hsz000ExtDTO");
            return Output("Bq_hsz000ExtDTO", Db.Select("SELECT HSZID0, HSZMC0 FROM BQ_HSZ000 WHERE HSZMC0 = @p0 ORDER BY HSZID0",
                Filter(dto["Hszmc0"])));
        }

        /// <summary>HSZWH0_00002: adds the nurse group "Bq_hsz000DTO" {Hszmc0, Hszzt0, Ksrq00, Kssj00}.</summary>
        private static Hashtable AddNurseGroup(Hashtable input)
        {
            Hashtable dto = InputDto(input, "Bq_hsz000DTO");
            Db.Execute("INSERT INTO BQ_HSZ000 (HSZMC0, HSZZT0, KSRQ00, KSSJ00) VALUES (@p0, @p1, @p2, @p3)",
                Stored(dto["Hszmc0"]), Stored(dto["Hszzt0"]) ?? "1", Stored(dto["Ksrq00"]) ?? Today(),
                Stored(dto["Kssj00"]) ?? TimeNow());
            return new Hashtable();
        }

        /// <summary>
        /// Runs <paramref name="work"/> on the members in a transaction; a nurse twice in one ward of a group, or two
        /// head nurses (ZFBZ00 '1') of one ward in a group, undo it with a fault.
        /// </summary>
        private static void ChangeNurseGroupMembers(Action<MySqlConnection, MySqlTransaction> work)
        {
            try
            {
                InTransaction((conn, transaction) =>
                {
                    work(conn, transaction);
                    using (MySqlCommand command = Db.Command(conn, "SELECT MAX(b.BMMC00) FROM BQ_HSZMX0 m" +
                        " LEFT JOIN BM_BMBM00 b ON b.BMBH00 = m.SSBQ00 WHERE m.ZFBZ00 = '1'" +
                        " GROUP BY m.HSZID0, m.SSBQ00 HAVING COUNT(*) > 1"))
                    {
                        command.Transaction = transaction;
                        object ward = command.ExecuteScalar();
                        if (ward != null)
                            throw new ServerFault("同一个病区不允许有多个主护士长：" + Convert.ToString(ward));
                    }
                });
            }
            catch (MySqlException ex) when (ex.ErrorCode == MySqlErrorCode.DuplicateKeyEntry)
            {
                throw new ServerFault("同一个护士长在同一个病区维护了多次", ex.Message, ex);
            }
        }

        /// <summary>HSZWH0_00003: adds the "Bq_hszmx0DTO" members {Hszid0, Zfbz00, Hsxm00, Hsbh00, Ssbq00, Ksrq00, Kssj00, Hszt00}.</summary>
        private static Hashtable AddNurseGroupMembers(Hashtable input)
        {
            List<Hashtable> dtos = InputDtos(input, "Bq_hszmx0DTO");
            ChangeNurseGroupMembers((conn, transaction) =>
            {
                foreach (Hashtable dto in dtos)
                    Execute(conn, transaction, "INSERT INTO BQ_HSZMX0 (HSZID0, HSBH00, HSXM00, SSBQ00, ZFBZ00, HSZT00, KSRQ00," +
                        " KSSJ00) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                        Number(dto["Hszid0"]), Number(dto["Hsbh00"]), Stored(dto["Hsxm00"]), Number(dto["Ssbq00"]),
                        Stored(dto["Zfbz00"]) ?? "0", Stored(dto["Hszt00"]) ?? "1", Stored(dto["Ksrq00"]) ?? Today(),
                        Stored(dto["Kssj00"]) ?? TimeNow());
            });
            return new Hashtable();
        }

        /// <summary>
        /// HSZWH0_00004: the members of VW_BQ_HSZXX0, "Vw_bq_hszxx0ExtDTO" {Hszmc0 (group), Ssbq00? and Hsbh00? (0 = all),
        /// Zfbz00? ('1' head nurses only)}.
        /// </summary>
        private static Hashtable NurseGroupMembers(Hashtable input)
        {
            Hashtable dto = InputDto(input, "Vw_bq_hszxx0ExtDTO");
            Conditions where = new Conditions();
            where.AddGiven("HSZMC0 = {0}", Filter(dto["Hszmc0"]));
            where.AddGiven("SSBQ00 = {0}", Number(dto["Ssbq00"], true));
            where.AddGiven("HSBH00 = {0}", Number(dto["Hsbh00"], true));
            where.AddGiven("ZFBZ00 = {0}", Filter(dto["Zfbz00"]));
            DataTable members = Db.Select("SELECT ZMXID0, HSZMC0, HSBH00, HSXM00, SSBQ00, BQMC00, ZFBZ00, KSRQ00 FROM VW_BQ_HSZXX0" +
                " WHERE " + where.Sql + " ORDER BY SSBQ00, ZFBZ00 DESC, HSBH00", where.Parameters);
            return Output("Vw_bq_hszxx0ExtDTO", members);
        }

        /// <summary>HSZWH0_00005: updates the "Bq_hszmx0DTO" members {Zmxid0, Zfbz00, Hsxm00, Hsbh00, Ssbq00}.</summary>
        private static Hashtable UpdateNurseGroupMembers(Hashtable input)
        {
            List<Hashtable> dtos = InputDtos(input, "Bq_hszmx0DTO");
            ChangeNurseGroupMembers((conn, transaction) =>
            {
                foreach (Hashtable dto in dtos)
                    Execute(conn, transaction, "UPDATE BQ_HSZMX0 SET ZFBZ00 = @p0, HSXM00 = @p1, HSBH00 = @p2, SSBQ00 = @p3" +
                        " WHERE ZMXID0 = @p4",
                        Stored(dto["Zfbz00"]) ?? "0", Stored(dto["Hsxm00"]), Number(dto["Hsbh00"]), Number(dto["Ssbq00"]),
                        Number(dto["Zmxid0"]));
            });
            return new Hashtable();
        }

        /// <summary>HSZWH0_00006: deletes the member "Bq_hszmx0DTO" {Zmxid0}.</summary>
        private static Hashtable DeleteNurseGroupMember(Hashtable input)
        {
            Hashtable dto = InputDto(input, "Bq_hszmx0DTO");
            Db.Execute("DELETE FROM BQ_HSZMX0 WHERE ZMXID0 = @p0", Number(dto["Zmxid0"]));
            return new Hashtable();
        }

        #endregion

        /// <summary>DZQM_00017: the handwritten-signature image IMG000 of the staff "Zs_ystpqmExtDTO" {YGBH00}.</summary>
        private static Hashtable SignatureImage(Hashtable input)
        {
            Hashtable dto = InputDto(input, "Zs_ystpqmExtDTO");
            return Output("Zs_ystpqmExtDTO", Db.Select("SELECT YGBH00, IMG000 FROM ZS_YSTPQM WHERE YGBH00 = @p0",
                Filter(dto["YGBH00"])));
        }
    }
}
