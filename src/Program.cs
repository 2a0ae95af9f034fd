// The start of NursingStation.exe: the shell's part, kept short. The main window lists the login ward's inpatients
// (view VW_BQ_ZYBRLB_YDHL through NurseHandler) and a tree of the module's entry screens grouped by job, each with the
// sheet type code(s) it is opened with. Choosing a screen creates it the way the code expects (constructor with the
// patient and sheet type, then its rebind method), docks it and sets CloseForm.
// Usage: NursingStation.exe [<ScreenClass> [sheetType] [zyid00]]
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var main = new MainForm();
            // Opening from the command line waits for Shown, so a dialog screen gets a visible
            // owner. The arguments are the class name, then an optional sheet type and zyid00.
            if (args.Length > 0)
                main.Shown += (s, e) => main.OpenScreen(args[0], args.Length > 1 ? args[1] : null, args.Length > 2 ? args[2] : null);
            Application.Run(main);
        }
    }

    public class MainForm : Form
    {
        /// <summary>Job, then entry screens as "Class" or "Class:sheet type,sheet type,...".</summary>
        public static readonly string[][] Jobs =
        {
            new[] { "1 临床护理记录", "CtrlClinicalNursing:4", "CtrlClininalNursing:4,5,2" },
            new[] { "2 重症护理记录", "CtrlIntensiveNursing:2,49" },
            new[] { "3 手术护理记录", "CtrlOperationNursing:5" },
            new[] { "4 护理措施执行记录", "CtrlClinicalNursingRecord:4,2,26,73,85" },
            new[] { "5 特殊护理记录", "CtrlNursingRecord:54,52,56,57,87,41,4" },
            new[] { "6 专科护理记录", "CtrlJchlNursing:65,66,68,69,74,75,79,93,94,95" },
            new[] { "7 产科护理记录", "CtrlObstetricsNursing:23" },
            new[] { "8 新生儿临床观察", "CtrlNeonatalClinicalObservation:22" },
            new[] { "9 新生儿护理记录", "CtrlNeonatalNursingRecord:41" },
            new[] { "10 疼痛护理记录", "CtrlPainCareRecord:59" },
            new[] { "11 肾脏替代治疗记录", "CtrlRenalTherapyRecordQx" },
            new[] { "12 转出病人护理记录", "CtrlTurnOutPatientNursingEntry" },
            new[] { "13 血糖监测", "CtrlBloodGlucoseMonitor" },
            new[] { "14 实时血糖", "CtrlRealTimeBloodGlucose" },
            new[] { "15 血酮监测", "CtrlBloodKetoneMonitor" },
            new[] { "16 血糖批量录入", "CtrlBloodBatchEntry" },
            new[] { "17 血压批量录入", "CtrlPluseEntry" },
            new[] { "18 血压测量管理", "CtrlBloodPressureManage" },
            new[] { "19 监护记录批量录入", "jsbMonitorRecordBatchEntry" },
            new[] { "20 首次护理记录", "CtrlFirstNursingRecord", "CtrlNursingRecordSS", "CtrlKFFirstNursingRecord" },
            new[] { "21 首次护理记录单", "CtrlFirstNursing:0,1" },
            new[] { "22 入出院护理评估", "CtrlPatientAdmissionNursingRecord:26,27" },
            new[] { "23 新生儿入出院评估", "CtrlNeonatalNursing" },
            new[] { "24 健康教育", "CtrlHealthEduNursing", "CtrlKFHealthEduNursing" },
            new[] { "25 跌倒坠床评估", "CtrlFallingBedNursing", "FallingBedNursing" },
            new[] { "26 压疮评估", "CtrlBradenScaleNursing" },
            new[] { "27 康复功能评估", "CtrlKfgnpgNursing:91,92,93,9,94" },
            new[] { "28 深静脉血栓评估", "CtrlZHXYYRiskOfDeepVeinThrombosis" },
            new[] { "29 入院风险评估", "CtrlInRiskEvaluaNursing" },
            new[] { "30 护理评价", "CtrlZyhlpjPatient:12,72" },
            new[] { "31 疼痛评估", "CtrlPainEvaluationNursing", "CtrlSsPainEvaluationNursing" },
            new[] { "32 疼痛评分", "CtrlPainRecord" },
            new[] { "33 日间手术记录", "CtrlDaySurgeryRecord:55,58,61,88,89" },
            new[] { "34 手术病人护理记录", "CtrlOperNursing:55,58,61,63" },
            new[] { "35 手术病人交接记录", "CtrlOperationPatientTransferRecord" },
            new[] { "36 交接核查记录", "CtrlOperationPatientTransfer", "CtrlOperationPatientTransfer:27,78,83", "CtrlOperationPatientTransferDRANOTO:25", "FrmZkRecord:78,83" },
            new[] { "37 血液透析记录", "CtrlHemodialysisNursing:51,53,54" },
            new[] { "38 重症日夜间护理", "CtrlIntenDayNiCareNursing:62" },
            new[] { "39 产程图", "CtrlPartogramReport" },
            new[] { "40 会诊申请", "CtrlDocConsultationApply" },
            new[] { "41 文本片段维护", "CtrlSegmentWhNewHos", "CtrlSegmentWhNewGr", "CtrlSegmentWh" },
            new[] { "42 护理字典维护", "CtrlNursingDictionaryMaintain" },
            new[] { "43 护理单修改配置", "CtrlHldxgpz" },
            new[] { "44 护士长病区维护", "CtrlNursewh" },
        };

        /// <summary>The record a screen taking a record id first is opened on: the patient's latest one.</summary>
        private static readonly Dictionary<string, string> RecordQueries = new Dictionary<string, string>
        {
            { "CtrlHemodialysisNursing", "SELECT MAX(ID0000) FROM BQ_BRXTJL WHERE ZYID00 = @p0 AND SFYX00 = '1'" },
            { "CtrlIntenDayNiCareNursing", "SELECT MAX(ID0000) FROM BQ_BRXTJL WHERE ZYID00 = @p0 AND SFYX00 = '1'" },
            { "CtrlDocConsultationApply", "SELECT MAX(ID0000) FROM VW_ZS_HZSQLB_ZYDZBL WHERE ZYID00 = @p0" },
        };

        public readonly ListView PatientList = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
        public readonly TreeView ScreenTree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        public readonly Panel ScreenPanel = new Panel { Dock = DockStyle.Fill };
        private readonly List<Vw_bq_zybrlb_ydhlDTO> patients = new List<Vw_bq_zybrlb_ydhlDTO>();

        /// <summary>The screen shown in the panel, and the sheet type it was opened with.</summary>
        public Control Screen { get; private set; }
        private string sheetType;

        public MainForm()
        {
            // the program runs in its own folder, as the Windows shell starts it: the screens read animalheatConfig.xml
            // from the current folder
            Environment.CurrentDirectory = Application.StartupPath;
            var user = CommonUIUtil.GetCurUserContext();
            Text = "护理记录 - " + user.getLoginBmmc00() + " - " + user.getBm_ygbm00_zwxm00();
            Size = new Size(1280, 860);
            // The column order must match the item values added in LoadPatients.
            foreach (var column in new[] { "床号", "姓名", "性别", "年龄", "住院号", "诊断" })
                PatientList.Columns.Add(column, column == "诊断" ? 140 : 60);
            foreach (var job in Jobs)
            {
                var jobNode = ScreenTree.Nodes.Add(job[0]);
                foreach (var entry in job.Skip(1))
                {
                    // "Class" makes one node with no sheet type, and "Class:a,b" makes one node
                    // per sheet type. The Tag holds the class name and that type.
                    var parts = entry.Split(':');
                    if (parts.Length == 1)
                        jobNode.Nodes.Add(new TreeNode(parts[0]) { Tag = new[] { parts[0], null } });
                    else
                        foreach (var type in parts[1].Split(','))
                            jobNode.Nodes.Add(new TreeNode(parts[0] + " (" + type + ")") { Tag = new[] { parts[0], type } });
                }
            }
            ScreenTree.ExpandAll();
            // Job nodes have no Tag, so double-clicking them opens nothing.
            ScreenTree.NodeMouseDoubleClick += (s, e) => { var tag = e.Node.Tag as string[]; if (tag != null) OpenScreen(tag[0], tag[1], null); };
            // Changing the selection can raise this while nothing is selected. Only a selected
            // patient rebinds the screen.
            PatientList.SelectedIndexChanged += (s, e) => { if (SelectedPatient != null) RebindScreen(); };

            var left = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            left.Panel1.Controls.Add(PatientList);
            left.Panel2.Controls.Add(ScreenTree);
            var main = new SplitContainer { Dock = DockStyle.Fill, FixedPanel = FixedPanel.Panel1 };
            main.Panel1.Controls.Add(left);
            main.Panel2.Controls.Add(ScreenPanel);
            Controls.Add(main);
            main.SplitterDistance = 300;
            left.SplitterDistance = 260;
            // The login department number must parse as an int; otherwise Convert.ToInt32 throws
            // while the window is being built.
            LoadPatients(user.getLoginBmbh00());
        }

        /// <summary>
        /// Indices of PatientList match the patients list because LoadPatients fills both in the
        /// same order.
        /// </summary>
        public Vw_bq_zybrlb_ydhlDTO SelectedPatient =>
            PatientList.SelectedIndices.Count > 0 ? patients[PatientList.SelectedIndices[0]] : null;

        private void LoadPatients(string ward)
        {
            // Both lists are cleared together to keep their indices aligned.
            patients.Clear();
            PatientList.Items.Clear();
            foreach (Vw_bq_zybrlb_ydhlDTO p in new NurseHandler().GetZybrlbList(new Vw_bq_zybrlb_ydhlDTO { Dqbq00 = Convert.ToInt32(ward) }))
            {
                patients.Add(p);
                PatientList.Items.Add(new ListViewItem(new[] { p.Rycwh0, p.Xm0000, p.Xb0000, p.Brnl00, p.Zyh000, p.Zdmc00 }));
            }
            // Selecting the first patient raises SelectedIndexChanged. In the constructor no
            // screen is open yet, so nothing is rebound.
            if (PatientList.Items.Count > 0)
                PatientList.Items[0].Selected = true;
        }

        /// <summary>Opens the screen class <paramref name="name"/> with sheet type <paramref name="type"/> for the
        /// patient <paramref name="zyid00"/> (or the selected one).</summary>
        public Control OpenScreen(string name, string type, string zyid00)
        {
            if (zyid00 != null)
            {
                // The id is matched as text against Zyid00. An unknown id leaves the current
                // selection, and the screen opens for that patient.
                int index = patients.FindIndex(p => p.Zyid00.ToString() == zyid00);
                if (index >= 0)
                    PatientList.Items[index].Selected = true;
            }
            // The screen is found by simple name in this assembly. If two classes share the name,
            // the first one found is used.
            var screenType = typeof(MainForm).Assembly.GetTypes().FirstOrDefault(t => t.Name == name);
            if (screenType == null)
            {
                MessageBox.Show("没有此界面：" + name);
                return null;
            }
            // The old screen is closed before the new one is built, so when no constructor fits,
            // the panel stays empty.
            CloseScreen();
            var patient = SelectedPatient;
            object[] args = Arguments(screenType, patient, type, out ConstructorInfo ctor);
            // The parameterless form is always tried, so null means the class needs arguments that
            // the selected patient (or its absence) cannot supply.
            if (ctor == null)
            {
                MessageBox.Show("请先选择病人");
                return null;
            }
            var screen = (Control)ctor.Invoke(args);
            // A Form screen is shown modally and disposed on return. Screen stays null for it, and
            // sheetType is not updated.
            if (screen is Form form)
            {
                form.ShowDialog(this);
                form.Dispose();
                return form;
            }
            // CloseForm lets the screen close itself through the same path as switching screens.
            if (screen is ResidentControl resident)
                resident.CloseForm = CloseScreen;
            screen.Dock = DockStyle.Fill;
            ScreenPanel.Controls.Add(screen);
            Screen = screen;
            // This is set before RebindScreen, which passes it on and orders the rebind methods by
            // it.
            sheetType = type;
            RebindScreen();
            return screen;
        }

        /// <summary>Constructor arguments: (), (patient), (patient, type) or (record id, patient[, type]).</summary>
        private static object[] Arguments(Type screenType, Vw_bq_zybrlb_ydhlDTO patient, string type, out ConstructorInfo ctor)
        {
            // The first shape with a matching constructor wins, so candidates go from the record
            // form down to none. A null argument is looked up as string. A patient with no record
            // passes (null, patient, type), matched as (string, patient, string).
            var candidates = new List<object[]>();
            if (patient != null && RecordQueries.ContainsKey(screenType.Name))
            {
                var id = RecordId(screenType.Name, patient);
                candidates.Add(new object[] { id, patient, type });
                candidates.Add(new object[] { id, patient });
            }
            if (patient != null && type != null)
            {
                candidates.Add(new object[] { patient, type });
                candidates.Add(new object[] { patient, type, "0" });
            }
            if (patient != null && type == null)
                candidates.Add(new object[] { patient });
            // This is always last, so a parameterless constructor opens the screen even without a
            // patient.
            candidates.Add(new object[0]);
            foreach (var args in candidates)
            {
                ctor = screenType.GetConstructor(args.Select(a => a?.GetType() ?? typeof(string)).ToArray());
                if (ctor != null)
                    return args;
            }
            ctor = null;
            return null;
        }

        /// <summary>The patient's latest record for the screen <paramref name="screenName"/> (RecordQueries), null
        /// when the patient has none.</summary>
        private static string RecordId(string screenName, Vw_bq_zybrlb_ydhlDTO patient)
        {
            // MAX returns exactly one row, holding NULL when the patient has no record. @p0 is the
            // patient's Zyid00.
            object id = AppServerStandIn.Db.Select(RecordQueries[screenName], patient.Zyid00).Rows[0][0];
            return id == DBNull.Value ? null : Convert.ToString(id);
        }

        /// <summary>Hands the selected patient to the open screen through its rebind method.</summary>
        private void RebindScreen()
        {
            var patient = SelectedPatient;
            if (Screen == null || patient == null)
                return;
            // The key is false, so sorted first, for two-parameter methods when there is a sheet
            // type and for the others when there is none. OrderBy is stable, so ties keep
            // declaration order.
            foreach (var method in Screen.GetType().GetMethods().OrderBy(m => (m.GetParameters().Length == 2) == (sheetType == null)))
            {
                // Only these names are taken as rebind methods, spelled as they stand.
                if (!new[] { "ReBindData", "RebindData", "RebindDate", "ReBind" }.Contains(method.Name))
                    continue;
                var parameters = method.GetParameters();
                object[] args = null;
                // The record id is queried again on each rebind, so it follows the newly selected
                // patient.
                if (parameters.Length == 1 && parameters[0].ParameterType == typeof(Vw_bq_zybrlb_ydhlDTO))
                    args = new object[] { patient };
                else if (parameters.Length == 2 && parameters[0].ParameterType == typeof(Vw_bq_zybrlb_ydhlDTO))
                    args = new object[] { patient, sheetType };
                else if (parameters.Length == 2 && parameters[1].ParameterType == typeof(Vw_bq_zybrlb_ydhlDTO)
                         && RecordQueries.ContainsKey(Screen.GetType().Name))
                    args = new object[] { RecordId(Screen.GetType().Name, patient), patient };
                if (args != null)
                {
                    method.Invoke(Screen, args);
                    // Only the first method whose parameters fit is called.
                    return;
                }
            }
        }

        private void CloseScreen()
        {
            if (Screen == null)
                return;
            // The screen is removed from the panel before disposal. Screen is cleared, so
            // RebindScreen does nothing until the next screen opens.
            ScreenPanel.Controls.Remove(Screen);
            Screen.Dispose();
            Screen = null;
        }
    }
}
