using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 测血压管理界面
    /// </summary>
    partial class CtrlBloodPressureManage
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnReflash = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrintf = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.dgvList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgv_BQH000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_RYCWH0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ZYH000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_XM0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ZLXMJC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_PCMC00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_YZZTMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.bar1.BarType = DevComponents.DotNetBar.eBarType.Toolbar;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockedBorderStyle = DevComponents.DotNetBar.eBorderType.None;
            this.bar1.DockOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.bar1.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Right;
            this.bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.None;
            this.bar1.ImageSize = DevComponents.DotNetBar.eBarImageSize.Default;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnReflash,
            this.btnPrintf,
            this.btnExit});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.Fade;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.bar1.Size = new System.Drawing.Size(763, 27);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 2;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnReflash
            // 
            this.btnReflash.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnReflash.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnReflash.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnReflash.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnReflash.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.刷新;
            this.btnReflash.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnReflash.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnReflash.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnReflash.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnReflash.Name = "btnReflash";
            this.btnReflash.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnReflash.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.Fade;
            this.btnReflash.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnReflash.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnReflash.Text = "刷新";
            this.btnReflash.Click += new System.EventHandler(this.btnReflash_Click);
            // 
            // btnPrintf
            // 
            this.btnPrintf.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnPrintf.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPrintf.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnPrintf.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnPrintf.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.打印;
            this.btnPrintf.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnPrintf.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnPrintf.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnPrintf.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnPrintf.Name = "btnPrintf";
            this.btnPrintf.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnPrintf.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.Fade;
            this.btnPrintf.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnPrintf.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnPrintf.Text = "打印";
            this.btnPrintf.Click += new System.EventHandler(this.btnPrintf_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnExit.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnExit.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.退出;
            this.btnExit.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnExit.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnExit.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnExit.Name = "btnExit";
            this.btnExit.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnExit.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.Fade;
            this.btnExit.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnExit.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 27);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(763, 59);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 3;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_Select,
            this.dgv_BQH000,
            this.dgv_RYCWH0,
            this.dgv_ZYH000,
            this.dgv_XM0000,
            this.dgv_ZLXMJC,
            this.dgv_PCMC00,
            this.dgv_YZZTMC});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvList.Location = new System.Drawing.Point(0, 86);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvList.Size = new System.Drawing.Size(763, 331);
            this.dgvList.TabIndex = 7;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // dgv_Select
            // 
            this.dgv_Select.FalseValue = "0";
            this.dgv_Select.HeaderText = "选";
            this.dgv_Select.Name = "dgv_Select";
            this.dgv_Select.TrueValue = "1";
            this.dgv_Select.Width = 20;
            // 
            // dgv_BQH000
            // 
            this.dgv_BQH000.DataPropertyName = "BQH000";
            this.dgv_BQH000.HeaderText = "病区号";
            this.dgv_BQH000.Name = "dgv_BQH000";
            this.dgv_BQH000.ReadOnly = true;
            this.dgv_BQH000.Visible = false;
            // 
            // dgv_RYCWH0
            // 
            this.dgv_RYCWH0.DataPropertyName = "RYCWH0";
            this.dgv_RYCWH0.HeaderText = "床号";
            this.dgv_RYCWH0.Name = "dgv_RYCWH0";
            this.dgv_RYCWH0.ReadOnly = true;
            this.dgv_RYCWH0.Width = 60;
            // 
            // dgv_ZYH000
            // 
            this.dgv_ZYH000.DataPropertyName = "ZYH000";
            this.dgv_ZYH000.HeaderText = "住院号";
            this.dgv_ZYH000.Name = "dgv_ZYH000";
            this.dgv_ZYH000.ReadOnly = true;
            this.dgv_ZYH000.Width = 80;
            // 
            // dgv_XM0000
            // 
            this.dgv_XM0000.DataPropertyName = "XM0000";
            this.dgv_XM0000.HeaderText = "姓名";
            this.dgv_XM0000.Name = "dgv_XM0000";
            this.dgv_XM0000.ReadOnly = true;
            this.dgv_XM0000.Width = 80;
            // 
            // dgv_ZLXMJC
            // 
            this.dgv_ZLXMJC.DataPropertyName = "ZLXMJC";
            this.dgv_ZLXMJC.HeaderText = "医嘱名称";
            this.dgv_ZLXMJC.Name = "dgv_ZLXMJC";
            this.dgv_ZLXMJC.ReadOnly = true;
            this.dgv_ZLXMJC.Width = 260;
            // 
            // dgv_PCMC00
            // 
            this.dgv_PCMC00.DataPropertyName = "PCMC00";
            this.dgv_PCMC00.HeaderText = "频次";
            this.dgv_PCMC00.Name = "dgv_PCMC00";
            this.dgv_PCMC00.ReadOnly = true;
            this.dgv_PCMC00.Width = 60;
            // 
            // dgv_YZZTMC
            // 
            this.dgv_YZZTMC.DataPropertyName = "YZZTMC";
            this.dgv_YZZTMC.HeaderText = "医嘱状态";
            this.dgv_YZZTMC.Name = "dgv_YZZTMC";
            this.dgv_YZZTMC.ReadOnly = true;
            this.dgv_YZZTMC.Width = 80;
            // 
            // CtrlBloodPressureManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.Name = "CtrlBloodPressureManage";
            this.Size = new System.Drawing.Size(763, 417);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnReflash;
        private DevComponents.DotNetBar.ButtonItem btnPrintf;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvList;
        private DataGridViewCheckBoxColumn dgv_Select;
        private DataGridViewTextBoxColumn dgv_BQH000;
        private DataGridViewTextBoxColumn dgv_RYCWH0;
        private DataGridViewTextBoxColumn dgv_ZYH000;
        private DataGridViewTextBoxColumn dgv_XM0000;
        private DataGridViewTextBoxColumn dgv_ZLXMJC;
        private DataGridViewTextBoxColumn dgv_PCMC00;
        private DataGridViewTextBoxColumn dgv_YZZTMC;
    }

}
