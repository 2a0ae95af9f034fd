/*
 * Shows one hemodialysis or treatment nursing record for one patient as a FastReport preview and
 * lets staff open entry forms to edit it. The category code given at construction picks the report
 * template, the item categories queried and which toolbar buttons show; category 54 swaps four
 * section buttons for a single entry button. BindDate gathers patient header data, a one-row pivot
 * of record values, two item-category tables and the full item table, registers them under the
 * names the templates expect and renders the preview. Nothing loads in the constructor: RebindDate
 * or a button must run first, and each button rebinds after its modal form closes.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.NursingStation.NursingRecord.Properties;
using DevComponents.DotNetBar;
using FastReport;
using FastReport.Utils;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using System.Reflection;
using System.ComponentModel;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public class CtrlHemodialysisNursing : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// Converted with Convert.ToInt64 in BindDate, so it must hold a number; it is also passed
        /// to every entry form.
        /// </summary>
        private string ID0000;  //单据ID号
        Vw_bq_zybrlb_ydhlDTO patient;
        /// <summary>
        /// Category code kept for the control's whole life; RebindDate changes the record and
        /// patient but never this.
        /// </summary>
        private string pubhldlb0;
        private Bar bar1;
        private ClininalNursingHandler handler = null;
        private System.ComponentModel.IContainer components = null;

        #region CtrlForm
        public CtrlHemodialysisNursing(string ID0000, Vw_bq_zybrlb_ydhlDTO patient, string hldlb0)
        {
            InitializeComponent();
            this.ID0000 = ID0000;
            this.patient = patient;
            this.pubhldlb0 = hldlb0;
            handler = new ClininalNursingHandler();

            // Category 54 has its own single-form entry, so the four section buttons are hidden
            // and the entry button, hidden by default in InitializeComponent, is shown.
            if (hldlb0 == "54")
            {
                btnTxq.Visible = false;
                btnTxh.Visible = false;
                btnOrders.Visible = false;
                btnZljl.Visible = false;
                btnlr.Visible = true;
            }
        }
        #endregion
        private FastReport.Preview.PreviewControl printfControl1;
        private ButtonItem btnTxq;
        private ButtonItem btnZljl;
        private ButtonItem btnOrders;
        private ButtonItem btnTxh;
        private ButtonItem btnlr;

        /// <summary>
        /// 数据重新绑定
        /// </summary>
        /// <param name="ID0000"></param>
        /// <param name="patient"></param>
        public void RebindDate(string ID0000, Vw_bq_zybrlb_ydhlDTO patient)
        {
            // The only public way to load data: swaps the record and patient, then rebuilds the
            // whole preview.
            this.ID0000 = ID0000;
            this.patient = patient;
            BindDate();
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        private void BindDate()
        {
            try
            {
                // Records for this category, patient and record id; each carries '#'-joined item
                // ids and values that are pivoted into one row below.
                ArrayList arrayLisTransProj = handler.GetHemodialysis(pubhldlb0, patient.Zyid00, ID0000);
                Bq_brtzxxExtDTO dtoitem = new Bq_brtzxxExtDTO();
                DataTable dtTransProj = new DataTable();

                #region 列
                //获取表头
                long hldlb0Value;
                // Only the digits of a parsed long are concatenated into the filter; a non-numeric
                // category becomes NULL, which the = comparison matches to no rows, giving a table
                // with zero columns.
                string hldlb0Sql = long.TryParse(pubhldlb0, out hldlb0Value) ? hldlb0Value.ToString() : "NULL";
                ArrayList transProjHead = CommonHandler.getComboxList("XMZYID", "XMZYID", "bq_xmzyb0", " where tzlbid in("
                    + "select tzlbid from bq_tzlb00 where hldlb0=" + hldlb0Sql + ")", null, null, -1);

                for (int i = 0; i < transProjHead.Count; i++)
                {
                    NameValueEntity nvEntity = (NameValueEntity)transProjHead[i];
                    // Column names are CLM plus the item id, the same key the pivot loop uses, so
                    // values whose id has no configured column are skipped.
                    dtTransProj.Columns.Add("CLM" + nvEntity.Value.ToString(), typeof(string));
                }
               
                //绑定血透数据
                DataRow drProj = dtTransProj.NewRow();
                // All records fill one shared row; if two records carry the same item id, the
                // later one in the list overwrites the earlier value.
                for (int i = 0; i < arrayLisTransProj.Count; i++)
                {
                    dtoitem = (Bq_brtzxxExtDTO)arrayLisTransProj[i];
                    if (string.IsNullOrEmpty(dtoitem.Xmzyid)) continue;
                    // A null value list becomes empty, so Split yields one empty string and the
                    // first id gets "" instead of being skipped.
                    if (dtoitem.Tznr00 == null) dtoitem.Tznr00 = "";
                    // Ids and values are parallel '#'-separated lists, e.g. "3#7" with "120#80"
                    // puts 120 in CLM3 and 80 in CLM7. The loop stops at the shorter list, so
                    // values beyond the last id are dropped.
                    string[] xmzyid = dtoitem.Xmzyid.Split('#');
                    string[] tznr00 = dtoitem.Tznr00.Split('#');
                    for (int j = 0; j < tznr00.Length && j < xmzyid.Length; j++)
                    {
                        if(dtTransProj.Columns.Contains("CLM" + xmzyid[j])) drProj["CLM" + xmzyid[j]] = tznr00[j];
                    }
                }
                // The row is added even when no value was set, so this table always ends up with
                // exactly one row.
                dtTransProj.Rows.Add(drProj);
                #endregion

                #region 数据集
                //主表
                DataTable tableMain = new DataTable();
                tableMain.Columns.Add("XM0000", typeof(string));
                tableMain.Columns.Add("NL0000", typeof(string));
                tableMain.Columns.Add("XB0000", typeof(string));
                tableMain.Columns.Add("KB0000", typeof(string));
                tableMain.Columns.Add("CH0000", typeof(string));
                tableMain.Columns.Add("ZYH000", typeof(string));
                tableMain.Columns.Add("RYZD00", typeof(string));
                string strRyzdmc = "";
                // ZYID00 is concatenated into the filter; only the first returned entry's Name is
                // used as the diagnosis, and no entry leaves it empty.
                ArrayList rzdmc = CommonHandler.getComboxList("ZDMC00", "ZDM000", "BQ_BRZDXX", "where ZDLB00 = 'h' and ZYID00 = " + patient.Zyid00, null, null, -1);
                if (rzdmc != null && rzdmc.Count > 0)
                { 
                    NameValueEntity nvEntity = (NameValueEntity)rzdmc[0];
                    strRyzdmc = nvEntity.Name;
                }
                string brnlnew = CommonHelper.GetBrRysNl(Convert.ToString(patient.Zyid00));
                // The helper's age only fills a blank age, and it is written back onto the shared
                // patient object, so it persists for later rebinds and any other holder of that
                // object.
                if (!string.IsNullOrEmpty(brnlnew) && string.IsNullOrEmpty(patient.Brnl00))
                {
                    patient.Brnl00 = brnlnew;
                }

                string strBedNo="";
                string strXQ="";
                ArrayList Bedchange= handler.GetBrldxxList(patient.Zyid00);


                // With no transfer rows the department stays empty and the bed falls back below.
                if (Bedchange != null && Bedchange.Count > 0)
                {
                // Department and bed text are both worked out from today's date, the first
                // transfer row's start date and the full transfer list, with identical arguments.
                strXQ=handler.DisplayKsChangeMess(DateTime.Now.ToString("yyyyMMdd"),((Bq_brldxxDTO)Bedchange[0]).Qsrq00,Bedchange,"37",1,Convert.ToString(patient.Zyid00));
                strBedNo=handler.DisplayCwldxx(DateTime.Now.ToString("yyyyMMdd"), ((Bq_brldxxDTO)Bedchange[0]).Qsrq00, Bedchange, "37", 1,Convert.ToString(patient.Zyid00));
                }
           
                 if (strBedNo=="")
                {
                    // An empty bed result falls back to the admission bed number; an empty
                    // department is left empty.
                    strBedNo = patient.Rycwh0;
                }
                
                // Values are positional and must stay in the same order as the seven columns added
                // above.
                tableMain.Rows.Add(new object[]{
                    patient.Xm0000,
                    patient.Brnl00,
                    patient.Xb0000,
                    strXQ,
                    strBedNo,
                    patient.Zyh000,
                    strRyzdmc
                });
                Bq_tzlb00DTO tzlb00dto1 = new Bq_tzlb00DTO();
                tzlb00dto1.Hldlb0 = pubhldlb0;
                tzlb00dto1.Dw0000 = Convert.ToString(patient.Zyid00);
                // Categories 51 and 53 narrow this query to item category 52 or 72, the same codes
                // the treatment-record button passes to its entry form; for other categories
                // Xmlbid stays unset.
                if (pubhldlb0 == "51")
                    tzlb00dto1.Xmlbid = Convert.ToInt32("52");
                else if (pubhldlb0 == "53")
                    tzlb00dto1.Xmlbid = Convert.ToInt32("72");

                ArrayList arrayLisPulse = handler.GetBrtzxxNew(tzlb00dto1, Convert.ToInt64(ID0000));
                DataTable tablePulse = ToDataTable<Bq_brtzxxExtDTO>(arrayLisPulse);

                Bq_tzlb00DTO tzlb00dto2 = new Bq_tzlb00DTO();
                tzlb00dto2.Hldlb0 = pubhldlb0;
                tzlb00dto2.Dw0000 = Convert.ToString(patient.Zyid00);
                // Same pattern with 53 or 73, matching the codes the orders button passes.
                if (pubhldlb0 == "51")
                    tzlb00dto2.Xmlbid = Convert.ToInt32("53");
                else if (pubhldlb0 == "53")
                    tzlb00dto2.Xmlbid = Convert.ToInt32("73");
                ArrayList arrayLisStrategicPoint = handler.GetBrtzxxNew(tzlb00dto2, Convert.ToInt64(ID0000));
                DataTable tableStrategicPoint = ToDataTable<Bq_brtzxxExtDTO>(arrayLisStrategicPoint);

                //表格
                Bq_tzlb00DTO tzlb00dto = new Bq_tzlb00DTO();
                tzlb00dto.Hldlb0 = pubhldlb0;
                tzlb00dto.Dw0000 = Convert.ToString(patient.Zyid00);
                // No item category is set here, so this table takes every item of the category for
                // the record.
                ArrayList arrayLis = handler.GetBrtzxxNew(tzlb00dto, Convert.ToInt64(ID0000));
                DataTable tableChild = ToDataTable<Bq_brtzxxExtDTO>(arrayLis);
                #endregion

                #region 显示报表
                string directory = Application.StartupPath + "\\FrxReport\\";
                string localPath = Application.StartupPath + "\\FrxReportLang-zh-cn.frl";
                // The locale file is loaded only if it exists beside the executable; otherwise no
                // locale is loaded here.
                if (File.Exists(localPath))
                {
                    Res.LoadLocale(localPath);
                }

                Report frxReport = new Report();
                // Setting Preview before Prepare makes ShowPrepared render into the embedded
                // control rather than a separate window.
                frxReport.Preview = printfControl1;

                // Template chosen by category; for any other category no template is loaded before
                // the data is registered.
                if (pubhldlb0 == "51")
                frxReport.Load(directory + "血液透析治疗记录单.frx");
                else if (pubhldlb0 == "53")
                    frxReport.Load(directory + "ICU血透记录单.frx");
                else if (pubhldlb0 == "54")
                    frxReport.Load(directory + "治疗记录1.frx");


                //添加数据集， 避免没有数据出错
                if (tableMain.Rows.Count == 0)
                {
                    DataRow dr = tableMain.NewRow();
                    tableMain.Rows.Add(dr);
                }
                if (dtTransProj.Rows.Count == 0)
                {
                    DataRow dr = dtTransProj.NewRow();
                    dtTransProj.Rows.Add(dr);
                }
                // ToDataTable returns an empty table with full columns when nothing matched, so a
                // blank row gives these tables one row of DBNull values.
                if (tableStrategicPoint.Rows.Count == 0)
                {
                    DataRow dr = tableStrategicPoint.NewRow();
                    tableStrategicPoint.Rows.Add(dr);
                }
                if (tablePulse.Rows.Count == 0)
                {
                    DataRow dr = tablePulse.NewRow();
                    tablePulse.Rows.Add(dr);
                }

                //半格打印
                int nPulse = tableChild.Rows.Count / 16;
                // Pads the item table up to a multiple of 16 rows: 5 rows gives nPulse 0,
                // remainder 5, adds 11 to reach 16; 40 rows gives nPulse 2, 40 % 32 = 8, adds 8 to
                // reach 48. An empty table stays empty.
                int nPulseTemp = tableChild.Rows.Count % (16 * (nPulse == 0 ? 1 : nPulse));
                if (nPulseTemp > 0)
                {
                    int m = 16 - nPulseTemp;
                    for (int i = 0; i < m; i++)
                    {
                        DataRow dr = tableChild.NewRow();
                        tableChild.Rows.Add(dr);
                    }
                }

                // These names must match the data sources in the .frx templates; the pivot row is
                // registered as tableChild and the full item table as dtAnimalHeat, so renaming
                // either side breaks the binding.
                frxReport.RegisterData(tableMain, "tableMain");
                frxReport.RegisterData(dtTransProj, "tableChild");
                frxReport.RegisterData(tablePulse, "tableChild1");
                frxReport.RegisterData(tableStrategicPoint, "tableChild2");
                frxReport.RegisterData(tableChild, "dtAnimalHeat");

                try
                {
                    // Errors while preparing or showing the report are swallowed with no message,
                    // unlike data errors, which reach the outer catch.
                    frxReport.Prepare();
                    frxReport.ShowPrepared();
                }
                catch (Exception)
                {
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any data or lookup failure, such as a non-numeric ID0000 in Convert.ToInt64,
                // ends here: the message is the text and the full exception string is the caption.
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 透析前情况
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTxq_Click(object sender, EventArgs e)
        {
            try
            {
                // ShowDialog blocks until the form closes, so BindDate then refreshes the preview
                // with whatever was saved; section title, size and admission date are passed to
                // the shared entry form.
                FrmHemodialysisEntry frmEntry = new FrmHemodialysisEntry(ID0000, "透析前情况", patient.Zyid00.ToString(), 800, 420, patient.Ryrq00,pubhldlb0);
                frmEntry.ShowDialog();
                BindDate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 治疗记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZljl_Click(object sender, EventArgs e)
        {
            try
            {
                // Only categories 51 and 53 open a form, with item category 52 or 72; any other
                // category skips straight to the rebind.
                if (pubhldlb0 == "51")
                {
                    FrmHemodialysisNursingEntry frmEntry = new FrmHemodialysisNursingEntry("52", ID0000, patient, pubhldlb0);
                    frmEntry.ShowDialog();
                }
                else if (pubhldlb0 == "53")
                {
                    FrmHemodialysisNursingEntry frmEntry = new FrmHemodialysisNursingEntry("72", ID0000, patient, pubhldlb0);
                    frmEntry.ShowDialog();
                }
                

                BindDate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 医嘱
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOrders_Click(object sender, EventArgs e)
        {
            try
            {

                // Same mapping as the treatment-record handler, using 53 or 73, the codes BindDate
                // uses for its second item table.
                if (pubhldlb0 == "51")
                {
                    FrmHemodialysisNursingEntry frmEntry = new FrmHemodialysisNursingEntry("53", ID0000, patient, pubhldlb0);
                    frmEntry.ShowDialog();
                }
                else if (pubhldlb0 == "53")
                {

                    FrmHemodialysisNursingEntry frmEntry = new FrmHemodialysisNursingEntry("73", ID0000, patient, pubhldlb0);
                    frmEntry.ShowDialog();
                }
                

                BindDate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 透析后情况
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTxh_Click(object sender, EventArgs e)
        {
            try
            {
                // Same form as the pre-dialysis button, differing only in section title and size.
                FrmHemodialysisEntry frmEntry = new FrmHemodialysisEntry(ID0000, "透析后情况", patient.Zyid00.ToString(), 850, 260, patient.Ryrq00, pubhldlb0);
                frmEntry.ShowDialog();
                BindDate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 录入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnlr_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes null where the section buttons pass an item category code.
                FrmHemodialysisNursingEntry frmEntry = new FrmHemodialysisNursingEntry(null, ID0000, patient, pubhldlb0);
                frmEntry.ShowDialog();
                BindDate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 实体类集合转换DataTable
        /// </summary>
        /// <typeparam name="T">集合类型</typeparam>
        /// <param name="entitys">实体集合</param>
        /// <returns>DataTable</returns>
        private DataTable ToDataTable<T>(ArrayList entitys)
        {
            // Columns come from every public property of T; Nullable<T> properties are unwrapped
            // because DataTable columns cannot be typed as Nullable.
            Type entityType = typeof(T);
            PropertyInfo[] entityPropertyInfo = entityType.GetProperties();
            DataTable myTable = new DataTable();
            for (int i = 0; i < entityPropertyInfo.Length; i++)
            {
                Type propType = entityPropertyInfo[i].PropertyType;
                if (propType.IsGenericType && propType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    propType = propType.GetGenericArguments()[0];
                }
                myTable.Columns.Add(entityPropertyInfo[i].Name, propType);  //或列名的类型
            }

            // A null list still yields the full schema, which BindDate relies on when adding its
            // blank rows.
            if (entitys == null) return myTable;

            foreach (var item in entitys)
            {
                // Each element must be exactly T; a subclass or any other type throws and aborts
                // the whole conversion.
                if (item.GetType() != entityType)
                {
                    throw new Exception("要转换的集合元素类型不一致");
                }
                object[] entityValues = new object[entityPropertyInfo.Length];
                DataRow tableRow = myTable.NewRow();
                for (int i = 0; i < entityPropertyInfo.Length; i++)
                {
                    PropertyInfo tempPropertyInfo = entityPropertyInfo[i];
                    object tempPropertyValue = entityPropertyInfo[i].GetValue(item, null);
                    // Null property values become DBNull, the value a DataRow holds for missing
                    // data.
                    tableRow[tempPropertyInfo.Name] = (tempPropertyValue == null ? DBNull.Value : tempPropertyValue);
                }
                myTable.Rows.Add(tableRow);
            }
            return myTable;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the toolbar above a preview control that fills the rest; the entry button starts
        /// hidden and only the constructor shows it, for category 54.
        /// </summary>
        private void InitializeComponent()
        {
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnTxq = new DevComponents.DotNetBar.ButtonItem();
            this.btnZljl = new DevComponents.DotNetBar.ButtonItem();
            this.btnOrders = new DevComponents.DotNetBar.ButtonItem();
            this.btnTxh = new DevComponents.DotNetBar.ButtonItem();
            this.printfControl1 = new FastReport.Preview.PreviewControl();
            this.btnlr = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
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
            this.btnTxq,
            this.btnZljl,
            this.btnOrders,
            this.btnTxh,
            this.btnlr});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.bar1.Size = new System.Drawing.Size(907, 27);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnTxq
            // 
            this.btnTxq.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnTxq.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTxq.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTxq.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnTxq.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnTxq.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnTxq.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnTxq.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnTxq.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnTxq.Name = "btnTxq";
            this.btnTxq.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnTxq.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnTxq.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnTxq.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnTxq.Text = "透析前情况";
            this.btnTxq.Click += new System.EventHandler(this.btnTxq_Click);
            // 
            // btnZljl
            // 
            this.btnZljl.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnZljl.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnZljl.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnZljl.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnZljl.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnZljl.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnZljl.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnZljl.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnZljl.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnZljl.Name = "btnZljl";
            this.btnZljl.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnZljl.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnZljl.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnZljl.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnZljl.Text = "治疗记录";
            this.btnZljl.Click += new System.EventHandler(this.btnZljl_Click);
            // 
            // btnOrders
            // 
            this.btnOrders.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnOrders.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnOrders.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOrders.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnOrders.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnOrders.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnOrders.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnOrders.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnOrders.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnOrders.Name = "btnOrders";
            this.btnOrders.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnOrders.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnOrders.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnOrders.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnOrders.Text = "医嘱";
            this.btnOrders.Click += new System.EventHandler(this.btnOrders_Click);
            // 
            // btnTxh
            // 
            this.btnTxh.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnTxh.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTxh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTxh.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnTxh.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnTxh.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnTxh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnTxh.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnTxh.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnTxh.Name = "btnTxh";
            this.btnTxh.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnTxh.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnTxh.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnTxh.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnTxh.Text = "透析后情况";
            this.btnTxh.Click += new System.EventHandler(this.btnTxh_Click);
            // 
            // printfControl1
            // 
            this.printfControl1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.printfControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printfControl1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.printfControl1.Location = new System.Drawing.Point(0, 27);
            this.printfControl1.Name = "printfControl1";
            this.printfControl1.Size = new System.Drawing.Size(907, 336);
            this.printfControl1.TabIndex = 3;
            this.printfControl1.UIStyle = FastReport.Utils.UIStyle.Office2003;
            // 
            // btnlr
            // 
            this.btnlr.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnlr.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnlr.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnlr.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnlr.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnlr.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnlr.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnlr.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnlr.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnlr.Name = "btnlr";
            this.btnlr.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnlr.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnlr.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnlr.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnlr.Text = "录入";
            this.btnlr.Visible = false;
            this.btnlr.Click += new System.EventHandler(this.btnlr_Click);
            // 
            // CtrlHemodialysisNursing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.printfControl1);
            this.Controls.Add(this.bar1);
            this.Name = "CtrlHemodialysisNursing";
            this.Size = new System.Drawing.Size(907, 363);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
