/*
 * Calls the service methods of ClininalNursingHandler end to end against the seeded MariaDB
 * database and checks what comes back. The read tests rely on seeded rows for patients 9001 and
 * 9002. The write tests use patient 9003 and dates in 2099, and they delete the observations,
 * header, option, rule and group member they add through the handler's own delete calls. One test
 * checks that a server fault reaches the caller as ServiceException. The last passes a where
 * clause that uses Oracle's to_char through CommonHandler.getComboxList.
 */
using System.Collections;
using System.Linq;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using com.obvivio.his.model.mobilepc.dto;
using com.obvivio.his.model.mobilepc.ext;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.NursingRecord;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Xunit;

namespace NursingStation.Tests
{
    /// <summary>The service codes through ClininalNursingHandler, the client framework, the server stand-in and MariaDB.</summary>
    public class ServiceTests
    {
        /// <summary>
        /// xUnit builds a new test-class instance for each test, so every test gets its own
        /// handler.
        /// </summary>
        private readonly ClininalNursingHandler handler = new ClininalNursingHandler();

        [Fact]
        public void ObservationsArePivotedByItemAndByPosition()
        {
            // Dw0000 carries the patient id as a string; Hldlb0 picks the sheet.
            var sheet = new Bq_tzlb00DTO { Hldlb0 = "4", Dw0000 = "9001" };
            // Empty date bounds read the whole sheet. Each item comes back as its own ClmNNNN
            // property, and Jlrqsj joins date and time, as in "20261201 10:00".
            var rows = handler.GetBrtzxx(sheet, "", "").Cast<Bq_brtzxxExtDTO>().ToList();
            Assert.Equal("36.8", rows[0].Clm4000);
            Assert.Equal("20261201 10:00", rows[0].Jlrqsj);
            // The time is given to the minute; the last row found has seconds 03, so every entry
            // within 14:30 is matched.
            var entry = handler.GetBrtzxxByDateTime(sheet, "20261201 14:30").Cast<Bq_brtzxxExtDTO>().ToList();
            Assert.Equal("14:30:03", entry.Last().Jlsj00);
            Assert.Equal(2, handler.GetBrtzxx1(sheet, "", "", "2", "5").Count);
            // The count call returns the total in Xh0000 of its one item, and this must equal the
            // number of rows read with the same empty bounds.
            Assert.Equal(rows.Count, ((Bq_brtzxxExtDTO)handler.GetBrtzxx1Count(sheet, "", "")[0]).Xh0000);
            // On sheet "3", GetBrtzxxNew names values by position (Clm1) and not by item id.
            Assert.Equal("8.2", ((Bq_brtzxxExtDTO)handler.GetBrtzxxNew(new Bq_tzlb00DTO { Hldlb0 = "3", Dw0000 = "9001" })[0]).Clm1);
            // The item ids are a comma-separated list, and date and time are written together with
            // no space.
            Assert.Equal("0.9%氯化钠注射液", handler.GetIntakeOutList("4006,4007,4008", 9001, "2026120114:30").Cast<Bq_brtzxxExtDTO>().Last().Clm4006);
        }

        [Fact]
        public void FlatReadsAndItemConfiguration()
        {
            // The title map is keyed by the lower-case column name.
            Assert.Equal("24小时出入量", (string)handler.GetUserDefindTitleList(9001, "4")["clm4007"]);
            Assert.Equal("checkbox", ((Vw_bq_hlblpzDTO)handler.GetHlblpzList("12")[0]).Kjbm00);
            Assert.Equal("入院时间", ((Bq_brtzxxExtDTO)handler.GetBrtzxx("37", 9001, "20261201", "10:30:00")[0]).Tzlbmc);
            Assert.NotEmpty(handler.GetBrtzxx(9001, "9", "", "", "1"));
            Assert.NotEmpty(handler.GetHemodialysis("51", 9001, "1"));
        }

        [Fact]
        public void ObservationsAreSavedUpdatedAndDeleted()
        {
            // Three rows for one moment: item 4000 and item 4014 at 08:00:00, and a second 4014
            // row one second later at 08:00:01.
            handler.InsertBrtzxx(new ArrayList {
                new Bq_brtzxxDTO { Zyid00 = 9003, Tzlbid = 4000, Jlrq00 = "20991209", Jlsj00 = "08:00:00", Tznr00 = "36.5", Lrr000 = 1001, Lrrq00 = "20991209", Lrsj00 = "08:05:00" },
                new Bq_brtzxxDTO { Zyid00 = 9003, Tzlbid = 4014, Jlrq00 = "20991209", Jlsj00 = "08:00:00", Tznr00 = "一般情况好", Lrr000 = 1001, Lrrq00 = "20991209", Lrsj00 = "08:05:00" },
                new Bq_brtzxxDTO { Zyid00 = 9003, Tzlbid = 4014, Jlrq00 = "20991209", Jlsj00 = "08:00:01", Tznr00 = "续上", Lrr000 = 1001, Lrrq00 = "20991209", Lrsj00 = "08:05:00" },
            });
            var sheet = new Bq_tzlb00DTO { Hldlb0 = "4", Dw0000 = "9003" };
            var rows = handler.GetBrtzxxByDateTime(sheet, "20991209 08:00").Cast<Bq_brtzxxExtDTO>().ToList();
            // Both times within the minute 08:00 come back as separate rows, in time order.
            Assert.Equal(new[] { "08:00:00", "08:00:01" }, rows.Select(r => r.Jlsj00));
            Assert.Equal(2, handler.CheckBrtzxx(new Bq_brtzxxExtDTO { Zyid00 = 9003, Hldlb0 = "4", Jlrq00 = "20991209", Jlsj00 = "08:00:00" }).Count);
            // The update is matched by patient, item, date and time and replaces the value 36.5
            // with 36.7.
            handler.updateBrtzxx(new ArrayList { new Bq_brtzxxDTO { Zyid00 = 9003, Tzlbid = 4000, Jlrq00 = "20991209", Jlsj00 = "08:00:00", Tznr00 = "36.7", Lrr000 = 1002, Lrrq00 = "20991209", Lrsj00 = "09:00:00", Bz0000 = "1" } });
            Assert.Equal("36.7", ((Bq_brtzxxExtDTO)handler.GetBrtzxxByDateTime(sheet, "20991209 08:00")[0]).Clm4000);
            // The time "08:00" has no seconds, yet both 4014 rows go: the 08:00:01 row disappears,
            // and only the 08:00:00 row remains with its 4000 value.
            handler.DeleteBqbrtzxx(new ArrayList { new Bq_brtzxxDTO { Zyid00 = 9003, Tzlbid = 4014, Jlrq00 = "20991209", Jlsj00 = "08:00" } });
            Assert.Single(handler.GetBrtzxxByDateTime(sheet, "20991209 08:00"));
            // Removes every item of sheet "4" at that minute, so the read comes back empty.
            handler.DeleteBrtzxxByHldlb0(new Bq_brtzxxExtDTO { Zyid00 = 9003, Hldlb0 = "4", Jlrq00 = "20991209", Jlsj00 = "08:00" });
            Assert.Empty(handler.GetBrtzxxByDateTime(sheet, "20991209 08:00"));
        }

        [Fact]
        public void HeadersOptionsAndEditRulesAreMaintained()
        {
            // Opflag "1" adds a header; Opflag "3" deletes it by the id read back.
            handler.BqBrhlbtWh(new Bq_brhlbtExtDTO { Opflag = "1", Zyid00 = 9003, Tzlbid = 4026, Btnr00 = "引流(ml)", Jlrq00 = "20991213", Jlsj00 = "10:00:00", Lrr000 = 1001, Ym0000 = 1 });
            var header = handler.GetBqbrhlbtList(9003, "4026").Cast<Bq_brhlbtExtDTO>().Single();
            Assert.Equal("引流(ml)", header.Btnr00);
            handler.BqBrhlbtWh(new Bq_brhlbtExtDTO { Opflag = "3", Id0000 = header.Id0000 });
            Assert.Empty(handler.GetBqbrhlbtList(9003, "4026"));

            // The count is taken first so that the check holds whatever options are seeded. Opflag
            // "0" adds an option, and Opflag "2" deletes it by its Xmzyid, which is read as a
            // string and parsed.
            int before = handler.GetXmzylbList("4006").Count;
            handler.updateXmzyb0(new ArrayList { new Bq_xmzyb0ExtDTO { Opflag = "0", Tzlbid = 4006, Name00 = "微量泵入", Value0 = "微量泵入", Kjid00 = 8, Plxh00 = 9 } });
            var added = handler.GetXmzylbList("4006").Cast<Bq_xmzyb0DTO>().Last();
            Assert.Equal("微量泵入", added.Name00);
            handler.updateXmzyb0(new ArrayList { new Bq_xmzyb0ExtDTO { Opflag = "2", Xmzyid = int.Parse(added.Xmzyid) } });
            Assert.Equal(before, handler.GetXmzylbList("4006").Count);

            handler.SaveHlxgpz(new ArrayList { new Bq_hlxgpzDTO { Hldlb0 = "37", Sfyxsq = "0", Sfyxxg = "0" } });
            // An empty filter lists all rules; the new one is found by its Hldlb0 and then deleted
            // by its id.
            var rule = handler.GetHlxgpzList(new Bq_hlxgpzExtDTO()).Cast<Bq_hlxgpzExtDTO>().Single(x => x.Hldlb0 == "37");
            handler.delHlxgpz(new Bq_hlxgpzDTO { Id0000 = rule.Id0000 });
            Assert.DoesNotContain(handler.GetHlxgpzList(new Bq_hlxgpzExtDTO()).Cast<Bq_hlxgpzExtDTO>(), x => x.Hldlb0 == "37");
        }

        [Fact]
        public void PatientOrderAndMovementReads()
        {
            Assert.Equal(2001, handler.GetBrypyzxx("9001", "", "20261213", "", "0").Cast<Bq_ypyzmxExtDTO>().First().YZID00);
            // Every patient returned must be in ward 101, the ward asked for.
            Assert.All(handler.GetBloodPresurePatientList(new Vw_bq_cxybrlbDTO { Bqh000 = 101, Sjqsrq = "20261213" }).Cast<Vw_bq_cxybrlbDTO>(), p => Assert.Equal(101, p.Bqh000));
            Assert.Equal(2001, handler.GetJmgyList(new Bq_ypyz00ExtDTO { Zyid00 = 9001, Tqrq00 = "20261213", Yfid00 = "3" }).Cast<Bq_ypyz00ExtDTO>().First().Yzid00);
            Assert.Equal("普通外科", handler.getHzmxQuery(new Vw_zs_hzsq00_zydzblExtDTO { Id0000 = 1, Hzksmc = "内分泌科" }).Cast<Vw_zs_hzsq00_zydzblExtDTO>().Single().Ssksmc);
            Assert.Equal("转出", handler.GetBrldxxList(9002).Cast<Bq_brldxxDTO>().First().Jszt00);
            // Calls the service code directly through GetSelectObject, without the handler; the
            // result is an ArrayList.
            Assert.NotEmpty((ArrayList)GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0013", new Bq_tzlb00DTO { Hldlb0 = "65", Sfjbxm = "Y" }));
        }

        [Fact]
        public void HeadNurseWardMapping()
        {
            handler.addHsz000(new Bq_hsz000DTO { Hszmc0 = "测试护士组", Hszzt0 = "1", Ksrq00 = "20991213", Kssj00 = "10:00:00" });
            // The new group's id is read back by its name and used for the member.
            int group = handler.getHszQuery(new Bq_hsz000ExtDTO { Hszmc0 = "测试护士组" }).Cast<Bq_hsz000ExtDTO>().First().Hszid0.Value;
            handler.addHszmx0(new ArrayList { new Bq_hszmx0DTO { Hszid0 = group, Zfbz00 = "1", Hsxm00 = "王护士", Hsbh00 = 1002, Ssbq00 = 102, Ksrq00 = "20991213", Kssj00 = "10:00:00", Hszt00 = "1" } });
            var member = handler.getHszmxQuery(new Vw_bq_hszxx0ExtDTO { Hszmc0 = "测试护士组" }).Cast<Vw_bq_hszxx0ExtDTO>().Single();
            // The member was stored with ward 102 and is read back through the view with that
            // ward's name.
            Assert.Equal("妇产科病区", member.Bqmc00);
            handler.delHszmx0(new Bq_hszmx0DTO { Zmxid0 = member.Zmxid0 });
            Assert.Empty(handler.getHszmxQuery(new Vw_bq_hszxx0ExtDTO { Hszmc0 = "测试护士组" }));
        }

        [Fact]
        public void ServerFaultsReachTheCallerAsServiceException()
        {
            // Opflag "7" is not one of the flags the other tests use; the server fault arrives as
            // ServiceException carrying an ErrMsg.
            var fault = Assert.Throws<ServiceException>(() => handler.BqBrhlbtWh(new Bq_brhlbtExtDTO { Opflag = "7" }));
            Assert.NotNull(fault.ErrMsg);
        }

        [Fact]
        public void ComboListsRunTheClientsOracleSql()
        {
            // The where clause is passed as SQL text exactly as written, with Oracle's to_char in
            // the field expressions.
            var items = CommonHandler.getComboxList("to_char(ID0000)", "to_char(ID0000)", "BQ_BRTZXX", " where zyid00=9001and tzlbid=4000", null, null, -1);
            Assert.NotEmpty(items);
        }
    }
}
