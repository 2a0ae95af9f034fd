/*
 * Drives the nursing record sheets the way a nurse would, against seeded patients 9001 to 9004,
 * and checks both the grid and the BQ_BRTZXX rows the sheets write. OpenedScreen opens one sheet
 * in a shown MainForm and watches its dialogs: it answers the time prompt that 新增 raises, answers
 * confirmation questions, and hands other dialogs to a callback the test sets. AddAndSave covers
 * the shared add, type, save and check path for sheets that only need a smoke test. Each test that
 * writes data cleans up in a finally block, mostly through RemoveTestRows, so a failing assertion
 * still leaves the seed as it was.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AppServerStandIn;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.NursingRecord;
using Com.Obvivio.NursingStation.NursingRecord.MyCtrl;
using Xunit;
using static NursingStation.Tests.ScreenAccess;

namespace NursingStation.Tests
{
    /// <summary>
    /// The time-row nursing record sheets, opened from the start window the way a double-click in its job
    /// tree opens them (constructor with patient and sheet type, then the rebind method), against the seed.
    /// Rows written here are dated 2099-01-01 or hold <see cref="TestValue"/> (or, for a past time, are of patient 9003)
    /// and are removed again.
    /// </summary>
    public class RecordSheetTests
    {
        /// <summary>
        /// In the yyyyMMdd form that the JLRQ00 column holds, so the queries and RemoveTestRows can
        /// match it directly; the year lies far ahead of any seeded record.
        /// </summary>
        private const string TestDate = "20990101";

        /// <summary>
        /// A screen opened in the start window. Message boxes the screen raises are closed by a <see cref="DialogCloser"/>
        /// (a modal box pumps the window messages) and their texts kept in <see cref="Dialogs"/>, so a fault fails the
        /// test instead of blocking it.
        /// </summary>
        private sealed class OpenedScreen : IDisposable
        {
            /// <summary>
            /// Created with the OpenedScreen and disposed with it, so each test gets its own
            /// MainForm and none carries state into the next.
            /// </summary>
            public readonly MainForm Main = new MainForm();
            /// <summary>
            /// The sheet control that OpenScreen returned; the constructor fails the test when this
            /// is null.
            /// </summary>
            public readonly Control Screen;
            /// <summary>The time FrmDateTimeInput (新增, 时间修改) is answered with; without one it is closed.</summary>
            public DateTime? AnswerTime;
            /// <summary>Works a dialog the test drives itself; true when it did (and closed it).</summary>
            public Func<Form, bool> WorkDialog;
            /// <summary>
            /// Built before the window is shown, so message boxes raised while the screen opens are
            /// also caught and recorded.
            /// </summary>
            private readonly DialogCloser closer;

            /// <summary>
            /// name is the sheet control's type name and type the sheet type code as text; both may
            /// be null, as the renal and turn-out screens show, when the screen finds its own
            /// patient.
            /// </summary>
            public OpenedScreen(string name, string type, string zyid00)
            {
                // && binds tighter than ||, so a null WorkDialog falls through to the time prompt.
                // Both members are read only when a dialog appears, so a test may set or change
                // them after construction, between steps.
                closer = new DialogCloser(Main) { KeepWhen = form => WorkDialog != null && WorkDialog(form) || AnswerTimeInput(form) };
                // the patient list keeps its selection only once it has a window
                Main.Show();
                // A failed open can still leave dialog texts in Dialogs, which is why the
                // assertion below puts them in its message.
                Screen = Main.OpenScreen(name, type, zyid00);
                // Joining the recorded dialogs makes a failed open report what the screen said,
                // not only that Screen was null.
                Assert.True(Screen != null, string.Join("; ", Dialogs));
            }

            /// <summary>
            /// The closer's live list, not a copy; tests call Clear on it so the next assertion
            /// sees only the dialogs of the following step.
            /// </summary>
            public List<string> Dialogs => closer.Dialogs;

            /// <summary>Whether a question (删除: 是否确认...) is answered Yes; otherwise it is closed.</summary>
            public bool AnswerYes { get => closer.AnswerYes; set => closer.AnswerYes = value; }

            /// <summary>Answers FrmDateTimeInput with <see cref="AnswerTime"/>; true when it did.</summary>
            private bool AnswerTimeInput(Form form)
            {
                // When the form is not the time prompt, or no time is set, this returns false and
                // the closer shuts the prompt, so 新增 gets no time.
                if (!(form is FrmDateTimeInput) || !AnswerTime.HasValue)
                    return false;
                // The picker is reached through its Value property by reflection, so this code
                // does not depend on the picker's control type.
                object input = Field<object>(form, "dttTime");
                input.GetType().GetProperty("Value").SetValue(input, AnswerTime.Value);
                // Confirms the prompt the way its OK button does; the handler then closes the form
                // itself.
                ClickWithSender(form, "btnOk_Click");
                return true;
            }

            /// <summary>Every non-empty cell text of the screen's record grid.</summary>
            public List<string> GridTexts(string grid = "dgvList", Control owner = null)
            {
                // Flattens every cell of every row into one list. Convert.ToString turns a null
                // value into "", so null and empty cells are both dropped, and repeated texts
                // stay. owner lets a test read a grid inside a nested control, as the renal record
                // does.
                return Field<DataGridView>(owner ?? Screen, grid).Rows.Cast<DataGridViewRow>().SelectMany(row => row.Cells.Cast<DataGridViewCell>())
                    .Select(cell => Convert.ToString(cell.Value)).Where(text => text != "").ToList();
            }

            public void Dispose()
            {
                // The closer goes first, while the main window it watches still exists.
                closer.Dispose();
                Main.Dispose();
            }
        }

        /// <summary>
        /// Matches on the test date or on TestValue, so a row saved at a past time, whose date is
        /// not TestDate, is still removed when it holds the test value. Only the four seed stays
        /// are touched.
        /// </summary>
        private static void RemoveTestRows()
        {
            Db.Execute("DELETE FROM BQ_BRTZXX WHERE ZYID00 IN (9001, 9002, 9003, 9004) AND (JLRQ00 = @p0 OR TZNR00 = @p1)", TestDate, TestValue);
        }

        /// <summary>What the tests type into a sheet; rows holding it are removed afterwards.</summary>
        private const string TestValue = "测试值";

        /// <summary>
        /// The toolbar's 新增 at the time (2099-01-01 08:00 if none), <see cref="TestValue"/> typed into the first item
        /// column of the new row, then 保存: the value is stored once for the patient and shown after the reload.
        /// Returns the dialogs the screen raised.
        /// </summary>
        private static List<string> AddAndSave(string name, string type, long zyid00, DateTime? time = null, bool expectSaved = true,
            Action checkSaved = null)
        {
            // The finally block clears the test rows even when an assertion fails inside.
            try
            {
                using (OpenedScreen run = new OpenedScreen(name, type, zyid00.ToString()))
                {
                    DataGridView grid = Field<DataGridView>(run.Screen, "dgvList");
                    // A time is set before 新增 so the time prompt is answered; without one the
                    // prompt is closed and no row is added.
                    run.AnswerTime = time ?? new DateTime(2099, 1, 1, 8, 0, 0);
                    ClickWithSender(run.Screen, "btnAdd_Click");
                    // The first editable row is taken to be the one 新增 just added.
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => !r.ReadOnly);
                    // An item column is one whose Tag holds an item id, as the tags "4000" and
                    // "2001" do in the tests below. The cell must be visible, editable and still
                    // empty, so a cell the sheet filled in for the new row is skipped.
                    DataGridViewCell cell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible && !c.ReadOnly && c.OwningColumn.Tag != null
                        && Convert.ToString(c.OwningColumn.Tag) != "" && Convert.ToString(c.Value) == "");
                    cell.Value = TestValue;
                    ClickWithSender(run.Screen, "btnSave_Click");
                    // Counts the rows holding TestValue for this stay: exactly 1 means it was
                    // stored once, 2 would mean a duplicate, and 0 is expected when the sheet
                    // refuses the save.
                    int saved = Db.Select("SELECT JLRQ00 FROM BQ_BRTZXX WHERE ZYID00 = @p0 AND TZNR00 = @p1", zyid00, TestValue).Rows.Count;
                    Assert.True(saved == (expectSaved ? 1 : 0), saved + " rows saved; " + string.Join("; ", run.Dialogs));
                    // When the save was refused there is no reloaded row to look for.
                    if (expectSaved)
                        Assert.Contains(TestValue, run.GridTexts());
                    // Runs inside the using block, before the finally clears the rows, so the
                    // check still sees the saved row.
                    checkSaved?.Invoke();
                    // The caller compares this to Saved or to the refusal it expects.
                    return run.Dialogs;
                }
            }
            finally
            {
                RemoveTestRows();
            }
        }

        /// <summary>
        /// Covers the full life of one row at a chosen time: refused before admission, added,
        /// changed and deleted, with the stored rows checked after each step.
        /// </summary>
        [Fact]
        public void ClinicalSheetAddsEditsAndDeletesARowAtAChosenTime()
        {
            try
            {
                using (OpenedScreen run = new OpenedScreen("CtrlClinicalNursing", "4", "9003"))
                {
                    DataGridView grid = Field<DataGridView>(run.Screen, "dgvList");
                    // Locating the column by its item tag 4000 keeps the test valid however the
                    // sheet orders its columns.
                    int temperature = grid.Columns.Cast<DataGridViewColumn>().First(column => Convert.ToString(column.Tag) == "4000").Index;
                    // Reads every stored row at the test date as "item:value", sorted by item, so
                    // the value row and the signature row the save writes alongside it come out in
                    // a fixed order.
                    Func<string[]> saved = () => Db.Select("SELECT TZLBID, TZNR00 FROM BQ_BRTZXX WHERE ZYID00 = 9003 AND JLRQ00 = @p0 ORDER BY TZLBID",
                        TestDate).Rows.Cast<System.Data.DataRow>().Select(r => r[0] + ":" + r[1]).ToArray();
                    // 新增 at a time before the patient came to the ward (2026-12-08 10:50) is refused
                    run.AnswerTime = new DateTime(2026, 12, 8, 10, 0, 0);
                    ClickWithSender(run.Screen, "btnAdd_Click");
                    // Assert.Single also proves the refusal raised exactly one dialog.
                    Assert.Contains("录入时间不能早于入科时间", Assert.Single(run.Dialogs));
                    // Cleared so the following assertions only see what the successful add raises.
                    run.Dialogs.Clear();
                    // 新增 at 2099-01-01 08:00, 37.3 typed in, 保存
                    run.AnswerTime = new DateTime(2099, 1, 1, 8, 0, 0);
                    ClickWithSender(run.Screen, "btnAdd_Click");
                    // The prompt was answered, so nothing else may appear.
                    Assert.Empty(run.Dialogs);
                    // The new row sits at index 0 and shows its time as yyyy-MM-dd HH:mm, which
                    // the later lookups rely on.
                    Assert.Equal("2099-01-01 08:00", grid.Rows[0].Cells["clmDateTime"].Value);
                    grid.Rows[0].Cells[temperature].Value = "37.3";
                    ClickWithSender(run.Screen, "btnSave_Click");
                    // One save writes two rows: the temperature under 4000 and the signature under
                    // 4015.
                    Assert.Equal(new[] { "4000:37.3", "4015:李护士" }, saved());
                    Assert.Contains("37.3", run.GridTexts());
                    // 修改 the reloaded row to 37.6, 保存
                    grid.CurrentCell = grid.Rows[0].Cells["clmDateTime"];
                    ClickWithSender(run.Screen, "btnUpdate_Click");
                    grid.Rows[0].Cells[temperature].Value = "37.6";
                    ClickWithSender(run.Screen, "btnSave_Click");
                    Assert.Equal(new[] { "4000:37.6", "4015:李护士" }, saved());
                    // Both the add and the change report success, and nothing else appeared in
                    // between.
                    Assert.Equal(new[] { "保存: 保存成功！", "保存: 保存成功！" }, run.Dialogs);
                    run.Dialogs.Clear();
                    // 删除, answered 是
                    grid.CurrentCell = grid.Rows[0].Cells["clmDateTime"];
                    // Without this the confirmation would be closed and the row kept.
                    run.AnswerYes = true;
                    ClickWithSender(run.Screen, "btnDelete_Click");
                    // The value row and its signature row are both gone.
                    Assert.Empty(saved());
                    Assert.Equal(new[] { "删除: 是否确认删除该条数据？", "删除: 删除成功！" }, run.Dialogs);
                    Assert.DoesNotContain("37.6", run.GridTexts());
                }
            }
            finally
            {
                RemoveTestRows();
            }
        }

        /// <summary>
        /// Shows that a note longer than one line of the sheet comes back whole from the condition
        /// search, in one row.
        /// </summary>
        [Fact]
        public void ConditionSearchListsALongNoteOfTheChosenDay()
        {
            const string note = "患者诉右上腹疼痛，程度中等，呈阵发性胀痛，伴恶心未吐，遵医嘱予解痉止痛治疗后疼痛缓解，继续观察";
            try
            {
                // Written directly under item 4014 at 08:00; @p0 fills both the record date and
                // the entry date.
                Db.Execute("INSERT INTO BQ_BRTZXX (ZYID00, TZLBID, JLRQ00, JLSJ00, TZNR00, LRR000, LRRQ00, LRSJ00)" +
                    " VALUES (9003, 4014, @p0, '08:00:00', @p1, 1001, @p0, '08:00:00')", TestDate, note);
                // 病情措施查询 of the sheet's 病情及护理措施 column, for 2099-01-01
                using (FrmSegmentSearch search = new FrmSegmentSearch(new Bq_tzlb00DTO { Tzlbid = 4014, Hldlb0 = "4", Dw0000 = "9003" }))
                using (DialogCloser closer = new DialogCloser(search))
                {
                    // Shown before the search, so its controls are created and respond as on
                    // screen.
                    search.Show();
                    Field<DevComponents.Editors.DateTimeAdv.DateTimeInput>(search, "uc_DateTime").Value = new DateTime(2099, 1, 1);
                    // This handler is called without the sender argument that ClickWithSender
                    // passes.
                    Click(search, "btnSearch_Click");
                    Assert.Empty(closer.Dialogs);
                    // Exactly one row: the note is neither split over several rows nor listed
                    // twice.
                    DataGridViewRow row = Assert.Single(Field<DataGridView>(search, "dgvList").Rows.Cast<DataGridViewRow>());
                    Assert.Equal(note, row.Cells["clmSegment"].Value);
                }
            }
            finally
            {
                RemoveTestRows();
            }
        }

        /// <summary>
        /// Checks that a change which cannot be signed leaves the stored row as it was.
        /// </summary>
        [Fact]
        public void ClinicalSheetKeepsAnEditedRowWhenSigningGivesNoSignature()
        {
            try
            {
                using (OpenedScreen run = new OpenedScreen("CtrlClinicalNursing", "4", "9003"))
                {
                    DataGridView grid = Field<DataGridView>(run.Screen, "dgvList");
                    int temperature = grid.Columns.Cast<DataGridViewColumn>().First(column => Convert.ToString(column.Tag) == "4000").Index;
                    run.AnswerTime = new DateTime(2099, 1, 1, 8, 0, 0);
                    ClickWithSender(run.Screen, "btnAdd_Click");
                    grid.Rows[0].Cells[temperature].Value = "37.3";
                    // The first save runs with signing off, so the row is stored with 37.3.
                    ClickWithSender(run.Screen, "btnSave_Click");
                    // signing switched on: the CA stand-in has no device, so no signature comes back and nothing is saved
                    Db.Execute("UPDATE XT_XTCS00 SET CSZ000 = 'Y' WHERE CSMC00 = 'BQ_SFQYCA'");
                    grid.CurrentCell = grid.Rows[0].Cells["clmDateTime"];
                    ClickWithSender(run.Screen, "btnUpdate_Click");
                    grid.Rows[0].Cells[temperature].Value = "37.6";
                    ClickWithSender(run.Screen, "btnSave_Click");
                    // Still 37.3 and the one signature row: the 37.6 change was not written.
                    Assert.Equal(new[] { "4000:37.3", "4015:李护士" }, Db.Select("SELECT TZLBID, TZNR00 FROM BQ_BRTZXX WHERE ZYID00 = 9003 AND JLRQ00 = @p0 ORDER BY TZLBID",
                        TestDate).Rows.Cast<System.Data.DataRow>().Select(r => r[0] + ":" + r[1]));
                }
            }
            finally
            {
                // Switched back off before the rows are removed, so a failed assertion does not
                // leave signing on for later tests.
                Db.Execute("UPDATE XT_XTCS00 SET CSZ000 = 'N' WHERE CSMC00 = 'BQ_SFQYCA'");
                RemoveTestRows();
            }
        }

        /// <summary>
        /// Checks how the sheet pages its rows: it opens on the last page, moves back and forth
        /// between the pages, and reports when there is no further page.
        /// </summary>
        [Fact]
        public void ClinicalSheetPagesItsRows()
        {
            try
            {
                // 25 timed rows saved as the sheets save them; the sheet shows 20 rows a page (ClinicalNursingConfig.ini)
                ArrayList rows = new ArrayList();
                // Minutes 0 to 24 give 25 rows from 08:00 to 08:24; the values repeat 36.0 to 36.9
                // through minute % 10, so only the times tell the rows apart.
                for (int minute = 0; minute < 25; minute++)
                    rows.Add(new Bq_brtzxxDTO { Zyid00 = 9003, Tzlbid = 4000, Tznr00 = "36." + minute % 10, Jlrq00 = TestDate,
                        Jlsj00 = "08:" + minute.ToString("00") + ":00", Lrr000 = 1001, Lrrq00 = TestDate, Lrsj00 = "09:00:00" });
                // Saved through the sheet handler, which stores the rows as the sheets store them,
                // rather than by a direct insert.
                new ClininalNursingHandler().InsertBrtzxx(rows);
                using (OpenedScreen run = new OpenedScreen("CtrlClinicalNursing", "4", "9003"))
                {
                    // it opens on the last page, with the latest rows
                    Label page = Field<Label>(run.Screen, "lblPage");
                    // 25 rows at 20 a page make two pages: page 1 holds 08:00 to 08:19, page 2
                    // holds 08:20 to 08:24.
                    Assert.Equal("2/2", page.Text);
                    Assert.Contains("2099-01-01 08:24", run.GridTexts());
                    // 08:19 is the last row of page 1, so it must not appear on page 2.
                    Assert.DoesNotContain("2099-01-01 08:19", run.GridTexts());
                    ClickWithSender(run.Screen, "btnUpPage_Click");
                    Assert.Equal("1/2", page.Text);
                    Assert.Contains("2099-01-01 08:19", run.GridTexts());
                    Assert.DoesNotContain("2099-01-01 08:24", run.GridTexts());
                    ClickWithSender(run.Screen, "btnDownPage_Click");
                    Assert.Equal("2/2", page.Text);
                    // Already on the last page, so this step only raises the notice and the page
                    // stays 2/2.
                    ClickWithSender(run.Screen, "btnDownPage_Click");
                    Assert.Equal(new[] { "下一页: 无更多页" }, run.Dialogs);
                }
            }
            finally
            {
                RemoveTestRows();
            }
        }

        [Fact]
        public void ClinicalSheetTotalsIntakeAndOutputOfTheDayFromSevenOClock()
        {
            // Only reads the seeded records of 9001, so nothing has to be cleaned up afterwards.
            using (OpenedScreen run = new OpenedScreen("CtrlClinicalNursing", "4", "9001"))
            {
                string totals = null;
                // The totals dialog is worked inside the callback because it is modal: the test
                // only gets control back after the dialog has closed.
                run.WorkDialog = form =>
                {
                    if (!(form is FrmDaysOutVolume))
                        return false;
                    // 出入量 from 2026-12-01 07:01 to 2026-12-02 07:00: the 14:30 infusions 500 + 250 and urine 400
                    Field<DevComponents.Editors.DateTimeAdv.DateTimeInput>(form, "dttDate1").Value = new DateTime(2026, 12, 1);
                    ClickWithSender(form, "btnQuery_Click");
                    // Read before the form closes, kept as "in/out".
                    totals = Field<Control>(form, "txtIn").Text + "/" + Field<Control>(form, "txtOut").Text;
                    // Closing it here and returning true tells the closer the dialog was already
                    // handled.
                    form.Close();
                    return true;
                };
                ClickWithSender(run.Screen, "btnDaysOutVolume_Click");
                Assert.Empty(run.Dialogs);
                // Intake 500 + 250 = 750 and output 400, so only the records inside the 07:01 to
                // 07:00 window are counted.
                Assert.Equal("750/400", totals);
            }
        }

        [Fact]
        public void ClinicalSheetArchiveStartsANewRecordPeriodTheSheetThenOffers()
        {
            try
            {
                // The archive dialog is built directly with the current period's start date, sheet
                // type and stay, beside an open sheet that receives its dialogs.
                using (OpenedScreen run = new OpenedScreen("CtrlClinicalNursing", "4", "9003"))
                using (FrmRecordExchange archive = new FrmRecordExchange("20261208", "4", 9003))
                {
                    // the archive dialog as 归档 (btnBlgd_Click) opens it: 归档 at 2026-12-09 08:00, answered 是
                    run.WorkDialog = form => form == archive;
                    archive.Show();
                    Field<DateTimePicker>(archive, "dttTime").Value = new DateTime(2026, 12, 9, 8, 0, 0);
                    run.AnswerYes = true;
                    ClickWithSender(archive, "btnGd_Click");
                    // The question quotes the chosen archive time, and the success message
                    // follows.
                    Assert.Equal(new[] { "归档: 是否在【2026-12-09 08:00:00】归档当前记录单？", "归档: 归档成功！" }, run.Dialogs);
                    // Ordered by ID0000 so the closed period comes before the one the archive
                    // opens.
                    var periods = Db.Select("SELECT QSRQ00, QSSJ00, JSRQ00, JSSJ00 FROM BQ_BRHLLZ WHERE ZYID00 = 9003 AND HLDLB0 = '4' ORDER BY ID0000");
                    // The old period ends at the archive time and the new one starts there; its
                    // end date and time are blank, which leaves the " " after the dash.
                    Assert.Equal(new[] { "20261208 00:00:00-20261209 08:00:00", "20261209 08:00:00- " },
                        periods.Rows.Cast<System.Data.DataRow>().Select(r => r[0] + " " + r[1] + "-" + r[2] + " " + r[3]));
                }
                // the sheet then offers the record periods, the open one chosen
                using (OpenedScreen run = new OpenedScreen("CtrlClinicalNursing", "4", "9003"))
                {
                    ComboBox flow = Field<ComboBox>(run.Screen, "cmbLzxx");
                    Assert.Empty(run.Dialogs);
                    Assert.True(flow.Visible);
                    // The open period is chosen and shown with the text 至今, as it has no end.
                    Assert.Equal("2026-12-09 08:00至今", flow.Text);
                    // One entry for each period in BQ_BRHLLZ.
                    Assert.Equal(2, flow.Items.Count);
                }
            }
            finally
            {
                // Removes every period row of stay 9003, both the one ended and the one begun by
                // the archive.
                Db.Execute("DELETE FROM BQ_BRHLLZ WHERE ZYID00 = 9003");
            }
        }

        /// <summary>
        /// Checks that the legacy sheet opens without a dialog on 9001's seeded rows, whose 24-hour
        /// totals carry the column title recorded in BZ0000.
        /// </summary>
        [Fact]
        public void LegacyClinicalSheetOpensOnRowsWithRecordedColumnTitles()
        {
            // the 24-hour totals carry a title in BZ0000 ("clm4006" ...), which renames the grid column "CLM4006"
            using (OpenedScreen run = new OpenedScreen("CtrlClininalNursing", "4", "9001"))
            {
                Assert.Empty(run.Dialogs);
                // The legacy sheet's grid is dgvAnimalHeat, not dgvList.
                Assert.Contains("36.8", run.GridTexts("dgvAnimalHeat"));
            }
        }

        [Fact]
        public void LegacyClinicalSheetSavesOnlyTheFieldsFilledIn()
        {
            try
            {
                using (OpenedScreen run = new OpenedScreen("CtrlClininalNursing", "4", "9001"))
                {
                    // 新增 blanks the boxes; the nurse fills in temperature and pulse only
                    Click(run.Screen, "btnAdd_Click", Field<ToolStripButton>(run.Screen, "btnAdd"));
                    Field<UcDateTimeInput>(run.Screen, "Udti_Time").uc_DateTime.Value = new DateTime(2099, 1, 1, 8, 0, 0);
                    Field<UcNumericUpDown>(run.Screen, "Unud_Temperature").Uc_NumericUpDown.Text = "36.6";
                    Field<UcNumericUpDown>(run.Screen, "Unud_Pulse").Uc_NumericUpDown.Text = "88";
                    // Respiration, oxygen saturation and blood pressure are left untouched.
                    ClickWithSender(run.Screen, "btnSave_Click");
                    // no 呼吸 "0", 血氧饱和度 "0" or 血压 "0/0" beside them (the measures line 4014 always carries the signature)
                    Assert.Equal(new[] { "36.6", "88" }, Db.Select("SELECT TZNR00 FROM BQ_BRTZXX WHERE ZYID00 = 9001 AND JLRQ00 = @p0 AND TZLBID <> 4014 ORDER BY TZNR00",
                        TestDate).Rows.Cast<System.Data.DataRow>().Select(row => (string)row[0]));
                }
            }
            finally
            {
                RemoveTestRows();
            }
        }

        [Fact]
        public void LegacyClinicalSheetKeepsAnEditedEntryWhenItsBloodPressureIsRefusedAndSavesItCorrected()
        {
            try
            {
                using (OpenedScreen run = new OpenedScreen("CtrlClininalNursing", "4", "9001"))
                {
                    // Adds and saves an entry with only a temperature, which the change below then
                    // edits.
                    Click(run.Screen, "btnAdd_Click", Field<ToolStripButton>(run.Screen, "btnAdd"));
                    Field<UcDateTimeInput>(run.Screen, "Udti_Time").uc_DateTime.Value = new DateTime(2099, 1, 1, 8, 0, 0);
                    Field<UcNumericUpDown>(run.Screen, "Unud_Temperature").Uc_NumericUpDown.Text = "36.6";
                    ClickWithSender(run.Screen, "btnSave_Click");
                    // 修改 the entry, a systolic value below the diastolic one, 保存: refused, the stored entry stays
                    DataGridView grid = Field<DataGridView>(run.Screen, "dgvAnimalHeat");
                    // The legacy grid shows its time as yyyyMMdd HH:mm, hence TestDate with "
                    // 08:00".
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["clmTime"].Value) == TestDate + " 08:00").Cells["clmTime"];
                    Click(run.Screen, "btnUpdate_Click", Field<ToolStripButton>(run.Screen, "btnUpdate"));
                    // A systolic value of 60 below a diastolic 80.
                    Field<UcNumericUpDown>(run.Screen, "Unud_MaxBloodPressure").Uc_NumericUpDown.Text = "60";
                    Field<UcNumericUpDown>(run.Screen, "Unud_MinBloodPressure").Uc_NumericUpDown.Text = "80";
                    ClickWithSender(run.Screen, "btnSave_Click");
                    Assert.Contains(run.Dialogs, text => text.Contains("您输入血压的格式有错"));
                    // The refused save has left the stored 36.6 in place.
                    Assert.Contains("36.6", Db.Select("SELECT TZNR00 FROM BQ_BRTZXX WHERE ZYID00 = 9001 AND JLRQ00 = @p0", TestDate)
                        .Rows.Cast<System.Data.DataRow>().Select(row => (string)row[0]));
                    // the systolic value corrected, 保存: saved and reported as saved
                    Field<UcNumericUpDown>(run.Screen, "Unud_MaxBloodPressure").Value = 125;
                    ClickWithSender(run.Screen, "btnSave_Click");
                    // Last in the list, since the refusal's message came before it.
                    Assert.Equal("护理记录单: 修改成功", run.Dialogs.Last());
                    // Systolic and diastolic are stored together as one "125/80" value.
                    Assert.Contains("125/80", Db.Select("SELECT TZNR00 FROM BQ_BRTZXX WHERE ZYID00 = 9001 AND JLRQ00 = @p0", TestDate)
                        .Rows.Cast<System.Data.DataRow>().Select(row => (string)row[0]));
                }
            }
            finally
            {
                RemoveTestRows();
            }
        }

        /// <summary>
        /// The single dialog one successful save raises; the AddAndSave tests compare the list they
        /// get back with it.
        /// </summary>
        private static readonly string[] Saved = { "保存: 保存成功！" };

        [Fact]
        public void IntensiveSheetSavesAnAddedRow()
        {
            Assert.Equal(Saved, AddAndSave("CtrlIntensiveNursing", "2", 9003));
        }

        /// <summary>
        /// Checks that saving a changed row keeps one signature row rather than adding another.
        /// </summary>
        [Fact]
        public void IntensiveSheetKeepsOneSignatureWhenARowIsEdited()
        {
            try
            {
                using (OpenedScreen run = new OpenedScreen("CtrlIntensiveNursing", "2", "9003"))
                {
                    DataGridView grid = Field<DataGridView>(run.Screen, "dgvList");
                    // The intensive sheet's temperature column has the item tag 2001; its
                    // signature is item 2022.
                    int temperature = grid.Columns.Cast<DataGridViewColumn>().First(column => Convert.ToString(column.Tag) == "2001").Index;
                    Func<string[]> saved = () => Db.Select("SELECT TZLBID, TZNR00 FROM BQ_BRTZXX WHERE ZYID00 = 9003 AND JLRQ00 = @p0 ORDER BY TZLBID",
                        TestDate).Rows.Cast<System.Data.DataRow>().Select(r => r[0] + ":" + r[1]).ToArray();
                    run.AnswerTime = new DateTime(2099, 1, 1, 8, 0, 0);
                    ClickWithSender(run.Screen, "btnAdd_Click");
                    // The added row is found as the first editable row, not by its index.
                    grid.Rows.Cast<DataGridViewRow>().First(r => !r.ReadOnly).Cells[temperature].Value = "37.3";
                    ClickWithSender(run.Screen, "btnSave_Click");
                    Assert.Equal(new[] { "2001:37.3", "2022:李护士" }, saved());
                    // 修改 the reloaded row, 保存: the signature shown in its own column is not stored a second time
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["clmDateTime"].Value) == "2099-01-01 08:00").Cells["clmDateTime"];
                    ClickWithSender(run.Screen, "btnUpdate_Click");
                    // Saved without any change, so the only difference a second signature could
                    // make is an extra row.
                    ClickWithSender(run.Screen, "btnSave_Click");
                    // Same two rows as before: the signature shown in the row was not stored
                    // again.
                    Assert.Equal(new[] { "2001:37.3", "2022:李护士" }, saved());
                    Assert.Equal(new[] { "保存: 保存成功！", "保存: 保存成功！" }, run.Dialogs);
                }
            }
            finally
            {
                RemoveTestRows();
            }
        }

        /// <summary>
        /// Checks that a change refused for a missing output name leaves the stored row as it was.
        /// </summary>
        [Fact]
        public void IntensiveSheetKeepsAnEditedRowWhenItsOutputLacksAName()
        {
            try
            {
                using (OpenedScreen run = new OpenedScreen("CtrlIntensiveNursing", "2", "9003"))
                {
                    DataGridView grid = Field<DataGridView>(run.Screen, "dgvList");
                    // Looks up a column index by its item tag.
                    Func<string, int> column = tag => grid.Columns.Cast<DataGridViewColumn>().First(c => Convert.ToString(c.Tag) == tag).Index;
                    run.AnswerTime = new DateTime(2099, 1, 1, 8, 0, 0);
                    ClickWithSender(run.Screen, "btnAdd_Click");
                    grid.Rows.Cast<DataGridViewRow>().First(r => !r.ReadOnly).Cells[column("2001")].Value = "37.3";
                    ClickWithSender(run.Screen, "btnSave_Click");
                    // 修改 the row, an output (2020) without its name (2018), 保存: refused, the stored row stays
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["clmDateTime"].Value) == "2099-01-01 08:00").Cells["clmDateTime"];
                    ClickWithSender(run.Screen, "btnUpdate_Click");
                    // An output volume under 2020 with no name under 2018.
                    grid.Rows.Cast<DataGridViewRow>().First(r => !r.ReadOnly).Cells[column("2020")].Value = "100";
                    ClickWithSender(run.Screen, "btnSave_Click");
                    // The first save succeeded and the second was refused for the missing name.
                    Assert.Equal(new[] { "保存: 保存成功！", "保存: 请填写出量名称！" }, run.Dialogs);
                    // Still the temperature and signature rows only, and no output stored.
                    Assert.Equal(new[] { "2001:37.3", "2022:李护士" }, Db.Select("SELECT TZLBID, TZNR00 FROM BQ_BRTZXX WHERE ZYID00 = 9003 AND JLRQ00 = @p0 ORDER BY TZLBID",
                        TestDate).Rows.Cast<System.Data.DataRow>().Select(r => r[0] + ":" + r[1]));
                }
            }
            finally
            {
                RemoveTestRows();
            }
        }

        [Fact]
        public void OperationSheetSavesAnAddedRow()
        {
            Assert.Equal(Saved, AddAndSave("CtrlOperationNursing", "5", 9003));
        }

        /// <summary>
        /// Checks that the operation header field is saved into BQ_BRHLBT and still shown
        /// afterwards.
        /// </summary>
        [Fact]
        public void OperationSheetSavesItsOperationHeaderAndShowsItAfterReload()
        {
            try
            {
                using (OpenedScreen run = new OpenedScreen("CtrlOperationNursing", "5", "9003"))
                {
                    TextBox anaesthesia = Field<TextBox>(run.Screen, "txtMzfs");
                    // The same button is clicked before and after typing; only one save message
                    // appears, so the first click does not save.
                    ClickWithSender(run.Screen, "btnSs1_Click");
                    anaesthesia.Text = "腰硬联合麻醉";
                    ClickWithSender(run.Screen, "btnSs1_Click");
                    Assert.Equal(new[] { "保存: 保存成功！" }, run.Dialogs);
                    Assert.Equal("腰硬联合麻醉", anaesthesia.Text);
                    // A Tag is set on the box once its value is stored.
                    Assert.NotNull(anaesthesia.Tag);
                    // The anaesthesia text is stored under item 5030.
                    Assert.Equal("腰硬联合麻醉", Db.Select("SELECT BTNR00 FROM BQ_BRHLBT WHERE ZYID00 = 9003 AND TZLBID = 5030").Rows[0][0]);
                }
            }
            finally
            {
                // The header rows live in BQ_BRHLBT, which RemoveTestRows does not touch, so they
                // are removed here.
                Db.Execute("DELETE FROM BQ_BRHLBT WHERE ZYID00 = 9003 AND TZLBID IN (5029, 5030, 5031)");
            }
        }

        [Fact]
        public void RoutineMeasuresSheetRefusesAFutureTimeAndSavesAPastOne()
        {
            // The default time in AddAndSave lies ahead of now, so the sheet refuses the save and
            // nothing is stored.
            Assert.Equal(new[] { "保存: 您录入的数据日期超前，请修改！" }, AddAndSave("CtrlClinicalNursingRecord", "26", 9003, expectSaved: false));
            DateTime now = DateTime.Now;
            try
            {
                // Now is cut to whole minutes and moved back five: at 10:17:42 the row is added at
                // 10:12.
                Assert.Equal(Saved, AddAndSave("CtrlClinicalNursingRecord", "26", 9003, new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0).AddMinutes(-5)));
            }
            finally
            {
                // the signature saved with it
                Db.Execute("DELETE FROM BQ_BRTZXX WHERE ZYID00 = 9003 AND TZLBID IN (SELECT TZLBID FROM BQ_TZLB00 WHERE HLDLB0 = '26')");
            }
        }

        /// <summary>
        /// Checks that the sheet opens on a record holding both a drug line and a measures text,
        /// and shows both.
        /// </summary>
        [Fact]
        public void ClinicalRecordVariantOpensOnARowWithADrugAndMeasuresText()
        {
            // the 14:30 record carries a one-line drug and the measures text; it used to be met again endlessly
            using (OpenedScreen run = new OpenedScreen("CtrlClinicalNursingRecord", "4", "9001"))
            {
                Assert.Empty(run.Dialogs);
                // Collected once, as both checks search the same texts.
                List<string> texts = run.GridTexts();
                Assert.Contains("5%葡萄糖注射液", texts);
                Assert.Contains("遵医嘱予补液、抗感染治疗。", texts);
            }
        }

        /// <summary>
        /// Checks that a passage running over more lines than the sheet has spare rows is laid out
        /// in full, and that editing it again keeps or replaces it whole.
        /// </summary>
        [Fact]
        public void ClinicalRecordVariantLaysOutAndReEditsAPassageLongerThanTheSpareRows()
        {
            // 文本片段 on a new row, then editing the passage (opens the segment dialog); 9003 has no records, nothing is saved
            using (OpenedScreen run = new OpenedScreen("CtrlClinicalNursingRecord", "4", "9003"))
            {
                DataGridView grid = Field<DataGridView>(run.Screen, "dgvList");
                string answer = null;
                run.WorkDialog = form =>
                {
                    // A null answer makes the closer shut the segment dialog, which is how a close
                    // without 引用 is tested.
                    if (!(form is FrmSegmentImport) || answer == null)
                        return false;
                    // An empty answer keeps the text the dialog opened with.
                    if (answer != "")
                        Field<Control>(form, "txtNr").Text = answer;
                    ClickWithSender(form, "btnImport_Click");
                    return true;
                };
                // The rows of a passage are marked by this value in clmDateTime, not by a real
                // time.
                Func<IEnumerable<DataGridViewRow>> narrative = () => grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["clmDateTime"].Value) == "0000-00-00000000");
                // The passage is the text of all its rows joined in order, so line breaks do not
                // show in the comparison.
                Func<string> passage = () => string.Concat(narrative().Select(r => Convert.ToString(r.Cells["clmDefind07"].Value)));
                Action edit = () =>
                {
                    grid.CurrentCell = narrative().Last().Cells["clmDefind07"];
                    // Calls the begin-edit handler for the passage's last cell, which opens the
                    // segment dialog.
                    Click(run.Screen, "dgvList_CellBeginEdit", grid, new DataGridViewCellCancelEventArgs(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex));
                };
                // 60 copies of an 11-character phrase give 660 characters, far more than the rows
                // left after one new row.
                string text = string.Concat(Enumerable.Repeat("患者神志清楚，精神可，", 60));
                run.AnswerTime = new DateTime(2099, 1, 1, 8, 0, 0);
                ClickWithSender(run.Screen, "btnAdd_Click");
                // about 23 lines of 30 below the new first row of 20
                answer = text;
                ClickWithSender(run.Screen, "btnSegmentImport_Click");
                // The laid-out passage starts with a four-space indent.
                Assert.Equal("    " + text, passage());
                // the segment dialog closed without 引用 keeps the passage
                answer = null;
                edit();
                // Closing the dialog without 引用 changes nothing.
                Assert.Equal("    " + text, passage());
                // the segment dialog opens on the passage: 引用 of it unchanged ("" leaves the dialog's text) keeps it
                answer = "";
                edit();
                Assert.Equal("    " + text, passage());
                // 引用 of a longer passage lays it out in full again
                answer = text + text;
                edit();
                // The longer passage replaces the old one whole, and is not appended after it.
                Assert.Equal("    " + text + text, passage());
                // No dialog text about an event handler error appeared during any of these edits.
                Assert.DoesNotContain(run.Dialogs, dialog => dialog.Contains("事件"));
            }
        }

        /// <summary>
        /// Checks that a longer passage written into a record stays within that record and leaves
        /// the rows of the record below as they were.
        /// </summary>
        [Fact]
        public void ClinicalRecordVariantReEditsThePassageOfARecordAboveAnotherWithoutOverwritingIt()
        {
            // 修改 of the 10:00 record, editing its passage and 文本片段; the 14:30 record below keeps its rows; nothing is saved
            using (OpenedScreen run = new OpenedScreen("CtrlClinicalNursingRecord", "4", "9001"))
            {
                DataGridView grid = Field<DataGridView>(run.Screen, "dgvList");
                string answer = null;
                run.WorkDialog = form =>
                {
                    if (!(form is FrmSegmentImport) || answer == null)
                        return false;
                    Field<Control>(form, "txtNr").Text = answer;
                    ClickWithSender(form, "btnImport_Click");
                    return true;
                };
                // Only editable passage rows count, which after 修改 are those of the record being
                // changed.
                Func<IEnumerable<DataGridViewRow>> narrative = () => grid.Rows.Cast<DataGridViewRow>().Where(r => !r.ReadOnly && Convert.ToString(r.Cells["clmDateTime"].Value) == "0000-00-00000000");
                Func<string> passage = () => string.Concat(narrative().Select(r => Convert.ToString(r.Cells["clmDefind07"].Value)));
                // Every row not belonging to the edited record, and not blank in JLRQSJ, flattened
                // as pipe-joined cell texts, so any change to them shows up.
                Func<string[]> others = () => grid.Rows.Cast<DataGridViewRow>().Where(r => !new[] { "", "20261201 10:00" }.Contains(Convert.ToString(r.Cells["JLRQSJ"].Value)))
                    .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))).ToArray();
                // Taken before the edit for the comparisons below.
                string[] before = others();
                // Makes sure the snapshot really includes the record below, so the later equality
                // proves something.
                Assert.Contains(before, row => row.Contains("2026-12-01 14:30") && row.Contains("5%葡萄糖注射液"));
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["clmDateTime"].Value) == "2026-12-01 10:00").Cells["clmDateTime"];
                ClickWithSender(run.Screen, "btnUpdate_Click");
                // 引用 of a longer passage (three lines where the record had two)
                answer = "患者步行入院，诉右上腹疼痛，予二级护理，低脂饮食，入院宣教已做。夜间睡眠可，伤口敷料干燥，饮食可，二便正常，继续观察。";
                grid.CurrentCell = narrative().Last().Cells["clmDefind07"];
                Click(run.Screen, "dgvList_CellBeginEdit", grid, new DataGridViewCellCancelEventArgs(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex));
                // Three lines now where there were two, with the indent in front.
                Assert.Equal("    " + answer, passage());
                // The extra line pushed nothing of the record below out of place.
                Assert.Equal(before, others());
                // 文本片段 adds a passage after the record's rows
                answer = "遵医嘱予心电监护。";
                ClickWithSender(run.Screen, "btnSegmentImport_Click");
                // EndsWith because the passage now also holds the edited text in front of the new
                // one.
                Assert.EndsWith("    " + answer, passage());
                Assert.Equal(before, others());
                Assert.DoesNotContain(run.Dialogs, dialog => dialog.Contains("事件"));
            }
        }

        /// <summary>
        /// Checks how many hours the intake/output day counts from a start at a quarter hour or
        /// between two.
        /// </summary>
        [Fact]
        public void ClinicalRecordVariantCountsWholeQuarterHoursOfADayOnce()
        {
            // the hours of an intake/output day from an admission at 07:30, 07:45 or 07:50 to 07:00 the next morning
            using (OpenedScreen run = new OpenedScreen("CtrlClinicalNursingRecord", "4", "9003"))
            {
                // SumHour is a non-public instance method, so it is found and called by reflection
                // with start date, start time, end date and end time.
                Func<string, object> hours = start => run.Screen.GetType().GetMethod("SumHour", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(run.Screen, new object[] { "20261201", start, "20261202", "07:00:00" });
                // 07:30 to 07:00 of the next morning is 23 h 30 min, counted as 23.5.
                Assert.Equal("23.5", hours("07:30"));
                Assert.Equal("23.25", hours("07:45"));
                // 07:50 gives 23 h 10 min but the same 23.25 as 07:45.
                Assert.Equal("23.25", hours("07:50"));
            }
        }

        [Fact]
        public void IcuTreatmentRecordSavesAnAddedRow()
        {
            Assert.Equal(Saved, AddAndSave("CtrlNursingRecord", "54", 9003));
        }

        [Fact]
        public void TransferRecordEditStoppedForAMissingOutputNameKeepsTheSavedRecord()
        {
            try
            {
                using (OpenedScreen run = new OpenedScreen("CtrlNursingRecord", "52", "9003"))
                {
                    DataGridView grid = Field<DataGridView>(run.Screen, "dgvList");
                    // Counts only the temperature item 5201 at the test date, so the count stays 1
                    // when the stored record is kept.
                    Func<int> saved = () => Db.Select("SELECT TZLBID FROM BQ_BRTZXX WHERE ZYID00 = 9003 AND JLRQ00 = @p0 AND TZLBID = 5201",
                        TestDate).Rows.Count;
                    // Found again each time it is used, as the grid is rebuilt after saving.
                    Func<DataGridViewRow> record = () => grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["clmDateTime"].Value) == "2099-01-01 08:00");
                    run.AnswerTime = new DateTime(2099, 1, 1, 8, 0, 0);
                    ClickWithSender(run.Screen, "btnAdd_Click");
                    grid.Rows.Cast<DataGridViewRow>().First(r => !r.ReadOnly).Cells["clmDefind01"].Value = "36.8";
                    ClickWithSender(run.Screen, "btnSave_Click");
                    Assert.Equal(1, saved());
                    // 修改: an output volume without its name (出量名称) stops the save
                    grid.CurrentCell = record().Cells["clmDateTime"];
                    ClickWithSender(run.Screen, "btnUpdate_Click");
                    // An output volume in clmDefind11 with its name left empty.
                    record().Cells["clmDefind11"].Value = "100";
                    ClickWithSender(run.Screen, "btnSave_Click");
                    Assert.Contains(run.Dialogs, text => text.Contains("请填写出量名称"));
                    Assert.Equal(1, saved());
                }
            }
            finally
            {
                RemoveTestRows();
            }
        }

        [Fact]
        public void GynaecologySheetSavesAnAddedRow()
        {
            Assert.Equal(Saved, AddAndSave("CtrlJchlNursing", "66", 9003));
        }

        [Fact]
        public void ObstetricSheetSavesAnAddedRowOfTheMother()
        {
            Assert.Equal(Saved, AddAndSave("CtrlObstetricsNursing", "23", 9002));
        }

        /// <summary>
        /// Checks that the added row is stored on the mother's stay under the baby chosen in the
        /// screen.
        /// </summary>
        [Fact]
        public void NeonatalObservationSavesAnAddedRowUnderTheMothersBaby()
        {
            // the row is kept on the mother's stay under the baby picked in the screen's mother/baby list
            Assert.Equal(Saved, AddAndSave("CtrlNeonatalClinicalObservation", "22", 9002, checkSaved: () =>
                Assert.Equal("赵二之女", Db.Select("SELECT YEXM00 FROM BQ_BRTZXX WHERE ZYID00 = 9002 AND TZNR00 = @p0", TestValue).Rows[0][0])));
        }

        [Fact]
        public void NeonatalRecordSavesAnAddedRowOfTheNewborn()
        {
            // on the mother's stay the row is kept under the baby picked in the screen's mother/baby list
            Assert.Equal(Saved, AddAndSave("CtrlNeonatalNursingRecord", "41", 9002, checkSaved: () =>
                Assert.Equal("赵二之女", Db.Select("SELECT YEXM00 FROM BQ_BRTZXX WHERE ZYID00 = 9002 AND TZNR00 = @p0", TestValue).Rows[0][0])));
        }

        /// <summary>
        /// Covers sign, change and delete on the newborn sheet, with the baby's name checked on
        /// each stored row.
        /// </summary>
        [Fact]
        public void NeonatalRecordSignsEditsAndDeletesARecordOfTheNewborn()
        {
            try
            {
                using (OpenedScreen run = new OpenedScreen("CtrlNeonatalNursingRecord", "41", "9002"))
                {
                    DataGridView grid = Field<DataGridView>(run.Screen, "dgvList");
                    // On this sheet the temperature column is found by its name.
                    int temperature = grid.Columns["clmDefind01"].Index;
                    // Also reads YEXM00, so it shows under which baby each row was stored.
                    Func<string[]> saved = () => Db.Select("SELECT TZLBID, TZNR00, YEXM00 FROM BQ_BRTZXX WHERE ZYID00 = 9002 AND JLRQ00 = @p0 ORDER BY TZLBID",
                        TestDate).Rows.Cast<System.Data.DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2]).ToArray();
                    Func<DataGridViewRow> record = () => grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["clmDateTime"].Value) == "2099-01-01 08:00");
                    run.AnswerTime = new DateTime(2099, 1, 1, 8, 0, 0);
                    ClickWithSender(run.Screen, "btnAdd_Click");
                    grid.Rows.Cast<DataGridViewRow>().First(r => !r.ReadOnly).Cells[temperature].Value = "36.8";
                    ClickWithSender(run.Screen, "btnSave_Click");
                    // the signature row belongs to the baby, so the reloaded record shows it in 签名
                    Assert.Equal(new[] { "4100:36.8:赵二之女", "4113:李护士:赵二之女" }, saved());
                    // Trimmed, as the shown name may carry padding.
                    Assert.Equal("李护士", Convert.ToString(record().Cells["clmUserName"].Value).Trim());
                    // 修改, 保存: one signature row per value row
                    grid.CurrentCell = record().Cells["clmDateTime"];
                    ClickWithSender(run.Screen, "btnUpdate_Click");
                    ClickWithSender(run.Screen, "btnSave_Click");
                    // Saving unchanged adds no second signature row.
                    Assert.Equal(new[] { "4100:36.8:赵二之女", "4113:李护士:赵二之女" }, saved());
                    // 删除, answered 是: no row of the record is left
                    grid.CurrentCell = record().Cells["clmDateTime"];
                    run.AnswerYes = true;
                    ClickWithSender(run.Screen, "btnDelete_Click");
                    // Neither the value row nor its signature row is left.
                    Assert.Empty(saved());
                }
            }
            finally
            {
                RemoveTestRows();
            }
        }

        [Fact]
        public void PainCareSheetSavesAnAddedRow()
        {
            Assert.Equal(Saved, AddAndSave("CtrlPainCareRecord", "59", 9003));
        }

        /// <summary>
        /// Checks that the renal screen picks its patient itself and that its nested record control
        /// saves an entry.
        /// </summary>
        [Fact]
        public void RenalTherapyRecordOfThePatientPickedInTheTreeSavesAnEntry()
        {
            try
            {
                // No type or stay is passed; the assertion below shows the screen chose stay 9001.
                using (OpenedScreen run = new OpenedScreen("CtrlRenalTherapyRecordQx", null, null))
                {
                    Assert.Empty(run.Dialogs);
                    Assert.Equal(9001, Field<Vw_bq_zybrlb_ydhlDTO>(run.Screen, "inpatientEntity").Zyid00);
                    // The entry form is a nested control, so the add, save and grid reads go to it
                    // and not to the screen.
                    CtrlRenalTherapyRecord record = Field<CtrlRenalTherapyRecord>(run.Screen, "frm");
                    ClickWithSender(record, "btnAdd_Click");
                    Field<DevComponents.Editors.DateTimeAdv.DateTimeInput>(record, "uc_DateTime").Value = new DateTime(2099, 1, 1, 8, 0, 0);
                    Control panel = Field<Control>(record, "panelInput");
                    // The first visible input box other than the date box gets the test value.
                    panel.Controls.OfType<UcTextBox>().First(box => box.Visible && box.Name != "ucTxtDate").TextBoxText = TestValue;
                    ClickWithSender(record, "btnSave_Click");
                    // The saved message comes without a caption, so the recorded text starts with
                    // ": ".
                    Assert.Equal(new[] { ": 保存成功！" }, run.Dialogs);
                    Assert.Equal(1, Db.Select("SELECT JLRQ00 FROM BQ_BRTZXX WHERE ZYID00 = 9001 AND TZNR00 = @p0", TestValue).Rows.Count);
                    // The grid inside the nested record is read, through the owner argument.
                    Assert.Contains(TestValue, run.GridTexts("dgvList", record));
                }
            }
            finally
            {
                RemoveTestRows();
            }
        }

        /// <summary>
        /// Checks that each input box's value is stored under the item named after that box.
        /// </summary>
        [Fact]
        public void RenalTherapyValuesAreStoredUnderTheNamesOfTheirFields()
        {
            try
            {
                using (OpenedScreen run = new OpenedScreen("CtrlRenalTherapyRecordQx", null, null))
                {
                    CtrlRenalTherapyRecord record = Field<CtrlRenalTherapyRecord>(run.Screen, "frm");
                    ClickWithSender(record, "btnAdd_Click");
                    Field<DevComponents.Editors.DateTimeAdv.DateTimeInput>(record, "uc_DateTime").Value = new DateTime(2099, 1, 1, 8, 0, 0);
                    List<UcTextBox> boxes = Field<Control>(record, "panelInput").Controls.OfType<UcTextBox>()
                        .Where(box => box.Visible && box.Name != "ucTxtDate").ToList();
                    // All eighteen visible input boxes take part.
                    Assert.Equal(18, boxes.Count);
                    foreach (UcTextBox box in boxes)
                        box.TextBoxText = box.Name;
                    ClickWithSender(record, "btnSave_Click");
                    // each value under the item named as its field (血流速度(ml/min) as 血流速度, ..., 护理记录)
                    foreach (UcTextBox box in boxes)
                        Assert.StartsWith(Convert.ToString(Db.Select("SELECT t.TZLBMC FROM BQ_BRTZXX b JOIN BQ_TZLB00 t ON t.TZLBID = b.TZLBID" +
                            " WHERE b.ZYID00 = 9001 AND b.JLRQ00 = @p0 AND b.TZNR00 = @p1", TestDate, box.Name).Rows[0][0]), box.LabelText);
                }
            }
            finally
            {
                RemoveTestRows();
            }
        }

        /// <summary>
        /// Checks that a 修改 followed by a click on another row saves the entry chosen for the
        /// change, not the one clicked last.
        /// </summary>
        [Fact]
        public void RenalTherapyEditSavesTheEntryPickedForEditAfterAnotherRowIsClicked()
        {
            try
            {
                using (OpenedScreen run = new OpenedScreen("CtrlRenalTherapyRecordQx", null, null))
                {
                    CtrlRenalTherapyRecord record = Field<CtrlRenalTherapyRecord>(run.Screen, "frm");
                    UcTextBox box = null;
                    // Two entries at 08:00 and 09:00 in the same first box; box keeps that box for
                    // the checks below.
                    foreach (int hour in new[] { 8, 9 })
                    {
                        ClickWithSender(record, "btnAdd_Click");
                        box = Field<Control>(record, "panelInput").Controls.OfType<UcTextBox>().First(b => b.Visible && b.Name != "ucTxtDate");
                        Field<DevComponents.Editors.DateTimeAdv.DateTimeInput>(record, "uc_DateTime").Value = new DateTime(2099, 1, 1, hour, 0, 0);
                        box.TextBoxText = hour + "点";
                        ClickWithSender(record, "btnSave_Click");
                    }
                    DataGridView grid = Field<DataGridView>(record, "dgvList");
                    int date = Field<DataGridViewColumn>(record, "clmDate").Index;
                    // Single also fails when a time shows up twice.
                    DataGridViewRow Row(string time) => grid.Rows.Cast<DataGridViewRow>().Single(row => Convert.ToString(row.Cells[date].Value) == TestDate + " " + time);
                    // 修改 on the 08:00 entry, a click on the 09:00 row, 保存
                    grid.CurrentCell = Row("08:00").Cells[date];
                    ClickWithSender(record, "btnUpdate_Click");
                    box.TextBoxText = "8点改";
                    // Moves the current row to 09:00 between 修改 and 保存.
                    grid.CurrentCell = Row("09:00").Cells[date];
                    ClickWithSender(record, "btnSave_Click");
                    // The box's Tag gives the item id; 08:00 holds the changed text and 09:00 is
                    // untouched.
                    Assert.Equal(new[] { "08:00:00 8点改", "09:00:00 9点" }, Db.Select("SELECT JLSJ00, TZNR00 FROM BQ_BRTZXX WHERE ZYID00 = 9001 AND JLRQ00 = @p0 AND TZLBID = @p1 ORDER BY JLSJ00",
                        TestDate, Convert.ToInt32(box.Tag)).Rows.Cast<System.Data.DataRow>().Select(r => r[0] + " " + r[1]));
                }
            }
            finally
            {
                RemoveTestRows();
            }
        }

        /// <summary>
        /// Checks that each tab of the turn-out screen builds its own sheet, and that the sheets
        /// stay editable for the nurse signed in.
        /// </summary>
        [Fact]
        public void TurnOutEntryBuildsTheSheetOfEachTabForTheTransferredPatient()
        {
            using (OpenedScreen run = new OpenedScreen("CtrlTurnOutPatientNursingEntry", null, null))
            {
                Assert.Empty(run.Dialogs);
                var tabs = Field<DevComponents.DotNetBar.SuperTabControl>(run.Screen, "superTabControl1");
                // the nurse picks the first transferred patient in the screen's tree, which runs the edit-lock check
                TreeView tree = Field<TreeView>(run.Screen, "zkPatientTree");
                // The first patient under the first node of the tree.
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                var sheets = new List<string>();
                // Tabs 2 to 10, nine in all, matching the nine names below.
                for (int tab = 2; tab <= 10; tab++)
                {
                    tabs.SelectedTab = Field<DevComponents.DotNetBar.SuperTabItem>(run.Screen, "superTabItem" + tab);
                    // Each tab's panel must hold exactly one control, and its type name is
                    // recorded.
                    sheets.Add(Field<Control>(run.Screen, "panelEx" + tab).Controls.Cast<Control>().Single().GetType().Name);
                }
                Assert.Empty(run.Dialogs);
                Assert.Equal(new[] { "CtrlClinicalNursing", "CtrlIntensiveNursing", "CtrlOperationNursing", "CtrlHealthEduNursing",
                    "CtrlBloodGlucoseMonitor", "CtrlRealTimeBloodGlucose", "CtrlClinicalNursingRecord", "CtrlNeonatalClinicalObservation",
                    "CtrlObstetricsNursing" }, sheets);
                // the edit lock: the signed-in nurse holds HS_FRONT_RCGL00_0027, so the sheets stay editable
                Control clinical = Field<Control>(run.Screen, "panelEx2").Controls[0];
                // The toolbar of the clinical sheet on tab 2 is enabled.
                Assert.True(Field<ToolStrip>(clinical, "tsMain").Enabled);
            }
        }
    }
}
