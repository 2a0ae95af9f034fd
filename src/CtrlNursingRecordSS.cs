/*
 * A WinForms resident control that shows one patient's nursing record for category "37" as a
 * FastReport preview under a toolbar of entry buttons. Both constructors store the patient and
 * create the handler. Load and RebindDate call BindPrintfData, which reads the saved records and
 * the lookup data and renders the report template into the embedded preview. Each toolbar action
 * opens a modal dialog or writes records through the handler, then calls BindPrintfData again so
 * the preview shows the change. Every handler reads the shared patient field, so it must be set
 * before Load fires.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common.Handler;
using System.Collections;
using System.IO;
using Com.Obvivio.NursingStation.NursingRecord;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.Common.Exceptions;
using com.obvivio.his.model.dto;

using Com.Obvivio.PubSystem.Common.Util;


namespace Com.Obvivio.NursingStation.NursingRecord
{
    public class CtrlNursingRecordSS :Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        #region 窗口初始化
        /// <summary>
        /// Toolbar holding the entry, sync and transfer buttons; the second constructor hides it so
        /// only the preview remains.
        /// </summary>
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnRypg;
        private DevComponents.DotNetBar.ButtonItem btnCypg;
        private DevComponents.DotNetBar.ButtonItem btnJkjy;
        private DevComponents.DotNetBar.ButtonItem btnSshl;
        private DevComponents.DotNetBar.ButtonItem btnTshl;
        private DevComponents.DotNetBar.ButtonItem btnRyzdtb;
        private DevComponents.DotNetBar.ButtonItem btnZkxx;
        private DevComponents.DotNetBar.ButtonItem btnQcxx;
        /// <summary>
        /// Preview surface that BindPrintfData assigns as the report's Preview, so the rendered
        /// pages appear inside this control.
        /// </summary>
        private FastReport.Preview.PreviewControl printfControl1;
        private DevComponents.DotNetBar.ButtonItem btnRy;
        private DevComponents.DotNetBar.ButtonItem btnZyqj;
        private DevComponents.DotNetBar.ButtonItem btnCyzd;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar items and the preview. btnPg_Click and btnzdtb_Click dispatch on each
        /// button's Text, so renaming a Text here changes which branch runs. btnJkjy gets no Click
        /// handler and only opens its three sub-items. btnZkxx and btnQcxx share btnZkChxx_Click,
        /// which tells them apart by Name.
        /// </summary>
        private void InitializeComponent()
        {
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnRypg = new DevComponents.DotNetBar.ButtonItem();
            this.btnSshl = new DevComponents.DotNetBar.ButtonItem();
            this.btnCypg = new DevComponents.DotNetBar.ButtonItem();
            this.btnTshl = new DevComponents.DotNetBar.ButtonItem();
            this.btnJkjy = new DevComponents.DotNetBar.ButtonItem();
            this.btnRy = new DevComponents.DotNetBar.ButtonItem();
            this.btnZyqj = new DevComponents.DotNetBar.ButtonItem();
            this.btnCyzd = new DevComponents.DotNetBar.ButtonItem();
            this.btnRyzdtb = new DevComponents.DotNetBar.ButtonItem();
            this.btnZkxx = new DevComponents.DotNetBar.ButtonItem();
            this.btnQcxx = new DevComponents.DotNetBar.ButtonItem();
            this.printfControl1 = new FastReport.Preview.PreviewControl();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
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
            this.btnRypg,
            this.btnSshl,
            this.btnCypg,
            this.btnTshl,
            this.btnJkjy,
            this.btnRyzdtb,
            this.btnZkxx,
            this.btnQcxx});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.bar1.Size = new System.Drawing.Size(1049, 27);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnRypg
            // 
            this.btnRypg.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnRypg.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRypg.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnRypg.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnRypg.Image = Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnRypg.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnRypg.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnRypg.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnRypg.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnRypg.Name = "btnRypg";
            this.btnRypg.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.None;
            this.btnRypg.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnRypg.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnRypg.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnRypg.Text = "入院评估";
            this.btnRypg.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnSshl
            // 
            this.btnSshl.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnSshl.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSshl.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSshl.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnSshl.Image = Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnSshl.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnSshl.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnSshl.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnSshl.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnSshl.Name = "btnSshl";
            this.btnSshl.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.None;
            this.btnSshl.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnSshl.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnSshl.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnSshl.Text = "手术护理";
            this.btnSshl.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnCypg
            // 
            this.btnCypg.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnCypg.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCypg.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCypg.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnCypg.Image = Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnCypg.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnCypg.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnCypg.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnCypg.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnCypg.Name = "btnCypg";
            this.btnCypg.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.None;
            this.btnCypg.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnCypg.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnCypg.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnCypg.Text = "辩证施护";
            this.btnCypg.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnTshl
            // 
            this.btnTshl.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnTshl.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTshl.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnTshl.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnTshl.Image = Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnTshl.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnTshl.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnTshl.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnTshl.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnTshl.Name = "btnTshl";
            this.btnTshl.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.None;
            this.btnTshl.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnTshl.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnTshl.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnTshl.Text = "中医护理操作";
            this.btnTshl.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnJkjy
            // 
            this.btnJkjy.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnJkjy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnJkjy.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnJkjy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnJkjy.Image = Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnJkjy.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnJkjy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnJkjy.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnJkjy.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnJkjy.Name = "btnJkjy";
            this.btnJkjy.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.None;
            this.btnJkjy.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnJkjy.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnJkjy.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnJkjy.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnRy,
            this.btnZyqj,
            this.btnCyzd});
            this.btnJkjy.Text = "健康教育";
            // 
            // btnRy
            // 
            this.btnRy.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnRy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.btnRy.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnRy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnRy.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnRy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnRy.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnRy.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnRy.Name = "btnRy";
            this.btnRy.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.None;
            this.btnRy.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnRy.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnRy.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnRy.Text = "入院";
            this.btnRy.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnZyqj
            // 
            this.btnZyqj.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnZyqj.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.btnZyqj.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnZyqj.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnZyqj.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnZyqj.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnZyqj.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnZyqj.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnZyqj.Name = "btnZyqj";
            this.btnZyqj.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.None;
            this.btnZyqj.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnZyqj.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnZyqj.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnZyqj.Text = "住院期间";
            this.btnZyqj.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnCyzd
            // 
            this.btnCyzd.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnCyzd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.btnCyzd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCyzd.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnCyzd.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnCyzd.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnCyzd.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnCyzd.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnCyzd.Name = "btnCyzd";
            this.btnCyzd.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.None;
            this.btnCyzd.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnCyzd.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnCyzd.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnCyzd.Text = "出院指导";
            this.btnCyzd.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnRyzdtb
            // 
            this.btnRyzdtb.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnRyzdtb.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRyzdtb.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnRyzdtb.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnRyzdtb.Image = Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.复制;
            this.btnRyzdtb.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnRyzdtb.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnRyzdtb.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnRyzdtb.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnRyzdtb.Name = "btnRyzdtb";
            this.btnRyzdtb.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.None;
            this.btnRyzdtb.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnRyzdtb.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnRyzdtb.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnRyzdtb.Text = "入院诊断同步";
            this.btnRyzdtb.Click += new System.EventHandler(this.btnzdtb_Click);
            // 
            // btnZkxx
            // 
            this.btnZkxx.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnZkxx.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnZkxx.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnZkxx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnZkxx.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnZkxx.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnZkxx.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnZkxx.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnZkxx.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnZkxx.Name = "btnZkxx";
            this.btnZkxx.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.None;
            this.btnZkxx.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnZkxx.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnZkxx.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnZkxx.Text = "转科信息";
            this.btnZkxx.Click += new System.EventHandler(this.btnZkChxx_Click);
            // 
            // btnQcxx
            // 
            this.btnQcxx.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnQcxx.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnQcxx.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnQcxx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnQcxx.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnQcxx.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnQcxx.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnQcxx.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnQcxx.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnQcxx.Name = "btnQcxx";
            this.btnQcxx.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.None;
            this.btnQcxx.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnQcxx.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnQcxx.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnQcxx.Text = "迁床信息";
            this.btnQcxx.Click += new System.EventHandler(this.btnZkChxx_Click);
            // 
            // printfControl1
            // 
            this.printfControl1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.printfControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printfControl1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.printfControl1.Location = new System.Drawing.Point(0, 27);
            this.printfControl1.Name = "printfControl1";
            this.printfControl1.Size = new System.Drawing.Size(1049, 524);
            this.printfControl1.TabIndex = 2;
            this.printfControl1.UIStyle = FastReport.Utils.UIStyle.Office2003;
            // 
            // CtrlNursingRecordSS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.printfControl1);
            this.Controls.Add(this.bar1);
            this.Name = "CtrlNursingRecordSS";
            this.Size = new System.Drawing.Size(1049, 551);
            this.Load += new System.EventHandler(this.CtrlNursingRecordSS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #region 属性
        /// <summary>
        /// Data-access object used by every data operation here; both constructors create it before
        /// any event can run.
        /// </summary>
        ClininalNursingHandler handler = null;

        /// <summary>
        /// Patient whose record is shown. BindPrintfData may fill its Brnl00, and RebindDate
        /// replaces it.
        /// </summary>
        com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO patient = null;
        #endregion

        #region 初始化
        public CtrlNursingRecordSS(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO patient)
        {
            InitializeComponent();

            this.patient = patient;

            handler = new ClininalNursingHandler();
        }
        public CtrlNursingRecordSS(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO patient,string zkhld0)
        {
            InitializeComponent();

            this.patient = patient;

            handler = new ClininalNursingHandler();
            // When "1" is passed, the toolbar is hidden and the control only previews. Any other
            // value, null included, keeps the toolbar visible.
            if (zkhld0 == "1")
                bar1.Visible = false;
            
        }
        #endregion
        private void CtrlNursingRecordSS_Load(object sender, EventArgs e)
        {
            BindPrintfData();
        }
        /// <summary>
        /// Lets the host switch to another patient without recreating the control. The preview is
        /// rebuilt at once from the new entity.
        /// </summary>
        public void RebindDate(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            patient = inpatientEntity;

            BindPrintfData();
        }

        #region 按钮事件
        /// <summary>
        /// Picks the entry section from the clicked item's Text and opens FrmNursingEntry modally.
        /// The three sub-items of "健康教育" all open the "健康教育" section and pass their own Text as the
        /// last argument. Each branch passes its own pair of numeric arguments. A Text that matches
        /// no branch does nothing. Exceptions are shown in a message box and not rethrown.
        /// </summary>
        private void btnPg_Click(object sender, EventArgs e)
        {
            try
            {
                string name = ((DevComponents.DotNetBar.ButtonItem)sender).Text;
                FrmNursingEntry entry = null;
                if (name == "入院评估")
                {
                    entry = new FrmNursingEntry("入院评估", Convert.ToString(patient.Zyid00), 908, 600, patient.Ryrq00,"");
                    entry.ShowDialog();
                    // Rebinds after the dialog closes, whatever its result, so saved edits show up
                    // in the preview.
                    BindPrintfData();
                }
                else if (name == "辩证施护")
                {
                    entry = new FrmNursingEntry("辩证施护", Convert.ToString(patient.Zyid00), 908, 252, patient.Ryrq00,"");
                    entry.ShowDialog();
                    BindPrintfData();
                }
                else if (name == "入院")
                {
                    entry = new FrmNursingEntry("健康教育", Convert.ToString(patient.Zyid00), 908, 245, patient.Ryrq00, "入院");
                    entry.ShowDialog();
                    BindPrintfData();
                }
                else if (name == "住院期间")
                {
                    entry = new FrmNursingEntry("健康教育", Convert.ToString(patient.Zyid00), 908, 245, patient.Ryrq00, "住院期间");
                    entry.ShowDialog();
                    BindPrintfData();
                }
                else if (name == "出院指导")
                {
                    entry = new FrmNursingEntry("健康教育", Convert.ToString(patient.Zyid00), 908, 245, patient.Ryrq00, "出院指导");
                    entry.ShowDialog();
                    BindPrintfData();
                }
                else if (name == "手术护理")
                {
                    entry = new FrmNursingEntry("专科治疗或手术护理", Convert.ToString(patient.Zyid00), 808, 404, patient.Ryrq00,"");
                    entry.ShowDialog();
                    BindPrintfData();
                }
                else if (name == "中医护理操作")
                {
                    entry = new FrmNursingEntry("中医护理操作", Convert.ToString(patient.Zyid00), 908, 202, patient.Ryrq00,"");
                    entry.ShowDialog();
                    BindPrintfData();
                }
                
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "评估按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion
        
        /// <summary>
        /// Builds two DataTables for the report. tableChild holds one row with a column per lookup
        /// item and per signer slot. tableMain holds one row of patient header fields. Any
        /// exception from a lookup, a parse or the report load is caught and shown, and the preview
        /// then keeps its last content.
        /// </summary>
        private void BindPrintfData() {
            //************************产生打印值****************************
            try
            {
            // Saved records for category "37" of this patient. Both loops below walk this same
            // list.
            ArrayList tzList = handler.GetBrtzxx("37", patient.Zyid00, null, null);
            com.obvivio.his.model.extdto.Bq_brtzxxExtDTO brtzxxEntity = new Bq_brtzxxExtDTO();
            System.Data.DataTable tableChild = new System.Data.DataTable();
            string pgrq = "";
            string hlrq = "";
            // Only the first record with a non-empty Xmzyid sets pgrq and hlrq. Later records are
            // skipped by the empty-string check.
            for (int i = 0; i < tzList.Count; i++)
            {
                brtzxxEntity = ((Bq_brtzxxExtDTO)tzList[i]);
                if (string.IsNullOrEmpty(brtzxxEntity.Xmzyid))
                    continue;
                else {
                    if (pgrq == "")
                    {
                        pgrq = brtzxxEntity.Lrrxm0;
                        // Reformats Jlrq00 from yyyyMMdd to "yyyy年MM月dd日". A value shorter than
                        // eight characters makes Substring throw, which ends the bind in the
                        // catch.
                        hlrq = brtzxxEntity.Jlrq00.Substring(0, 4) + "年" + brtzxxEntity.Jlrq00.Substring(4, 2) + "月" + brtzxxEntity.Jlrq00.Substring(6, 2) + "日";
                    }
                    string[] items = brtzxxEntity.Xmzyid.Split('#');
                }
            }
            // Defines one "CLM"+value column for every item in the category's lookup. Record
            // values with no matching column are dropped below.
            ArrayList itemList = CommonHandler.getComboxList("XMZYID", "XMZYID", "bq_xmzyb0", " where tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='37')", null, null);
            for (int j = 0; j < itemList.Count; j++)
            {
                NameValueEntity Criterion = (NameValueEntity)itemList[j];
                tableChild.Columns.Add("CLM" + Criterion.Value.ToString(), typeof(string));
            }
            // Fixed signer columns filled from Lrrxm0 according to Tzlbid. The report template
            // must use these exact names.
            tableChild.Columns.Add("CLMUser1", typeof(string));
            tableChild.Columns.Add("CLMUser2", typeof(string));
            tableChild.Columns.Add("CLMUser4", typeof(string));
            tableChild.Columns.Add("CLMUser5", typeof(string));
            tableChild.Columns.Add("CLMUser8", typeof(string));
            tableChild.Columns.Add("CLMUser9", typeof(string));
            tableChild.Columns.Add("CLMUser10", typeof(string));
            // All records write into this single row, so a later record overwrites an earlier one
            // for the same column.
            DataRow row = tableChild.NewRow();
            for (int i = 0; i < tzList.Count; i++)
            {
                brtzxxEntity = ((Bq_brtzxxExtDTO)tzList[i]);
                if (string.IsNullOrEmpty(brtzxxEntity.Xmzyid))
                    continue;
                else {
                    if (brtzxxEntity.Tznr00 == null)
                        brtzxxEntity.Tznr00 = "";
                    string[] items = brtzxxEntity.Xmzyid.Split('#');
                    string[] values = brtzxxEntity.Tznr00.Split('#');
                    // Pairs item ids and contents by position and stops at the shorter array. For
                    // example, Xmzyid "11#12" with Tznr00 "a#b#c" sets CLM11="a" and CLM12="b" and
                    // ignores "c".
                    for (int j = 0; j < values.Length && j < items.Length; j++)
                    {
                        if (tableChild.Columns.Contains("CLM" + items[j]))
                            row["CLM" + items[j]] = values[j];
                    }
                    // Maps groups of Tzlbid values to one signer column each. A record whose
                    // Tzlbid is in no group fills only item columns.
                    if (brtzxxEntity.Tzlbid == 3701)
                    {
                        row["CLMUser1"] = brtzxxEntity.Lrrxm0;
                    }
                    else if (brtzxxEntity.Tzlbid == 3722 || brtzxxEntity.Tzlbid == 3724)
                    {
                        row["CLMUser2"] = brtzxxEntity.Lrrxm0;
                    }
                    else if (brtzxxEntity.Tzlbid == 3734 || brtzxxEntity.Tzlbid == 3735 || brtzxxEntity.Tzlbid == 3736)
                    {
                        row["CLMUser4"] = brtzxxEntity.Lrrxm0;
                    }
                    else if (brtzxxEntity.Tzlbid == 3737 || brtzxxEntity.Tzlbid == 3738 || brtzxxEntity.Tzlbid == 3739)
                    {
                        row["CLMUser5"] = brtzxxEntity.Lrrxm0;
                    }
                    else if (brtzxxEntity.Tzlbid == 3740)
                    {
                        row["CLMUser8"] = brtzxxEntity.Lrrxm0;
                    }
                    else if (brtzxxEntity.Tzlbid == 3741 || brtzxxEntity.Tzlbid == 3742)
                    {
                        row["CLMUser9"] = brtzxxEntity.Lrrxm0;
                    }
                    else if (brtzxxEntity.Tzlbid == 3743)
                    {
                        row["CLMUser10"] = brtzxxEntity.Lrrxm0;
                    }

                }
            }
            // The row is added even when no record matched, giving the report one row of empty
            // values.
            tableChild.Rows.Add(row);
            System.Data.DataTable tableMain = new System.Data.DataTable();
            tableMain.Columns.Add("XM0000", typeof(string));
            tableMain.Columns.Add("NL0000", typeof(string));
            tableMain.Columns.Add("XB0000", typeof(string));
            tableMain.Columns.Add("KB0000", typeof(string));
            tableMain.Columns.Add("CH0000", typeof(string));
            tableMain.Columns.Add("ZYH000", typeof(string));
            tableMain.Columns.Add("ZRHS00", typeof(string));
            tableMain.Columns.Add("TBRQ00", typeof(string));
            tableMain.Columns.Add("ZDMC00", typeof(string));
            string brnl = CommonHelper.GetBrRysNl(Convert.ToString(patient.Zyid00));
            // Copies the looked-up age into the patient only when the patient has none. This
            // changes the shared entity for later binds.
            if (!string.IsNullOrEmpty(brnl) && string.IsNullOrEmpty(patient.Brnl00))
                patient.Brnl00 = brnl;
            string cwh0 = "";
            ArrayList brldBdList = handler.GetBrldxxList(patient.Zyid00);
            // Reads the first transfer record's start date; with an empty list it is empty.
            string startDate = brldBdList.Count > 0 ? ((Bq_brldxxDTO)brldBdList[0]).Qsrq00 : "";
            // Both calls get today's date, the first transfer record's start date (empty when
            // there are none) and the full transfer list.
            string ksDes = handler.DisplayKsChangeMess(DateTime.Now.ToString("yyyyMMdd"), startDate, brldBdList, "37", 1, Convert.ToString(patient.Zyid00));
            cwh0 = handler.DisplayCwldxx(DateTime.Now.ToString("yyyyMMdd"), startDate, brldBdList, "37", 1, Convert.ToString(patient.Zyid00));
            // An empty result from DisplayCwldxx falls back to the patient's own Rycwh0.
            if (cwh0 == "")
                cwh0 = patient.Rycwh0;
            string zdmc00 = null;
            // Takes the name of the first diagnosis with zdlb00 '2'. zdmc00 stays null when there
            // is none.
            ArrayList zdmcList = CommonHandler.getComboxList("ZDMC00", "ZDM000", "bq_brzdxx", "where zdlb00='2' and zyid00=" + patient.Zyid00, null, null, 0);
            if (zdmcList != null && zdmcList.Count > 0)
            {
                NameValueEntity nameValue = (NameValueEntity)zdmcList[0];
                zdmc00 = nameValue.Name;
            }
            // The values follow the column order above, so ZRHS00 receives pgrq and TBRQ00
            // receives hlrq. Reordering either list shifts every field.
            tableMain.Rows.Add(new object[] { patient.Xm0000, patient.Brnl00, patient.Xb0000, ksDes, cwh0, patient.Zyh000, pgrq, hlrq, zdmc00 });

            string sApplicatrionPath = Application.StartupPath;
            string sApplicatrionPathReport = sApplicatrionPath + "\\FrxReport\\";
            string path = sApplicatrionPath + "\\FrxReportLang-zh-cn.frl";
            
            // The locale file is optional, and a missing file leaves FastReport's default UI
            // strings in place.
            if (File.Exists(path))
            {
                FastReport.Utils.Res.LoadLocale(path);
            }
            FastReport.Report Report1 = new FastReport.Report();
            // Preview is set before Prepare, so ShowPrepared draws into the embedded control
            // rather than a separate window.
            Report1.Preview = printfControl1;
            Report1.Load(sApplicatrionPathReport + "护理记录单.frx");
            // These registration names must match the data sources the template refers to.
            Report1.RegisterData(tableMain, "tableMain");
            Report1.RegisterData(tableChild, "tableChild");
            Report1.Prepare();
            Report1.ShowPrepared();
            }
            catch (Exception exp)
            {
                MessageBoxX.Show(exp.Message, exp.ToString(), "打印按钮事件", MessageBoxIconX.Information);
            }
        }

        /// <summary>
        /// Replaces the patient's category "37" diagnosis records with two fresh records that hold
        /// the current diagnosis names. It first needs saved records in both 3703 and 3704,
        /// otherwise it warns and stops before any delete. It then deletes by the found record
        /// names, inserts the two new records, reports success and rebinds. Exceptions are shown,
        /// not rethrown.
        /// </summary>
        private void btnzdtb_Click(object sender, EventArgs e)
        {
            try
            {
                string zdlbid = "";
                string zdid00 = "";
                string khbdid = "";
                string zdmc00 = "";
                string bdid00 = "";
                string zdmc01 = "";
                string bdid01 = "";
                string zdmc02 = "";
                string zdmc03 = "";
                if (((DevComponents.DotNetBar.ButtonItem)sender).Text == "入院诊断同步")
                {
                    zdlbid = "3703,3704";
                }
                ArrayList zdList = CommonHandler.getComboxList("to_char(ID0000)", "to_char(TZLBID||'|'||XMZYID)", "BQ_BRTZXX", " where TZLBID in (" + zdlbid + ") and ZYID00=" + patient.Zyid00, null, null);
                if (zdList == null || zdList.Count == 0)
                {
                    MessageBox.Show("病人数据尚未保存，无法执行同步操作！", "诊断同步", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Value is split on '|'. The first part becomes the new record's Tzlbid and the
                // second its Xmzyid. For example, "3703|5#6" gives zdid00 "3703" and khbdid "5#6".
                // Matching uses Contains on the whole value string, and a later match overwrites
                // an earlier one.
                foreach (NameValueEntity x in zdList)
                {
                    if (Convert.ToString(x.Value).Contains("3703"))
                    {
                        zdmc00 = x.Name;
                        zdid00 = Convert.ToString(x.Value).Split('|')[0];
                        khbdid = Convert.ToString(x.Value).Split('|')[1];
                    }
                    if (Convert.ToString(x.Value).Contains("3704"))
                    {
                        zdmc01 = x.Name;
                        bdid00 = Convert.ToString(x.Value).Split('|')[0];
                        bdid01 = Convert.ToString(x.Value).Split('|')[1];
                    }
                }
                // Aborts unless both the 3703 and the 3704 record were found, so the
                // Convert.ToInt32 calls below always get a non-empty id.
                if (zdid00 == "" || bdid00 == "")
                {
                    MessageBox.Show("病人数据尚未保存，无法执行同步操作！", "诊断同步", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // First diagnosis name of type 'c', stored as the content of the 3703-based
                // record. It stays "" if there is none.
                ArrayList zdList2 = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + patient.Zyid00+" and  zdlb00 in('c')", null, null);
                if (zdList2 != null && zdList2.Count > 0)
                {
                    NameValueEntity x = (NameValueEntity)zdList2[0];
                    zdmc02 = x.Name;
                }
                // First diagnosis name of type '2', stored as the content of the 3704-based
                // record.
                ArrayList zdList3 = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + patient.Zyid00 + " and  zdlb00 in('2')", null, null);
                if (zdList3 != null && zdList3.Count > 0)
                {
                    NameValueEntity x = (NameValueEntity)zdList3[0];
                    zdmc03 = x.Name;
                }

                Bq_brtzxxExtDTO brtzxxEntity = new Bq_brtzxxExtDTO();
                brtzxxEntity.Zyid00 = patient.Zyid00;
                brtzxxEntity.Id0000s = zdmc00 + "," + zdmc01;
                brtzxxEntity.Hldlb0 = "37";
                // The delete runs before the insert. If the insert then throws, the old records
                // are already gone and the catch only shows the message.
                handler.DeleteBrtzxxByHldlb0(brtzxxEntity);
                ArrayList brTzList = new ArrayList();
                Bq_brtzxxDTO brtzxx = new Bq_brtzxxDTO();
                brtzxx.Zyid00 = patient.Zyid00;
                // Both saved categories were found above, so neither id string is empty here.
                brtzxx.Tzlbid = Convert.ToInt32(zdid00);
                brtzxx.Jlrq00 = System.DateTime.Now.ToString("yyyyMMdd");
                brtzxx.Jlsj00 = System.DateTime.Now.ToString("HH:mm:ss");
                // The entry user id is parsed as an integer from the current user context. A
                // non-numeric id throws into the catch.
                brtzxx.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                brtzxx.Lrrq00 = System.DateTime.Now.ToString("yyyyMMdd");
                brtzxx.Lrsj00 = System.DateTime.Now.ToString("HH:mm:ss");
                brtzxx.Tznr00 = zdmc02;
                brtzxx.Xmzyid = khbdid;
                brTzList.Add(brtzxx);
                brtzxx = new Bq_brtzxxDTO();
                brtzxx.Zyid00 = patient.Zyid00;
                brtzxx.Tzlbid = Convert.ToInt32(bdid00);
                brtzxx.Jlrq00 = System.DateTime.Now.ToString("yyyyMMdd");
                brtzxx.Jlsj00 = System.DateTime.Now.ToString("HH:mm:ss");
                brtzxx.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                brtzxx.Lrrq00 = System.DateTime.Now.ToString("yyyyMMdd");
                brtzxx.Lrsj00 = System.DateTime.Now.ToString("HH:mm:ss");
                brtzxx.Tznr00 = zdmc03;
                brtzxx.Xmzyid = bdid01;
                brTzList.Add(brtzxx);
                if (brTzList != null)
                    handler.InsertBrtzxx(brTzList);
                MessageBox.Show("同步成功", "同步按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                BindPrintfData();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, exp.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Opens FrmKsChUpdate for the transfer or bed-move view, then rebinds. btnZkxx passes 1
        /// and any other sender (btnQcxx) passes 2.
        /// </summary>
        private void btnZkChxx_Click(object sender, EventArgs e)
        {
            try
            {
                int kslbid = ((DevComponents.DotNetBar.ButtonItem)sender).Name == "btnZkxx" ? 1 : 2;
                ArrayList Brldxx_BdList = handler.GetBrldxxList(patient.Zyid00);
                ArrayList combxBRKS = new ArrayList();
                int i = 1;
                // The dialog gets a one-item list named "1" whose value is the admission date and
                // today's date in yyyyMMdd, joined by '|'.
                NameValueEntity brksEntity = new NameValueEntity();
                brksEntity.Name = i.ToString();
                brksEntity.Value = patient.Ryrq00 + "|" + DateTime.Now.ToString("yyyyMMdd");
                combxBRKS.Add(brksEntity);
                FrmKsChUpdate frmKsChUpdate = new FrmKsChUpdate("护理评估单","37",Convert.ToString(patient.Zyid00),combxBRKS,kslbid);
                frmKsChUpdate.ShowDialog();
                BindPrintfData();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "转科信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

    }
}
