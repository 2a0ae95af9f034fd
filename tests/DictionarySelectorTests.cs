/*
 * Drives the dictionary selector and the combo-box lists on real forms against the seeded
 * database. A SelectBox set up on a host form has its list opened, filtered and chosen from, and
 * the chosen row is read back from the caller's Hashtable. An entry form is closed while its
 * selector list is open, to see the list go with it. The copy-template form's ward combo is
 * checked for its leading prompt item and the seeded wards.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.NursingStation.NursingRecord;
using Com.Obvivio.NursingStation.Signs;
using Medical.Control.DictionarySelector;
using Xunit;

namespace NursingStation.Tests
{
    /// <summary>The dictionary selector and the combo-box lists, on the seeded database.</summary>
    public class DictionarySelectorTests
    {
        [Fact]
        public void SelectBoxOffersTheRowsOfTheFrequencyDictionaryAndReturnsThePickedRow()
        {
            // The host owns the popup, which is later found as the one open form whose Owner is
            // the host.
            using (var host = new Form())
            {
                // set up as FrmIntake's designer sets selPcmc
                var selPcmc = new SelectBox();
                var setting = new SelectSettingEntity();
                setting.TableName = "BM_PC0000";
                setting.NameField = "PCMC00";
                setting.WhereClause = "";
                setting.OrderClause = "";
                setting.SelectMatch = SelectMatch.Sound;
                selPcmc.Setting = setting;
                // The selector must fill this Hashtable and not replace it: the Same assertion
                // below checks that the instance is kept.
                var pcHt = new Hashtable();
                selPcmc.ReturnObject = pcHt;
                int changed = 0;
                // Counts raises of OnValueChanged; choosing one row must raise it exactly once.
                selPcmc.OnValueChanged += (s, e) => changed++;
                host.Controls.Add(selPcmc);
                host.Show();

                selPcmc.txtSelectBox_DoubleClick(null, null);
                // Lets the popup opened by the double-click handler come up before
                // Application.OpenForms is searched.
                Application.DoEvents();
                var popup = Application.OpenForms.Cast<Form>().Single(f => f != host && f.Owner == host);
                var rows = popup.Controls.OfType<DataGridView>().Single();
                // The where and order clauses are empty, so every row of BM_PC0000 is offered,
                // which is seven in the seeded data.
                Assert.Equal(7, rows.Rows.Count);

                // typing filters by the name and the input code
                popup.Controls.OfType<TextBox>().Single().Text = "ti";
                // Typing "ti" leaves only the row whose name is "tid".
                Assert.Equal(new[] { "tid" }, rows.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["PCMC00"].Value)).ToArray());

                // Choose is private, so it is called by reflection with index 0, the first row
                // still shown after the filter.
                popup.GetType().GetMethod("Choose", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(popup, new object[] { 0 });
                Assert.Equal(1, changed);
                Assert.Equal("tid", selPcmc.Text);
                Assert.Same(pcHt, selPcmc.ReturnObject);
                // The Hashtable receives the row's other columns too, such as PCID00, not only the
                // name field.
                Assert.Equal("3", Convert.ToString(selPcmc.ReturnObject["PCID00"]));
                Assert.Equal("tid", Convert.ToString(selPcmc.ReturnObject["PCMC00"]));
            }
        }

        [Fact]
        public void SelectBoxListClosesWithTheEntryFormThatHoldsTheSelector()
        {
            string today = DateTime.Today.ToString("yyyyMMdd");
            // Today is both the start and end date. The closer keeps the entry form and any form
            // it owns, such as the selector's list, and closes everything else, such as message
            // boxes.
            using (var form = new FrmPainEvaluationNursingEntry(ScreenAccess.Patient(9003), today, today))
            using (new DialogCloser(form) { KeepWhen = open => open.Owner == form })
            {
                Form list = null;
                // a key in the pain chart's sleep cell opens its list; the entry form is closed as its button does
                form.Shown += (s, e) =>
                {
                    // Runs in Shown because ShowDialog blocks; a key-up in the sleep cell opens
                    // the list, which is then taken as the single form owned by the entry form.
                    ScreenAccess.Click(form, "txt_KeyUp", form.Controls.Find("sel_sm_6509_2", true).Single(), new KeyEventArgs(Keys.B));
                    list = Application.OpenForms.Cast<Form>().Single(open => open.Owner == form);
                    ScreenAccess.Click(form, "btnClose_Click");
                };
                form.ShowDialog();
                // After the entry form closes, the list it owned must no longer be visible.
                Assert.False(list.Visible);
            }
        }

        [Fact]
        public void GetComboxListFillsTheWardBoxOfTheCopyTemplateForm()
        {
            using (var form = new FrmCopyWbpdlb("1", "病情摘要模板"))
            {
                form.Show();
                // Lets Load run, which fills the ward box.
                Application.DoEvents();
                var cmbBq = (ComboBox)form.Controls.Find("cmbBq", true).Single();
                var wards = ((ArrayList)cmbBq.DataSource).Cast<NameValueEntity>().ToList();
                Assert.Equal("请选择", wards[0].Name);
                Assert.Contains(wards, w => w.Name == "外科一病区" && Convert.ToString(w.Value) == "101");
                Assert.Contains(wards, w => w.Name == "妇产科病区" && Convert.ToString(w.Value) == "102");
                // Index 1 is the first ward after the prompt; the box shows the entry's Name as
                // its text.
                cmbBq.SelectedIndex = 1;
                Assert.Equal(wards[1].Name, cmbBq.Text);
            }
        }
    }
}
