namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// Cml临床护理记录
    /// </summary>
    public partial class CtrlClininalNursing : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        private void txt_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                
                if (e.KeyCode == System.Windows.Forms.Keys.Space && Dgv_Out.CurrentCell.ColumnIndex == Dgv_Out.Columns["OutName"].Index)
                {
                    System.Drawing.Rectangle r = Dgv_Out.GetCellDisplayRectangle(Dgv_Out.CurrentCell.ColumnIndex, Dgv_Out.CurrentCell.RowIndex, true);
                    Sel_OutName.Location = new System.Drawing.Point(r.Location.X + Dgv_Out.Location.X, r.Location.Y + Dgv_Out.Location.Y);
                    Sel_OutName.Visible = true;
                    Sel_OutName.Text = this.txt.Text;
                    Sel_OutName.Size = Dgv_Out.CurrentCell.Size;
                    Sel_OutName.txtSelectBox_DoubleClick(null, null);
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Space && Dgv_Out.CurrentCell.ColumnIndex == Dgv_Out.Columns["OutColor"].Index)
                {
                    System.Drawing.Rectangle r = Dgv_Out.GetCellDisplayRectangle(Dgv_Out.CurrentCell.ColumnIndex, Dgv_Out.CurrentCell.RowIndex, true);
                    Sel_OutColor.Location = new System.Drawing.Point(r.Location.X + Dgv_Out.Location.X, r.Location.Y + Dgv_Out.Location.Y);
                    Sel_OutColor.Visible = true;
                    Sel_OutColor.Text = this.txt.Text;
                    Sel_OutColor.Size = Dgv_Out.CurrentCell.Size;
                    Sel_OutColor.txtSelectBox_DoubleClick(null, null);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "护理记录单", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        private void Sel_OutName_OnValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                txt.Text = System.Convert.ToString(Sel_OutName.ReturnObject["TZLBMC"]);
                Dgv_Out.CurrentRow.Cells["OutName"].Value = System.Convert.ToString(Sel_OutName.ReturnObject["TZLBMC"]);
                Sel_OutName.Visible = false;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "护理记录单", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Com.Obvivio.PubSystem.Common.Util.SystemUtil.LogError(ex, "");
            }
        }

        private void Sel_OutColor_OnValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                txt.Text = System.Convert.ToString(Sel_OutColor.ReturnObject["NR0000"]);
                Dgv_Out.CurrentRow.Cells["OutColor"].Value = System.Convert.ToString(Sel_OutColor.ReturnObject["NR0000"]);
                Sel_OutColor.Visible = false;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "护理记录单", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Com.Obvivio.PubSystem.Common.Util.SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 导入入量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDrugImport_Click(object sender, System.EventArgs e)
        {
            try
            {
                FrmIntake frm = new FrmIntake(System.Convert.ToString(inpatientEntity.Zyid00), "1");
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                {
                    System.Collections.ArrayList list = frm.GetIntakeList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        Dgv_Intake.Rows.Add(1);
                        int rowIndex = Dgv_Intake.Rows.Count - 2;
                        Dgv_Intake.Rows[rowIndex].Cells[this.IntakeName.Index].Value = "";
                        Dgv_Intake.Rows[rowIndex].Cells[this.IntakeValue.Index].Value = "";
                        Dgv_Intake.Rows[rowIndex].Cells[this.IntakePath.Index].Value = "";

                        Com.Obvivio.NursingStation.Entity.Common.NameValueEntity entity = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)list[i];

                        Dgv_Intake.Rows[rowIndex].Cells[this.IntakeName.Index].Value = entity.Name;
                        string[] vl = System.Convert.ToString(entity.Value).Split(new char[] { '|' });
                        if (vl.Length > 1)
                        {
                            Dgv_Intake.Rows[rowIndex].Cells[this.IntakeValue.Index].Value = vl[0];
                            Dgv_Intake.Rows[rowIndex].Cells[this.IntakePath.Index].Value = vl[1];
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "护理记录单", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Com.Obvivio.PubSystem.Common.Util.SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 体温、脉搏、呼吸录入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAnimalHeatImport_Click(object sender, System.EventArgs e)
        {
            try
            {
                FrmAnimalHeat frm = new FrmAnimalHeat(inpatientEntity.Xm0000,inpatientEntity.Zyid00.ToString());
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                {
                    string result = frm.GetResult();
                    string[] values = result.Split(new char[] { ',' });
                    if (values.Length == 3)
                    {
                        Unud_Temperature.Value = System.Convert.ToDecimal(values[0]);
                        Unud_Pulse.Value = System.Convert.ToDecimal(values[1]);
                        Unud_Breathing.Value = System.Convert.ToDecimal(values[2]);
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "护理记录单", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Com.Obvivio.PubSystem.Common.Util.SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 获取排序号
        /// </summary>
        /// <param name="seqNum"></param>
        /// <returns></returns>
        private string GetSeqNum(string seqNum)
        {
            if (seqNum == "1")
                return "①";
            else if (seqNum == "2")
                return "②";
            else if (seqNum == "3")
                return "③";
            else if (seqNum == "4")
                return "④";
            else if (seqNum == "5")
                return "⑤";
            else if (seqNum == "6")
                return "⑥";
            else if (seqNum == "7")
                return "⑦";
            else if (seqNum == "8")
                return "⑧";
            else if (seqNum == "9")
                return "⑨";
            else if (seqNum == "10")
                return "⑩";
            else if (seqNum == "11")
                return "⑪";
            else if (seqNum == "12")
                return "⑫";
            else if (seqNum == "13")
                return "⑬";
            else if (seqNum == "14")
                return "⑭";
            else if (seqNum == "15")
                return "⑮";
            else if (seqNum == "16")
                return "⑯";
            else if (seqNum == "17")
                return "⑰";
            else if (seqNum == "18")
                return "⑱";
            else if (seqNum == "19")
                return "⑲";
            else if (seqNum == "20")
                return "⑳";
            else
                return seqNum;
        }

        private void Dgv_Intake_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                if (Dgv_Intake.CurrentCell.ColumnIndex == Dgv_Intake.Columns["IntakePath"].Index)
                {
                    if (e.Control is System.Windows.Forms.TextBox)
                    {
                        txt = e.Control as System.Windows.Forms.TextBox;
                        txt.KeyUp -= new System.Windows.Forms.KeyEventHandler(txt_KeyUp1);
                        txt.KeyUp += new System.Windows.Forms.KeyEventHandler(txt_KeyUp1);
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "护理记录单", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        private void txt_KeyUp1(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Space && Dgv_Intake.CurrentCell.ColumnIndex == Dgv_Intake.Columns["IntakePath"].Index)
                {
                    System.Drawing.Rectangle r = Dgv_Intake.GetCellDisplayRectangle(Dgv_Intake.CurrentCell.ColumnIndex, Dgv_Intake.CurrentCell.RowIndex, true);
                    Sel_IntakePath.Location = new System.Drawing.Point(r.Location.X + Dgv_Intake.Location.X, r.Location.Y + Dgv_Intake.Location.Y);
                    Sel_IntakePath.Visible = true;
                    Sel_IntakePath.Text = this.txt.Text;
                    Sel_IntakePath.Size = Dgv_Intake.CurrentCell.Size;
                    Sel_IntakePath.txtSelectBox_DoubleClick(null, null);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "护理记录单", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        private void Sel_IntakePath_OnValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                txt.Text = System.Convert.ToString(Sel_IntakePath.ReturnObject["NR0000"]);
                Dgv_Intake.CurrentRow.Cells["IntakePath"].Value = System.Convert.ToString(Sel_IntakePath.ReturnObject["NR0000"]);
                Sel_IntakePath.Visible = false;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "护理记录单", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Com.Obvivio.PubSystem.Common.Util.SystemUtil.LogError(ex, "");
            }
        }

        private void btnSegmentImport_Click(object sender, System.EventArgs e)
        {
            try
            {
                FrmSegmentImport frm = new FrmSegmentImport();
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                {
                    string segment = frm.GetSegment();
                    Utxt_Measure.TextBoxText  = segment;
                    Umtxt_Measure.TextBoxText = segment;
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "护理记录单", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Com.Obvivio.PubSystem.Common.Util.SystemUtil.LogError(ex, "");
            }
        }

        #region 数据绑定
        /// <summary>
        /// 数据绑定
        /// </summary>
        private void BindDate()
        {
            try
            {
                com.obvivio.his.model.dto.Bq_tzlb00DTO entity = new com.obvivio.his.model.dto.Bq_tzlb00DTO();
                entity.Hldlb0 = pubHldlb0;
                entity.Dw0000 = System.Convert.ToString(inHospitalId.ToString());
                System.Collections.ArrayList temps = handler.GetBrtzxx(entity, "", "");//获取区间时间内的数据
                //获取数据
                DataPagerDAL pDAL = new DataPagerDAL();

                int totalTemp;
                if (temps != null && temps.Count > 0)
                    totalTemp = temps.Count;
                else
                    totalTemp = 0;
                dataPagerInfo.PageSize = pageSize;
                if (totalTemp != 0 && totalTemp % pageSize == 0)
                {
                    winFormPager1.PageIndex = dataPagerInfo.CurrentPage = System.Convert.ToInt32( System.Math.Round(System.Convert.ToDecimal(totalTemp / pageSize), 0));
                }
                else
                {
                    winFormPager1.PageIndex = dataPagerInfo.CurrentPage = System.Convert.ToInt32( System.Math.Round(System.Convert.ToDecimal(totalTemp / pageSize), 0)) + 1;
                }
                winFormPager1.PageSize = pageSize;
                winFormPager1.RecordCount = totalTemp;

                int start = (dataPagerInfo.CurrentPage - 1) * dataPagerInfo.PageSize;
                int stop = dataPagerInfo.CurrentPage * dataPagerInfo.PageSize;
                int max = totalTemp > stop ? stop : totalTemp;

                System.Collections.ArrayList obj = new System.Collections.ArrayList();
                for (int i = start; i < max; i++)
                {
                    com.obvivio.his.model.extdto.Bq_brtzxxExtDTO temp = (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)temps[i];
                    obj.Add(temp);
                }

                this.dgvAnimalHeat.DataSource = CommonHelper.ToDataTable<com.obvivio.his.model.extdto.Bq_brtzxxExtDTO>(obj);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "病人体征", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Com.Obvivio.PubSystem.Common.Util.SystemUtil.LogError(ex, "");
            }
        }
        #endregion

        #region 组件设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
