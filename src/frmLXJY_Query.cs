/*
 * Builds a Windows Forms screen that queries test-result rows for one plant from a remote service
 * and shows them in an Infragistics grid. On load, getBaseInfos fills two lookup lists that turn
 * ID columns into names, and choosing a plant reloads the grade list through
 * ulcmeSendUnit_ValueChanged. The Query tool gathers only the criteria whose check boxes are
 * ticked and sends all eight filter positions to getLXQuery_Data. It then lays out the server's
 * extra result columns after the 13 designer columns, folding multi-value test groups behind a
 * hidden lead column. ultraGrid1_InitializeRow marks failing values red, SetGridColor tints whole
 * rows by their ISZQ status, and the Excel tool exports the grid and opens the file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;

using Core.Mes.ClientFrameWork;
using Core.TelreNex.Client.ZLGL.Common;

namespace Core.TelreNex.Client.ZLGL.Report
{
    /// <summary>
    /// Query form built on frmStyleBase. Its only state besides the controls is the two value
    /// lists, which are filled once at load and then shared by the grid columns for every later
    /// query.
    /// </summary>
    public class frmLXJY_Query : frmStyleBase
    {
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// Plant selector. Its data value, for example "ZB1", is sent as the plant filter on every
        /// query, and its display text starts the default export file name.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeSendUnit;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtBH2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtBH1;
        /// <summary>
        /// When checked, both batch-number boxes must be filled before a query is sent.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkBH;
        /// <summary>
        /// Filled by ulcmeSendUnit_ValueChanged. The query sends its Text, not its quoted Value.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeSteelName;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkSteelName;
        /// <summary>
        /// Checked by default, so a fresh form filters by the uldtpDate1–uldtpDate2 range unless
        /// the user unticks it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkTime;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpDate2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpDate1;
        /// <summary>
        /// Result grid. Its band starts with 13 designer columns whose keys must match the result
        /// table. The query handler relies on their count and order when it places the server's
        /// extra columns.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpSendTime2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpSendTime1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkSendTime;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        /// <summary>
        /// Designer container that owns the toolbar manager. Dispose releases it together with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Lookup filled by getBaseInfos (ID → name) and bound to the SAMPLINGTYPE column in the
        /// Load handler, so the grid shows names for stored IDs.
        /// </summary>
        Infragistics.Win.ValueList vl_Type = new Infragistics.Win.ValueList();
        /// <summary>
        /// Second lookup from getBaseInfos, bound to the S_TYPE column the same way.
        /// </summary>
        Infragistics.Win.ValueList vl_SType = new Infragistics.Win.ValueList();

        public frmLXJY_Query()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releases the designer components only on an explicit dispose, then lets the base form
        /// finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. Toolbar tools are registered twice: buttonTool1–3 are placed
        /// on the toolbar, and buttonTool4–6 carry the shared captions. Their keys "tlbtnQuery",
        /// "tlbtnExcel" and "tlbtnClose" must match the switch in ultraToolbarsManager1_ToolClick.
        /// The grid band predefines 13 columns that sit at row-layout origins 0–12, which is why
        /// the query handler starts MEMO and the dynamic columns at 13. The Fill-docked grid is
        /// added to Controls before the top-docked group box and panel, so those two take their
        /// strips first and the grid fills the rest. The event wiring for Load, ToolClick,
        /// ValueChanged and InitializeRow is set up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnExcel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnExcel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENDTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SAMPLINGTYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELNAME", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HEIGHT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TESTNUM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XNTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("S_TYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_MB_CB_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISZQ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECODETIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SYZQ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HEATNO", 0);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this._panel1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ulchkSendTime = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uldtpSendTime2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uldtpSendTime1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ulcmeSendUnit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultxtBH2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultxtBH1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulchkBH = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulcmeSteelName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulchkSteelName = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulchkTime = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uldtpDate2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.uldtpDate1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpSendTime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpSendTime1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSendUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBH2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBH1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSteelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this.panel1;
            this.ultraToolbarsManager1.LockToolbars = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "UltraToolbar1";
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3});
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            buttonTool4.SharedProps.Caption = "查询(&Q)";
            buttonTool4.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool5.SharedProps.Caption = "导出Xls(&X)";
            buttonTool5.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool6.SharedProps.Caption = "关闭(&C)";
            buttonTool6.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Left);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Right);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Top);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Bottom);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1012, 25);
            this.panel1.TabIndex = 19;
            // 
            // _panel1_Toolbars_Dock_Area_Left
            // 
            this._panel1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._panel1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._panel1_Toolbars_Dock_Area_Left.Name = "_panel1_Toolbars_Dock_Area_Left";
            this._panel1_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._panel1_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _panel1_Toolbars_Dock_Area_Right
            // 
            this._panel1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._panel1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1012, 47);
            this._panel1_Toolbars_Dock_Area_Right.Name = "_panel1_Toolbars_Dock_Area_Right";
            this._panel1_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._panel1_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _panel1_Toolbars_Dock_Area_Top
            // 
            this._panel1_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._panel1_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._panel1_Toolbars_Dock_Area_Top.Name = "_panel1_Toolbars_Dock_Area_Top";
            this._panel1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1012, 47);
            this._panel1_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _panel1_Toolbars_Dock_Area_Bottom
            // 
            this._panel1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._panel1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            this._panel1_Toolbars_Dock_Area_Bottom.Name = "_panel1_Toolbars_Dock_Area_Bottom";
            this._panel1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1012, 0);
            this._panel1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ulchkSendTime);
            this.ultraGroupBox1.Controls.Add(this.uldtpSendTime2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.uldtpSendTime1);
            this.ultraGroupBox1.Controls.Add(this.ulcmeSendUnit);
            this.ultraGroupBox1.Controls.Add(this.ultxtBH2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.ultxtBH1);
            this.ultraGroupBox1.Controls.Add(this.ulchkBH);
            this.ultraGroupBox1.Controls.Add(this.ulcmeSteelName);
            this.ultraGroupBox1.Controls.Add(this.ulchkSteelName);
            this.ultraGroupBox1.Controls.Add(this.ulchkTime);
            this.ultraGroupBox1.Controls.Add(this.uldtpDate2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.uldtpDate1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1012, 71);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 21;
            // 
            // ultraLabel5
            // 
            appearance1.ForeColor = System.Drawing.Color.Green;
            this.ultraLabel5.Appearance = appearance1;
            this.ultraLabel5.Location = new System.Drawing.Point(804, 41);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(200, 30);
            this.ultraLabel5.TabIndex = 49;
            this.ultraLabel5.Text = "距离８小时超出周期（周期状态：３）";
            // 
            // ultraLabel4
            // 
            appearance2.ForeColor = System.Drawing.Color.Gold;
            this.ultraLabel4.Appearance = appearance2;
            this.ultraLabel4.Location = new System.Drawing.Point(632, 42);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(148, 29);
            this.ultraLabel4.TabIndex = 48;
            this.ultraLabel4.Text = "距离4小时超出周期（周期状态：２）";
            // 
            // ultraLabel3
            // 
            appearance3.ForeColor = System.Drawing.Color.Tan;
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(520, 40);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(117, 31);
            this.ultraLabel3.TabIndex = 47;
            this.ultraLabel3.Text = "超出正常周期(周期状态：1)";
            // 
            // ulchkSendTime
            // 
            this.ulchkSendTime.Location = new System.Drawing.Point(136, 40);
            this.ulchkSendTime.Name = "ulchkSendTime";
            this.ulchkSendTime.Size = new System.Drawing.Size(72, 20);
            this.ulchkSendTime.TabIndex = 22;
            this.ulchkSendTime.Text = "发送时间";
            // 
            // uldtpSendTime2
            // 
            this.uldtpSendTime2.DateTime = new System.DateTime(2012, 6, 27, 0, 0, 0, 0);
            this.uldtpSendTime2.Location = new System.Drawing.Point(376, 40);
            this.uldtpSendTime2.MaskInput = "yyyy-mm-dd hh:mm";
            this.uldtpSendTime2.Name = "uldtpSendTime2";
            this.uldtpSendTime2.Size = new System.Drawing.Size(128, 21);
            this.uldtpSendTime2.TabIndex = 21;
            this.uldtpSendTime2.Value = new System.DateTime(2012, 6, 27, 0, 0, 0, 0);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Location = new System.Drawing.Point(370, 47);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(11, 14);
            this.ultraLabel1.TabIndex = 20;
            this.ultraLabel1.Text = "-";
            // 
            // uldtpSendTime1
            // 
            this.uldtpSendTime1.DateTime = new System.DateTime(2012, 6, 27, 0, 0, 0, 0);
            this.uldtpSendTime1.Location = new System.Drawing.Point(208, 40);
            this.uldtpSendTime1.MaskInput = "yyyy-mm-dd hh:mm";
            this.uldtpSendTime1.Name = "uldtpSendTime1";
            this.uldtpSendTime1.Size = new System.Drawing.Size(128, 21);
            this.uldtpSendTime1.TabIndex = 19;
            this.uldtpSendTime1.Value = new System.DateTime(2012, 6, 27, 0, 0, 0, 0);
            // 
            // ulcmeSendUnit
            // 
            this.ulcmeSendUnit.AutoSize = true;
            this.ulcmeSendUnit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "ZB1";
            valueListItem1.DisplayText = "中板厂";
            valueListItem2.DataValue = "HB1";
            valueListItem2.DisplayText = "厚板厂";
            valueListItem3.DataValue = "GX1";
            valueListItem3.DisplayText = "一高线";
            valueListItem4.DataValue = "GX2";
            valueListItem4.DisplayText = "二高线";
            valueListItem5.DataValue = "BC1";
            valueListItem5.DisplayText = "棒材厂";
            this.ulcmeSendUnit.Items.Add(valueListItem1);
            this.ulcmeSendUnit.Items.Add(valueListItem2);
            this.ulcmeSendUnit.Items.Add(valueListItem3);
            this.ulcmeSendUnit.Items.Add(valueListItem4);
            this.ulcmeSendUnit.Items.Add(valueListItem5);
            this.ulcmeSendUnit.Location = new System.Drawing.Point(10, 10);
            this.ulcmeSendUnit.Name = "ulcmeSendUnit";
            this.ulcmeSendUnit.Size = new System.Drawing.Size(118, 21);
            this.ulcmeSendUnit.TabIndex = 18;
            this.ulcmeSendUnit.ValueChanged += new System.EventHandler(this.ulcmeSendUnit_ValueChanged);
            // 
            // ultxtBH2
            // 
            this.ultxtBH2.AutoSize = true;
            this.ultxtBH2.Location = new System.Drawing.Point(904, 8);
            this.ultxtBH2.Name = "ultxtBH2";
            this.ultxtBH2.Size = new System.Drawing.Size(100, 21);
            this.ultxtBH2.TabIndex = 17;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Location = new System.Drawing.Point(888, 13);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(17, 16);
            this.ultraLabel9.TabIndex = 16;
            this.ultraLabel9.Text = "至";
            // 
            // ultxtBH1
            // 
            this.ultxtBH1.AutoSize = true;
            this.ultxtBH1.Location = new System.Drawing.Point(786, 8);
            this.ultxtBH1.Name = "ultxtBH1";
            this.ultxtBH1.Size = new System.Drawing.Size(100, 21);
            this.ultxtBH1.TabIndex = 15;
            // 
            // ulchkBH
            // 
            this.ulchkBH.Location = new System.Drawing.Point(726, 10);
            this.ulchkBH.Name = "ulchkBH";
            this.ulchkBH.Size = new System.Drawing.Size(64, 20);
            this.ulchkBH.TabIndex = 14;
            this.ulchkBH.Text = "轧批号";
            // 
            // ulcmeSteelName
            // 
            this.ulcmeSteelName.AutoSize = true;
            this.ulcmeSteelName.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ulcmeSteelName.Location = new System.Drawing.Point(568, 9);
            this.ulcmeSteelName.Name = "ulcmeSteelName";
            this.ulcmeSteelName.Size = new System.Drawing.Size(112, 21);
            this.ulcmeSteelName.TabIndex = 13;
            // 
            // ulchkSteelName
            // 
            this.ulchkSteelName.Location = new System.Drawing.Point(520, 10);
            this.ulchkSteelName.Name = "ulchkSteelName";
            this.ulchkSteelName.Size = new System.Drawing.Size(48, 20);
            this.ulchkSteelName.TabIndex = 12;
            this.ulchkSteelName.Text = "牌号";
            // 
            // ulchkTime
            // 
            this.ulchkTime.Checked = true;
            this.ulchkTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ulchkTime.Location = new System.Drawing.Point(136, 10);
            this.ulchkTime.Name = "ulchkTime";
            this.ulchkTime.Size = new System.Drawing.Size(72, 20);
            this.ulchkTime.TabIndex = 11;
            this.ulchkTime.Text = "送样时间";
            // 
            // uldtpDate2
            // 
            this.uldtpDate2.DateTime = new System.DateTime(2012, 6, 27, 0, 0, 0, 0);
            this.uldtpDate2.Location = new System.Drawing.Point(376, 9);
            this.uldtpDate2.MaskInput = "yyyy-mm-dd hh:mm";
            this.uldtpDate2.Name = "uldtpDate2";
            this.uldtpDate2.Size = new System.Drawing.Size(128, 21);
            this.uldtpDate2.TabIndex = 10;
            this.uldtpDate2.Value = new System.DateTime(2012, 6, 27, 0, 0, 0, 0);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Location = new System.Drawing.Point(370, 12);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(11, 14);
            this.ultraLabel2.TabIndex = 9;
            this.ultraLabel2.Text = "-";
            // 
            // uldtpDate1
            // 
            this.uldtpDate1.DateTime = new System.DateTime(2012, 6, 27, 0, 0, 0, 0);
            this.uldtpDate1.Location = new System.Drawing.Point(208, 9);
            this.uldtpDate1.MaskInput = "yyyy-mm-dd hh:mm";
            this.uldtpDate1.Name = "uldtpDate1";
            this.uldtpDate1.Size = new System.Drawing.Size(128, 21);
            this.uldtpDate1.TabIndex = 7;
            this.uldtpDate1.Value = new System.DateTime(2012, 6, 27, 0, 0, 0, 0);
            // 
            // ultraGrid1
            // 
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Format = "yyyy-MM-dd HH:mm:ss";
            ultraGridColumn1.Header.Caption = "送样时间";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn1.Width = 130;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn2.Header.Caption = "轧批号";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn2.Width = 100;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "类型";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn3.Width = 100;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.Caption = "牌号";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 5;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn4.Width = 120;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.Header.Caption = "规格";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 11;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn5.Width = 40;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.Header.Caption = "次数";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(46, 0);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn6.Width = 30;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Format = "yyyy-MM-dd HH:mm:ss";
            ultraGridColumn7.Header.Caption = "性能发送时间";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 1;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.Caption = "取样类型";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn9.Header.Caption = "子板号";
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 3;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn10.Header.Caption = "周期标志";
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 9;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn11.Format = "yyyy-MM-dd HH:mm:ss";
            ultraGridColumn11.Header.Caption = "记录时间";
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 7;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn12.Header.Caption = "周期";
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn13.Header.Caption = "冶炼炉号";
            ultraGridColumn13.Header.VisiblePosition = 8;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            ultraGridBand1.UseRowLayout = true;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.VisibleIndex;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 35;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 96);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(1012, 637);
            this.ultraGrid1.TabIndex = 22;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraGrid1_InitializeRow);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "xls文件 (*.xls)|*.xls";
            // 
            // frmLXJY_Query
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1012, 733);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.panel1);
            this.Name = "frmLXJY_Query";
            this.Text = "力学性能查询";
            this.Load += new System.EventHandler(this.frmLXJY_Query_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uldtpSendTime2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpSendTime1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSendUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBH2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBH1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSteelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Loads both lookup lists through the generic Select_Sort call, which takes a column list
        /// and a filter. If a call fails, the error text is shown and Close is requested. The
        /// method does not return at that point, so the second lookup is still attempted. The Load
        /// handler then continues and binds whatever was filled.
        /// </summary>
        private void getBaseInfos()
        {
            try
            {
                // Shared out-parameter: each remote call writes its error text here when it
                // returns null.
                string strRes = "";
                //取样类型
                object objRes = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.GongYiFuZhu_Base_Info", "Select_Sort", new object[] { "ID_, NAME_, MEMO, SORT_CODE", "SORT_CODE in ('4002', '4201','4301')" }, ref strRes);
                // A null result is how the remote helper reports failure, with the reason left in
                // strRes.
                if (objRes != null)
                {
                    // Only the first table of the returned DataSet is read.
                    DataView dv = ((DataSet)objRes).Tables[0].DefaultView;
                    for (int i = 0; i < dv.Count; i++)
                    {
                        // Column 0 (ID_) becomes the stored data value and column 1 (NAME_) the
                        // displayed text. A duplicate ID is simply added again.
                        vl_Type.ValueListItems.Add(dv[i][0].ToString(), dv[i][1].ToString());
                    }
                }
                else
                {
                    MessageBox.Show(strRes);
                    // Close only requests the form to close. The rest of this method and of the
                    // Load handler still run.
                    this.Close();
                }
                //状态
                object objRes1 = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.GongYiFuZhu_Base_Info", "Select_Sort", new object[] { "ID_, NAME_, MEMO, SORT_CODE", "SORT_CODE in ('4022')" }, ref strRes);
                // Same null-means-failure rule for the status lookup. strRes may still hold text
                // from the first call if that one failed.
                if (objRes1 != null)
                {
                    DataView dv = ((DataSet)objRes1).Tables[0].DefaultView;
                    for (int i = 0; i < dv.Count; i++)
                    {
                        vl_SType.ValueListItems.Add(dv[i][0].ToString(), dv[i][1].ToString());
                    }
                }
                else
                {
                    MessageBox.Show(strRes);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception from either call, such as a result that is not a DataSet, ends
                // both lookups and closes the form.
                MessageBox.Show(ex.Message);
                this.Close();
            }
        }

        /// <summary>
        /// Prepares the form. It fills the lookup lists, binds them to their columns, selects a
        /// plant and sets every date picker to the current time.
        /// </summary>
        private void frmLXJY_Query_Load(object sender, EventArgs e)
        {
            // Must run before the bindings below are useful, because it fills the same ValueList
            // instances that are then attached.
            getBaseInfos();

            ultraGrid1.DisplayLayout.Bands[0].Columns["SAMPLINGTYPE"].ValueList = vl_Type;
            ultraGrid1.DisplayLayout.Bands[0].Columns["S_TYPE"].ValueList = vl_SType;

            // Selecting index 0 changes the combo's value, which raises ulcmeSendUnit_ValueChanged
            // and loads the grade list for the first plant.
            ulcmeSendUnit.SelectedIndex = 0;
            // Starting folder for the export dialog. The user can still browse elsewhere.
            saveFileDialog1.InitialDirectory = "C:\\";

            // The four pickers are set a moment apart, so Date1 is never later than Date2. The
            // default checked time filter passes validation but covers almost no span until the
            // user widens it.
            uldtpDate1.Value = DateTime.Now.ToString();
            uldtpDate2.Value = DateTime.Now.ToString();
            uldtpSendTime1.Value = DateTime.Now.ToString();
            uldtpSendTime2.Value = DateTime.Now.ToString();
        }

        /// <summary>
        /// Reloads the steel-grade list for the chosen plant by passing "4001" plus the plant code,
        /// for example "4001ZB1". Each item's data value is wrapped in single quotes, while the
        /// query sends the item's Text (the unquoted name). The previous list is cleared first;
        /// a failed call shows its error text.
        /// </summary>
        private void ulcmeSendUnit_ValueChanged(object sender, EventArgs e)
        {
            // Any exception here is swallowed without a message, which can leave the grade list
            // empty.
            try
            {
                string strRes = "";
                // Clearing first keeps grades from the previously selected plant out of the list.
                ulcmeSteelName.Items.Clear();
                // If the plant Value is null, string concatenation sends just "4001".
                object objRes = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.LiXue", "getPLSteels", new object[] { "4001" + ulcmeSendUnit.Value }, ref strRes);
                // A null result leaves the list empty and shows the server's error text.
                if (objRes != null)
                {
                    DataView dv = ((DataSet)objRes).Tables[0].DefaultView;
                    for (int i = 0; i < dv.Count; i++)
                        ulcmeSteelName.Items.Add("'" + dv[i][0].ToString() + "'", dv[i][0].ToString());
                    // Selecting the first grade keeps ulcmeSteelName.Text non-empty, so ticking
                    // the grade box always sends a name when the plant has grades.
                    if (ulcmeSteelName.Items.Count > 0)
                        ulcmeSteelName.SelectedIndex = 0;
                }
                else
                {
                    MessageBox.Show(strRes);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Dispatches the three toolbar tools by key. Query fetches and lays out results, Excel
        /// exports the grid, and Close closes the form.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "tlbtnQuery":

                    // The plant is always part of the query; there is no check box for it. This
                    // relies on the Load handler having selected a plant, because a null Value
                    // would throw here.
                    string sendunit = ulcmeSendUnit.Value.ToString();
                    
                    // An empty string in any of these eight positions tells the server that the
                    // criterion is off. All eight are always sent.
                    string timeFlag = "";
                    string startTime = "";
                    string endTime = "";
                    string type = "";
                    string bh1 = "";
                    string bh2 = "";
                    string startTime1 = "";
                    string endTime1 = "";

                    // Each picker is clamped to a fixed upper bound before validation. The clamped
                    // value is written back, so the user sees what will be sent.
                    if (uldtpDate1.DateTime > new DateTime(2056, 8, 1)) uldtpDate1.DateTime = new DateTime(2056, 8, 1);
                    if (uldtpDate2.DateTime > new DateTime(2056, 8, 1)) uldtpDate2.DateTime = new DateTime(2056, 8, 1);
                    if (uldtpSendTime1.DateTime > new DateTime(2056, 8, 1)) uldtpSendTime1.DateTime = new DateTime(2056, 8, 1);
                    if (uldtpSendTime2.DateTime > new DateTime(2056, 8, 1)) uldtpSendTime2.DateTime = new DateTime(2056, 8, 1);

                    // Sample-time range. The bounds are sent in full, down to the second, in the
                    // current culture's DateTime format.
                    if (ulchkTime.Checked)
                    {
                        // A reversed range aborts the whole query. Focus moves to the end picker
                        // so the user can correct it.
                        if (uldtpDate1.DateTime > uldtpDate2.DateTime)
                        {
                            MessageBox.Show("请选择正确的时间范围！");
                            uldtpDate2.Focus();
                            return;
                        }
                        startTime = uldtpDate1.DateTime.ToString();
                        endTime = uldtpDate2.DateTime.ToString();
                    }
                    if (ulchkSteelName.Checked)
                    {
                        // Sends the displayed grade name. The combo's Value is the same name
                        // wrapped in single quotes.
                        type = ulcmeSteelName.Text;
                    }
                    if (ulchkBH.Checked)
                    {
                        // Both ends of the batch-number range are required once the box is ticked.
                        // The first missing one is reported and the query stops.
                        if (ultxtBH1.Text.Trim() == "")
                        {
                            MessageBox.Show("请输入要查询的开始轧批号！");
                            ultxtBH1.Focus();
                            return;
                        }
                        if (ultxtBH2.Text.Trim() == "")
                        {
                            MessageBox.Show("请输入要查询的结束轧批号！");
                            ultxtBH2.Focus();
                            return;
                        }
                        // Trimmed and upper-cased text is written back to the boxes, so the sent
                        // range matches what the user sees. For example, " ab12 " becomes "AB12".
                        ultxtBH1.Text = ultxtBH1.Text.Trim().ToUpper();
                        ultxtBH2.Text = ultxtBH2.Text.Trim().ToUpper();
                        bh1 = ultxtBH1.Text.Trim();
                        bh2 = ultxtBH2.Text.Trim();
                    }
                    // Send-time range. Unlike the sample-time range, it is widened to whole days
                    // further down.
                    if (ulchkSendTime.Checked)
                    {

                        // The check compares full date-times. A same-day range from 15:00 to 09:00
                        // is rejected even though the day-based bounds below would be valid.
                        if (uldtpSendTime1.DateTime > uldtpSendTime2.DateTime)
                        {
                            MessageBox.Show("请选择正确的时间范围！");
                            uldtpSendTime2.Focus();
                            return;
                        }
                        // Example: 10:30 on one day to 08:00 on the next gives "<first day>
                        // 00:00:00" to "<next day> 23:59:59", so both end days are included in
                        // full.
                        startTime1 = uldtpSendTime1.DateTime.ToString("yyyy-MM-dd") + " 00:00:00";
                        endTime1 = uldtpSendTime2.DateTime.ToString("yyyy-MM-dd") + " 23:59:59";
                    }

                    string strRes = "";
                    // The argument order (plant, sample-time start/end, grade, batch start/end,
                    // send-time start/end) must match what getLXQuery_Data expects.
                    object objRes = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.LiXue", "getLXQuery_Data", new object[] { sendunit, startTime, endTime, type, bh1, bh2, startTime1, endTime1 }, ref strRes);
                    if (objRes != null)
                    {
                        // Rows of the previous result are cleared before the new DataSet is bound,
                        // so nothing stale shows if binding fails.
                        if (ultraGrid1.DataSource != null) ((DataSet)ultraGrid1.DataSource).Tables[0].Clear();
                        ultraGrid1.DataSource = (DataSet)objRes;

                        // Sorting and filters from the previous result are reset, because the new
                        // column set can differ from query to query.
                        this.ultraGrid1.DisplayLayout.Bands[0].SortedColumns.Clear();
                        ultraGrid1.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
                        ultraGrid1.DisplayLayout.Bands[0].UseRowLayout = true;

                        // Assumes the result table has a MEMO column. It is placed at origin 13,
                        // right after the designer columns at 0–12.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["MEMO"].Width = 100;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["MEMO"].Header.Caption = "备注";
                        ultraGrid1.DisplayLayout.Bands[0].Columns["MEMO"].RowLayoutColumnInfo.OriginX = 13;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["MEMO"].RowLayoutColumnInfo.OriginY = 0;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["MEMO"].RowLayoutColumnInfo.SpanX = 1;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["MEMO"].RowLayoutColumnInfo.SpanY = 1;

                        // Everything after the 13 designer columns (index 13 on, from MEMO) is
                        // treated as a result column returned by the server. Each gets its grid
                        // position set to its own index and has filtering and sorting turned off.
                        // The blocks below may give later columns a different position and then
                        // skip past them by moving i forward.
                        for (int i = 13; i < ultraGrid1.DisplayLayout.Bands[0].Columns.Count; i++)
                        {
                            // Plain dynamic columns take their own index as their layout position.
                            // For example, column 17 goes to origin 17.
                            ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.OriginX = i;
                            ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.OriginY = 0;
                            ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.SpanX = 1;
                            ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.SpanY = 1;
                            ultraGrid1.DisplayLayout.Bands[0].Columns[i].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
                            ultraGrid1.DisplayLayout.Bands[0].Columns[i].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;

                            // Columns whose key contains "_E" are hidden from view but stay in
                            // each row. ultraGrid1_InitializeRow reads their text to decide which
                            // neighbouring values to mark red.
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key.IndexOf("_E") > -1)
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Hidden = true;

                            // Each known single-value key gets a fixed caption and a width of 40.
                            // Unknown keys keep the caption derived from their key.
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40081001")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "窄冷弯";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40081002")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "宽冷弯";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40081003")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "反弯";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40081004")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "冷弯";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40087001")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "冷顶锻";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40082001")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "屈服(矩)";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40082022")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "Rp0.2(矩)";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40082002")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "抗拉(矩)";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40082003")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "伸长率(矩)";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40082004")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "断面收缩(矩)";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }

                            // Two different key pairs share a caption here: C_40082001 and
                            // C_40082011 both show "屈服(矩)", and C_40083001 and C_40083011 both
                            // show "屈服(圆)".
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40082011")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "屈服(矩)";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40083011")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "屈服(圆)";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }

                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40083001")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "屈服(圆)";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40083022")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "Rp0.2(圆)";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40083002")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "抗拉(圆)";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40083003")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "伸长率(圆)";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40083004")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "断面收缩(圆)";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40086001")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "最大力";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }
                            // The DWTT keys arrive as separate per-value and average columns, so
                            // each gets only a caption and width. No grouping block is needed.
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40089003_1")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "落锤试验(DWTT)纵向值1";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40089003_2")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "落锤试验(DWTT)纵向值2";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40089003_AVG")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "落锤试验(DWTT)纵向平均值";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40089004_1")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "落锤试验(DWTT)横向值1";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40089004_2")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "落锤试验(DWTT)横向值2";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40089004_AVG")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "落锤试验(DWTT)横向平均值";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }


                            // Captions for the two lateral-expansion columns. Like the keys above,
                            // they are set only when the exact key is present.
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_400891062000")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "冲击侧向膨胀值纵向";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_400892062000")
                            {
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "横向侧向膨胀值纵向";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                            }

                            // Group block. C_40084001 is a lead column followed by four value
                            // columns. The lead is hidden, and the four followers are shifted one
                            // layout slot left with OriginX = i - 1 + j to close the gap. Example:
                            // lead at index 20 puts columns 21–24 at origins 20–23. At least four
                            // columns must follow the lead.
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40084001")
                            {
                                for (int j = 1; j < 5; j++)
                                {
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.SpanX = 1;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.SpanY = 1;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.OriginX = i - 1 + j;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.OriginY = 0;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].Width = 40;
                                }
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "Z向断面";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Hidden = true;
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 1].Header.Caption = "Z向值1";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 2].Header.Caption = "Z向值2";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 3].Header.Caption = "Z向值3";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 4].Header.Caption = "平均值";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 1].Header.Appearance.BackColor = Color.Teal;
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 2].Header.Appearance.BackColor = Color.Teal;
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 3].Header.Appearance.BackColor = Color.Teal;
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 4].Header.Appearance.BackColor = Color.Teal;

                                // Moves i to the group's last column, so the loop's i++ resumes
                                // after the group. The checks below then test that last column
                                // within this same pass.
                                i = i + 4;
                            }
                            // Five-column groups: temperature, three values and an average follow
                            // the hidden lead. For C_40089003 and C_40089004 no caption branch
                            // below matches, so headCaption stays empty, the value captions read
                            // just "值1" to "值3", and the header colours stay unchanged.
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40085100" ||
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40085200" ||
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40085300" ||
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40089004" ||
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40089003" ||
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40085400")
                            {
                                for (int j = 1; j < 6; j++)
                                {
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.SpanX = 1;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.SpanY = 1;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.OriginX = i - 1 + j;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.OriginY = 0;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].Width = 40;
                                }
                                // Holds the group name so the three value captions can be prefixed
                                // with it, for example "横向V冲值1".
                                string headCaption = "";
                                if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40085100")
                                {
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "横向V冲";
                                    headCaption = "横向V冲";
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + 1].Header.Appearance.BackColor = Color.SkyBlue;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + 2].Header.Appearance.BackColor = Color.SkyBlue;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + 3].Header.Appearance.BackColor = Color.SkyBlue;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + 4].Header.Appearance.BackColor = Color.SkyBlue;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + 5].Header.Appearance.BackColor = Color.SkyBlue;
                                }
                                else if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40085200")
                                {
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "纵向V冲";
                                    headCaption = "纵向V冲";
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + 1].Header.Appearance.BackColor = Color.Cyan;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + 2].Header.Appearance.BackColor = Color.Cyan;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + 3].Header.Appearance.BackColor = Color.Cyan;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + 4].Header.Appearance.BackColor = Color.Cyan;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + 5].Header.Appearance.BackColor = Color.Cyan;
                                }
                                else if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40085300")
                                {
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "横时V冲";
                                    headCaption = "横时V冲";
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + 1].Header.Appearance.BackColor = Color.BurlyWood;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + 2].Header.Appearance.BackColor = Color.BurlyWood;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + 3].Header.Appearance.BackColor = Color.BurlyWood;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + 4].Header.Appearance.BackColor = Color.BurlyWood;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + 5].Header.Appearance.BackColor = Color.BurlyWood;
                                }
                                else if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40085400")
                                {
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "纵时V冲";
                                    headCaption = "纵时V冲";
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + 1].Header.Appearance.BackColor = Color.BlueViolet;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + 2].Header.Appearance.BackColor = Color.BlueViolet;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + 3].Header.Appearance.BackColor = Color.BlueViolet;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + 4].Header.Appearance.BackColor = Color.BlueViolet;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + 5].Header.Appearance.BackColor = Color.BlueViolet;
                                }
                                // The lead column is only a marker for the group; its own value is
                                // hidden.
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Hidden = true;
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 1].Header.Caption = "温度";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 2].Header.Caption = headCaption + "值1";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 3].Header.Caption = headCaption + "值2";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 4].Header.Caption = headCaption + "值3";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 5].Header.Caption = "平均值";

                                // Example: a lead at index 30 leaves i at 35. The loop then
                                // continues at 36, after the average column.
                                i = i + 5;
                            }

                            // Four-column group: temperature, two values and an average. Followers
                            // are shifted left exactly as in the blocks above.
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40085500")
                            {
                                for (int j = 1; j < 5; j++)
                                {
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.SpanX = 1;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.SpanY = 1;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.OriginX = i - 1 + j;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.OriginY = 0;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].Width = 40;
                                }
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "横时U冲";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Hidden = true;
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 1].Header.Caption = "温度";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 2].Header.Caption = "横时U冲值1";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 3].Header.Caption = "横时U冲值2";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 4].Header.Caption = "平均值";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 1].Header.Appearance.BackColor = Color.YellowGreen;
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 2].Header.Appearance.BackColor = Color.YellowGreen;
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 3].Header.Appearance.BackColor = Color.YellowGreen;
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 4].Header.Appearance.BackColor = Color.YellowGreen;

                                i = i + 4;
                            }

                            // Three-column group: temperature and two values, with no average. It
                            // reuses the captions and colour of the C_40085500 group.
                            if (ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40085600")
                            {
                                for (int j = 1; j < 4; j++)
                                {
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.SpanX = 1;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.SpanY = 1;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.OriginX = i - 1 + j;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.OriginY = 0;
                                    ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].Width = 40;
                                }
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "横时U冲";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Hidden = true;
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 1].Header.Caption = "温度";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 2].Header.Caption = "横时U冲值1";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 3].Header.Caption = "横时U冲值2";
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 1].Header.Appearance.BackColor = Color.YellowGreen;
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 2].Header.Appearance.BackColor = Color.YellowGreen;
                                ultraGrid1.DisplayLayout.Bands[0].Columns[i + 3].Header.Appearance.BackColor = Color.YellowGreen;

                                // Moves past the three followers, so the loop resumes after the
                                // group.
                                i = i + 3;
                            }
                        }

                        // Row colours are applied after the layout, once the new rows are bound.
                        SetGridColor();
                    }
                    else
                    {
                        // On failure the old rows are cleared but the old columns stay, so the
                        // grid shows an empty result rather than stale data.
                        if (ultraGrid1.DataSource != null) ((DataSet)ultraGrid1.DataSource).Tables[0].Clear();
                        MessageBox.Show(strRes);
                    }

                    // Runs after success and after failure. It turns row filtering back on for
                    // every column, including the dynamic ones set to False above. Their disabled
                    // sort indicators stay as set.
                    for (int i = 0; i < ultraGrid1.DisplayLayout.Bands[0].Columns.Count; i++)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
                    }
                      
                    break;
                case "tlbtnExcel":
                    // Suggested name: the plant's display text, a fixed label and a six-digit
                    // yyMMdd stamp of today, with an .xls extension.
                    saveFileDialog1.FileName = ulcmeSendUnit.Text + "_力学性能" + DateTime.Now.ToString("yyMMdd") + ".xls";
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        string filename = saveFileDialog1.FileName;
                        // Writes the grid to the chosen file. An existing file was already
                        // confirmed or avoided in the save dialog.
                        ultraGridExcelExporter1.Export(ultraGrid1, filename);
                        // Opens the exported file with the program registered for its type,
                        // starting in the file's own folder.
                        System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(filename);
                        info.WorkingDirectory = Path.GetDirectoryName(filename);
                        System.Diagnostics.Process.Start(info);
                    }
                    break;
                case "tlbtnClose":
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Runs for each row as the grid initialises it and marks failing results red. A "不合格" cell
        /// in a plain column colours itself. A "不合格" cell in an "_E" column colours the value cells
        /// to its left instead, because each "_E" column follows the group it judges in cell order.
        /// </summary>
        private void ultraGrid1_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // The first five cells are the leading designer columns (send time through spec),
            // which never carry a pass/fail text.
            int startIndex = 5;

            for (int i = startIndex; i < e.Row.Cells.Count; i++)
            {
                // Only this exact text triggers marking. Any other text leaves the cell's colour
                // unchanged.
                if (e.Row.Cells[i].Text == "不合格")
                {
                    // Key characters 6 and 7 choose how many cells to the left belong to the
                    // group. For "C_40085200…_E", character 6 is '5' and character 7 is '2', so
                    // cells i-1 to i-5 turn red. Example: an "_E" cell at index 40 marks cells
                    // 35–39. This assumes any "_E" key has at least eight characters.
                    if (e.Row.Cells[i].Column.Key.IndexOf("_E") > -1)
                    {
                        // The cell directly left of the judgement is always marked; for keys
                        // outside the group families this is the only one.
                        e.Row.Cells[i - 1].Appearance.ForeColor = Color.Red;
                        if (e.Row.Cells[i].Column.Key.Substring(6, 1) == "5")
                        {
                            if (e.Row.Cells[i].Column.Key.Substring(7, 1) == "1" ||
                                e.Row.Cells[i].Column.Key.Substring(7, 1) == "2" ||
                                e.Row.Cells[i].Column.Key.Substring(7, 1) == "3" ||
                                e.Row.Cells[i].Column.Key.Substring(7, 1) == "4")
                            {
                                e.Row.Cells[i - 2].Appearance.ForeColor = Color.Red;
                                e.Row.Cells[i - 3].Appearance.ForeColor = Color.Red;
                                e.Row.Cells[i - 4].Appearance.ForeColor = Color.Red;
                                e.Row.Cells[i - 5].Appearance.ForeColor = Color.Red;
                            }
                            else if (e.Row.Cells[i].Column.Key.Substring(7, 1) == "5")
                            {
                                e.Row.Cells[i - 2].Appearance.ForeColor = Color.Red;
                                e.Row.Cells[i - 3].Appearance.ForeColor = Color.Red;
                                e.Row.Cells[i - 4].Appearance.ForeColor = Color.Red;
                            }
                            else if (e.Row.Cells[i].Column.Key.Substring(7, 1) == "6")
                            {
                                e.Row.Cells[i - 2].Appearance.ForeColor = Color.Red;
                                e.Row.Cells[i - 3].Appearance.ForeColor = Color.Red;

                            }
                        }
                        else if (e.Row.Cells[i].Column.Key.Substring(6, 1) == "4")
                        {
                            e.Row.Cells[i - 2].Appearance.ForeColor = Color.Red;
                            e.Row.Cells[i - 3].Appearance.ForeColor = Color.Red;
                            e.Row.Cells[i - 4].Appearance.ForeColor = Color.Red;
                        }
                    }
                    else
                        e.Row.Cells[i].Appearance.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Tints each top-level row by its ISZQ status: 1 gives Tan, 2 gives Yellow and 3 gives
        /// Green, matching the legend labels in the filter box. Any other value, including an empty
        /// one, gives Black.
        /// </summary>
        private void SetGridColor()
        {
            try
            {
                // With no rows there is nothing to tint. A result table without an ISZQ column
                // fails in the loop and is only logged.
                if (ultraGrid1.Rows.Count > 0)
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid1.Rows)
                    {
                        // ISZQ is compared as text, so a numeric 1 and the string "1" both match.
                        // A database null becomes an empty string and falls through to black.
                        string color = row.Cells["ISZQ"].Value.ToString();
                        if (color == "1")
                        {
                            row.Appearance.ForeColor = Color.Tan;
                        }
                        else if (color == "2")
                        {
                            row.Appearance.ForeColor = Color.Yellow;
                        }
                        else if (color == "3")
                        {
                            row.Appearance.ForeColor = Color.Green;
                        }
                        else
                        {
                            row.Appearance.ForeColor = Color.Black;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are written only to debug output and the user sees nothing. Rows after
                // the failing one keep their previous colour.
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }
    }
}
