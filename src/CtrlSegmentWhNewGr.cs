/*
 * Hosts a CtrlSegmentWhNew created with argument "1" and docked to fill the whole control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.ResidentControl;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public class CtrlSegmentWhNewGr : ResidentControl
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CtrlSegmentWhNewGr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CtrlSegmentWhNewGr";
            this.Load += new System.EventHandler(this.CtrlSegmentWhNewGr_Load);
            this.ResumeLayout(false);

        }



        private System.ComponentModel.IContainer components = null;
        public CtrlSegmentWhNewGr()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The child is created in the Load handler, not the constructor, so it is built and added
        /// only once the control first loads.
        /// </summary>
        private void CtrlSegmentWhNewGr_Load(object sender, System.EventArgs e)
        {
            CtrlSegmentWhNew ctrl = new CtrlSegmentWhNew("1");
            ctrl.Dock = DockStyle.Fill;
            this.Controls.Add(ctrl);
          

        }
        


    }
}
