/*
 * A WinForms control that shows a patient's nursing record sheet as a FastReport preview inside
 * the control. Section buttons on the toolbar open FrmOperNurse dialogs, and the transfer and bed
 * buttons open FrmKsChUpdate. After each dialog closes, BindPrintfData rebuilds every data table
 * and redraws the preview. BindPrintfData turns the patient's records from handler.GetBrtzxx into
 * one-row tables whose columns are named after item ids, pads the list tables to fixed row counts,
 * and registers everything under the names the report template reads. The fields patient and
 * hldlb0 are set by a constructor or RebindData and are read again on every rebuild; the Load
 * event draws the first preview.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using FastReport;
using FastReport.Utils;

using Com.Obvivio.NursingStation.Common;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.ResidentControl;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;

namespace Com.Obvivio.NursingStation.NursingRecord
{
	/// <summary>
	/// 手术病人护理记录单
	/// </summary>
	public class CtrlOperNursing : ResidentControl
	{
		/// <summary>
		/// Each constructor creates this handler; BindPrintfData and the transfer button use it to
		/// read records, movement history and department or bed text.
		/// </summary>
		private ClininalNursingHandler handler = null;
		/// <summary>
		/// Every button handler and every rebuild reads this patient's ids, so it must be set
		/// before the control loads.
		/// </summary>
		private Vw_bq_zybrlb_ydhlDTO patient = null;
		/// <summary>
		/// 护理电子表对应的类型编码
		/// </summary>
		private string hldlb0;

		private System.ComponentModel.IContainer components = null;
		private Bar bar1;
		private ButtonItem buttonItem1;
		/// <summary>
		/// Each rebuild creates a new Report and points its Preview here, so ShowPrepared draws
		/// inside this control and not in a separate window.
		/// </summary>
		private FastReport.Preview.PreviewControl printfControl1;
		private ButtonItem buttonItem2;
		private ButtonItem btnZkxx;
		private ButtonItem btnQcxx;
		private ButtonItem buttonItem3;

		public CtrlOperNursing()
		{
			InitializeComponent();
			patient = patient;
			handler = new ClininalNursingHandler();
		}

		public CtrlOperNursing(Vw_bq_zybrlb_ydhlDTO patient, string hldlb0)
		{
			InitializeComponent();
			this.hldlb0 = hldlb0;
			this.patient = patient;
			handler = new ClininalNursingHandler();
		}

		/// <summary>
		/// The toolbar is hidden only when zkhld0 is exactly "1"; any other value, including null,
		/// leaves the control the same as the two-argument constructor.
		/// </summary>
		public CtrlOperNursing(Vw_bq_zybrlb_ydhlDTO patient, string hldlb0, string zkhld0)
		{
			InitializeComponent();
			this.hldlb0 = hldlb0;
			this.patient = patient;
			handler = new ClininalNursingHandler();
			if (zkhld0 == "1")	//判断是否是转科患者 如果是则这些的按钮不可见
				bar1.Visible = false;
		}

		/// <summary>
		/// 刷新数据
		/// </summary>
		/// <param name="patient"></param>
		public void RebindData(Vw_bq_zybrlb_ydhlDTO patient)
		{
			try
			{
				// The new patient is stored before the rebuild, so the buttons pressed later also
				// work on this patient.
				this.patient = patient;
				BindPrintfData();
			}
			catch (Exception err)
			{
				MessageBoxX.Show(err.Message,err.ToString(),"手术病人交接记录单",0);
			}
		}

		#region 手术病人交接记录单信息

		/// <summary>
		/// 护理情况
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonItem1_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The three section buttons differ only in the section text and two numeric
				// arguments. They all pass the patient's id as a string, the admission date and
				// hldlb0. Once the modal dialog closes, BindPrintfData redraws the preview so
				// saved edits show at once.
				FrmOperNurse frm = new FrmOperNurse("护理情况", Convert.ToString(patient.Zyid00), 850, 350, patient.Ryrq00, "护理情况", hldlb0);
				frm.ShowDialog();
				BindPrintfData();
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// 器械使用情况
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonItem2_Click(object sender, System.EventArgs e)
		{
			try
			{
				FrmOperNurse frm = new FrmOperNurse("器械使用情况", Convert.ToString(patient.Zyid00), 908, 650, patient.Ryrq00, "器械使用情况", hldlb0);
				frm.ShowDialog();
				BindPrintfData();
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// 手术情况
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonItem3_Click(object sender, System.EventArgs e)
		{
			try
			{
				FrmOperNurse frm = new FrmOperNurse("手术情况", Convert.ToString(patient.Zyid00), 908, 150, patient.Ryrq00, "手术情况", hldlb0);
				frm.ShowDialog();
				BindPrintfData();
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion

		#region 打印事件
		/// <summary>
		/// 打印事件
		/// </summary>
		private void BindPrintfData()
		{
			try
			{
				// Reads all of this patient's records in category hldlb0. Every table built below
				// comes from this list.
				ArrayList brtzxxList = handler.GetBrtzxx(hldlb0, patient.Zyid00, null, null);
				Bq_brtzxxExtDTO brtzxxDTO = new Bq_brtzxxExtDTO();

				DataTable dt1 = new DataTable();
				DataTable dt2 = new DataTable();
				DataTable dtHead = new DataTable();
				string xm = "", zyh = "", qs = "";
				dtHead.Columns.Add("Name", typeof(string));
				dtHead.Columns.Add("DepartName", typeof(string));
				dtHead.Columns.Add("BedNo", typeof(string));
				dtHead.Columns.Add("InHospitalNo", typeof(string));
				dtHead.Columns.Add("InHospitalDate", typeof(string));
				dtHead.Columns.Add("Sex", typeof(string));
				dtHead.Columns.Add("Age", typeof(string));
				dtHead.Columns.Add("Diagnosis", typeof(string));
				dtHead.Columns.Add("Dqks", typeof(string));
				// Values go in by column position, so DepartName and BedNo get the empty locals
				// zyh and xm. Age is taken before the fill-in further down.
				dtHead.Rows.Add(
						patient.Xm0000,
						zyh,
						xm,
						patient.Zyh000,
						patient.Ryrq00,
						patient.Xb0000,
						patient.Brnl00,
						patient.Zdmc00,
						patient.Dqksmc);

				string zksksj = "";
				string zkrysj = "";
				// The first record with a non-empty Xmzyid supplies the recorder name and the
				// date. Its Jlrq00 is read as yyyyMMdd and rewritten as year年month月day日. If Jlrq00
				// is shorter than eight characters, Substring throws and the outer catch shows the
				// error.
				for (int i = 0; i < brtzxxList.Count; i++)
				{
					brtzxxDTO = (Bq_brtzxxExtDTO)brtzxxList[i];
					if (string.IsNullOrEmpty(brtzxxDTO.Xmzyid))
						continue;
					if (zksksj == "")
					{
						zksksj = brtzxxDTO.Lrrxm0;
						zkrysj = brtzxxDTO.Jlrq00.Substring(0, 4) + "年" + brtzxxDTO.Jlrq00.Substring(4, 2) + "月" + brtzxxDTO.Jlrq00.Substring(6, 2) + "日";
					}
					string[] xmzbidArray = brtzxxDTO.Xmzyid.Split('#');
				}

				// Looks up the item ids of every item whose tzlbid belongs to category hldlb0,
				// with quotes doubled inside the SQL literal. Each id N adds a column CLMN to dt1
				// and a column CLMUserN to dt2; for example, id 58005 gives CLM58005 and
				// CLMUser58005.
				ArrayList xmzyGroup = CommonHandler.getComboxList("XMZYID", "XMZYID", "bq_xmzyb0", " where tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='" + (hldlb0 ?? "").Replace("'", "''") + "')", null, null);
				for (int i = 0; i < xmzyGroup.Count; i++)
				{
					NameValueEntity nv = (NameValueEntity)xmzyGroup[i];
					dt1.Columns.Add("CLM" + nv.Value.ToString(), typeof(string));
					dt2.Columns.Add("CLMUser" + nv.Value.ToString(), typeof(string));
				}
				dt2.Columns.Add("CLMUser1", typeof(string));
				dt1.Columns.Add("CLMUser1", typeof(string));
				dt1.Columns.Add("CLMUser2", typeof(string));
				dt1.Columns.Add("CLMUser3", typeof(string));
				dt1.Columns.Add("CLMUser4", typeof(string));
				dt1.Columns.Add("CLMUser5", typeof(string));
				dt1.Columns.Add("CLMUser6", typeof(string));
				dt1.Columns.Add("ZYH000", typeof(string));

				// Every record merges into these two rows. If two records fill the same column,
				// the later one in the list overwrites the earlier value.
				DataRow r2 = dt2.NewRow();
				DataRow r1 = dt1.NewRow();
				for (int i = 0; i < brtzxxList.Count; i++)
				{
					brtzxxDTO = (Bq_brtzxxExtDTO)brtzxxList[i];
					if (string.IsNullOrEmpty(brtzxxDTO.Xmzyid))
						continue;
					if (brtzxxDTO.Tznr00 == null)
						brtzxxDTO.Tznr00 = "";

					// Xmzyid and Tznr00 are parallel lists separated by '#'. For example,
					// "58005#58016" with "a#b" sets CLM58005 to a and CLM58016 to b.
					string[] xmzbidArray = brtzxxDTO.Xmzyid.Split('#');
					string[] tznrArray = brtzxxDTO.Tznr00.Split('#');
					for (int j = 0; j < tznrArray.Length && j < xmzbidArray.Length; j++)
					{
						// Columns exist only for item ids that belong to this hldlb0, so ids from
						// other categories are skipped. Parts of Tznr00 beyond the parts of
						// Xmzyid are dropped.
						if (dt1.Columns.Contains("CLM" + xmzbidArray[j]))
						{
							r1["CLM" + xmzbidArray[j]] = tznrArray[j];
							// A value counts as filled when, after trimming, it is neither empty
							// nor "0". For example, "2" records the recorder name in CLMUserN,
							// while " 0 " leaves that cell unset.
							if (tznrArray[j] == "1" || (tznrArray[j] != null && tznrArray[j].Trim() != "" && tznrArray[j].Trim() != "0"))
								r2["CLMUser" + xmzbidArray[j]] = brtzxxDTO.Lrrxm0;
							// A record whose Bz0000 is "80" also puts its recorder name in dt2's
							// single CLMUser1 for any filled value.
							if (brtzxxDTO.Bz0000=="80" && tznrArray[j] != null && tznrArray[j].Trim() != "" && tznrArray[j].Trim() != "0")
								r2["CLMUser1"] = brtzxxDTO.Lrrxm0;
						}
					}
					// The record's Tzlbid picks which of the fixed dt1 columns CLMUser1 to
					// CLMUser6 gets the recorder name. Any other Tzlbid changes none of them.
					switch (brtzxxDTO.Tzlbid)
					{
						case 5501: r1["CLMUser1"] = brtzxxDTO.Lrrxm0; break;//入室后情况
						case 5515: r1["CLMUser2"] = brtzxxDTO.Lrrxm0; break; //皮肤情况
						case 5523: r1["CLMUser3"] = brtzxxDTO.Lrrxm0; break;	  //约束安全防护措施
						case 5524: r1["CLMUser4"] = brtzxxDTO.Lrrxm0; break;	  //转运床位安置
						case 5525: r1["CLMUser5"] = brtzxxDTO.Lrrxm0; break;	  //带管情况
						case 5531: r1["CLMUser6"] = brtzxxDTO.Lrrxm0; break;	  //预防并发症、护理管理及饮食管理
					}
				}
				r1["ZYH000"] = patient.Zyh000;

				dt1.Rows.Add(r1);
				dt2.Rows.Add(r2);

				// These twenty parts hold year, month, day, hour and minute for four timestamps.
				// They are filled only for category "58" and stay null otherwise, which leaves the
				// dt3 row empty.
				string py = null,
					pm = null,
					pd = null,
					ps = null,
					pf = null;

				string gy = null,
					gm = null,
					gd = null,
					gs = null,
					gf = null;

				string my = null,
					mm = null,
					md = null,
					ms = null,
					mf = null;

				string jy = null,
					jm = null,
					jd = null,
					js = null,
					jf = null;

				//添加临产时间
				DataTable dt3 = new DataTable();
				dt3.Columns.Add("TMPLNF", typeof(string));
				dt3.Columns.Add("TMPLYF", typeof(string));
				dt3.Columns.Add("TMPLRQ", typeof(string));
				dt3.Columns.Add("TMPLSJ", typeof(string));
				dt3.Columns.Add("TMPLFZ", typeof(string));
				dt3.Columns.Add("GKQKNF", typeof(string));
				dt3.Columns.Add("GKQKYF", typeof(string));
				dt3.Columns.Add("GKQKRQ", typeof(string));
				dt3.Columns.Add("GKQKSJ", typeof(string));
				dt3.Columns.Add("GKQKFZ", typeof(string));
				dt3.Columns.Add("TEMCNF", typeof(string));
				dt3.Columns.Add("TEMCYF", typeof(string));
				dt3.Columns.Add("TEMCRQ", typeof(string));
				dt3.Columns.Add("TEMCSJ", typeof(string));
				dt3.Columns.Add("TEMCFZ", typeof(string));
				dt3.Columns.Add("TPMCNF", typeof(string));
				dt3.Columns.Add("TPMCYF", typeof(string));
				dt3.Columns.Add("TPMCRQ", typeof(string));
				dt3.Columns.Add("TPMCSJ", typeof(string));
				dt3.Columns.Add("TPMCFZ", typeof(string));

				//表单数据源 共32行
				DataTable dt4 = new DataTable();
				dt4.Columns.Add("FMJL00", typeof(string));
				dt4.Columns.Add("ZYH000", typeof(string));
				// brtzxxDTO here is the last entry of brtzxxList, or the empty object built above
				// if the list is empty. Its time contributes only its first five characters, and a
				// null time or date is replaced by the zero text shown.
				string time = (brtzxxDTO.Jlsj00 == null) ? "00:00" : brtzxxDTO.Jlsj00.Substring(0, 5);
				string rq = (brtzxxDTO.Jlrq00 == null) ? "0000-00-00" : brtzxxDTO.Jlrq00;
				// Gets the category 5839 entries recorded at that date and at a time starting with
				// that prefix. The Name of each returned entry becomes one row of dt4.
				ArrayList fmjl = CommonHandler.getComboxList("tznr00", "tzlbid", "Bq_brtzxx", "where zyid00=" + patient.Zyid00 +
																							 " and tzlbid='5839' and jlrq00='" + rq.Replace("'", "''") + "'"
																							 + " and jlsj00 like '" + time.Replace("'", "''") + "%'");
				if (fmjl != null && fmjl.Count > 0)
				{
					for (int i = 0; i < fmjl.Count; i++)
					{
						DataRow r4 = dt4.NewRow();
						r4["FMJL00"] = ((NameValueEntity)fmjl[i]).Name.ToString();
						r4["ZYH000"] = patient.Zyh000;
						dt4.Rows.Add(r4);
					}
				}
				else
				{
					// With no matching entry there is still one row, which carries only the
					// admission number.
					DataRow r4 = dt4.NewRow();
					r4["ZYH000"] = patient.Zyh000;
					dt4.Rows.Add(r4);
				}

				// Pads dt4 to 32 rows. For example, 3 rows get 29 blank rows added; 32 or more
				// rows get none.
				int count = dt4.Rows.Count;
				for (int i = 0; i < 32 - count; i++)
				{
					DataRow r4 = dt4.NewRow();
					r4["ZYH000"] = patient.Zyh000;
					dt4.Rows.Add(r4);
				}

				if (hldlb0 == "58")
				{
					// Unset cells hold DBNull, which is never null and whose ToString is empty, so
					// the Trim test is what skips them. The indexer needs the column CLM58005 to
					// exist, which holds only if the item query returned that id. The fixed
					// offsets 0, 5, 8, 11 and 14 expect text of at least 16 characters laid out as
					// yyyy-MM-dd HH:mm. Shorter text makes Substring throw, and the outer catch
					// shows the error.
					if (dt1.Rows[0]["CLM58005"] != null && dt1.Rows[0]["CLM58005"].ToString().Trim() != "")
					{
						string str = dt1.Rows[0]["CLM58005"].ToString();
						py = str.Substring(0, 4);
						pm = str.Substring(5, 2);
						pd = str.Substring(8, 2);
						ps = str.Substring(11, 2);
						pf = str.Substring(14, 2);
					}
					if (dt1.Rows[0]["CLM58016"] != null && dt1.Rows[0]["CLM58016"].ToString().Trim() != "")
					{
						string str = dt1.Rows[0]["CLM58016"].ToString();
						gy = str.Substring(0, 4);
						gm = str.Substring(5, 2);
						gd = str.Substring(8, 2);
						gs = str.Substring(11, 2);
						gf = str.Substring(14, 2);
					}
					if (dt1.Rows[0]["CLM58020"] != null && dt1.Rows[0]["CLM58020"].ToString().Trim() != "")
					{
						string str = dt1.Rows[0]["CLM58020"].ToString();
						my = str.Substring(0, 4);
						mm = str.Substring(5, 2);
						md = str.Substring(8, 2);
						ms = str.Substring(11, 2);
						mf = str.Substring(14, 2);
					}

					if (dt1.Rows[0]["CLM58033"] != null && dt1.Rows[0]["CLM58033"].ToString().Trim() != "")
					{
						string str = dt1.Rows[0]["CLM58033"].ToString();
						jy = str.Substring(0, 4);
						jm = str.Substring(5, 2);
						jd = str.Substring(8, 2);
						js = str.Substring(11, 2);
						jf = str.Substring(14, 2);
					}
				}

				// A single row whose values follow the column order above: four groups of year,
				// month, day, hour and minute.
				dt3.Rows.Add(
					py,
					pm,
					pd,
					ps,
					pf,
					gy,
					gm,
					gd,
					gs,
					gf,
					my,
					mm,
					md,
					ms,
					mf,
					jy,
					jm,
					jd,
					js,
					jf);

				//文本框数据源 转出交班意事项及护理记录 共16行，第一列为"时间"列
				DataTable dt5 = new DataTable();
				dt5.Columns.Add("CLMRQ", typeof(string));
				dt5.Columns.Add("CLMNR", typeof(string));
				dt5.Columns.Add("CLMQM", typeof(string));
				string notchange = "";
				for (int i = 0; i < brtzxxList.Count; i++)
				{
					brtzxxDTO = (Bq_brtzxxExtDTO)brtzxxList[i];
				}
				// dt5 has no rows at this point, so count1 is 0 and exactly 16 blank rows are
				// added.
				int count1 = dt5.Rows.Count;
				for (int i = 0; i < 16 - count1; i++)
				{
					DataRow r5 = dt5.NewRow();
					r5["CLMRQ"] = "";
					r5["CLMNR"] = "";
					r5["CLMQM"] = "";
					dt5.Rows.Add(r5);
				}


				DataTable dt6 = new DataTable();
				dt6.Columns.Add("XM0000", typeof(string));
				dt6.Columns.Add("NL0000", typeof(string));
				dt6.Columns.Add("XB0000", typeof(string));
				dt6.Columns.Add("KB0000", typeof(string));
				dt6.Columns.Add("CH0000", typeof(string));
				dt6.Columns.Add("ZYH000", typeof(string));

				dt6.Columns.Add("ZRHS00", typeof(string));
				dt6.Columns.Add("TBRQ00", typeof(string));
				dt6.Columns.Add("RYZD00", typeof(string));
				string brysnl = CommonHelper.GetBrRysNl(Convert.ToString(patient.Zyid00));
				// The looked-up age is used only when the patient has none, and it is written back
				// into the patient object, so later rebuilds keep it.
				if (!string.IsNullOrEmpty(brysnl) && string.IsNullOrEmpty(patient.Brnl00))
					patient.Brnl00 = brysnl;

				string chengwei = "";
				ArrayList brldList = handler.GetBrldxxList(patient.Zyid00);
				// The first item of brldList, if any, gives the start date for both the
				// department and bed text.
				string startDate = brldList.Count > 0 ? ((Bq_brldxxDTO)brldList[0]).Qsrq00 : "";
				// Both texts are worked out from today's date back to startDate over the movement
				// history. When the bed text comes back empty, the bed number from admission is
				// used instead.
				string kbh = handler.DisplayKsChangeMess(DateTime.Now.ToString("yyyyMMdd"), startDate, brldList, hldlb0, 1, Convert.ToString(patient.Zyid00));
				chengwei = handler.DisplayCwldxx(DateTime.Now.ToString("yyyyMMdd"), startDate, brldList, hldlb0, 1, Convert.ToString(patient.Zyid00));
				if (chengwei == "")
					chengwei = patient.Rycwh0;

				// Values follow the column order, so ZRHS00 gets the first recorder name and
				// TBRQ00 gets the formatted date from the loop at the top.
				dt6.Rows.Add(
					patient.Xm0000,
					patient.Brnl00,
					patient.Xb0000,
					kbh,
					chengwei,
					patient.Zyh000,
					zksksj,
					zkrysj,
					patient.Ryzd00);

				// The template folder and the language file are found under the application's
				// startup folder. Loading the language file changes FastReport's own interface
				// texts.
				string dir = Application.StartupPath + "\\FrxReport\\";
				string langFile = Application.StartupPath + "\\FrxReportLang-zh-cn.frl";
				if (File.Exists(langFile))
				{
					Res.LoadLocale(langFile);
				}
				Report report = new Report();
				report.Preview = printfControl1;
				// A template is loaded only for category "63". For any other category the report
				// has no loaded template.
				if (hldlb0 == "63")
					report.Load(dir + "手术护理记录.frx");


				// These names must match the data source names in the template. dt1 is registered
				// twice, as "dt1" and "tableChild". Note that the name "dt2" holds dt4, while dt2
				// is registered as "tableChild3".
				report.RegisterData(dt1, "dt1");
				report.RegisterData(dt4, "dt2");
				report.RegisterData(dt6, "tableMain");
				report.RegisterData(dt1, "tableChild");
				report.RegisterData(dt3, "tableChild1");
				report.RegisterData(dt5, "tableChild2");
				report.RegisterData(dt2, "tableChild3");
				report.RegisterData(dtHead, "dtHead");
				report.Prepare();
				report.ShowPrepared();


			}
			catch (Exception ex)
			{
				// On any failure the message box shows the error, and the preview keeps whatever
				// it showed before.
				MessageBoxX.Show(ex.Message, ex.ToString(), "打印按钮事件", 0);
			}
		}
		#endregion

		/// <summary>
		/// 窗体加载
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CtrlOperNursing_Load(object sender, System.EventArgs e)
		{
			// The first render happens here, so patient and hldlb0 must be set by a constructor
			// before the control is shown.
			BindPrintfData();
		}

		/// <summary>
		/// 转科转床信息
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnZkChxx_Click(object sender, System.EventArgs e)
		{
			try
			{
				// This handler serves both btnZkxx and btnQcxx: btnZkxx passes 1 and any other
				// sender passes 2.
				int count = ((ButtonItem)sender).Name == "btnZkxx" ? 1 : 2;
				ArrayList brldList = handler.GetBrldxxList(patient.Zyid00);
				ArrayList hzArray1 = new ArrayList();
				NameValueEntity nv1 = new NameValueEntity();
				nv1.Name = "1";
				// One range entry goes to the dialog: the admission date and today's date as
				// yyyyMMdd, joined by "|".
				nv1.Value = patient.Ryrq00 + "|" + DateTime.Now.ToString("yyyyMMdd");
				hzArray1.Add(nv1);

				string biaodanmingcheng = "";
				// The form title depends on the category. Categories other than the four listed
				// get an empty title.
				if (hldlb0 == "55") biaodanmingcheng = "日间手术护理记录单";
				else if (hldlb0 == "58") biaodanmingcheng = "分娩记录单";
				else if (hldlb0 == "61") biaodanmingcheng = "住院患者风险评估单";
				else if (hldlb0 == "63") biaodanmingcheng = "手术护理记录单";
				FrmKsChUpdate fkcu = new FrmKsChUpdate(biaodanmingcheng, hldlb0, Convert.ToString(patient.Zyid00), hzArray1, count);
				fkcu.ShowDialog();
				// The preview is rebuilt after the dialog closes so that changed department or bed
				// text shows.
				BindPrintfData();
			}
			catch (Exception err)
			{
				System.Windows.Forms.MessageBox.Show(err.Message, "转科信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
		}

		

		#region 组件设计器生成的代码

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released on explicit disposal. The base class handles
			// the rest in both cases.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region 组件设计器生成的代码
		/// <summary>
		/// Builds the toolbar with the section button buttonItem3 first and the preview filling the
		/// rest of the control. Both btnZkxx and btnQcxx are wired to btnZkChxx_Click, and Load is
		/// wired to CtrlOperNursing_Load.
		/// </summary>
		private void InitializeComponent()
		{
			this.bar1 = new DevComponents.DotNetBar.Bar();
			this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
			this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
			this.btnZkxx = new DevComponents.DotNetBar.ButtonItem();
			this.btnQcxx = new DevComponents.DotNetBar.ButtonItem();
			this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
			this.printfControl1 = new FastReport.Preview.PreviewControl();
			((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
			this.SuspendLayout();
			// 
			// bar1
			// 
			this.bar1.AntiAlias = true;
			this.bar1.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
			this.bar1.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
			this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.bar1.DockedBorderStyle = DevComponents.DotNetBar.eBorderType.None;
			this.bar1.DockOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
			this.bar1.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
			this.bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.None;
			this.bar1.ImageSize = DevComponents.DotNetBar.eBarImageSize.Default;
			this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem3,
            this.buttonItem1,
            this.buttonItem2,
            this.btnZkxx,
            this.btnQcxx});
			this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
			this.bar1.Location = new System.Drawing.Point(0, 0);
			this.bar1.Name = "bar1";
			this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
			this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
			this.bar1.Size = new System.Drawing.Size(901, 26);
			this.bar1.Stretch = true;
			this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.bar1.TabIndex = 2;
			this.bar1.TabStop = false;
			this.bar1.Text = "bar1";
			// 
			// buttonItem1
			// 
			this.buttonItem1.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
			this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
			this.buttonItem1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonItem1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
			this.buttonItem1.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.buttonItem1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
			this.buttonItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.buttonItem1.Name = "buttonItem1";
			this.buttonItem1.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
			this.buttonItem1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
			this.buttonItem1.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
			this.buttonItem1.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
			this.buttonItem1.Text = "护理情况";
			this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click);
			// 
			// buttonItem2
			// 
			this.buttonItem2.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
			this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
			this.buttonItem2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonItem2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
			this.buttonItem2.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.buttonItem2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonItem2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
			this.buttonItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.buttonItem2.Name = "buttonItem2";
			this.buttonItem2.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
			this.buttonItem2.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
			this.buttonItem2.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
			this.buttonItem2.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
			this.buttonItem2.Text = "器械使用情况";
			this.buttonItem2.Click += new System.EventHandler(this.buttonItem2_Click);
			// 
			// btnZkxx
			// 
			this.btnZkxx.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
			this.btnZkxx.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnZkxx.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnZkxx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
			this.btnZkxx.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
			this.btnZkxx.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.btnZkxx.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.btnZkxx.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
			this.btnZkxx.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.btnZkxx.Name = "btnZkxx";
			this.btnZkxx.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
			this.btnZkxx.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
			this.btnZkxx.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
			this.btnZkxx.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
			this.btnZkxx.Text = "转科信息";
			this.btnZkxx.Click += new System.EventHandler(this.btnZkChxx_Click);
			// 
			// btnQcxx
			// 
			this.btnQcxx.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
			this.btnQcxx.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnQcxx.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnQcxx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
			this.btnQcxx.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
			this.btnQcxx.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.btnQcxx.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.btnQcxx.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
			this.btnQcxx.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.btnQcxx.Name = "btnQcxx";
			this.btnQcxx.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
			this.btnQcxx.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
			this.btnQcxx.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
			this.btnQcxx.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
			this.btnQcxx.Text = "迁床信息";
			this.btnQcxx.Click += new System.EventHandler(this.btnZkChxx_Click);
			// 
			// buttonItem3
			// 
			this.buttonItem3.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
			this.buttonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
			this.buttonItem3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonItem3.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
			this.buttonItem3.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.buttonItem3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonItem3.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
			this.buttonItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.buttonItem3.Name = "buttonItem3";
			this.buttonItem3.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
			this.buttonItem3.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
			this.buttonItem3.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
			this.buttonItem3.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
			this.buttonItem3.Text = "手术情况";
			this.buttonItem3.Click += new System.EventHandler(this.buttonItem3_Click);
			// 
			// printfControl1
			// 
			this.printfControl1.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.printfControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.printfControl1.Font = new System.Drawing.Font("Tahoma", 8F);
			this.printfControl1.Location = new System.Drawing.Point(0, 26);
			this.printfControl1.Name = "printfControl1";
			this.printfControl1.Size = new System.Drawing.Size(901, 453);
			this.printfControl1.TabIndex = 3;
			this.printfControl1.UIStyle = FastReport.Utils.UIStyle.Office2003;
			// 
			// CtrlOperNursing
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.Controls.Add(this.printfControl1);
			this.Controls.Add(this.bar1);
			this.Name = "CtrlOperNursing";
			this.Size = new System.Drawing.Size(901, 479);
			this.Load += new System.EventHandler(this.CtrlOperNursing_Load);
			((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
