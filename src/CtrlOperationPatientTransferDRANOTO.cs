/*
 * Shows a patient's post-operative handover check records as a list of record times beside a
 * FastReport preview. InitDgv loads the record entries for the inpatient and record type, adds one
 * row per date and minute, and binds the first row. Clicking a row, or closing the entry dialog,
 * binds again. BindData queries the entries for the chosen row's time and pivots them into one
 * wide row keyed by item id. It adds a patient header row and a row from the operation transfer
 * view, matched on the operation number found among those entries. Signature images come from a
 * service lookup by staff number.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.PubSystem.Common.Exceptions;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 手术病人术后交接核对记录单
    /// </summary>
    public class CtrlOperationPatientTransferDRANOTO : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        private SuperTabControl superTabControl1;
        private SuperTabControlPanel superTabControlPanel1;
        private FastReport.Preview.PreviewControl printfControl1;
        private SuperTabItem superTabItem1;
        private ButtonItem btnSjlr;
        private Bar bar1;
        private ButtonItem buttonItem2;
        private ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvHistory;
        private DataGridViewTextBoxColumn clmRecord;
        /// <summary>
        /// Used only as the loop variable in InitDgv; each pass replaces it with a list entry, so
        /// the Zyid00 set there survives only when the list is empty.
        /// </summary>
        com.obvivio.his.model.extdto.Bq_brtzxxExtDTO brtzxxExtDto = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
        ClininalNursingHandler handler = null;
        com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatientEntity = null;
        /// <summary>
        /// Record type passed to the handler; when null, InitDgv and BindData both use "25" in its
        /// place.
        /// </summary>
        string hldlb0 = null;
        /// <summary>
        /// Operation number taken from the entries by the latest BindData; reset to empty at each
        /// bind and used in that same call to filter the transfer view.
        /// </summary>
        string ssxh00 = string.Empty;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The handler is created here, so every later load depends on this constructor having run;
        /// zkhld0 only controls the toolbar.
        /// </summary>
        public CtrlOperationPatientTransferDRANOTO(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO patient, string hldlb0, string zkhld0)
        {
            InitializeComponent();
            this.inpatientEntity = patient;
            this.hldlb0 = hldlb0;
            // A value of "1" hides the toolbar, so its data-entry button cannot be reached; any
            // other value, null included, leaves it shown.
            if (zkhld0 == "1")
            {
                this.bar1.Visible = false;
            }
            handler = new ClininalNursingHandler();
            // Rows are added only by InitDgv, each with a Tag, so the grid's blank new-row line is
            // turned off.
            this.dgvHistory.AllowUserToAddRows = false;
        }

        /// <summary>
        /// Switches to another patient: it stores the patient and reloads the list, which binds the
        /// first record, then makes the first row current so the highlight matches the preview.
        /// </summary>
        public void RebindData(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO patient)
        {
            try
            {
                this.inpatientEntity = patient;
                this.InitDgv();

                if (this.dgvHistory.Rows.Count > 0)
                    this.dgvHistory.CurrentCell = this.dgvHistory.Rows[0].Cells[this.clmRecord.Index];
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "手术病人交接记录单", MessageBoxIconX.Error);
            }
        }

        private void InitDgv()
        {
            try
            {
                this.dgvHistory.Rows.Clear();
                string hlbs00 = (string)hldlb0 == null ? "25" : hldlb0;
                // Both filters are null here, unlike BindData, which passes the selected row's
                // date and time.
                ArrayList aryList = handler.GetBrtzxx(hlbs00, inpatientEntity.Zyid00, null, null);
                brtzxxExtDto.Zyid00 = System.Convert.ToInt64(inpatientEntity.Zyid00);
                if (aryList != null && aryList.Count > 0)
                {
                    for (int i = 0; i < aryList.Count; i++)
                    {
                        brtzxxExtDto = (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)aryList[i];
                        // Only the last added row is compared, so entries with the same date and
                        // minute merge into one row only when they are adjacent in the list. The
                        // text keeps five time characters, e.g. "08:30:15" shows as "08:30"; a
                        // shorter time throws and ends in the catch below.
                        if (i > 0 && this.dgvHistory.Rows[this.dgvHistory.Rows.Count - 1].Cells[this.clmRecord.Index].Value.ToString() == brtzxxExtDto.Lrrq00 + " " + brtzxxExtDto.Lrsj00.ToString().Substring(0, 5))
                        {
                            continue;
                        }
                        this.dgvHistory.Rows.Add(1);
                        int nNumRow = this.dgvHistory.Rows.Count - 1;
                        this.dgvHistory.Rows[nNumRow].Cells[this.clmRecord.Index].Value = brtzxxExtDto.Lrrq00 + " " + brtzxxExtDto.Lrsj00.ToString().Substring(0, 5);
                        // Tag keeps the full date and time, which BindData splits at fixed
                        // positions, while the cell text is cut to the minute.
                        this.dgvHistory.Rows[nNumRow].Cells[this.clmRecord.Index].Tag = brtzxxExtDto.Lrrq00 + " " + brtzxxExtDto.Lrsj00;
                    }
                }

                // The first row's record is shown at once; with no rows the preview keeps whatever
                // it showed before.
                if (this.dgvHistory.Rows.Count > 0)
                {
                    this.BindData(this.dgvHistory.Rows[0].Cells[this.clmRecord.Index].Tag.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "手术病人交接记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// currentDate must be an 8-character date, a space and at least 8 time characters, as in
        /// the Tag built by InitDgv. sDate is characters 0-7 and eDate characters 9-16, e.g. a tag
        /// ending in " 08:30:15" gives eDate "08:30:15". A shorter string throws and is reported by
        /// the outer catch.
        /// </summary>
        private void BindData(string currentDate)
        {
            try
            {
                string sDate = currentDate.Substring(0, 8);
                string eDate = currentDate.Substring(9, 8);
                string hlbs00 = (string)hldlb0 == null ? "25" : hldlb0;
                ArrayList aryList = handler.GetBrtzxx(hlbs00, inpatientEntity.Zyid00, sDate, eDate);
                com.obvivio.his.model.extdto.Bq_brtzxxExtDTO bEntity = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();

                DataTable dataTableChild = new DataTable();

                #region 列名
                for (int i = 0; i < aryList.Count; i++)
                {
                    bEntity = (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)aryList[i];
                    var table = bEntity.Xmzyid.Split('#');
                }
                // Columns come from the item-id list for this record type, with the record type
                // quote-doubled; each is named "CLM" plus the id, the same names the pivot below
                // writes to.
                ArrayList aryTzlb = CommonHandler.getComboxList("XMZYID", "XMZYID", "bq_xmzyb0", " where tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='" + hlbs00.Replace("'", "''") + "')", null, null, -1);
                for (int i = 0; i < aryTzlb.Count; i++)
                {
                    Com.Obvivio.NursingStation.Entity.Common.NameValueEntity nvEntity = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)aryTzlb[i];
                    dataTableChild.Columns.Add("CLM" + nvEntity.Value.ToString(), typeof(string));
                }

                #endregion
                // All entries are merged into this one row, so tableChild holds a single row;
                // where two entries carry the same id, the later entry's value wins.
                DataRow dr = dataTableChild.NewRow();
                ssxh00 = string.Empty;
                for (int i = 0; i < aryList.Count; i++)
                {
                    bEntity = (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)aryList[i];
                    // Null content becomes empty, so Split yields one empty part and only the
                    // first id gets a value, an empty one.
                    if (bEntity.Tznr00 == null)
                        bEntity.Tznr00 = "";
                    var table = bEntity.Xmzyid.Split('#');
                    var tableVal = bEntity.Tznr00.Split('#');
                    for (int k = 0; k < tableVal.Length && k < table.Length; k++)
                    {
                        // Every id in Xmzyid must already be a column from the list loaded above,
                        // or the indexer throws. '#' parts of Tznr00 beyond the last id of Xmzyid
                        // are dropped.
                        dr["CLM" + table[k]] = tableVal[k];
                    }
                    //数据手术序号
                    if (bEntity.Tzlbmc.Contains("手术序号"))
                        ssxh00 = bEntity.Tznr00;
                    // A nurse-signature entry adds an image column named after its Tzlbid;
                    // DataTable rejects a duplicate name, so two such entries with one Tzlbid
                    // would throw. The staff number is the part after the first '|', e.g. "A|B"
                    // passes "B"; without '|' the image stays DBNull.
                    if (bEntity.Tzlbmc.Contains("护士签名"))
                    {
                        dataTableChild.Columns.Add("CLM" + bEntity.Tzlbid + "ES", typeof(byte[]));
                        if (bEntity.Tznr00.Split('|').Length > 1)
                            dr["CLM" + bEntity.Tzlbid + "ES"] = GetSignNature(bEntity.Tznr00.Split('|')[1]);

                    }
                }
                // The row is added only after every column exists, including the signature columns
                // added in the loop.
                dataTableChild.Rows.Add(dr);
                // One header row built from the patient; BQ0000 takes the logged-in user's
                // department name, while KB0000 and KS0000 both take the patient's current
                // department.
                DataTable tableMain = new DataTable();
                tableMain.Columns.Add("XM0000", typeof(string));
                tableMain.Columns.Add("NL0000", typeof(string));
                tableMain.Columns.Add("XB0000", typeof(string));
                tableMain.Columns.Add("ZYH000", typeof(string));
                tableMain.Columns.Add("CH0000", typeof(string));
                tableMain.Columns.Add("KB0000", typeof(string));
                tableMain.Columns.Add("BQ0000", typeof(string));
                tableMain.Columns.Add("KS0000", typeof(string));
                tableMain.Columns.Add("RYZD00", typeof(string));
                tableMain.Rows.Add(inpatientEntity.Xm0000, inpatientEntity.Brnl00, inpatientEntity.Xb0000, inpatientEntity.Zyh000, inpatientEntity.Rycwh0, inpatientEntity.Dqksmc, Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getLoginBmmc00(), inpatientEntity.Dqksmc, inpatientEntity.Zdmc00);
                //打印

                DataTable dataTableChild1 = new DataTable();
                // ssxh00 comes from the record loaded just above. It must be read first, or the
                // view is queried with an empty operation number.
                StringBuilder sb = new StringBuilder("select * from VW_BQ_MDSD_OPERTRANSFERREC where ZYID00=" + System.Convert.ToInt64(inpatientEntity.Zyid00) + " and oper_id='" + ssxh00.Replace("'", "''") + "'");
                // Admission id and operation number are the only filters; the number is
                // quote-doubled, and Convert.ToInt64 throws on a non-numeric admission id.
                dataTableChild1 = Com.Obvivio.PubSystem.Common.sqlite.SqliteQueryMgr.getInstance().queryDataServiceOracle(sb.ToString());
                // With no result, a table with a fixed column set is built, including two
                // signature image columns, so the report still gets a tableChild1 source with
                // these names.
                if (dataTableChild1 == null || dataTableChild1.Rows.Count <= 0)
                {
                    dataTableChild1 = new DataTable();
                    dataTableChild1.Columns.Add("YS", typeof(string));
                    dataTableChild1.Columns.Add("T", typeof(string));
                    dataTableChild1.Columns.Add("P", typeof(string));
                    dataTableChild1.Columns.Add("R", typeof(string));
                    dataTableChild1.Columns.Add("SPO2", typeof(string));
                    dataTableChild1.Columns.Add("BP", typeof(string));
                    dataTableChild1.Columns.Add("SFSB", typeof(string));
                    dataTableChild1.Columns.Add("SSZQTYS", typeof(string));
                    dataTableChild1.Columns.Add("SXZQTYS", typeof(string));
                    dataTableChild1.Columns.Add("MZZQTYS", typeof(string));

                    dataTableChild1.Columns.Add("ZLJC", typeof(string));
                    dataTableChild1.Columns.Add("HDXJY", typeof(string));
                    dataTableChild1.Columns.Add("SSBWSB", typeof(string));
                    dataTableChild1.Columns.Add("XDWP", typeof(string));
                    dataTableChild1.Columns.Add("PFWZ", typeof(string));
                    dataTableChild1.Columns.Add("SQBX", typeof(string));
                    dataTableChild1.Columns.Add("XGTD", typeof(string));
                    dataTableChild1.Columns.Add("SYSX", typeof(string));
                    dataTableChild1.Columns.Add("QKFLQK", typeof(string));
                    dataTableChild1.Columns.Add("LZGD", typeof(string));
                    dataTableChild1.Columns.Add("PCA", typeof(string));

                    dataTableChild1.Columns.Add("ZRW", typeof(string));
                    dataTableChild1.Columns.Add("ZYFS", typeof(string));
                    dataTableChild1.Columns.Add("TSJB", typeof(string));
                    dataTableChild1.Columns.Add("SSSHS1", typeof(string));
                    dataTableChild1.Columns.Add("SSSHS2", typeof(string));
                    dataTableChild1.Columns.Add("SSSHSES1", typeof(byte[]));
                    dataTableChild1.Columns.Add("SSSHSES2", typeof(byte[]));
                    dataTableChild1.Columns.Add("QMSJ", typeof(string));


                }
                else
                {
                    // Only the first row is used; its staff numbers SSSHS1 and SSSHS2 become
                    // signature images, and a blank number leaves its image column DBNull.
                    if (!dataTableChild1.Columns.Contains("SSSHSES1"))
                    {
                        dataTableChild1.Columns.Add("SSSHSES1", typeof(byte[]));
                    }
                    if (!dataTableChild1.Columns.Contains("SSSHSES2"))
                    {
                        dataTableChild1.Columns.Add("SSSHSES2", typeof(byte[]));
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(dataTableChild1.Rows[0]["SSSHS1"])))
                    {
                        dataTableChild1.Rows[0]["SSSHSES1"] = GetSignNature(Convert.ToString(dataTableChild1.Rows[0]["SSSHS1"]));
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(dataTableChild1.Rows[0]["SSSHS2"])))
                    {
                        dataTableChild1.Rows[0]["SSSHSES2"] = GetSignNature(Convert.ToString(dataTableChild1.Rows[0]["SSSHS2"]));
                    }
                }



                // Both files sit under the startup directory; a missing language file is skipped,
                // while a missing report file makes Load throw into the outer catch.
                string strFrxUrl = Application.StartupPath + @"\FrxReport\";
                String langFilePath = Application.StartupPath + @"\FrxReportLang-zh-cn.frl";
                if (System.IO.File.Exists(langFilePath))
                {
                    FastReport.Utils.Res.LoadLocale(langFilePath);
                }
                FastReport.Report report = new FastReport.Report();
                report.Load(strFrxUrl + "手术病人交接核对记录单.frx");
                report.Preview = printfControl1;
                // tableMain, tableChild and tableChild1 are the data source names registered for
                // the report file, so a rename here needs the same change in the .frx.
                report.RegisterData(tableMain, "tableMain");
                report.RegisterData(dataTableChild, "tableChild");
                report.RegisterData(dataTableChild1, "tableChild1");
                // Prepare and show errors get their own message with the full exception text,
                // apart from the outer handler.
                try
                {
                    report.Prepare();
                    report.ShowPrepared();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "绑定打印预览数据", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 数据录入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSjlr_Click(object sender, EventArgs e)
        {
            // Opens the entry form modally for the current patient, passing 1200 and 600. After it
            // closes, the list is reloaded and the first record is bound again, whether or not
            // anything was saved.
            using (FrmOperationPatientTransferRecord frm = new FrmOperationPatientTransferRecord(inpatientEntity, 1200, 600))
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
            }
            // InitDgv is called rather than RebindData, so the grid's current cell is not moved
            // back to the first row.
            this.InitDgv();
        }

        /// <summary>
        /// Click and double-click both bind the current row's record from its Tag; a double-click
        /// also raises the click handler, so it binds the record again.
        /// </summary>
        private void dgvHistory_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.dgvHistory.CurrentRow == null)
                return;
            this.BindData(System.Convert.ToString(this.dgvHistory.CurrentRow.Cells[this.clmRecord.Index].Tag));
        }

        private void dgvHistory_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.dgvHistory.CurrentRow == null)
                return;
            this.BindData(System.Convert.ToString(this.dgvHistory.CurrentRow.Cells[this.clmRecord.Index].Tag));
        }

        /// <summary>
        /// 获取电子签名
        /// </summary>
        /// <param name="ygbh00"></param>
        /// <returns></returns>
        private byte[] GetSignNature(string ygbh00)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                com.obvivio.his.model.emr.ext.Zs_ystpqmExtDTO extDto = new com.obvivio.his.model.emr.ext.Zs_ystpqmExtDTO();
                extDto.YGBH00 = ygbh00;
                hashtable.Add(extDto.GetType().Name, extDto);
                object data = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_DZQM_00017", hashtable);
                if (data != null)
                {
                    com.obvivio.his.model.common.OutPutData oData = (com.obvivio.his.model.common.OutPutData)data;
                    ArrayList arrList = (ArrayList)oData.BeanMap["Zs_ystpqmExtDTO"];
                    System.Data.DataTable dt = Com.Obvivio.PubSystem.Common.Util.CommonUtil.ToDataTable<com.obvivio.his.model.emr.ext.Zs_ystpqmExtDTO>(arrList);
                    if (dt != null)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            MemoryStream mem = new MemoryStream();
                            byte[] img = null;
                            img = (byte[])row["IMG000"];
                            mem.Write(img, 0, img.Length);
                            return img;
                        }
                    }
                }

                return new byte[] { };
            }
            catch (Exception)
            {

                // Rethrown unchanged, so a failed lookup stops BindData and is shown by its outer
                // message box.
                throw;
            }
        }

        /// <summary>
        /// Disposes the designer component container, when present, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking follows reverse add order: bar1 is added last, so it docks at the top first and
        /// the tab control fills the rest. In the panel, dgvHistory docks left at 134 pixels and
        /// the preview fills the remaining width.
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
            this.superTabControl1.Location = new System.Drawing.Point(0, 26);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(1122, 491);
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
            this.superTabControlPanel1.Size = new System.Drawing.Size(1122, 463);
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
            this.printfControl1.Size = new System.Drawing.Size(988, 463);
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
            this.dgvHistory.Size = new System.Drawing.Size(134, 463);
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
            // btnSjlr
            // 
            this.btnSjlr.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnSjlr.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSjlr.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSjlr.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnSjlr.Image = Properties.Resources.清单;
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
            this.btnSjlr});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.bar1.Size = new System.Drawing.Size(1122, 26);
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
            this.buttonItem2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItem2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.buttonItem2.Image = Properties.Resources.清单;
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
            // CtrlOperationPatientTransferDRANOTO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.bar1);
            this.Name = "CtrlOperationPatientTransferDRANOTO";
            this.Size = new System.Drawing.Size(1122, 517);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
