/*
 * Hosts a patient tree beside a strip of nursing-record tabs for transferred patients, and loads
 * the matching sheet into whichever tab is open. On load, InitTabState picks the visible tabs from
 * the BQ_HLDSSYYMC parameter. Selecting a patient in the tree recomputes the shared isEnabled
 * switch from the user's front-end functions and from recorded times, then calls the tab handler
 * directly. Switching tabs calls the same handler. That handler builds a fresh query DTO from the
 * selected patient, creates each tab's sheet control the first time its panel is empty, and
 * rebinds it on every call. Errors in both handlers are shown in message boxes.
 */
using Com.Obvivio.PubSystem.Common.Util;
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.NursingStation.Common.Handler;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.mobilepc.ext;
using Com.Obvivio.NursingStation.Signs;
using Com.Obvivio.NursingStation.Entity.Common;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlTurnOutPatientNursingEntry : ResidentControl
    {
        #region IHandlerList Members
        /// <summary>
        /// Each field holds the sheet control placed in one tab panel. It stays null until that tab
        /// is first shown with a patient selected; after that the same instance is rebound rather
        /// than recreated.
        /// </summary>
        CtrlAnimalHeatReport ctrlAni = null;
        CtrlClinicalNursing ctrlCli = null;
        CtrlIntensiveNursing ctrlInt = null;
        CtrlOperationNursing ctrlOper = null;
        CtrlHealthEduNursing ctrlHealth = null;
        CtrlBloodGlucoseMonitor ctrlBgm = null;//血糖记录单
        CtrlRealTimeBloodGlucose ctrlRtbg = null;
        CtrlClinicalNursingRecord ctrlCnr = null;
        CtrlNeonatalClinicalObservation ctrlNco = null;
        /// <summary>
        /// The three fields marked NJ replace ctrlAni, ctrlCli and ctrlInt on tabs 1 to 3 when
        /// BQ_HLDSSYYMC reads MELTEVIO, so each of those panels holds one type or the other
        /// depending on that parameter.
        /// </summary>
        CtrlAnimalHeatReport1 ctrlAniNJ = null;//体温单
        CtrlClinicalNursingRecord ctrlCliNJ = null;//临床单
        CtrlClinicalNursingRecord ctrlIntNJ = null;//重症单
        CtrlObstetricsNursing ctrlObs = null;//产科护理记录单
        /// <summary>
        /// Edit switch shared by all sheets and recomputed on every patient selection. Only the
        /// clinical and intensive sheets outside MELTEVIO, and the surgery and education sheets,
        /// receive it through SetTsMainEnabled.
        /// </summary>
        bool isEnabled = false;

        public CtrlTurnOutPatientNursingEntry()
        {
            // Builds the tree, tabs and panels, and wires the Load and SelectedTabChanged handlers
            // that drive this control.
            InitializeComponent();
        }

        /// <summary>
        /// 控件初始化
        /// </summary>
        private void CtrlTurnOutPatientNursingEntry_Load(object sender, EventArgs e)
        {
            zkPatientTree.Init(1);         
            // AfterSelect is attached here rather than in the designer, after Init has prepared
            // the tree. It is the entry point that recomputes isEnabled before refreshing the open
            // tab.
            zkPatientTree.AfterSelect += new TreeViewEventHandler(zkPatientTree_AfterSelect);
            InitTabState();
        }

        /// <summary>
        /// Sets tab visibility once, at load, so a later change to the parameter has no effect
        /// until the control is loaded again. The MELTEVIO branch hides the surgery and education
        /// tabs and shows tabs 6 to 8, the reverse of the first branch.
        /// </summary>
        private void InitTabState()
        {
            // BQ_HLDSSYYMC picks the tab set. The two-argument call is given PRIRAVIA as its
            // fallback. Any value other than PRIRAVIA, N or MELTEVIO leaves the designer's
            // visibility untouched.
            if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "PRIRAVIA") == "PRIRAVIA" || SystemUtil.GetSystemParameter("BQ_HLDSSYYMC") == "N")
            {
                superTabItem1.Visible = true;//体温单
                superTabItem2.Visible = true;//临床护理单
                superTabItem3.Visible = true;//重症护理单
                superTabItem4.Visible = true;//围手术护理单
                superTabItem5.Visible = true;//健康宣教单
                superTabItem6.Visible = false;//血糖记录单
                superTabItem7.Visible = false;//实时血糖记录单
                superTabItem8.Visible = false;//护理常规措施执行记录单
                superTabItem9.Visible = true;
                superTabItem10.Visible = true;//产科护理记录单
            }
            else if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "PRIRAVIA") == "MELTEVIO")
            {
                // This branch sets no visibility for superTabItem10, so the obstetric tab keeps
                // its designer state here.
                superTabItem1.Visible = true;
                superTabItem2.Visible = true;
                superTabItem3.Visible = true;
                superTabItem4.Visible = false;
                superTabItem5.Visible = false;
                superTabItem6.Visible = true;
                superTabItem7.Visible = true;
                superTabItem8.Visible = true;
                superTabItem9.Visible = true;
            }
        }

        /// <summary>
        /// Refreshes the open tab for the selected patient. It reads SelectedTab and the tree
        /// rather than sender or e, which is why zkPatientTree_AfterSelect can call it with two
        /// nulls. Tabs are built only when selected, so a sheet's control exists only after its tab
        /// has been shown at least once with a patient chosen.
        /// </summary>
        private void superTabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs e)
        {
            try
            {
                #region 初始化界面数据
                // With no patient chosen, nothing is built or rebound; the next tree selection
                // calls this method again.
                if (zkPatientTree.SelectedPatient == null)
                {
                    return;
                }
                Zs_brhz00ExtDTO dto = zkPatientTree.SelectedPatient;
                // A new DTO is built on every call, so sheets never share one instance across
                // patients. Admission date and time come from the patient's Sjryrq and Sjrysj.
                Vw_bq_zybrlb_ydhlDTO queryDto = new Vw_bq_zybrlb_ydhlDTO();
                // Convert.ToInt64 throws on a value it cannot parse. The catch below turns that
                // into a message box, and the open sheet keeps showing its previous patient.
                queryDto.Zyid00 = Convert.ToInt64(dto.Zyid00);
                queryDto.Xb0000 = dto.Xb0000;
                queryDto.Xm0000 = dto.Xm0000;
                queryDto.Zyh000 = dto.Zyh000;
                queryDto.Rycwh0 = dto.Rycwh0;
                queryDto.Dqksmc = dto.Dqksmc;
                queryDto.Ryrq00 = dto.Sjryrq;
                queryDto.Rysj00 = dto.Sjrysj;
                #endregion
                if (superTabControl1.SelectedTab == superTabItem1)
                {
                    // BQ_HLDSSYYMC is read again on every call rather than cached from
                    // InitTabState, and it decides which sheet type this panel holds.
                    if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "PRIRAVIA") == "MELTEVIO")
                    {
                        // An empty panel is the signal to create the sheet. Once a child exists,
                        // the stored field is reused, so the Controls check, not the field,
                        // decides creation.
                        if (panelEx1.Controls == null || panelEx1.Controls.Count == 0)
                        {
                            ctrlAniNJ = new Signs.CtrlAnimalHeatReport1(queryDto);
                            ctrlAniNJ.Dock = DockStyle.Fill;
                            panelEx1.Controls.Add(ctrlAniNJ);
                        }
                        // ReBind runs even right after construction, so every selection, first or
                        // later, ends with the sheet bound to queryDto.
                        ctrlAniNJ.ReBind(queryDto);
                    }
                    else
                    {
                        if (panelEx1.Controls == null || panelEx1.Controls.Count == 0)
                        {
                            ctrlAni = new Signs.CtrlAnimalHeatReport(queryDto);
                            ctrlAni.Dock = DockStyle.Fill;
                            panelEx1.Controls.Add(ctrlAni);
                        }
                        ctrlAni.ReBind(queryDto);
                    }
                }
                else if (superTabControl1.SelectedTab == superTabItem2)
                {
                    if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "PRIRAVIA") == "MELTEVIO")
                    {
                        if (panelEx2.Controls == null || panelEx2.Controls.Count == 0)
                        {
                            // The same CtrlClinicalNursingRecord type serves tabs 2, 3 and 8; only
                            // the string code passed to the constructor and to ReBindData tells
                            // them apart.
                            ctrlCliNJ = new CtrlClinicalNursingRecord(queryDto, "4");
                            ctrlCliNJ.Dock = DockStyle.Fill;
                            panelEx2.Controls.Add(ctrlCliNJ);
                        }
                        ctrlCliNJ.ReBindData(queryDto, "4");
                    }
                    else
                    {
                        if (panelEx2.Controls == null || panelEx2.Controls.Count == 0)
                        {
                            ctrlCli = new CtrlClinicalNursing(queryDto, "4");
                            ctrlCli.Dock = DockStyle.Fill;
                            panelEx2.Controls.Add(ctrlCli);
                        }
                        ctrlCli.ReBindData(queryDto);
                        ctrlCli.SetTsMainEnabled(isEnabled);
                    }
                }
                else if (superTabControl1.SelectedTab == superTabItem3)
                {
                   
                    if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "PRIRAVIA") == "MELTEVIO")
                    {
                        if (panelEx3.Controls == null || panelEx3.Controls.Count == 0)
                        {
                            ctrlIntNJ = new CtrlClinicalNursingRecord(queryDto, "2");
                            ctrlIntNJ.Dock = DockStyle.Fill;
                            panelEx3.Controls.Add(ctrlIntNJ);
                        }
                        ctrlIntNJ.ReBindData(queryDto, "2");
                    }
                    else
                    {
                        if (panelEx3.Controls == null || panelEx3.Controls.Count == 0)
                        {
                            ctrlInt = new CtrlIntensiveNursing(queryDto, "2");
                            ctrlInt.Dock = DockStyle.Fill;
                            panelEx3.Controls.Add(ctrlInt);
                        }
                        ctrlInt.ReBindData(queryDto);
                        ctrlInt.SetTsMainEnabled(isEnabled);
                    }
                }
                else if (superTabControl1.SelectedTab == superTabItem4)
                {
                    if (panelEx4.Controls == null || panelEx4.Controls.Count == 0)
                    {
                        ctrlOper = new CtrlOperationNursing(queryDto, "5");
                        ctrlOper.Dock = DockStyle.Fill;
                        panelEx4.Controls.Add(ctrlOper);
                    }

                    ctrlOper.ReBindData(queryDto);
                    ctrlOper.SetTsMainEnabled(isEnabled);
                }
                else if (superTabControl1.SelectedTab == superTabItem5)
                {
                    queryDto.Ryrq00 = dto.Sjryrq;
                    if (panelEx5.Controls == null || panelEx5.Controls.Count == 0)
                    {
                        ctrlHealth = new CtrlHealthEduNursing(queryDto);
                        ctrlHealth.Dock = DockStyle.Fill;
                        panelEx5.Controls.Add(ctrlHealth);
                    }
                    ctrlHealth.RebindDate(queryDto);
                    ctrlHealth.SetTsMainEnabled(isEnabled);
                }
                else if (superTabControl1.SelectedTab == superTabItem6)
                {
                    if (panelEx6.Controls == null || panelEx6.Controls.Count == 0)
                    {
                        ctrlBgm = new CtrlBloodGlucoseMonitor(queryDto);
                        ctrlBgm.Dock = DockStyle.Fill;
                        panelEx6.Controls.Add(ctrlBgm);
                    }
                    ctrlBgm.RebindData(queryDto);
                }
                else if (superTabControl1.SelectedTab == superTabItem7)
                {
                    if (panelEx7.Controls == null || panelEx7.Controls.Count == 0)
                    {
                        ctrlRtbg = new CtrlRealTimeBloodGlucose(queryDto);
                        ctrlRtbg.Dock = DockStyle.Fill;
                        panelEx7.Controls.Add(ctrlRtbg);
                    }
                    ctrlRtbg.RebindData(queryDto);
                }
                else if (superTabControl1.SelectedTab == superTabItem8)
                {
                    if (panelEx8.Controls == null || panelEx8.Controls.Count == 0)
                    {
                        ctrlCnr = new CtrlClinicalNursingRecord(queryDto, "26");
                        ctrlCnr.Dock = DockStyle.Fill;
                        panelEx8.Controls.Add(ctrlCnr);
                    }
                    ctrlCnr.ReBindData(queryDto, "26");
                }
                else if (superTabControl1.SelectedTab == superTabItem9)
                {
                    if (panelEx9.Controls == null || panelEx9.Controls.Count == 0)
                    {
                        ctrlNco = new CtrlNeonatalClinicalObservation(queryDto, "22");
                        ctrlNco.Dock = DockStyle.Fill;
                        panelEx9.Controls.Add(ctrlNco);
                    }
                    ctrlNco.ReBindData(queryDto);
                }
                else if (superTabControl1.SelectedTab == superTabItem10)
                {
                    if (panelEx10.Controls == null || panelEx10.Controls.Count == 0)
                    {
                        ctrlObs = new CtrlObstetricsNursing(queryDto, "23");
                        ctrlObs.Dock = DockStyle.Fill;
                        panelEx10.Controls.Add(ctrlObs);
                    }
                    ctrlObs.ReBindData(queryDto);
                }
            }
            catch (Exception ex)
            {
                // Any exception from parsing, building or rebinding a sheet shows its message
                // here; the tab change itself is not undone.
                System.Windows.Forms.MessageBox.Show(ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Recomputes isEnabled for the newly selected patient, then refreshes the open tab. With
        /// neither front-end function 0027 nor 0024, a recent rescue order opens editing. With
        /// 0027, editing is always open. With only 0024, the latest BQ_BRLDXX row for the login
        /// department must be under a day old.
        /// </summary>
        private void zkPatientTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                #region 转科病人护理病历编辑限制，当前日期-最近一次在科时间大于24小时不可编辑
                string nzyid = "";
                // Returning here skips the tab refresh as well, so isEnabled keeps its value from
                // the previous patient.
                if (this.zkPatientTree.SelectedPatient == null) return;
                nzyid = Convert.ToString(this.zkPatientTree.SelectedPatient.Zyid00);
                ArrayList dataListr = null;
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0027")
                    && !SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024"))
                {
                    // Takes the single BQ_YJYZ00 row for this admission whose item name contains
                    // 抢救 and whose joined date and time is the largest. The first entry's Name and
                    // Value are then joined into one stamp.
                    dataListr = CommonHandler.getComboxList("QYRQ00", "QYSJ00",
                        "BQ_YJYZ00", "  where zlxmjc like '%抢救%' and zyid00=" + nzyid + " and qyrq00||qysj00=(select max(qyrq00||qysj00) from BQ_YJYZ00 where zlxmjc like '%抢救%' and zyid00=" + nzyid + ") and rownum=1 ", null, null, -1);
                    if (dataListr != null && dataListr.Count > 0)
                    {
                        NameValueEntity obc = (NameValueEntity)dataListr[0];
                        DateTime d1 = DateTime.Now;
                        // Rows newer than six hours before now open editing. The comparison is
                        // between strings, so it follows time order only when the stored date is
                        // yyyyMMdd and the time is HH:mm:ss, matching the format used here.
                        d1 = d1.AddHours(-6);
                        string dn0 = d1.ToString("yyyyMMddHH:mm:ss");
                        // Worked case within one day: at 14:00:00 the cutoff ends in 08:00:00. A
                        // rescue stamped 09:30:00 sorts after it, CompareTo returns a negative
                        // value and editing is enabled, while one stamped 07:00:00 leaves it
                        // disabled. An equal stamp also disables.
                        if (dn0.CompareTo(Convert.ToString(obc.Name) + Convert.ToString(obc.Value)) < 0)
                            isEnabled = true;
                        else
                            isEnabled = false;
                    }
                    else
                    {
                        isEnabled = false;
                    }
                }
                else
                {
                    // str1 to str3 start as the column and table names for the query and are
                    // reused below to hold the returned date and time.
                    string str1 = "JSRQ00";
                    string str2 = "JSSJ00";
                    string str3 = "BQ_BRLDXX";
                    // Picks the BQ_BRLDXX row with the largest ldlsh0 for the login department and
                    // this admission. It runs before the permission test, so the query is made
                    // even when function 0027 leaves its result unused.
                    dataListr = CommonHandler.getComboxList(str1, str2,
                       str3, " where ldlsh0 in (select max(ldlsh0) from bq_brldxx where bqh000=" + CommonUIUtil.GetCurUserContext().getLoginBmbh00() + " and zyid00=" + nzyid + ")", null, null, -1);
                    
                    if (SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0027"))//护理病历文书编辑权限
                    {
                        isEnabled = true;
                    }
                    else
                    {
                        // When the query returns no row, editing is locked.
                        isEnabled = false;
                        if (dataListr != null && dataListr.Count > 0)
                        {
                            NameValueEntity obc = (NameValueEntity)dataListr[0];
                            str1 = obc.Name;
                            str3 = Convert.ToString(obc.Value);

                            // A row whose date and time are both empty counts as still current, so
                            // editing opens.
                            if (string.IsNullOrEmpty(str1) && string.IsNullOrEmpty(str3))
                            {
                                isEnabled = true;
                            }
                            else
                            {
                                DateTime d1 = DateTime.Now;
                                // The cutoff is exactly 24 hours back. A stamp 25 hours old sorts
                                // before it, so CompareTo is positive, editing locks and the
                                // message shows the stored date and time. At 23 hours old the
                                // stamp sorts after the cutoff and editing opens; an equal stamp
                                // also opens.
                                d1 = d1.AddDays(-1);
                                string dn0 = d1.ToString("yyyyMMddHH:mm:ss");
                                if (dn0.CompareTo(str1 + str3) > 0)
                                {
                                    isEnabled = false;
                                    System.Windows.Forms.MessageBox.Show("病人最近一次在科时间为【" + str1 + " " + str3 + "】已超出24小时，无法修改，请联系护理部！", "转科病人护理病历", System.Windows.Forms.MessageBoxButtons.OK,
                                                            System.Windows.Forms.MessageBoxIcon.Asterisk);
                                }
                                else
                                    isEnabled = true;
                            }
                        }
                    }
                }
                #endregion
                // Refreshes the open tab with the new patient and the new isEnabled. isEnabled
                // must be set before this call, because the tab handler only reads it.
                superTabControl1_SelectedTabChanged(null, null);
            }
            catch (Exception ex)
            {
                // If the queries or permission checks throw, the message is shown and the open tab
                // is not refreshed for this selection.
                System.Windows.Forms.MessageBox.Show(ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }
        #endregion
    }
}
