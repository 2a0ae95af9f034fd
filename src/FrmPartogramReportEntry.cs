/*
 * Builds an entry form for one record time of the partogram sheet and saves its values as patient
 * sign records. InitControl adds one label and one input per configured observation type to
 * pnlControl, and tags each input with its type id and Xmzyid. btnSave_Click reads the inputs back
 * and makes one record per non-empty value through NewRecord. It then appends a signature record
 * holding the current user's number, deletes what is stored for the same patient, sheet, date and
 * time, and inserts the new list.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 产程图录入：一个记录时间点的产程观察项目
    /// </summary>
    public partial class FrmPartogramReportEntry : Form
    {
        /// <summary>
        /// 产程图护理单类别
        /// </summary>
        private const string hldlb0 = "86";
        /// <summary>
        /// 签名项目，保存录入人的员工编号（CtrlPartogramReport 按员工编号显示姓名）
        /// </summary>
        private const int signTzlbid = 8600;
        private Vw_bq_zybrlb_ydhlDTO patient = null;
        private ClininalNursingHandler handler = null;

        /// <summary>
        /// 产程图录入
        /// </summary>
        /// <param name="patient">病人信息</param>
        public FrmPartogramReportEntry(Vw_bq_zybrlb_ydhlDTO patient)
        {
            InitializeComponent();
            this.patient = patient;
            handler = new ClininalNursingHandler();
        }

        private void FrmPartogramReportEntry_Load(object sender, EventArgs e)
        {
            try
            {
                DateTime now = DateTime.Now;
                // Seconds are dropped so the picker shows a whole minute; the save writes the
                // seconds as 00 in any case.
                dttTime.Value = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
                InitControl();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "产程图录入", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 按护理单配置布置录入项目：每个体征类别一行。孕次、产次由 FrmYccInput 录入，签名在保存时填写。
        /// </summary>
        private void InitControl()
        {
            ArrayList list = handler.GetHlblpzList(hldlb0);
            int y = 12;
            int tzlbid = 0;
            foreach (Vw_bq_hlblpzDTO dto in list)
            {
                // Only a row that repeats the previous row's type id is skipped: ids 8601, 8601,
                // 8602 give two rows, but 8601, 8602, 8601 give three. The signature type and the
                // gravidity and parity items never get a row.
                if (dto.Tzlbid == tzlbid || dto.Tzlbid == signTzlbid || dto.Tzlbmc == "孕次" || dto.Tzlbmc == "产次")
                    continue;
                tzlbid = Convert.ToInt32(dto.Tzlbid);

                Label label = new Label();
                label.AutoSize = true;
                label.Text = dto.Tzlbmc;
                label.Location = new Point(21, y + 3);
                this.pnlControl.Controls.Add(label);

                Control input;
                // A trimmed Kjbm00 of "datetime" gives a date picker; any other value, null
                // included, gives a text box.
                if (dto.Kjbm00 != null && dto.Kjbm00.Trim() == "datetime")
                {
                    // CtrlPartogramReport reads the first contraction time as yyyy-MM-dd HH:mm:ss.
                    DateTimePicker dtp = new DateTimePicker();
                    dtp.Format = DateTimePickerFormat.Custom;
                    dtp.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                    // The check box starts cleared so an untouched picker saves nothing; the save
                    // reads the value only when it is checked.
                    dtp.ShowCheckBox = true;
                    dtp.Checked = false;
                    dtp.Width = 200;
                    input = dtp;
                }
                else
                {
                    TextBox txt = new TextBox();
                    txt.Width = 200;
                    input = txt;
                }
                // btnSave_Click splits this on '|'. A null Xmzyid concatenates as an empty string,
                // so it is saved as "" rather than null.
                input.Tag = dto.Tzlbid + "|" + dto.Xmzyid;
                input.Location = new Point(180, y);
                this.pnlControl.Controls.Add(input);
                y += 28;
            }
        }

        /// <summary>
        /// 保存：同一记录时间点已有的记录先删除再写入
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                string jlrq00 = dttTime.Value.ToString("yyyyMMdd");
                // Seconds are forced to 00: a picker at 14:35:47 gives "14:35:00". Date and time
                // together are also the key of the delete below.
                string jlsj00 = dttTime.Value.ToString("HH:mm:00");
                string lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                string lrsj00 = DateTime.Now.ToString("HH:mm:ss");
                // A non-numeric employee number throws here and is reported by the catch.
                int lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());

                ArrayList list = new ArrayList();
                // Labels and other controls leave value null and are skipped; only checked pickers
                // and non-blank text boxes produce records.
                foreach (Control control in this.pnlControl.Controls)
                {
                    string value = null;
                    if (control is DateTimePicker)
                    {
                        if (((DateTimePicker)control).Checked)
                            value = ((DateTimePicker)control).Value.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else if (control is TextBox)
                        value = control.Text.Trim();
                    if (string.IsNullOrEmpty(value)) continue;
                    string[] tag = Convert.ToString(control.Tag).Split('|');
                    list.Add(NewRecord(Convert.ToInt32(tag[0]), tag[1], value, jlrq00, jlsj00, lrr000, lrrq00, lrsj00));
                }
                // With nothing entered, nothing is deleted or written and the stored records stay
                // as they were.
                if (list.Count == 0)
                {
                    MessageBox.Show("请录入产程观察项目，再进行保存", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The signature record is added last, with a null Xmzyid and the user's number as
                // its content.
                list.Add(NewRecord(signTzlbid, null, Convert.ToString(lrr000), jlrq00, jlsj00, lrr000, lrrq00, lrsj00));

                Bq_brtzxxExtDTO old = new Bq_brtzxxExtDTO();
                old.Zyid00 = patient.Zyid00;
                old.Hldlb0 = hldlb0;
                old.Jlrq00 = jlrq00;
                old.Jlsj00 = jlsj00;
                // Every record at this date and time is removed first, so saving again at the same
                // minute replaces the whole set, and an item left blank this time no longer
                // appears.
                handler.DeleteBrtzxxByHldlb0(old);
                handler.InsertBrtzxx(list);
                MessageBox.Show("保存成功！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Any exception earlier skips this and keeps the form open.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private Bq_brtzxxDTO NewRecord(int tzlbid, string xmzyid, string tznr00, string jlrq00, string jlsj00, int lrr000, string lrrq00, string lrsj00)
        {
            Bq_brtzxxDTO dto = new Bq_brtzxxDTO();
            dto.Zyid00 = patient.Zyid00;
            dto.Tzlbid = tzlbid;
            dto.Xmzyid = xmzyid;
            dto.Tznr00 = tznr00;
            dto.Jlrq00 = jlrq00;
            dto.Jlsj00 = jlsj00;
            dto.Lrr000 = lrr000;
            dto.Lrrq00 = lrrq00;
            dto.Lrsj00 = lrsj00;
            return dto;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
