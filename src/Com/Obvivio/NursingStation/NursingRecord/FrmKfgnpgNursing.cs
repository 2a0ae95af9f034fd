using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// Entry of one assessment of a scale sheet (item group xmlbmc of sheet hldlb0): the items start empty, and the save
    /// adds the assessment at its own time and leaves the earlier ones. Each item is stored as the sheets read it: the
    /// ticked options' scores (VALUE0) and ids, '#'-joined, or the typed score; an item left empty as "0" (no box
    /// ticked) or " " (nothing typed).
    /// </summary>
    public class FrmKfgnpgNursing : FrmRiskOfDeepVeinThrombosis
    {
        private readonly Vw_bq_zybrlb_ydhlDTO patient;
        private readonly string hldlb0;
        private readonly string xmlbmc;

        public FrmKfgnpgNursing(string xmlbmc, Vw_bq_zybrlb_ydhlDTO patient, string hldlb0, int width, int height)
            : base(xmlbmc, patient, hldlb0, width, height)
        {
            this.patient = patient;
            this.hldlb0 = hldlb0;
            this.xmlbmc = xmlbmc;
        }

        /// <summary>Loads no stored assessment, so the save replaces none.</summary>
        protected override void InitDate()
        {
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                string date = DateTime.Now.ToString("yyyyMMdd");
                string time = DateTime.Now.ToString("HH:mm:ss");
                int lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                bool asked = false;
                ArrayList list = new ArrayList();
                foreach (IGrouping<string, Control> item in Controls.Find("pnlControl", true)[0].Controls.Cast<Control>()
                    .Where(control => control is CheckBox || control is TextBox).GroupBy(control => Convert.ToString(control.Tag).Split('|')[0]))
                {
                    Control[] chosen = item.Where(control => control is CheckBox ? ((CheckBox)control).Checked : control.Text.Trim() != "").ToArray();
                    if (chosen.Length == 0 && !asked)
                    {
                        if (MessageBox.Show("存在未填项，是否继续保存？", "保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;
                        asked = true;
                    }
                    list.Add(new Bq_brtzxxDTO
                    {
                        Zyid00 = patient.Zyid00, Tzlbid = Convert.ToInt32(item.Key), Jlrq00 = date, Jlsj00 = time, Lrr000 = lrr000, Lrrq00 = date, Lrsj00 = time,
                        Tznr00 = chosen.Length == 0 ? (item.First() is CheckBox ? "0" : " ") : string.Join("#", chosen.Select(control => control is CheckBox ? Convert.ToString(control.Tag).Split('|')[2] : control.Text)),
                        Xmzyid = chosen.Length == 0 ? "0" : string.Join("#", chosen.Select(control => Convert.ToString(control.Tag).Split('|')[1])),
                    });
                }
                ClininalNursingHandler handler = new ClininalNursingHandler();
                handler.InsertBrtzxx(list);
                MessageBox.Show("保存成功", "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                handler.insertBqhlczrz(Convert.ToString(patient.Zyid00), hldlb0, "", "", "", "2", "编辑" + xmlbmc, "");
                Close();
            }
            catch (Exception err)
            {
                Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(err.Message, err.ToString(), "保存按钮事件", Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
        }
    }
}
