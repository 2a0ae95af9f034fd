/*
 * Builds a nursing assessment entry form at run time from configuration rows, shows the patient's
 * saved entries in it, and writes them back grouped by sign category. InitControl lays out labels,
 * check boxes, text boxes and date inputs in pnlControl, tags each input "tzlbid|xmzyid|value" and
 * records the form's categories in tzlbids. InitDate then reads the saved rows, collects the ids
 * of rows in those categories into id0000s and fills the matching controls, or applies default
 * values when nothing matched. Pressing Space in some text boxes opens a hidden dictionary picker,
 * and the chosen value is written into the remembered box txt. Saving walks the panel in order,
 * joins each run of same-category inputs into one row of '#'-separated item ids and values,
 * optionally signs the text, deletes the rows in id0000s and inserts the new ones, so layout must
 * run before InitDate and both before saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.CA;
using Com.Obvivio.NursingStation.Entity;
using System.Collections;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Medical.Control.DictionarySelector;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model.dto;
using System.Runtime.InteropServices;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    ///首次护理评估单录入
    /// </summary>
    public class FrmKFFirstNursingEntry : Form
    {
        #region 变量定义
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Service object for the layout configuration (GetHlblpzList), the saved sign rows
        /// (GetBrtzxx), the delete and insert on save, and the operation log; every call from this
        /// form passes "37" as the category code.
        /// </summary>
        private Com.Obvivio.NursingStation.NursingRecord.ClininalNursingHandler handler = null;
        /// <summary>
        /// Patient row passed in by the caller; only InitFirstDateND reads it, for name, sex, age
        /// and the admission id used in its queries.
        /// </summary>
        private com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO patient = null;
        /// <summary>
        /// Signing helper, used only when system parameter BQ_SFQYCA is "Y": it signs the save
        /// text, reports login problems through CheckMessge and stores the signature record.
        /// </summary>
        private Com.Obvivio.NursingStation.CA.WZTCAHandler wzthandler = new WZTCAHandler();
        /// <summary>
        /// INI file name, set to RcyRecord.ini in the constructor; ReadValue resolves it against
        /// the application start folder.
        /// </summary>
        private string configureFile = "";

        /// <summary>
        /// The six hashtables are handed to the pickers as ReturnObject, and each OnValueChanged
        /// handler reads the chosen row's field, such as MZMC00 or VALUE0, out of its table.
        /// </summary>
        private Hashtable mzfsHt = null;//麻醉方式
        private Hashtable ssmcHt = null;//手术名称
        private Hashtable hlzyHt = null;//护理诊断
        private Hashtable pgffHT = null;//评估方法
        private Hashtable ZyHt = null;//常规护理
        private Hashtable HyzkHt = null;//婚姻状况

        /// <summary>
        /// Text box that the next picker choice is written into. The key handlers point it at the
        /// box where Space was pressed; the initial detached TextBox gives the selection handlers
        /// an object to write to before any key has been pressed.
        /// </summary>
        TextBox txt = new TextBox();

        //病人体征数据保存

        string xmlbmc = "";
        /// <summary>
        /// Admission id kept as text. It is parsed with Convert.ToInt64 for DTOs and the saved-row
        /// query, so a non-numeric value sends InitDate and saving into their error boxes, while
        /// SQL fragments built with SqlNumber get NULL in its place.
        /// </summary>
        string zyid00 = "";
        /// <summary>
        /// Comma-joined ids of saved rows in this form's categories, built by InitDate and handed
        /// to the delete on save; when it is empty, saving deletes nothing and only inserts.
        /// </summary>
        string id0000s = "";
        /// <summary>
        /// Comma-joined category ids laid out on this form, each added once by the layout methods,
        /// for example "3701,3702"; InitDate uses it to decide which saved rows belong here.
        /// </summary>
        string tzlbids = "";
        /// <summary>
        /// Admission date text, used only by InitFirstDate to find the ZS_JQSJ00 row whose KSRQ00
        /// to JSRQ00 range contains it.
        /// </summary>
        string ryrq00 = "";
        /// <summary>
        /// Optional category name filter for the "1" layout; when empty, InitSubControl lays out
        /// every category of the item named by xmlbmc.
        /// </summary>
        string tzlbmc = "";
        /// <summary>
        /// Chooses the layout: "1" uses InitSubControl and InitFirstDate, "90" uses
        /// InitSubControlND and InitFirstDateND; any other value builds no controls and applies no
        /// defaults.
        /// </summary>
        string xmlbid = "";


        /// <summary>
        /// Win32 INI reader used by ReadValue; it copies the key's value, or the given default when
        /// the key or file is absent, into the StringBuilder up to the given size.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        #endregion

        /// <summary>
        /// Releases the designer components; the controls created at run time are children of
        /// pnlControl and are disposed with the form's control tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件初始化
        /// <summary>
        /// 组件初始化
        /// </summary>
        private void InitializeComponent()
        {
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity6 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKFFirstNursingEntry));
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity7 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity1 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity2 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity3 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity4 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.selMzfs = new Medical.Control.DictionarySelector.SelectBox();
            this.selSsmc = new Medical.Control.DictionarySelector.SelectBox();
            this.selHlzy = new Medical.Control.DictionarySelector.SelectBox();
            this.pnlControl = new DevComponents.DotNetBar.PanelEx();
            this.selPgff = new Medical.Control.DictionarySelector.SelectBox();
            this.selHyzk = new Medical.Control.DictionarySelector.SelectBox();
            this.selZy = new Medical.Control.DictionarySelector.SelectBox();
            this.btnYy = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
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
            this.bar1.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
            this.bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.None;
            this.bar1.ImageSize = DevComponents.DotNetBar.eBarImageSize.Default;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1,
            this.btnYy,
            this.btnExit});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.bar1.Size = new System.Drawing.Size(595, 26);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // buttonItem1
            // 
            this.buttonItem1.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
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
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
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
            selectSettingEntity6.BlnTree = false;
            selectSettingEntity6.BlobField = "";
            selectSettingEntity6.ColorField = "";
            selectSettingEntity6.CTableName = "";
            selectSettingEntity6.Displayname = "";
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList"))));
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList1"))));
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList2"))));
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList3"))));
            selectSettingEntity6.GlobalDataSet = null;
            selectSettingEntity6.Id = 0;
            selectSettingEntity6.IdField = "";
            selectSettingEntity6.KeepConn = false;
            selectSettingEntity6.Name = null;
            selectSettingEntity6.NameField = "MZMC00";
            selectSettingEntity6.OrderClause = "";
            selectSettingEntity6.PageCount = "";
            selectSettingEntity6.PageFlag = false;
            selectSettingEntity6.Remark = null;
            selectSettingEntity6.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity6.SelectFieldList"))));
            selectSettingEntity6.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity6.SelectFieldList1"))));
            selectSettingEntity6.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity6.SelectFieldList2"))));
            selectSettingEntity6.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity6.SelectFieldList3"))));
            selectSettingEntity6.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Left;
            selectSettingEntity6.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity6.SmallForm = false;
            selectSettingEntity6.SortNumber = 0;
            selectSettingEntity6.TableName = "BM_MZZD00";
            selectSettingEntity6.Top = "";
            selectSettingEntity6.TreeCTableName = null;
            selectSettingEntity6.TreeLevelChildField = null;
            selectSettingEntity6.TreeLevelField = null;
            selectSettingEntity6.TreeLevelNumber = 0;
            selectSettingEntity6.TreeLevelParentField = null;
            selectSettingEntity6.TreeLevelType = null;
            selectSettingEntity6.TreeMatchField = null;
            selectSettingEntity6.TreeMatchFieldType = null;
            selectSettingEntity6.TreeMatchType = null;
            selectSettingEntity6.TreeNameField = null;
            selectSettingEntity6.TreeOrderClause = null;
            selectSettingEntity6.TreeTableName = null;
            selectSettingEntity6.TreeValueField = null;
            selectSettingEntity6.TreeWhereClause = null;
            selectSettingEntity6.WhereClause = "";
            this.selMzfs.Setting = selectSettingEntity6;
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
            selectSettingEntity7.BlnTree = false;
            selectSettingEntity7.BlobField = "";
            selectSettingEntity7.ColorField = "";
            selectSettingEntity7.CTableName = "";
            selectSettingEntity7.Displayname = "";
            selectSettingEntity7.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity7.FieldList"))));
            selectSettingEntity7.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity7.FieldList1"))));
            selectSettingEntity7.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity7.FieldList2"))));
            selectSettingEntity7.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity7.FieldList3"))));
            selectSettingEntity7.GlobalDataSet = null;
            selectSettingEntity7.Id = 0;
            selectSettingEntity7.IdField = "";
            selectSettingEntity7.KeepConn = false;
            selectSettingEntity7.Name = null;
            selectSettingEntity7.NameField = "ZLXMJC";
            selectSettingEntity7.OrderClause = "";
            selectSettingEntity7.PageCount = "";
            selectSettingEntity7.PageFlag = false;
            selectSettingEntity7.Remark = null;
            selectSettingEntity7.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity7.SelectFieldList"))));
            selectSettingEntity7.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity7.SelectFieldList1"))));
            selectSettingEntity7.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity7.SelectFieldList2"))));
            selectSettingEntity7.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity7.SelectFieldList3"))));
            selectSettingEntity7.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Left;
            selectSettingEntity7.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity7.SmallForm = false;
            selectSettingEntity7.SortNumber = 0;
            selectSettingEntity7.TableName = "BM_ZLZD00";
            selectSettingEntity7.Top = "";
            selectSettingEntity7.TreeCTableName = null;
            selectSettingEntity7.TreeLevelChildField = null;
            selectSettingEntity7.TreeLevelField = null;
            selectSettingEntity7.TreeLevelNumber = 0;
            selectSettingEntity7.TreeLevelParentField = null;
            selectSettingEntity7.TreeLevelType = null;
            selectSettingEntity7.TreeMatchField = null;
            selectSettingEntity7.TreeMatchFieldType = null;
            selectSettingEntity7.TreeMatchType = null;
            selectSettingEntity7.TreeNameField = null;
            selectSettingEntity7.TreeOrderClause = null;
            selectSettingEntity7.TreeTableName = null;
            selectSettingEntity7.TreeValueField = null;
            selectSettingEntity7.TreeWhereClause = null;
            selectSettingEntity7.WhereClause = "LBBH00=6";
            this.selSsmc.Setting = selectSettingEntity7;
            this.selSsmc.Size = new System.Drawing.Size(72, 21);
            this.selSsmc.TabIndex = 94;
            this.selSsmc.Visible = false;
            this.selSsmc.OnValueChanged += new System.EventHandler(this.selSsmc_OnValueChanged);
            // 
            // selHlzy
            // 
            this.selHlzy.GlobalDataSet = null;
            this.selHlzy.Location = new System.Drawing.Point(536, 184);
            this.selHlzy.Name = "selHlzy";
            this.selHlzy.ReturnObject = null;
            selectSettingEntity1.BlnTree = false;
            selectSettingEntity1.BlobField = "";
            selectSettingEntity1.ColorField = "";
            selectSettingEntity1.CTableName = "";
            selectSettingEntity1.Displayname = "";
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList1"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList2"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList3"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList4"))));
            selectSettingEntity1.GlobalDataSet = null;
            selectSettingEntity1.Id = 0;
            selectSettingEntity1.IdField = "";
            selectSettingEntity1.KeepConn = false;
            selectSettingEntity1.Name = null;
            selectSettingEntity1.NameField = "NAME00";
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
            selectSettingEntity1.TableName = "bq_hlzyb0";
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
            selectSettingEntity1.WhereClause = "";
            this.selHlzy.Setting = selectSettingEntity1;
            this.selHlzy.Size = new System.Drawing.Size(72, 21);
            this.selHlzy.TabIndex = 95;
            this.selHlzy.Visible = false;
            this.selHlzy.OnValueChanged += new System.EventHandler(this.selHlzy_OnValueChanged);
            // 
            // pnlControl
            // 
            this.pnlControl.AutoScroll = true;
            this.pnlControl.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlControl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlControl.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControl.Location = new System.Drawing.Point(0, 26);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(595, 291);
            // 
            // 
            // 
            this.pnlControl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlControl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlControl.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.pnlControl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlControl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlControl.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.pnlControl.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlControl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlControl.Style.GradientAngle = 90;
            this.pnlControl.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // 
            // 
            this.pnlControl.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.pnlControl.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.pnlControl.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnlControl.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.pnlControl.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlControl.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // 
            // 
            this.pnlControl.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.pnlControl.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.pnlControl.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnlControl.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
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
            selectSettingEntity2.BlnTree = false;
            selectSettingEntity2.BlobField = "";
            selectSettingEntity2.ColorField = "";
            selectSettingEntity2.CTableName = "";
            selectSettingEntity2.Displayname = "";
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList1"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList2"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList3"))));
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
            selectSettingEntity2.TableName = "BQ_XMZYB0";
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
            this.selPgff.Setting = selectSettingEntity2;
            this.selPgff.Size = new System.Drawing.Size(72, 21);
            this.selPgff.TabIndex = 96;
            this.selPgff.Visible = false;
            this.selPgff.OnValueChanged += new System.EventHandler(this.selPgff_OnValueChanged);
            // 
            // selHyzk
            // 
            this.selHyzk.GlobalDataSet = null;
            this.selHyzk.Location = new System.Drawing.Point(523, 66);
            this.selHyzk.Name = "selHyzk";
            this.selHyzk.ReturnObject = null;
            selectSettingEntity3.BlnTree = false;
            selectSettingEntity3.BlobField = "";
            selectSettingEntity3.ColorField = "";
            selectSettingEntity3.CTableName = "";
            selectSettingEntity3.Displayname = "";
            selectSettingEntity3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList"))));
            selectSettingEntity3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList1"))));
            selectSettingEntity3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList2"))));
            selectSettingEntity3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList3"))));
            selectSettingEntity3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList4"))));
            selectSettingEntity3.GlobalDataSet = null;
            selectSettingEntity3.Id = 0;
            selectSettingEntity3.IdField = "";
            selectSettingEntity3.KeepConn = true;
            selectSettingEntity3.Name = null;
            selectSettingEntity3.NameField = "VALUE0";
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
            selectSettingEntity3.TableName = "XT_ZD0000";
            selectSettingEntity3.Top = "100";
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
            selectSettingEntity3.WhereClause = "ZDBM00 LIKE 'HYZK00%'";
            this.selHyzk.Setting = selectSettingEntity3;
            this.selHyzk.Size = new System.Drawing.Size(72, 21);
            this.selHyzk.TabIndex = 97;
            this.selHyzk.Visible = false;
            this.selHyzk.OnValueChanged += new System.EventHandler(this.selHyzk_OnValueChanged);
            // 
            // selZy
            // 
            this.selZy.GlobalDataSet = null;
            this.selZy.Location = new System.Drawing.Point(523, 39);
            this.selZy.Name = "selZy";
            this.selZy.ReturnObject = null;
            selectSettingEntity4.BlnTree = false;
            selectSettingEntity4.BlobField = "";
            selectSettingEntity4.ColorField = "";
            selectSettingEntity4.CTableName = "";
            selectSettingEntity4.Displayname = "";
            selectSettingEntity4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList"))));
            selectSettingEntity4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList1"))));
            selectSettingEntity4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList2"))));
            selectSettingEntity4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList3"))));
            selectSettingEntity4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList4"))));
            selectSettingEntity4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList5"))));
            selectSettingEntity4.GlobalDataSet = null;
            selectSettingEntity4.Id = 0;
            selectSettingEntity4.IdField = "";
            selectSettingEntity4.KeepConn = true;
            selectSettingEntity4.Name = null;
            selectSettingEntity4.NameField = "VALUE0";
            selectSettingEntity4.OrderClause = "";
            selectSettingEntity4.PageCount = "";
            selectSettingEntity4.PageFlag = false;
            selectSettingEntity4.Remark = null;
            selectSettingEntity4.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity4.SelectFieldList"))));
            selectSettingEntity4.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity4.SelectFieldList1"))));
            selectSettingEntity4.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity4.SelectFieldList2"))));
            selectSettingEntity4.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity4.SelectFieldList3"))));
            selectSettingEntity4.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Left;
            selectSettingEntity4.SelectorSize = new System.Drawing.Size(480, 298);
            selectSettingEntity4.SmallForm = false;
            selectSettingEntity4.SortNumber = 0;
            selectSettingEntity4.TableName = "XT_ZD0000";
            selectSettingEntity4.Top = "100";
            selectSettingEntity4.TreeCTableName = null;
            selectSettingEntity4.TreeLevelChildField = null;
            selectSettingEntity4.TreeLevelField = null;
            selectSettingEntity4.TreeLevelNumber = 0;
            selectSettingEntity4.TreeLevelParentField = null;
            selectSettingEntity4.TreeLevelType = null;
            selectSettingEntity4.TreeMatchField = null;
            selectSettingEntity4.TreeMatchFieldType = null;
            selectSettingEntity4.TreeMatchType = null;
            selectSettingEntity4.TreeNameField = null;
            selectSettingEntity4.TreeOrderClause = null;
            selectSettingEntity4.TreeTableName = null;
            selectSettingEntity4.TreeValueField = null;
            selectSettingEntity4.TreeWhereClause = null;
            selectSettingEntity4.WhereClause = "ZDBM00 = 'ZY0000' AND YXBZ00='1'";
            this.selZy.Setting = selectSettingEntity4;
            this.selZy.Size = new System.Drawing.Size(72, 21);
            this.selZy.TabIndex = 98;
            this.selZy.Visible = false;
            this.selZy.OnValueChanged += new System.EventHandler(this.selZy_OnValueChanged);
            // 
            // btnYy
            // 
            this.btnYy.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnYy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnYy.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnYy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnYy.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnYy.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnYy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnYy.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnYy.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnYy.Name = "btnYy";
            this.btnYy.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnYy.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnYy.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnYy.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnYy.Text = "体征引用";
            this.btnYy.Click += new System.EventHandler(this.btnYy_Click);
            // 
            // FrmKFFirstNursingEntry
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
            this.Controls.Add(this.selZy);
            this.Controls.Add(this.selHyzk);
            this.Name = "FrmKFFirstNursingEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "护理评估单录入";
            this.Load += new System.EventHandler(this.FrmKFFirstNursingEntry_Load);
            this.Click += new System.EventHandler(this.FrmKFFirstNursingEntry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Toolbar holding the save (buttonItem1), vital-sign import (btnYy) and close (btnExit)
        /// buttons.
        /// </summary>
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        /// <summary>
        /// The six SelectBox fields are hidden dictionary pickers: selMzfs reads BM_MZZD00, selSsmc
        /// reads BM_ZLZD00 with LBBH00=6, selHlzy reads bq_hlzyb0, selPgff reads BQ_XMZYB0, selHyzk
        /// reads XT_ZD0000 codes like 'HYZK00%', and selZy reads XT_ZD0000 with ZDBM00 'ZY0000' and
        /// YXBZ00 '1'.
        /// </summary>
        private Medical.Control.DictionarySelector.SelectBox selMzfs;
        private Medical.Control.DictionarySelector.SelectBox selSsmc;
        private Medical.Control.DictionarySelector.SelectBox selHlzy;
        private Medical.Control.DictionarySelector.SelectBox selHyzk;
        private Medical.Control.DictionarySelector.SelectBox selZy;
        /// <summary>
        /// Scrolling panel holding every generated control. Its Controls order is the creation
        /// order, which both the save grouping and checkBox_CheckedChanged rely on.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx pnlControl;
        private Medical.Control.DictionarySelector.SelectBox selPgff;
        private DevComponents.DotNetBar.ButtonItem btnYy;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmKFFirstNursingEntry(string xmlbmc,string zyid00,int width,int height
            , string ryrq00,string tzlbmc,string Xmlbid, com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO patient)
        {
            // Must run first, because the pickers it creates receive their hashtables further
            // down.
            InitializeComponent();
            this.xmlbmc = xmlbmc;
            this.zyid00 = zyid00;
            this.ryrq00 = ryrq00;
            this.tzlbmc = tzlbmc;
            this.xmlbid = Xmlbid;
            this.patient = patient;
            configureFile = "RcyRecord.ini";
            // The plain "住院期间" filter is widened, so InitSubControl then matches only rows whose
            // Tzlbmc is "住院期间 安全指导"; every other filter value is used as given.
            if (tzlbmc == "住院期间") this.tzlbmc = "住院期间 安全指导";
            // The caller's width and height replace the designer size, and the title becomes the
            // item name.
            this.Size = new System.Drawing.Size(width, height);
            this.Text = xmlbmc;
            this.handler = new ClininalNursingHandler();
            this.mzfsHt = new Hashtable();
            // Each picker gets its own hashtable; the matching OnValueChanged handler reads the
            // selected row from it.
            selMzfs.ReturnObject = mzfsHt;
            this.ssmcHt = new Hashtable();
            selSsmc.ReturnObject = ssmcHt;
            this.hlzyHt = new Hashtable();
            selHlzy.ReturnObject = hlzyHt;
            this.pgffHT = new Hashtable();
            selPgff.ReturnObject = pgffHT;
            this.ZyHt = new Hashtable();
            selZy.ReturnObject = ZyHt;
            this.HyzkHt = new Hashtable();
            selHyzk.ReturnObject = HyzkHt;
        }

        /// <summary>
        /// Runs on Load and is also attached to the form's Click event. The import button is shown
        /// only when parameter BQ_SFXSTZYY is "Y"; then layout runs before data loading, since
        /// InitDate needs the tzlbids that layout records.
        /// </summary>
        private void FrmKFFirstNursingEntry_Load(object sender, EventArgs e)
        {
            if (SystemUtil.GetSystemParameter("BQ_SFXSTZYY", "N") == "Y")
            {
                this.btnYy.Visible = true;
            }
            else this.btnYy.Visible = false;
            // Both strings are cleared here because InitControl and InitDate append to them
            // instead of replacing them.
            id0000s = "";
            tzlbids = "";
            this.InitControl();
            this.InitDate();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            try
            {
                // Fetches every layout row for category code "37". For "1" the whole list goes to
                // InitSubControl, which filters by name; for "90" only rows whose Xmlbid is 90 are
                // kept, so a row with Xmlbid 1 is dropped.
                ArrayList list = handler.GetHlblpzList("37", "");
                if (xmlbid == "1")
                {
                    InitSubControl(list);
                }
                else if (xmlbid == "90")
                {
                    com.obvivio.his.model.dto.Vw_bq_hlblpzDTO dto = new com.obvivio.his.model.dto.Vw_bq_hlblpzDTO();
                    ArrayList newList = new ArrayList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        dto = (com.obvivio.his.model.dto.Vw_bq_hlblpzDTO)list[i];
                        if (xmlbid == dto.Xmlbid.ToString()) newList.Add(dto);
                    }
                    InitSubControlND(newList);
                }
            }
            catch (Exception ex)
            {
                // Any failure while fetching or laying out shows an error box and leaves whatever
                // controls were already added.
                MessageBoxX.Show(ex.Message, ex.ToString(), "护理记录单", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Lays out the "1" form. A row is used only when Xmlbmc equals xmlbmc and, with tzlbmc
        /// set, Tzlbmc equals it. Matching rows are expected to be adjacent in the list: once one
        /// has matched, the first non-matching row ends the loop. A new category writes its label,
        /// and each row then adds its input to the right of the running x.
        /// </summary>
        private void InitSubControl(ArrayList list)
        {
            try
            {
                com.obvivio.his.model.dto.Vw_bq_hlblpzDTO dto = new com.obvivio.his.model.dto.Vw_bq_hlblpzDTO();
                // Turns true at the first matching row; from then on a mismatch ends the loop
                // instead of being skipped.
                bool first = false;
                int lableTopY = 10; //label的初始Y坐标
                int left = 21;
                int tzlbid = 0;
                for (int i = 0; i < list.Count; i++)
                {
                    dto = (com.obvivio.his.model.dto.Vw_bq_hlblpzDTO)list[i];
                    if (dto.Xmlbmc != this.xmlbmc)
                    {
                        if (first)
                        {
                            break;
                        }
                        continue;
                    }
                    if (!string.IsNullOrEmpty(this.tzlbmc) && dto.Tzlbmc != this.tzlbmc)
                    {
                        if (first)
                        {
                            break;
                        }
                        continue;
                    }

                    first = true;
                    // A change of Tzlbid starts a new category, which gets a label and an entry in
                    // tzlbids.
                    if (dto.Tzlbid != tzlbid)
                    {
                        tzlbid = System.Convert.ToInt32(dto.Tzlbid);
                        // Categories 3717, 3718 and 3719 continue on the current row; others move
                        // down 25 pixels and back to x=21. The test uses the list index, so a
                        // category matched at index 0 stays on the first row at y=10.
                        if (i != 0 && (tzlbid != 3717 && tzlbid != 3718 && tzlbid != 3719))
                        {
                            lableTopY += 25;
                            left = 21;
                        }
                        Label lblname = new Label();
                        lblname.AutoSize = true;
                        lblname.Text = dto.Tzlbmc;
                        this.pnlControl.Controls.Add(lblname);
                        lblname.Location = new Point(left, lableTopY);
                        left += lblname.Size.Width;

                        // Wrapping both sides in commas matches whole entries only: with tzlbids
                        // "3701,3702", id 370 is not found because ",370," does not occur.
                        if (!("," + tzlbids + ",").Contains("," + System.Convert.ToString(tzlbid) + ","))
                        {
                            if (tzlbids == "")
                                tzlbids = System.Convert.ToString(tzlbid);
                            else
                                tzlbids += "," + System.Convert.ToString(tzlbid);//记录体征类别
                        }

                    }


                    // Radio and checkbox rows both become CheckBoxes, and no handler ties them
                    // together in this layout, so several can be checked.
                    if (dto.Kjbm00.Trim() == "radio" || dto.Kjbm00.Trim() == "checkbox")
                    {
                        CheckBox check = new CheckBox();
                        check.AutoSize = true;
                        check.Text = dto.Name00;
                        // The tag "tzlbid|xmzyid|value" is parsed by loading, saving and the key
                        // handlers by splitting on '|'; its first two parts must keep this order.
                        check.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        this.pnlControl.Controls.Add(check);
                        check.Location = new Point(left + 10, lableTopY);
                        left = left + 10 + check.Size.Width;
                    }
                    else if (dto.Kjbm00.Trim() == "textbox" || dto.Kjbm00.Trim() == "datetime")
                    {
                        // Textbox and datetime rows both become a caption label followed by a
                        // plain TextBox, so a datetime item is typed in as text here.
                        Label lblname = new Label();
                        lblname.AutoSize = true;
                        lblname.Text = dto.Name00;
                        lblname.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        this.pnlControl.Controls.Add(lblname);
                        lblname.Location = new Point(left + 10, lableTopY);
                        left = left + 10 + lblname.Size.Width;


                        TextBox txtname = new TextBox();
                        // The 签名 item gets a 150-pixel box; every other text item gets 70.
                        if (dto.Name00 == "签名")
                        {
                            txtname.Size = new Size(150, txtname.Size.Height);
                        }
                        else
                        {
                            txtname.Size = new Size(70, txtname.Size.Height);
                        }
                        txtname.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        // Space in this box opens the selHlzy picker filtered to this item's
                        // category and item id.
                        txtname.KeyDown += txtSsxx_KeyDown;
                        this.pnlControl.Controls.Add(txtname);
                        txtname.Location = new Point(left, lableTopY);
                        left = left + 10 + txtname.Size.Width;
                    }
                    else if (dto.Kjbm00.Trim() == "ltextbox")
                    {
                        // An ltextbox row is a caption plus a 600-pixel text box, which usually
                        // pushes the running x past the wrap limit.
                        Label lblname = new Label();
                        lblname.AutoSize = true;
                        lblname.Text = dto.Name00;
                        lblname.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        this.pnlControl.Controls.Add(lblname);
                        lblname.Location = new Point(left + 10, lableTopY);
                        left = left + 10 + lblname.Size.Width;


                        TextBox txtname = new TextBox();
                        txtname.Size = new Size(600, txtname.Size.Height);
                        txtname.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        txtname.KeyDown += txtSsxx_KeyDown;
                        this.pnlControl.Controls.Add(txtname);
                        txtname.Location = new Point(left, lableTopY);
                        left = left + 10 + txtname.Size.Width;
                    }
                    else if (dto.Kjbm00.Trim() == "label")
                    {
                        // A label row adds only a caption; labels are skipped by both loading and
                        // saving.
                        Label lblname = new Label();
                        lblname.AutoSize = true;
                        lblname.Text = dto.Name00;
                        lblname.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        this.pnlControl.Controls.Add(lblname);
                        lblname.Location = new Point(left + 10, lableTopY);
                        left = left + 10 + lblname.Size.Width;
                    }
                    // Once the running x passes 1000, the next control starts a new row at x=21,
                    // 25 pixels lower. Example: an ltextbox starting at x=300 with a 90-pixel
                    // caption ends at 300+10+90+600+10 = 1010, so the next control wraps.
                    if (left > 1000)
                    {
                        lableTopY += 25;
                        left = 21;
                    }

                }
            }
            catch (Exception ex)
            {
                // On failure, the controls added so far stay in the panel and the rest of the list
                // is not laid out.
                MessageBoxX.Show(ex.Message, ex.ToString(), "病人体征数据绑定", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Loads the saved rows for category code "37" and this admission, keeps the first row of
        /// each Tzlbid in a hashtable, and lists in id0000s the id of every row whose category is
        /// on this form. Each tagged CheckBox or TextBox then finds its own xmzyid in its category
        /// row's '#'-separated Xmzyid and takes the value at the same position in Tznr00.
        /// </summary>
        private void InitDate()
        {
            try
            {
                ArrayList list = handler.GetBrtzxx("37", System.Convert.ToInt64(zyid00), "", "");
                System.Collections.Hashtable ht = new System.Collections.Hashtable();
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                bool initFirstDate = false;
                for (int j = 0; j < list.Count; j++)
                {
                    dto = (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)list[j];
                    // Only the first row per category is used for filling, but the membership test
                    // below adds every matching row to id0000s, so all of them are deleted on
                    // save.
                    if (!ht.ContainsKey(dto.Tzlbid)) ht.Add(dto.Tzlbid, dto);

                    // tzlbids is a comma-joined string and this test matches a whole entry of it.
                    // Only records whose category passes are gathered into id0000s for deletion on
                    // save.
                    if (("," + tzlbids + ",").Contains("," + System.Convert.ToString(dto.Tzlbid) + ",")) //只编辑本界面所属类别的体征内容
                    {
                        if (id0000s == "")
                            id0000s = dto.Id0000.ToString();
                        else
                            id0000s += "," + dto.Id0000.ToString();
                    }

                }
                string tzlbid, tznr00, xmzyid;
                string[] nrs = null, xmidzyids = null;
                // Only tagged CheckBoxes and TextBoxes take values from the saved rows; labels are
                // not filled.
                foreach (Control c in this.pnlControl.Controls)
                {

                    if (c is DevComponents.Editors.DateTimeAdv.DateTimeInput && xmlbid == "90")
                    {
                        tzlbid = System.Convert.ToString(c.Tag).Split('|')[0];
                        xmzyid = System.Convert.ToString(c.Tag).Split('|')[1];
                        dto = (Bq_brtzxxExtDTO)ht[System.Convert.ToInt32(tzlbid)];
                        if (dto == null)
                        {
                            continue;
                        }
                        if (dto.Tznr00 == null) dto.Tznr00 = "";
                        nrs = dto.Tznr00.Split('#');
                        xmidzyids = dto.Xmzyid.Split('#');
                    }
                    if ((c is CheckBox || c is TextBox) && c.Tag != null)
                    {
                        tzlbid = System.Convert.ToString(c.Tag).Split('|')[0];
                        xmzyid = System.Convert.ToString(c.Tag).Split('|')[1];
                        // A Hashtable returns null for a missing key, so a control whose category
                        // has no saved row is left as it was laid out.
                        dto = (Bq_brtzxxExtDTO)ht[System.Convert.ToInt32(tzlbid)];
                        if (dto == null)
                        {
                            continue;
                        }
                        if (dto.Tznr00 == null) dto.Tznr00 = "";
                        if (dto.Tznr00 != null && dto.Xmzyid != null)
                        {
                            nrs = dto.Tznr00.Split('#');
                            xmidzyids = dto.Xmzyid.Split('#');

                            // Values are matched by item id, not by control position. Example:
                            // Xmzyid "11#12#13" with Tznr00 "1#0#abc" leaves the box tagged item
                            // 12 unchecked and puts "abc" into the text box tagged item 13. The
                            // nrs.Length test skips ids that have no value at their position.
                            for (int i = 0; i < xmidzyids.Length; i++)
                            {
                                tznr00 = xmidzyids[i];
                                if (tznr00 == xmzyid && nrs.Length > i)
                                {
                                    // Records that at least one saved value was shown, which
                                    // blocks the defaults below.
                                    initFirstDate = true;
                                    if (c is CheckBox)
                                        ((CheckBox)c).Checked = nrs[i].Trim() == "1" ? true : false;
                                    else if (c is TextBox)
                                        ((TextBox)c).Text = nrs[i].Trim();
                                    break;
                                }
                            }
                        }
                    }
                }
                // Defaults are applied only when no control received a saved value, so values from
                // an earlier save are not replaced by defaults.
                if (!initFirstDate) //是否是第一次绑定
                {
                    if (this.xmlbid == "1")
                    {
                        this.InitFirstDate();
                    }
                    else if (this.xmlbid == "90")
                    {
                        this.InitFirstDateND(); //内镜初始化
                    }
                }

            }
            catch (Exception ex)
            {
                // A failure here, for example a non-numeric zyid00, shows an error box; values
                // already placed stay and no defaults are applied.
                MessageBoxX.Show(ex.Message, ex.ToString(), "病人体征数据绑定", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 内镜护理记录单
        /// </summary>
        /// <param name="list"></param>
        private void InitSubControlND(ArrayList list)
        {
            try
            {
                // Lays out the "90" form from the pre-filtered list with no name filter. Category
                // labels appear only before the first check box of a category, while text and date
                // rows carry their own caption. New rows start after fixed item and category ids
                // instead of at a width limit, and inputs sit 5 pixels above their labels so they
                // line up.
                com.obvivio.his.model.dto.Vw_bq_hlblpzDTO dto = new com.obvivio.his.model.dto.Vw_bq_hlblpzDTO();
                bool first = false;
                int lableTopY = 10; //label的初始Y坐标
                int left = 21;
                int labelTzlbid = 0;
                int tzlbid = 0;
                for (int i = 0; i < list.Count; i++)
                {
                    dto = (com.obvivio.his.model.dto.Vw_bq_hlblpzDTO)list[i];
                    first = true;
                    if (dto.Tzlbid != tzlbid)
                    {
                        tzlbid = System.Convert.ToInt32(dto.Tzlbid);
                        // Same whole-entry membership test as in InitSubControl, so each category
                        // id enters tzlbids once.
                        if (!("," + tzlbids + ",").Contains("," + System.Convert.ToString(tzlbid) + ","))
                        {
                            if (tzlbids == "")
                                tzlbids = System.Convert.ToString(tzlbid);
                            else
                                tzlbids += "," + System.Convert.ToString(tzlbid);//记录体征类别
                        }

                    }
                    //检查项的处理
                    if (dto.Kjbm00.Trim() == "radio" || dto.Kjbm00.Trim() == "checkbox")
                    {
                        // labelTzlbid changes only on check-box rows, so a category made only of
                        // text or date rows never gets a separate category label.
                        if (dto.Tzlbid != labelTzlbid)
                        {
                            labelTzlbid = System.Convert.ToInt32(dto.Tzlbid);
                            //生成体征类别
                            Label lblname = new Label();
                            lblname.AutoSize = true;
                            lblname.Text = dto.Tzlbmc;
                            lblname.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                            this.pnlControl.Controls.Add(lblname);
                            lblname.Location = new Point(left + 10, lableTopY);
                            left = left + 10 + lblname.Size.Width;
                        }

                        CheckBox check = new CheckBox();
                        check.AutoSize = true;
                        check.Text = dto.Name00;
                        check.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        this.pnlControl.Controls.Add(check);
                        check.Location = new Point(left + 10, lableTopY);
                        left = left + 10 + check.Size.Width;
                        // After these four items the next control starts a new row at x=21.
                        if (dto.Xmzyid == 37119
                            || dto.Xmzyid == 37126
                            || dto.Xmzyid == 37128
                            || dto.Xmzyid == 37137)
                        {
                            left = 21;
                            lableTopY += 25;
                        }
                        // The handler makes check boxes of one category behave as a single choice,
                        // apart from the exceptions it lists.
                        check.CheckedChanged += checkBox_CheckedChanged;
                    }
                    else if (dto.Kjbm00.Trim() == "textbox")
                    {
                        Label lblname = new Label();
                        lblname.AutoSize = true;
                        // For these items the caption is the item name; every other text row uses
                        // the category name as caption.
                        if (dto.Xmzyid == 37143
                            || dto.Xmzyid == 37150
                            || dto.Xmzyid == 37155
                            || dto.Xmzyid == 37157
                            || dto.Xmzyid == 37158
                            || dto.Xmzyid == 37161
                            || dto.Xmzyid == 37162
                            || dto.Xmzyid == 37163
                            || dto.Xmzyid == 37167
                            || dto.Xmzyid == 37169)
                        {
                            lblname.Text = dto.Name00;
                        }
                        else
                        {
                            lblname.Text = dto.Tzlbmc;
                        }
                        lblname.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        this.pnlControl.Controls.Add(lblname);
                        lblname.Location = new Point(left + 10, lableTopY);
                        left = left + 10 + lblname.Size.Width;


                        TextBox txtname = new TextBox();
                        if (dto.Tzlbid == 3742) txtname.Size = new Size(40, txtname.Size.Height); //按照业务，强制设置宽度
                        // Categories 3735, 3736 and 3741 get disabled boxes, which InitFirstDateND
                        // fills from patient data.
                        if (dto.Tzlbid == 3735)
                        {
                            txtname.Enabled = false;
                        }
                        else if (dto.Tzlbid == 3741)
                        {
                            txtname.Size = new Size(140, txtname.Size.Height);
                            txtname.Enabled = false;
                        }
                        else if (dto.Tzlbid == 3736)
                        {
                            txtname.Size = new Size(40, txtname.Size.Height);
                            txtname.Enabled = false;
                        }
                        else if (dto.Tzlbid == 3737) txtname.Size = new Size(40, txtname.Size.Height);
                        else if (dto.Tzlbid == 3743
                                || dto.Tzlbid == 3744
                                || dto.Tzlbid == 3755
                                || dto.Tzlbid == 3756
                                || dto.Xmzyid == 37143
                                || dto.Xmzyid == 37150
                                || dto.Xmzyid == 37155
                                || dto.Xmzyid == 37167
                                || dto.Xmzyid == 37173
                                || dto.Xmzyid == 37172)
                        {
                            txtname.Size = new Size(300, txtname.Size.Height);
                        }
                        else if (dto.Tzlbid == 3745)
                        {
                            txtname.Size = new Size(700, txtname.Size.Height);
                        }
                        else if (dto.Tzlbid == 3746
                                || dto.Tzlbid == 3768)
                        {
                            txtname.Size = new Size(500, txtname.Size.Height);
                        }
                        else
                        {
                            txtname.Size = new Size(70, txtname.Size.Height);
                        }
                        txtname.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        // Space here opens the occupation or marital-status picker for categories
                        // 3738 and 3740; other categories ignore it.
                        txtname.KeyDown += txtJbxx_KeyDown;
                        this.pnlControl.Controls.Add(txtname);
                        txtname.Location = new Point(left, lableTopY - 5);
                        left = left + 10 + txtname.Size.Width;
                        // These categories and items end the current row.
                        if (dto.Tzlbid == 3741
                            || dto.Tzlbid == 3744
                            || dto.Tzlbid == 3745
                            || dto.Tzlbid == 3746
                            || dto.Tzlbid == 3756
                            || dto.Xmzyid == 37155
                            || dto.Xmzyid == 37166
                            || dto.Xmzyid == 37164
                            || dto.Xmzyid == 37167
                            || dto.Xmzyid == 37169
                            || dto.Xmzyid == 37170
                            || dto.Xmzyid == 37171
                            || dto.Xmzyid == 37172
                            )
                        {
                            left = 21;
                            lableTopY += 25;
                        }
                    }
                    else if (dto.Kjbm00.Trim() == "datetime")
                    {
                        Label lblname = new Label();
                        lblname.AutoSize = true;
                        lblname.Text = dto.Tzlbmc;
                        lblname.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        this.pnlControl.Controls.Add(lblname);
                        lblname.Location = new Point(left + 10, lableTopY);
                        left = left + 10 + lblname.Size.Width;

                        // Date rows get a disabled DateTimeInput showing seconds; it is neither a
                        // CheckBox nor a TextBox, so saving does not collect its value.
                        DevComponents.Editors.DateTimeAdv.DateTimeInput dtpdate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
                        dtpdate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
                        dtpdate.ButtonDropDown.Visible = true;
                        dtpdate.MonthCalendar.ClearButtonVisible = true;
                        dtpdate.MonthCalendar.TodayButtonVisible = true;
                        dtpdate.Width = 150;
                        dtpdate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                        dtpdate.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        dtpdate.Enabled = false; //onlyRead设置，防止修改
                        this.pnlControl.Controls.Add(dtpdate);
                        dtpdate.Location = new Point(left + 10, lableTopY - 5);
                        left = left + 10 + dtpdate.Size.Width;
                        if (dto.Tzlbid == 3741)
                        {
                            left = 21;
                            lableTopY += 25;
                        }
                    }
                    else if (dto.Kjbm00.Trim() == "label")
                    {
                        Label lblname = new Label();
                        lblname.AutoSize = true;
                        lblname.Text = dto.Name00;
                        lblname.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        this.pnlControl.Controls.Add(lblname);
                        // Label rows here are placed 5 pixels left of the running x, unlike the
                        // +10 offset of other controls.
                        lblname.Location = new Point(left - 5, lableTopY);
                        left = left + 10 + lblname.Size.Width;
                        if (dto.Tzlbid == 3751
                            || dto.Tzlbid == 3761
                            || dto.Tzlbid == 3762
                            || dto.Tzlbid == 3766)
                        {
                            left = 21;
                            lableTopY += 25;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // On failure the controls added so far stay and the rest of the list is not laid
                // out.
                MessageBoxX.Show(ex.Message, ex.ToString(), "病人体征数据绑定", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Fills defaults for a "90" form with no saved data: name, sex and age from patient;
        /// occupation, marital status and admission count from the patient tables; and the rkrqsj
        /// value from vw_bq_zybrlb_ydhl, reformatted. A category is recognised by its tag
        /// containing "&lt;tzlbid&gt;|". Any failure shows one message and stops the remaining
        /// defaults.
        /// </summary>
        private void InitFirstDateND()
        {
            try
            {
                string Tag;
                foreach (Control c in this.pnlControl.Controls)
                {
                    // Convert.ToString gives "" for controls without a tag, which then match none
                    // of the tests.
                    Tag = System.Convert.ToString(c.Tag);
                    if (c is TextBox)
                    {
                        if (Tag.Contains("3735|"))
                        {
                            ((TextBox)c).Text = patient.Xm0000;
                        }
                        else if (Tag.Contains("3736|"))
                        {
                            ((TextBox)c).Text = patient.Xb0000;
                        }
                        else if (Tag.Contains("3737|"))
                        {
                            ((TextBox)c).Text = patient.Brnl00;
                        }
                        else if (Tag.Contains("3738|"))
                        {
                            // The name column is a.BRZY00 and the value column a.BRID00; only the
                            // first row's name is used.
                            ArrayList l38 = CommonHandler.getComboxList("a.BRZY00", "a.BRID00", "bm_brxxb0 a,zy_brxxb0 b",
                                                                         "where a.brid00=b.brid00 and b.zyid00=" + patient.Zyid00, null, null, -1);
                            if (l38 != null && l38.Count > 0)
                            {
                                ((TextBox)c).Text = ((NameValueEntity)(l38[0])).Name;
                            }
                        }
                        else if (Tag.Contains("3740|"))
                        {
                            // Same join as above, reading a.BRHYZK as the shown value.
                            ArrayList l39 = CommonHandler.getComboxList("a.BRHYZK", "a.BRID00", "bm_brxxb0 a,zy_brxxb0 b",
                                                                         "where a.brid00=b.brid00 and b.zyid00=" + patient.Zyid00, null, null, -1);
                            if (l39 != null && l39.Count > 0)
                            {
                                ((TextBox)c).Text = ((NameValueEntity)(l39[0])).Name;
                            }
                        }
                        else if (Tag.Contains("3741|"))
                        {
                            ArrayList l40 = CommonHandler.getComboxList("rkrqsj", "rkrqsj", "vw_bq_zybrlb_ydhl",
                                                                         " where ZYID00=" + SqlNumber(this.zyid00), null, null, -1);
                            if (l40 != null && l40.Count > 0)
                            {
                                // The character positions expect a value shaped "yyyy-MM-dd
                                // HH:mm", which becomes "yyyy年MM月dd日HH时mm分"; a shorter value
                                // throws and the catch ends all remaining defaults.
                                NameValueEntity nv = (NameValueEntity)l40[0];
                                ((TextBox)c).Text = nv.Name.Substring(0, 4) + "年" + nv.Name.Substring(5, 2) + "月" + nv.Name.Substring(8, 2) + "日" + nv.Name.Substring(11, 2) + "时" + nv.Name.Substring(14, 2) + "分";
                            }
                        }
                        else if (Tag.Contains("3742|"))
                        {
                            // to_char turns the numeric admission count into text so it can serve
                            // as the name column.
                            ArrayList l40 = CommonHandler.getComboxList("to_char(a.RYCS00)", "a.BRID00", "bm_brxxb0 a,zy_brxxb0 b",
                                                                                                  "where a.brid00=b.brid00 and b.zyid00=" + patient.Zyid00, null, null, -1);
                            if (l40 != null && l40.Count > 0)
                            {
                                ((TextBox)c).Text = ((NameValueEntity)(l40[0])).Name;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "默认数据设置", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Makes a check box act as one choice within its category. When a box becomes checked,
        /// every other checked box with the same tzlbid is cleared, except the listed items and
        /// some grouped items. Unchecking does nothing. The scan relies on a category's check boxes
        /// being adjacent among the panel's check boxes.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Both parts of the sender's tag must be numeric; otherwise Convert throws and the
                // error box is shown.
                int parttzlbid = System.Convert.ToInt32(((CheckBox)sender).Tag.ToString().Split('|')[0]);
                int partxmzyid = System.Convert.ToInt32(((CheckBox)sender).Tag.ToString().Split('|')[1]);
                // Scan state: 0 before the sender's category is reached, 1 inside it, 2 after the
                // first check box of another category, which ends the scan.
                int isfind = 0;
                if (((CheckBox)sender).Checked)
                {

                    foreach (Control c in this.pnlControl.Controls)
                    {
                        // Once the category has been passed, no later check box is examined.
                        if (isfind == 2) return;
                        if (c is CheckBox)
                        {
                            if (parttzlbid == System.Convert.ToInt32(c.Tag.ToString().Split('|')[0]))
                            {
                                // The sender is skipped by continue, so on its own it never moves
                                // isfind to 1.
                                if (c == (CheckBox)sender) continue;
                                if (((CheckBox)c).Checked)
                                {
                                    int xmzyid = System.Convert.ToInt32(c.Tag.ToString().Split('|')[1]);
                                    // These items are never cleared by another choice, so they can
                                    // stay checked alongside it.
                                    if (!(
                                        xmzyid == 37132 ||
                                        xmzyid == 37133 ||
                                        xmzyid == 37134 ||
                                        xmzyid == 37135 ||
                                        xmzyid == 37136 ||
                                        xmzyid == 37137 ||
                                        xmzyid == 37141 ||
                                        xmzyid == 37142 ||
                                        xmzyid == 37148 ||
                                        xmzyid == 37149
                                        ))
                                    {

                                        // Kept together: 37140 stays checked when 37141 or 37142
                                        // is chosen, 37147 with 37148 or 37149, and 37131 with any
                                        // of 37132 to 37137. Example: checking 37133 keeps 37131
                                        // but clears any other checked box of that category
                                        // outside the list above.
                                        if (xmzyid == 37140 && (partxmzyid == 37141 || partxmzyid == 37142))
                                        { }
                                        else if (xmzyid == 37147 && (partxmzyid == 37148 || partxmzyid == 37149))
                                        { }
                                        else if ((xmzyid == 37131 && (partxmzyid == 37132 || partxmzyid == 37133 || partxmzyid == 37134 || partxmzyid == 37135 || partxmzyid == 37136 || partxmzyid == 37137)))
                                        {
                                        }
                                        else
                                        {
                                            //不是和一组特殊关系的继续操作
                                            ((CheckBox)c).Checked = false;
                                        }
                                    }
                                }
                                // Marks that the scan is now inside the sender's category.
                                if (isfind == 0) isfind = 1;

                            }
                            else
                            {
                                if (isfind == 1) //已经找到，退出
                                    isfind = 2;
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

        /// <summary>
        /// Space in the category 3738 box opens selZy and in 3740 opens selHyzk. The picker is
        /// shown, its search text cleared, its list opened and the picker moved to the box's
        /// position; txt is pointed at the box, and the selection handlers then replace its text.
        /// </summary>
        private void txtJbxx_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                if (sender is TextBox)
                {
                    string tag = ((TextBox)sender).Tag.ToString();
                    string tzlbid = tag.Split('|')[0];
                    string xmzyid = tag.Split('|')[1];
                    if (tzlbid == "3738")
                    {
                        this.selZy.Visible = true;
                        this.selZy.txtSelectBox.Text = "";
                        this.selZy.txtSelectBox_DoubleClick(null, null);
                        this.txt = ((TextBox)sender);
                        this.selZy.Location = new Point(this.txt.Location.X, this.txt.Location.Y);
                    }
                    else if (tzlbid == "3740")
                    {
                        this.selHyzk.Visible = true;
                        this.selHyzk.txtSelectBox.Text = "";
                        this.selHyzk.txtSelectBox_DoubleClick(null, null);
                        this.txt = ((TextBox)sender);
                        this.selHyzk.Location = new Point(this.txt.Location.X, this.txt.Location.Y);
                    }
                }
            }
        }

        /// <summary>
        /// Saves the panel as sign rows. Inputs are read in panel order and each run with the same
        /// tzlbid becomes one row whose Xmzyid and Tznr00 are '#'-joined in the same order, for
        /// example check boxes 11 (checked) and 12 plus text box 13 "abc" in one category give
        /// "11#12#13" and "1#0#abc". Then it optionally signs, deletes the rows in id0000s and
        /// inserts the new set.
        /// </summary>
        private void buttonItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // After the user agrees once to save with empty categories, later empty categories
                // are not asked about again.
                bool yesok = false;
                //删除原数据
                Bq_brtzxxExtDTO delDto;
                // id0000s holds the ids of the saved rows that InitDate found for this form's
                // categories. They are deleted by that id list, with care-level category "37",
                // just before the new rows are inserted.
                #region 组织病人体征数据
                StringBuilder str = new StringBuilder();
                Bq_brtzxxDTO dto = new Bq_brtzxxDTO();
                ArrayList bqBrtzxxDTOs = new ArrayList();
                string tzlbid = "", tznr00 = "", xmzyid = "";
                // One set of date and time strings is used for every row, for both the record and
                // the entry fields.
                string jlrq = System.DateTime.Now.ToString("yyyyMMdd");
                string jlsj = System.DateTime.Now.ToString("HH:mm:ss");
                string jlrq00 = System.DateTime.Now.ToString("yyyyMMdd");
                string jlsj00 = System.DateTime.Now.ToString("HH:mm:ss");
                // Current user's employee number parsed to int; a non-numeric value throws into
                // the catch before anything is saved.
                int lrr000 = System.Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());

                // Labels and date inputs are skipped. A category that appears again after another
                // category produces a second row for it.
                foreach (Control c in this.pnlControl.Controls)
                {
                    if (c is CheckBox || c is TextBox)
                    {
                        string tag = System.Convert.ToString(c.Tag);
                        string parttzlbid = tag.Split('|')[0];
                        // A category change stores the finished row of the previous category and
                        // starts a new one.
                        if (tzlbid != parttzlbid)
                        {
                            if (tzlbid != "")
                            {
                                // Removing every '0' and '#' leaves only content other than
                                // unchecked boxes and separators. Example: "0#0" becomes "" and
                                // prompts, "1#0" becomes "1" and passes, a lone " " trims to
                                // empty. Zeros in typed text are dropped too, so a text of "0"
                                // alone counts as empty. Categories 7019 and 7021 are never
                                // prompted for.
                                string nextheckstr = tznr00.Replace("0", "").Replace("#", "");
                                if (!yesok && string.IsNullOrEmpty(nextheckstr.Trim()) && tzlbid != "7019" && tzlbid != "7021")
                                {
                                    // Answering No returns before anything is signed, deleted or
                                    // inserted.
                                    if (MessageBox.Show("存在未填项，是否继续保存？", "保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) { return; }
                                    else yesok = true;
                                }
                                dto.Tznr00 = tznr00;
                                dto.Xmzyid = xmzyid;

                                bqBrtzxxDTOs.Add(dto);

                                // With signing on, each stored row adds one
                                // "zyid00=..,tzlbid=..,jlrqsj=..,lrr000=..,xmzyid=..,tznr00=..|"
                                // segment to the text that is signed.
                                if (SystemUtil.GetSystemParameter("BQ_SFQYCA", "N") == "Y")
                                {
                                    //CA签名
                                    str.Append("zyid00=" + dto.Zyid00 + ",tzlbid=" + dto.Tzlbid + ",jlrqsj=" + dto.Jlrq00 + " " + dto.Jlsj00 + ",lrr000="
                                       + dto.Lrr000 + ",xmzyid=" + dto.Xmzyid + ",tznr00=" + dto.Tznr00 + "|");
                                }
                            }

                            // Starts the row for the new category with the admission id, category
                            // id, timestamps and user.
                            tzlbid = parttzlbid;
                            tznr00 = "";
                            xmzyid = "";
                            dto = new Bq_brtzxxDTO();
                            dto.Zyid00 = System.Convert.ToInt64(this.zyid00);
                            dto.Tzlbid = System.Convert.ToInt32(parttzlbid);
                            dto.Jlrq00 = jlrq00;
                            dto.Jlsj00 = jlsj00;
                            dto.Lrr000 = lrr000;
                            dto.Lrrq00 = jlrq;
                            dto.Lrsj00 = jlsj;
                        }

                        //组织体征值和项目值
                        if (xmzyid == "") xmzyid = System.Convert.ToString(c.Tag).Split('|')[1];
                        else
                        {
                            // Item ids are joined in control order, so position n of xmzyid pairs
                            // with position n of tznr00.
                            xmzyid = xmzyid + "#" + System.Convert.ToString(c.Tag).Split('|')[1];
                        }

                        if (c is CheckBox)
                        {
                            // Check boxes save "1" or "0", which InitDate reads back as checked
                            // when the trimmed value is "1".
                            if (tznr00 == "") tznr00 = ((CheckBox)c).Checked ? "1" : "0";
                            else tznr00 = tznr00 + "#" + (((CheckBox)c).Checked ? "1" : "0");
                        }
                        else if (c is TextBox)
                        {
                            // An empty first text becomes " " so tznr00 is no longer ""; otherwise
                            // the next value would be appended without '#' and every later value
                            // would sit one position off from its item id. A typed '#' becomes the
                            // full-width '＃' so splitting on '#' when loading stays aligned.
                            if (tznr00 == "") tznr00 = ((TextBox)c).Text == "" ? " " : ((TextBox)c).Text.Replace("#", "＃");
                            else tznr00 = tznr00 + "#" + ((TextBox)c).Text.Replace("#", "＃");
                        }
                    }
                }
                //判断显示是否循环，会遗漏
                if (tzlbid != "")
                {
                    // The loop stores a row only on a category change, so the last category is
                    // stored here with the same empty check and signing text.
                    string heckstr = tznr00.Replace("0", "").Replace("#", "");
                    if (!yesok && string.IsNullOrEmpty(heckstr.Trim()) && tzlbid != "7019" && tzlbid != "7021")
                    {
                        if (MessageBox.Show("存在未填项，是否继续保存？", "保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) { return; }
                        else yesok = true;
                    }

                    dto.Tznr00 = tznr00;
                    dto.Xmzyid = xmzyid;

                    bqBrtzxxDTOs.Add(dto);

                    if (SystemUtil.GetSystemParameter("BQ_SFQYCA", "N") == "Y")
                    {
                        //CA签名
                        str.Append("zyid00=" + dto.Zyid00 + ",tzlbid=" + dto.Tzlbid + ",jlrqsj=" + dto.Jlrq00 + " " + dto.Jlsj00 + ",lrr000="
                                       + dto.Lrr000 + ",xmzyid=" + dto.Xmzyid + ",tznr00=" + dto.Tznr00 + "|");
                    }
                }
                #endregion

                #region 保存数据
                //保存数据
                if (bqBrtzxxDTOs != null)
                {
                    // Signing comes before any delete or insert, so a failed signature leaves the
                    // saved data untouched.
                    if (SystemUtil.GetSystemParameter("BQ_SFQYCA", "N") == "Y")
                    {
                        string str_ca1 = str.ToString();
                        string ls_lrry0 = System.Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                        // The signature covers the concatenated segment text of all rows, signed
                        // for the current user with the stored user token.
                        string ca = wzthandler.Sign(ls_lrry0, str_ca1, SystemUtil.WztUserToken);
                        if (string.IsNullOrEmpty(ca))
                        {
                            // If the message mentions a missing or expired login, GetQcCode is
                            // called for the user; in every case the method returns without
                            // saving.
                            if (wzthandler.CheckMessge.Contains("身份未认证") || wzthandler.CheckMessge.Contains("认证已超时"))
                                wzthandler.GetQcCode(ls_lrry0);
                            return;
                        }
                        //保存签名记录
                        com.obvivio.his.model.dto.Zs_dzqmjlDTO signdto = new com.obvivio.his.model.dto.Zs_dzqmjlDTO();
                        // The signature record stores the admission id, the signed text, the user
                        // number, the signature and the current time, with Lx0000 "1", Lyid00 37
                        // and Czly00 "1" as fixed values.
                        signdto.Zyid00 = System.Convert.ToInt64(zyid00);
                        signdto.Lx0000 = "1";
                        signdto.Lyid00 = 37L;
                        signdto.Hlqmyw = str_ca1;
                        signdto.Cjyhbh = ls_lrry0;
                        signdto.Qmz000 = ca;
                        signdto.Qmrq00 = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        signdto.Czly00 = "1";//编辑时间来源，病人床头弹出填入保存为1，电脑上操作为2
                        wzthandler.InserDzqmjl(signdto);
                    }
                    // Rows found by InitDate are deleted by id before the new set is inserted, so
                    // saving replaces this form's rows instead of adding copies.
                    if (!string.IsNullOrEmpty(id0000s))
                    {
                        delDto = new Bq_brtzxxExtDTO();
                        delDto.Zyid00 = System.Convert.ToInt64(this.zyid00);
                        delDto.Id0000s = id0000s;
                        delDto.Hldlb0 = "37";
                        this.handler.DeleteBrtzxxByHldlb0(delDto);
                    }
                    // If the insert throws after the delete, the catch shows an error and the form
                    // stays open.
                    this.handler.InsertBrtzxx(bqBrtzxxDTOs);
                }
                MessageBox.Show("保存成功", "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // After the success message, an operation log entry "编辑" plus the item name is
                // written, and the form closes.
                handler.insertBqhlczrz(this.zyid00, "37", "", "", "", "2",
                                            "编辑" + this.xmlbmc, "");
                this.Close();
                #endregion
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "保存按钮事件", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Asks for confirmation on every close, whether or not anything was changed.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("数据还未保存，是否确定退出？", "关闭", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Fills defaults for a "1" form with no saved data. Text boxes first get database values
        /// by category, on one of two tag sets chosen by parameter BQ_HLSYZHZYYMS. Then the INI
        /// section InitDate can override: its text key lists tag fragments whose boxes get the
        /// entry at the same position of its value key, and its check key lists fragments whose
        /// check boxes are checked.
        /// </summary>
        private void InitFirstDate()
        {
            try
            {
                // ReadValue returns "" for a missing key, and "".Split gives one empty entry that
                // the != "" tests below skip.
                string strCheck = ReadValue("InitDate", "check", configureFile);
                string strText = ReadValue("InitDate", "text", configureFile);
                string strValue = ReadValue("InitDate", "value", configureFile);

                // Example: text "3703|,3704|" with value "A,B" puts A into the box tagged 3703 and
                // B into 3704. If value has fewer entries than text, indexing values throws, the
                // catch shows a message and the remaining controls get no defaults.
                string[] check = strCheck.Split(',');
                string[] text = strText.Split(',');
                string[] values = strValue.Split(',');

                string tag;
                foreach (Control c in this.pnlControl.Controls)
                {
                    tag = System.Convert.ToString(c.Tag);
                    if (c is TextBox)
                    {
                        // With the parameter "Y", the tag set 3731/3736, 3701, 3732, "3734|1102"
                        // and "3702|1003" is used; otherwise the else branch serves a different
                        // set.
                        if (SystemUtil.GetSystemParameter("BQ_HLSYZHZYYMS", "N") == "Y")
                        {
                            // Both categories get the logged-in user's name.
                            if (tag.Contains("3731|") || tag.Contains("3736|"))
                            {
                                ((TextBox)c).Text = SystemUtil.userName;
                            }
                            else if (tag.Contains("3701|"))//入院时间
                            {
                                // Name is sjryrq in yyyyMMdd form and Value is sjrysj; the box
                                // shows "yyyy-MM-dd" plus the time. Any other date shape makes
                                // ParseExact throw, which ends the defaults.
                                ArrayList l38 = CommonHandler.getComboxList("sjryrq", "sjrysj", "zy_brxxb0", " where ZYID00=" + SqlNumber(this.zyid00), null, null, -1);
                                if (l38 != null && l38.Count > 0)
                                {
                                    NameValueEntity nv = (NameValueEntity)(l38[0]);
                                    ((TextBox)c).Text = System.DateTime.ParseExact(nv.Name, "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture).ToString("yyyy-MM-dd") + " " + nv.Value;
                                }
                            }
                            else if (tag.Contains("3732|"))//"出院时间
                            {
                                ArrayList l38 = CommonHandler.getComboxList("sjcyrq", "sjcysj", "zy_brxxb0", " where ZYID00=" + SqlNumber(this.zyid00), null, null, -1);
                                if (l38 != null && l38.Count > 0)
                                {
                                    string nvsjcysj = "00:00:00";
                                    NameValueEntity nv = (NameValueEntity)(l38[0]);
                                    // A discharge date equal to the literal in this test leaves
                                    // the box empty; an empty discharge time is shown as 00:00:00.
                                    if (nv.Name != "20991231") ((TextBox)c).Text = System.DateTime.ParseExact(nv.Name, "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture).ToString("yyyy-MM-dd") + " " + (nv.Value == "" ? nvsjcysj : nv.Value);
                                }
                            }
                            else if (tag.Contains("3734|1102"))//"门诊诊断
                            {
                                // The first diagnosis of the given zdlb00 code for this admission
                                // is used; no row leaves the box empty.
                                ArrayList l38 = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + SqlNumber(this.zyid00) + " and  zdlb00 in('3')", null, null, -1);
                                if (l38 != null && l38.Count > 0)
                                {
                                    NameValueEntity nv = (NameValueEntity)(l38[0]);
                                    ((TextBox)c).Text = nv.Name;
                                }
                            }
                            else if (tag.Contains("3702|1003"))//入院诊断
                            {
                                ArrayList l38 = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + SqlNumber(this.zyid00) + " and  zdlb00 in('8')", null, null, -1);
                                if (l38 != null && l38.Count > 0)
                                {
                                    NameValueEntity nv = (NameValueEntity)(l38[0]);
                                    ((TextBox)c).Text = nv.Name;
                                }
                            }
                        }
                        else
                        {
                            if (tag.Contains("3702|"))
                            {
                                // Picks the first ZS_JQSJ00 period whose KSRQ00 to JSRQ00 range
                                // contains the admission date; SqlText doubles any quote in that
                                // text.
                                ArrayList l38 = CommonHandler.getComboxList("JQMC00", "JQMC00", "ZS_JQSJ00", " where KSRQ00 <= '" + SqlText(ryrq00) + "' and JSRQ00>= '" + SqlText(ryrq00) + "'", null, null, -1);
                                if (l38 != null && l38.Count > 0)
                                {
                                    NameValueEntity nv = (NameValueEntity)(l38[0]);
                                    ((TextBox)c).Text = nv.Name;
                                }
                            }
                            else if (tag.Contains("3721|") || tag.Contains("3725|"))
                            {
                                ((TextBox)c).Text = SystemUtil.userName;
                            }
                            else if (tag.Contains("3701|"))//入院时间
                            {
                                ArrayList l38 = CommonHandler.getComboxList("sjryrq", "sjrysj", "zy_brxxb0", " where ZYID00=" + SqlNumber(this.zyid00), null, null, -1);
                                if (l38 != null && l38.Count > 0)
                                {
                                    NameValueEntity nv = (NameValueEntity)(l38[0]);
                                    ((TextBox)c).Text = System.DateTime.ParseExact(nv.Name, "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture).ToString("yyyy-MM-dd") + " " + nv.Value;
                                }
                            }
                            else if (tag.Contains("3722|"))//"出院时间
                            {
                                // Same as the 3732 case above, but without the check on the
                                // discharge date literal.
                                ArrayList l38 = CommonHandler.getComboxList("sjcyrq", "sjcysj", "zy_brxxb0", " where ZYID00=" + SqlNumber(this.zyid00), null, null, -1);
                                if (l38 != null && l38.Count > 0)
                                {
                                    string nvsjcysj = "00:00:00";
                                    NameValueEntity nv = (NameValueEntity)(l38[0]);
                                    ((TextBox)c).Text = System.DateTime.ParseExact(nv.Name, "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture).ToString("yyyy-MM-dd") + " " + (nv.Value == "" ? nvsjcysj : nv.Value);
                                }
                            }
                            else if (tag.Contains("1003|"))//"入院诊断
                            {
                                ArrayList l38 = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + SqlNumber(this.zyid00) + " and  zdlb00 in('h')", null, null, -1);
                                if (l38 != null && l38.Count > 0)
                                {
                                    NameValueEntity nv = (NameValueEntity)(l38[0]);
                                    ((TextBox)c).Text = nv.Name;
                                }
                            }
                            else if (tag.Contains("1004|"))
                            {
                                ArrayList l38 = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + SqlNumber(this.zyid00) + " and  zdlb00 in('8')", null, null, -1);
                                if (l38 != null && l38.Count > 0)
                                {
                                    NameValueEntity nv = (NameValueEntity)(l38[0]);
                                    ((TextBox)c).Text = nv.Name;
                                }
                            }
                            else if (tag.Contains("3719|"))//入院前主要健康问题:入院诊断，有效诊断
                            {
                                ArrayList l38 = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + SqlNumber(this.zyid00) + " and  zdlb00 in('i')", null, null, -1);
                                if (l38 != null && l38.Count > 0)
                                {
                                    NameValueEntity nv = (NameValueEntity)(l38[0]);
                                    ((TextBox)c).Text = nv.Name;
                                }
                            }
                            else if (tag.Contains("1079|"))//其他辅助检查
                            {
                                ArrayList l38 = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + SqlNumber(this.zyid00) + " and  zdlb00 in('h')", null, null, -1);
                                if (l38 != null && l38.Count > 0)
                                {
                                    NameValueEntity nv = (NameValueEntity)(l38[0]);
                                    ((TextBox)c).Text = nv.Name;
                                }
                            }
                            else if (tag.Contains("1081|"))//手术情况
                            {
                                ArrayList l38 = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + SqlNumber(this.zyid00) + " and  zdlb00 in('8')", null, null, -1);
                                if (l38 != null && l38.Count > 0)
                                {
                                    NameValueEntity nv = (NameValueEntity)(l38[0]);
                                    ((TextBox)c).Text = nv.Name;
                                }
                            }
                            else if (tag.Contains("1080|"))//重要诊疗:诊疗操作
                            {
                                ArrayList l38 = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + SqlNumber(this.zyid00) + " and  zdlb00 in('i')", null, null, -1);
                                if (l38 != null && l38.Count > 0)
                                {
                                    NameValueEntity nv = (NameValueEntity)(l38[0]);
                                    ((TextBox)c).Text = nv.Name;
                                }
                            }
                        }
                        // INI text overrides run after the database defaults, so they win when
                        // both match a box.
                        for (int i = 0; i < text.Length; i++)
                        {
                            if (text[i] != "" && tag.Contains(text[i]))
                            {
                                ((TextBox)c).Text = values[i];
                            }
                        }
                    }
                    // INI check entries can only check a box, never clear it.
                    if (c is CheckBox)
                    {
                        for (int i = 0; i < check.Length; i++)
                        {
                            if (check[i] != "" && tag.Contains(check[i]))
                            {
                                ((CheckBox)c).Checked = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "默认数据设置", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// Space in a "1"-form text box opens selHlzy restricted to rows with this box's tzlbid and
        /// xmzyid, ordered by plxh00. SqlNumber turns a non-numeric part into NULL, a condition
        /// that no row meets.
        /// </summary>
        private void txtSsxx_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                if (sender is TextBox)
                {
                    string tag = ((TextBox)sender).Tag.ToString();
                    string tzlbid = tag.Split('|')[0];
                    string xmzyid = tag.Split('|')[1];

                    this.selHlzy.Visible = true;
                    // The Setting object persists, so each key press replaces the previous filter.
                    this.selHlzy.Setting.WhereClause = " tzlbid=" + SqlNumber(tzlbid) + " and xmzyid=" + SqlNumber(xmzyid);
                    this.selHlzy.Setting.OrderClause = " plxh00";
                    this.selHlzy.txtSelectBox.Text = "";
                    this.selHlzy.txtSelectBox_DoubleClick(null, null);
                    this.txt = ((TextBox)sender);
                    this.selHlzy.Location = new Point(this.txt.Location.X, this.txt.Location.Y);
                }
            }
        }

        /// <summary>
        /// Appends the chosen MZMC00 to txt joined by "+", after trimming; for example "A" then
        /// choosing "B" gives "A+B". The caret is moved to the end.
        /// </summary>
        private void selMzfs_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txt.Text.Trim() != "")
                    this.txt.Text = this.txt.Text.Trim() + "+" + System.Convert.ToString(this.selMzfs.ReturnObject["MZMC00"]);
                else
                    this.txt.Text = System.Convert.ToString(this.selMzfs.ReturnObject["MZMC00"]);
                this.txt.Select(this.txt.Text.Length, 0);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Same append rule as selMzfs, using the ZLXMJC field.
        /// </summary>
        private void selSsmc_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txt.Text.Trim() != "")
                    this.txt.Text = this.txt.Text.Trim() + "+" + System.Convert.ToString(this.selSsmc.ReturnObject["ZLXMJC"]);
                else
                    this.txt.Text = System.Convert.ToString(this.selSsmc.ReturnObject["ZLXMJC"]);
                this.txt.Select(this.txt.Text.Length, 0);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Same append rule, using the NAME00 field.
        /// </summary>
        private void selPgff_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txt.Text.Trim() != "")
                    this.txt.Text = this.txt.Text.Trim() + "+" + System.Convert.ToString(this.selPgff.ReturnObject["NAME00"]);
                else
                    this.txt.Text = System.Convert.ToString(this.selPgff.ReturnObject["NAME00"]);
                this.txt.Select(this.txt.Text.Length, 0);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Appends VALUE0 joined by "、" instead of "+", so repeated choices build a list such as
        /// "A、B".
        /// </summary>
        private void selHlzy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {

                string value = System.Convert.ToString(this.selHlzy.ReturnObject["VALUE0"]);
                if (this.txt.Text.Trim() == "") this.txt.Text = value;
                else this.txt.Text = this.txt.Text.Trim() + "、" + value;
                this.txt.Select(this.txt.Text.Length, 0);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Replaces the whole text of txt with the chosen VALUE0.
        /// </summary>
        private void selZy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                string value = System.Convert.ToString(this.selZy.ReturnObject["VALUE0"]);
                this.txt.Text = value;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Replaces the whole text of txt with the chosen VALUE0.
        /// </summary>
        private void selHyzk_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                string value = System.Convert.ToString(this.selHyzk.ReturnObject["VALUE0"]);
                this.txt.Text = value;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Copies the latest 体温, 脉搏, 呼吸 and 血压 entries into the boxes tagged 1105, 1107, 1109 and
        /// 1111. It looks up each category id by name in bq_tzlb00, finds the newest record time
        /// across the four, and reads each category's value at that exact time. A missing category
        /// shows a message but continues with an empty id.
        /// </summary>
        private void btnYy_Click(object sender, EventArgs e)
        {
            try
            {
                string tzlbid1 = "";
                string tzlbid2 = "";
                string tzlbid3 = "";
                string tzlbid4 = "";
                // Only rows with hldlb0 '0' and sfmrtz '1' count; the first row's id text is used.
                ArrayList list = CommonHandler.getComboxList("to_char(tzlbid)", "tzlbid", "bq_tzlb00", "where hldlb0='0' and sfmrtz ='1' and tzlbmc='体温'", null, null, 0);
                if (list != null && list.Count > 0)
                {
                    tzlbid1 = ((NameValueEntity)(list[0])).Name;
                }
                else
                {
                    MessageBox.Show("没有找到【体温】这个tzlbid，请联系管理员！");
                }
                list = CommonHandler.getComboxList("to_char(tzlbid)", "tzlbid", "bq_tzlb00", "where hldlb0='0' and sfmrtz ='1' and tzlbmc='脉搏'", null, null, 0);
                if (list != null && list.Count > 0)
                {
                    tzlbid2 = ((NameValueEntity)(list[0])).Name;
                }
                else
                {
                    MessageBox.Show("没有找到【脉搏】这个tzlbid，请联系管理员！");
                }
                list = CommonHandler.getComboxList("to_char(tzlbid)", "tzlbid", "bq_tzlb00", "where hldlb0='0' and sfmrtz ='1' and tzlbmc='呼吸'", null, null, 0);
                if (list != null && list.Count > 0)
                {
                    tzlbid3 = ((NameValueEntity)(list[0])).Name;
                }
                else
                {
                    MessageBox.Show("没有找到【呼吸】这个tzlbid，请联系管理员！");
                }
                list = CommonHandler.getComboxList("to_char(tzlbid)", "tzlbid", "bq_tzlb00", "where hldlb0='0' and sfmrtz ='1' and tzlbmc='血压'", null, null, 0);
                if (list != null && list.Count > 0)
                {
                    tzlbid4 = ((NameValueEntity)(list[0])).Name;
                }
                else
                {
                    MessageBox.Show("没有找到【血压】这个tzlbid，请联系管理员！");
                }
                //最近修改的时间
                list = CommonHandler.getComboxList("jlsj00", "jlrq00", "bq_brtzxx", "where  zyid00=" + SqlNumber(zyid00) + " and tzlbid in (" + SqlNumber(tzlbid1) + "," + SqlNumber(tzlbid2) + "," + SqlNumber(tzlbid3) + "," + SqlNumber(tzlbid4) + ") order by jlrq00 desc,jlsj00 desc ", null, null, 0);
                // The query orders by jlrq00 then jlsj00, newest first; with no row at all the
                // method stops here without changing the form.
                if (list == null || list.Count <= 0)
                {
                    MessageBox.Show("体温单还未录入【体温，脉搏，呼吸，血压】，请先录入再引用！");
                    return;
                }
                // The name column holds jlsj00 and the value column holds jlrq00.
                string jlsj00 = ((NameValueEntity)(list[0])).Name;
                string jlrq00 = System.Convert.ToString(((NameValueEntity)(list[0])).Value);


                string tznr00_1 = "";
                string tznr00_2 = "";
                string tznr00_3 = "";
                string tznr00_4 = "";


                //体温
                list = CommonHandler.getComboxList("tznr00", "tznr00", "bq_brtzxx", "where zyid00=" + SqlNumber(zyid00) + " and tzlbid=" + SqlNumber(tzlbid1) + " and jlrq00='" + SqlText(jlrq00) + "' and jlsj00='" + SqlText(jlsj00) + "'", null, null, 0);
                // A category with no entry at that exact date and time leaves its box set to "".
                if (list != null && list.Count > 0)
                {
                    tznr00_1 = ((NameValueEntity)(list[0])).Name;
                }
                //脉搏
                list = CommonHandler.getComboxList("tznr00", "tznr00", "bq_brtzxx", "where zyid00=" + SqlNumber(zyid00) + " and tzlbid=" + SqlNumber(tzlbid2) + " and jlrq00='" + SqlText(jlrq00) + "' and jlsj00='" + SqlText(jlsj00) + "'", null, null, 0);
                if (list != null && list.Count > 0)
                {
                    tznr00_2 = ((NameValueEntity)(list[0])).Name;
                }
                //呼吸
                list = CommonHandler.getComboxList("tznr00", "tznr00", "bq_brtzxx", "where zyid00=" + SqlNumber(zyid00) + " and tzlbid=" + SqlNumber(tzlbid3) + " and jlrq00='" + SqlText(jlrq00) + "' and jlsj00='" + SqlText(jlsj00) + "'", null, null, 0);
                if (list != null && list.Count > 0)
                {
                    tznr00_3 = ((NameValueEntity)(list[0])).Name;
                }
                //血压
                list = CommonHandler.getComboxList("tznr00", "tznr00", "bq_brtzxx", "where zyid00=" + SqlNumber(zyid00) + " and tzlbid=" + SqlNumber(tzlbid4) + " and jlrq00='" + SqlText(jlrq00) + "' and jlsj00='" + SqlText(jlsj00) + "'", null, null, 0);
                if (list != null && list.Count > 0)
                {
                    tznr00_4 = ((NameValueEntity)(list[0])).Name;
                }


                string tag;
                // Tags are matched by substring "1105|" and the others, and the box text is
                // overwritten even when the copied value is "".
                foreach (Control c in this.pnlControl.Controls)
                {
                    tag = System.Convert.ToString(c.Tag);
                    if (c is TextBox)
                    {
                        if (tag.Contains("1105|"))
                        {
                            ((TextBox)c).Text = tznr00_1;
                        }
                        else if (tag.Contains("1107|"))
                        {
                            ((TextBox)c).Text = tznr00_2;
                        }
                        else if (tag.Contains("1109|"))
                        {
                            ((TextBox)c).Text = tznr00_3;
                        }
                        else if (tag.Contains("1111|"))
                        {
                            ((TextBox)c).Text = tznr00_4;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 数值条件：非数字时返回NULL
        /// </summary>
        private static string SqlNumber(string value)
        {
            // Example: "12" gives "12", while "" or "1a" gives "NULL", so an id can be placed
            // unquoted into SQL text.
            long number;
            return long.TryParse(value, out number) ? number.ToString() : "NULL";
        }

        /// <summary>
        /// 字符条件：单引号转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Example: a'b becomes a''b, and null becomes "", for use inside single-quoted SQL
            // literals.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 读取INI文件
        /// </summary>
        public string ReadValue(string section, string key, string ininame)
        {
            // The file is looked up in the start folder; values longer than the 255-character
            // buffer come back cut, and a missing file or key gives "".
            string configpath = Application.StartupPath + "\\" + ininame;
            StringBuilder temp = new StringBuilder(255);
            GetPrivateProfileString(section, key, "", temp, 255, configpath);
            return temp.ToString();
        }
    }
}
