/*
 * Runs xUnit tests of the section entry forms behind the operation, delivery, handover, dialysis,
 * intensive-care and partogram screens, plus the consultation preview. Most tests note the highest
 * BQ_BRTZXX id with LastRowId, fill a form with FillAndSave and open the matching screen from
 * MainForm through OpenScreen to read a registered report table. RemoveRows then deletes only rows
 * above the noted id for that sheet code, leaving seeded rows intact. Prefilled and PrefilledBy
 * capture what a form fills in on its own by pairing each untagged label with the non-empty inputs
 * after it. Tests that change shared rows or settings restore them in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppServerStandIn;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.NursingRecord;
using FastReport.Preview;
using Xunit;
using static NursingStation.Tests.ScreenAccess;

namespace NursingStation.Tests
{
    /// <summary>
    /// Operation, delivery and handover first pages, dialysis, ICU day/night care, partogram and
    /// consultation. Each section form is filled and saved the way its button opens it, and the screen opened from
    /// the start window shows the saved record. Rows are written for patient 9003 (dialysis and ICU care for the
    /// seeded session 1 of patient 9001) and removed again.
    /// </summary>
    public class FirstPageAndHandoverTests
    {
        /// <summary>The text box of an item (Tag "Tzlbid|..." or, on the IV rows, "order|Tzlbid|...").</summary>
        private static TextBox Input(Control panel, int tzlbid)
        {
            // Only the panel's direct children are searched, not a nested tree. The '|' after the
            // id keeps item 25 from matching a tag that starts with 2501.
            return panel.Controls.OfType<TextBox>().First(box => Convert.ToString(box.Tag).StartsWith(tzlbid + "|"));
        }

        /// <summary>Shows an entry form, fills every text box (the given items with the given texts, others "-"), saves.</summary>
        private static List<string> FillAndSave(Form form, string saveHandler, Dictionary<int, string> values, string filler = "-")
        {
            // The form is disposed when the method ends, so each form instance is filled and saved
            // only once.
            using (form)
            using (DialogCloser closer = new DialogCloser(form))
            {
                // Showing the form generates the item boxes on pnlControl.
                form.Show();
                // pnlControl is the panel the entry forms place their generated inputs on.
                Control panel = Field<Control>(form, "pnlControl");
                // Every box gets the filler first, so no item is empty when saving; an emptied
                // item raises the question, as EmptyAndSaveAnsweringNo relies on.
                foreach (TextBox box in panel.Controls.OfType<TextBox>())
                    box.Text = filler;
                // The chosen items then overwrite the filler. Input throws if a key has no box on
                // the panel.
                foreach (KeyValuePair<int, string> value in values)
                    Input(panel, value.Key).Text = value.Value;
                // The save handler is invoked by name, because the forms name it differently:
                // btnSave_Click or buttonItem1_Click.
                Click(form, saveHandler);
                // Dialogs is returned from inside the using blocks, before the closer and the form
                // are disposed.
                return closer.Dialogs;
            }
        }

        /// <summary>Hosts 9001's operation handover, presses 新增 and hands the screen and its item panel to <paramref name="check"/>.</summary>
        private static void AddHandoverOf9001(Action<CtrlOperationPatientTransferRecord, Control> check)
        {
            // The screen is added to a plain host form and shown before 新增 is pressed. check runs
            // inside the using blocks, while both are still alive.
            using (Form host = new Form())
            using (new DialogCloser(host))
            {
                // Patient 9001 is the one with the seeded operation, orders and lab results this
                // screen fills in from.
                CtrlOperationPatientTransferRecord screen = new CtrlOperationPatientTransferRecord(Patient(9001));
                host.Controls.Add(screen);
                host.Show();
                // Pressing 新增 starts a new handover, which is when the screen fills in its items.
                Click(screen, "btnAdd_Click");
                // The panel is read from the screen's pnlControl field, since the screen hosts its
                // inputs directly.
                check(screen, Field<Control>(screen, "pnlControl"));
            }
        }

        /// <summary>Empties one item of an entry form and saves it, answering No to 存在未填项，是否继续保存？.</summary>
        private static void EmptyAndSaveAnsweringNo(Form form, string saveHandler, int item)
        {
            // The form loads the saved record; only the given item is emptied, so the question
            // must concern that item.
            using (form)
            using (DialogCloser closer = new DialogCloser(form) { AnswerNo = true })
            {
                form.Show();
                Input(Field<Control>(form, "pnlControl"), item).Text = "";
                Click(form, saveHandler);
                // The caller then reopens the screen to check that the saved value survived.
                Assert.Contains(closer.Dialogs, text => text.Contains("存在未填项"));
            }
        }

        /// <summary>Opens a screen from the start window and hands it to <paramref name="check"/> while it is open.</summary>
        private static void OpenScreen(string name, string type, string zyid00, Action<Control> check)
        {
            // The start window opens screens by name, as a user would.
            using (MainForm main = new MainForm())
            using (DialogCloser closer = new DialogCloser(main))
            {
                main.Show();
                // type is the sheet code, or null where a screen is opened without one.
                Control screen = main.OpenScreen(name, type, zyid00);
                // The screen name is the failure message, so a failed lookup names the screen.
                Assert.True(screen != null, name);
                // Pending window messages are processed before the check, so dialogs raised by
                // posted work are also counted.
                Application.DoEvents();
                // The failure message joins every recorded dialog with "; ".
                Assert.True(closer.Dialogs.Count == 0, string.Join("; ", closer.Dialogs));
                check(screen);
            }
        }

        /// <summary>
        /// Only rows with an id above afterId are removed. Seeded rows of the same sheet have ids
        /// at or below it and stay.
        /// </summary>
        private static void RemoveRows(long zyid00, string hldlb0, long afterId)
        {
            Db.Execute("DELETE FROM BQ_BRTZXX WHERE ZYID00 = @p0 AND ID0000 > @p1 AND TZLBID IN" +
                " (SELECT TZLBID FROM BQ_TZLB00 WHERE HLDLB0 = @p2)", zyid00, afterId, hldlb0);
        }

        private static long LastRowId()
        {
            // NVL turns the MAX of an empty table into 0, so every row written during the test
            // still has a larger id.
            return Convert.ToInt64(Db.Select("SELECT NVL(MAX(ID0000), 0) FROM BQ_BRTZXX").Rows[0][0]);
        }

        /// <summary>The filled inputs of an entry panel by the caption of their item (the untagged label before them).</summary>
        private static Dictionary<string, string> Prefilled(Control panel)
        {
            // Maps item captions to filled texts; e.g. a label 体温 followed by a box showing 37.4
            // gives values["体温"] = "37.4".
            Dictionary<string, string> values = new Dictionary<string, string>();
            string caption = null;
            // The panel's controls are taken in collection order, so each input is paired with the
            // last untagged label before it.
            foreach (Control control in panel.Controls)
            {
                // Tagged labels are skipped, so only untagged labels set the caption.
                if (control is Label && control.Tag == null)
                    caption = control.Text;
                else if ((control is TextBox || control is DevComponents.Editors.DateTimeAdv.DateTimeInput) && control.Text != "" && caption != null)
                    values[caption] = control.Text;
            }
            return values;
        }

        /// <summary>Shows a section entry form and returns what it filled in by itself.</summary>
        private static Dictionary<string, string> PrefilledBy(Form form)
        {
            // The form is disposed after its prefilled inputs are read.
            using (form)
            using (new DialogCloser(form))
            {
                form.Show();
                // The panel is read right after Show, so only what the form fills in while loading
                // is captured.
                return Prefilled(Field<Control>(form, "pnlControl"));
            }
        }

        /// <summary>
        /// New entries must show, under the right captions, what the forms fill in by themselves
        /// from other data of the patient.
        /// </summary>
        [Fact]
        public void NewEntriesShowWhatTheFormsFillInUnderTheItemsTheyFillItInto()
        {
            // the day surgery's admission time and diagnosis, the delivery record's baby (BQ_JSXX00 of 9002)
            Dictionary<string, string> values = PrefilledBy(new FrmDaySurgeryEntry("入院评估", "9001", 850, 380, "20261201", "", "55"));
            // The diagnosis comes from the patient's data, not from anything typed.
            Assert.Equal("胆囊结石伴胆囊炎", values["入院诊断"]);
            // The admission time starts with today's date in yyyy-MM-dd form, rather than the date
            // passed to the constructor.
            Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), values["入院时间"]);
            // The delivery-record form on patient 9002, whose baby data is seeded.
            values = PrefilledBy(new FrmDaySurgeryEntry("分娩记录", "9002", 958, 700, "20261205", "", "58"));
            // Each caption is looked up in turn, and a missing one throws KeyNotFoundException.
            Assert.Equal(new[] { "39+2", "2026-12-10 09:30", "3200", "50", "9-10-10", "顺产" },
                new[] { "孕周", "胎儿娩出时间", "体重", "身长", "Apgar评分", "分娩方式" }.Select(item => values[item]));
            // the operation handover's diagnosis, operation, weight (item 42 of the chart), blood type, time and nurses of both handovers
            AddHandoverOf9001((screen, panel) =>
            {
                // values is reassigned inside the callback, while the screen is still open.
                values = Prefilled(panel);
                // Both handovers' nurse fields are filled, so the same nurse name appears in
                // several captions.
                Assert.Equal(new[] { "胆囊结石伴胆囊炎 腹腔镜胆囊切除术后", "腹腔镜胆囊切除术", "62kg", "A型 Rh(D)+", "李护士", "王护士", "王护士", "王护士" },
                    new[] { "术前诊断", "手术名称", "身高体重", "血型", "交班者", "接班者", "手术室交班者", "手术室护士" }.Select(item => values[item]));
                // the items it fills with the drug orders of the last three days (all, 术前, 术后) and the ward's nurses
                Assert.Equal(new[] { "药品", "术前用药", "术后用药", "病区接班者", "病区护士" },
                    new[] { 2520, 2521, 2534, 2539, 2541 }.Select(id => Convert.ToString(Input(panel, id).Tag).Split('|')[3]));
                // dttTime2 shows the seeded handover time, exact to the minute.
                Assert.Equal(new DateTime(2026, 12, 3, 8, 20, 0), Field<DevComponents.Editors.DateTimeAdv.DateTimeInput>(screen, "dttTime2").Value);
                // dttTime3 is only checked for visibility; its item is the return time 2543.
                Assert.True(Field<DevComponents.Editors.DateTimeAdv.DateTimeInput>(screen, "dttTime3").Visible);  // the return time 2543
            });
            // the transfer records' vital signs from the temperature chart and the bed
            values = PrefilledBy(new FrmOperNurse("转科信息", "9001", 908, 650, "20261201", "转科信息", "83"));
            // Vital signs come from the temperature chart's entries of 9001.
            Assert.Equal("37.4", values["体温"]);
            // The breathing rate is read from the chart the same way as the temperature.
            Assert.Equal("19", values["呼吸"]);
            // The bed number keeps its leading zero as the two-character text "03".
            Assert.Equal("03", PrefilledBy(new FrmOperNurse("入科信息", "9003", 908, 650, "20261208", "入科信息", "78"))["床号"]);
        }

        /// <summary>
        /// A weight entered on a later day must win over the seeded one, and an Rh result stored as
        /// 阳性 must be shown as "+".
        /// </summary>
        [Fact]
        public void HandoverFillsInTheLatestWeightAndAnRhPositiveResultInSimplifiedCharacters()
        {
            // The id is noted first, so the finally deletes only the weight inserted here.
            long before = LastRowId();
            // Both changes are undone in the finally, even when the handover check fails.
            try
            {
                // a weight of 9001 entered on a later day, and the Rh result as a simplified-Chinese lab system stores it
                Db.Execute("INSERT INTO BQ_BRTZXX (ZYID00, TZLBID, JLRQ00, JLSJ00, TZNR00, XMZYID, LRR000, LRRQ00, LRSJ00)" +
                    " VALUES (9001, 42, '20261203', '13:00:00', '60', NULL, 1001, '20261203', '13:05:00')");
                // Every lab row named Rh(D)血型 is switched to the simplified form 阳性. The seeded
                // 陽性, restored in the finally, must also map to "+", as the previous test shows.
                Db.Execute("UPDATE JY_JYJG00_DZBL SET BGJYJG = @p0 WHERE BGXMMC = @p1", "阳性", "Rh(D)血型");
                // The handover is added for 9001 and its prefilled items are read.
                AddHandoverOf9001((screen, panel) =>
                {
                    // Read while the screen is open.
                    Dictionary<string, string> values = Prefilled(panel);
                    // The later item-42 entry of 60 replaces the seeded 62kg, with "kg" appended.
                    Assert.Equal("60kg", values["身高体重"]);
                    // The blood type combines the seeded group with "+" for the simplified
                    // positive result.
                    Assert.Equal("A型 Rh(D)+", values["血型"]);
                });
            }
            finally
            {
                // The traditional-form result goes back to every row with this name.
                Db.Execute("UPDATE JY_JYJG00_DZBL SET BGJYJG = @p0 WHERE BGXMMC = @p1", "陽性", "Rh(D)血型");
                // Every row of 9001 above the noted id is removed, regardless of sheet.
                Db.Execute("DELETE FROM BQ_BRTZXX WHERE ZYID00 = 9001 AND ID0000 > @p0", before);
            }
        }

        /// <summary>
        /// Drug orders started within the last three days fill item 2520, and those also remarked
        /// 术前 fill item 2521.
        /// </summary>
        [Fact]
        public void HandoverFillsInTheDrugsOfTheLastThreeDaysAndTheirPreOperativeOnes()
        {
            // The order changes are undone in the finally.
            try
            {
                // two drug orders of 9001 started today, one of them remarked 术前
                Db.Execute("UPDATE BQ_YPYZ00 SET YYRQ00 = @p0 WHERE YZID00 IN (2001, 2004)", DateTime.Now.ToString("yyyyMMdd"));
                // Only order 2004 is remarked 术前, so only it may appear in 2521.
                Db.Execute("UPDATE BQ_YPYZ00 SET BZ0000 = @p0 WHERE YZID00 = 2004", "术前");
                // The drug items are filled when 新增 is pressed on the handover screen.
                AddHandoverOf9001((screen, panel) =>
                {
                    // Orders are listed as "name(spec) dose" and joined with ';'.
                    Assert.Equal("0.9%氯化钠注射液(100ml) 100ml;注射用头孢呋辛钠(0.75g) 1.5g;熊去氧胆酸片(250mg) 250mg", Input(panel, 2520).Text);
                    // 2521 holds only the order remarked 术前.
                    Assert.Equal("熊去氧胆酸片(250mg) 250mg", Input(panel, 2521).Text);
                });
            }
            finally
            {
                // The start dates and the remark are put back as seeded for both orders.
                Db.Execute("UPDATE BQ_YPYZ00 SET YYRQ00 = '20261201' WHERE YZID00 = 2001");
                // The remark is cleared back to NULL along with the date.
                Db.Execute("UPDATE BQ_YPYZ00 SET YYRQ00 = '20261202', BZ0000 = NULL WHERE YZID00 = 2004");
            }
        }

        /// <summary>
        /// A delivery record saved through its form must show on the first-page report.
        /// </summary>
        [Fact]
        public void DeliveryRecordIsSavedAndShownOnTheFirstPage()
        {
            // Ids above this one belong to this test.
            long before = LastRowId();
            try
            {
                // Every other box gets "-", so the save raises no empty-items question.
                List<string> dialogs = FillAndSave(new FrmDaySurgeryEntry("分娩记录", "9003", 958, 700, "20261208", "", "58"),
                    "btnSave_Click", new Dictionary<int, string> { { 5800, "2" }, { 5813, "300" } });
                // The save reports success.
                Assert.Contains(dialogs, text => text.Contains("保存成功"));
                // The screen is opened from the start window with sheet code "58".
                OpenScreen("CtrlDaySurgeryRecord", "58", "9003", screen =>
                {
                    // Row 0 of the table registered as dt1 holds the page.
                    DataRow page = Registered(screen, "dt1").Rows[0];
                    // Columns are CLM, the item id and a trailing 1: item 5800 is read from
                    // CLM58001 and item 5813 from CLM58131.
                    Assert.Equal("2", page["CLM58001"]);
                    Assert.Equal("300", page["CLM58131"]);
                });
            }
            finally
            {
                // Only rows of sheet 58 written by this test are removed.
                RemoveRows(9003, "58", before);
            }
        }

        /// <summary>
        /// A weight ending in zero must be stored as typed.
        /// </summary>
        [Fact]
        public void DeliveryRecordKeepsTheZerosOfTheSecondBabysWeight()
        {
            long before = LastRowId();
            try
            {
                // Only the second baby's weight item 5839 gets a real value; the rest is filler.
                List<string> dialogs = FillAndSave(new FrmDaySurgeryEntry("分娩记录", "9003", 958, 700, "20261208", "", "58"),
                    "btnSave_Click", new Dictionary<int, string> { { 5839, "3050" } });
                // The save reports success.
                Assert.Contains(dialogs, text => text.Contains("保存成功"));
                // Read straight from the table: 3050 must not be stored with its zeros cut off,
                // such as 305.
                Assert.Equal("3050", Convert.ToString(Db.Select("SELECT TZNR00 FROM BQ_BRTZXX WHERE ZYID00 = 9003 AND TZLBID = 5839 AND ID0000 > @p0", before).Rows[0][0]));
            }
            finally
            {
                // Only rows of sheet 58 written by this test are removed.
                RemoveRows(9003, "58", before);
            }
        }

        /// <summary>
        /// For sheet 61, the item of the last group of each entry must carry its item-group id in
        /// BZ0000, like items of the other groups.
        /// </summary>
        [Fact]
        public void SheetSixtyOneEntriesStoreTheirLastGroupWithItsItemGroupAsTheOthers()
        {
            // Ids above this one belong to this test.
            long before = LastRowId();
            try
            {
                // 评估结果 and 护理情况 are the last (only) group of their entry: each carries its item group id as the others do
                Assert.Contains(FillAndSave(new FrmDaySurgeryEntry("评估结果", "9003", 758, 324, "20261208", "", "61"), "btnSave_Click",
                    new Dictionary<int, string> { { 6140, "低危" } }), text => text.Contains("保存成功"));
                // The second entry goes through FrmOperNurse rather than FrmDaySurgeryEntry, with
                // the same save handler name.
                Assert.Contains(FillAndSave(new FrmOperNurse("护理情况", "9003", 850, 350, "20261208", "护理情况", "61"), "btnSave_Click",
                    new Dictionary<int, string> { { 6143, "平稳" } }), text => text.Contains("保存成功"));
                // Ordered by item: 6140 stores group 6102 and 6143 stores 6104.
                Assert.Equal(new[] { "6102", "6104" }, Db.Select("SELECT BZ0000 FROM BQ_BRTZXX WHERE ZYID00 = 9003 AND TZLBID IN (6140, 6143)" +
                    " AND ID0000 > @p0 ORDER BY TZLBID", before).Rows.Cast<DataRow>().Select(row => Convert.ToString(row[0])));
            }
            finally
            {
                // Only rows of sheet 61 written by this test are removed.
                RemoveRows(9003, "61", before);
            }
        }

        /// <summary>
        /// An operation record saved through its form shows on the screen, and a later cancelled
        /// save with the operation emptied leaves it there.
        /// </summary>
        [Fact]
        public void OperationPatientNursingIsSavedAndShown()
        {
            // Ids above this one belong to this test.
            long before = LastRowId();
            try
            {
                // Item 6308 carries the operation name.
                List<string> dialogs = FillAndSave(new FrmOperNurse("手术情况", "9003", 908, 150, "20261208", "手术情况", "63"),
                    "btnSave_Click", new Dictionary<int, string> { { 6308, "阑尾切除术" } });
                // The save reports success.
                Assert.Contains(dialogs, text => text.Contains("保存成功"));
                // The record is shown in column CLM63081 of dt1.
                OpenScreen("CtrlOperNursing", "63", "9003", screen =>
                    Assert.Equal("阑尾切除术", Registered(screen, "dt1").Rows[0]["CLM63081"]));
                // opened again, the operation emptied, No to 存在未填项，是否继续保存？: the saved record stays
                EmptyAndSaveAnsweringNo(new FrmOperNurse("手术情况", "9003", 908, 150, "20261208", "手术情况", "63"), "btnSave_Click", 6308);
                // After the cancelled save, the screen still shows the first saved name.
                OpenScreen("CtrlOperNursing", "63", "9003", screen =>
                    Assert.Equal("阑尾切除术", Registered(screen, "dt1").Rows[0]["CLM63081"]));
            }
            finally
            {
                // Only rows of sheet 63 written by this test are removed.
                RemoveRows(9003, "63", before);
            }
        }

        /// <summary>
        /// A half-width '#' typed into the operation name comes back as the full-width '＃', with
        /// the text kept whole on the screen and in the reloaded form.
        /// </summary>
        [Fact]
        public void OperationNameTypedWithAHashIsShownAndLoadedWhole()
        {
            // Ids above this one belong to this test.
            long before = LastRowId();
            try
            {
                // The name contains a half-width '#'.
                List<string> dialogs = FillAndSave(new FrmOperNurse("手术情况", "9003", 908, 150, "20261208", "手术情况", "63"),
                    "btnSave_Click", new Dictionary<int, string> { { 6308, "阑尾切除术#二次" } });
                // The save reports success.
                Assert.Contains(dialogs, text => text.Contains("保存成功"));
                // The screen shows the whole name with '＃' in place of '#'.
                OpenScreen("CtrlOperNursing", "63", "9003", screen =>
                    Assert.Equal("阑尾切除术＃二次", Registered(screen, "dt1").Rows[0]["CLM63081"]));
                // The entry form reopened on the same section loads the saved name.
                using (FrmOperNurse form = new FrmOperNurse("手术情况", "9003", 908, 150, "20261208", "手术情况", "63"))
                using (DialogCloser closer = new DialogCloser(form))
                {
                    form.Show();
                    // The reloaded box holds the same full-width text as the screen.
                    Assert.Equal("阑尾切除术＃二次", Input(Field<Control>(form, "pnlControl"), 6308).Text);
                }
            }
            finally
            {
                // Only rows of sheet 63 written by this test are removed.
                RemoveRows(9003, "63", before);
            }
        }

        /// <summary>
        /// A handover added and saved on the screen must appear as one history row and reload into
        /// the panel.
        /// </summary>
        [Fact]
        public void HandoverRecordIsAddedSavedAndListed()
        {
            // Ids above this one belong to this test.
            long before = LastRowId();
            try
            {
                Vw_bq_zybrlb_ydhlDTO patient = Patient(9003);
                using (Form host = new Form())
                using (DialogCloser closer = new DialogCloser(host))
                {
                    // Each screen instance is built and hosted anew, so the second one's content
                    // comes from the database.
                    CtrlOperationPatientTransferRecord screen = new CtrlOperationPatientTransferRecord(patient);
                    host.Controls.Add(screen);
                    host.Show();
                    // ReBindData is called after Show, before 新增, in both screens.
                    screen.ReBindData(patient);
                    Click(screen, "btnAdd_Click");
                    // Only 2501 is typed; the other items keep what 新增 filled in.
                    Input(Field<Control>(screen, "pnlControl"), 2501).Text = "急性阑尾炎";
                    Click(screen, "btnSave_Click");
                    // The save reports success.
                    Assert.Contains(closer.Dialogs, text => text.Contains("保存成功"));
                }
                using (Form host = new Form())
                using (DialogCloser closer = new DialogCloser(host))
                {
                    CtrlOperationPatientTransferRecord screen = new CtrlOperationPatientTransferRecord(patient);
                    host.Controls.Add(screen);
                    host.Show();
                    // The second screen loads the saved handover.
                    screen.ReBindData(patient);
                    Assert.Empty(closer.Dialogs);
                    // Exactly one history row: the single handover saved above.
                    Assert.Equal(1, Field<DataGridView>(screen, "dgvHistory").Rows.Count);
                    // The panel shows the listed handover's item.
                    Assert.Equal("急性阑尾炎", Input(Field<Control>(screen, "pnlControl"), 2501).Text);
                }
            }
            finally
            {
                // Only rows of sheet 25 written by this test are removed.
                RemoveRows(9003, "25", before);
            }
        }

        /// <summary>
        /// FrmZkRecord opens the transfer-out section form while it is being constructed. The test
        /// fills and saves that form from a timer tick.
        /// </summary>
        [Fact]
        public void TransferOutHandoverIsEnteredAndShownOnTheTransferRecord()
        {
            // Ids above this one belong to this test.
            long before = LastRowId();
            try
            {
                // FrmZkRecord opens the transfer-out section from its constructor; it is filled and saved there
                using (DialogCloser closer = new DialogCloser { KeepWhen = form => form is FrmOperNurse })
                using (Timer entry = new Timer { Interval = 100 })
                {
                    // The flag makes the fill run only once, even though the timer keeps ticking
                    // until it is disposed.
                    bool saved = false;
                    // saved is already true when the constructor returns, so the tick must have
                    // run while the constructor was still waiting on the section form.
                    entry.Tick += (sender, e) =>
                    {
                        // Ticks fired before the section is visible find nothing and return.
                        FrmOperNurse section = Application.OpenForms.OfType<FrmOperNurse>().FirstOrDefault(form => form.Visible);
                        if (section == null || saved)
                            return;
                        saved = true;
                        // Every box gets "-" before 8301, the same filling as FillAndSave, so the
                        // save raises no empty-items question.
                        Control panel = Field<Control>(section, "pnlControl");
                        foreach (TextBox box in panel.Controls.OfType<TextBox>())
                            box.Text = "-";
                        Input(panel, 8301).Text = "内科";
                        // Saving is left to the section's own handler.
                        Click(section, "btnSave_Click");
                    };
                    // The timer starts before the constructor, so its ticks can reach the section
                    // form opened by it.
                    entry.Start();
                    using (FrmZkRecord record = new FrmZkRecord(Patient(9003), "83"))
                    {
                        // The section was filled and saved during construction.
                        Assert.True(saved);
                        Assert.Contains(closer.Dialogs, text => text.Contains("保存成功"));
                        // tableChild's first row shows the saved department in CLM83011.
                        Assert.Equal("内科", Registered(record, "tableChild").Rows[0]["CLM83011"]);
                        // the nurse who saved it (李护士) as 责任护士
                        Assert.Equal("李护士", Registered(record, "tableMain").Rows[0]["ZRHS00"]);
                    }
                }
            }
            finally
            {
                // Only rows of sheet 83 written by this test are removed.
                RemoveRows(9003, "83", before);
            }
        }

        /// <summary>
        /// An earlier transfer-out record with '#' in its text must not keep the new record from
        /// showing.
        /// </summary>
        [Fact]
        public void TransferRecordIsShownBesideAnEarlierOneWhoseTextHoldsAHash()
        {
            // Ids above this one belong to this test, including the earlier record inserted below.
            long before = LastRowId();
            try
            {
                // an earlier transfer-out record whose skin note was stored with a '#' in it
                Db.Execute("INSERT INTO BQ_BRTZXX (ZYID00, TZLBID, JLRQ00, JLSJ00, TZNR00, XMZYID, LRR000, LRRQ00, LRSJ00)" +
                    " VALUES (9003, 8307, '20200101', '08:00:00', '完好#无压疮', '83071', 1001, '20200101', '08:00:00')");
                // Only FrmOperNurse is kept open; any other dialog is closed and recorded.
                using (DialogCloser closer = new DialogCloser { KeepWhen = form => form is FrmOperNurse })
                using (Timer entry = new Timer { Interval = 100 })
                {
                    // The same once-only fill as in the previous test.
                    bool saved = false;
                    entry.Tick += (sender, e) =>
                    {
                        // Ticks fired before the section is visible find nothing and return.
                        FrmOperNurse section = Application.OpenForms.OfType<FrmOperNurse>().FirstOrDefault(form => form.Visible);
                        if (section == null || saved)
                            return;
                        // Set before the fill, so a tick arriving during the save does not fill
                        // again.
                        saved = true;
                        Control panel = Field<Control>(section, "pnlControl");
                        foreach (TextBox box in panel.Controls.OfType<TextBox>())
                            box.Text = "-";
                        Input(panel, 8301).Text = "内科";
                        Click(section, "btnSave_Click");
                    };
                    // Started before the constructor, as above.
                    entry.Start();
                    // FrmZkRecord loads both records.
                    using (FrmZkRecord record = new FrmZkRecord(Patient(9003), "83"))
                    {
                        // The section was filled and saved during construction.
                        Assert.True(saved);
                        // The first child row shows the new department despite the earlier
                        // record's '#'.
                        Assert.Equal("内科", Registered(record, "tableChild").Rows[0]["CLM83011"]);
                    }
                }
            }
            finally
            {
                // Removes both the inserted earlier record and the new one, since both have ids
                // above before.
                RemoveRows(9003, "83", before);
            }
        }

        /// <summary>
        /// The handover check opened without a sheet type must list a saved sheet-25 record.
        /// </summary>
        [Fact]
        public void OperationHandoverCheckListsTheSavedHandover()
        {
            // Ids above this one belong to this test.
            long before = LastRowId();
            try
            {
                // The record has option id '921', and its time is shown as the first history row.
                Db.Execute("INSERT INTO BQ_BRTZXX (ZYID00, TZLBID, JLRQ00, JLSJ00, TZNR00, XMZYID, LRR000, LRRQ00, LRSJ00)" +
                    " VALUES (9003, 2501, '20991231', '08:00:00', @p0, '921', 1001, '20991231', '08:00:00')", "急性阑尾炎");
                // the site's (BQ_HLDSSYYMC) handover check: sheet 25, opened without a sheet type
                OpenScreen("CtrlOperationPatientTransfer", null, "9003", screen =>
                {
                    // The history cell shows the date and HH:mm, without seconds.
                    Assert.Equal("20991231 08:00", Field<DataGridView>(screen, "dgvHistory").Rows[0].Cells[0].Value);
                    // The column name is CLM followed by the option id, giving CLM921.
                    Assert.Equal("急性阑尾炎", Registered(screen, "tableChild").Rows[0]["CLM921"]);
                });
            }
            finally
            {
                // Only rows of sheet 25 written by this test are removed.
                RemoveRows(9003, "25", before);
            }
        }

        /// <summary>
        /// With the site setting at "N", sheet 27 is entered through its own FrmOperNurse form and
        /// shown on the transfer screen.
        /// </summary>
        [Fact]
        public void SafetyCheckOfSheet27IsEnteredAndShownUnderTheGeneralSiteCode()
        {
            // Noted before the setting change, so the cleanup covers everything written
            // afterwards.
            long before = LastRowId();
            // sheets 27/78/83 are the screen's own entry only where the site code is "N"; elsewhere it is the sheet-25 form
            Db.Execute("UPDATE XT_XTCS00 SET CSZ000 = 'N' WHERE CSMC00 = 'BQ_HLDSSYYMC'");
            // The finally puts the site setting back to its seeded value, because XT_XTCS00 is
            // shared by every test.
            try
            {
                Vw_bq_zybrlb_ydhlDTO patient = Patient(9003);
                // This FrmOperNurse constructor takes the patient row and the sheet code directly.
                List<string> dialogs = FillAndSave(new FrmOperNurse(patient, "27", 900, 600), "btnSave_Click",
                    new Dictionary<int, string> { { 2700, "步行" } });
                // The save reports success.
                Assert.Contains(dialogs, text => text.Contains("保存成功"));
                // The screen opened with sheet code "27" shows the saved item.
                OpenScreen("CtrlOperationPatientTransfer", "27", "9003", screen =>
                    Assert.Equal("步行", Registered(screen, "tableChild").Rows[0]["CLM27001"]));
            }
            finally
            {
                // The setting is restored before the rows are removed.
                Db.Execute("UPDATE XT_XTCS00 SET CSZ000 = 'FJSRMYY' WHERE CSMC00 = 'BQ_HLDSSYYMC'");
                // Only rows of sheet 27 written by this test are removed.
                RemoveRows(9003, "27", before);
            }
        }

        /// <summary>
        /// A pre-dialysis weight saved for session "1" of 9001 shows on the dialysis screen and
        /// survives a cancelled save.
        /// </summary>
        [Fact]
        public void PreDialysisStateIsSavedForTheSessionAndShown()
        {
            // Ids above this one belong to this test.
            long before = LastRowId();
            try
            {
                // The first argument is the session, "1", and the save handler is
                // buttonItem1_Click.
                List<string> dialogs = FillAndSave(new FrmHemodialysisEntry("1", "透析前情况", "9001", 800, 420, "20261201", "51"),
                    "buttonItem1_Click", new Dictionary<int, string> { { 5102, "61.5" } });
                // The save reports success.
                Assert.Contains(dialogs, text => text.Contains("保存成功"));
                // The weight is shown in CLM51021.
                OpenScreen("CtrlHemodialysisNursing", "51", "9001", screen =>
                    Assert.Equal("61.5", Registered(screen, "tableChild").Rows[0]["CLM51021"]));
                // opened again, the weight emptied, No to 存在未填项，是否继续保存？: the saved record stays
                EmptyAndSaveAnsweringNo(new FrmHemodialysisEntry("1", "透析前情况", "9001", 800, 420, "20261201", "51"), "buttonItem1_Click", 5102);
                // After the cancelled save, the screen still shows 61.5.
                OpenScreen("CtrlHemodialysisNursing", "51", "9001", screen =>
                    Assert.Equal("61.5", Registered(screen, "tableChild").Rows[0]["CLM51021"]));
            }
            finally
            {
                // The rows belong to 9001, not 9003, so this test's cleanup names that admission.
                RemoveRows(9001, "51", before);
            }
        }

        /// <summary>
        /// Day vitals are saved and shown in two tables of the day/night screen.
        /// </summary>
        [Fact]
        public void DayVitalsAreSavedAndShownOnTheDayNightSheet()
        {
            // Ids above this one belong to this test.
            long before = LastRowId();
            try
            {
                // The filler is "1" instead of "-"; 6200 and 6234 get their own values.
                List<string> dialogs = FillAndSave(new FrmDayNiCareEntry("1", "日间基本体征", "9001", 1280, 650, "20261201", "", "62", 68),
                    "btnSave_Click", new Dictionary<int, string> { { 6200, "36.6" }, { 6234, "1200" } }, "1");
                // The save reports success.
                Assert.Contains(dialogs, text => text.Contains("保存成功"));
                OpenScreen("CtrlIntenDayNiCareNursing", "62", "9001", screen =>
                {
                    // The vital sign is shown in tableChild under CLM62001.
                    Assert.Equal("36.6", Registered(screen, "tableChild").Rows[0]["CLM62001"]);
                    // Item 6234 appears in tableChild2, named CLMS plus the item id, without the
                    // trailing 1.
                    Assert.Equal("1200", Registered(screen, "tableChild2").Rows[0]["CLMS6234"]);
                });
            }
            finally
            {
                // Only rows of sheet 62 written by this test are removed.
                RemoveRows(9001, "62", before);
            }
        }

        /// <summary>
        /// Gravida and para entered through FrmYccInput are saved and loaded again by a new input
        /// form.
        /// </summary>
        [Fact]
        public void PartogramGravidaAndParaAreSavedAndReadBack()
        {
            // Ids above this one belong to this test.
            long before = LastRowId();
            try
            {
                // ReBind as the start window calls it (the page setup of the Load event needs an installed printer)
                CtrlPartogramReport screen = new CtrlPartogramReport(Patient(9002));
                // The screen's item dictionary dicTzlb is handed to both input forms.
                Dictionary<string, string> items;
                // This closer is not tied to any form.
                using (DialogCloser closer = new DialogCloser())
                {
                    // ReBind loads the screen's data, including dicTzlb.
                    screen.ReBind(Patient(9002));
                    Assert.Empty(closer.Dialogs);
                    // Read through the private field, because the input form needs it and the test
                    // has no other way to get it.
                    items = Field<Dictionary<string, string>>(screen, "dicTzlb");
                }
                // The object initializer sets Zyid00 and DicTzlb before Show loads the form.
                using (FrmYccInput input = new FrmYccInput { Zyid00 = 9002, DicTzlb = items })
                using (DialogCloser closer = new DialogCloser(input))
                {
                    input.Show();
                    Field<TextBox>(input, "txtYc").Text = "2";
                    Field<TextBox>(input, "txtCc").Text = "1";
                    // btnOk_Click saves both values.
                    Click(input, "btnOk_Click");
                    // The save reports success.
                    Assert.Contains(closer.Dialogs, text => text.Contains("保存成功"));
                }
                // A second instance, with the same items, reads the saved values.
                using (FrmYccInput input = new FrmYccInput { Zyid00 = 9002, DicTzlb = items })
                {
                    input.Show();
                    // Both boxes come back as saved.
                    Assert.Equal("2", Field<TextBox>(input, "txtYc").Text);
                    Assert.Equal("1", Field<TextBox>(input, "txtCc").Text);
                }
                // Disposed by hand, since the screen was never placed on a form that would dispose
                // it.
                screen.Dispose();
            }
            finally
            {
                // Every 9002 row above the noted id is removed, because the input form's rows are
                // not filtered by sheet here.
                Db.Execute("DELETE FROM BQ_BRTZXX WHERE ZYID00 = 9002 AND ID0000 > @p0", before);
            }
        }

        /// <summary>
        /// A caesarean recorded after a check that has no fetal-head value must not add a descent
        /// point to the chart.
        /// </summary>
        [Fact]
        public void PartogramDrawsNoFetalHeadDescentForACaesareanAfterACheckWithoutOne()
        {
            // Ids above this one belong to this test.
            long before = LastRowId();
            // Four rows at two check times: 8600 holds the same value at both, 8603 a value at the
            // first only, and 8604 the caesarean at the second. Neither check has a descent item.
            try
            {
                // a check of 9002 with only the dilation, then the caesarean drawn at that check's values
                Db.Execute("INSERT INTO BQ_BRTZXX (ZYID00, TZLBID, JLRQ00, JLSJ00, TZNR00, LRR000, LRRQ00, LRSJ00) VALUES" +
                    " (9002, 8600, '20261205', '19:00:00', '1001', 1001, '20261205', '19:00:00')," +
                    " (9002, 8603, '20261205', '19:00:00', '8', 1001, '20261205', '19:00:00')," +
                    " (9002, 8600, '20261205', '20:00:00', '1001', 1001, '20261205', '20:00:00')," +
                    " (9002, 8604, '20261205', '20:00:00', @p0, 1001, '20261205', '20:00:00')", "剖宫产");
                // The screen is built for 9002 and loaded without a printer, through ReBind only.
                CtrlPartogramReport screen = new CtrlPartogramReport(Patient(9002));
                using (DialogCloser closer = new DialogCloser())
                {
                    // Loading draws the chart from the inserted rows.
                    screen.ReBind(Patient(9002));
                    Assert.Empty(closer.Dialogs);
                }
                // the descents of the two seeded checks only: none is made up for the caesarean
                Assert.Equal(2, Field<System.Collections.IList>(Field<Control>(screen, "partogramReport1"), "fetalHeadPoints").Count);
                // Disposed by hand, since it was never hosted.
                screen.Dispose();
            }
            finally
            {
                // Removes the four inserted rows.
                Db.Execute("DELETE FROM BQ_BRTZXX WHERE ZYID00 = 9002 AND ID0000 > @p0", before);
            }
        }

        /// <summary>
        /// The consultation request screen opened from the start window for 9001 previews the
        /// request with the patient's data.
        /// </summary>
        [Fact]
        public void ConsultationRequestIsPreviewed()
        {
            // The screen is opened without a sheet type.
            OpenScreen("CtrlDocConsultationApply", null, "9001", screen =>
            {
                // The main table carries the patient's name in XM0000.
                Assert.Equal("陈一", Registered(screen, "tableMain").Rows[0]["XM0000"]);
                // At least one child row exists, so the request's details were loaded as well.
                Assert.True(Registered(screen, "tableChild").Rows.Count > 0);
            });
        }
    }
}
