/*
 * Shows a patient's handover records as a list of timestamps on the left and a FastReport print
 * preview on the right. The constructors store the patient and the record category, then call
 * InitDgv. InitDgv fetches the records through the handler, fills one grid row per distinct
 * minute, and previews the first row. BindData turns the records at one timestamp into two
 * DataTables and renders a template chosen from the system parameter BQ_HLDSSYYMC and the category
 * code. A null category falls back to "25" in both methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.extdto;
using Com.Obvivio.NursingStation.NursingRecord.Properties;
using Com.Obvivio.PubSystem.ResidentControl;
using FastReport;
using System.IO;
using FastReport.Utils;
using FastReport.Preview;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 病人交接单记录
    /// </summary>
    public class CtrlOperationPatientTransfer : ResidentControl
    {
        /// <summary>
        /// brtzxx数据类
        /// </summary>
        private Bq_brtzxxExtDTO brtzxxExtDto = new Bq_brtzxxExtDTO();

        /// <summary>
        /// 业务处理类
        /// </summary>
        private ClininalNursingHandler handler = null;

        /// <summary>
        /// 住院病人
        /// </summary>
        private Vw_bq_zybrlb_ydhlDTO inpatientEntity = null;

        /// <summary>
        /// 手术病人交接记录单的护理单类别记录变量
        /// </summary>
        private string hldlb0 = null;


        /// <summary>
        /// 构造器
        /// </summary>
        public CtrlOperationPatientTransfer(Vw_bq_zybrlb_ydhlDTO patient)
        {
            // InitializeComponent must run first, because it creates dgvHistory and bar1, which
            // the next lines use.
            InitializeComponent();
            
            inpatientEntity = patient;
            handler = new ClininalNursingHandler();
            dgvHistory.AllowUserToAddRows = false;
            // InitDgv reads inpatientEntity and handler, so both must be assigned before this
            // call.
            InitDgv();
        }

        /// <summary>
        /// 构造器
        /// </summary>
        public CtrlOperationPatientTransfer(Vw_bq_zybrlb_ydhlDTO patient, string hldlb0)
        {
            InitializeComponent();
            
            inpatientEntity = patient;
            // A null category is kept as null here; InitDgv and BindData turn it into "25" each
            // time they run.
            this.hldlb0 = hldlb0;
            handler = new ClininalNursingHandler();
            dgvHistory.AllowUserToAddRows = false;
            InitDgv();
        }

        /// <summary>
        /// 构造器
        /// </summary>
        public CtrlOperationPatientTransfer(Vw_bq_zybrlb_ydhlDTO patient, string hldlb0, string zkhld0)
        {
            InitializeComponent();
            
            inpatientEntity = patient;
            this.hldlb0 = hldlb0;
            // When zkhld0 is "1", the whole toolbar is hidden, so the data-entry button cannot be
            // reached.
            if (zkhld0 == "1") bar1.Visible = false;
            handler = new ClininalNursingHandler();
            dgvHistory.AllowUserToAddRows = false;
            InitDgv();
        }

        /// <summary>
        /// 重新绑定工具条
        /// </summary>
        /// <param name="patient">病人</param>
        public void RebindData(Vw_bq_zybrlb_ydhlDTO patient)
        {
            try
            {
                inpatientEntity = patient;
                InitDgv();
                // After reloading, this selects the first row so the highlighted row matches the
                // record that InitDgv just previewed.
                if (dgvHistory.Rows.Count > 0) dgvHistory.CurrentCell = dgvHistory.Rows[0].Cells[clmRecord.Index];
            }
            catch (Exception e1)
            {
                // Errors from the reload surface as a warning box, and the control stays in
                // whatever state it reached.
                MessageBoxX.Show(e1.Message, e1.ToString(), "手术病人交接记录单", MessageBoxIconX.Warning);
            }
        }

        /// <summary>
        /// 加载评估表数据
        /// </summary>
        private void InitDgv()
        {
            try
            {
                // Clearing first keeps repeated reloads from adding the same timestamps again.
                dgvHistory.Rows.Clear();
                string hdlb0 = this.hldlb0 == null ? "25" : this.hldlb0;        //2016/5/17:临时解决记录单click事件无法区分记录单类别
                // Null bounds request every record of this category for the admission; BindData
                // later narrows the request with values cut from a row's Tag.
                ArrayList list = handler.GetBrtzxx(hdlb0, inpatientEntity.Zyid00, null, null);
                brtzxxExtDto.Zyid00 = Convert.ToInt64(inpatientEntity.Zyid00);

                if (list != null && list.Count > 0)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        brtzxxExtDto = (Bq_brtzxxExtDTO)list[i];
                        // Only a match with the last added row is skipped, so records collapse
                        // into one row only when they arrive next to each other with the same date
                        // and minute. Substring(0, 5) turns a time such as "08:30:15" into
                        // "08:30". A shorter time throws, and the catch below reports it.
                        if (i > 0 && (dgvHistory.Rows[dgvHistory.Rows.Count - 1].Cells[clmRecord.Index].Value.ToString() == brtzxxExtDto.Lrrq00 + " " + brtzxxExtDto.Lrsj00.ToString().Substring(0, 5)))
                            continue;
                        dgvHistory.Rows.Add(1);
                        int rowIndex = dgvHistory.Rows.Count - 1;
                        dgvHistory.Rows[rowIndex].Cells[clmRecord.Index].Value = brtzxxExtDto.Lrrq00 + " " + brtzxxExtDto.Lrsj00.ToString().Substring(0, 5);
                        // The displayed text drops the seconds, but the Tag keeps the full time
                        // string because BindData slices fixed positions from it.
                        dgvHistory.Rows[rowIndex].Cells[clmRecord.Index].Tag = brtzxxExtDto.Lrrq00 + " " + brtzxxExtDto.Lrsj00;  //Tag holds the date and time
                    }
                }
                if (dgvHistory.Rows.Count > 0)
                {
                        // The first row is previewed automatically, so the panel is never blank
                        // when records exist.
                        BindData(dgvHistory.Rows[0].Cells[clmRecord.Index].Tag.ToString());
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "手术病人交接记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="currentDate"></param>
        private void BindData(string currentDate)
        {
            try{
            // This assumes the Tag has the form of an 8-character date, a space, and then the
            // time. For "DDDDDDDD 08:30:15", the first slice is the date and the second is
            // "08:30:15". An empty or shorter Tag throws, and the outer catch reports it.
            string lrrq0s =currentDate.Substring(0,8);
            string lrrq0e = currentDate.Substring(9,8);
            string hldlb0 = this.hldlb0 == null ? "25" : this.hldlb0;        //2016/5/17:临时解决记录单click事件无法区分记录单类别

            ArrayList slist = handler.GetBrtzxx(hldlb0, inpatientEntity.Zyid00, lrrq0s, lrrq0e);
            Bq_brtzxxExtDTO brtzxx = new Bq_brtzxxExtDTO();
            DataTable dt2 = new DataTable();
            string[] xmzyid;
            // The report columns come from the item ids linked to this category. Single quotes are
            // doubled because the category is pasted into the SQL literal.
            ArrayList listcolname = CommonHandler.getComboxList("XMZYID", "XMZYID", "bq_xmzyb0", " where tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='" + hldlb0.Replace("'", "''") + "')", null, null, -1);
            for (int i = 0; i < listcolname.Count; i++)
            {
                NameValueEntity entity = (NameValueEntity)listcolname[i];
                // Each item id becomes a column named "CLM" plus the id, which is the name the
                // template's tableChild fields must use.
                dt2.Columns.Add("CLM" + entity.Value, typeof(string));
            }
            // All matching records are written into this single row, so a later record overwrites
            // an earlier value for the same item id.
            DataRow row2 = dt2.NewRow();
            for (int i = 0; i < slist.Count; i++)
            {
                brtzxx = (Bq_brtzxxExtDTO)slist[i];

                // A null content is treated as empty so that Split returns one empty element
                // instead of failing.
                if (brtzxx.Tznr00 == null) brtzxx.Tznr00 = "";
                xmzyid = brtzxx.Xmzyid.Split('#');
                string[] tznr00 = brtzxx.Tznr00.Split('#');
                for (int tznrIndex = 0; tznrIndex < tznr00.Length && tznrIndex < xmzyid.Length; tznrIndex++)
                {
                        // Item ids and contents are '#'-joined in parallel; contents beyond the
                        // id list are dropped, and a missing column name throws
                        // ArgumentException, ending in the warning box.
                        row2["CLM" + xmzyid[tznrIndex]] = tznr00[tznrIndex];
                    }
            }
            dt2.Rows.Add(row2);

            // When the parameter is not "N", three follow-up fields are blanked if their paired
            // field is empty or "/". These columns must exist for the category, otherwise an
            // exception is raised and the warning box below shows it.
            if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "N") != "N")
            {
                if (dt2.Rows[0]["CLM931"].ToString().Trim() == "" || dt2.Rows[0]["CLM931"].ToString().Trim() == "/")
                    dt2.Rows[0]["CLM932"] = "";
                if (dt2.Rows[0]["CLM957"].ToString().Trim() == "" || dt2.Rows[0]["CLM957"].ToString().Trim() == "/")
                    dt2.Rows[0]["CLM958"] = "";
                if (dt2.Rows[0]["CLM960"].ToString().Trim() == "" || dt2.Rows[0]["CLM960"].ToString().Trim() == "/")
                    dt2.Rows[0]["CLM961"] = "";
            }

            DataTable dt = new DataTable();

            // tableMain holds the single header row. Its column names must match the fields in the
            // .frx templates.
            dt.Columns.Add("XM0000", typeof(string));
            dt.Columns.Add("NL0000", typeof(string));
            dt.Columns.Add("XB0000", typeof(string));
            dt.Columns.Add("ZYH000", typeof(string));
            dt.Columns.Add("CH0000", typeof(string));
            dt.Columns.Add("KB0000", typeof(string));
            dt.Columns.Add("BQ0000", typeof(string));
            dt.Columns.Add("RYZD00", typeof(string));

            // The ward column is taken from the logged-in user's department, not from the patient
            // entity. The department column uses Dqksmc.
            dt.Rows.Add(inpatientEntity.Xm0000, inpatientEntity.Brnl00, inpatientEntity.Xb0000, inpatientEntity.Zyh000, inpatientEntity.Rycwh0, inpatientEntity.Dqksmc,CommonUIUtil.GetCurUserContext().getLoginBmmc00(),inpatientEntity.Zdmc00);

            string fileDir = Application.StartupPath + "\\FrxReport\\";
            String strFileName = Application.StartupPath + "\\FrxReportLang-zh-cn.frl";
            // The Chinese locale for FastReport is loaded only if its file is present; otherwise
            // FastReport's default strings remain.
            if (System.IO.File.Exists(strFileName))
            {
                Res.LoadLocale(strFileName);
            }

                Report report = new Report();
                // With the parameter at "N", categories 27, 83 and 78 each get their own template
                // and every other category gets the default template. Any other parameter value
                // always uses a single template.
                if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "N") == "N")
                {
                    if (hldlb0 == "27")
                        report.Load(fileDir + "手术安全核查表.frx");
                    else if (hldlb0 == "83")
                        report.Load(fileDir + "转科交接记录单.frx");
                    else if (hldlb0 == "78")
                        report.Load(fileDir + "入科交接记录单.frx");
                    else
                        report.Load(fileDir + "手术病人交接核对记录单.frx");
                }
                else report.Load(fileDir + "手术病人交接记录单.frx");
                // Assigning the embedded preview before ShowPrepared makes the output appear in
                // this panel instead of a separate window.
                report.Preview = printfControl1;
                report.RegisterData(dt, "tableMain");   //传报表数据
                report.RegisterData(dt2, "tableChild"); //传报表数据
                // Failures in Prepare or ShowPrepared are caught with no message, so the panel
                // keeps its previous content.
                try
                {
                    report.Prepare();
                    report.ShowPrepared();          //传预览面板
                }
                catch
                {
                }
            }
            catch (Exception e1)
            {
                MessageBoxX.Show(e1.Message, e1.ToString(), "绑定打印预览数据", MessageBoxIconX.Warning);
            }
        }

        /// <summary>
        /// 填写数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSjlr_Click(object sender, EventArgs e)
        {
            // This uses the same parameter and category test as the template choice, so each
            // category opens the entry form that matches its report.
            if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "N") == "N"){
                if (hldlb0 == "27" || hldlb0 == "83" || hldlb0 == "78"){
                    FrmOperNurse frmRecord = new FrmOperNurse(inpatientEntity, hldlb0, 900, 600);
                    frmRecord.ShowDialog();
                }else{
                    FrmOperationPatientTransferRecord frmRecord = new FrmOperationPatientTransferRecord(inpatientEntity, 1200, 600);
                    frmRecord.ShowDialog();
                }
            }else{
                FrmOperationPatientTransferRecord frmRecord = new FrmOperationPatientTransferRecord(inpatientEntity, 1200, 600);
                frmRecord.ShowDialog();
            }
            // Reloading after the dialog closes shows any new timestamps and previews the first
            // row again.
            InitDgv();
        }

        /// <summary>
        /// A single click rebuilds the preview from the row's Tag. A row with no Tag yields an
        /// empty string, which BindData reports as an error.
        /// </summary>
        private void dgvHistory_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // CurrentRow is null when the grid has no rows, for example right after a reload that
            // found no records.
            if (dgvHistory.CurrentRow == null) return;
            BindData(Convert.ToString(dgvHistory.CurrentRow.Cells[clmRecord.Index].Tag));
        }

        /// <summary>
        /// A double click does the same work as a single click.
        /// </summary>
        private void dgvHistory_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgvHistory.CurrentRow == null) return;
            BindData(Convert.ToString(dgvHistory.CurrentRow.Cells[clmRecord.Index].Tag));
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the report object created in BindData
            // is not tracked by it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private FastReport.Preview.PreviewControl printfControl1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.ButtonItem btnZkxx;
        private DevComponents.DotNetBar.ButtonItem btnQcxx;
        private DevComponents.DotNetBar.ButtonItem btnSjlr;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvHistory;
        private DataGridViewTextBoxColumn clmRecord;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.printfControl1 = new FastReport.Preview.PreviewControl();
            this.dgvHistory = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.clmRecord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.btnZkxx = new DevComponents.DotNetBar.ButtonItem();
            this.btnQcxx = new DevComponents.DotNetBar.ButtonItem();
            this.btnSjlr = new DevComponents.DotNetBar.ButtonItem();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // superTabControl1
            // 
            this.superTabControl1.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
            this.superTabControl1.ControlBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.superTabControl1.ControlBox.CloseBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.superTabControl1.ControlBox.CloseBox.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.superTabControl1.ControlBox.MenuBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.superTabControl1.ControlBox.MenuBox.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.superTabControl1.ControlBox.MenuBox.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.superTabControl1.ControlBox.MenuBox.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.superTabControl1.ControlBox.MenuBox.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.Location = new System.Drawing.Point(0, 27);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(1122, 490);
            this.superTabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabIndex = 6;
            this.superTabControl1.TabLayoutType = DevComponents.DotNetBar.eSuperTabLayoutType.SingleLine;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1});
            this.superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2007;
            this.superTabControl1.Text = "反面";
            this.superTabControl1.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.superTabControlPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.superTabControlPanel1.Controls.Add(this.printfControl1);
            this.superTabControlPanel1.Controls.Add(this.dgvHistory);
            this.superTabControlPanel1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(1122, 462);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // printfControl1
            // 
            this.printfControl1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.printfControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printfControl1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.printfControl1.Location = new System.Drawing.Point(134, 0);
            this.printfControl1.Name = "printfControl1";
            this.printfControl1.Size = new System.Drawing.Size(988, 462);
            this.printfControl1.TabIndex = 1;
            this.printfControl1.UIStyle = FastReport.Utils.UIStyle.Office2003;
            // 
            // dgvHistory
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmRecord});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHistory.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvHistory.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvHistory.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvHistory.Location = new System.Drawing.Point(0, 0);
            this.dgvHistory.Name = "dgvHistory";
            this.dgvHistory.ReadOnly = true;
            this.dgvHistory.RowHeadersWidth = 10;
            this.dgvHistory.RowTemplate.Height = 23;
            this.dgvHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHistory.Size = new System.Drawing.Size(134, 462);
            this.dgvHistory.TabIndex = 20;
            this.dgvHistory.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvHistory_CellMouseClick);
            this.dgvHistory.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvHistory_CellMouseDoubleClick);
            // 
            // clmRecord
            // 
            this.clmRecord.HeaderText = "记录日期";
            this.clmRecord.Name = "clmRecord";
            this.clmRecord.ReadOnly = true;
            this.clmRecord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmRecord.Width = 120;
            // 
            // superTabItem1
            // 
            this.superTabItem1.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Default;
            this.superTabItem1.Text = "打印预览";
            // 
            // btnZkxx
            // 
            this.btnZkxx.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnZkxx.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnZkxx.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnZkxx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnZkxx.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnZkxx.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnZkxx.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnZkxx.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnZkxx.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnZkxx.Name = "btnZkxx";
            this.btnZkxx.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnZkxx.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnZkxx.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnZkxx.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnZkxx.Text = "转科信息";
            this.btnZkxx.Visible = false;
            // 
            // btnQcxx
            // 
            this.btnQcxx.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnQcxx.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnQcxx.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnQcxx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnQcxx.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnQcxx.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnQcxx.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnQcxx.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnQcxx.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnQcxx.Name = "btnQcxx";
            this.btnQcxx.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnQcxx.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnQcxx.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnQcxx.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnQcxx.Text = "迁床信息";
            this.btnQcxx.Visible = false;
            // 
            // btnSjlr
            // 
            this.btnSjlr.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnSjlr.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSjlr.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnSjlr.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnSjlr.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnSjlr.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnSjlr.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnSjlr.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnSjlr.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnSjlr.Name = "btnSjlr";
            this.btnSjlr.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnSjlr.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnSjlr.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnSjlr.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnSjlr.Text = "数据录入";
            this.btnSjlr.Click += new System.EventHandler(this.btnSjlr_Click);
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.bar1.BarType = DevComponents.DotNetBar.eBarType.Toolbar;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockedBorderStyle = DevComponents.DotNetBar.eBorderType.None;
            this.bar1.DockOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.bar1.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.None;
            this.bar1.ImageSize = DevComponents.DotNetBar.eBarImageSize.Default;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSjlr,
            this.btnZkxx,
            this.btnQcxx});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.bar1.Size = new System.Drawing.Size(1122, 27);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 5;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // buttonItem2
            // 
            this.buttonItem2.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.buttonItem2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.buttonItem2.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.buttonItem2.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.buttonItem2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonItem2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.buttonItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.buttonItem2.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.buttonItem2.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.buttonItem2.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.buttonItem2.Text = "压疮危险评估";
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // CtrlOperationPatientTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.bar1);
            this.Name = "CtrlOperationPatientTransfer";
            this.Size = new System.Drawing.Size(1122, 517);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
