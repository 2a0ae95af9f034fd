/*
 * Shows a topmost, centred wait message with no control box or taskbar entry; nothing in it closes
 * the form.
 */
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 处理中提示窗体：批量保存时在另一线程中显示，保存完成后由调用方关闭
    /// </summary>
    public class FrmWorking : Form
    {
        private Label lblMessage;

        public FrmWorking()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Location = new System.Drawing.Point(0, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(260, 70);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "正在处理，请稍候……";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmWorking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 70);
            this.ControlBox = false;
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmWorking";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请稍候";
            this.TopMost = true;
            this.ResumeLayout(false);

        }
    }
}
