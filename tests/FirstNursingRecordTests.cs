/*
 * Runs xUnit tests that drive the nursing-record entry forms and screens against the shared test
 * database. Each test types or seeds item values, triggers the form's save handler through
 * ScreenAccess's Click, then opens a fresh form or screen and asserts that the values come back,
 * either in the generated boxes or in a registered report table. Boxes are located by the item-id
 * prefix of their Tag through Box, which walks the whole control tree with Descendants. A
 * DialogCloser records every message box in Dialogs, which the tests inspect for prompts and
 * refusals. Every test that writes rows deletes them in a finally block, so later tests start from
 * the seeded data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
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
    /// First nursing records, admission/discharge assessments, neonatal checklists and health education: a
    /// section filled in its entry form or screen and saved by the form's own save button is there again when the form
    /// is opened anew, and in the report. Records go on patient 9003 (the neonatal checklists on the newborn 9004) and are
    /// removed again.
    /// </summary>
    public class FirstNursingRecordTests
    {
        /// <summary>Closes the modal forms (message boxes) only: the entry forms and screen hosts the tests show stay open.</summary>
        private static DialogCloser ModalDialogCloser() => new DialogCloser { KeepWhen = form => !form.Modal };

        /// <summary>
        /// Yields every control below parent, each child followed by its own descendants, but not
        /// parent itself. The generated boxes sit inside nested panels, so a flat Controls search
        /// would miss them. The sequence is lazy, so Box's First stops walking as soon as it finds
        /// a match.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));

        /// <summary>The generated text box of the item (its Tag is "TZLBID|XMZYID|VALUE0").</summary>
        private static TextBox Box(Control parent, int tzlbid) =>
            Descendants(parent).OfType<TextBox>().First(box => Convert.ToString(box.Tag).StartsWith(tzlbid + "|"));

        /// <summary>
        /// Deletes every BQ_BRTZXX row of the admission whose item belongs to one of the given
        /// sheet codes (HLDLB0), so a single call can clear both neonatal sheets "17" and "21".
        /// With no codes passed, it deletes nothing.
        /// </summary>
        private static void RemoveRecords(long zyid00, params string[] hldlb0s)
        {
            // Runs one DELETE per code, with the admission id and the code bound positionally to
            // @p0 and @p1.
            foreach (string hldlb0 in hldlb0s)
                Db.Execute("DELETE FROM BQ_BRTZXX WHERE ZYID00 = @p0 AND TZLBID IN (SELECT TZLBID FROM BQ_TZLB00 WHERE HLDLB0 = @p1)", zyid00, hldlb0);
        }

        /// <summary>
        /// Three views of the same saved record must agree: the reopened form's boxes and the
        /// report's child row. The report columns are CLM followed by the item's option id, so item
        /// 3709 with option 370901 is read back from CLM370901.
        /// </summary>
        [Fact]
        public void AdmissionAssessmentSavedInItsEntryFormIsInTheFirstNursingReportAndTheReopenedForm()
        {
            // The patient row supplies Ryrq00, which every entry form of this test receives in its
            // constructor.
            Vw_bq_zybrlb_ydhlDTO patient = Patient(9003);
            // the entry form tags each box with the item's option id and reads the saved ids back: every item needs one
            Assert.Empty(Db.Select("SELECT TZLBID FROM VW_BQ_HLBLPZ WHERE HLDLB0 = '37' AND XMZYID IS NULL").Rows);
            // The finally removes every sheet-37 record of 9003 even when an assertion fails, so a
            // failed run leaves no record for the next one to load.
            try
            {
                // This first form only types and saves. Its dialogs are not asserted, so any
                // confirmation shown on save does not fail the test.
                using (FrmFirstNursingEntry entry = new FrmFirstNursingEntry("入院评估", "9003", 908, 600, patient.Ryrq00, ""))
                using (ModalDialogCloser())
                {
                    // The boxes are generated while the form is shown, so Box can only find them
                    // after Show.
                    Show(entry);
                    // Only two items are filled and the rest stay empty; this closer does not set
                    // AnswerNo, unlike the next test where an emptied item's question is answered
                    // No.
                    Box(entry, 3709).Text = "66kg";
                    Box(entry, 3705).Text = "36.9";
                    // buttonItem1_Click is the form's save handler, invoked by its method name.
                    Click(entry, "buttonItem1_Click");
                }
                // A new instance rather than the first one: its boxes start empty, so the expected
                // texts can only come from the saved rows.
                using (FrmFirstNursingEntry entry = new FrmFirstNursingEntry("入院评估", "9003", 908, 600, patient.Ryrq00, ""))
                using (DialogCloser closer = ModalDialogCloser())
                {
                    Show(entry);
                    Assert.Equal("66kg", Box(entry, 3709).Text);
                    Assert.Equal("36.9", Box(entry, 3705).Text);
                    // No message box while the saved record loads; a load error would show up as
                    // an entry here.
                    Assert.Empty(closer.Dialogs);
                }
                // The first-nursing report sheet is built from the same patient row and read only
                // after Host has shown it.
                CtrlFirstNursingRecord sheet = new CtrlFirstNursingRecord(patient);
                using (DialogCloser closer = ModalDialogCloser())
                using (Form form = Host(sheet))
                {
                    // The first row of the table the sheet registered as tableChild holds the
                    // saved assessment.
                    DataRow row = Registered(sheet, "tableChild").Rows[0];
                    Assert.Equal("66kg", row["CLM370901"]);
                    Assert.Equal("36.9", row["CLM370501"]);
                    // CLMUser7 carries the name of the user who saved the record, the test login's
                    // nurse, rather than any typed item.
                    Assert.Equal("李护士", row["CLMUser7"]);
                    Assert.Empty(closer.Dialogs);
                }
            }
            finally
            {
                // Sheet code "37" covers every item of the admission assessment, including the
                // boxes left empty.
                RemoveRecords(9003, "37");
            }
        }

        /// <summary>
        /// Answering No to the empty-items question must neither store the changed value nor clear
        /// the record saved before.
        /// </summary>
        [Fact]
        public void AdmissionAssessmentKeepsItsSavedRecordWhenSavingWithEmptyItemsIsNotContinued()
        {
            Vw_bq_zybrlb_ydhlDTO patient = Patient(9003);
            try
            {
                // The first save stores 66kg, the value that must survive the cancelled second
                // save.
                using (FrmFirstNursingEntry entry = new FrmFirstNursingEntry("入院评估", "9003", 908, 600, patient.Ryrq00, ""))
                using (ModalDialogCloser())
                {
                    Show(entry);
                    Box(entry, 3709).Text = "66kg";
                    Click(entry, "buttonItem1_Click");
                }
                // saved again, the question 存在未填项，是否继续保存？ answered 否
                using (FrmFirstNursingEntry entry = new FrmFirstNursingEntry("入院评估", "9003", 908, 600, patient.Ryrq00, ""))
                using (DialogCloser closer = new DialogCloser { KeepWhen = form => !form.Modal, AnswerNo = true })
                {
                    // The form reopens with 66kg loaded; 70kg overwrites it while the other items
                    // stay empty, which makes the save ask its question.
                    Show(entry);
                    Box(entry, 3709).Text = "70kg";
                    Click(entry, "buttonItem1_Click");
                    // The asked question is recorded by the closer, so its text proves the
                    // cancelled path was taken rather than a silent save.
                    Assert.Contains(closer.Dialogs, text => text.Contains("存在未填项"));
                }
                // A third, fresh instance reads the database again: 66kg proves that neither 70kg
                // nor an empty record was written.
                using (FrmFirstNursingEntry entry = new FrmFirstNursingEntry("入院评估", "9003", 908, 600, patient.Ryrq00, ""))
                using (ModalDialogCloser())
                {
                    Show(entry);
                    Assert.Equal("66kg", Box(entry, 3709).Text);
                }
            }
            finally
            {
                RemoveRecords(9003, "37");
            }
        }

        /// <summary>
        /// Two forms each have a fetch-operation button (btnObtain_Click). Its chooser is closed
        /// without a choice, and values typed beforehand must not be cleared or overwritten.
        /// </summary>
        [Fact]
        public void OperationInfoDialogClosedWithoutChoosingKeepsTheTypedBoxes()
        {
            // Patient 9001 is the one with seeded operation data; nothing is written, so no
            // cleanup of records is needed.
            Vw_bq_zybrlb_ydhlDTO patient = Patient(9001);
            // 手术护理's 获取手术信息 fills 3734 and 3735 from the chosen operation; the dialog is closed unchosen
            using (FrmFirstNursingEntry entry = new FrmFirstNursingEntry("专科治疗或手术护理", "9001", 908, 504, patient.Ryrq00, ""))
            using (DialogCloser closer = ModalDialogCloser())
            {
                // The boxes are typed before the button is pressed, so the assertions below
                // compare against these exact texts.
                Show(entry);
                Box(entry, 3734).Text = "全身麻醉";
                Box(entry, 3735).Text = "10:30";
                // The chooser opened by the handler is modal, so the closer shuts it and the
                // handler continues as if nothing was chosen.
                Click(entry, "btnObtain_Click");
                // A non-empty list proves the handler actually opened something, so the unchanged
                // boxes below are not merely the result of an early return.
                Assert.NotEmpty(closer.Dialogs);
                Assert.Equal("全身麻醉", Box(entry, 3734).Text);
                Assert.Equal("10:30", Box(entry, 3735).Text);
            }
            // CtrlNursingRecordSS's 获取手术信息 fills 3725 and 3726, which its site's 专科治疗或手术护理 holds
            Db.Execute("UPDATE BQ_TZLB00 SET XMLBID = 373 WHERE TZLBID IN (3725, 3726)");
            // Items 3725 and 3726 were moved into group 373 just before, so FrmNursingEntry's
            // section generates boxes for them. The finally puts them back into group 371.
            try
            {
                // FrmNursingEntry is the CtrlNursingRecordSS counterpart of the form above, opened
                // on the same section name.
                using (FrmNursingEntry entry = new FrmNursingEntry("专科治疗或手术护理", "9001", 808, 404, patient.Ryrq00, ""))
                using (DialogCloser closer = ModalDialogCloser())
                {
                    Show(entry);
                    Box(entry, 3725).Text = "阑尾切除术";
                    Box(entry, 3726).Text = "全身麻醉";
                    // The same handler name on the other form class; its chooser is closed the
                    // same way.
                    Click(entry, "btnObtain_Click");
                    Assert.NotEmpty(closer.Dialogs);
                    Assert.Equal("阑尾切除术", Box(entry, 3725).Text);
                    Assert.Equal("全身麻醉", Box(entry, 3726).Text);
                }
            }
            finally
            {
                // BQ_TZLB00 is shared item configuration. Leaving the items in group 373 would
                // change which boxes this section shows in every later test.
                Db.Execute("UPDATE BQ_TZLB00 SET XMLBID = 371 WHERE TZLBID IN (3725, 3726)");
            }
        }

        /// <summary>
        /// The sync copies the patient's diagnoses into the admission-diagnosis items 3703 and
        /// 3704, one diagnosis per item.
        /// </summary>
        [Fact]
        public void AdmissionDiagnosisSyncWritesThePatientsDiagnosesIntoTheAssessment()
        {
            // The sheet is built from this row, so the diagnoses inserted below must belong to
            // admission 9003.
            Vw_bq_zybrlb_ydhlDTO patient = Patient(9003);
            // A template for a placeholder record with content '-'. The sync rewrites existing
            // rows, as the next test shows when 3704 has none, so both items are seeded first.
            const string record = "INSERT INTO BQ_BRTZXX (ZYID00, TZLBID, JLRQ00, JLSJ00, TZNR00, XMZYID, LRR000, LRRQ00, LRSJ00)" +
                " VALUES (9003, @p0, '20261208', '11:00:00', '-', @p1, 1001, '20261208', '11:00:00')";
            // Option ids follow the item id plus "01", e.g. 370301 for item 3703.
            Db.Execute(record, 3703, "370301");
            Db.Execute(record, 3704, "370401");
            // Diagnoses with ids 90 and 91 for 9003. Read back ordered by item, the first lands in
            // 3703 and the second in 3704.
            Db.Execute("INSERT INTO BQ_BRZDXX VALUES (90, 9003, 'h', 'K35.9', @p0, 1), (91, 9003, 'i', 'BNP070', @p1, 1)", "急性阑尾炎", "肠痈");
            try
            {
                CtrlFirstNursingRecord sheet = new CtrlFirstNursingRecord(patient);
                using (DialogCloser closer = ModalDialogCloser())
                using (Form form = Host(sheet))
                {
                    // The handler is called with the btnRyzdtb button as its sender, read from the
                    // sheet's field, the way that button raises it.
                    Click(sheet, "btnzdtb_Click", Field<DevComponents.DotNetBar.ButtonItem>(sheet, "btnRyzdtb"));
                    // The success message confirms that the sync ran to its end rather than
                    // stopping at a check.
                    Assert.Contains(closer.Dialogs, text => text.Contains("同步成功"));
                }
                // Ordering by TZLBID makes the comparison positional: 3703 first, then 3704.
                DataTable rows = Db.Select("SELECT TZNR00 FROM BQ_BRTZXX WHERE ZYID00 = 9003 AND TZLBID IN (3703, 3704) ORDER BY TZLBID");
                // Each placeholder '-' has been replaced by one diagnosis text.
                Assert.Equal(new[] { "急性阑尾炎", "肠痈" }, rows.Rows.Cast<DataRow>().Select(row => Convert.ToString(row[0])));
            }
            finally
            {
                // Diagnoses are removed by their fixed ids, and RemoveRecords clears the rewritten
                // placeholders with the rest of sheet 37.
                Db.Execute("DELETE FROM BQ_BRZDXX WHERE ID0000 IN (90, 91)");
                RemoveRecords(9003, "37");
            }
        }

        /// <summary>
        /// Only 3703 has a saved row. The sync must rewrite it and leave the unsaved 3704 alone.
        /// </summary>
        [Fact]
        public void AdmissionDiagnosisSyncWithOneSavedCategoryRewritesThatOne()
        {
            Vw_bq_zybrlb_ydhlDTO patient = Patient(9003);
            // A single placeholder row, for 3703 only.
            Db.Execute("INSERT INTO BQ_BRTZXX (ZYID00, TZLBID, JLRQ00, JLSJ00, TZNR00, XMZYID, LRR000, LRRQ00, LRSJ00)" +
                " VALUES (9003, 3703, '20261208', '11:00:00', '-', '370301', 1001, '20261208', '11:00:00')");
            // A single diagnosis with id 90, which is deleted again in the finally.
            Db.Execute("INSERT INTO BQ_BRZDXX VALUES (90, 9003, 'h', 'K35.9', @p0, 1)", "急性阑尾炎");
            try
            {
                CtrlFirstNursingRecord sheet = new CtrlFirstNursingRecord(patient);
                using (DialogCloser closer = ModalDialogCloser())
                using (Form form = Host(sheet))
                {
                    // Same sender and handler as in the two-row test.
                    Click(sheet, "btnzdtb_Click", Field<DevComponents.DotNetBar.ButtonItem>(sheet, "btnRyzdtb"));
                    // The first-nursing sheet reports success even with 3704 unsaved, unlike
                    // CtrlNursingRecordSS in the next test.
                    Assert.Contains(closer.Dialogs, text => text.Contains("同步成功"));
                }
                // No ORDER BY is needed here, since a single row is expected.
                DataTable rows = Db.Select("SELECT TZNR00 FROM BQ_BRTZXX WHERE ZYID00 = 9003 AND TZLBID IN (3703, 3704)");
                // Exactly one row: 3703 holds the diagnosis and no 3704 row was created.
                Assert.Equal(new[] { "急性阑尾炎" }, rows.Rows.Cast<DataRow>().Select(row => Convert.ToString(row[0])));
            }
            finally
            {
                // Only diagnosis 90 was inserted in this test.
                Db.Execute("DELETE FROM BQ_BRZDXX WHERE ID0000 = 90");
                RemoveRecords(9003, "37");
            }
        }

        /// <summary>
        /// CtrlNursingRecordSS handles the same half-saved state differently from
        /// CtrlFirstNursingRecord: it refuses and changes nothing.
        /// </summary>
        [Fact]
        public void DiagnosisSyncOfTheAssessmentSheetKeepsTheSavedRowWhenTheOtherCategoryIsNotSavedYet()
        {
            // No diagnosis rows are seeded; the refusal is expected to come before any diagnosis
            // would be needed.
            Vw_bq_zybrlb_ydhlDTO patient = Patient(9003);
            // only the admission diagnosis (3703) is saved, not its traditional-medicine row (3704)
            Db.Execute("INSERT INTO BQ_BRTZXX (ZYID00, TZLBID, JLRQ00, JLSJ00, TZNR00, XMZYID, LRR000, LRRQ00, LRSJ00)" +
                " VALUES (9003, 3703, '20261208', '11:00:00', @p0, '370301', 1001, '20261208', '11:00:00')", "急性阑尾炎");
            try
            {
                // The SS variant of the sheet, built from the same patient row.
                CtrlNursingRecordSS sheet = new CtrlNursingRecordSS(patient);
                using (DialogCloser closer = ModalDialogCloser())
                using (Form form = Host(sheet))
                {
                    // Same sender and handler name as on CtrlFirstNursingRecord.
                    Click(sheet, "btnzdtb_Click", Field<DevComponents.DotNetBar.ButtonItem>(sheet, "btnRyzdtb"));
                    // The refusal says the patient data is not saved yet, because the 3704 row is
                    // missing.
                    Assert.Contains(closer.Dialogs, text => text.Contains("病人数据尚未保存"));
                }
                // Both items are queried, so an inserted 3704 row would show up as a second
                // result.
                DataTable rows = Db.Select("SELECT TZNR00 FROM BQ_BRTZXX WHERE ZYID00 = 9003 AND TZLBID IN (3703, 3704)");
                // The saved 3703 text is unchanged and there is still no 3704 row.
                Assert.Equal(new[] { "急性阑尾炎" }, rows.Rows.Cast<DataRow>().Select(row => Convert.ToString(row[0])));
            }
            finally
            {
                RemoveRecords(9003, "37");
            }
        }

        /// <summary>
        /// Each variant's section button opens an entry form that must generate the boxes of its
        /// own section. Nothing is saved here.
        /// </summary>
        [Fact]
        public void SectionButtonsOfTheVariantsOpenTheirSectionsItems()
        {
            // Only Ryrq00 of the patient row is used; the forms get the admission id as the string
            // "9003".
            Vw_bq_zybrlb_ydhlDTO patient = Patient(9003);
            // One closer spans all three forms, so the single empty check at the end covers every
            // load.
            using (DialogCloser closer = ModalDialogCloser())
            {
                // CtrlFirstNursingRecord 在院宣教: the education section narrowed to its stay category
                using (FrmFirstNursingEntry entry = new FrmFirstNursingEntry("健康教育", "9003", 908, 200, patient.Ryrq00, "住院期间 安全指导"))
                {
                    // The last constructor argument narrows the education section to one stay
                    // category.
                    Show(entry);
                    // Tags are split at '|' and only the item id is kept; boxes with an empty or
                    // null Tag (Convert.ToString gives "") are skipped. The narrowed section must
                    // yield exactly one item box, 3730.
                    Assert.Equal(new[] { "3730" }, Descendants(entry).OfType<TextBox>().Select(box => Convert.ToString(box.Tag))
                        .Where(tag => tag != "").Select(tag => tag.Split('|')[0]).ToArray());
                }
                // CtrlNursingRecordSS 辩证施护 and 手术护理
                using (FrmNursingEntry entry = new FrmNursingEntry("辩证施护", "9003", 908, 252, patient.Ryrq00, ""))
                {
                    // Showing the form generates its section's boxes; no values are typed.
                    Show(entry);
                    // Box throws from First when no box carries the item, so this bare call is
                    // itself the check that 3740 is present.
                    Box(entry, 3740);
                }
                using (FrmNursingEntry entry = new FrmNursingEntry("专科治疗或手术护理", "9003", 808, 404, patient.Ryrq00, ""))
                {
                    // The SS entry form opened on the operation-nursing section.
                    Show(entry);
                    // Likewise checks that the operation-nursing section generates item 3733.
                    Box(entry, 3733);
                }
                // No message box was shown while any of the three forms loaded.
                Assert.Empty(closer.Dialogs);
            }
        }

        /// <summary>
        /// Editing a feature-nursing note onto a minute already held by another note must be
        /// refused, and both rows must stay as they were.
        /// </summary>
        [Fact]
        public void FeatureNursingNoteMovedOntoATakenMinuteIsRefusedAndKept()
        {
            // Notes of item 3745 have no option id, and @p0 is used for both the record time and
            // the entry time.
            const string note = "INSERT INTO BQ_BRTZXX (ZYID00, TZLBID, JLRQ00, JLSJ00, TZNR00, LRR000, LRRQ00, LRSJ00)" +
                " VALUES (9003, 3745, '20261208', @p0, @p1, 1001, '20261208', @p0)";
            // Two notes an hour apart, so the 11:00 slot is already taken when the first note is
            // moved.
            Db.Execute(note, "10:00:00", "$$$$甲");
            Db.Execute(note, "11:00:00", "$$$$乙");
            try
            {
                // CtrlFirstNursingRecord 中医特色护理: 编辑 the 10:00 note, its time moved to 11:00, 确定
                using (FrmFeatureNursingEntry entry = new FrmFeatureNursingEntry("9003", "3745"))
                using (DialogCloser closer = ModalDialogCloser())
                {
                    // The form is built from the admission id and the item id as strings.
                    Show(entry);
                    // The list values join the record date and the HH:mm time with no separator;
                    // the value ending in 10:00 selects the first note.
                    Field<ComboBox>(entry, "cmbList").SelectedValue = "2026120810:00";
                    // The edit handler receives the btnEdit control as its sender.
                    Click(entry, "btnEdit_Click", Field<Control>(entry, "btnEdit"));
                    // Only the time is changed, to the minute the second note holds.
                    Field<DevComponents.Editors.DateTimeAdv.DateTimeInput>(entry, "dttTime").Value = new DateTime(2026, 12, 8, 11, 0, 0);
                    // The confirm handler runs its duplicate-time check on save.
                    Click(entry, "btnOk_Click");
                    // The refusal says that data for this time period already exists.
                    Assert.Contains(closer.Dialogs, text => text.Contains("已存在该时间段数据"));
                }
                // Each row is rendered as "time content" in time order. A moved, duplicated or
                // overwritten note would change this two-item list.
                Assert.Equal(new[] { "10:00:00 $$$$甲", "11:00:00 $$$$乙" }, Db.Select("SELECT JLSJ00, TZNR00 FROM BQ_BRTZXX WHERE ZYID00 = 9003 AND TZLBID = 3745 ORDER BY JLSJ00")
                    .Rows.Cast<DataRow>().Select(row => row[0] + " " + row[1]));
            }
            finally
            {
                // Both seeded notes belong to sheet 37 through item 3745, so this call removes
                // them.
                RemoveRecords(9003, "37");
            }
        }

        /// <summary>
        /// CtrlFirstNursing is a self-contained panel: it holds its own item boxes and save button,
        /// with no separate entry form.
        /// </summary>
        [Fact]
        public void FirstNursingPanelSavesItsItemsAndShowsThemWhenOpenedAgain()
        {
            Vw_bq_zybrlb_ydhlDTO patient = Patient(9003);
            try
            {
                // The second argument is passed as "0" wherever the panel is built in these tests.
                CtrlFirstNursing panel = new CtrlFirstNursing(patient, "0");
                using (ModalDialogCloser())
                using (Form form = Host(panel))
                {
                    // The panel's boxes exist once Host has shown it, so no separate Show call is
                    // needed.
                    Box(panel, 7003).Text = "清醒";
                    Box(panel, 7004).Text = "36.4";
                    // btnSave_Click is the panel's own save handler.
                    Click(panel, "btnSave_Click");
                }
                // A new panel instance must load the values from the database, not keep the typed
                // ones.
                panel = new CtrlFirstNursing(patient, "0");
                using (DialogCloser closer = ModalDialogCloser())
                using (Form form = Host(panel))
                {
                    Assert.Equal("清醒", Box(panel, 7003).Text);
                    Assert.Equal("36.4", Box(panel, 7004).Text);
                    // No message box was raised while loading the saved items.
                    Assert.Empty(closer.Dialogs);
                }
            }
            finally
            {
                // The panel's items are on sheet code "7".
                RemoveRecords(9003, "7");
            }
        }

        /// <summary>
        /// The same cancelled-save check as the admission-assessment test, here for the panel's
        /// save button.
        /// </summary>
        [Fact]
        public void FirstNursingPanelKeepsItsSavedRecordWhenSavingWithEmptyItemsIsNotContinued()
        {
            Vw_bq_zybrlb_ydhlDTO patient = Patient(9003);
            try
            {
                // The first save stores 清醒, the value that must survive.
                CtrlFirstNursing panel = new CtrlFirstNursing(patient, "0");
                using (ModalDialogCloser())
                using (Form form = Host(panel))
                {
                    Box(panel, 7003).Text = "清醒";
                    // Only 7003 is filled, so other items stay empty on this save as well.
                    Click(panel, "btnSave_Click");
                }
                // saved again, the question 存在未填项，是否继续保存？ answered 否
                panel = new CtrlFirstNursing(patient, "0");
                // AnswerNo makes the closer answer No to the question instead of the default
                // answer.
                using (DialogCloser closer = new DialogCloser { KeepWhen = form => !form.Modal, AnswerNo = true })
                using (Form form = Host(panel))
                {
                    Box(panel, 7003).Text = "嗜睡";
                    // The save asks about the empty items and is cancelled by the No.
                    Click(panel, "btnSave_Click");
                    // Here only the appearance of some dialog is checked, not its text.
                    Assert.NotEmpty(closer.Dialogs);
                }
                // A fresh panel reads the database: 清醒 proves the cancelled change was not stored.
                panel = new CtrlFirstNursing(patient, "0");
                using (ModalDialogCloser())
                using (Form form = Host(panel))
                    Assert.Equal("清醒", Box(panel, 7003).Text);
            }
            finally
            {
                // Sheet "7" again, covering every item the panel saved.
                RemoveRecords(9003, "7");
            }
        }

        /// <summary>
        /// Once the record belongs to another nurse and sheet 26 forbids changes by others, a save
        /// must be refused and the stored text kept.
        /// </summary>
        [Fact]
        public void AdmissionAssessmentIsSavedAndAnotherNursesRecordIsNotChangedWhereTheSheetForbidsIt()
        {
            Vw_bq_zybrlb_ydhlDTO patient = Patient(9003);
            try
            {
                // The sheet code "26" is passed to both the constructor and ReBindData.
                CtrlPatientAdmissionNursingRecord sheet = new CtrlPatientAdmissionNursingRecord(patient, "26");
                using (ModalDialogCloser())
                using (Form form = Host(sheet))
                {
                    // ReBindData is called after hosting, as in every test of this sheet, before
                    // any box is read or typed into.
                    sheet.ReBindData(patient, "26");
                    Box(sheet, 2602).Text = "嗜睡";
                    // The first save, as the test user, stores 嗜睡 for item 2602.
                    Click(sheet, "btnSave_Click");
                }
                // the record now belongs to nurse 1002, and sheet 26 is configured as not editable by others
                Db.Execute("UPDATE BQ_BRTZXX SET LRR000 = 1002 WHERE ZYID00 = 9003 AND TZLBID IN (SELECT TZLBID FROM BQ_TZLB00 WHERE HLDLB0 = '26')");
                // Configuration row 9917 for sheet 26 with both flags '0' is the setting the
                // comment above describes. The finally deletes it by that id.
                Db.Execute("INSERT INTO BQ_HLXGPZ (ID0000, HLDLB0, SFYXSQ, SFYXXG) VALUES (9917, '26', '0', '0')");
                // A fresh sheet instance built after the ownership and configuration change.
                sheet = new CtrlPatientAdmissionNursingRecord(patient, "26");
                using (DialogCloser closer = ModalDialogCloser())
                using (Form form = Host(sheet))
                {
                    sheet.ReBindData(patient, "26");
                    // The other nurse's record is still loaded and shown, so the restriction
                    // applies to saving rather than to viewing.
                    Assert.Equal("嗜睡", Box(sheet, 2602).Text);
                    Box(sheet, 2602).Text = "清醒";
                    // Attempts to overwrite the other nurse's value.
                    Click(sheet, "btnSave_Click");
                    // The refusal text begins with "修改: ".
                    Assert.Contains(closer.Dialogs, text => text.StartsWith("修改: "));
                }
                // The stored text is still 嗜睡. Rows[0] expects the single sheet-26 record of item
                // 2602.
                Assert.Equal("嗜睡", Convert.ToString(Db.Select("SELECT TZNR00 FROM BQ_BRTZXX WHERE ZYID00 = 9003 AND TZLBID = 2602").Rows[0][0]));
            }
            finally
            {
                // The configuration row is removed before the records, so no sheet-26 restriction
                // outlives the test.
                Db.Execute("DELETE FROM BQ_HLXGPZ WHERE ID0000 = 9917");
                RemoveRecords(9003, "26");
            }
        }

        /// <summary>
        /// A record with option ids and a routine-measures row without one exist side by side for
        /// the same item. The assessment must still load the former and print.
        /// </summary>
        [Fact]
        public void AdmissionAssessmentLoadsAndPrintsBesideARoutineMeasuresEntryOfItsSheet()
        {
            Vw_bq_zybrlb_ydhlDTO patient = Patient(9003);
            try
            {
                // The first pass saves 36.8 for item 2603 through the assessment's own save.
                CtrlPatientAdmissionNursingRecord sheet = new CtrlPatientAdmissionNursingRecord(patient, "26");
                using (ModalDialogCloser())
                using (Form form = Host(sheet))
                {
                    sheet.ReBindData(patient, "26");
                    Box(sheet, 2603).Text = "36.8";
                    // The saved row carries an option id.
                    Click(sheet, "btnSave_Click");
                }
                // the routine-measures sheet (CtrlClinicalNursingRecord) on the same sheet code stores no item ids
                Db.Execute("INSERT INTO BQ_BRTZXX (ZYID00, TZLBID, JLRQ00, JLSJ00, TZNR00, LRR000, LRRQ00, LRSJ00)" +
                    " VALUES (9003, 2603, '20261208', '08:00:00', '36.5', 1001, '20261208', '08:00:00')");
                // Item 2603 now has a second row with no XMZYID. The reopened sheet must show the
                // 36.8 saved with an option id, not the inserted 36.5.
                sheet = new CtrlPatientAdmissionNursingRecord(patient, "26");
                using (DialogCloser closer = ModalDialogCloser())
                using (Form form = Host(sheet))
                {
                    sheet.ReBindData(patient, "26");
                    Assert.Equal("36.8", Box(sheet, 2603).Text);
                    // btnPrint_Click prints the sheet's report.
                    Click(sheet, "btnPrint_Click");
                    // Exactly one dialog, naming the report file with nothing after the colon. An
                    // error message raised while printing would add a second entry and fail the
                    // equality.
                    Assert.Equal(new[] { "患者入院护理评估单.frx: " }, closer.Dialogs);
                }
            }
            finally
            {
                // Both the saved and the inserted rows belong to sheet 26.
                RemoveRecords(9003, "26");
            }
        }

        /// <summary>
        /// The newborn's admission checklist is saved by its own button and loaded again by a new
        /// sheet.
        /// </summary>
        [Fact]
        public void NeonatalAdmissionChecklistIsSavedAndShownWhenOpenedAgain()
        {
            // The newborn has its own admission id 9004, so its rows are cleaned up separately
            // from the mother's 9003.
            Vw_bq_zybrlb_ydhlDTO newborn = Patient(9004);
            try
            {
                CtrlNeonatalNursing sheet = new CtrlNeonatalNursing(newborn);
                using (ModalDialogCloser())
                using (Form form = Host(sheet))
                {
                    // The checklist's boxes are generated once the sheet is hosted.
                    Box(sheet, 1703).Text = "36.7";
                    Box(sheet, 1706).Text = "3.2kg";
                    // btnInHos_Click saves the admission checklist; the discharge checklist has
                    // btnOutHos_Click.
                    Click(sheet, "btnInHos_Click");
                }
                // A new sheet instance reads both values back from the database.
                sheet = new CtrlNeonatalNursing(newborn);
                using (DialogCloser closer = ModalDialogCloser())
                using (Form form = Host(sheet))
                {
                    Assert.Equal("36.7", Box(sheet, 1703).Text);
                    Assert.Equal("3.2kg", Box(sheet, 1706).Text);
                    Assert.Empty(closer.Dialogs);
                }
            }
            finally
            {
                // Both checklist sheet codes are cleared, "17" for admission and "21" for
                // discharge, whichever one the test wrote.
                RemoveRecords(9004, "17", "21");
            }
        }


        /// <summary>
        /// A sheet reused for another patient must not keep showing the previous patient's
        /// discharge checklist.
        /// </summary>
        [Fact]
        public void NeonatalDischargeChecklistOfOnePatientIsNotShownForTheNextPatient()
        {
            Vw_bq_zybrlb_ydhlDTO newborn = Patient(9004);
            try
            {
                CtrlNeonatalNursing sheet = new CtrlNeonatalNursing(newborn);
                using (DialogCloser closer = ModalDialogCloser())
                using (Form form = Host(sheet))
                {
                    // Item 2101 belongs to the discharge checklist, sheet 21.
                    Box(sheet, 2101).Text = "3.1kg";
                    // The save stores the discharge checklist for 9004 before the switch.
                    Click(sheet, "btnOutHos_Click");
                    // the sheet switched to a patient without a discharge checklist shows none
                    sheet.RebindData(Patient(9003));
                    // Box finds item 2101 again after the rebind, and its text must be empty
                    // rather than the 3.1kg of the newborn.
                    Assert.Equal("", Box(sheet, 2101).Text);
                }
            }
            finally
            {
                // The saved discharge row belongs to 9004, not to the patient the sheet was
                // switched to.
                RemoveRecords(9004, "17", "21");
            }
        }

        /// <summary>
        /// One health-education record is ticked and saved, reopened for change, protected against
        /// a move onto another record's time, and listed on the education screen.
        /// </summary>
        [Fact]
        public void EducationTickedInTheEntryFormIsInTheHealthEducationRecordAndInTheFormOpenedToChangeIt()
        {
            // The admission date Ryrq00 is passed to each entry form instance.
            Vw_bq_zybrlb_ydhlDTO patient = Patient(9003);
            try
            {
                // The second argument "1" with an empty key opens a new record. The later
                // instances pass "2" with a record key of the form "yyyyMMdd HH:mm:ss" to change
                // that record.
                using (FrmHealthEduEntry entry = new FrmHealthEduEntry(9003, "1", "", patient.Ryrq00))
                using (ModalDialogCloser())
                {
                    Show(entry);
                    // This time becomes the record's key, used below to reopen it.
                    Field<DevComponents.Editors.DateTimeAdv.DateTimeInput>(entry, "dttTime").Value = new DateTime(2099, 12, 25, 10, 0, 0);
                    // Topics are found two levels down, among the children of the tree's group
                    // nodes. First throws if no topic carries this text.
                    TreeNode topic = Field<TreeView>(entry, "tvHealthNursing").Nodes.Cast<TreeNode>()
                        .SelectMany(group => group.Nodes.Cast<TreeNode>()).First(node => node.Text == "饮食指导");
                    // Ticking the node is how the form learns the topic is chosen.
                    topic.Checked = true;
                    // Item 6029 is a plain box saved with the ticked topic.
                    Box(entry, 6029).Text = "家属";
                    // btnOk_Click saves the record.
                    Click(entry, "btnOk_Click");
                }
                // opened to change that record (修改), the form shows what was saved
                using (FrmHealthEduEntry entry = new FrmHealthEduEntry(9003, "2", "20991225 10:00:00", patient.Ryrq00))
                using (DialogCloser closer = ModalDialogCloser())
                {
                    // The form opened with "2" and the first record's key loads that record.
                    Show(entry);
                    // Single also asserts that exactly one topic node carries this text, so a
                    // duplicated topic would fail the test.
                    Assert.True(Field<TreeView>(entry, "tvHealthNursing").Nodes.Cast<TreeNode>()
                        .SelectMany(group => group.Nodes.Cast<TreeNode>()).Single(node => node.Text == "饮食指导").Checked);
                    // The box value saved with the topic is loaded back.
                    Assert.Equal("家属", Box(entry, 6029).Text);
                    Assert.Empty(closer.Dialogs);
                }
                // changed to the time of another record (10:30): refused, and the record stays as it was
                using (FrmHealthEduEntry entry = new FrmHealthEduEntry(9003, "1", "", patient.Ryrq00))
                using (ModalDialogCloser())
                {
                    // A second new record half an hour later, which takes the 10:30 slot for the
                    // move attempted next.
                    Show(entry);
                    Field<DevComponents.Editors.DateTimeAdv.DateTimeInput>(entry, "dttTime").Value = new DateTime(2099, 12, 25, 10, 30, 0);
                    Box(entry, 6029).Text = "本人";
                    // The second record is saved under its own time key.
                    Click(entry, "btnOk_Click");
                }
                // The first record is reopened by its key for the move.
                using (FrmHealthEduEntry entry = new FrmHealthEduEntry(9003, "2", "20991225 10:00:00", patient.Ryrq00))
                using (DialogCloser closer = ModalDialogCloser())
                {
                    Show(entry);
                    // Only the time is changed, to the slot the second record now holds.
                    Field<DevComponents.Editors.DateTimeAdv.DateTimeInput>(entry, "dttTime").Value = new DateTime(2099, 12, 25, 10, 30, 0);
                    Click(entry, "btnOk_Click");
                    // The save is refused with the message that a record for this time period
                    // already exists.
                    Assert.Contains(closer.Dialogs, text => text.Contains("该时间段的记录已存在"));
                }
                // The education screen lists the saved records.
                CtrlHealthEduNursing sheet = new CtrlHealthEduNursing(patient);
                using (DialogCloser closer = ModalDialogCloser())
                using (Form form = Host(sheet))
                {
                    // RebindDate loads the patient's education records into the list.
                    sheet.RebindDate(patient);
                    // Finds the grid row in which some cell shows the ticked topic.
                    DataGridViewRow row = Field<DataGridView>(sheet, "dgvList").Rows.Cast<DataGridViewRow>()
                        .First(r => r.Cells.Cast<DataGridViewCell>().Any(cell => Convert.ToString(cell.Value) == "饮食指导"));
                    // That row's time still starts with the first record's key, so the refused
                    // move left it at 10:00.
                    Assert.Contains(row.Cells.Cast<DataGridViewCell>(), cell => Convert.ToString(cell.Value).StartsWith("20991225 10:00"));
                    Assert.Empty(closer.Dialogs);
                }
            }
            finally
            {
                // Both education records are on sheet code "6".
                RemoveRecords(9003, "6");
            }
        }

        /// <summary>
        /// Rehabilitation education is saved under a named tab, and that tab's report must contain
        /// it.
        /// </summary>
        [Fact]
        public void RehabilitationEducationSavedUnderItsTabIsInThatTabsReport()
        {
            Vw_bq_zybrlb_ydhlDTO patient = Patient(9003);
            try
            {
                // The last argument names the tab the record is saved under.
                using (FrmKFHealthEduEntry entry = new FrmKFHealthEduEntry(9003, "1", "", patient.Ryrq00, "骨伤康复"))
                using (ModalDialogCloser())
                {
                    Show(entry);
                    // This time supplies the record date checked in the report below.
                    Field<DevComponents.Editors.DateTimeAdv.DateTimeInput>(entry, "dttTime").Value = new DateTime(2099, 12, 26, 9, 30, 0);
                    // A child topic under one of the tree's groups is ticked directly in the
                    // chain.
                    Field<TreeView>(entry, "tvHealthNursing").Nodes.Cast<TreeNode>()
                        .SelectMany(group => group.Nodes.Cast<TreeNode>()).First(node => node.Text == "康复训练").Checked = true;
                    Click(entry, "btnOk_Click");
                }
                // The rehabilitation screen, which shows its report in a preview control.
                CtrlKFHealthEduNursing sheet = new CtrlKFHealthEduNursing(patient);
                using (DialogCloser closer = ModalDialogCloser())
                using (Form form = Host(sheet))
                {
                    // Loads the patient's rehabilitation records.
                    sheet.RebindDate(patient);
                    // tableChild is read from the preview control printfControl2, where this
                    // screen's report registers it, rather than from the screen itself.
                    DataRow row = Registered(Field<PreviewControl>(sheet, "printfControl2"), "tableChild").Rows[0];
                    // Column CLM6009 of the saved record holds "1".
                    Assert.Equal("1", row["CLM6009"]);
                    // CLMDate_1 holds the date part of the form's time in yyyyMMdd form, without
                    // the time of day.
                    Assert.Equal("20991226", row["CLMDate_1"]);
                    // No message box was raised while the records loaded.
                    Assert.Empty(closer.Dialogs);
                }
            }
            finally
            {
                // The rehabilitation record is on sheet code "6" as well.
                RemoveRecords(9003, "6");
            }
        }
    }
}
