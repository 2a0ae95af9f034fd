/*
 * Lets a nurse view and enter timed observation rows for one inpatient and one yexm00 value in a
 * paged DataGridView. The grid's columns, widths, headers and category ids come from an INI file
 * in the application folder. Load and ReBindData read those settings, fetch the patient's records
 * into pubList through GetPubList, and show the last page with BindDate. btnAdd_Click opens one
 * editable row stamped with a time from a dialog, and btnDrugImport_Click can fill rows from an
 * intake dialog. btnSave_Click turns each filled cell into one record, adds a signature record as
 * MeasureMode directs, saves and rebinds. Column Tags set by InitControls link grid and data: the
 * first part is the category id written on save, and the second names the DataTable column read on
 * display.
 */
namespace Com.Obvivio.NursingStation.NursingRecord {
    public partial class CtrlNeonatalClinicalObservation : Com.Obvivio.PubSystem.ResidentControl.ResidentControl {
        /// <summary>
        /// INI file name, resolved against the application startup folder by ReadValue; both
        /// constructors set it before Load reads anything.
        /// </summary>
        private string configureFile = "";

        /// <summary>
        /// Overwritten from UserDefind/rowCount in InitControls; BindDate also uses it as the page
        /// size when slicing pubList.
        /// </summary>
        private int rowlength = 15; //每页行数
        private System.Collections.Hashtable outHt = null;//可选出量项目
        private System.Collections.Hashtable xmzyHt = null;//项目摘要
        private System.Windows.Forms.TextBox txt = null;

        private int perSize = 20;
        /// <summary>
        /// Pad width for the signature text in MeasureMode 1; zero keeps the default width of 53.
        /// </summary>
        private int perSize2 = 0;
        /// <summary>
        /// Set to NEW by btnAdd_Click; btnSave_Click checks it for NEW or UPDATE to decide on the
        /// duplicate check, the delete of old records and which page to return to.
        /// </summary>
        private string opFlag = "";//记录最后一次操作标志
        /// <summary>
        /// Record time of the entry being updated, in the yyyyMMdd HH:mm form btnSave_Click builds;
        /// the save splits it on the space into date and time for the delete.
        /// </summary>
        private string oldDateTime = "";

        private ClininalNursingHandler handler = null;

        /// <summary>
        /// 1-based page number that stays 0 until BindDate sees data; InitUserDefindColumn also
        /// matches it against Ym0000 to pick per-page headers.
        /// </summary>
        private int pageIndex = 0;	//数据集当前页面
        private int pageTotal = 0;	//数据集总页面

        /// <summary>
        /// Column names read from the ClmList section; clmMeasureName is used as a cell indexer, so
        /// it has to name a real grid column.
        /// </summary>
        private string clmMeasureName = "";
        private string clmOutName = "";
        private string clmIntakePath = "";
        private string DrugImport2 = "";

        private string seleboxColumn = "";
        private string measureMode = "";

        /// <summary>
        /// Signature text written by btnSave_Click; after a different user saves it can take the
        /// form current/previous.
        /// </summary>
        private string userName = "";//用户名
        /// <summary>
        /// Replaced with an empty table at every BindDate.
        /// </summary>
        private System.Collections.Hashtable sumRowIndex = new System.Collections.Hashtable();//统计行和统计项目对应

        private string yexm00 = "";//婴儿姓名
        /// <summary>
        /// Set from the date-time dialog in btnAdd_Click and written as Sfbl00 1 or 0 on the saved
        /// records.
        /// </summary>
        private bool afterInput = false;//后期录入标志

        /// <summary>
        /// Filled by GetPubList; BindDate puts one entry on each grid row, rowlength entries per
        /// page.
        /// </summary>
        private System.Collections.ArrayList pubList = new System.Collections.ArrayList();//病人所有数据

        private Com.Obvivio.NursingStation.Signs.SignsHander signsHander = new Com.Obvivio.NursingStation.Signs.SignsHander();

        /// <summary>
        /// Cached per-page header entries; only InitUserDefindColumn(true) reloads it, so
        /// BindDate's call reuses whatever is here.
        /// </summary>
        private System.Collections.ArrayList headList = new System.Collections.ArrayList();

        /// <summary>
        /// Stores the patient and category, fixes the INI name and takes the initial yexm00 from
        /// the combo box; no data is loaded until the Load event.
        /// </summary>
        public CtrlNeonatalClinicalObservation(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatientEntity, string hldlb0) {
            this.InitializeComponent();
            this.handler = new ClininalNursingHandler();

            this.pubHldlb0 = hldlb0;

            this.patient = inpatientEntity;

            this.configureFile = "NeonatalClinicalObservationConfig.ini";
            dgvList.AllowUserToAddRows = false;

            outHt = new System.Collections.Hashtable();
            // The same Hashtable instance is handed to the selector control, so entries it stores
            // are seen through outHt; xmzyHt below works the same way.
            Sel_OutName.ReturnObject = outHt;

            xmzyHt = new System.Collections.Hashtable();
            selXmzy.ReturnObject = xmzyHt;

            InitCmbList();
            // An empty combo text leaves yexm00 empty, and btnSave_Click then refuses to save.
            yexm00 = cmbList.Text;

        }

        public CtrlNeonatalClinicalObservation(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatientEntity, string hldlb0,string zkhld0) {
            this.InitializeComponent();
            this.handler = new ClininalNursingHandler();

            this.pubHldlb0 = hldlb0;

            this.patient = inpatientEntity;

            this.configureFile = "NeonatalClinicalObservationConfig.ini";
            dgvList.AllowUserToAddRows = false;
            // Hides every toolbar item except the one captioned 打印, leaving a print-only view.
            if (zkhld0 == "1") {
                foreach (System.Windows.Forms.ToolStripItem m in tsMain.Items) {
                    if (m.Text == "打印") m.Visible = true;
                    else m.Visible = false;
                }
            }
            outHt = new System.Collections.Hashtable();
            Sel_OutName.ReturnObject = outHt;

            xmzyHt = new System.Collections.Hashtable();
            selXmzy.ReturnObject = xmzyHt;

            InitCmbList();
            yexm00 = cmbList.Text;
        }

        /// <summary>
        /// Refreshes the header text boxes for another patient and reloads the grid.
        /// </summary>
        public void ReBindData(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatientEntity) {
            this.patient= inpatientEntity;
            txtBedNo.Text = inpatientEntity.Rycwh0;
            txtSex.Text = inpatientEntity.Xb0000;
            txtDeptName.Text = inpatientEntity.Dqksmc.Trim();
            txtName.Text = inpatientEntity.Xm0000.Trim();
            txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();
            txtInHospitalDay.Text = inpatientEntity.Ryrq00;
            // yexm00 must be refreshed before GetPubList because that query filters by it;
            // BindDate(4) then jumps to the last page.
            InitCmbList();
            yexm00 = cmbList.Text;
            GetPubList();
            BindDate(4);
            ButtonState(false);
        }

        /// <summary>
        /// 容器加载
        /// </summary>
        private void CtrlNeonatalClinicalObservation_Load(object sender, System.EventArgs e) {
            // Settings come first, since rowlength and the column Tags read here are what BindDate
            // relies on.
            InitControls();
            for (int i = 0; i < rowlength; i++) dgvList.Rows.Add(1);
            dgvList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(dgvList_EditingControlShowing);
            BindDate(4);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControls() {
			try {
				// ReadValue returns an empty string for a missing key, which Convert.ToInt32
				// rejects; the exception skips every later setting and is only reported by the
				// catch, leaving rowlength at 15.
				rowlength = System.Convert.ToInt32(ReadValue("UserDefind", "rowCount", configureFile));
				perSize =System.Convert.ToInt32(ReadValue("UserDefind", "perSize", configureFile));
				// perSize2 is optional and stays 0 when absent.
				if(!string.IsNullOrEmpty(ReadValue("UserDefind", "perSize2", configureFile)))
					perSize2 = System.Convert.ToInt32(ReadValue("UserDefind", "perSize2", configureFile));
				clmMeasureName = ReadValue("ClmList", "ClmMeasure", configureFile);					//测量方式
				clmOutName = ReadValue("ClmList", "clmOutName", configureFile);						//出量方式
				clmIntakePath = ReadValue("ClmList", "clmIntakePath", configureFile);			//输入途径
				DrugImport2 = ReadValue("ClmList", "DrugImport2", configureFile);					//药物输液导入活动量列
				seleboxColumn = ReadValue("SelectBox", "TZLBID", configureFile);						//使用选择框的数据列

				measureMode = ReadValue("UserDefind", "MeasureMode", configureFile);					//测量方式

				string param;
				string[] pairs;
				foreach (System.Windows.Forms.DataGridViewColumn clm in dgvList.Columns) {
					clm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
					// Each column is looked up by its Name in the CLMTZLBID section; an empty
					// value hides the column.
					param = ReadValue("CLMTZLBID", clm.Name, configureFile);
					if (!string.IsNullOrEmpty(param)) {
						pairs = param.Split(',');
						// The entry form is id,width[,header[,suffix]]. For example, 101,60,T,temp
						// shows the column 60 wide, headed T, with Tag 101,temp, while 101,60
						// gives Tag 101, with an empty suffix. One part or more than four parts
						// change nothing, so the column keeps its designer settings.
						if (pairs.Length == 2 || pairs.Length==3 || pairs.Length==4) {
							clm.Visible = true;
							clm.Width = System.Convert.ToInt32(pairs[1]);
							// The date column gets no Tag. The first part becomes the category id
							// in btnSave_Click, and the suffix names the DataTable column
							// clm+suffix in BindDate.
							if (clm != clmDateTime) clm.Tag = System.Convert.ToString(pairs[0]) + "," + (pairs.Length > 3 ? System.Convert.ToString(pairs[3]) : "");
                            if (pairs.Length == 4) clm.HeaderText = pairs[2];//更新表头
						}
					} else {
						clm.Visible = false;
					}
				}
			} catch(System.Exception ex) {
				System.Windows.Forms.MessageBox.Show(ex.Message, "初始化控件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
        }

        //初始化用户自定义列
        private void InitUserDefindColumn(bool reset) {
			try {
				string clm = ReadValue("UserDefindClm", "isValid", configureFile);
				// The feature stays off unless isValid holds something other than N.
				if (string.IsNullOrEmpty(clm) || clm=="N") return;

				string tzlbids = ReadValue("UserDefindClm", "Tzlbid", configureFile);
				// Only a reset call queries the handler; BindDate passes false and reuses
				// headList.
				if (reset) headList = handler.GetBqbrhlbtList(this.patient.Zyid00, tzlbids);

				//首先初始化列
				foreach (System.Windows.Forms.DataGridViewColumn dgv in dgvList.Columns) {
					// Substring test of the whole Tag text against the raw Tzlbid setting;
					// matching columns get a placeholder header before page-specific names are
					// applied.
					if (dgv.Tag != null && tzlbids.Contains(System.Convert.ToString(dgv.Tag))) dgv.HeaderText = "自定义";
				}

				if (headList != null && headList.Count > 0) {
					long curpage=this.pageIndex;
					foreach (com.obvivio.his.model.extdto.Bq_brhlbtExtDTO btseg in headList) {
						foreach (System.Windows.Forms.DataGridViewColumn dgvc in dgvList.Columns) {
							// An entry applies only when its Ym0000 equals the current page, and
							// only to the first column whose whole Tag text equals its Tzlbid; on
							// other pages the placeholder stays.
							if (System.Convert.ToString(dgvc.Tag) == System.Convert.ToString(btseg.Tzlbid) && btseg.Ym0000==curpage) {
								dgvc.HeaderText = btseg.Btnr00;
								break;
							}
						}
					}
				}
			} catch(System.Exception ex) {
				System.Windows.Forms.MessageBox.Show(ex.Message, "初始化用户自定义列表", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
        }

        /// <summary>
        /// Wraps the Win32 GetPrivateProfileString call: a missing section or key yields an empty
        /// string, and the 255-character buffer keeps at most 254 characters of a longer value.
        /// </summary>
        public string ReadValue(string section, string key, string ininame) {
            string sPath = System.Windows.Forms.Application.StartupPath + "\\" + ininame;
            System.Text.StringBuilder temp = new System.Text.StringBuilder(255);
            GetPrivateProfileString(section, key, "", temp, 255, sPath);
            return temp.ToString();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e) {
            try {
                // Commits the cell being edited so its text is in Value before the rows are read.
                dgvList.EndEdit();
                if (yexm00 == "") {
                    System.Windows.Forms.MessageBox.Show("该病人无婴儿信息，请确认！", "保存", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
                string dateTime = "";
                int index = -1;		//取最早的录入日期和时间
                string sDatePart = "";		//日期部分
                string sTimePart = "";		//时间部分
                bool flag = false;
                // Only the first editable row supplies the record time; rows below it are numbered
                // relative to it.
                for (int i = 0; i < dgvList.Rows.Count; i++) {
                    if (flag) break;
                    //只读的不判断
                    if (dgvList.Rows[i].ReadOnly) continue;
                    foreach (System.Windows.Forms.DataGridViewCell cell in dgvList.Rows[i].Cells) {
                        if (cell.ColumnIndex == clmDateTime.Index) {
                            string obj1 = System.Convert.ToString(cell.Value);
                            // Expects the yyyy-MM-dd HH:mm layout that BindDate writes; it becomes
                            // yyyyMMdd HH:mm, split into date yyyyMMdd and time HH:mm. A shorter
                            // value throws and the catch reports it.
                            dateTime = obj1.Substring(0, 4) + obj1.Substring(5, 2) + obj1.Substring(8, 2) + " " + obj1.Substring(11, 5);
                            sDatePart = dateTime.Split(' ')[0];
                            sTimePart = dateTime.Split(' ')[1];
                            index = i;
                            flag = true;
                            break;
                        }
                    }
                }
                // Reached when no editable row exists.
                if (dateTime == ""||string.IsNullOrEmpty(dateTime)) {
                    System.Windows.Forms.MessageBox.Show("护理记录单记录日期时间不能为空，请注意填写！", "保存", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    if (index >= 0) dgvList.CurrentCell = dgvList.Rows[index].Cells[clmDateTime.Index];
                    return;
                }
                // New entries, and updates that moved the time, must not collide with a saved
                // entry of the same minute. The LIKE on HH:mm matches every seconds suffix written
                // below, within the categories of this pubHldlb0, and quotes are doubled before
                // going into the SQL text.
                if (opFlag == "NEW" || (opFlag == "UPDATE" && oldDateTime != dateTime)) {//判断是否存在相同时间同名的条目
                    System.Collections.ArrayList arTmp = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList(
                        "TZNR00", "TZNR00", "BQ_BRTZXX", " where ZYID00=" + this.patient.Zyid00 + " and yexm00='" + yexm00.Replace("'", "''") + "' and jlrq00='" + sDatePart.Replace("'", "''") + "' and jlsj00 like '" + sTimePart.Replace("'", "''") + "%' and " +
                        "tzlbid in(select tzlbid from bq_tzlb00 where hldlb0=" + pubHldlb0 + ")", "", "", -1);
                    if (arTmp != null && arTmp.Count > 0) {
                        System.Windows.Forms.MessageBox.Show("该时间段的记录已存在，若设置请删除原来的记录！", "保存", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return;
                    }
                }
                System.Collections.ArrayList data = new System.Collections.ArrayList();
                com.obvivio.his.model.dto.Bq_brtzxxDTO obj = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                string lrrq = System.DateTime.Now.ToString("yyyyMMdd");					//录入日期
                string lrsj = System.DateTime.Now.ToString("HH:mm:ss");					//录入时间
                // The current user's code, written as Lrr000 on the records.
                int ygbm = System.Convert.ToInt32(Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                int minRow = -1;			//测量方式最小索引
                int maxRow = -1;			//测量方式最大索引
                // Starts at the first editable row; read-only rows are skipped but still count
                // toward the offset.
                for (int i = index; i < dgvList.Rows.Count; i++) {
                    //只读的不判断
                    if (dgvList.Rows[i].ReadOnly) continue;
                    foreach (System.Windows.Forms.DataGridViewCell cell in dgvList.Rows[i].Cells) {
                        // One record per visible, non-blank data cell; the date and signature
                        // columns are excluded.
                        if (cell.Visible && cell.ColumnIndex != clmDateTime.Index && cell.ColumnIndex != clmUserName.Index && !string.IsNullOrEmpty((System.Convert.ToString(cell.Value).Trim()))) {
                            obj = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                            obj.Zyid00 = this.patient.Zyid00;
                            obj.Tzlbid = System.Convert.ToInt32(System.Convert.ToString(dgvList.Columns[cell.ColumnIndex].Tag).Split(',')[0]);
                            obj.Jlrq00 = sDatePart;
                            // The seconds field holds the row offset, which keeps rows of one
                            // entry in order: with index 3, rows 3 and 5 get HH:mm:00 and
                            // HH:mm:02.
                            obj.Jlsj00 = sTimePart + ":" + ((i - index).ToString().PadLeft(2, '0'));
                            obj.Lrr000 = ygbm;
                            obj.Lrrq00 = lrrq;
                            obj.Lrsj00 = lrsj;
                            obj.Yexm00 = this.yexm00;
                            // Measure values keep their padding; all other values are trimmed.
                            if (dgvList.Columns[cell.ColumnIndex].Name != clmMeasureName) obj.Tznr00 = System.Convert.ToString(cell.Value).Trim();
                            else obj.Tznr00 = System.Convert.ToString(cell.Value);
                            obj.Sfbl00 = this.afterInput ? "1" : "0";
                            data.Add(obj);
                            // maxRow ends as the offset of the last row that produced any record.
                            maxRow = i - index;
                        }
                    }
                    // Overwritten on each hit, so minRow ends as the offset of the last row with a
                    // non-blank measure cell, or -1 if there is none.
                    if (!string.IsNullOrEmpty(System.Convert.ToString(dgvList.Rows[i].Cells[clmMeasureName].Value).Trim())) minRow = (i - index);
                }
                // After btnAdd_Click clears userName, the saver's name is used alone. Otherwise a
                // different user without the HS_FRONT_RCGL00_0027 function is put in front of the
                // earlier signer: A saved again by B gives B/A, and then by C gives C/A, since
                // only the part after the first slash is kept.
                if (this.userName == "") {
                    this.userName = System.Convert.ToString(Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                }else if (!userName.Contains(System.Convert.ToString(Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()))) {
					if(!Com.Obvivio.PubSystem.Common.Util.SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0027")) {
						if (this.userName.Split('/').Length > 1)
							this.userName = System.Convert.ToString(Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + this.userName.Split('/')[1];
						else
							this.userName = System.Convert.ToString(Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + this.userName;
					}
                }


                // Any bq_hlxgpz row for this pubHldlb0 whose sfyxsq is null or 0 overrides all of
                // that with the current user's name alone.
                System.Collections.ArrayList arList = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + pubHldlb0 + " and nvl(sfyxsq,'0')='0'", null, null, 0);
                if (arList != null && arList.Count > 0) {
                    this.userName = System.Convert.ToString(Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                }


                // Mode 1 adds one signature record in the measure column's category. It is timed
                // one offset after maxRow when minRow equals maxRow (both 0 gives :01) and at
                // maxRow otherwise. Modes other than 1, 0 and 3 add no signature record.
                if (measureMode.Equals("1")) {
                    obj = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                    obj.Zyid00 = this.patient.Zyid00;
                    obj.Tzlbid = System.Convert.ToInt32(System.Convert.ToString(dgvList.Columns[clmMeasureName].Tag).Split(',')[0]);
                    obj.Jlrq00 = sDatePart;
                    obj.Jlsj00 = sTimePart + ":" + ((minRow == maxRow ? maxRow + 1 : maxRow).ToString().PadLeft(2, '0'));
                    obj.Lrr000 = ygbm;
                    obj.Lrrq00 = lrrq;
                    obj.Lrsj00 = lrsj;
                    obj.Yexm00 = this.yexm00;
					// Right-aligns the name by left padding it to 53 or perSize2 characters, three
					// fewer for each character beyond two, with one slash not counted: B/A stays
					// at 53, and a four-character name pads to 47.
					int wspace = 53;
					if (perSize2 != 0) wspace = perSize2;
					int cnt = userName.Length;
					if (userName.Contains("/")) cnt--;	//此时输入的名字里面包含/需要去掉
					if (cnt>2) wspace -= (cnt-2) * 3;
                    obj.Tznr00 = userName.PadLeft(wspace, ' ');
                    obj.Sfbl00 = this.afterInput ? "1" : "0";
                    data.Add(obj);
				} else if (measureMode.Equals("0")) {
                    obj = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                    com.obvivio.his.model.dto.Bq_brtzxxDTO temp = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                    obj = (com.obvivio.his.model.dto.Bq_brtzxxDTO)data[data.Count - 1];
                    temp.Zyid00 = this.patient.Zyid00;
                    temp.Jlrq00 = (obj).Jlrq00;
                    temp.Jlsj00 = obj.Jlsj00;
                    temp.Lrr000 = obj.Lrr000;
                    temp.Lrrq00 = obj.Lrrq00;
                    temp.Lrsj00 = obj.Lrsj00;
                    temp.Yexm00 = this.yexm00;
                    temp.Tzlbid = System.Convert.ToInt32(ReadValue("UserDefind", "UserName", configureFile));
					temp.Tznr00 = System.Convert.ToString(Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
					obj.Sfbl00 = this.afterInput ? "1" : "0";
					data.Add(temp);
                } else if (measureMode.Equals("3")) {
                    string[] tmp = ReadValue("CLMTZLBID", "clmUserName", configureFile).Split(',');
                    int tmpTzlbId = System.Convert.ToInt32(tmp[0]);
                    for (int i = 0; i <= minRow || i <= maxRow; i++) {
                        obj = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                        obj.Zyid00 = this.patient.Zyid00;
                        obj.Jlrq00 = sDatePart;
                        obj.Jlsj00 = sTimePart + ":" + (i.ToString().PadLeft(2, '0'));
                        obj.Lrr000 = ygbm;
                        obj.Lrrq00 = lrrq;
                        obj.Lrsj00 = lrsj;
                        obj.Tzlbid = tmpTzlbId;
                        obj.Tznr00 = this.userName;
                        obj.Yexm00 = this.yexm00;
                        obj.Sfbl00 = this.afterInput ? "1" : "0";
                        data.Add(obj);
                    }
                }
                // With no collected data nothing is saved, the grid is not rebound and no message
                // appears.
                if (data != null && data.Count > 0) {
                    // An update replaces the whole entry: records at oldDateTime for this
                    // pubHldlb0 and yexm00 are deleted before the new set is inserted.
                    if (opFlag == "UPDATE") {
                        com.obvivio.his.model.extdto.Bq_brtzxxExtDTO bseTmp = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                        bseTmp.Zyid00 = this.patient.Zyid00;
                        bseTmp.Hldlb0 = pubHldlb0;
                        bseTmp.Jlrq00 = oldDateTime.Split(' ')[0];
                        bseTmp.Jlsj00 = oldDateTime.Split(' ')[1];
                        bseTmp.Yexm00 = yexm00;

                        handler.DeleteBrtzxxByHldlb0(bseTmp);
                    }
                    handler.InsertBrtzxx(data);
                    // A null sender and e let other code call this handler as a silent save.
                    if (sender != null && e != null) System.Windows.Forms.MessageBox.Show("保存成功！", "保存", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    GetPubList();
                    // An update stays on the current page; a new entry shows the last page.
                    if (opFlag == "UPDATE") BindDate(5);
                    else BindDate(4);
                    ButtonState(false);
                }
            } catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.ToString(), "保存按钮事件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 创建临时列
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e) {
            try {
                // Clearing userName makes the next save sign with the current user only.
                opFlag = "NEW";
                userName = "";
                ButtonState(true);
                int index = 0;
                // Finds the first row whose every cell is empty; Convert.ToString turns null into
                // an empty string.
                for (int i = 0; i < dgvList.Rows.Count; i++) {
                    bool empty = true;
                    foreach (System.Windows.Forms.DataGridViewCell cell in dgvList.Rows[i].Cells) {
                        if (!string.IsNullOrEmpty(System.Convert.ToString(cell.Value))) {
                            empty = false;
                            break;
                        }
                    }
                    if (empty) {
                        index = dgvList.Rows[i].Index;
                        for (int j = 0; j < dgvList.Rows.Count; j++) {
                            // Only the chosen row stays editable, and the date column is read-only
                            // everywhere, so the record time can only come from the dialog.
                            dgvList.Rows[j].ReadOnly = j == index ? false : true;
                            dgvList.Rows[j].Cells[clmDateTime.Index].ReadOnly = true;
                        }
                        // The dialog receives the admission date and time; only a Yes result
                        // writes the time and the afterInput flag, and any other result calls
                        // ButtonState(false).
                        FrmDateTimeInput dtpForm = new FrmDateTimeInput(this.patient.Ryrq00, this.patient.Rysj00);
                        if (dtpForm.ShowDialog() == System.Windows.Forms.DialogResult.Yes) {
                            dgvList.Rows[i].Cells["clmDateTime"].Value = dtpForm.GetDateTime();
                            afterInput = dtpForm.GetAfterInputFlag();
                        } else ButtonState(false);
                        return;
                    }
                }
                // With no blank row left, a new row is appended and used the same way.
                dgvList.Rows.Add(1);
                index = dgvList.Rows.Count - 1;
                for (int j = 0; j < dgvList.Rows.Count; j++) {
                    dgvList.Rows[j].ReadOnly = j == index ? false : true;
                    dgvList.Rows[j].Cells[clmDateTime.Index].ReadOnly = true;
                }
                FrmDateTimeInput dtpForm2 = new FrmDateTimeInput(this.patient.Ryrq00, this.patient.Rysj00);
                if (dtpForm2.ShowDialog() == System.Windows.Forms.DialogResult.Yes) { 
                    dgvList.Rows[index].Cells["clmDateTime"].Value = dtpForm2.GetDateTime();
                    afterInput = dtpForm2.GetAfterInputFlag();
                } else ButtonState(false);
            } catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 药物输液导入
        /// </summary>
        private void btnDrugImport_Click(object sender, System.EventArgs e) {
            try {
				// Target column names come from ClmList; DrugImport2 is re-read each time,
				// replacing the value loaded in InitControls.
				string DrugImport1 = ReadValue("ClmList", "DrugImport1", configureFile);
				DrugImport2 = ReadValue("ClmList", "DrugImport2", configureFile);
				string DrugImport3 = ReadValue("ClmList", "DrugImport3", configureFile);
				string yzlx = ReadValue("ClmList", "DrugType", configureFile);

                dgvList.EndEdit();
                FrmIntake frm = new FrmIntake(System.Convert.ToString(this.patient.Zyid00),yzlx);
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Yes) {
                    int index = -1;
                    System.Collections.ArrayList tList = frm.GetIntakeList();
                    // Clears the three target columns on every editable row; index ends as the
                    // first such row.
                    for (int i = 0; i < dgvList.Rows.Count; i++) {
                        if (!dgvList.Rows[i].ReadOnly) {
                            index = (index == -1) ? i : index;
                            dgvList.Rows[i].Cells[DrugImport1].Value = "";
							dgvList.Rows[i].Cells[DrugImport2].Value = "";
                            dgvList.Rows[i].Cells[DrugImport3].Value = "";
                        }
                    }
                    for (int i = 0; i < tList.Count; i++) {
                        // When index is past the end or on a read-only row, a blank row is
                        // inserted there, pushing the read-only row down, so imported items fill
                        // consecutive rows.
                        if (index == dgvList.Rows.Count) dgvList.Rows.Insert(index, 1);
                        else if (dgvList.Rows[index].ReadOnly) dgvList.Rows.Insert(index, 1);
						else if (index == dgvList.Rows.Count - 1 && dgvList.Rows[index].ReadOnly) dgvList.Rows.Insert(index, 1);//最后一行+index为当前时间点
                        Com.Obvivio.NursingStation.Entity.Common.NameValueEntity nvetemp = ((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)tList[i]);
                        dgvList.Rows[index].Cells[DrugImport1].Value = nvetemp.Name; //药品名称,输液单号|转轮流速,活动量
						// Value holds two parts separated by |: x|y puts x in DrugImport2 and y in
						// DrugImport3, and without a | both are blanked.
						string[] tp = System.Convert.ToString(nvetemp.Value).Split('|');
						if (tp.Length > 1) {
							dgvList.Rows[index].Cells[DrugImport2].Value = tp[0];
							dgvList.Rows[index].Cells[DrugImport3].Value = tp[1];
						} else {
							dgvList.Rows[index].Cells[DrugImport2].Value = "";
							dgvList.Rows[index].Cells[DrugImport3].Value = "";
						}
                        index++;
                    }
                }
            } catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message, "护理记录单", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void GetPubList() {
            try {
                // The Bq_tzlb00DTO serves as a query carrier: Dw0000 holds the Zyid00 text and
                // Tzlbmc holds yexm00.
                com.obvivio.his.model.dto.Bq_tzlb00DTO obj = new com.obvivio.his.model.dto.Bq_tzlb00DTO();
                obj.Hldlb0 = pubHldlb0;
                obj.Dw0000 = System.Convert.ToString(patient.Zyid00);
                obj.Tzlbmc = yexm00;
                // On an exception pubList keeps its previous contents.
                pubList = handler.GetBrtzxxNew(obj);
            } catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message, "获取病人数据列表", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// pageFlag picks 1 for the first page, 2 previous, 3 next, 4 last, and 5 current (0
        /// becomes 1); any other value keeps pageIndex.
        /// </summary>
        private void BindDate(int pageFlag) {
            try {
                this.sumRowIndex = new System.Collections.Hashtable();
                // Starts from rowlength blank read-only rows, so an empty pubList leaves an empty
                // page and the page label unchanged.
                dgvList.Rows.Clear();
                int i = 0;
                for (i = 0; i < this.rowlength; i++) {
                    dgvList.Rows.Add(1);
                    dgvList.Rows[i].ReadOnly = true;
                }

                if (this.pubList != null && this.pubList.Count > 0) {
                    int startIndex = 0;
                    // pageTotal is the ceiling of Count / rowlength: 31 records at 15 rows give 3
                    // pages.
                    if (this.pubList.Count % rowlength == 0) this.pageTotal = this.pubList.Count / rowlength;
                    else this.pageTotal = this.pubList.Count / rowlength + 1;
                    if (pageFlag == 1) pageIndex = 1;
                    else if (pageFlag == 2) pageIndex = pageIndex - 1;
                    else if (pageFlag == 3) pageIndex = pageIndex + 1;
                    else if (pageFlag == 4) pageIndex = pageTotal;
                    else if (pageFlag == 5 && pageIndex == 0) pageIndex = 1;//在编辑界面首次没有数据进行新增时已0方式进入系统但是需要自动显示最后一页
                    // startIndex is 1-based: page 3 gives 31, and the loop reads indexes 30 to 44
                    // bounded by Count, which here is one record.
                    startIndex = ((pageIndex - 1) * this.rowlength) + 1;
                    this.lblPage.Text = pageIndex.ToString() + "/" + pageTotal.ToString();
                    System.Collections.ArrayList curPageArray = new System.Collections.ArrayList();
                    for (i = startIndex - 1; i < this.pubList.Count && i < ((startIndex - 1) + this.rowlength); i++) {
                        com.obvivio.his.model.extdto.Bq_brtzxxExtDTO tmp = (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)this.pubList[i];
                        curPageArray.Add(tmp);
                    }
                    if (curPageArray != null && curPageArray.Count > 0) {
                        System.Data.DataTable dtable = this.ToDataTable<com.obvivio.his.model.extdto.Bq_brtzxxExtDTO>(curPageArray);
                        string temp = "";
                        if (dtable != null && dtable.Rows.Count > 0) {
                            for (i = 0; i < dtable.Rows.Count; i++) {
                                System.Data.DataRow dr = dtable.Rows[i];
                                foreach (System.Windows.Forms.DataGridViewCell cell in dgvList.Rows[i].Cells) {
                                    // Branch order matters: after clmUser, any visible column
                                    // other than the date takes clm+Tag suffix from the DataTable,
                                    // so the JLRQSJ and SFBL00 branches run only when those
                                    // columns are hidden.
                                    if (cell.ColumnIndex == this.clmUser.Index) cell.Value = System.Convert.ToString(dr["LRR000"]);
                                    else if (cell.Visible && cell.ColumnIndex != this.clmDateTime.Index) {
										string tmp=System.Convert.ToString(dr["clm" + System.Convert.ToString(dgvList.Columns[cell.ColumnIndex].Tag).Split(',')[1]]);
										// In mode 1 a value longer than 30 characters is trimmed
										// and re-padded to width 25.
										if (measureMode=="1" && tmp.Length > 30)
											cell.Value = tmp.Trim().PadLeft(25, ' ');
										else cell.Value = tmp;
									} else if (cell.ColumnIndex == this.JLRQSJ.Index) cell.Value = System.Convert.ToString(dr["JLRQSJ"]);
                                    else if (cell.ColumnIndex == this.clmDateTime.Index && temp != System.Convert.ToString(dr["JLRQSJ"])) {
                                        temp = System.Convert.ToString(dr["JLRQSJ"]);
                                        // Turns yyyyMMdd HH:mm into yyyy-MM-dd HH:mm, the layout
                                        // btnSave_Click parses back.
                                        cell.Value = System.Convert.ToString(dr["JLRQSJ"]).Substring(0, 4) + "-" + System.Convert.ToString(dr["JLRQSJ"]).Substring(4, 2) + "-" + System.Convert.ToString(dr["JLRQSJ"]).Substring(6, 2) + System.Convert.ToString(dr["JLRQSJ"]).Substring(8, 6);
                                    } else if (cell.ColumnIndex == this.SFBL00.Index) {//是否补录
                                        cell.Value = System.Convert.ToString(dr["SFBL00"]);
                                    }
                                }
                            }
                        }
                    }
                }
                // Applies the per-page custom headers for the new pageIndex without reloading
                // headList.
                InitUserDefindColumn(false);
            } catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message, "数据绑定", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
    }
}
