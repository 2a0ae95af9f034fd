/*
 * Builds a pain-scoring form at runtime from a configuration list for category "28", fills it with
 * the patient's saved values, and on save replaces that patient's category-28 records. On Load,
 * InitControl lays out labels, checkboxes, text boxes and date inputs on pnlControl, tagging each
 * one "group id|item id|value". InitData then matches each control's item id against the
 * '#'-separated item lists of the stored record for its group. Checking a box unchecks the other
 * boxes of its group through checkBox_CheckedChanged. btnSave_Click walks the panel in the same
 * order, packs each group into '#'-joined strings, deletes the old records, inserts the new ones
 * and writes two log entries.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Exceptions;
using com.obvivio.his.model.extdto;
using com.obvivio.his.model.dto;
using DevComponents.Editors.DateTimeAdv;


namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 疼痛评分更改为新版
    /// </summary>
	public class FrmPainRecord : System.Windows.Forms.Form
	{
		private DevComponents.DotNetBar.Bar bar1;
		private DevComponents.DotNetBar.PanelEx pnlControl;
		private DevComponents.DotNetBar.ButtonItem btnSave;
		private DevComponents.DotNetBar.ButtonItem btnExit; 
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// String copy of the patient's Zyid00, passed to both log calls in btnSave_Click.
		/// </summary>
		private string zyid00 = "";   //住院ID(首页序号)
        private string id0000s = "";  //id集合
        private string tzlbids = "";  //项目IDS
 
		/// <summary>
		/// One handler instance serves every read, delete, insert and log call on this form.
		/// </summary>
		ClininalNursingHandler handler = new ClininalNursingHandler();
        Vw_bq_zybrlb_ydhlDTO inpatientEntity = null;

        /// <summary>
        /// inpatientEntity must not be null, because Zyid00 is read from it at once and its Zyid00
        /// is used again on load and save.
        /// </summary>
        public FrmPainRecord(Vw_bq_zybrlb_ydhlDTO inpatientEntity, int width, int height)
		{
			InitializeComponent();

            this.inpatientEntity = inpatientEntity;
			zyid00 = inpatientEntity.Zyid00.ToString();
			
            // Set after InitializeComponent, so the caller's size replaces the designer's 943x466
            // client size.
            this.Size = new System.Drawing.Size(width, height);
		}
 
        /// <summary>
        /// 初始化数据
        /// </summary>
		private void InitData()
		{
			try{
                // Loads the stored category-28 records for this patient; the two empty arguments
                // are passed as given.
                ArrayList arrayList = handler.GetBrtzxx("28", inpatientEntity.Zyid00, "", "");
                Hashtable hashtable = new Hashtable();
                Bq_brtzxxExtDTO dtoTemp = new Bq_brtzxxExtDTO();
                if (arrayList != null && arrayList.Count > 0)
				{
					for (int i = 0; i < arrayList.Count; i++)
					{
                        dtoTemp = (Bq_brtzxxExtDTO)arrayList[i];
                        // Only the first record seen for a group id is kept; later records with
                        // the same Tzlbid are ignored.
                        if (!hashtable.ContainsKey(dtoTemp.Tzlbid))
                        {
							hashtable.Add(dtoTemp.Tzlbid, dtoTemp);
						}
					}
				}
				foreach(System.Windows.Forms.Control ctl in this.pnlControl.Controls)
				{
					if(ctl is System.Windows.Forms.CheckBox || ctl is System.Windows.Forms.TextBox || ctl is DevComponents.Editors.DateTimeAdv.DateTimeInput)
					{
                        // Controls whose Tag has no '|' are skipped, including a null Tag, which
                        // Convert.ToString turns into an empty string.
                        if (!System.Convert.ToString(ctl.Tag).Contains("|")) {
                            continue;
						}
						string tzlbid = System.Convert.ToString(ctl.Tag).Split('|')[0];
                        string combId = System.Convert.ToString(ctl.Tag).Split('|')[1];
                        // A group with no stored record leaves its controls at their defaults.
                        dtoTemp = (Bq_brtzxxExtDTO)hashtable[System.Convert.ToInt32(tzlbid)];
                        if (dtoTemp == null)
                        {
							continue;
						}
                        if (dtoTemp.Tznr00 == null) dtoTemp.Tznr00 = "";
                        // Tznr00 and Xmzyid are parallel lists: for Xmzyid "2834#2835" and Tznr00
                        // "0#1", the control tagged with item 2835 matches at position 1 and gets
                        // "1".
                        string[] tznrs = dtoTemp.Tznr00.Split('#');
                        string[] xmzyids = dtoTemp.Xmzyid.Split('#');
						for (int i = 0; i < xmzyids.Length; i++)
						{
                            string strXmzyid = xmzyids[i];
                            if (strXmzyid == combId)
							{
                                // For a checkbox, only the stored text "1" means checked; any
                                // other value unchecks it.
                                if (ctl is System.Windows.Forms.CheckBox) ((System.Windows.Forms.CheckBox)ctl).Checked = tznrs[i].Trim() == "1" ? true : false;
                                else if (ctl is System.Windows.Forms.TextBox) ((System.Windows.Forms.TextBox)ctl).Text = tznrs[i].Trim();
                                else if (ctl is DevComponents.Editors.DateTimeAdv.DateTimeInput) {
                                    ((DevComponents.Editors.DateTimeAdv.DateTimeInput)ctl).Value = System.Convert.ToDateTime(tznrs[i].Trim());
                                }

								// Stops at the first position whose item id matches, so a repeated
								// item id only reads its first value.
								break;
							}
						}
					}
				}	
			}catch (Exception ex){
                // Any exception, such as a bad date string or fewer values than item ids, ends
                // binding for the remaining controls and is shown to the user.
                MessageBoxX.Show(ex.Message, ex.ToString(), "病人体征数据绑定", MessageBoxIconX.Exclamation);
			}
		}

		/// <summary>
		/// 页面加载事件
		/// </summary>
		private void FrmPainRecord_Load(object sender, System.EventArgs e)
		{
			id0000s = "";
			tzlbids = "";

			// Controls must exist before InitData runs, because InitData only fills controls
			// already on the panel.
			InitControl();
			InitData();
		}
		/// <summary>
		/// 建立动态控件
		/// </summary>
		private void InitControl()
		{
			try{
                Vw_bq_hlblpzDTO dto = new Vw_bq_hlblpzDTO();
                ArrayList arrayList = new ArrayList();
				// hy is the y of the current row and wx the next free x on it; each configuration
				// row is one item of a group.
				arrayList = handler.GetHlblpzList("28");
				int hy = 10,wx = 21, id = 0;

                for (int i = 0; i < arrayList.Count; i++)
				{
                    dto = (Vw_bq_hlblpzDTO)arrayList[i];

                    // A new row starts when the group id differs from the previous item's. A
                    // group's items must therefore be adjacent in the list, or the group is split
                    // over several rows.
                    if (dto.Tzlbid != id || dto.Tzlbid == null)
					{
						// The first group stays at y 10; each later group moves down 25 and back
						// to x 21.
						if (i != 0)
						{
							hy = hy + 25; 
							wx = 21; 
						}
                        // When a group begins with item 2834, a heading line is placed above it,
                        // pushing the group one row lower.
                        if (dto.Xmzyid == 2834) //疼痛量表数据：FLACC(疼痛行为量表)
						{
							Label lb = new Label();
							lb.AutoSize = true;  
							lb.Text = "FLACC(疼痛行为量表)";
							pnlControl.Controls.Add(lb); 
								lb.Location = new System.Drawing.Point(wx,hy); 
								hy = hy + 25;
						}
						if (dto.Xmzyid == 2849) //疼痛量表数据：COPPT(重症监护疼痛观察工具量表)
						{
							Label lb = new Label();
							lb.AutoSize = true;  
							lb.Text = "COPPT(重症监护疼痛观察工具量表)";
							pnlControl.Controls.Add(lb); 
								lb.Location = new System.Drawing.Point(wx,hy); 
								hy = hy + 25;
						}
                        // Remembers the current group so the following items of that group stay on
                        // the same row.
                        id = System.Convert.ToInt32(dto.Tzlbid);					//项目动态控件显示
						Label lb1 = new Label();
						lb1.AutoSize = true;  
						lb1.Text = dto.Tzlbmc;
						pnlControl.Controls.Add(lb1); 
						lb1.Location = new System.Drawing.Point(wx,hy); 
						// Items of the group start right after the name label's auto-sized width.
						wx += lb1.Size.Width;//项目横向空闲
                    }
					
                    // Both "radio" and "checkbox" become CheckBox; single choice within a group
                    // comes only from checkBox_CheckedChanged.
                    if (dto.Kjbm00.Trim() == "radio" || dto.Kjbm00.Trim() ==  "checkbox") 
					{
						CheckBox rb = new CheckBox();
						rb.AutoSize = true;  
						rb.Text = dto.Name00;		
						// InitData, the change handler and btnSave_Click all split this tag on '|'
						// and read segment 0 as the group id and segment 1 as the item id.
						rb.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
						pnlControl.Controls.Add(rb);
						rb.Location = new System.Drawing.Point(wx+10,hy);  
						wx = wx + 10 + rb.Size.Width;
						rb.CheckedChanged += new EventHandler(checkBox_CheckedChanged);
                    } else if (dto.Kjbm00.Trim()  ==  "textbox") 
					{
						Label lb = new Label();
						lb.AutoSize = true;  
						lb.Text = dto.Name00;
						// The label shares the tag, but InitData and btnSave_Click only read
						// CheckBox, TextBox and DateTimeInput, so it holds no data.
						lb.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
						pnlControl.Controls.Add(lb); 
						lb.Location = new System.Drawing.Point(wx+10,hy); 
						wx = wx + 10 + lb.Size.Width;

						TextBox tb = new TextBox();
						tb.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
						pnlControl.Controls.Add(tb);
						tb.Location = new System.Drawing.Point(wx,hy);
						wx = wx + 10 + tb.Size.Width;
                    } else if (dto.Kjbm00.Trim() ==  "ltextbox") 
					{
						Label lb = new Label();
						lb.AutoSize = true;  
						lb.Text = dto.Name00;
						lb.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
						pnlControl.Controls.Add(lb); 
						lb.Location = new System.Drawing.Point(wx+10,hy); 
						wx = wx + 10 + lb.Size.Width;

						TextBox tb = new TextBox();
						// The "ltextbox" kind differs from "textbox" only in this fixed 600-pixel
						// width.
						tb.Size = new System.Drawing.Size(600,tb.Size.Height);
						tb.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
						pnlControl.Controls.Add(tb);
						tb.Location = new System.Drawing.Point(wx,hy);
						wx = wx + 10 + tb.Size.Width;
                    } else if (dto.Kjbm00.Trim()  ==  "date") 
					{
						Label lb = new Label();
						lb.AutoSize = true;  
						lb.Text = dto.Name00;
						lb.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
						pnlControl.Controls.Add(lb); 
						lb.Location = new System.Drawing.Point(wx+10,hy); 
						wx = wx + 10 + lb.Size.Width;

						DateTimeInput dtp = new DateTimeInput();
						// btnSave_Click checks this name to store the value as yyyy-MM-dd, a form
						// Convert.ToDateTime reads back in InitData.
						dtp.Name = "dttTime";
						dtp.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
						pnlControl.Controls.Add(dtp);
						dtp.Location = new System.Drawing.Point(wx+10,hy);
						dtp.Visible = true;
						wx = wx + 10 + dtp.Size.Width;
					}
				}
			}catch (Exception ex){
                // Kjbm00 values not matched above add no data control. A null Kjbm00 throws at
                // Trim and stops layout of the remaining items.
                MessageBoxX.Show(ex.Message, ex.ToString(), "初始化控件", MessageBoxIconX.Exclamation);
            }
		}

		/// <summary>
		/// checkBox控件改变触发事件
		/// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
		{
			try{
                String xmzyid = "";
                if (((System.Windows.Forms.CheckBox)sender).Tag != null) {
                    // Segment 0 of the tag is the group id, despite the variable name.
                    xmzyid = ((System.Windows.Forms.CheckBox)sender).Tag.ToString().Split('|')[0];
                }

                int flag = 0;
                // Only checking a box acts; unchecking one leaves the others alone, so a group can
                // end up with no box checked.
                if (((System.Windows.Forms.CheckBox)sender).Checked)
                {
                    foreach (System.Windows.Forms.Control tempCtl in this.pnlControl.Controls)
					{
                        // flag becomes 1 at the first other box of the same group and 2 at the
                        // next box of a different group. The loop then returns, which relies on a
                        // group's boxes being adjacent in pnlControl.Controls.
                        if (flag == 2) return;
                        if (tempCtl is System.Windows.Forms.CheckBox)
                        {
                            if (xmzyid == tempCtl.Tag.ToString().Split('|')[0])
                            {
                                if(tempCtl == (System.Windows.Forms.CheckBox)sender) {
                                    continue;
                                }

                                // Unchecking another box raises this handler again, but that call
                                // does nothing because the box is no longer checked.
                                if (((System.Windows.Forms.CheckBox)tempCtl).Checked) ((System.Windows.Forms.CheckBox)tempCtl).Checked = false;
                                if (flag == 0) flag = 1;
                            }
                            else {
                                if (flag == 1) flag = 2;
                            }
						}
					}
                }
			}catch (Exception ex){
                MessageBoxX.Show(ex.Message,ex.ToString(), "checkBox改变事件",MessageBoxIconX.Exclamation);
			}
		}

		/// <summary>
		/// Clears checkboxes and text boxes only; date inputs keep their values.
		/// </summary>
		private void CleanData(){
			foreach(System.Windows.Forms.Control ctl in this.pnlControl.Controls)
			{
				if(ctl is System.Windows.Forms.CheckBox) ((System.Windows.Forms.CheckBox)ctl).Checked = false;
				else if(ctl is System.Windows.Forms.TextBox){
					((System.Windows.Forms.TextBox)ctl).Text = "";
				}
			}
		}

		#region button事件保存退出 

		/// <summary>
		/// 退出事件
		/// </summary>
		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// 保存
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			try{ 
                Bq_brtzxxDTO dto = new Bq_brtzxxDTO();
                ArrayList arrayList = new ArrayList();
				string tzlbid = "";
				string strTznr = "",strId = "";
                // The current user's employee number, stored as the entry person on every record.
                int lrr000 = System.Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());

				//=================item begin=================
				foreach(System.Windows.Forms.Control ctl in this.pnlControl.Controls)
				{
					// Uses the same type filter and panel order as InitData, so item ids and
					// values line up position by position.
					if(ctl is System.Windows.Forms.CheckBox || ctl is System.Windows.Forms.TextBox || ctl is DevComponents.Editors.DateTimeAdv.DateTimeInput) 
					{ 
						if (!System.Convert.ToString(ctl.Tag).Contains("|")) {
							continue;
						}

						string tempStr = System.Convert.ToString(ctl.Tag).Split('|')[0];
                        // A change of group id flushes the previous group's record and starts a
                        // new one. A group whose controls are not adjacent would produce two
                        // records with the same Tzlbid.
                        if (tzlbid != tempStr) //项目ID改变
						{
							if (tzlbid != "") 
							{
								dto.Tznr00 = strTznr;        //显示内容
								dto.Xmzyid = strId;   //项目id
								arrayList.Add(dto);
							}

							tzlbid = tempStr;
							 
							strTznr = ""; strId = "";

							dto = new Bq_brtzxxDTO();
							dto.Zyid00 = inpatientEntity.Zyid00;
							dto.Tzlbid = System.Convert.ToInt32(tempStr);
							dto.Lrr000 = lrr000;
							// Entry date and time are stamped separately, as yyyyMMdd and
							// HH:mm:ss.
							dto.Lrrq00 = System.DateTime.Now.ToString("yyyyMMdd");
							dto.Lrsj00 = System.DateTime.Now.ToString("HH:mm:ss");
						}
                        
                        // Builds the '#'-joined item id list. Checkboxes for items 2834 and 2835
                        // with only the second checked save Xmzyid "2834#2835" and Tznr00 "0#1".
                        if (strId == "") 
						{
							strId = System.Convert.ToString(ctl.Tag).Split('|')[1];        //获取项目值
						}
						else 
						{
							strId = strId + "#" + System.Convert.ToString(ctl.Tag).Split('|')[1]; //把现有值加入
						}
						
                        if (ctl is System.Windows.Forms.CheckBox) {
                            if (strTznr == "") strTznr =((System.Windows.Forms.CheckBox)ctl).Checked ? "1" : "0";
                            else strTznr = strTznr + "#" + (((System.Windows.Forms.CheckBox)ctl).Checked ? "1" : "0");
                        }
                        else if (ctl is System.Windows.Forms.TextBox) {
                            if (strTznr == "")
                            {
                                if (((System.Windows.Forms.TextBox)ctl).Text == "")
                                {
                                    // An empty first text box is stored as one space, so the
                                    // content stays non-empty and the next value is still preceded
                                    // by '#', keeping positions aligned.
                                    strTznr = " ";
                                }
                                else strTznr = ((System.Windows.Forms.TextBox)ctl).Text.Replace("#", "＃");
                            }
                            else strTznr = strTznr + "#" + ((System.Windows.Forms.TextBox)ctl).Text.Replace("#", "＃");
                        }
                        else if (ctl is DevComponents.Editors.DateTimeAdv.DateTimeInput) {  
                            if (ctl.Name == "dttTime") strTznr = ((DevComponents.Editors.DateTimeAdv.DateTimeInput)ctl).Value.ToString("yyyy-MM-dd");
                            else if (ctl.Name == "dttTime2") strTznr = ((DevComponents.Editors.DateTimeAdv.DateTimeInput)ctl).Value.ToString("yyyy-MM-dd HH:mm:ss");
                        }
					}
						
				}	
				// Flushes the last group, which no later group change would add.
				if(tzlbid != "")
				{	
					dto.Tznr00 = strTznr;
					dto.Xmzyid = strId;
					arrayList.Add(dto);
				}
				//==================item end==================

                Bq_brtzxxExtDTO dtoTemp = new Bq_brtzxxExtDTO();
                // arrayList is always non-null here, so the delete runs even when no group was
                // collected.
                if (arrayList != null)
				{
                    dtoTemp.Zyid00 = inpatientEntity.Zyid00;
                    dtoTemp.Hldlb0 = "28";
                    // All of the patient's category-28 records are deleted before the new list is
                    // inserted, so saving replaces rather than merges.
                    handler.DeleteBrtzxxByHldlb0(dtoTemp); 
                    handler.insertBqhlczrz(zyid00, "28", "", "", "", "3", "删除疼痛记录表数据", "", System.Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()));

					handler.InsertBrtzxx(arrayList);
                    handler.insertBqhlczrz(zyid00, "28", "", "", "", "1", "新增疼痛记录表数据", "", System.Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()));

					MessageBox.Show("保存成功!");
					// Controls are cleared just before the form closes.
					CleanData();

					this.Close();
				}
			}catch (Exception ex){
                MessageBoxX.Show(ex.Message, ex.ToString(), "保存按钮事件", MessageBoxIconX.Exclamation);
			}
		}
		#endregion
         
		/// <summary>
		///  释放资源
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released when called from Dispose; the base class then
			// releases the form itself.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用
		/// 代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.pnlControl = new DevComponents.DotNetBar.PanelEx();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlControl
            // 
            // 
            // 
            // 
            this.pnlControl.AutoScroll = true;
            this.pnlControl.AutoSize = true;
            this.pnlControl.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlControl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.pnlControl.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControl.Location = new System.Drawing.Point(0, 27);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(943, 439);
            // 
            // 
            // 
            this.pnlControl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlControl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlControl.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnlControl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlControl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlControl.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Top) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.pnlControl.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlControl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlControl.Style.GradientAngle = 90;
            this.pnlControl.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // 
            // 
            this.pnlControl.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.pnlControl.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnlControl.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnlControl.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Top) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.pnlControl.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlControl.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // 
            // 
            this.pnlControl.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.pnlControl.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnlControl.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnlControl.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Top) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.pnlControl.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlControl.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnlControl.TabIndex = 27;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnSave.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.存储;
            this.btnSave.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Default;
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnSave.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnSave.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnSave.Name = "btnSave";
            this.btnSave.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnSave.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnSave.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnSave.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnExit.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.退出;
            this.btnExit.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Default;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnExit.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnExit.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnExit.Name = "btnExit";
            this.btnExit.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnExit.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnExit.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnExit.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnExit.Text = "关闭";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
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
            this.btnSave,
            this.btnExit});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.bar1.Size = new System.Drawing.Size(943, 27);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.bar1.TabIndex = 26;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // FrmPainRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(943, 466);
            this.Controls.Add(this.pnlControl);
            this.Controls.Add(this.bar1);
            this.Name = "FrmPainRecord";
            this.Text = "疼痛评分表";
            this.Load += new System.EventHandler(this.FrmPainRecord_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

 
		#endregion
	}
}
