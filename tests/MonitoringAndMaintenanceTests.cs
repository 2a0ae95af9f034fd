/*
 * Exercises the nursing station's monitoring screens and maintenance screens against the test
 * database. Each test seeds rows through ClininalNursingHandler or plain SQL, builds a screen,
 * reaches its private controls and handlers through the ScreenAccess helpers, and checks both what
 * the grid shows and what is stored. Screens that raise message boxes are hosted in a Form with a
 * DialogCloser, and its collected Dialogs are asserted on. Rows a test inserts are removed in
 * finally blocks, mostly through DeleteDay, so a failed assertion still leaves the tables as later
 * tests expect them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AppServerStandIn;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.NursingStation.NursingRecord;
using Xunit;
using static NursingStation.Tests.ScreenAccess;

namespace NursingStation.Tests
{
    /// <summary>
    /// Glucose, ketone, blood pressure and ward batch entry, and the maintenance screens: the screens
    /// load what the handler layer stored, and the ward batch screens save through their own save buttons. Records go
    /// on far-future dates (2099-12-2x) or on patient 9003 and are removed again.
    /// </summary>
    public class MonitoringAndMaintenanceTests
    {
        /// <summary>
        /// xUnit builds a new class instance for every test, so each test gets its own handler. The
        /// handler writes to the same database the screens read, which lets a test seed data and
        /// then check it on screen.
        /// </summary>
        private readonly ClininalNursingHandler handler = new ClininalNursingHandler();

        /// <summary>
        /// Builds one stored reading for patient zyid00, item tzlbid, date jlrq00 (yyyyMMdd) and
        /// time jlsj00. The entry user is fixed to 1001, the entry date equals the record date, and
        /// the entry time is 09:00:00. Tests that need another owner overwrite Lrr000 after calling
        /// this.
        /// </summary>
        private static Bq_brtzxxDTO Reading(long zyid00, int tzlbid, string jlrq00, string jlsj00, string value) =>
            new Bq_brtzxxDTO { Zyid00 = zyid00, Tzlbid = tzlbid, Jlrq00 = jlrq00, Jlsj00 = jlsj00, Tznr00 = value, Lrr000 = 1001, Lrrq00 = jlrq00, Lrsj00 = "09:00:00" };

        /// <summary>
        /// Deletes every reading of the date, for all patients, whose item belongs to category
        /// hldlb0 in BQ_TZLB00. It therefore also clears rows that the screens themselves saved.
        /// For example, DeleteDay("20991223", "3") removes the batch values of both 9001 and 9002.
        /// </summary>
        private static void DeleteDay(string jlrq00, string hldlb0) =>
            Db.Execute("DELETE FROM BQ_BRTZXX WHERE JLRQ00 = @p0 AND TZLBID IN (SELECT TZLBID FROM BQ_TZLB00 WHERE HLDLB0 = @p1)", jlrq00, hldlb0);

        /// <summary>
        /// Compares string forms, so an int 9001 matches a cell holding 9001 or "9001", and a null
        /// cell compares as "". Single throws when no row or more than one row matches, so every
        /// call also asserts that the row appears exactly once.
        /// </summary>
        private static DataGridViewRow RowOf(DataGridView grid, string column, object value) =>
            grid.Rows.Cast<DataGridViewRow>().Single(row => Convert.ToString(row.Cells[column].Value) == Convert.ToString(value));

        /// <summary>The grid column whose Tag is "tzlbid|..." (the batch screens' reading columns).</summary>
        private static int ItemColumn(DataGridView grid, string tag) =>
            grid.Columns.Cast<DataGridViewColumn>().Single(column => Convert.ToString(column.Tag).StartsWith(tag + "|")).Index;

        [Fact]
        public void GlucoseSheetShowsADaysReadingsInOneRowAndTheEntryDialogFindsThem()
        {
            Vw_bq_zybrlb_ydhlDTO patient = Patient(9003);
            // Two readings share the date 20991220 and the time 00:00:00 but have different items,
            // 3000 and 3001. The assertions below expect the sheet to place them side by side in
            // one row for that day.
            handler.InsertBrtzxx(new ArrayList { Reading(9003, 3000, "20991220", "00:00:00", "6.5"), Reading(9003, 3001, "20991220", "00:00:00", "8.1") });
            try
            {
                using (CtrlBloodGlucoseMonitor sheet = new CtrlBloodGlucoseMonitor(patient))
                {
                    // The date is stored as 20991220, but the sheet's clmDate shows 2099-12-20, so
                    // the row is found by the formatted text.
                    DataGridViewRow day = RowOf(Field<DataGridView>(sheet, "dgvList"), "clmDate", "2099-12-20");
                    // The 3000 reading must show under clmDefind01 and the 3001 reading under
                    // clmDefind02.
                    Assert.Equal("6.5", Convert.ToString(day.Cells["clmDefind01"].Value));
                    Assert.Equal("8.1", Convert.ToString(day.Cells["clmDefind02"].Value));
                }
                // The dialog gets a single title entry whose Value carries the item id 3000 as a
                // string.
                List<NameValueEntity> titles = new List<NameValueEntity> { new NameValueEntity { Name = "空腹", Value = "3000" } };
                using (FrmBloodGlucoseInput input = new FrmBloodGlucoseInput(patient, titles))
                {
                    // Show comes before the date is set. The two assertions read what the dialog
                    // filled in after its date picker moved to 2099-12-20.
                    input.Show();
                    // Moving the inner picker to a day that already holds a 3000 reading must load
                    // that reading. The text box then shows 6.5 and opflag reads UPDATE rather
                    // than an insert flag.
                    Field<Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcDateTimeInput>(input, "ddtDate").uc_DateTime.Value = new DateTime(2099, 12, 20);
                    Assert.Equal("6.5", Field<TextBox>(input, "txtTznr00").Text);
                    Assert.Equal("UPDATE", Field<string>(input, "opflag"));
                }
                // Deletes by category 3 for the patient and date without a time, so the whole
                // day's glucose readings go. A freshly built sheet must then show no row for
                // 2099-12-20.
                handler.DeleteBrtzxxByHldlb0(new Bq_brtzxxExtDTO { Zyid00 = 9003, Jlrq00 = "20991220", Hldlb0 = "3" });
                using (CtrlBloodGlucoseMonitor sheet = new CtrlBloodGlucoseMonitor(patient))
                    Assert.DoesNotContain(Field<DataGridView>(sheet, "dgvList").Rows.Cast<DataGridViewRow>(), row => Convert.ToString(row.Cells["clmDate"].Value) == "2099-12-20");
            }
            finally
            {
                // Runs even when an assertion failed, and catches any category 3 rows of that date
                // that the dialog might have written.
                DeleteDay("20991220", "3");
            }
        }

        /// <summary>
        /// The day 20991228 of 9003 is entered by 1002; 1001, without HS_FRONT_RCGL00_0024, may not delete it, and may
        /// once the day is 1001's own.
        /// </summary>
        private void DayOfAnotherNurseIsDeletedOnlyWithTheRight(Func<Control> open, string hldlb0, params Bq_brtzxxDTO[] readings)
        {
            // The readings are stored as entered by 1002, so nurse 1001 is not their owner when
            // the delete is first tried.
            foreach (Bq_brtzxxDTO reading in readings)
                reading.Lrr000 = 1002;
            handler.InsertBrtzxx(new ArrayList(readings));
            // Takes the delete right away from 1001. The finally block inserts the same row back
            // after the test.
            Db.Execute("DELETE FROM XT_YGGNQX WHERE YGBH00 = 1001 AND GNID00 = 'HS_FRONT_RCGL00_0024'");
            try
            {
                // The caller's factory builds the sheet, so the same steps serve the glucose sheet
                // and the ketone sheet.
                Control sheet = open();
                using (Form form = Host(sheet))
                // answers OK to the question 确定删除吗？ (caption 删除) and closes the other boxes
                using (DialogCloser closer = new DialogCloser(form) { KeepWhen = box => box.Text == "删除" && (box.DialogResult = DialogResult.OK) == DialogResult.OK })
                {
                    DataGridView grid = Field<DataGridView>(sheet, "dgvList");
                    // Making the 2099-12-28 date cell current selects that day as the row that
                    // btnDelete_Click is expected to act on.
                    grid.CurrentCell = RowOf(grid, "clmDate", "2099-12-28").Cells["clmDate"];
                    Click(sheet, "btnDelete_Click");
                    // The first delete is refused. A dialog containing 您没有权限删除 was collected, and
                    // the count below is still 2, so both readings of the day survived.
                    Assert.Contains(closer.Dialogs, text => text.Contains("您没有权限删除"));
                    Assert.Equal(2, Convert.ToInt32(Db.Select("SELECT COUNT(*) FROM BQ_BRTZXX WHERE ZYID00 = 9003 AND JLRQ00 = '20991228'").Rows[0][0]));
                    // the nurse's own day is deleted
                    Db.Execute("UPDATE BQ_BRTZXX SET LRR000 = 1001 WHERE ZYID00 = 9003 AND JLRQ00 = '20991228'");
                    // The same row is still current, so this second click targets the same day.
                    // With 1001 now recorded as the owner, both readings go and the count drops to
                    // 0.
                    Click(sheet, "btnDelete_Click");
                    Assert.Equal(0, Convert.ToInt32(Db.Select("SELECT COUNT(*) FROM BQ_BRTZXX WHERE ZYID00 = 9003 AND JLRQ00 = '20991228'").Rows[0][0]));
                }
            }
            finally
            {
                // Restores the right that was removed before the try, whatever the outcome of the
                // test.
                Db.Execute("INSERT INTO XT_YGGNQX VALUES (1001, 'HS_FRONT_RCGL00_0024')");
                DeleteDay("20991228", hldlb0);
            }
        }

        /// <summary>
        /// Glucose case: category 3, items 3000 and 3001 on 20991228, with the delete performed on
        /// CtrlBloodGlucoseMonitor.
        /// </summary>
        [Fact]
        public void GlucoseDayEnteredByAnotherNurseIsDeletedOnlyWithTheRight() =>
            DayOfAnotherNurseIsDeletedOnlyWithTheRight(() => new CtrlBloodGlucoseMonitor(Patient(9003)), "3",
                Reading(9003, 3000, "20991228", "00:00:00", "6.5"), Reading(9003, 3001, "20991228", "00:00:00", "8.1"));

        [Fact]
        public void RealTimeGlucoseShowsGlucoseAndKetoneOfOneTimeInOneRowAndDeletesThemByTheRowsTime()
        {
            Vw_bq_zybrlb_ydhlDTO patient = Patient(9003);
            // Items 1800 and 1801 share the date and the time 10:20:00. The grid is expected to
            // join them into one row, and category 18 is used for both the delete and the cleanup.
            handler.InsertBrtzxx(new ArrayList { Reading(9003, 1800, "20991221", "10:20:00", "7.2"), Reading(9003, 1801, "20991221", "10:20:00", "0.4") });
            try
            {
                CtrlRealTimeBloodGlucose sheet = new CtrlRealTimeBloodGlucose(patient);
                using (Form form = Host(sheet))
                {
                    // RebindData runs after hosting and loads the patient's readings into dgvList.
                    // The later RebindData call reloads the grid the same way.
                    sheet.RebindData(patient);
                    DataGridView grid = Field<DataGridView>(sheet, "dgvList");
                    // This grid keys rows by JLRQ00 in its raw yyyyMMdd form, unlike the monitor
                    // sheets' formatted clmDate.
                    DataGridViewRow row = RowOf(grid, "JLRQ00", "20991221");
                    // The time cell drops the seconds, so the stored 10:20:00 shows as 10:20. The
                    // delete below is sent with that shortened time.
                    Assert.Equal("10:20", Convert.ToString(row.Cells["clmDateTime"].Value));
                    Assert.Equal("7.2", Convert.ToString(row.Cells["clmText1"].Value));
                    Assert.Equal("0.4", Convert.ToString(row.Cells["clmText2"].Value));
                    // what btnDelete_Click sends for the chosen row
                    handler.DeleteBrtzxxByHldlb0(new Bq_brtzxxExtDTO { Zyid00 = 9003, Hldlb0 = "18",
                        Jlrq00 = Convert.ToString(row.Cells["JLRQ00"].Value), Jlsj00 = Convert.ToString(row.Cells["clmDateTime"].Value) });
                    // After the reload no row of 20991221 remains. That shows a delete carrying
                    // the row's 10:20 time still removed the readings stored at 10:20:00.
                    sheet.RebindData(patient);
                    Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["JLRQ00"].Value) == "20991221");
                }
            }
            finally
            {
                DeleteDay("20991221", "18");
            }
        }

        [Fact]
        public void RealTimeGlucoseEditSavesTheRowChosenAtEditWhenAnotherRowIsClicked()
        {
            Vw_bq_zybrlb_ydhlDTO patient = Patient(9003);
            // The 11:00 pair belongs to nurse 1002. The 10:00 and 12:00 pairs keep Reading's
            // default owner, 1001.
            Bq_brtzxxDTO other = Reading(9003, 1800, "20261203", "11:00:00", "7.2"), otherKetone = Reading(9003, 1801, "20261203", "11:00:00", "0.5");
            other.Lrr000 = otherKetone.Lrr000 = 1002;
            handler.InsertBrtzxx(new ArrayList { Reading(9003, 1800, "20261203", "10:00:00", "6.1"), Reading(9003, 1801, "20261203", "10:00:00", "0.3"), other, otherKetone,
                Reading(9003, 1800, "20261203", "12:00:00", "5.4"), Reading(9003, 1801, "20261203", "12:00:00", "0.2") });
            // Reads one stored value by time and item. Single fails the test if the row is missing
            // or doubled, so each check also proves a save did not add a second row.
            Func<string, string, string> value = (time, tzlbid) => Convert.ToString(Db.Select("SELECT TZNR00 FROM BQ_BRTZXX WHERE ZYID00 = 9003 AND JLRQ00 = '20261203' AND JLSJ00 = @p0 AND TZLBID = @p1", time, tzlbid).Rows.Cast<System.Data.DataRow>().Single()[0]);
            try
            {
                CtrlRealTimeBloodGlucose sheet = new CtrlRealTimeBloodGlucose(patient);
                using (Form form = Host(sheet))
                using (new DialogCloser(form))
                {
                    sheet.RebindData(patient);
                    DataGridView grid = Field<DataGridView>(sheet, "dgvList");
                    // pick makes the row at the given HH:mm time current and then calls
                    // dgvList_CellClick with that cell's column and row indexes, standing in for a
                    // user clicking the row.
                    Action<string> pick = time =>
                    {
                        grid.CurrentCell = RowOf(grid, "clmDateTime", time).Cells["clmDateTime"];
                        Click(sheet, "dgvList_CellClick", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex));
                    };
                    // the nurse edits her 10:00 reading, clicks the other nurse's 11:00 row, then saves
                    pick("10:00");
                    // The edit starts while the 10:00 row is chosen, and 9.9 is then typed into
                    // the glucose input.
                    Click(sheet, "btnUpdate_Click");
                    Field<Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox>(sheet, "ucTextBox1").TextBoxText = "9.9";
                    // A row owned by another nurse is clicked between the edit and the save. It
                    // must not become the row that is saved.
                    pick("11:00");
                    Click(sheet, "btnSave_Click");
                    // The save wrote 9.9 into the 10:00 glucose reading only. The 10:00 ketone
                    // keeps 0.3, and the 11:00 reading keeps both its value 7.2 and its owner
                    // 1002.
                    Assert.Equal("9.9", value("10:00:00", "1800"));
                    Assert.Equal("0.3", value("10:00:00", "1801"));
                    Assert.Equal("7.2", value("11:00:00", "1800"));
                    Assert.Equal(1002, Convert.ToInt32(Db.Select("SELECT LRR000 FROM BQ_BRTZXX WHERE ZYID00 = 9003 AND JLRQ00 = '20261203' AND JLSJ00 = '11:00:00' AND TZLBID = 1800").Rows[0][0]));
                    // Edit after a Cancel that left the 10:00 values in the inputs edits the row chosen then
                    pick("10:00");
                    Click(sheet, "btnUpdate_Click");
                    Field<Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox>(sheet, "ucTextBox1").TextBoxText = "5.0";
                    pick("12:00");
                    // Cancel comes after 12:00 was picked, so the inputs still hold the 10:00 edit
                    // while 12:00 is the current row.
                    Click(sheet, "btnCancle_Click");
                    // The second Edit starts on the 12:00 row. After the save, 12:00 reads 8.0
                    // with its ketone still 0.2, and 10:00 keeps the 9.9 from the first save.
                    Click(sheet, "btnUpdate_Click");
                    Field<Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox>(sheet, "ucTextBox1").TextBoxText = "8.0";
                    Click(sheet, "btnSave_Click");
                    Assert.Equal("8.0", value("12:00:00", "1800"));
                    Assert.Equal("0.2", value("12:00:00", "1801"));
                    Assert.Equal("9.9", value("10:00:00", "1800"));
                }
            }
            finally
            {
                // Category 18 cleanup for 20261203 removes all six seeded readings and anything
                // the saves wrote that day.
                DeleteDay("20261203", "18");
            }
        }

        [Fact]
        public void RealTimeGlucoseSavedWithoutKetoneShowsAndLeavesTheLaterRowsShown()
        {
            Vw_bq_zybrlb_ydhlDTO patient = Patient(9003);
            // Only a glucose reading is seeded for 20991224, with no ketone at the same time.
            handler.InsertBrtzxx(new ArrayList { Reading(9003, 1800, "20991224", "08:00:00", "5.5") });
            try
            {
                CtrlRealTimeBloodGlucose sheet = new CtrlRealTimeBloodGlucose(patient);
                using (Form form = Host(sheet))
                using (DialogCloser closer = new DialogCloser(form))
                {
                    sheet.RebindData(patient);
                    DataGridView grid = Field<DataGridView>(sheet, "dgvList");
                    // a glucose reading now, the ketone box left empty
                    Click(sheet, "btnAdd_Click");
                    Field<Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox>(sheet, "ucTextBox1").TextBoxText = "6.8";
                    Click(sheet, "btnSave_Click");
                    // Exactly one dialog was collected, and it reports 保存成功.
                    Assert.Contains("保存成功", Assert.Single(closer.Dialogs));
                    // The new row is keyed by today's date as yyyyMMdd, taken from DateTime.Now
                    // when the assertion runs.
                    Assert.Equal("6.8", Convert.ToString(RowOf(grid, "JLRQ00", DateTime.Now.ToString("yyyyMMdd")).Cells["clmText1"].Value));
                    // The reload after the save still shows the older 20991224 row with its 5.5.
                    Assert.Equal("5.5", Convert.ToString(RowOf(grid, "JLRQ00", "20991224").Cells["clmText1"].Value));
                }
            }
            finally
            {
                // Removes every category 18 reading of today for any patient, including the one
                // this test saved.
                DeleteDay(DateTime.Now.ToString("yyyyMMdd"), "18");
                DeleteDay("20991224", "18");
            }
        }

        [Fact]
        public void KetoneSheetShowsTheKetoneReadingsOfTheDay()
        {
            // Items 7700 and 7707 share the date 20991222. Item 7707 carries the text 复测 instead
            // of a number.
            handler.InsertBrtzxx(new ArrayList { Reading(9003, 7700, "20991222", "00:00:00", "0.6"), Reading(9003, 7707, "20991222", "00:00:00", "复测") });
            try
            {
                using (CtrlBloodKetoneMonitor sheet = new CtrlBloodKetoneMonitor(Patient(9003)))
                {
                    DataGridViewRow day = RowOf(Field<DataGridView>(sheet, "dgvList"), "clmDate", "2099-12-22");
                    Assert.Equal("0.6", Convert.ToString(day.Cells["clmBloodKetone01"].Value));
                    // This only checks that some cell of the day's row holds 复测, not which column.
                    Assert.Contains("复测", day.Cells.Cast<DataGridViewCell>().Select(cell => Convert.ToString(cell.Value)));
                }
            }
            finally
            {
                // Cleanup clears both categories 3 and 77 for the date.
                DeleteDay("20991222", "3");
                DeleteDay("20991222", "77");
            }
        }

        [Fact]
        public void KetoneDayEnteredByAnotherNurseIsDeletedOnlyWithTheRight() =>
            DayOfAnotherNurseIsDeletedOnlyWithTheRight(() => new CtrlBloodKetoneMonitor(Patient(9003)), "77",
                Reading(9003, 7700, "20991228", "00:00:00", "0.6"), Reading(9003, 7707, "20991228", "00:00:00", "复测"));

        [Fact]
        public void WardGlucoseBatchEntrySavesChangesAndDeletesTheDaysValues()
        {
            // The screen takes no patient and lists several patients at once. The assertion below
            // fixes them to 9001 and 9002, in that order.
            CtrlBloodBatchEntry screen = new CtrlBloodBatchEntry();
            try
            {
                using (Form form = Host(screen))
                {
                    DataGridView grid = Field<DataGridView>(screen, "dgvList");
                    // The date is set before the item columns are looked up and the rows are read,
                    // and the grid assertions that follow rely on that day being shown.
                    Field<DevComponents.Editors.DateTimeAdv.DateTimeInput>(screen, "dttJlrq").Value = new DateTime(2099, 12, 23);
                    int fasting = ItemColumn(grid, "3000"), breakfast = ItemColumn(grid, "3001");
                    // only the patients with a glucose order (BQ_XTPLLRSFGLYZ is not "N")
                    Assert.Equal(new[] { "9001", "9002" }, grid.Rows.Cast<DataGridViewRow>().Select(row => Convert.ToString(row.Cells["ZYID00"].Value)));
                    // Three values across two patients: row 0 gets fasting and breakfast, row 1
                    // only fasting.
                    grid.Rows[0].Cells[fasting].Value = "5.6";
                    grid.Rows[0].Cells[breakfast].Value = "8.1";
                    grid.Rows[1].Cells[fasting].Value = "6.3";
                    Click(screen, "btnSave_Click");
                    // A reload after the save shows what was stored rather than what was typed.
                    Click(screen, "btnReflash_Click");
                    Assert.Equal("8.1", grid.Rows[0].Cells[breakfast].Value);
                    Assert.Equal("6.3", grid.Rows[1].Cells[fasting].Value);
                    // The reloaded fasting cell of row 1 must carry a non-null Tag after its value
                    // was saved.
                    Assert.NotNull(grid.Rows[1].Cells[fasting].Tag);

                    grid.Rows[0].Cells[fasting].Value = "5.9";
                    // One stored value is changed and another is cleared before the second save.
                    grid.Rows[1].Cells[fasting].Value = "";
                    Click(screen, "btnSave_Click");
                    Click(screen, "btnReflash_Click");
                    Assert.Equal("5.9", grid.Rows[0].Cells[fasting].Value);
                    // Clearing a cell and saving removes the stored reading, so the reloaded cell
                    // is null rather than "".
                    Assert.Null(grid.Rows[1].Cells[fasting].Value);
                    // The count is 2 because 9001's 5.9 and 8.1 remain while 9002's fasting
                    // reading is gone. It also shows that changing 5.6 to 5.9 updated the row in
                    // place rather than adding one.
                    Assert.Equal(2, Convert.ToInt32(Db.Select("SELECT COUNT(*) FROM BQ_BRTZXX WHERE JLRQ00 = @p0", "20991223").Rows[0][0]));
                }
            }
            finally
            {
                DeleteDay("20991223", "3");
            }
        }

        [Fact]
        public void WardBloodPressureEntrySavesAValuePerTimeColumn()
        {
            // started from another folder (build.sh run starts it from the checkout root): the start finds the settings
            string started = Environment.CurrentDirectory;
            // The working folder moves to the temp path so that MainForm has to find its settings
            // without relying on the checkout root. The finally block restores the folder.
            Environment.CurrentDirectory = System.IO.Path.GetTempPath();
            try
            {
                using (MainForm main = new MainForm())
                using (new DialogCloser(main))
                {
                    main.Show();
                    // The blood pressure screen is opened by its name through MainForm rather than
                    // built directly.
                    Control screen = main.OpenScreen("CtrlPluseEntry", null, null);
                    DataGridView grid = Field<DataGridView>(screen, "dgvList");
                    DevComponents.Editors.DateTimeAdv.DateTimeInput date = Field<DevComponents.Editors.DateTimeAdv.DateTimeInput>(screen, "dttJlrq");
                    // Column S1 carries the header 2时.
                    Assert.Equal("2时", grid.Columns["S1"].HeaderText);
                    // 2026-12-01 is a day with a seeded reading, so the grid must load stored
                    // values on a date change.
                    date.Value = new DateTime(2026, 12, 1);
                    Assert.Equal("120/80", RowOf(grid, "ZYID00", 9001).Cells["S3"].Value);  // the seeded reading under 10时
                    date.Value = new DateTime(2099, 12, 24);
                    // Row 0 gets values under S1 and S4, then the screen saves and reloads.
                    grid.Rows[0].Cells["S1"].Value = "120/80";
                    grid.Rows[0].Cells["S4"].Value = "130/85";
                    Click(screen, "btnSave_Click");
                    Click(screen, "btnReflash_Click");
                    Assert.Equal("120/80", grid.Rows[0].Cells["S1"].Value);
                    Assert.Equal("130/85", grid.Rows[0].Cells["S4"].Value);

                    // Clearing S1 and saving must delete that reading.
                    grid.Rows[0].Cells["S1"].Value = "";
                    Click(screen, "btnSave_Click");
                    Click(screen, "btnReflash_Click");
                    Assert.Null(grid.Rows[0].Cells["S1"].Value);
                    // The single item 4 reading left on 20991224 is the S4 one, stored with JLSJ00
                    // 14. Trim drops any padding around the stored time.
                    Assert.Equal("14", Convert.ToString(Db.Select("SELECT JLSJ00 FROM BQ_BRTZXX WHERE JLRQ00 = @p0 AND TZLBID = 4", "20991224").Rows[0][0]).Trim());
                }
            }
            finally
            {
                Environment.CurrentDirectory = started;
                // Removes only item 4 of that date, since this screen's values are not cleaned by
                // category.
                Db.Execute("DELETE FROM BQ_BRTZXX WHERE JLRQ00 = @p0 AND TZLBID = 4", "20991224");
            }
        }

        [Fact]
        public void BloodPressureListKeepsThePatientsOfTheTickedFrequency()
        {
            CtrlBloodPressureManage screen = new CtrlBloodPressureManage();
            using (Form form = Host(screen))
            {
                DataGridView grid = Field<DataGridView>(screen, "dgvList");
                Control panel = Field<Control>(screen, "panelEx1");
                // The frequency checkboxes are found by their text inside panelEx1.
                CheckBox twice = panel.Controls.OfType<CheckBox>().Single(box => box.Text == "每日两次");
                twice.Checked = true;
                // With 每日两次 ticked, only rows whose dgv_PCMC00 is bid remain.
                Assert.Equal(new[] { "bid" }, grid.Rows.Cast<DataGridViewRow>().Select(row => Convert.ToString(row.Cells["dgv_PCMC00"].Value)));
                Assert.Equal(true, grid.Rows[0].Cells["dgv_Select"].Value);  // ticked for printing, also under Mono
                panel.Controls.OfType<CheckBox>().Single(box => box.Text == "全部").Checked = true;
                // Ticking 全部 brings the list back to 3 rows.
                Assert.Equal(3, grid.Rows.Count);
            }
        }

        [Fact]
        public void WardMonitoringBatchShowsAndSavesTheValuesOfOneTimePoint()
        {
            // Seeds item 7401 for 9001 at 08:00:00 on 20991225.
            handler.InsertBrtzxx(new ArrayList { Reading(9001, 7401, "20991225", "08:00:00", "36.8") });
            jsbMonitorRecordBatchEntry screen = new jsbMonitorRecordBatchEntry();
            try
            {
                using (Form form = Host(screen))
                {
                    DataGridView grid = Field<DataGridView>(screen, "dgvList");
                    ComboBox times = Field<ComboBox>(screen, "cmbJLRQSJ");
                    // The time list's value joins the date and the time as yyyyMMdd HH:mm:ss,
                    // which chooses the seeded time point.
                    times.SelectedValue = "20991225 08:00:00";
                    DataGridViewRow chen = RowOf(grid, "clmZYID00", 9001);
                    // The seeded value appears under clm7401 in 9001's row.
                    Assert.Equal("36.8", chen.Cells["clm7401"].Value);
                    RowOf(grid, "clmZYID00", 9002).Cells["clm7402"].Value = "88";
                    Click(screen, "btnSave_Click");
                    // The value typed for 9002 is stored under item 7402 with the chosen point's
                    // date 20991225 and time 08:00:00.
                    Assert.Equal("88", Convert.ToString(Db.Select("SELECT TZNR00 FROM BQ_BRTZXX WHERE ZYID00 = 9002 AND TZLBID = 7402 AND JLRQ00 = @p0 AND JLSJ00 = @p1", "20991225", "08:00:00").Rows[0][0]));
                }
            }
            finally
            {
                // Category 74 cleanup removes both the seeded 7401 reading and the saved 7402 one.
                DeleteDay("20991225", "74");
            }
        }

        [Fact]
        public void WardMonitoringBatchKeepsANewTimePointsValuesWhenItsTimeIsChanged()
        {
            jsbMonitorRecordBatchEntry screen = new jsbMonitorRecordBatchEntry();
            using (Form form = Host(screen))
            using (DialogCloser closer = new DialogCloser(form) { AnswerYes = true })
            {
                DataGridView grid = Field<DataGridView>(screen, "dgvList");
                // Add starts a new time point, and 88 is typed for 9002 before the time is
                // changed.
                Click(screen, "btnAdd_Click");
                RowOf(grid, "clmZYID00", 9002).Cells["clm7402"].Value = "88";
                Click(screen, "btnUpdateTime_Click");
                // No 时间修改成功 message appears, yet 88 is still in 9002's row. The values typed for
                // the unsaved point survive the time change.
                Assert.DoesNotContain(closer.Dialogs, text => text.Contains("时间修改成功"));
                Assert.Equal("88", RowOf(grid, "clmZYID00", 9002).Cells["clm7402"].Value);
                // The current time box must not be left empty after the change.
                Assert.NotEqual("", Field<Control>(screen, "txtDQRQSJ").Text);
            }
        }

        [Fact]
        public void SnippetTemplatesOfACategoryAreListedAfterSaveAndGoneAfterDelete()
        {
            // Opflag 1 stores a template named 测试模板 in category 1. The later call with Opflag 3
            // and the row's Id0000 removes it.
            handler.WbPdmbWh(new Zs_wbpdmbExtDTO { Opflag = "1", Lbid00 = 1, Mc0000 = "测试模板", Pysm00 = "CSMB", Pdwb00 = "测试内容", Plxh00 = 9, Cjry00 = "1001", Cjrq00 = "20991226", Cjsj00 = "08:00:00" });
            CtrlSegmentWhNew screen = new CtrlSegmentWhNew("0");
            try
            {
                using (Form form = Host(screen))
                {
                    DataGridView templates = Field<DataGridView>(screen, "dgvList");
                    DataGridViewRow row = RowOf(templates, "MC0000", "测试模板");
                    Assert.Equal("测试内容", Convert.ToString(row.Cells["PDWB00"].Value));
                    // the sheets' snippet dialog offers it
                    using (FrmSegmentImport snippets = new FrmSegmentImport(1, ""))
                    {
                        Show(snippets);
                        // The snippet dialog's dgvList is bound to an ArrayList of
                        // NameValueEntity. The cast fails the test if the source has any other
                        // type, and the template must appear among the Name values.
                        Assert.Contains("测试模板", ((ArrayList)Field<DataGridView>(snippets, "dgvList").DataSource).Cast<NameValueEntity>().Select(item => item.Name));
                    }
                    // The id comes from the ID0000 cell of the row that was shown, and BindDgvList
                    // is then called to reload the list.
                    handler.WbPdmbWh(new Zs_wbpdmbExtDTO { Opflag = "3", Id0000 = Convert.ToInt64(row.Cells["ID0000"].Value) });
                    Call(screen, "BindDgvList");
                    Assert.DoesNotContain(templates.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["MC0000"].Value) == "测试模板");
                }
            }
            finally
            {
                // Deleting by name also covers a run that stopped before the Opflag 3 delete was
                // reached.
                Db.Execute("DELETE FROM ZS_WBPDMB WHERE MC0000 = @p0", "测试模板");
            }
        }

        [Fact]
        public void DictionaryTreeComesFromTheSheetSettingsAndListsTheColumnsValues()
        {
            using (CtrlNursingDictionaryMaintain screen = new CtrlNursingDictionaryMaintain())
            {
                TreeView tree = Field<TreeView>(screen, "trvDocment");
                TreeNode clinical = tree.Nodes.Cast<TreeNode>().Single(node => node.Text == "临床护理记录单");
                // The first column under 临床护理记录单 is used. Its Tag must convert to an int above
                // 999, and Convert.ToInt32 fails the test if the Tag is not numeric.
                TreeNode column = clinical.Nodes.Cast<TreeNode>().First();
                Assert.True(Convert.ToInt32(column.Tag) > 999);
                // Opflag 0 adds the entry 测试值 to the list whose id is that column's Tag.
                handler.updateXmzyb0(new ArrayList { new com.obvivio.his.model.mobilepc.ext.Bq_xmzyb0ExtDTO { Opflag = "0", Tzlbid = Convert.ToInt32(column.Tag), Name00 = "测试值", Value0 = "测试值", Kjid00 = 1, Plxh00 = 99 } });
                try
                {
                    DataGridView values = Field<DataGridView>(screen, "dgvList");
                    // The test puts the column's id in dgvList.Tag before calling BindData, which
                    // is how it chooses the list that is loaded.
                    values.Tag = column.Tag;
                    Call(screen, "BindData");
                    Assert.Contains("测试值", values.Rows.Cast<DataGridViewRow>().Select(row => Convert.ToString(row.Cells["clmName00"].Value)));
                }
                finally
                {
                    Db.Execute("DELETE FROM BQ_XMZYB0 WHERE NAME00 = @p0", "测试值");
                }
            }
        }

        [Fact]
        public void DictionarySavesIntoTheListShownAndAnEditUpdatesTheEntryChosenAtEdit()
        {
            // two entries of the list 4006 (入量名称 of the clinical sheet)
            handler.updateXmzyb0(new ArrayList { new com.obvivio.his.model.mobilepc.ext.Bq_xmzyb0ExtDTO { Opflag = "0", Tzlbid = 4006, Name00 = "测试值甲", Value0 = "甲", Kjid00 = 8, Plxh00 = 98 },
                new com.obvivio.his.model.mobilepc.ext.Bq_xmzyb0ExtDTO { Opflag = "0", Tzlbid = 4006, Name00 = "测试值乙", Value0 = "乙", Kjid00 = 8, Plxh00 = 99 } });
            CtrlNursingDictionaryMaintain screen = new CtrlNursingDictionaryMaintain();
            // Returns the TZLBID of the entry with that name, or "" when no such entry exists.
            // SingleOrDefault yields null, ?[0] stays null, and Convert.ToString turns a null
            // object into "". Single-row checks fail on duplicate names.
            Func<string, string> listOf = name => Convert.ToString(Db.Select("SELECT TZLBID FROM BQ_XMZYB0 WHERE NAME00 = @p0", name).Rows.Cast<System.Data.DataRow>().SingleOrDefault()?[0]);
            try
            {
                using (Form form = Host(screen))
                using (new DialogCloser(form))
                {
                    TreeView tree = Field<TreeView>(screen, "trvDocment");
                    DataGridView grid = Field<DataGridView>(screen, "dgvList");
                    Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox name = Field<Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox>(screen, "txtName00");
                    TreeNode clinical = tree.Nodes.Cast<TreeNode>().Single(node => node.Text == "临床护理记录单");
                    clinical.Expand();
                    Action<string> pick = tag =>
                    {
                        // A null tag clicks the 临床护理记录单 node itself. Any other tag clicks the
                        // child whose Tag matches.
                        TreeNode node = tag == null ? clinical : clinical.Nodes.Cast<TreeNode>().Single(child => Convert.ToString(child.Tag) == tag);
                        // Calls the NodeMouseClick handler with a left single click just inside
                        // the node's bounds.
                        Click(screen, "trvDocment_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, node.Bounds.X + 2, node.Bounds.Y + 2));
                    };
                    // the form node clicked after the list leaves the list shown, and a new entry goes there
                    pick("4006");
                    // The form node is clicked after list 4006, so the save below must still go to
                    // 4006.
                    pick(null);
                    Click(screen, "btnAdd_Click");
                    name.TextBoxText = "测试值丙";
                    Click(screen, "btnSave_Click");
                    // The new entry 测试值丙 is stored under 4006, and RowOf then asserts that the
                    // grid shows it once.
                    Assert.Equal("4006", listOf("测试值丙"));
                    RowOf(grid, "clmName00", "测试值丙");
                    // another row clicked before the save leaves that row as it was
                    grid.CurrentCell = RowOf(grid, "clmName00", "测试值甲").Cells["clmName00"];
                    // Editing starts on 测试值甲. Clicking 测试值乙 before the save must not change which
                    // entry is updated.
                    Click(screen, "btnUpdate_Click");
                    name.TextBoxText = "测试值丁";
                    grid.CurrentCell = RowOf(grid, "clmName00", "测试值乙").Cells["clmName00"];
                    Click(screen, "btnSave_Click");
                    // 测试值甲 no longer exists, so listOf returns "", because it was renamed to 测试值丁.
                    // 测试值乙 kept its name and list.
                    Assert.Equal("", listOf("测试值甲"));
                    Assert.Equal("4006", listOf("测试值丁"));
                    Assert.Equal("4006", listOf("测试值乙"));
                    // another list clicked before the save leaves the entry in its list
                    grid.CurrentCell = RowOf(grid, "clmName00", "测试值乙").Cells["clmName00"];
                    Click(screen, "btnUpdate_Click");
                    name.TextBoxText = "测试值戊";
                    // A different list, 4009, is picked between the edit and the save, and the
                    // edited entry must stay in 4006.
                    pick("4009");
                    Click(screen, "btnSave_Click");
                    Assert.Equal("4006", listOf("测试值戊"));
                }
            }
            finally
            {
                // LIKE removes every entry whose name starts with 测试值, covering the seeded 甲 and 乙
                // and the saved 丙, 丁 and 戊.
                Db.Execute("DELETE FROM BQ_XMZYB0 WHERE NAME00 LIKE '测试值%'");
            }
        }

        [Fact]
        public void EditSettingsShowTheStoredFlagsAndListANewSheetsSetting()
        {
            CtrlHldxgpz screen = new CtrlHldxgpz();
            using (Form form = Host(screen))
            {
                DataGridView grid = Field<DataGridView>(screen, "dgv");
                // The stored flags show as booleans: sheet 4 may be edited and sheet 2 may not be
                // applied.
                Assert.Equal(true, RowOf(grid, "HLDLB0", "4").Cells["SFYXXG"].Value);
                Assert.Equal(false, RowOf(grid, "HLDLB0", "2").Cells["SFYXSQ"].Value);
                // Adds a setting for sheet 77 with Sfyxsq "1" and Sfyxxg "0". btnFre_Click reloads
                // the grid so it appears.
                handler.SaveHlxgpz(new ArrayList { new Bq_hlxgpzDTO { Hldlb0 = "77", Sfyxsq = "1", Sfyxxg = "0" } });
                try
                {
                    Click(screen, "btnFre_Click");
                    DataGridViewRow added = RowOf(grid, "HLDLB0", "77");
                    // The stored "1" shows as true.
                    Assert.Equal(true, added.Cells["SFYXSQ"].Value);
                    // Deletes the setting by the ID0000 shown in the grid, then reloads the grid
                    // to check it is gone.
                    handler.delHlxgpz(new Bq_hlxgpzDTO { Id0000 = Convert.ToInt64(added.Cells["ID0000"].Value) });
                    Click(screen, "btnFre_Click");
                    Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), row => Convert.ToString(row.Cells["HLDLB0"].Value) == "77");
                }
                finally
                {
                    Db.Execute("DELETE FROM BQ_HLXGPZ WHERE HLDLB0 = '77'");
                }
            }
        }

        [Fact]
        public void EditSettingsAddedBesideChangedOnesAreAllSaved()
        {
            CtrlHldxgpz screen = new CtrlHldxgpz();
            try
            {
                using (Form form = Host(screen))
                using (DialogCloser closer = new DialogCloser(form))
                {
                    DataGridView grid = Field<DataGridView>(screen, "dgv");
                    Click(screen, "btnAdd_Click");
                    // a new row for sheet 77 beside a changed flag of sheet 2's setting
                    DataGridViewRow added = grid.Rows[grid.Rows.Add(1)];
                    added.Cells["HLDLB0"].Value = "77";
                    added.Cells["SFYXSQ"].Value = true;
                    added.Cells["SFYXXG"].Value = false;
                    // Beside the new row, sheet 2's existing SFYXSQ flag is changed to true.
                    RowOf(grid, "HLDLB0", "2").Cells["SFYXSQ"].Value = true;
                    Click(screen, "btnSave_Click");
                    Assert.Contains(closer.Dialogs, text => text.Contains("保存成功"));
                }
                // Checked after the form is disposed: both the changed sheet 2 setting and the new
                // sheet 77 setting are stored as "1".
                Assert.Equal("1", Convert.ToString(Db.Select("SELECT SFYXSQ FROM BQ_HLXGPZ WHERE HLDLB0 = '2'").Rows[0][0]));
                Assert.Equal("1", Convert.ToString(Db.Select("SELECT SFYXSQ FROM BQ_HLXGPZ WHERE HLDLB0 = '77'").Rows[0][0]));
            }
            finally
            {
                // Puts sheet 2's flag back to "0", the value
                // EditSettingsShowTheStoredFlagsAndListANewSheetsSetting expects to show as false.
                Db.Execute("UPDATE BQ_HLXGPZ SET SFYXSQ = '0' WHERE HLDLB0 = '2'");
                Db.Execute("DELETE FROM BQ_HLXGPZ WHERE HLDLB0 = '77'");
            }
        }

        [Fact]
        public void HeadNurseEditorAndListTickTheHeadNurseAndTheListFindsANewEntry()
        {
            using (FrmNursezfwh editor = new FrmNursezfwh())
            {
                Show(editor);
                DataGridView rows = Field<DataGridView>(editor, "dgvlist");
                // The editor ticks ZFBZ00 for 李护士 and leaves 王护士 unticked.
                Assert.Equal(true, RowOf(rows, "HSXM00", "李护士").Cells["ZFBZ00"].Value);
                Assert.Equal(false, RowOf(rows, "HSXM00", "王护士").Cells["ZFBZ00"].Value);
            }
            // Adds 张医生 to group 1 with Zfbz00 "1". The list screen built afterwards must show the
            // new entry ticked next to the existing rows.
            handler.addHszmx0(new ArrayList { new Bq_hszmx0DTO { Hszid0 = 1, Hsbh00 = 2001, Hsxm00 = "张医生", Ssbq00 = 102, Zfbz00 = "1", Hszt00 = "1", Ksrq00 = "20991227", Kssj00 = "08:00:00" } });
            CtrlNursewh screen = new CtrlNursewh();
            try
            {
                using (Form form = Host(screen))
                {
                    DataGridView grid = Field<DataGridView>(screen, "dgvlist");
                    Assert.Equal(true, RowOf(grid, "HSXM00", "张医生").Cells["ZFBZ00"].Value);
                    Assert.Equal(true, RowOf(grid, "HSXM00", "李护士").Cells["ZFBZ00"].Value);
                    Assert.Equal(false, RowOf(grid, "HSXM00", "王护士").Cells["ZFBZ00"].Value);
                }
            }
            finally
            {
                // Removes the added entry by its number, 2001.
                Db.Execute("DELETE FROM BQ_HSZMX0 WHERE HSBH00 = 2001");
            }
        }
    }
}
