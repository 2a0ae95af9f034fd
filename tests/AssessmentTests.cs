/*
 * Drives the nursing assessment screens and entry forms through their own controls and handlers,
 * then checks what ends up in BQ_BRTZXX and on the report tables the screens build. Each test
 * works on patient rows that it writes itself, either by filling a form or by inserting rows
 * directly, and reads them back through a report, a reopened form or a query. Every test that
 * writes rows removes them in a finally block by sheet number, so a failed assertion does not
 * leave rows that would skew the totals of a later test. Dialogs raised along the way are
 * collected by a DialogCloser and asserted on by their text, which is how success, refusal and
 * question messages are observed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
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
    /// The risk and pain assessments: each entry form is filled and saved the way its buttons do, and the
    /// sheet opened from the start window shows the assessment with the totals and levels the code computes.
    /// Rows written here belong to patient 9003 and are removed again.
    /// </summary>
    public class AssessmentTests
    {
        /// <summary>
        /// Built once and shared by every form constructor below, so all entries are made against
        /// the same patient object.
        /// </summary>
        private static readonly Vw_bq_zybrlb_ydhlDTO Patient9003 = Patient(9003);

        /// <summary>The input controls an entry form laid out on its panel, found by the item id their Tag starts with.</summary>
        private static List<Control> Inputs(Control panel, int tzlbid)
        {
            // Looks at the panel's children and one level below them, so boxes placed inside a
            // group box are found too. The Tag must start with the id followed by "|", so id 900
            // does not pick up a box tagged "9001|...". A control with no Tag gives an empty
            // string and never matches. The list keeps the panel's control order, which is what
            // the tests' [1] and [2] indexes rely on.
            return panel.Controls.Cast<Control>().SelectMany(control => new[] { control }.Concat(control.Controls.Cast<Control>()))
                .Where(control => (control is CheckBox || control is TextBox) && Convert.ToString(control.Tag).StartsWith(tzlbid + "|"))
                .ToList();
        }

        /// <summary>Opens the screen for the patient in the start window and returns the table its report shows.</summary>
        private static DataTable OpenReport(string name, string type, string zyid00, out List<string> dialogs)
        {
            // The start window and the closer are disposed when the method returns. The table
            // comes from the screen's registered "tableChild".
            using (MainForm main = new MainForm())
            using (DialogCloser closer = new DialogCloser(main))
            {
                main.Show();
                Control screen = main.OpenScreen(name, type, zyid00);
                // Taken before the assert so that the failure message can show whatever dialog
                // stopped the screen from opening.
                dialogs = closer.Dialogs;
                Assert.True(screen != null, string.Join("; ", dialogs));
                return Registered(screen, "tableChild");
            }
        }

        /// <summary>
        /// Deletes only patient 9003's rows, and only those whose item id is listed under the given
        /// sheet in BQ_TZLB00. Rows of other sheets and other patients are left alone.
        /// </summary>
        private static void RemoveRows(string hldlb0)
        {
            Db.Execute("DELETE FROM BQ_BRTZXX WHERE ZYID00 = 9003 AND TZLBID IN (SELECT TZLBID FROM BQ_TZLB00 WHERE HLDLB0 = @p0)", hldlb0);
        }

        /// <summary>
        /// Uses the same item-to-sheet subquery as RemoveRows, so after a cleanup the count for
        /// that sheet is 0.
        /// </summary>
        private static int RowCount(string hldlb0)
        {
            return Convert.ToInt32(Db.Select("SELECT COUNT(*) FROM BQ_BRTZXX WHERE ZYID00 = 9003 AND TZLBID IN" +
                " (SELECT TZLBID FROM BQ_TZLB00 WHERE HLDLB0 = @p0)", hldlb0).Rows[0][0]);
        }

        /// <summary>Fills the fall assessment form (flag "1" new, "2" edit) and runs one of its buttons.</summary>
        private static List<string> RunFallEntry(string flag, Action<FrmFallingBedNursingEntry> fill, string button)
        {
            // The form is shown before fill runs, so the controls it lays out on load exist when
            // the test sets them. The button runs only after fill.
            using (FrmFallingBedNursingEntry form = new FrmFallingBedNursingEntry(flag, Patient9003))
            using (DialogCloser closer = new DialogCloser(form))
            {
                form.Show();
                fill(form);
                Click(form, button);
                return closer.Dialogs;
            }
        }

        /// <summary>
        /// Opens the screen for 9003 in the start window and presses its assessment button; the dialog it opens is filled
        /// on its input panel and saved, its questions answered No when asked. Returns the table the screen shows then.
        /// </summary>
        private static DataTable Assess(string name, string type, string button, Action<Control> fill, out List<string> dialogs,
            bool answerNo = false)
        {
            // KeepWhen stops the closer from dismissing the assessment dialog itself, so the timer
            // can find it and fill it.
            using (MainForm main = new MainForm())
            using (DialogCloser closer = new DialogCloser(main) { KeepWhen = form => form is FrmRiskOfDeepVeinThrombosis, AnswerNo = answerNo })
            using (Timer entry = new Timer { Interval = 100 })
            {
                main.Show();
                Control screen = main.OpenScreen(name, type, "9003");
                Assert.True(screen != null, string.Join("; ", closer.Dialogs));
                Exception failed = null;
                bool started = false, done = false;
                // The button's Click opens the dialog and does not return while it is open, so the
                // dialog is filled and saved from this timer, which ticks every 100 ms during that
                // wait.
                entry.Tick += (sender, e) =>
                {
                    Form form = Application.OpenForms.OfType<FrmRiskOfDeepVeinThrombosis>().FirstOrDefault(f => f.Visible);
                    // A tick that finds no visible dialog, or one that fires while the fill is
                    // still running, does nothing.
                    if (form == null || started && !done)
                        return;
                    if (done)
                    {
                        // still open after its save: the save failed
                        form.Close();
                        return;
                    }
                    // Set before the fill, so a tick that comes in while fill or save is still
                    // running returns at the check above.
                    started = true;
                    try
                    {
                        fill(Field<Control>(form, "pnlControl"));
                        Click(form, "btnSave_Click");
                    }
                    catch (Exception ex)
                    {
                        // An exception thrown in a Tick handler would not reach the test, so it is
                        // stored and asserted null once the button's Click has returned.
                        failed = ex;
                    }
                    // Set even when the fill threw. The next tick then closes the dialog so the
                    // button's Click can return.
                    done = true;
                };
                entry.Start();
                // Runs btnPg_Click with the named toolbar button as the sender, so the same
                // handler serves each screen's assessment button.
                Click(screen, "btnPg_Click", Field<DevComponents.DotNetBar.ButtonItem>(screen, button));
                dialogs = closer.Dialogs;
                // Checked only after the button's Click has returned, which means the timer has
                // already finished with the dialog.
                Assert.Null(failed);
                return Registered(screen, "tableChild");
            }
        }

        /// <summary>Assesses on a scale screen (its 压疮危险评估/项目 button) with the scores typed per item.</summary>
        private static DataTable SaveScores(string name, string type, out List<string> dialogs, params int[] itemsAndScores)
        {
            // The arguments are read in pairs: item id, then score. Each item must have exactly
            // one text box, or Single throws inside the timer and the test fails on the stored
            // exception.
            return Assess(name, type, "btnYcpg", panel =>
            {
                // An odd count would read past the end at i + 1, so callers always pass whole
                // pairs.
                for (int i = 0; i < itemsAndScores.Length; i += 2)
                    Inputs(panel, itemsAndScores[i]).OfType<TextBox>().Single().Text = itemsAndScores[i + 1].ToString();
            }, out dialogs);
        }

        /// <summary>An earlier assessment of 9003, at 2020-01-01 08:00, with the scores per item.</summary>
        private static void InsertEarlierScores(params int[] itemsAndScores)
        {
            // Items are read in pairs as in SaveScores. All rows share one record time, which
            // makes them a single assessment that sorts before the one the test saves, so it fills
            // column 1 and the new one column 2.
            ArrayList rows = new ArrayList();
            for (int i = 0; i < itemsAndScores.Length; i += 2)
                rows.Add(new Bq_brtzxxDTO { Zyid00 = 9003, Tzlbid = itemsAndScores[i], Tznr00 = itemsAndScores[i + 1].ToString(),
                    Jlrq00 = "20200101", Jlsj00 = "08:00:00", Lrr000 = 1001, Lrrq00 = "20200101", Lrsj00 = "08:00:00" });
            // Written directly, without a form, so only the sheet's reading of the rows is under
            // test.
            new ClininalNursingHandler().InsertBrtzxx(rows);
        }

        [Fact]
        public void FallAssessmentIsSavedShownOnTheSheetEditedAndDeleted()
        {
            // The flow runs in order and each step needs the one before it: save, show, edit,
            // refuse, delete.
            try
            {
                // Flag "1" opens the form for a new record. The record time is set far ahead so
                // this record is the latest one on the sheet.
                List<string> dialogs = RunFallEntry("1", form =>
                {
                    Control panel = Field<Control>(form, "pnlControl");
                    Field<DevComponents.Editors.DateTimeAdv.DateTimeInput>(form, "dttTime").Value = new DateTime(2099, 1, 1, 8, 0, 0);
                    ((CheckBox)Inputs(panel, 9001).Single()).Checked = true;
                    ((CheckBox)Inputs(panel, 9007).Single()).Checked = true;
                    ((CheckBox)Inputs(panel, 9020)[1]).Checked = true;
                }, "btnSave_Click");
                // Only checks that a success dialog appeared among the collected dialogs, not that
                // it was the only one.
                Assert.Contains(dialogs, text => text.Contains("保存成功"));

                // 9001 and 9007 count 1 each, so Total_1 is 2. Item 9020 lies outside the counted
                // range and shows on its own in ZY90201.
                DataRow sheet = OpenReport("CtrlFallingBedNursing", null, "9003", out dialogs).Rows[0];
                Assert.Empty(dialogs);
                Assert.Equal("2099.01.01", sheet["Date_1"]);
                Assert.Equal("1", sheet["CLM9001_1"]);
                Assert.Equal("2", sheet["Total_1"]);
                Assert.Equal("1", sheet["ZY90201"]);

                // 修改: the record picked in the list is loaded, changed and saved in its place
                dialogs = RunFallEntry("2", form =>
                {
                    // Index 1 is the first real record, because index 0 of the list is "全部", as
                    // the refused edit below shows.
                    Field<ComboBox>(form, "cmbList").SelectedIndex = 1;
                    Control panel = Field<Control>(form, "pnlControl");
                    // Proves the picked record was loaded into the boxes before the extra tick is
                    // added.
                    Assert.True(((CheckBox)Inputs(panel, 9001).Single()).Checked);
                    ((CheckBox)Inputs(panel, 9003).Single()).Checked = true;
                }, "btnSave_Click");
                Assert.Contains(dialogs, text => text.Contains("保存成功"));
                // Ticking 9003 adds its weight of 3 to the 2 already there: 2 + 3 = 5. The sheet
                // still has one record, so the edit replaced the old row instead of adding a new
                // one.
                Assert.Equal("5", OpenReport("CtrlFallingBedNursing", null, "9003", out dialogs).Rows[0]["Total_1"]);

                // with "全部" (no record) picked, 修改 asks for a record and saves nothing
                Assert.Contains(RunFallEntry("2", form => { }, "btnSave_Click"), text => text.Contains("请在列表选择"));
                // Delete must also be given a picked record, so index 1 is chosen again before
                // btnDelete_Click runs.
                dialogs = RunFallEntry("2", form => Field<ComboBox>(form, "cmbList").SelectedIndex = 1, "btnDelete_Click");
                Assert.Contains(dialogs, text => text.Contains("删除成功"));
                // Deleting the only record leaves no rows for sheet 9.
                Assert.Equal(0, RowCount("9"));
            }
            finally
            {
                RemoveRows("9");
            }
        }

        [Fact]
        public void SixItemScaleOnTheFallSheetLeavesUntickedItemsAtNoneForTheFallSheet()
        {
            // CtrlKfgnpgNursing(9) with only 年龄≥65岁 ticked: the unticked boxes are stored as 0, which the fall sheet counts
            try
            {
                // Ticks only the 9000 box on the "9" scale screen. The other boxes are stored as
                // 0.
                Assess("CtrlKfgnpgNursing", "9", "btnYcpg", panel => ((CheckBox)Inputs(panel, 9000).Single()).Checked = true, out List<string> dialogs);
                Assert.Contains(dialogs, text => text.Contains("保存成功"));
                DataRow sheet = OpenReport("CtrlFallingBedNursing", null, "9003", out dialogs).Rows[0];
                Assert.Empty(dialogs);
                // One ticked item worth 1, and every stored 0 adds nothing, so the total is 1.
                Assert.Equal("1", sheet["Total_1"]);
            }
            finally
            {
                RemoveRows("9");
            }
        }

        [Fact]
        public void FallTotalWeighsMobilityVisionAndEliminationAboveTheOtherItems()
        {
            // 9003 and 9005 count 3, 9006 counts 2, every other item of 9000-9009 its value; 9010 on does not count
            ArrayList rows = new ArrayList();
            // Every row holds "1", and Xmzyid is the item id times ten. Traced: 9000 adds 1, 9003
            // adds 3, 9005 adds 3, 9006 adds 2 and 9012 adds nothing, for 1 + 3 + 3 + 2 = 9.
            foreach (int item in new[] { 9000, 9003, 9005, 9006, 9012 })
                rows.Add(new Bq_brtzxxDTO { Zyid00 = 9003, Tzlbid = item, Tznr00 = "1", Xmzyid = (item * 10).ToString(), Jlrq00 = "20990102",
                    Jlsj00 = "09:00:00", Lrr000 = 1001, Lrrq00 = "20990102", Lrsj00 = "09:00:00" });
            try
            {
                // Inserted inside the try, so the finally removes whatever was written even if the
                // insert fails partway.
                new ClininalNursingHandler().InsertBrtzxx(rows);
                DataRow sheet = OpenReport("CtrlFallingBedNursing", null, "9003", out List<string> dialogs).Rows[0];
                Assert.Empty(dialogs);
                Assert.Equal("9", sheet["Total_1"]);
            }
            finally
            {
                RemoveRows("9");
            }
        }

        [Fact]
        public void LegacyFallSheetListsTheSeededAssessmentWithItsTotal()
        {
            // Reads only seeded rows of patient 9001 and writes nothing, so it needs no cleanup.
            using (MainForm main = new MainForm())
            using (DialogCloser closer = new DialogCloser(main))
            {
                main.Show();
                Control screen = main.OpenScreen("FallingBedNursing", null, "9001");
                Assert.Empty(closer.Dialogs);
                // The older screen lists assessments in a grid rather than a report table. Its
                // first row holds the formatted date and time and the total.
                DataGridViewRow row = Field<DataGridView>(screen, "dgvList").Rows[0];
                Assert.Equal("2026.12.01 10:40:00", row.Cells["Date"].Value);
                Assert.Equal("2", row.Cells["Total"].Value);
            }
        }

        [Fact]
        public void BradenAssessmentIsAddedBesideTheEarlierOneWithItsTotalAndLevel()
        {
            try
            {
                // The earlier record scores 4 × 5 + 3 = 23 and becomes column 1.
                InsertEarlierScores(8000, 4, 8001, 4, 8002, 4, 8003, 4, 8004, 4, 8005, 3);
                // 8005 left empty (the 存在未填项 question, closed, is not a No) scores nothing
                DataRow sheet = SaveScores("CtrlBradenScaleNursing", null, out List<string> dialogs, 8000, 2, 8001, 2, 8002, 2, 8003, 2, 8004, 2).Rows[0];
                // The new record scores 2 × 5 = 10, with 8005 empty adding nothing. 10 is above 9
                // but not above 12, so Level_2 is 高度危险.
                Assert.Equal("23", sheet["Total_1"]);
                Assert.Equal("2", sheet["CLM8000_2"]);
                Assert.Equal("10", sheet["Total_2"]);
                Assert.Equal("高度危险", sheet["Level_2"]);
                Assert.Contains(dialogs, text => text.Contains("保存成功"));
            }
            finally
            {
                RemoveRows("8");
            }
        }

        [Fact]
        public void BradenLevelFallsAsTheScoreRises()
        {
            // ≤9 极度危险, ≤12 高度, ≤14 中度, ≤18 轻度, above 18 none (and the second signature is then left blank)
            try
            {
                // 4 × 5 + 3 = 23 is above 18, so Level_1 is 无. Every collected dialog must be a
                // save message, so no question about empty items was raised.
                DataRow sheet = SaveScores("CtrlBradenScaleNursing", null, out List<string> dialogs, 8000, 4, 8001, 4, 8002, 4, 8003, 4, 8004, 4, 8005, 3).Rows[0];
                Assert.All(dialogs, text => Assert.Contains("保存成功", text));
                Assert.Equal("23", sheet["Total_1"]);
                Assert.Equal("无", sheet["Level_1"]);
                // Convert.ToString makes a null cell and an empty cell compare the same.
                Assert.Equal("", Convert.ToString(sheet["Author2_1"]));
                // Cleared between the two saves so the second record is alone and lands in column
                // 1.
                RemoveRows("8");
                // 3 + 3 + 3 + 3 + 2 + 1 = 15: above 14 and not above 18, so the level is 轻度危险. The
                // sheet is read again through OpenReport, because the table this call returns is
                // not checked.
                SaveScores("CtrlBradenScaleNursing", null, out dialogs, 8000, 3, 8001, 3, 8002, 3, 8003, 3, 8004, 2, 8005, 1);
                Assert.Equal("轻度危险", OpenReport("CtrlBradenScaleNursing", null, "9003", out dialogs).Rows[0]["Level_1"]);
            }
            finally
            {
                RemoveRows("8");
            }
        }

        [Fact]
        public void PaediatricFallScaleIsSavedAndShownWithItsTotalAndLevel()
        {
            try
            {
                // Scores 3 + 2 + 1 + 2 + 1 + 1 = 10, which falls in the 7-14 band. Item cells on
                // this scale show the score followed by 分.
                DataRow sheet = SaveScores("CtrlKfgnpgNursing", "92", out List<string> dialogs, 92000, 3, 92001, 2, 92002, 1, 92003, 2, 92004, 1, 92005, 1).Rows[0];
                Assert.All(dialogs, text => Assert.Contains("保存成功", text));
                Assert.Equal("3分", sheet["CLM92000_1"]);
                Assert.Equal("10", sheet["Total_1"]);
                Assert.Equal("低风险7-14分", sheet["Level_1"]);
            }
            finally
            {
                RemoveRows("92");
            }
        }

        [Fact]
        public void RehabilitationAssessmentIsAddedBesideTheEarlierOneAndBandedByTotal()
        {
            // 91: ≤40 重度依赖, ≤60 中度, ≤99 轻度, 100 无需依赖
            try
            {
                // Only four of the nine items, 10 each, so the earlier total is 40. That is the
                // band's upper edge and still 重度依赖.
                InsertEarlierScores(91000, 10, 91001, 10, 91002, 10, 91003, 10);
                // 10 × 4 + 5 + 5 + 0 + 0 + 5 = 55, which lies between 41 and 60, so column 2 is
                // 中度依赖.
                DataRow sheet = SaveScores("CtrlKfgnpgNursing", "91", out List<string> dialogs, 91000, 10, 91001, 10, 91002, 10, 91003, 10,
                    91004, 5, 91005, 5, 91006, 0, 91007, 0, 91008, 5).Rows[0];
                Assert.Contains(dialogs, text => text.Contains("保存成功"));
                Assert.Equal("40", sheet["Total_1"]);
                Assert.Equal("重度依赖≤40分", sheet["Level_1"]);
                Assert.Equal("55", sheet["Total_2"]);
                Assert.Equal("中度依赖41-60分", sheet["Level_2"]);
            }
            finally
            {
                RemoveRows("91");
            }
        }

        [Fact]
        public void HopkinsCellsShowTheNamesAndScoresOfTheChosenOptions()
        {
            try
            {
                // 70-79岁 (2) for 93002, 移动…监管 and 步态不稳 (2 each) for 93007, the other items left empty
                DataRow sheet = Assess("CtrlKfgnpgNursing", "93", "btnYcpg", panel =>
                {
                    ((CheckBox)Inputs(panel, 93002)[1]).Checked = true;
                    ((CheckBox)Inputs(panel, 93007)[0]).Checked = true;
                    ((CheckBox)Inputs(panel, 93007)[1]).Checked = true;
                }, out List<string> dialogs).Rows[0];
                Assert.Contains(dialogs, text => text.Contains("保存成功"));
                Assert.Equal("70-79岁2分", sheet["CLM93002_1"]);
                // Two options ticked on one item show in one cell, each as name and score, joined
                // by "/". The total is 2 + 2 + 2 = 6.
                Assert.Equal("移动、转运或行走时需要辅助或监管2分/步态不稳2分", sheet["CLM93007_1"]);
                Assert.Equal("6", sheet["Total_1"]);
            }
            finally
            {
                RemoveRows("93");
            }
        }

        [Fact]
        public void ScaleSavedWithAnEmptyItemShowsItsAssessment()
        {
            // 94000 left empty is stored as " " and scores nothing (the 存在未填项 question, closed, is not a No)
            try
            {
                // Six items at 4 make 24, which gives 轻度危险.
                DataRow sheet = SaveScores("CtrlKfgnpgNursing", "94", out List<string> dialogs, 94001, 4, 94002, 4, 94003, 4, 94004, 4, 94005, 4, 94006, 4).Rows[0];
                Assert.Contains(dialogs, text => text.Contains("保存成功"));
                // Guards against the stored blank of the empty item reaching a number parse, whose
                // failure message starts with "Input string".
                Assert.DoesNotContain(dialogs, text => text.Contains("Input string"));
                Assert.Equal("24", sheet["Total_1"]);
                Assert.Equal("轻度危险", sheet["Level_1"]);
            }
            finally
            {
                RemoveRows("94");
            }
        }

        [Fact]
        public void DvtAssessmentTotalsTheTickedRiskFactorsAndLeavesTheAdmissionAssessment()
        {
            try
            {
                // A value on the admission item 2602 is seeded first, to prove that saving the
                // risk form leaves it as it was.
                Db.Execute("INSERT INTO BQ_BRTZXX (ZYID00, TZLBID, JLRQ00, JLSJ00, TZNR00, XMZYID, LRR000, LRRQ00, LRSJ00)" +
                    " VALUES (9003, 2602, '20200101', '08:00:00', '清醒', '260201', 1001, '20200101', '08:00:00')");
                DataRow sheet = Assess("CtrlZHXYYRiskOfDeepVeinThrombosis", null, "btnPg", panel =>
                {
                    // 2602 has no box on this panel, so the form cannot overwrite it.
                    Assert.Empty(Inputs(panel, 2602));
                    ((CheckBox)Inputs(panel, 2590)[1]).Checked = true;
                    ((CheckBox)Inputs(panel, 2593)[2]).Checked = true;
                }, out List<string> dialogs).Rows[0];
                Assert.Contains(dialogs, text => text.Contains("保存成功"));
                // Author_1 comes from the user the start window runs as, so this value depends on
                // the seeded login.
                Assert.Equal("李护士", sheet["Author_1"]);
                // The second box of 2590 is stored under its own option column 259002. The two
                // ticks together total 2.
                Assert.Equal("1", Convert.ToString(sheet["CLM259002_1"]));
                Assert.Equal("2", Convert.ToString(sheet["Total_1"]));
                Assert.Equal("清醒", Convert.ToString(Db.Select("SELECT TZNR00 FROM BQ_BRTZXX WHERE ZYID00 = 9003 AND TZLBID = 2602").Rows[0][0]));
                // 评估 again, a tick changed, No to 存在未填项，是否继续保存？: the stored assessment stays
                sheet = Assess("CtrlZHXYYRiskOfDeepVeinThrombosis", null, "btnPg", panel =>
                    ((CheckBox)Inputs(panel, 2590)[1]).Checked = false, out dialogs, answerNo: true).Rows[0];
                Assert.Contains(dialogs, text => text.Contains("存在未填项"));
                Assert.Equal("2", Convert.ToString(sheet["Total_1"]));
            }
            finally
            {
                RemoveRows("26");
            }
        }

        /// <summary>Opens the entry form on item group xmlbmc of sheet hldlb0 for 9003, types the text into the item's box and saves.</summary>
        private static void SaveEntry(string xmlbmc, string hldlb0, int tzlbid, string text)
        {
            // The 1200 and 600 are passed as the form's constructor arguments. The same form class
            // serves any sheet and item group named by the first and third arguments.
            using (FrmRiskOfDeepVeinThrombosis form = new FrmRiskOfDeepVeinThrombosis(xmlbmc, Patient9003, hldlb0, 1200, 600))
            using (DialogCloser closer = new DialogCloser(form))
            {
                form.Show();
                // The item must have exactly one text box, or Single throws.
                Inputs(Field<Control>(form, "pnlControl"), tzlbid).OfType<TextBox>().Single().Text = text;
                Click(form, "btnSave_Click");
                Assert.Contains(closer.Dialogs, dialog => dialog.Contains("保存成功"));
            }
        }

        [Fact]
        public void EntryFormStoresTheTypedTextAndTheLastGroupAsTheOthers()
        {
            try
            {
                // 5839's text is stored as typed, zeros and all
                SaveEntry("分娩记录", "58", 5839, "3050克");
                // The text is compared with the value typed, to show that no number conversion
                // changes it.
                Assert.Equal("3050克", Convert.ToString(Db.Select("SELECT TZNR00 FROM BQ_BRTZXX WHERE ZYID00 = 9003 AND TZLBID = 5839").Rows[0][0]));
                // 评估结果 is the last (only) item of its group on sheet 61: it carries the group id as the others do
                SaveEntry("评估结果", "61", 6140, "低危");
                // BZ0000 of the group's last item holds the group id 6102. A last item whose group
                // id went missing would show up here as an empty value.
                Assert.Equal("6102", Convert.ToString(Db.Select("SELECT BZ0000 FROM BQ_BRTZXX WHERE ZYID00 = 9003 AND TZLBID = 6140").Rows[0][0]));
            }
            finally
            {
                // Both sheets written in this test are cleared.
                RemoveRows("58");
                RemoveRows("61");
            }
        }

        [Fact]
        public void DvtSheetPutsTheEighthAssessmentOnTheNextPage()
        {
            try
            {
                // Eight assessments on eight days, each with the first of three boxes ticked, so
                // each totals 1. The dates are built by appending the day number.
                for (int day = 1; day <= 8; day++)
                    Db.Execute("INSERT INTO BQ_BRTZXX (ZYID00, TZLBID, JLRQ00, JLSJ00, TZNR00, XMZYID, LRR000, LRRQ00, LRSJ00)" +
                        " VALUES (9003, 2590, @p0, '08:00:00', '1#0#0', '259001#259002#259003', 1001, '20200101', '08:00:00')", "2020010" + day);
                DataTable sheet = OpenReport("CtrlZHXYYRiskOfDeepVeinThrombosis", null, "9003", out List<string> dialogs);
                Assert.Empty(dialogs);
                // A report row holds seven assessments, in columns _0 to _6. The eighth starts a
                // second row at column _0.
                Assert.Equal(2, sheet.Rows.Count);
                Assert.Equal("1", Convert.ToString(sheet.Rows[0]["Total_6"]));
                Assert.Equal("1", Convert.ToString(sheet.Rows[1]["CLM259001_0"]));
                Assert.Equal("1", Convert.ToString(sheet.Rows[1]["Total_0"]));
            }
            finally
            {
                RemoveRows("26");
            }
        }

        [Fact]
        public void AdmissionRiskAssessmentIsSavedReopenedAndDeleted()
        {
            try
            {
                // The first start window saves a record. A second, fresh window then checks what
                // is loaded back from the stored rows alone.
                using (MainForm main = new MainForm())
                using (DialogCloser closer = new DialogCloser(main))
                {
                    main.Show();
                    Control screen = main.OpenScreen("CtrlInRiskEvaluaNursing", null, "9003");
                    Assert.Empty(closer.Dialogs);
                    Field<DevComponents.Editors.DateTimeAdv.DateTimeInput>(screen, "dttTime").Value = new DateTime(2099, 1, 1, 8, 0, 0);
                    Control panel = Field<Control>(screen, "pnlControl");
                    ((CheckBox)Inputs(panel, 1200).Single()).Checked = true;
                    ((CheckBox)Inputs(panel, 1210).Single()).Checked = true;
                    Click(screen, "btnSave_Click");
                    Assert.Contains(closer.Dialogs, text => text.Contains("保存成功"));
                    // Two boxes ticked, yet 16 rows are written: one per item of the sheet, the
                    // unticked ones included, matching the 16 boxes counted in the group-box test.
                    Assert.Equal(16, RowCount("12"));
                }
                using (MainForm main = new MainForm())
                using (DialogCloser closer = new DialogCloser(main))
                {
                    main.Show();
                    Control screen = main.OpenScreen("CtrlInRiskEvaluaNursing", null, "9003");
                    // The saved record time comes back in the record picker in the form yyyyMMdd
                    // HH:mm:ss.
                    Assert.Equal("20990101 08:00:00", Field<ComboBox>(screen, "cmbsj").Text);
                    Control panel = Field<Control>(screen, "pnlControl");
                    Assert.True(((CheckBox)Inputs(panel, 1200).Single()).Checked);
                    Assert.False(((CheckBox)Inputs(panel, 1201).Single()).Checked);
                    Assert.True(((CheckBox)Inputs(panel, 1210).Single()).Checked);
                    Click(screen, "btnDelete_Click");
                    Assert.Contains(closer.Dialogs, text => text.Contains("删除成功"));
                    // Delete removes all 16 rows of the record, not only the ticked ones.
                    Assert.Equal(0, RowCount("12"));
                }
            }
            finally
            {
                RemoveRows("12");
            }
        }

        [Fact]
        public void EveryRiskItemLiesInsideItsGroupBox()
        {
            // Only reads the screen and saves nothing, so there is nothing to clean up.
            using (MainForm main = new MainForm())
            using (DialogCloser closer = new DialogCloser(main))
            {
                main.Show();
                Control screen = main.OpenScreen("CtrlInRiskEvaluaNursing", null, "9003");
                // Counts only boxes placed directly inside the panel's group boxes, the layout
                // this test checks.
                List<CheckBox> items = Field<Control>(screen, "pnlControl").Controls.OfType<GroupBox>().SelectMany(box => box.Controls.OfType<CheckBox>()).ToList();
                Assert.Equal(16, items.Count);
                // the box is as high as its first column: an item below it can't be seen or ticked
                Assert.All(items, item => Assert.True(item.Bottom <= item.Parent.Height, item.Text));
            }
        }

        [Fact]
        public void EvaluationReportShowsTheRiskTableAndTheTechniqueDays()
        {
            // Rows for two sheets: 12 holds risk items stored as 1 and 0, and 72 holds a technique
            // item whose Bz0000 carries the day text.
            ArrayList rows = new ArrayList
            {
                new Bq_brtzxxDTO { Zyid00 = 9003, Tzlbid = 1200, Tznr00 = "1", Xmzyid = "12000", Jlrq00 = "20990101", Jlsj00 = "08:00:00", Lrr000 = 1001, Lrrq00 = "20990101", Lrsj00 = "08:00:00" },
                new Bq_brtzxxDTO { Zyid00 = 9003, Tzlbid = 1201, Tznr00 = "0", Xmzyid = "12010", Jlrq00 = "20990101", Jlsj00 = "08:00:00", Lrr000 = 1001, Lrrq00 = "20990101", Lrsj00 = "08:00:00" },
                new Bq_brtzxxDTO { Zyid00 = 9003, Tzlbid = 7201, Tznr00 = "足三里", Xmzyid = "72011", Bz0000 = "第1天", Jlrq00 = "20990101", Jlsj00 = "09:00:00", Lrr000 = 1001, Lrrq00 = "20990101", Lrsj00 = "09:00:00" },
            };
            try
            {
                new ClininalNursingHandler().InsertBrtzxx(rows);
                // The second argument picks the sheet the report shows, so one screen class serves
                // both sheet 12 and sheet 72.
                DataRow risk = OpenReport("CtrlZyhlpjPatient", "12", "9003", out List<string> dialogs).Rows[0];
                Assert.Empty(dialogs);
                Assert.Equal("1", risk["CLM12000"]);
                Assert.Equal("0", risk["CLM12010"]);
                DataRow technique = OpenReport("CtrlZyhlpjPatient", "72", "9003", out dialogs).Rows[0];
                Assert.Empty(dialogs);
                Assert.Equal("足三里", technique["CLM72011"]);
                // The day text in Bz0000 surfaces as QMDAY1, separate from the item's own cell.
                Assert.Equal("第1天", technique["QMDAY1"]);
            }
            finally
            {
                RemoveRows("12");
                RemoveRows("72");
            }
        }

        /// <summary>The pain entry form of the week the chart opens on, for patient 9003.</summary>
        private static Com.Obvivio.NursingStation.Signs.FrmPainEvaluationNursingEntry PainEntry()
        {
            // Start and end date are both today, so the form opens on the current day.
            return new Com.Obvivio.NursingStation.Signs.FrmPainEvaluationNursingEntry(Patient9003, DateTime.Today.ToString("yyyyMMdd"), DateTime.Today.ToString("yyyyMMdd"));
        }

        [Fact]
        public void PainScoreEnteredForTodayIsSavedAndShownAgainOnBothCharts()
        {
            try
            {
                using (var form = PainEntry())
                using (DialogCloser closer = new DialogCloser(form))
                {
                    form.Show();
                    // The control name ends in the time slot 6. The query below finds the saved
                    // value with JLSJ00 '6' for today's date.
                    form.Controls.Find("txt_tt_6500_6", true).Single().Text = "5";
                    Click(form, "btnSave_Click");
                    Assert.Contains(closer.Dialogs, text => text.Contains("保存成功"));
                }
                Assert.Equal("5", Convert.ToString(Db.Select("SELECT TZNR00 FROM BQ_BRTZXX WHERE ZYID00 = 9003 AND TZLBID = 6500 AND JLRQ00 = @p0 AND JLSJ00 = '6'",
                    DateTime.Today.ToString("yyyyMMdd")).Rows[0][0]));
                // A new form loads the stored score into the same cell, which shows the save and
                // the load use the same slot.
                using (var form = PainEntry())
                    Assert.Equal("5", form.Controls.Find("txt_tt_6500_6", true).Single().Text);
                // Both charts must open for the patient with the new row present and raise no
                // dialog.
                foreach (string chart in new[] { "CtrlPainEvaluationNursing", "CtrlSsPainEvaluationNursing" })
                    using (MainForm main = new MainForm())
                    using (DialogCloser closer = new DialogCloser(main))
                    {
                        main.Show();
                        Assert.NotNull(main.OpenScreen(chart, null, "9003"));
                        Assert.Empty(closer.Dialogs);
                    }
            }
            finally
            {
                RemoveRows("65");
            }
        }

        [Fact]
        public void PainChartsShowTheBaseItemsAndTheSleepAndDietPickedInTheEntryForm()
        {
            // the seeded base items of 9001: cause, frequency and method ticked, the site written
            foreach (string chart in new[] { "CtrlPainEvaluationNursing", "CtrlSsPainEvaluationNursing" })
                using (MainForm main = new MainForm())
                using (DialogCloser closer = new DialogCloser(main))
                {
                    main.Show();
                    Control screen = main.OpenScreen(chart, null, "9001");
                    // The box names end in item id and option id, matching the Tag rows seeded for
                    // 9001.
                    foreach (string box in new[] { "ckb_ttyy_6521_65210", "ckb_ttpl_6522_65221", "ckb_ttpgffszpflb_6523_65230" })
                        Assert.True(((CheckBox)screen.Controls.Find(box, true).Single()).Checked, chart + " " + box);
                    Assert.Equal("右上腹", screen.Controls.Find("txt_ttbw_6524_65240", true).Single().Text);
                }
            try
            {
                using (var form = PainEntry())
                using (DialogCloser closer = new DialogCloser(form) { KeepWhen = list => list.Owner == form })
                {
                    form.Show();
                    // a key in the cell opens the item's list; the second entry is picked
                    foreach (string cell in new[] { "sel_sm_6509_2", "sel_ys_6510_2" })
                    {
                        Control box = form.Controls.Find(cell, true).Single();
                        // Mouse down and then a key up on the cell open the list. Keys.B is the
                        // key that ends up at the front of the stored value.
                        Click(form, "txt_MouseDown", box, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                        Click(form, "txt_KeyUp", box, new KeyEventArgs(Keys.B));
                        // Takes the most recently opened window owned by the form, which is the
                        // list this cell just opened.
                        Form list = Application.OpenForms.Cast<Form>().Last(open => open.Owner == form);
                        // Calls the list's non-public Choose with index 1, the same as picking its
                        // second entry.
                        list.GetType().GetMethod("Choose", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { 1 });
                    }
                    Click(form, "btnSave_Click");
                }
                // Each cell stores the pressed key, a "|", then the chosen text. Ordering by
                // TZLBID puts 6509 before 6510.
                Assert.Equal(new[] { "B|睡眠较差", "B|食量略少" }, Db.Select("SELECT TZNR00 FROM BQ_BRTZXX WHERE ZYID00 = 9003 AND TZLBID IN (6509, 6510) ORDER BY TZLBID")
                    .Rows.Cast<DataRow>().Select(row => Convert.ToString(row[0])));
            }
            finally
            {
                RemoveRows("65");
            }
        }

        [Fact]
        public void PainChartPrintPageShowsTheChart()
        {
            foreach (string chart in new[] { "CtrlPainEvaluationNursing", "CtrlSsPainEvaluationNursing" })
                using (MainForm main = new MainForm())
                using (DialogCloser closer = new DialogCloser(main))
                {
                    main.Show();
                    Control screen = main.OpenScreen(chart, null, "9001");
                    Assert.True(screen != null, string.Join("; ", closer.Dialogs));
                    // the page the print preview shows, made by the screen's own PrintPage handler
                    PrintDocument document = Field<PrintDocument>(screen, "printDocument1");
                    // PreviewPrintController renders the pages to images instead of sending them
                    // to a printer, so the screen's own PrintPage handler runs with nothing
                    // physically printed.
                    PreviewPrintController preview = new PreviewPrintController();
                    document.PrintController = preview;
                    document.Print();
                    using (Bitmap page = new Bitmap(preview.GetPreviewPageInfo()[0].Image))
                    {
                        int dark = 0;
                        // Samples every third pixel both ways, about one ninth of the page. It
                        // counts the points darker than half brightness.
                        for (int x = 0; x < page.Width; x += 3)
                            for (int y = 0; y < page.Height; y += 3)
                                if (page.GetPixel(x, y).GetBrightness() < 0.5f)
                                    dark++;
                        // the chart's grid lines and labels, not a blank page
                        Assert.True(dark > 1000, chart + ": " + dark + " dark points");
                    }
                }
        }

        /// <summary>
        /// The site is an item written once and shown on every day's form, so clearing it on
        /// today's form must remove the stored row.
        /// </summary>
        [Fact]
        public void PainSiteClearedInTheEntryFormIsNoLongerStored()
        {
            try
            {
                // the site written on an earlier day, shown on every day's form
                string day = DateTime.Today.AddDays(-1).ToString("yyyyMMdd");
                // Yesterday's row with time slot "2" is enough to show on today's form.
                new ClininalNursingHandler().InsertBrtzxx(new ArrayList { new Bq_brtzxxDTO { Zyid00 = 9003, Tzlbid = 6524, Tznr00 = "右上腹", Xmzyid = "65240",
                    Jlrq00 = day, Jlsj00 = "2", Lrr000 = 1001, Lrrq00 = day, Lrsj00 = "09:00:00" } });
                using (var form = PainEntry())
                using (DialogCloser closer = new DialogCloser(form))
                {
                    form.Show();
                    Control site = form.Controls.Find("txt_ttbw_6524_65240", true).Single();
                    Assert.Equal("右上腹", site.Text);
                    site.Text = "";
                    Click(form, "btnSave_Click");
                    Assert.Contains(closer.Dialogs, text => text.Contains("保存成功"));
                }
                // No 6524 row remains at all, including the one written for the earlier day.
                Assert.Empty(Db.Select("SELECT TZNR00 FROM BQ_BRTZXX WHERE ZYID00 = 9003 AND TZLBID = 6524").Rows);
            }
            finally
            {
                RemoveRows("65");
            }
        }

        [Fact]
        public void PainScoreOutsideZeroToTenIsRefused()
        {
            try
            {
                using (var form = PainEntry())
                using (DialogCloser closer = new DialogCloser(form))
                {
                    form.Show();
                    // 11 is one above the accepted range, so the save is refused with a message
                    // naming 0-10 and nothing is written.
                    form.Controls.Find("txt_tt_6500_6", true).Single().Text = "11";
                    Click(form, "btnSave_Click");
                    Assert.Contains(closer.Dialogs, text => text.Contains("0-10"));
                }
                Assert.Equal(0, RowCount("65"));
            }
            finally
            {
                RemoveRows("65");
            }
        }

        [Fact]
        public void PainEntryStaysOnTheDayWhenTheSaveBeforeMovingIsRefused()
        {
            try
            {
                // Both moves ask whether to save first. The closer answers Yes, so the save runs
                // and its refusal must keep the form where it is.
                foreach (string move in new[] { "btnPrev_Click", "btnNext_Click" })
                    using (var form = PainEntry())
                    using (DialogCloser closer = new DialogCloser(form) { AnswerYes = true })
                    {
                        form.Show();
                        form.Controls.Find("txt_tt_6500_6", true).Single().Text = "11";
                        // 是否保存当前页数据？ answered 是: the score is refused, so the day and the entry stay
                        Click(form, move);
                        Assert.Contains(closer.Dialogs, text => text.Contains("0-10"));
                        // The form stays on today, and the rejected text is still in the cell for
                        // the user to correct.
                        Assert.Equal(DateTime.Today, Field<DateTimePicker>(form, "dtStart").Value.Date);
                        Assert.Equal("11", form.Controls.Find("txt_tt_6500_6", true).Single().Text);
                    }
                // Checked after both moves, so neither refused save wrote anything.
                Assert.Equal(0, RowCount("65"));
            }
            finally
            {
                RemoveRows("65");
            }
        }

        [Fact]
        public void PainChartDatePickedWholeDaysAfterAdmissionShowsTheWeekOfThatDay()
        {
            // 9001 came on 2026-12-01: day 3 is in week 1, day 7 starts week 2
            foreach (string chart in new[] { "CtrlPainEvaluationNursing", "CtrlSsPainEvaluationNursing" })
                using (MainForm main = new MainForm())
                using (DialogCloser closer = new DialogCloser(main))
                {
                    main.Show();
                    Control screen = main.OpenScreen(chart, null, "9001");
                    // The admission date is read from the screen itself, so the test follows
                    // whatever patient 9001 was admitted with.
                    DateTime admission = Field<DateTime>(screen, "dtInHospital");
                    foreach (int days in new[] { 3, 7 })
                    {
                        // The value is set and the CloseUp handler is run, which is how picking a
                        // date in the drop-down gets handled.
                        Field<DateTimePicker>(screen, "dateTimePicker1").Value = admission.AddDays(days);
                        Click(screen, "dateTimePicker1_CloseUp");
                        // Whole days since admission divided by 7, plus 1: day 3 gives 0 + 1 = 1,
                        // and day 7 gives 1 + 1 = 2.
                        Assert.Equal(days / 7 + 1, Field<int>(screen, "weekNumber"));
                    }
                    Assert.Empty(closer.Dialogs);
                }
        }

        [Fact]
        public void PainScoreSheetIsSavedShownAndLoadedAgain()
        {
            try
            {
                // 900 and 600 are passed as the form's constructor arguments. The rows written are
                // then read through the CtrlPainRecord sheet.
                using (FrmPainRecord form = new FrmPainRecord(Patient9003, 900, 600))
                using (DialogCloser closer = new DialogCloser(form))
                {
                    form.Show();
                    Control panel = Field<Control>(form, "pnlControl");
                    List<CheckBox> scores = Inputs(panel, 2800).OfType<CheckBox>().ToList();
                    scores[1].Checked = true;
                    // the boxes of one item tick one at a time
                    scores[2].Checked = true;
                    Assert.False(scores[1].Checked);
                    Inputs(panel, 2801).OfType<TextBox>().Single().Text = "右上腹";
                    Click(form, "btnSave_Click");
                    Assert.Contains(closer.Dialogs, text => text.Contains("保存成功"));
                }
                DataRow sheet = OpenReport("CtrlPainRecord", null, "9003", out List<string> dialogs).Rows[0];
                Assert.Empty(dialogs);
                // The unticked second box is stored as "0" and the ticked third as "1", under
                // columns 28001 and 28002.
                Assert.Equal("0", sheet["CLM28001"]);
                Assert.Equal("1", sheet["CLM28002"]);
                Assert.Equal("右上腹", sheet["CLM28010"]);
                using (FrmPainRecord form = new FrmPainRecord(Patient9003, 900, 600))
                {
                    form.Show();
                    Control panel = Field<Control>(form, "pnlControl");
                    // A newly opened form loads the stored rows into the same boxes and text, so
                    // the last record is shown for editing.
                    Assert.True(Inputs(panel, 2800).OfType<CheckBox>().ElementAt(2).Checked);
                    Assert.Equal("右上腹", Inputs(panel, 2801).OfType<TextBox>().Single().Text);
                }
            }
            finally
            {
                RemoveRows("28");
            }
        }

        [Fact]
        public void PainSiteTypedWithAHashIsShownAndLoadedWhole()
        {
            try
            {
                using (FrmPainRecord form = new FrmPainRecord(Patient9003, 900, 600))
                using (DialogCloser closer = new DialogCloser(form))
                {
                    form.Show();
                    // "#" appears in this file as the separator inside multi-box values such as
                    // '1#0#0'. Here it is typed into a free-text site.
                    Inputs(Field<Control>(form, "pnlControl"), 2801).OfType<TextBox>().Single().Text = "右上腹#左下腹";
                    Click(form, "btnSave_Click");
                    Assert.Contains(closer.Dialogs, text => text.Contains("保存成功"));
                }
                DataRow sheet = OpenReport("CtrlPainRecord", null, "9003", out List<string> dialogs).Rows[0];
                Assert.Empty(dialogs);
                // The hash comes back as the full-width ＃ on the sheet and in the reloaded form,
                // so the site reads as one whole text rather than two parts.
                Assert.Equal("右上腹＃左下腹", sheet["CLM28010"]);
                using (FrmPainRecord form = new FrmPainRecord(Patient9003, 900, 600))
                {
                    form.Show();
                    Assert.Equal("右上腹＃左下腹", Inputs(Field<Control>(form, "pnlControl"), 2801).OfType<TextBox>().Single().Text);
                }
            }
            finally
            {
                RemoveRows("28");
            }
        }
    }
}
