/*
 * Builds a nursing entry form at load time from configuration rows of nursing document category
 * "37", keeping only rows for the document code passed in and, when given, one sign-category name.
 * Each generated CheckBox and TextBox carries a Tag "tzlbid|xmzyid|value", which the load, save,
 * default-filling and picker code all split to find the control's category and item. On load,
 * InitControl must run before InitDate: it lays out the controls and collects the category ids
 * that InitDate uses to read stored records back into them. Save groups consecutive controls by
 * category into '#'-joined DTOs, deletes the record ids found at load, then inserts the new list.
 * Pressing Space in a generated text box opens a hidden dictionary selector, and the shared txt
 * field remembers which box receives the chosen value.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;

using Medical.Control.DictionarySelector;

using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;

using Com.Obvivio.NursingStation.NursingRecord;
using Com.Obvivio.NursingStation.Common.Handler;
using System.Collections;
using Com.Obvivio.NursingStation.Entity.Common;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 首次护理单录入
    /// </summary>
    public class FrmFirstNursingEntry : System.Windows.Forms.Form
    {
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        /// <summary>
        /// These four selectors start hidden at the right of the form; the Space handler moves one
        /// over the text box being edited and opens it, and each OnValueChanged handler writes the
        /// pick into txt.
        /// </summary>
        private SelectBox selMzfs;
        private SelectBox selSsmc;
        private SelectBox selHlzy;
        private DevComponents.DotNetBar.PanelEx pnlControl;
        private SelectBox selPgff;
        private DevComponents.DotNetBar.ButtonItem btnObtain;
        private System.ComponentModel.IContainer components = null;

        //护理文件编码
        string xmlbmc;
        //住院编码
        string zyid00;
        //护理项目值ID集合
        string id0000s;
        //护理类别ID集合
        string tzlbids;
        //入院日期
        string ryrq00;
        //护理类别名称
        string tzlbmc;
        //医生护理服务后台处理类
        ClininalNursingHandler handler = null;
        //麻醉方式选择返回值
        Hashtable mzfsHt = null;
        //术式名称选择返回值
        Hashtable ssmcHt = null;
        //护理值域选择返回值
        Hashtable hlzyHt = null;
        //评估方法选择返回值
        Hashtable pgffHT = null;
        //选择值域的文本框
        TextBox txt = new TextBox();
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="xmlbmc">护理单编码</param>
        /// <param name="zyid00">住院ID</param>
        /// <param name="width">宽度</param>
        /// <param name="height">高度</param>
        public FrmFirstNursingEntry(string xmlbmc, string zyid00, int width, int height,string ryrq00,string tzlbmc)
        {
            InitializeComponent();
            // The operation-info button is shown only when the document code is exactly this
            // string; the designer leaves it hidden.
            if (xmlbmc.Equals("专科治疗或手术护理"))
                btnObtain.Visible = true;
            else
                btnObtain.Visible = false;
            this.xmlbmc = xmlbmc;
            this.zyid00 = zyid00;
            this.ryrq00 = ryrq00;
            this.tzlbmc = tzlbmc;
            // InitControl compares each row's category name to tzlbmc by equality, so this rewrite
            // makes the short name match rows stored under the longer name.
            if (tzlbmc == "住院期间") this.tzlbmc = "住院期间 安全指导";
            // The caller's size replaces the designer's ClientSize of 595 by 317, and the title
            // shows the document code.
            this.Size = new Size(width, height);
            this.Text = xmlbmc;
            handler = new ClininalNursingHandler();
            mzfsHt = new Hashtable();
            // Each selector gets its own Hashtable, and the value-changed handlers read the picked
            // row from ReturnObject by column name, such as MZMC00, ZLXMJC, NAME00 or VALUE0.
            selMzfs.ReturnObject = mzfsHt;

            ssmcHt = new Hashtable();
            selSsmc.ReturnObject = ssmcHt;

            hlzyHt = new Hashtable();
            selHlzy.ReturnObject = hlzyHt;

            pgffHT = new Hashtable();
            selPgff.ReturnObject = pgffHT;
        }

         protected override void Dispose(bool disposing)
         {
             if (disposing && (components != null))
             {
                 components.Dispose();
             }
             base.Dispose(disposing);
         }

        /// <summary>
        /// Each selector's setting names its dictionary table and display field. selSsmc is limited
        /// to LBBH00=6, while selHlzy's WhereClause and OrderClause are replaced every time Space
        /// opens it.
        /// </summary>
        private void InitializeComponent()
        {
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity5 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFirstNursingEntry));
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity1 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity2 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity3 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.selMzfs = new Medical.Control.DictionarySelector.SelectBox();
            this.selSsmc = new Medical.Control.DictionarySelector.SelectBox();
            this.selHlzy = new Medical.Control.DictionarySelector.SelectBox();
            this.pnlControl = new DevComponents.DotNetBar.PanelEx();
            this.selPgff = new Medical.Control.DictionarySelector.SelectBox();
            this.btnObtain = new DevComponents.DotNetBar.ButtonItem();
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
            this.buttonItem1,
            this.btnExit,
            this.btnObtain});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.bar1.Size = new System.Drawing.Size(595, 27);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // buttonItem1
            // 
            this.buttonItem1.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonItem1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.buttonItem1.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.存储;
            this.buttonItem1.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.buttonItem1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.buttonItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.buttonItem1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.buttonItem1.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.buttonItem1.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.buttonItem1.Text = "保存";
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click);
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnExit.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnExit.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.退出;
            this.btnExit.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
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
            // selMzfs
            // 
            this.selMzfs.GlobalDataSet = null;
            this.selMzfs.Location = new System.Drawing.Point(536, 143);
            this.selMzfs.Name = "selMzfs";
            this.selMzfs.ReturnObject = null;
            selectSettingEntity5.BlnTree = false;
            selectSettingEntity5.BlobField = "";
            selectSettingEntity5.ColorField = "";
            selectSettingEntity5.CTableName = "";
            selectSettingEntity5.Displayname = "";
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList"))));
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList1"))));
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList2"))));
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList3"))));
            selectSettingEntity5.GlobalDataSet = null;
            selectSettingEntity5.Id = 0;
            selectSettingEntity5.IdField = "";
            selectSettingEntity5.KeepConn = false;
            selectSettingEntity5.Name = null;
            selectSettingEntity5.NameField = "MZMC00";
            selectSettingEntity5.OrderClause = "";
            selectSettingEntity5.PageCount = "";
            selectSettingEntity5.PageFlag = false;
            selectSettingEntity5.Remark = null;
            selectSettingEntity5.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity5.SelectFieldList"))));
            selectSettingEntity5.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity5.SelectFieldList1"))));
            selectSettingEntity5.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity5.SelectFieldList2"))));
            selectSettingEntity5.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity5.SelectFieldList3"))));
            selectSettingEntity5.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Left;
            selectSettingEntity5.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity5.SmallForm = false;
            selectSettingEntity5.SortNumber = 0;
            selectSettingEntity5.TableName = "BM_MZZD00";
            selectSettingEntity5.Top = "";
            selectSettingEntity5.TreeCTableName = null;
            selectSettingEntity5.TreeLevelChildField = null;
            selectSettingEntity5.TreeLevelField = null;
            selectSettingEntity5.TreeLevelNumber = 0;
            selectSettingEntity5.TreeLevelParentField = null;
            selectSettingEntity5.TreeLevelType = null;
            selectSettingEntity5.TreeMatchField = null;
            selectSettingEntity5.TreeMatchFieldType = null;
            selectSettingEntity5.TreeMatchType = null;
            selectSettingEntity5.TreeNameField = null;
            selectSettingEntity5.TreeOrderClause = null;
            selectSettingEntity5.TreeTableName = null;
            selectSettingEntity5.TreeValueField = null;
            selectSettingEntity5.TreeWhereClause = null;
            selectSettingEntity5.WhereClause = "";
            this.selMzfs.Setting = selectSettingEntity5;
            this.selMzfs.Size = new System.Drawing.Size(72, 21);
            this.selMzfs.TabIndex = 93;
            this.selMzfs.Visible = false;
            this.selMzfs.OnValueChanged += new System.EventHandler(this.selMzfs_OnValueChanged);
            // 
            // selSsmc
            // 
            this.selSsmc.GlobalDataSet = null;
            this.selSsmc.Location = new System.Drawing.Point(536, 116);
            this.selSsmc.Name = "selSsmc";
            this.selSsmc.ReturnObject = null;
            selectSettingEntity1.BlnTree = false;
            selectSettingEntity1.BlobField = "";
            selectSettingEntity1.ColorField = "";
            selectSettingEntity1.CTableName = "";
            selectSettingEntity1.Displayname = "";
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList1"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList2"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList3"))));
            selectSettingEntity1.GlobalDataSet = null;
            selectSettingEntity1.Id = 0;
            selectSettingEntity1.IdField = "";
            selectSettingEntity1.KeepConn = false;
            selectSettingEntity1.Name = null;
            selectSettingEntity1.NameField = "ZLXMJC";
            selectSettingEntity1.OrderClause = "";
            selectSettingEntity1.PageCount = "";
            selectSettingEntity1.PageFlag = false;
            selectSettingEntity1.Remark = null;
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList1"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList2"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList3"))));
            selectSettingEntity1.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Left;
            selectSettingEntity1.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity1.SmallForm = false;
            selectSettingEntity1.SortNumber = 0;
            selectSettingEntity1.TableName = "BM_ZLZD00";
            selectSettingEntity1.Top = "";
            selectSettingEntity1.TreeCTableName = null;
            selectSettingEntity1.TreeLevelChildField = null;
            selectSettingEntity1.TreeLevelField = null;
            selectSettingEntity1.TreeLevelNumber = 0;
            selectSettingEntity1.TreeLevelParentField = null;
            selectSettingEntity1.TreeLevelType = null;
            selectSettingEntity1.TreeMatchField = null;
            selectSettingEntity1.TreeMatchFieldType = null;
            selectSettingEntity1.TreeMatchType = null;
            selectSettingEntity1.TreeNameField = null;
            selectSettingEntity1.TreeOrderClause = null;
            selectSettingEntity1.TreeTableName = null;
            selectSettingEntity1.TreeValueField = null;
            selectSettingEntity1.TreeWhereClause = null;
            selectSettingEntity1.WhereClause = "LBBH00=6";
            this.selSsmc.Setting = selectSettingEntity1;
            this.selSsmc.Size = new System.Drawing.Size(72, 21);
            this.selSsmc.TabIndex = 94;
            this.selSsmc.Visible = false;
            this.selSsmc.OnValueChanged += new System.EventHandler(this.selSsmc_OnValueChanged);
            // 
            // selHlzy
            // 
            this.selHlzy.GlobalDataSet = null;
            this.selHlzy.Location = new System.Drawing.Point(559, 186);
            this.selHlzy.Name = "selHlzy";
            this.selHlzy.ReturnObject = null;
            selectSettingEntity2.BlnTree = false;
            selectSettingEntity2.BlobField = "";
            selectSettingEntity2.ColorField = "";
            selectSettingEntity2.CTableName = "";
            selectSettingEntity2.Displayname = "";
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList1"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList2"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList3"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList4"))));
            selectSettingEntity2.GlobalDataSet = null;
            selectSettingEntity2.Id = 0;
            selectSettingEntity2.IdField = "";
            selectSettingEntity2.KeepConn = false;
            selectSettingEntity2.Name = null;
            selectSettingEntity2.NameField = "NAME00";
            selectSettingEntity2.OrderClause = "";
            selectSettingEntity2.PageCount = "";
            selectSettingEntity2.PageFlag = false;
            selectSettingEntity2.Remark = null;
            selectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList"))));
            selectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList1"))));
            selectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList2"))));
            selectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList3"))));
            selectSettingEntity2.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Left;
            selectSettingEntity2.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity2.SmallForm = false;
            selectSettingEntity2.SortNumber = 0;
            selectSettingEntity2.TableName = "bq_hlzyb0";
            selectSettingEntity2.Top = "";
            selectSettingEntity2.TreeCTableName = null;
            selectSettingEntity2.TreeLevelChildField = null;
            selectSettingEntity2.TreeLevelField = null;
            selectSettingEntity2.TreeLevelNumber = 0;
            selectSettingEntity2.TreeLevelParentField = null;
            selectSettingEntity2.TreeLevelType = null;
            selectSettingEntity2.TreeMatchField = null;
            selectSettingEntity2.TreeMatchFieldType = null;
            selectSettingEntity2.TreeMatchType = null;
            selectSettingEntity2.TreeNameField = null;
            selectSettingEntity2.TreeOrderClause = null;
            selectSettingEntity2.TreeTableName = null;
            selectSettingEntity2.TreeValueField = null;
            selectSettingEntity2.TreeWhereClause = null;
            selectSettingEntity2.WhereClause = "";
            this.selHlzy.Setting = selectSettingEntity2;
            this.selHlzy.Size = new System.Drawing.Size(72, 21);
            this.selHlzy.TabIndex = 95;
            this.selHlzy.Visible = false;
            this.selHlzy.OnValueChanged += new System.EventHandler(this.selHlzy_OnValueChanged);
            // 
            // pnlControl
            // 
            this.pnlControl.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlControl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlControl.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControl.Location = new System.Drawing.Point(0, 27);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(595, 290);
            this.pnlControl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlControl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlControl.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnlControl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlControl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlControl.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnlControl.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlControl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlControl.Style.GradientAngle = 90;
            this.pnlControl.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnlControl.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.pnlControl.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnlControl.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnlControl.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnlControl.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlControl.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnlControl.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.pnlControl.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnlControl.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnlControl.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnlControl.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlControl.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnlControl.TabIndex = 0;
            // 
            // selPgff
            // 
            this.selPgff.GlobalDataSet = null;
            this.selPgff.Location = new System.Drawing.Point(536, 240);
            this.selPgff.Name = "selPgff";
            this.selPgff.ReturnObject = null;
            selectSettingEntity3.BlnTree = false;
            selectSettingEntity3.BlobField = "";
            selectSettingEntity3.ColorField = "";
            selectSettingEntity3.CTableName = "";
            selectSettingEntity3.Displayname = "";
            selectSettingEntity3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList"))));
            selectSettingEntity3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList1"))));
            selectSettingEntity3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList2"))));
            selectSettingEntity3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList3"))));
            selectSettingEntity3.GlobalDataSet = null;
            selectSettingEntity3.Id = 0;
            selectSettingEntity3.IdField = "";
            selectSettingEntity3.KeepConn = false;
            selectSettingEntity3.Name = null;
            selectSettingEntity3.NameField = "NAME00";
            selectSettingEntity3.OrderClause = "";
            selectSettingEntity3.PageCount = "";
            selectSettingEntity3.PageFlag = false;
            selectSettingEntity3.Remark = null;
            selectSettingEntity3.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity3.SelectFieldList"))));
            selectSettingEntity3.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity3.SelectFieldList1"))));
            selectSettingEntity3.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity3.SelectFieldList2"))));
            selectSettingEntity3.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity3.SelectFieldList3"))));
            selectSettingEntity3.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Left;
            selectSettingEntity3.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity3.SmallForm = false;
            selectSettingEntity3.SortNumber = 0;
            selectSettingEntity3.TableName = "BQ_XMZYB0";
            selectSettingEntity3.Top = "";
            selectSettingEntity3.TreeCTableName = null;
            selectSettingEntity3.TreeLevelChildField = null;
            selectSettingEntity3.TreeLevelField = null;
            selectSettingEntity3.TreeLevelNumber = 0;
            selectSettingEntity3.TreeLevelParentField = null;
            selectSettingEntity3.TreeLevelType = null;
            selectSettingEntity3.TreeMatchField = null;
            selectSettingEntity3.TreeMatchFieldType = null;
            selectSettingEntity3.TreeMatchType = null;
            selectSettingEntity3.TreeNameField = null;
            selectSettingEntity3.TreeOrderClause = null;
            selectSettingEntity3.TreeTableName = null;
            selectSettingEntity3.TreeValueField = null;
            selectSettingEntity3.TreeWhereClause = null;
            selectSettingEntity3.WhereClause = "";
            this.selPgff.Setting = selectSettingEntity3;
            this.selPgff.Size = new System.Drawing.Size(72, 21);
            this.selPgff.TabIndex = 96;
            this.selPgff.Visible = false;
            this.selPgff.OnValueChanged += new System.EventHandler(this.selPgff_OnValueChanged);
            // 
            // btnObtain
            // 
            this.btnObtain.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnObtain.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnObtain.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnObtain.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnObtain.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.查询;
            this.btnObtain.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnObtain.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnObtain.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnObtain.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnObtain.Name = "btnObtain";
            this.btnObtain.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnObtain.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnObtain.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnObtain.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnObtain.Text = "获取手术信息";
            this.btnObtain.Visible = false;
            this.btnObtain.Click += new System.EventHandler(this.btnObtain_Click);
            // 
            // FrmFirstNursingEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 317);
            this.ControlBox = false;
            this.Controls.Add(this.pnlControl);
            this.Controls.Add(this.selPgff);
            this.Controls.Add(this.selSsmc);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.selMzfs);
            this.Controls.Add(this.selHlzy);
            this.Name = "FrmFirstNursingEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "首次护理单录入";
            this.Load += new System.EventHandler(this.FrmFirstNursingEntry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }
        #region 页面加载
        /// <summary>
        /// 护理页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmFirstNursingEntry_Load(object sender, EventArgs e)
        {
            // Both id lists are cleared before the build, since InitControl appends to tzlbids and
            // InitDate appends to id0000s.
            id0000s = "";
            tzlbids = "";
            InitControl();
            InitDate();
        }
        #endregion

        #region 自动生成界面
        /// <summary>
        /// 自动生成界面
        /// </summary>
        private void InitControl()
        {
            try
            {
                Vw_bq_hlblpzDTO dto = new Vw_bq_hlblpzDTO();
                ArrayList list = new ArrayList();
                // The loop assumes rows for one document and category arrive together: flag turns
                // true at the first matching row, and the next non-matching row ends the loop
                // instead of being skipped.
                list = handler.GetHlblpzList("37","");
                bool flag = false;
                int y = 10;
                int x = 21;
                // Holds the category of the previous laid-out row, so a heading label is added
                // only when the category changes; 0 forces a heading for the first match.
                int tzlbid=0;

                for (int i = 0; i < list.Count; i++)
                {
                    dto = (Vw_bq_hlblpzDTO)list[i];

                    if (dto.Xmlbmc != xmlbmc)
                    {
                        if (flag == true) break;
                        continue;
                    }
                    // With an empty tzlbmc every category of the document is laid out; otherwise
                    // only rows with that exact category name are.
                    if (!string.IsNullOrEmpty(tzlbmc))
                    {
                        if (dto.Tzlbmc != tzlbmc)
                        {
                            if (flag == true) break;
                            continue;
                        }
                    }
                    flag = true;
                    if (dto.Tzlbid != tzlbid)
                    {
                        tzlbid = Convert.ToInt32(dto.Tzlbid);
                        // The test checks the list index, not the first matched row, so a document
                        // whose first row is at index 5 still starts 25 pixels lower, at y=35.
                        // These three category ids continue on the current row.
                        if (i != 0 && (dto.Tzlbid != 3747 && dto.Tzlbid != 3748 && dto.Tzlbid != 3718))
                        {
                            y += 25;
                            x = 21;
                        }
                        Label lblTzlb = new Label();
                        lblTzlb.AutoSize = true;
                        lblTzlb.Text = dto.Tzlbmc;
                        pnlControl.Controls.Add(lblTzlb);
                        lblTzlb.Location = new System.Drawing.Point(x, y);
                        x = x + lblTzlb.Size.Width;

                        // Wrapping the list and the id in commas makes the test match whole ids:
                        // with tzlbids "3701,3702", id 370 is not found in ",3701,3702,".
                        if (!("," + tzlbids + ",").Contains("," + Convert.ToString(tzlbid) + ","))
                        {
                            if (tzlbids == "")
                            {
                                tzlbids = Convert.ToString(tzlbid);
                            }
                            else
                            {
                                tzlbids = tzlbids + "," + Convert.ToString(tzlbid);
                            }
                        }
                    }
                    // These item ids always begin a new row before their control is placed.
                    if (dto.Xmzyid == 1197
                    || dto.Xmzyid == 1198
                    || dto.Xmzyid == 1200
                    || dto.Xmzyid == 1201
                    || dto.Xmzyid == 1193
                    || dto.Xmzyid == 1194)
                    {
                        y += 25;
                        x = 21;
                    }
                    // Radio and checkbox rows both become independent CheckBoxes, and save stores
                    // 1 or 0 for each one.
                    if (dto.Kjbm00.Trim() == "radio" || dto.Kjbm00.Trim() == "checkbox")
                    {
                        // Check items of these categories get no control at all, so they are
                        // neither loaded nor saved from this form.
                        if (dto.Tzlbid == 3716
                            || dto.Tzlbid == 3726
                            || dto.Tzlbid == 3743)
                            continue;
                        CheckBox ch = new CheckBox();
                        ch.AutoSize = true;
                        ch.Text = dto.Name00;
                        // The Tag is the only link between a control and its record: load and save
                        // split it on '|' for the category id at index 0 and the item id at index
                        // 1.
                        ch.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        pnlControl.Controls.Add(ch);
                        ch.Location = new System.Drawing.Point(x + 10, y);
                        x = x + 10 + ch.Size.Width;
                    }
                    else if (dto.Kjbm00.Trim() == "textbox" || dto.Kjbm00.Trim() == "datetime")
                    {
                        // These text items are left off the form, so no value is saved for them.
                        if (dto.Xmzyid == 1069
                            || dto.Xmzyid == 1115
                            || dto.Xmzyid == 1191)
                            continue;
                        // The label's Tag is not read anywhere, since the load, save and default
                        // loops look only at CheckBox and TextBox controls.
                        Label lblName = new Label();
                        lblName.AutoSize = true;
                        lblName.Text = dto.Name00;
                        lblName.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        pnlControl.Controls.Add(lblName);
                        lblName.Location = new System.Drawing.Point(x + 10, y);
                        x = x + 10 + lblName.Size.Width;

                        // This local box is the one placed on the panel; the txt field is set only
                        // by the Space handler.
                        TextBox txt = new TextBox();

                        // Signature boxes are 70 pixels wide and other single-line boxes 200.
                        if (dto.Name00 != "签名")
                        {
                            txt.Size = new Size(200, txt.Size.Height);
                        }
                        else
                        {
                            txt.Size = new Size(70, txt.Size.Height);
                        }
                        txt.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        // Every generated text box gets the Space picker, including date boxes and
                        // long boxes.
                        txt.KeyDown += new KeyEventHandler(this.txtSsxx_KeyDown);
                        pnlControl.Controls.Add(txt);
                        txt.Location = new System.Drawing.Point(x, y);
                        x = x + 10 + txt.Size.Width;
                    }
                    else if (dto.Kjbm00.Trim() == "ltextbox")
                    {
                        Label lblName = new Label();
                        lblName.AutoSize = true;
                        lblName.Text = dto.Name00;
                        lblName.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        pnlControl.Controls.Add(lblName);
                        lblName.Location = new System.Drawing.Point(x + 10, y);
                        x = x + 10 + lblName.Size.Width;
                        TextBox txt = new TextBox();
                        // Long text rows get a 600-pixel box, which usually pushes x past the 800
                        // wrap limit.
                        txt.Size = new Size(600, txt.Size.Height);
                        txt.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        txt.KeyDown += new KeyEventHandler(this.txtSsxx_KeyDown);
                        pnlControl.Controls.Add(txt);
                        txt.Location = new System.Drawing.Point(x, y);
                        x = x + 10 + txt.Size.Width;
                    }
                    // Wrapping is checked after a control is placed, so one control can extend
                    // beyond 800. For example, a long row starting at x=100 with a 60-pixel label
                    // ends at x=100+10+60+10+600=780 and does not wrap, so the next control starts
                    // on the same row.
                    if (x > 800)
                    {
                        y += 25;
                        x = 21;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the layout, but controls already added stay on the panel.
                MessageBoxX.Show(ex.Message, ex.ToString(), "护理记录单");
            }
        }
        #endregion
                
        #region 初始化日期
        /// <summary>
        /// 初始化日期
        /// </summary>
        private void InitDate()
        {
            try
            {
                // Fetches every stored sign record of category "37" for this admission, across all
                // documents.
                ArrayList list = handler.GetBrtzxx("37", Convert.ToInt64(zyid00), "", "");
                Hashtable ht = new Hashtable();
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                bool flag = false;
                for (int i = 0; i < list.Count; i++)
                {
                    dto = (Bq_brtzxxExtDTO)list[i];
                    // Only the first record of each category is kept for display. Later records of
                    // the same category are ignored here, but their Id0000 is still collected
                    // below.
                    if (!ht.ContainsKey(dto.Tzlbid)) ht.Add(dto.Tzlbid, dto);
                    // Only records whose category was laid out on this form get their id saved;
                    // save deletes exactly these ids before inserting.
                    if (("," + tzlbids + ",").Contains("," + Convert.ToString(dto.Tzlbid) + ","))
                    {
                        if (id0000s == "")
                            id0000s = dto.Id0000.ToString();
                        else
                            id0000s = id0000s + "," + dto.Id0000.ToString();
                    }
                }
                foreach (Control ch in pnlControl.Controls)
                {
                    if (ch is CheckBox || ch is TextBox)
                    {
                        // Only generated CheckBoxes and TextBoxes are in pnlControl, so every Tag
                        // reached here has at least two '|' parts.
                        string tzlbid = Convert.ToString(ch.Tag).Split('|')[0];
                        string xmzyid = Convert.ToString(ch.Tag).Split('|')[1];
                        dto = (Bq_brtzxxExtDTO)ht[Convert.ToInt32(tzlbid)];
                        if (dto == null)
                        {
                            continue;
                        }
                        if (dto.Tznr00 == null) dto.Tznr00 = "";
                        // Tznr00 and Xmzyid are parallel '#' lists, where position a of one holds
                        // the value for item a of the other. With Xmzyid "1060#1061" and Tznr00
                        // "1#0", the checkbox for item 1061 is cleared.
                        string[] tznr = dto.Tznr00.Split('#');
                        string[] zyid = dto.Xmzyid.Split('#');
                        for (int a = 0; a < zyid.Length; a++)
                        {
                            string s = zyid[a];
                            // The length test skips items whose stored content has fewer '#' parts
                            // than the item list.
                            if (s == xmzyid && tznr.Length > a)
                            {
                                flag = true;
                                if (ch is CheckBox)
                                    ((CheckBox)ch).Checked = (tznr[a].Trim() == "1") ? true : false;
                                else if (ch is TextBox)
                                    ((TextBox)ch).Text = tznr[a].Trim();
                                break;
                            }
                        }
                    }
                }
                // flag is true once any control received a stored value; defaults are filled only
                // for a form that found nothing.
                if (!flag)
                {
                    InitFirstDate();
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "病人体征数据绑定");
            }
        }
        #endregion

        #region 保存按钮事件
        /// <summary>
        /// 保存按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonItem1_Click(object sender, EventArgs e)
        {
            try
            {
                bool flag = false;
                Bq_brtzxxDTO BrtzxxDTO = new Bq_brtzxxDTO();

                ArrayList list = new ArrayList();

                string tzlbid = "";
                string tznr00 = "";
                string xmzyid = "";
                // Record date and entry date are both taken from the current clock, as yyyyMMdd
                // plus HH:mm:ss.
                string lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                string lrsj00 = DateTime.Now.ToString("HH:mm:ss");
                string jlrq00 = DateTime.Now.ToString("yyyyMMdd");
                string jlsj00 = DateTime.Now.ToString("HH:mm:ss");
                // The current user's employee number must parse as an int, or the save stops in
                // the catch below.
                int lrr = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                // Controls are visited in the order InitControl added them, so each category's
                // controls are contiguous. A group is closed into a DTO whenever the category in
                // the Tag changes.
                foreach (Control ch in pnlControl.Controls)
                {
                    if (ch is CheckBox || ch is TextBox)
                    {
                        string tzlbid0 = Convert.ToString(ch.Tag).Split('|')[0];
                        if (tzlbid != tzlbid0)
                        {
                            if (tzlbid != "")
                            {
                                // Removing every '0' and '#' leaves nothing for all-unchecked
                                // groups and empty text, so "0#0#" counts as unfilled. This also
                                // strips zeros inside text, so "10" is reduced to "1" and still
                                // counts as filled.
                                string values = tznr00.Replace("0", "").Replace("#", "");
                                // The prompt appears at most once per save: after one Yes, flag
                                // suppresses it for later groups. Categories 7019 and 7021 are
                                // never prompted.
                                if (!flag && string.IsNullOrEmpty(values.Trim()) && (tzlbid != "7019" && tzlbid != "7021"))
                                {
                                    // Answering No returns before the delete and insert, so
                                    // nothing is written.
                                    if (MessageBox.Show("存在未填项，是否继续保存？", "保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                        return;
                                    flag = true;
                                }


                                BrtzxxDTO.Tznr00 = tznr00;
                                BrtzxxDTO.Xmzyid = xmzyid;
                                list.Add(BrtzxxDTO);
                            }

                            tzlbid = tzlbid0;
                            tznr00 = "";
                            xmzyid = "";
                            // Each new group starts a fresh DTO with the admission, category, user
                            // and timestamps; the content and item lists are filled in when the
                            // group closes.
                            BrtzxxDTO = new Bq_brtzxxDTO();
                            BrtzxxDTO.Zyid00 = Convert.ToInt64(zyid00);
                            BrtzxxDTO.Tzlbid = Convert.ToInt32(tzlbid);
                            BrtzxxDTO.Jlrq00 = jlrq00;
                            BrtzxxDTO.Jlsj00 = jlsj00;
                            BrtzxxDTO.Lrr000 = lrr;
                            BrtzxxDTO.Lrrq00 = lrrq00;
                            BrtzxxDTO.Lrsj00 = lrsj00;
                        }
                        // Item ids are '#'-joined in control order to stay aligned with the values
                        // in tznr00.
                        if (xmzyid == "")
                            xmzyid = Convert.ToString(ch.Tag).Split('|')[1];
                        else
                            xmzyid = xmzyid + "#" + Convert.ToString(ch.Tag).Split('|')[1];
                        if (ch is CheckBox)
                        {
                            if (tznr00 == "")
                                tznr00 = ((CheckBox)ch).Checked ? "1" : "0";
                            else
                                tznr00 = tznr00 + "#" + (((CheckBox)ch).Checked ? "1" : "0");
                        }
                        else if (ch is TextBox)
                        {
                            // A text box that is first in its group replaces tznr00 instead of
                            // appending. '#' in typed text becomes the full-width '＃' so it cannot
                            // add extra parts to the split that InitDate does.
                            if (xmzyid.IndexOf('#') < 0)
                                tznr00 = ((TextBox)ch).Text.Replace("#", "＃");
                            else
                                tznr00 = tznr00 + "#" + ((TextBox)ch).Text.Replace("#", "＃");
                        }
                    }
                }
                // The final group is never closed inside the loop, so it is checked and added
                // here.
                if (tzlbid != "")
                {
                    string values = tznr00.Replace("0", "").Replace("#", "");
                    if (!flag && string.IsNullOrEmpty(values.Trim())
                        && (tzlbid != "7019" && tzlbid != "7021"))
                    {
                        if (MessageBox.Show("存在未填项，是否继续保存？", "保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;
                        flag = true;
                    }

                    BrtzxxDTO.Tznr00 = tznr00;
                    BrtzxxDTO.Xmzyid = xmzyid;
                    list.Add(BrtzxxDTO);
                }
                // An empty id0000s means the load found no records for these categories, so there
                // is nothing to delete.
                if (!string.IsNullOrEmpty(id0000s))
                {
                    Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                    dto.Zyid00 = Convert.ToInt64(zyid00);
                    dto.Id0000s = id0000s;
                    dto.Hldlb0 = "37";
                    // The deletion comes after the empty-field prompts, so answering No to a
                    // prompt keeps the old records.
                    handler.DeleteBrtzxxByHldlb0(dto);
                }
                if (list != null) handler.InsertBrtzxx(list);
                MessageBox.Show("保存成功", "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // After a successful insert an operation-log entry is written, labelled with "编辑"
                // and the document code.
                handler.insertBqhlczrz(zyid00, "37", "","","", "2", "编辑" + xmlbmc, "");
                // The form closes only on success; an exception shows the error and leaves the
                // entries in place.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "保存按钮事件");
            }
        }
        #endregion

        #region 退出按钮
        /// <summary>
        /// 退出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // The confirmation is always asked, whether or not anything was edited or saved.
            if (System.Windows.Forms.MessageBox.Show("数据还未保存，是否确定退出？", "关闭", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }
        #endregion

        #region 初始化入住页面默认数据
        /// <summary>
        /// 初始化入住页面默认数据
        /// </summary>
        private void InitFirstDate()
        {
            try
            {
                foreach (Control ch in pnlControl.Controls)
                {
                    // The tests below are substring tests, so "3702|" matches a Tag whose category
                    // id or item id ends in 3702. The first branch that matches wins.
                    string tag = Convert.ToString(ch.Tag);
                    if (ch is TextBox)
                    {
                        //入院日期
                        if (tag.Contains("3702|"))
                        {
                            // Single quotes in the admission date are doubled before the date goes
                            // into the where clause. The first period name whose KSRQ00..JSRQ00
                            // range covers the date is used.
                            string safeRyrq = Convert.ToString(ryrq00).Replace("'", "''");
                            ArrayList list = CommonHandler.getComboxList("JQMC00", "JQMC00", "ZS_JQSJ00", " where KSRQ00 <= '" + safeRyrq + "' and JSRQ00>= '" + safeRyrq + "'", null, null, -1);
                            if (list != null && list.Count > 0)
                            {
                                NameValueEntity name = (NameValueEntity)list[0];
                                ((TextBox)ch).Text = name.Name;
                            }
                        }
                        //入院时间 接收时间
                        else if (tag.Contains("3701|") || tag.Contains("3718|"))
                        {
                            ((TextBox)ch).Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                        }
                        //入院诊断
                        else if (tag.Contains("3703|"))
                        {
                            // Uses the first diagnosis name of type 'h' for this admission; 3719
                            // runs the same query, while 3704 and 3720 use type 'i'.
                            ArrayList list = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + Convert.ToInt64(zyid00) + " and  zdlb00 in('h')", null, null, -1);
                            if (list != null && list.Count > 0)
                            {
                                NameValueEntity name = (NameValueEntity)list[0];
                                ((TextBox)ch).Text = name.Name;
                            }
                        }
                        //出院诊断
                        else if (tag.Contains("3704|"))
                        {
                            ArrayList list = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + Convert.ToInt64(zyid00) + " and  zdlb00 in('i')", null, null, -1);
                            if (list != null && list.Count > 0)
                            {
                                NameValueEntity name = (NameValueEntity)list[0];
                                ((TextBox)ch).Text = name.Name;
                            }
                        }
                        //拟接收诊断
                        else if (tag.Contains("3719|"))
                        {
                            ArrayList list = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + Convert.ToInt64(zyid00) + " and  zdlb00 in('h')", null, null, -1);
                            if (list != null && list.Count > 0)
                            {
                                NameValueEntity name = (NameValueEntity)list[0];
                                ((TextBox)ch).Text = name.Name;
                            }
                        }
                        //拟出院诊断
                        else if (tag.Contains("3720|"))
                        {
                            ArrayList list = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + Convert.ToInt64(zyid00) + " and  zdlb00 in('i')", null, null, -1);
                            if (list != null && list.Count > 0)
                            {
                                NameValueEntity name = (NameValueEntity)list[0];
                                ((TextBox)ch).Text = name.Name;
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // A failing lookup stops the remaining defaults, but values already filled in are
                // kept.
                MessageBox.Show(ex.Message, "默认数据设置", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
        #region 选择值域
        /// <summary>
        /// 选择值域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSsxx_KeyDown(object sender, KeyEventArgs e)
        {
            // The key is not marked handled, so the space is still typed into the box; the value
            // handlers trim the text before appending to it.
            if (e.KeyCode == Keys.Space)
            {
                if (sender is TextBox)
                {
                    //手术 麻醉方式
                    if (Convert.ToString(((TextBox)sender).Tag).Contains("3735|"))
                    {
                        selMzfs.Visible = true;
                        selMzfs.txtSelectBox.Text = "";
                        selMzfs.txtSelectBox_DoubleClick(null, null);
                        // txt is switched to this box so the next value picked in the selector
                        // lands here.
                        txt = (TextBox)sender;
                        selMzfs.Location = new System.Drawing.Point(txt.Location.X, txt.Location.Y);
                    }
                    //手术名称
                    else if (Convert.ToString(((TextBox)sender).Tag).Contains("3734|"))
                    {
                        selSsmc.Visible = true;
                        selSsmc.txtSelectBox.Text = "";
                        selSsmc.txtSelectBox_DoubleClick(null, null);
                        txt = (TextBox)sender;
                        selSsmc.Location = new System.Drawing.Point(txt.Location.X, txt.Location.Y);
                    }
                    //护理操作过程 硬件层面 需要托起患者或协助大小便 简易压疮风险评估量表 免力量量表Barthel 评分
                    else if (Convert.ToString(((TextBox)sender).Tag).Contains("1060|") ||
                             Convert.ToString(((TextBox)sender).Tag).Contains("1106|") ||
                             Convert.ToString(((TextBox)sender).Tag).Contains("1182|"))
                    {
                        // All three items query the same fixed category and item pair, so they
                        // offer one shared list ordered by plxh00.
                        selHlzy.Setting.WhereClause = " tzlbid=3716 and xmzyid=1060";
                        selHlzy.Setting.OrderClause = " plxh00";
                        selHlzy.txtSelectBox.Text = "";
                        selHlzy.txtSelectBox_DoubleClick(null, null);
                        txt = (TextBox)sender;
                        selHlzy.Location = new System.Drawing.Point(txt.Location.X, txt.Location.Y);
                    }
                    //护理值域 是否打印识别腕带 知识互动 护理措施解释 健康教育
                    else
                    {
                        // Other boxes query the value list for their own Tag: a Tag of
                        // "3720|1150|x" gives " tzlbid=3720 and xmzyid=1150".
                        string tag = ((TextBox)sender).Tag.ToString();
                        string tzlbid = tag.Split('|')[0];
                        string xmzyid = tag.Split('|')[1];
                        selHlzy.Visible = true;
                        selHlzy.Setting.WhereClause = " tzlbid=" + tzlbid + " and xmzyid=" + xmzyid;
                        selHlzy.Setting.OrderClause = " plxh00";
                        selHlzy.txtSelectBox.Text = "";
                        selHlzy.txtSelectBox_DoubleClick(null, null);
                        txt = (TextBox)sender;
                        selHlzy.Location = new System.Drawing.Point(txt.Location.X, txt.Location.Y);
                    }
                }
            }

        }
        #endregion

        #region 麻醉方式值改变
        /// <summary>
        /// 麻醉方式值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selMzfs_OnValueChanged(object sender, EventArgs e)
        {
            // txt starts as a TextBox that is not on the form, so a value that arrives before any
            // Space press goes nowhere visible.
            try
            {
                //选择文本已存在内容
                if (txt.Text.Trim() != "")
                    txt.Text = txt.Text.Trim() + "+" + Convert.ToString(selMzfs.ReturnObject["MZMC00"]);
                else
                    txt.Text = Convert.ToString(selMzfs.ReturnObject["MZMC00"]);

                // Puts the caret after the appended text so typing continues at the end.
                txt.Select(txt.Text.Length, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 手术名称值变化
        /// <summary>
        /// 手术名称值变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selSsmc_OnValueChanged(object sender, EventArgs e)
        {
            // Operation names are appended with '+', the same way as anaesthesia methods.
            try
            {
                //选择文本已存在内容
                if (txt.Text.Trim() != "")
                    txt.Text = txt.Text.Trim() + "+" + Convert.ToString(selSsmc.ReturnObject["ZLXMJC"]);
                else
                    txt.Text = Convert.ToString(selSsmc.ReturnObject["ZLXMJC"]);

                txt.Select(txt.Text.Length, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 评估方法值改变
        /// <summary>
        /// 评估方法值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selPgff_OnValueChanged(object sender, EventArgs e)
        {
            // Assessment methods are also appended with '+'.
            try
            {
                //选择文本已存在内容
                if (txt.Text.Trim() != "")
                    txt.Text = txt.Text.Trim() + "+" + Convert.ToString(selPgff.ReturnObject["NAME00"]);
                else
                    txt.Text = Convert.ToString(selPgff.ReturnObject["NAME00"]);

                txt.Select(txt.Text.Length, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 护理值域值改变
        /// <summary>
        /// 护理值域值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selHlzy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Care values are appended with '、' rather than '+'.
                string name = Convert.ToString(selHlzy.ReturnObject["VALUE0"]);
                //选择文本已存在内容
                if (txt.Text.Trim() == "")
                    txt.Text = name;
                else
                    txt.Text = txt.Text.Trim() + "、" + name;
                txt.Select(txt.Text.Length, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 获取手术信息
        /// <summary>
        /// 获取手术信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnObtain_Click(object sender, EventArgs e)
        {
            string ssmc = "";
            string mzmc = "";

            // The operation-info dialog is opened modally for this admission. If it does not
            // return OK, the boxes keep what they hold.
            FrmOperationInfoDRANOTO frm = new FrmOperationInfoDRANOTO(zyid00, 1);
            // If the dialog does not return OK, the boxes keep what they hold.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ssmc = frm.ssssmc;
                mzmc = frm.mzmc00;
            }
            else
                return;
            // Unlike the Space pickers, this replaces the whole text of each matching box instead
            // of appending.
            foreach (Control ch in pnlControl.Controls)
            {
                if (ch is TextBox)
                {
                    string tzlbid = Convert.ToString(ch.Tag).Split('|')[0];
                    if (tzlbid == "3734")
                        ((TextBox)ch).Text = ssmc;
                    string xmzyid = Convert.ToString(ch.Tag).Split('|')[0];
                    if (xmzyid == "3735")
                        ((TextBox)ch).Text = mzmc;
                }
            }
        }
        #endregion
    }
}
