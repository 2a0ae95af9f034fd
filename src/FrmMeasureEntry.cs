/*
 * Builds an entry form from configuration rows, fills it from a saved record and writes it back as
 * one row. On Load, InitControl adds a checkbox, or a label plus a textbox, for each configuration
 * row of hldlb0 whose Tzlbid matches, and tags each input with Tzlbid|Xmzyid|Value0. BindDate then
 * reads the first saved BQ_BRTZXX row for this zyid00 and tzlbid, keeps its key in id0000, and
 * pushes its contents into the inputs by matching Xmzyid. Saving deletes the kept row, if there is
 * one, and then inserts a new row whose Xmzyid and Tznr00 are '#'-joined lists built in control
 * order.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class FrmMeasureEntry : Form
    {
        /// <summary>创建护理文书处理对象</summary>
        ClininalNursingHandler handler = null;
        /// <summary>当前住院流水号</summary>
        string zyid00;
        /// <summary>当前体征类别ID</summary>
        string tzlbid;
        /// <summary>当前护理类别</summary>
        string hldlb0;
        /// <summary>当前措施记录主键ID</summary>
        string id0000;
        /// <summary>
        /// The three strings are stored as given. zyid00 and tzlbid must later parse as Int64 and
        /// Int32 in BindDate and btnSave_Click; if they do not, the conversion throws and the error
        /// box is shown.
        /// </summary>
        public FrmMeasureEntry(string zyid00, string tzlbid, string hldlb0)
        {
            InitializeComponent();
            this.zyid00 = zyid00;
            this.tzlbid = tzlbid;
            this.hldlb0 = hldlb0;
            handler = new ClininalNursingHandler();
        }

        private void FrmMeasureEntry_Load(object sender, EventArgs e)
        {
            // InitControl must run before BindDate, because binding finds its targets among the
            // controls that InitControl adds to pnlControl.
            InitControl();   //初始化控件
            BindDate();      //绑定数据
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            try
            {
                Vw_bq_hlblpzDTO hlblpzDto = new Vw_bq_hlblpzDTO();
                ArrayList arrHlblpz = handler.GetHlblpzList(this.hldlb0);
                // i is the top offset of the current row and j the running left offset, both in
                // pixels; each new row starts again at j=21 and moves 25 pixels down.
                int i = 10;
                int j = 21;

                for (int r = 0; r < arrHlblpz.Count; r++)
                {
                    hlblpzDto = (Vw_bq_hlblpzDTO)arrHlblpz[r];
                    // Only rows whose Tzlbid, as trimmed text, equals this form's tzlbid produce
                    // controls; other rows are skipped without moving the layout.
                    if (Convert.ToString(hlblpzDto.Tzlbid).Trim() != this.tzlbid)
                    {
                        continue;
                    }
                    // Wrapping is checked before a control is placed. For example, with a panel
                    // width of 566, any j above 546 starts a new row.
                    if (j > this.pnlControl.Width - 20)
                    {
                        j = 21;
                        i = i + 25;
                    }
                    // Kjbm00 selects the kind of input; any other value adds nothing for that row.
                    if (hlblpzDto.Kjbm00.Trim() == "checkbox")
                    {
                        CheckBox cb = new CheckBox();
                        cb.AutoSize = true;
                        cb.Text = hlblpzDto.Name00;
                        // The tag holds Tzlbid|Xmzyid|Value0, and BindDate and btnSave_Click read
                        // only the middle field.
                        cb.Tag = hlblpzDto.Tzlbid + "|" + hlblpzDto.Xmzyid + "|" + hlblpzDto.Value0;
                        pnlControl.Controls.Add(cb);
                        cb.Location = new Point(j + 10, i);
                        // j moves past the checkbox plus a 10-pixel gap, e.g. from 21 to
                        // 21+10+60=91 for a checkbox 60 pixels wide.
                        j = j + 10 + cb.Size.Width;
                    }
                    else if (hlblpzDto.Kjbm00.Trim() == "textbox")
                    {
                        Label lb = new Label();
                        lb.Location = new Point(j + 10, i);
                        lb.AutoSize = true;
                        lb.Text = hlblpzDto.Name00;
                        pnlControl.Controls.Add(lb);
                        j = j + 10 + lb.Size.Width;
                        TextBox tb = new TextBox();
                        tb.AutoSize = true;
                        tb.Tag = hlblpzDto.Tzlbid + "|" + hlblpzDto.Xmzyid + "|" + hlblpzDto.Value0;
                        pnlControl.Controls.Add(tb);
                        // The textbox sits directly after its label with no gap, and j then moves
                        // past the textbox with no trailing gap.
                        tb.Location = new Point(j, i);
                        j = j + tb.Size.Width;
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the exception text is used as the caption, and the panel keeps
                // whatever controls were added before the error.
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 绑定数据库相关配置数据
        /// </summary>
        private void BindDate()
        {
            try
            {
                // Each pair holds Xmzyid and Tznr00 joined by '|' as its Name and ID0000 as its
                // Value; only the first row returned is used.
                ArrayList arr = CommonHandler.getComboxList("XMZYID||'|'||TZNR00", "ID0000", "BQ_BRTZXX", "where zyid00=" + Convert.ToInt64(this.zyid00) + " and tzlbid = " + Convert.ToInt32(this.tzlbid), null, null, -1);
                if (arr != null && arr.Count > 0)
                {
                    NameValueEntity nv = (NameValueEntity)arr[0];
                    this.id0000 = Convert.ToString(nv.Value);
                    // Both parts are '#'-separated lists aligned by position. For example, a Name
                    // of 'A#B|1#x' gives item A the content 1 and item B the content x.
                    string values = nv.Name.Split('|')[0];
                    string names = nv.Name.Split('|')[1];
                    for (int a = 0; a < values.Split('#').Length; a++)
                    {
                        string value = values.Split('#')[a];
                        string name = names.Split('#')[a];
                        // Each item goes to the first checkbox or textbox whose tag's middle field
                        // matches it. The type test comes before Tag is read, so labels, which get
                        // no tag, are skipped. A checkbox is checked only when its content is "1".
                        foreach (Control ctrl in this.pnlControl.Controls)
                        {
                            if ((ctrl is CheckBox) && (ctrl.Tag.ToString().Split('|')[1] == value))
                            {
                                if (name.Equals("1"))
                                    ((CheckBox)ctrl).Checked = true;
                                break;
                            }
                            if ((ctrl is TextBox) && (ctrl.Tag.ToString().Split('|')[1] == value))
                            {
                                ((TextBox)ctrl).Text = name;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The record found by BindDate is deleted first, so saving replaces it instead of
                // adding a second row for the same category.
                if (!string.IsNullOrEmpty(this.id0000))
                {
                    Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                    dto.Id0000 = Convert.ToInt64(this.id0000);
                    handler.DeleteBrtzxxByHldlb0(dto);
                }
                string jlrq00 = DateTime.Now.ToString("yyyyMMdd");
                string jlsj00 = DateTime.Now.ToString("HH:mm:ss");
                // The record date and time are fixed constants, while the entry date and time
                // above come from the clock.
                string strJlrq00 = "20991231";
                string strJlsj00 = "23:59:59";
                Bq_brtzxxDTO bPdto = new Bq_brtzxxDTO();
                ArrayList arrBranqya = new ArrayList();
                bPdto.Zyid00 = Convert.ToInt64(this.zyid00);
                bPdto.Tzlbid = Convert.ToInt32(this.tzlbid);
                bPdto.Jlrq00 = strJlrq00; //记录日期
                bPdto.Jlsj00 = strJlsj00;  //记录时间
                bPdto.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()); //录入人
                bPdto.Lrrq00 = jlrq00;  //录入日期
                bPdto.Lrsj00 = jlsj00;  //录入时间
                string value0 = "";
                string tznr = "";
                string value = "";
                // Controls are walked in the order they were added, so the Xmzyid and content
                // lists stay aligned by position. Labels carry no tag and are skipped.
                foreach (Control ctrl in this.pnlControl.Controls)
                {
                    if (ctrl is Label)
                        continue;
                    value = ctrl.Tag.ToString().Split('|')[1];
                    if (ctrl is CheckBox)
                    {
                        // value0 is empty only for the first input, so the first content gets no
                        // leading '#'. For example, a checked box X followed by textbox Y holding
                        // 'a' gives Xmzyid 'X#Y' and Tznr00 '1#a'.
                        if (((CheckBox)ctrl).Checked)
                            tznr = value0 == "" ? "1" : tznr + "#1";
                        else
                            tznr = value0 == "" ? "0" : tznr + "#0";
                    }
                    else if (ctrl is TextBox)
                    {
                        // A '#' typed into a textbox is replaced by the full-width ＃ so that it
                        // cannot split the stored list.
                        tznr = value0 == "" ? ((TextBox)ctrl).Text.Replace("#", "＃") : tznr + "#" + ((TextBox)ctrl).Text.Replace("#", "＃");
                    }
                    value0 = value0 == "" ? value : value0 + "#" + value;
                }
                bPdto.Xmzyid = value0;
                bPdto.Tznr00 = tznr;
                arrBranqya.Add(bPdto);
                handler.InsertBrtzxx(arrBranqya);
                MessageBox.Show("保存成功！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The form closes only after the insert succeeds; on failure it stays open with
                // the error shown.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Closes without saving; only btnSave_Click deletes or inserts rows.
            Close();
        }
    }
}
