using Com.Obvivio.PubSystem.Common.Exceptions;
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlFirstNursing
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        ClininalNursingHandler handler = null;

        com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatientEntity = new com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO();
        private string oldLrr = "";
        private string type = "";
        private string jlrq00 = "";
        private string jlsj00 = "";

        public CtrlFirstNursing(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatientEntity, string type)
        {
            InitializeComponent();
            handler = new ClininalNursingHandler();
            this.type = type;
            this.inpatientEntity = inpatientEntity;
            txtBedNo.Text = inpatientEntity.Rycwh0;
            txtSex.Text = inpatientEntity.Xb0000;
            txtDeptName.Text = inpatientEntity.Dqksmc.Trim();
            txtName.Text = inpatientEntity.Xm0000.Trim();
            txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();
            txtInHospitalDay.Text = inpatientEntity.Ryrq00;
        }
        public CtrlFirstNursing(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatientEntity, string type, string zkhld0)
        {
            InitializeComponent();
            handler = new ClininalNursingHandler();
            this.type = type;
            this.inpatientEntity = inpatientEntity;
            txtBedNo.Text = inpatientEntity.Rycwh0;
            txtSex.Text = inpatientEntity.Xb0000;
            txtDeptName.Text = inpatientEntity.Dqksmc.Trim();
            txtName.Text = inpatientEntity.Xm0000.Trim();
            txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();
            txtInHospitalDay.Text = inpatientEntity.Ryrq00;
            if (zkhld0 == "1")
            {
                foreach (ToolStripItem item in tsMain.Items)
                {
                    if(item.Name=="btnPrint")
                        item.Visible = true;
                    else
                        item.Visible = false;
                }
            }
        }

        private void CtrlFirstNursing_Load(object sender, EventArgs e)
        {
            try
            {

                InitControl();
                InitDate();
            }
            catch (Exception except)
            {
                MessageBoxX.Show(except.Message, except.ToString(), "首次护理记录单", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        ///  重新绑定保存行
        /// </summary>
        public void RebindDate(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            try
            {
                oldLrr = "";
                jlrq00 = "";
                jlsj00 = "";
                this.inpatientEntity = inpatientEntity;
                txtBedNo.Text = inpatientEntity.Rycwh0;
                txtSex.Text = inpatientEntity.Xb0000;
                txtDeptName.Text = inpatientEntity.Dqksmc.Trim();
                txtName.Text = inpatientEntity.Xm0000.Trim();
                txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();
                txtInHospitalDay.Text = inpatientEntity.Ryrq00;
                CleanDate();
                InitDate();
                InitBrNlKsCw(jlrq00, jlsj00);
            }
            catch (Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "首次护理记录单", MessageBoxIconX.Error);
            }
        }

        private void InitControl()
        {
            try
            {
                com.obvivio.his.model.dto.Vw_bq_hlblpzDTO tempHlblpz = new com.obvivio.his.model.dto.Vw_bq_hlblpzDTO();
                ArrayList hlblpzList = new ArrayList();
                if (type == "0")
                    hlblpzList = handler.GetHlblpzList("7", "1");
                else
                    hlblpzList = handler.GetHlblpzList("7", "");
                int Y = 10;
                int X = 0;
                int tzlbid = 0;
                for (int i = 0; i < hlblpzList.Count; i++)
                {
                    tempHlblpz = (com.obvivio.his.model.dto.Vw_bq_hlblpzDTO)hlblpzList[i];
                    if (tempHlblpz.Tzlbid != tzlbid)
                    {
                        tzlbid = Convert.ToInt32(tempHlblpz.Tzlbid);
                        if (i != 0 && tempHlblpz.Tzlbmc != "发病节气" && !tempHlblpz.Tzlbmc.Contains("分娩时间") && !tempHlblpz.Tzlbmc.Contains("分娩方式") && !tempHlblpz.Tzlbmc.Contains("胎盘") && !tempHlblpz.Tzlbmc.Contains("会阴情况"))
                            Y = Y + 25;
                        if (tempHlblpz.Tzlbmc != "发病节气" && !tempHlblpz.Tzlbmc.Contains("分娩时间") && !tempHlblpz.Tzlbmc.Contains("分娩方式") && !tempHlblpz.Tzlbmc.Contains("胎盘") && !tempHlblpz.Tzlbmc.Contains("会阴情况"))
                            X = 21;
                        Label labelTzlb = new Label();
                        labelTzlb.AutoSize = true;
                        labelTzlb.Text = tempHlblpz.Tzlbmc;
                        pnlControl.Controls.Add(labelTzlb);
                        labelTzlb.Location = new System.Drawing.Point(X, Y);
                        X = X + labelTzlb.Size.Width;
                    }

                    
                    if (tempHlblpz.Kjbm00.Trim() == "radio" || tempHlblpz.Kjbm00.Trim() == "checkbox")
                    {
                        CheckBox cboChk = new System.Windows.Forms.CheckBox();
                        cboChk.AutoSize = true;
                        cboChk.Text = tempHlblpz.Name00;
                        cboChk.Tag = tempHlblpz.Tzlbid + "|" + tempHlblpz.Xmzyid + "|" + tempHlblpz.Value0;
                        pnlControl.Controls.Add(cboChk);
                        cboChk.Location = new System.Drawing.Point(X + 10, Y);
                        X = X + 10 + cboChk.Size.Width;
                    }

                    if (tempHlblpz.Kjbm00.Trim() == "textbox")
                    {
                        Label labelName = new Label();
                        labelName.AutoSize = true;
                        labelName.Text = tempHlblpz.Name00;
                        labelName.Tag = tempHlblpz.Tzlbid + "|" + tempHlblpz.Xmzyid + "|" + tempHlblpz.Value0;
                        pnlControl.Controls.Add(labelName);
                        labelName.Location = new System.Drawing.Point(X + 10, Y);
                        X = X + 10 + labelName.Size.Width;
                        TextBox txtTzz = new TextBox();
                        txtTzz.Tag = tempHlblpz.Tzlbid + "|" + tempHlblpz.Xmzyid + "|" + tempHlblpz.Value0;
                        pnlControl.Controls.Add(txtTzz);
                        txtTzz.Location = new System.Drawing.Point(X, Y - 3);
                        X = X + 10 + txtTzz.Size.Width;
                    }

                    if (tempHlblpz.Kjbm00.Trim() == "label")
                    {
                        Label labelName = new Label();
                        labelName.AutoSize = true;
                        labelName.Text = tempHlblpz.Name00;
                        labelName.Tag = tempHlblpz.Tzlbid + "|" + tempHlblpz.Xmzyid + "|" + tempHlblpz.Value0;
                        pnlControl.Controls.Add(labelName);
                        labelName.Location = new System.Drawing.Point(X - 8, Y);
                        X = X + 10 + labelName.Size.Width;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "护理记录单", MessageBoxIconX.Error);
            }
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                int X = ((CheckBox)sender).Location.Y;
                int Flag = 0;
                if (((CheckBox)sender).Checked)
                {
                    foreach (Control item in  pnlControl.Controls)
                    {
                        if (Flag == 2) return;
                        if (item is CheckBox)
                        {
                            if (X == item.Location.Y)
                            {
                                if (item == (CheckBox)sender)
                                    continue;
                                if (((CheckBox)item).Checked)
                                    ((CheckBox)item).Checked = false;
                                if (Flag == 0)
                                    Flag = 1;
                            }
                            else 
                            {
                                if (Flag == 1)
                                    Flag = 2;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "checkBox改变事件", MessageBoxIconX.Error);
            }
        }

        private void checkBoxQt_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((CheckBox)sender).Text.Trim() == "其它")
                {
                    int X = ((CheckBox)sender).Location.Y;
                    
                    foreach (Control item in pnlControl.Controls)
                    {
                        if (item is TextBox && item.Location.Y == X)
                        {
                            if (((CheckBox)sender).Checked)
                                item.Enabled = true;
                            else
                            {
                                item.Enabled = false;
                                item.Text = "";
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "checkBox改变事件", MessageBoxIconX.Error);
            }
        }
                
        private void btnAdd_Click(object sender, EventArgs e)
        {
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try 
	        {
                //根据权限判断是否允许修改他人记录
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024") && oldLrr != "" && oldLrr != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                {
                    MessageBox.Show("您无修改他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                System.Collections.ArrayList list = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0='7' and nvl(sfyxxg,'0')='0'", null, null, 0);
                if (list != null && list.Count > 0)
                {
                    if (oldLrr != "" && oldLrr != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无修改他人记录权限，请联系录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                

                if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("BQ_SCHLJLTXZYHL", "N") == "Y")
                {
                    System.Collections.ArrayList bqBrhlpj = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("to_char(HLDLB0||'、'||HLDMC0)", "to_char(HLPJID)", "BQ_BRHLPJ", " where zyid00=" + inpatientEntity.Zyid00 + " and yxbz00='1' order by HLDLB0");
                    if (bqBrhlpj == null || bqBrhlpj.Count == 0) //未找到病人已经生成的护理方案
                    {
                        ArrayList bqZyhlbzList = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("HLDLB0||'、'||HLDMC0", "to_char(ZDMC00)", "BQ_ZYHLBZ", " where 1=1 order by hldlb0");
                        bool isFind = false;
                        foreach (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity item in bqZyhlbzList)
                        {
                            if (isFind) break;
                            if (!string.IsNullOrEmpty(Convert.ToString(item.Value)))
                            {
                                string temp = "";
                                System.Collections.ArrayList bqBrzdxx = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", " WHERE ZYID00=" + inpatientEntity.Zyid00);
                                foreach (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity item2 in bqBrzdxx)
                                {
                                    temp = item2.Name + ";" + temp;
                                }
                                foreach (string suiteItem in Convert.ToString(item.Value).Split(';'))
                                {
                                    string temp2 = suiteItem;
                                    if (temp.Contains(temp2))
                                    {
                                        isFind = true;
                                        MessageBox.Show("存在该病人诊断相符合的中医护理方案，请根据实际情况进行录入！", "中医护理方案", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                Boolean isNull = false;
                com.obvivio.his.model.extdto.Bq_brtzxxExtDTO tempBrtzxx = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                tempBrtzxx.Zyid00 = inpatientEntity.Zyid00;
                tempBrtzxx.Hldlb0 = "7";
                com.obvivio.his.model.dto.Bq_brtzxxDTO bqBrtzxx = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                ArrayList bqBrtzxxList = new ArrayList();
                String strTzlbid = "";
                String strTznr00 = "";
                String strXmzyid = "";
                String strLrrq = System.DateTime.Now.ToString("yyyyMMdd");
                String strLrsj = System.DateTime.Now.ToString("HH:mm:ss");
                String strJlrq = dttTime.Value.ToString("yyyyMMdd");
                String strJlsj = dttTime.Value.ToString("HH:mm:ss");
                int lrr = 0;
                if (string.IsNullOrEmpty(oldLrr))
                    lrr = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                else
                    lrr = Convert.ToInt32(oldLrr);

                foreach (Control item in pnlControl.Controls)
                {
                    if (item is CheckBox || item is TextBox)
                    {
                        String itemId = Convert.ToString(item.Tag).Split('|')[0];
                        if (strTzlbid != itemId)
                        {
                            if (strTzlbid != "")
                            {
                                string str2 = strTznr00.Replace("0", "").Replace("#", "");
                                if (!isNull && string.IsNullOrEmpty(str2.Trim()) && strTzlbid != "7019" && strTzlbid != "7021"
                                    && (SystemUtil.HospitalInfo.Id != "220006" || (strTzlbid != "7046" && strTzlbid != "7047" && strTzlbid != "7049" && strTzlbid != "7050" && strTzlbid != "7051")))
                                    if (MessageBox.Show("存在未填项，是否继续保存？", "保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                        return;
                                    else
                                        isNull = true;

                                bqBrtzxx.Tznr00 = strTznr00;
                                bqBrtzxx.Xmzyid = strXmzyid;
                                bqBrtzxxList.Add(bqBrtzxx);
                            }

                            strTzlbid = itemId;
                            strTznr00 = "";
                            strXmzyid = "";
                            bqBrtzxx = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                            bqBrtzxx.Zyid00 = inpatientEntity.Zyid00;
                            bqBrtzxx.Tzlbid = Convert.ToInt32(itemId);
                            bqBrtzxx.Jlrq00 = strJlrq;
                            bqBrtzxx.Jlsj00 = strJlsj;
                            bqBrtzxx.Lrr000 = lrr;
                            bqBrtzxx.Lrrq00 = strLrrq;
                            bqBrtzxx.Lrsj00 = strLrsj;
                        }

                        if (strXmzyid == "")
                            strXmzyid = Convert.ToString(item.Tag).Split('|')[1];
                        else
                            strXmzyid = strXmzyid + "#" + Convert.ToString(item.Tag).Split('|')[1];

                        if (item is CheckBox)
                        {
                            if (strTznr00 == "")
                                strTznr00 = ((CheckBox)item).Checked ? "1" : "0";
                            else
                                strTznr00 = strTznr00 + "#" + (((CheckBox)item).Checked ? "1" : "0");
                        }
                        else if (item is TextBox)
                        {
                            if (strTznr00 == "")
                                strTznr00 = string.IsNullOrEmpty(((TextBox)item).Text) ? " " : ((TextBox)item).Text.Replace("#", "＃");
                            else
                                strTznr00 = strTznr00 + "#" + ((TextBox)item).Text.Replace("#", "＃");
                        }
                    }
                }

                if (strTzlbid != "")
                {
                    string str2 = strTznr00.Replace("0", "").Replace("#", "");
                    if (!isNull && string.IsNullOrEmpty(str2.Trim()) && (strTzlbid != "7019" && strTzlbid != "7021"))
                        if (MessageBox.Show("存在未填项，是否继续保存？", "保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;
                        else
                            isNull = true;
                    bqBrtzxx.Tznr00 = strTznr00;
                    bqBrtzxx.Xmzyid = strXmzyid;
                    bqBrtzxxList.Add(bqBrtzxx);
                }

                if (!string.IsNullOrEmpty(txtNl.Text) && !string.IsNullOrEmpty(Convert.ToString(txtNl.Tag)))
                {
                    bqBrtzxx = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                    bqBrtzxx.Zyid00 = inpatientEntity.Zyid00;
                    bqBrtzxx.Tzlbid = Convert.ToInt32(txtNl.Tag);
                    bqBrtzxx.Jlrq00 = strJlrq;
                    bqBrtzxx.Jlsj00 = strJlsj;
                    bqBrtzxx.Lrr000 = lrr;
                    bqBrtzxx.Lrrq00 = strLrrq;
                    bqBrtzxx.Lrsj00 = strLrsj;
                    bqBrtzxx.Tznr00 = txtNl.Text;
                    bqBrtzxxList.Add(bqBrtzxx);
                }

                handler.DeleteBrtzxxByHldlb0(tempBrtzxx);
                if(bqBrtzxxList != null)
                    handler.InsertBrtzxx(bqBrtzxxList);
                MessageBox.Show("保存成功", "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
	        catch (Exception ex)
	        {
                MessageBoxX.Show(ex.Message, ex.ToString(), "保存按钮事件", MessageBoxIconX.Error);
	        }
        }

        private void InitDate()
        {
            try
            {
                ArrayList tempBrtzxxLists = handler.GetBrtzxx("7",inpatientEntity.Zyid00, null, null);
                Hashtable tempHashtable = new Hashtable();
                com.obvivio.his.model.extdto.Bq_brtzxxExtDTO tempBrtzxx = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                if (tempBrtzxxLists == null || tempBrtzxxLists.Count == 0)
                {
                    dttTime.Enabled = true;
                    dttTime.Value = DateTime.Now;
                    SetAutoDate();
                    return;
                }
                for (int i = 0; i < tempBrtzxxLists.Count;i++ )
                {
                    tempBrtzxx = (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)tempBrtzxxLists[i];
                    if (!tempHashtable.ContainsKey(tempBrtzxx.Tzlbid))
                        tempHashtable.Add(tempBrtzxx.Tzlbid, tempBrtzxx);
                    if (i == 0)
                    {
                        jlrq00 = tempBrtzxx.Jlrq00;
                        jlsj00 = tempBrtzxx.Jlsj00;
                        oldLrr = Convert.ToString(tempBrtzxx.Lrr000);
                    }
                }

                if (jlrq00 != "" && jlsj00 != "")
                {
                    DateTime dateTime;
                    DateTime.TryParseExact(jlrq00 + " " + jlsj00, "yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dateTime);
                    dttTime.Value = dateTime;
                }
                
                string tzlbid;
                string xmid;
                String[] Tznr;
                String[] Xmzyid;
                foreach (Control item in pnlControl.Controls)
                {
                    if (item is CheckBox || item is TextBox)
                    {
                        tzlbid = Convert.ToString(item.Tag).Split('|')[0];
                        xmid = Convert.ToString(item.Tag).Split('|')[1];
                        tempBrtzxx = (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)tempHashtable[Convert.ToInt32(tzlbid)];
                        if (tempBrtzxx == null)
                            continue;

                        if (tempBrtzxx.Tznr00 == null) tempBrtzxx.Tznr00 = "";
                        Tznr = tempBrtzxx.Tznr00.Split('#');
                        Xmzyid = tempBrtzxx.Xmzyid.Split('#');
                        for (int i = 0; i < Xmzyid.Length; i++)
                        {
                            String tempId = Xmzyid[i];
                            if (tempId == xmid)
                            {
                                if (item is CheckBox)
                                    ((CheckBox)item).Checked = Tznr[i].Trim() == "1" ? true : false;
                                else if (item is TextBox)
                                    ((TextBox)item).Text = Tznr[i].Trim();
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "病人体征数据绑定", MessageBoxIconX.Error);
            }
        }


        private void CleanDate()
        {
            try
            {
                foreach (Control item in pnlControl.Controls)
                {
                    if (item is CheckBox)
                        ((CheckBox)item).Checked = false;
                    if (item is TextBox)
                        ((TextBox)item).Text = "";
                }
            }
            catch (Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "清空数据", MessageBoxIconX.Error);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList tempBrtzxxLists = handler.GetBrtzxx("7", inpatientEntity.Zyid00, null, null);
                if (tempBrtzxxLists == null || tempBrtzxxLists.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("未找到首次护理记录单信息，请先填写！", "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                com.obvivio.his.model.extdto.Bq_brtzxxExtDTO tempBrtzxx = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                System.Data.DataTable tablemx = new System.Data.DataTable();
                String Lrrxm = "";
                String tbrq = "";
                String[] Xmzyid;
                for (int j = 0; j < tempBrtzxxLists.Count; j++ )
                {
                    tempBrtzxx = (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)tempBrtzxxLists[j];
                    if (string.IsNullOrEmpty(tempBrtzxx.Xmzyid))
                        continue;
                    if (Lrrxm == "")
                    {
                        Lrrxm = tempBrtzxx.Lrrxm0;
                        tbrq = tempBrtzxx.Jlrq00.Substring(0, 4) + "年" + tempBrtzxx.Jlrq00.Substring(4, 2) + "月" + tempBrtzxx.Jlrq00.Substring(6, 2) + "日";
                    }
                    Xmzyid = tempBrtzxx.Xmzyid.Split('#');
                }

                System.Collections.ArrayList xmzyidLists = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("XMZYID", "XMZYID", "bq_xmzyb0", " where tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='7')");
                for (int i = 0; i < xmzyidLists.Count; i++)
                {
                    Com.Obvivio.NursingStation.Entity.Common.NameValueEntity item = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)xmzyidLists[i];
                    tablemx.Columns.Add("CLM" + item.Value.ToString(), typeof(string));
                }
                
                System.Data.DataRow row = tablemx.NewRow();
                for (int j = 0; j < tempBrtzxxLists.Count; j++)
                {
                    tempBrtzxx = (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)tempBrtzxxLists[j];
                    if (string.IsNullOrEmpty(tempBrtzxx.Xmzyid))
                        continue;
                    if (tempBrtzxx.Tznr00 == null) tempBrtzxx.Tznr00 = "";
                    Xmzyid = tempBrtzxx.Xmzyid.Split('#');
                    String[] tempTznr00 = tempBrtzxx.Tznr00.Split('#');
                    for (int i = 0; i < tempTznr00.Length && i < Xmzyid.Length; i++)
                        row["CLM" + Xmzyid[i]] = tempTznr00[i];
                }
                tablemx.Rows.Add(row);

                System.Data.DataTable tableZy = new System.Data.DataTable();
                tableZy.Columns.Add("XM0000", typeof(string));
                tableZy.Columns.Add("NL0000", typeof(string));
                tableZy.Columns.Add("XB0000", typeof(string));
                tableZy.Columns.Add("KB0000", typeof(string));
                tableZy.Columns.Add("CH0000", typeof(string));
                tableZy.Columns.Add("ZYH000", typeof(string));
                tableZy.Columns.Add("ZRHS00", typeof(string));
                tableZy.Columns.Add("TBRQ00", typeof(string));

                string Reb3 = CommonHelper.GetBrRysNl(System.Convert.ToString(inpatientEntity.Zyid00));
                if (!string.IsNullOrEmpty(Reb3) && string.IsNullOrEmpty(inpatientEntity.Brnl00))
                    inpatientEntity.Brnl00 = Reb3;
                tableZy.Rows.Add(inpatientEntity.Xm0000, txtNl.Text, inpatientEntity.Xb0000, txtDeptName.Text, txtBedNo.Text, inpatientEntity.Zyh000, Lrrxm, tbrq);

                string fileorder = type == "0" ? "首次护理记录单.frx" : "产科首次护理记录单.frx";

                Com.Obvivio.NursingStation.Fr3printf.fr3printf f = new Com.Obvivio.NursingStation.Fr3printf.fr3printf(fileorder, tableZy, tablemx);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "打印按钮事件", MessageBoxIconX.Error);
            }
        }

        private void InitBrNlKsCw(string jlrq00, string jlsj00)
        {
            try
            {
                txtNl.Text = inpatientEntity.Brnl00;
                ArrayList TzlbidList = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("TZLBID", "TZLBID", "BQ_TZLB00", " where hldlb0='7' and tzlbmc = '病人年龄'");
                if (TzlbidList != null && TzlbidList.Count > 0)
                {
                    //给txtNl备用tag
                    Com.Obvivio.NursingStation.Entity.Common.NameValueEntity w = ((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)TzlbidList[0]);
                    txtNl.Tag = Convert.ToString(w.Value);
                    TzlbidList = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX", " where zyid00=" + Convert.ToString(inpatientEntity.Zyid00) + " and tzlbid=" + w.Value);
                    if (TzlbidList != null && TzlbidList.Count > 0)
                    {
                        Com.Obvivio.NursingStation.Entity.Common.NameValueEntity e = ((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)TzlbidList[0]);
                        txtNl.Text = Convert.ToString(e.Value);
                    }
                }

                ArrayList brldxxLists = handler.GetBrldxxList(inpatientEntity.Zyid00);
                if (brldxxLists != null && brldxxLists.Count > 0)
                {
                    for (int index = 0; index < brldxxLists.Count; index++)
                    {
                        com.obvivio.his.model.dto.Bq_brldxxDTO brldxxDto = (com.obvivio.his.model.dto.Bq_brldxxDTO)brldxxLists[index];
                        if (((jlrq00 + jlsj00).CompareTo((brldxxDto.Qsrq00 + brldxxDto.Qssj00)) >= 0
                            ) && (((string.IsNullOrEmpty(brldxxDto.Jsrq00) && string.IsNullOrEmpty(brldxxDto.Jssj00))
                            || ((jlrq00 + jlsj00).CompareTo((brldxxDto.Jsrq00 + brldxxDto.Jssj00)) <= 0))))
                        {
                            if (brldxxDto.Bz0000.Contains("重症医学科"))
                                continue;
                            txtBedNo.Text = brldxxDto.Ch0000;
                            txtDeptName.Text = brldxxDto.Bz0000;
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "初始化病人年龄科室床位", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 获取24节气
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private string Get24SolarTerms(string date)
        {
            try
            {
                string safeDate = (date ?? "").Replace("'", "''");
                ArrayList JqLists = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("JQMC00", "JQMC00", "ZS_JQSJ00", " where KSRQ00 <= '" + safeDate + "' and JSRQ00>= '" + safeDate + "'");
                if (JqLists != null && JqLists.Count > 0)
                {
                    Com.Obvivio.NursingStation.Entity.Common.NameValueEntity w = ((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)JqLists[0]);
                    return w.Name;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "获取24节气", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return "";
        }

        /// <summary>
        /// 自动带出发病节气和优势年龄
        /// </summary>
        private void SetAutoDate()
        {
            string Jq = Get24SolarTerms(txtInHospitalDay.Text.Trim());
            int Nl = 0;

            ArrayList Nllist = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList(" sum(tznr00)", " sum(tznr00)", "bq_brtzxx", "where zyid00=" + inpatientEntity.Zyid00 + " and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='15') group by jlrq00,jlsj00");
            if (Nllist != null && Nllist.Count > 0)
            {
                Com.Obvivio.NursingStation.Entity.Common.NameValueEntity w = ((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)Nllist[0]);
                Nl = Convert.ToInt32(w.Value);
            }

            foreach (Control item in pnlControl.Controls)
            {
                if (Convert.ToString(item.Tag).Contains("188") && item is TextBox)
                    ((TextBox)item).Text = Jq;

                if (Nllist != null && Nllist.Count > 0)
                {
                    if (!string.IsNullOrEmpty(Convert.ToString(item.Tag)))
                    {
                        string xmId = Convert.ToString(item.Tag).Split('|')[1];
                        if ("118".Equals(xmId) && Nl <= 40)
                            ((CheckBox)item).Checked = true;
                        else if ("119".Equals(xmId) && Nl > 40 && Nl <= 60)
                            ((CheckBox)item).Checked = true;
                        else if ("120".Equals(xmId) && Nl > 60 && Nl <= 99)
                            ((CheckBox)item).Checked = true;
                        else if ("361".Equals(xmId) && Nl == 100)
                            ((CheckBox)item).Checked = true;
                    }
                }
            }
        }
    }
}
