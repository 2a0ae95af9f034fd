namespace Com.Obvivio.NursingStation.NursingRecord
{
    partial class CtrlDocConsultationApply
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.printfControl1 = new FastReport.Preview.PreviewControl();
            this.SuspendLayout();
            // 
            // printfControl1
            // 
            this.printfControl1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.printfControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printfControl1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.printfControl1.Location = new System.Drawing.Point(0, 0);
            this.printfControl1.Name = "printfControl1";
            this.printfControl1.Size = new System.Drawing.Size(816, 440);
            this.printfControl1.TabIndex = 3;
            this.printfControl1.UIStyle = FastReport.Utils.UIStyle.Office2003;
            // 
            // CtrlDocConsultationApply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.printfControl1);
            this.Name = "CtrlDocConsultationApply";
            this.Size = new System.Drawing.Size(816, 440);
            this.Load += new System.EventHandler(this.CtrlDocConsultationApply_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private FastReport.Preview.PreviewControl printfControl1;
    }
}
