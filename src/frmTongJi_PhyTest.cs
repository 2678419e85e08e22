/*
 * Windows Forms report screen that queries physical test results for one send unit and a send-date
 * range, with optional steel name, rolling batch range and result filters, and shows them in two
 * linked grids. Load fills the sampling-type lookup and selects a send unit, which in turn reloads
 * the steel-name list. After that, the toolbar drives QueryData, Excel export or closing.
 * QueryData binds the two returned tables and rebuilds ultraGrid1's two-row column layout from the
 * dynamic test columns; InitializeRow paints failed values red, and row activation moves
 * ultraGrid2 to the same batch. ExportData and the Closing handler share slstAllDate, a record of
 * Excel start-time windows used to kill matching Excel processes.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Reflection;

using Core.TelreNex.Client.ZLGL.Common;


namespace Core.TelreNex.Client.ZLGL.Report
{

    /// <summary>
    /// Inherits frmStyleBase. Besides the designer controls, its only state is the two fields
    /// below. Every server call goes through _RemotingHelp.ExecuteMethod, and each caller checks
    /// that call's ref string argument for an error message.
    /// </summary>
    public class frmTongJi_PhyTest : Core.TelreNex.Client.ZLGL.Common.frmStyleBase
	{
        #region 窗体变量

        #region 控件、数据集等

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// Send-unit selector. Its item data values ZB1, HB1, GX1, GX2 and BC1 are used both to
        /// build the steel-name query and as the first QueryData argument.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeSendUnit;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtBH2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtBH1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkBH;
        /// <summary>
        /// Steel-name list, refilled on every send-unit change. QueryData sends its Text only when
        /// ulchkSteelName is checked.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeSteelName;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkSteelName;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkPhyResult;
        /// <summary>
        /// Second result grid, bound to table 1 of the query result and docked at the bottom below
        /// splitter1. AfterRowActivate keeps it in step with ultraGrid1 by matching first-column
        /// text.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid2;
        private System.Windows.Forms.Splitter splitter1;
        /// <summary>
        /// Main result grid, bound to table 0. Its first six columns are defined at design time,
        /// and every later column is laid out by QueryData after each query.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        /// <summary>
        /// Result filter. QueryData sends the displayed Text of the chosen item, not its DataValue.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmePhyResult;
        /// <summary>
        /// Start of the send-time range, entered as yyyy-mm-dd. QueryData caps it and uldtpPDSJ_E
        /// at a fixed upper date and rejects a start later than the end.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpPDSJ_S;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpPDSJ_E;		//定义界面控件

        private System.ComponentModel.IContainer components;					// 必需的设计器变量。

        #endregion

        /// <summary>
        /// Lookup filled by getBaseInfos, with the ID_ field as data value and NAME_ as display
        /// text. It is attached to ultraGrid1's SAMPLINGTYPE column, so stored IDs display as
        /// names.
        /// </summary>
        private Infragistics.Win.ValueList vl_Type = new Infragistics.Win.ValueList();

        /// <summary>
        /// Pairs of Excel launch start time (key) and end time (value), recorded by ExportData. The
        /// Closing handler kills any Excel process whose start time falls strictly inside one of
        /// these windows. Adding a second entry with an equal start time throws, because SortedList
        /// keys must be unique.
        /// </summary>
        private SortedList slstAllDate = new SortedList();        

        #endregion

        #region 窗体方法

        public frmTongJi_PhyTest()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The components container owns ultraToolbarsManager1, which was created with it, so
		/// disposing the container releases the toolbar manager before the base form is disposed.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout: toolbar panel at the top, the filter group box, ultraGrid1 filling the
		/// middle, and ultraGrid2 under a splitter at the bottom. ToolClick switches on the button
		/// keys tlbtnQuery, tlbtnExcel and tlbtnClose, so a renamed key falls to the default case
		/// and does nothing. This method also wires the send-unit ValueChanged handler, the grid
		/// events and the form's Load and Closing handlers.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool tlbtnQuery = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool tlbtnExcel = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnExcel");
            Infragistics.Win.UltraWinToolbars.ButtonTool tlbtnClose = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnExcel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGrid2_DisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGrid2_DisplayLayout_Band0_Column0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGrid2_DisplayLayout_Band0_Column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELNAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGrid2_DisplayLayout_Band0_Column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JUDGESTEELNAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGrid2_DisplayLayout_Band0_Column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PHYRESULT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGrid2_DisplayLayout_Band0_Column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HEIGHT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGrid2_DisplayLayout_Band0_Column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WEIGHT");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGrid1_DisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGrid1_DisplayLayout_Band0_Column01 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGrid1_DisplayLayout_Band0_Column11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SAMPLINGTYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGrid1_DisplayLayout_Band0_Column21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELNAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGrid1_DisplayLayout_Band0_Column31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HEIGHT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGrid1_DisplayLayout_Band0_Column41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TESTNUM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGrid1_DisplayLayout_Band0_Column51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MEMO");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this._panel1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uldtpPDSJ_E = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.uldtpPDSJ_S = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ulcmePhyResult = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulchkPhyResult = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ulcmeSendUnit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultxtBH2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultxtBH1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulchkBH = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulcmeSteelName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulchkSteelName = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
            this.ultraGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpPDSJ_E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpPDSJ_S)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmePhyResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSendUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBH2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBH1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSteelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).BeginInit();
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
            UltraToolbar1.DockedColumn = 0;
            UltraToolbar1.DockedRow = 0;
            UltraToolbar1.Text = "UltraToolbar1";
            tlbtnExcel.InstanceProps.IsFirstInGroup = true;
            tlbtnClose.InstanceProps.IsFirstInGroup = true;
            UltraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tlbtnQuery,
            tlbtnExcel,
            tlbtnClose});
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            UltraToolbar1});
            buttonTool1.SharedProps.Caption = "查询(&Q)";
            buttonTool1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool2.SharedProps.Caption = "导出Xls(&X)";
            buttonTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool3.SharedProps.Caption = "关闭(&C)";
            buttonTool3.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3});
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
            this._panel1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 22);
            this._panel1_Toolbars_Dock_Area_Left.Name = "_panel1_Toolbars_Dock_Area_Left";
            this._panel1_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 3);
            this._panel1_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _panel1_Toolbars_Dock_Area_Right
            // 
            this._panel1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._panel1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1012, 22);
            this._panel1_Toolbars_Dock_Area_Right.Name = "_panel1_Toolbars_Dock_Area_Right";
            this._panel1_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 3);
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
            this._panel1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1012, 22);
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
            this.ultraGroupBox1.Controls.Add(this.uldtpPDSJ_E);
            this.ultraGroupBox1.Controls.Add(this.uldtpPDSJ_S);
            this.ultraGroupBox1.Controls.Add(this.ulcmePhyResult);
            this.ultraGroupBox1.Controls.Add(this.ulchkPhyResult);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ulcmeSendUnit);
            this.ultraGroupBox1.Controls.Add(this.ultxtBH2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.ultxtBH1);
            this.ultraGroupBox1.Controls.Add(this.ulchkBH);
            this.ultraGroupBox1.Controls.Add(this.ulcmeSteelName);
            this.ultraGroupBox1.Controls.Add(this.ulchkSteelName);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1012, 75);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 21;
            // 
            // uldtpPDSJ_E
            // 
            this.uldtpPDSJ_E.FormatString = "";
            this.uldtpPDSJ_E.Location = new System.Drawing.Point(408, 11);
            this.uldtpPDSJ_E.MaskInput = "yyyy-mm-dd";
            this.uldtpPDSJ_E.Name = "uldtpPDSJ_E";
            this.uldtpPDSJ_E.Size = new System.Drawing.Size(96, 21);
            this.uldtpPDSJ_E.TabIndex = 110;
            // 
            // uldtpPDSJ_S
            // 
            this.uldtpPDSJ_S.FormatString = "";
            this.uldtpPDSJ_S.Location = new System.Drawing.Point(288, 11);
            this.uldtpPDSJ_S.MaskInput = "yyyy-mm-dd";
            this.uldtpPDSJ_S.Name = "uldtpPDSJ_S";
            this.uldtpPDSJ_S.Size = new System.Drawing.Size(96, 21);
            this.uldtpPDSJ_S.TabIndex = 109;
            // 
            // ulcmePhyResult
            // 
            this.ulcmePhyResult.AutoSize = true;
            this.ulcmePhyResult.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "ValueListItem0";
            valueListItem1.DisplayText = "订单内合格";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem2.DisplayText = "订单外合格";
            valueListItem3.DataValue = "ValueListItem2";
            valueListItem3.DisplayText = "不合格";
            this.ulcmePhyResult.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.ulcmePhyResult.Location = new System.Drawing.Point(624, 44);
            this.ulcmePhyResult.Name = "ulcmePhyResult";
            this.ulcmePhyResult.Size = new System.Drawing.Size(122, 21);
            this.ulcmePhyResult.TabIndex = 25;
            // 
            // ulchkPhyResult
            // 
            this.ulchkPhyResult.Location = new System.Drawing.Point(548, 44);
            this.ulchkPhyResult.Name = "ulchkPhyResult";
            this.ulchkPhyResult.Size = new System.Drawing.Size(72, 20);
            this.ulchkPhyResult.TabIndex = 24;
            this.ulchkPhyResult.Text = "物理结果";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(228, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.TabIndex = 23;
            this.label2.Text = "性能发送时间";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Location = new System.Drawing.Point(388, 15);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(11, 14);
            this.ultraLabel1.TabIndex = 20;
            this.ultraLabel1.Text = "-";
            // 
            // ulcmeSendUnit
            // 
            this.ulcmeSendUnit.AutoSize = true;
            this.ulcmeSendUnit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem4.DataValue = "ZB1";
            valueListItem4.DisplayText = "中板厂";
            valueListItem5.DataValue = "HB1";
            valueListItem5.DisplayText = "厚板厂";
            valueListItem6.DataValue = "GX1";
            valueListItem6.DisplayText = "一高线";
            valueListItem7.DataValue = "GX2";
            valueListItem7.DisplayText = "二高线";
            valueListItem8.DataValue = "BC1";
            valueListItem8.DisplayText = "棒材厂";
            this.ulcmeSendUnit.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8});
            this.ulcmeSendUnit.Location = new System.Drawing.Point(62, 11);
            this.ulcmeSendUnit.Name = "ulcmeSendUnit";
            this.ulcmeSendUnit.Size = new System.Drawing.Size(122, 21);
            this.ulcmeSendUnit.TabIndex = 18;
            this.ulcmeSendUnit.ValueChanged += new System.EventHandler(this.ulcmeSendUnit_ValueChanged);
            // 
            // ultxtBH2
            // 
            this.ultxtBH2.AutoSize = true;
            this.ultxtBH2.Location = new System.Drawing.Point(408, 44);
            this.ultxtBH2.Name = "ultxtBH2";
            this.ultxtBH2.Size = new System.Drawing.Size(96, 21);
            this.ultxtBH2.TabIndex = 17;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Location = new System.Drawing.Point(388, 48);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(17, 16);
            this.ultraLabel9.TabIndex = 16;
            this.ultraLabel9.Text = "至";
            // 
            // ultxtBH1
            // 
            this.ultxtBH1.AutoSize = true;
            this.ultxtBH1.Location = new System.Drawing.Point(288, 44);
            this.ultxtBH1.Name = "ultxtBH1";
            this.ultxtBH1.Size = new System.Drawing.Size(96, 21);
            this.ultxtBH1.TabIndex = 15;
            // 
            // ulchkBH
            // 
            this.ulchkBH.Location = new System.Drawing.Point(228, 44);
            this.ulchkBH.Name = "ulchkBH";
            this.ulchkBH.Size = new System.Drawing.Size(60, 20);
            this.ulchkBH.TabIndex = 14;
            this.ulchkBH.Text = "轧批号";
            // 
            // ulcmeSteelName
            // 
            this.ulcmeSteelName.AutoSize = true;
            this.ulcmeSteelName.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ulcmeSteelName.Location = new System.Drawing.Point(62, 44);
            this.ulcmeSteelName.Name = "ulcmeSteelName";
            this.ulcmeSteelName.Size = new System.Drawing.Size(122, 21);
            this.ulcmeSteelName.TabIndex = 13;
            // 
            // ulchkSteelName
            // 
            this.ulchkSteelName.Location = new System.Drawing.Point(16, 44);
            this.ulchkSteelName.Name = "ulchkSteelName";
            this.ulchkSteelName.Size = new System.Drawing.Size(48, 20);
            this.ulchkSteelName.TabIndex = 12;
            this.ulchkSteelName.Text = "牌号";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "xls文件 (*.xls)|*.xls";
            // 
            // UltraGrid2_DisplayLayout_Band0_Column0
            // 
            UltraGrid2_DisplayLayout_Band0_Column0.Header.Caption = "轧批号";
            UltraGrid2_DisplayLayout_Band0_Column0.Header.VisiblePosition = 0;
            UltraGrid2_DisplayLayout_Band0_Column0.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            UltraGrid2_DisplayLayout_Band0_Column0.RowLayoutColumnInfo.OriginX = 0;
            UltraGrid2_DisplayLayout_Band0_Column0.RowLayoutColumnInfo.OriginY = 0;
            UltraGrid2_DisplayLayout_Band0_Column0.RowLayoutColumnInfo.SpanX = 2;
            UltraGrid2_DisplayLayout_Band0_Column0.RowLayoutColumnInfo.SpanY = 4;
            UltraGrid2_DisplayLayout_Band0_Column0.Width = 90;
            UltraGrid2_DisplayLayout_Band0_Column1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            UltraGrid2_DisplayLayout_Band0_Column1.Header.Caption = "牌号";
            UltraGrid2_DisplayLayout_Band0_Column1.Header.VisiblePosition = 1;
            UltraGrid2_DisplayLayout_Band0_Column1.RowLayoutColumnInfo.OriginX = 4;
            UltraGrid2_DisplayLayout_Band0_Column1.RowLayoutColumnInfo.OriginY = 0;
            UltraGrid2_DisplayLayout_Band0_Column1.RowLayoutColumnInfo.SpanX = 2;
            UltraGrid2_DisplayLayout_Band0_Column1.RowLayoutColumnInfo.SpanY = 4;
            UltraGrid2_DisplayLayout_Band0_Column1.Width = 100;
            UltraGrid2_DisplayLayout_Band0_Column2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            UltraGrid2_DisplayLayout_Band0_Column2.Header.Caption = "判定牌号";
            UltraGrid2_DisplayLayout_Band0_Column2.Header.VisiblePosition = 2;
            UltraGrid2_DisplayLayout_Band0_Column2.Width = 100;
            UltraGrid2_DisplayLayout_Band0_Column3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            UltraGrid2_DisplayLayout_Band0_Column3.Header.Caption = "物理结果";
            UltraGrid2_DisplayLayout_Band0_Column3.Header.VisiblePosition = 3;
            UltraGrid2_DisplayLayout_Band0_Column3.Width = 100;
            UltraGrid2_DisplayLayout_Band0_Column4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            UltraGrid2_DisplayLayout_Band0_Column4.Header.Caption = "规格";
            UltraGrid2_DisplayLayout_Band0_Column4.Header.VisiblePosition = 4;
            UltraGrid2_DisplayLayout_Band0_Column4.RowLayoutColumnInfo.OriginX = 10;
            UltraGrid2_DisplayLayout_Band0_Column4.RowLayoutColumnInfo.OriginY = 0;
            UltraGrid2_DisplayLayout_Band0_Column4.RowLayoutColumnInfo.SpanX = 2;
            UltraGrid2_DisplayLayout_Band0_Column4.RowLayoutColumnInfo.SpanY = 4;
            UltraGrid2_DisplayLayout_Band0_Column4.Width = 50;
            UltraGrid2_DisplayLayout_Band0_Column5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            UltraGrid2_DisplayLayout_Band0_Column5.Header.Caption = "重量";
            UltraGrid2_DisplayLayout_Band0_Column5.Header.VisiblePosition = 5;
            UltraGrid2_DisplayLayout_Band0_Column5.Width = 50;
            UltraGrid2_DisplayLayout_Band0.Columns.AddRange(new object[] {
            UltraGrid2_DisplayLayout_Band0_Column0,
            UltraGrid2_DisplayLayout_Band0_Column1,
            UltraGrid2_DisplayLayout_Band0_Column2,
            UltraGrid2_DisplayLayout_Band0_Column3,
            UltraGrid2_DisplayLayout_Band0_Column4,
            UltraGrid2_DisplayLayout_Band0_Column5});
            this.ultraGrid2.DisplayLayout.BandsSerializer.Add(UltraGrid2_DisplayLayout_Band0);
            this.ultraGrid2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid2.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid2.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.ultraGrid2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid2.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            this.ultraGrid2.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid2.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid2.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid2.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ultraGrid2.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            this.ultraGrid2.DisplayLayout.Override.RowSelectorWidth = 35;
            this.ultraGrid2.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGrid2.Location = new System.Drawing.Point(0, 533);
            this.ultraGrid2.Name = "ultraGrid2";
            this.ultraGrid2.Size = new System.Drawing.Size(1012, 200);
            this.ultraGrid2.TabIndex = 23;
            this.ultraGrid2.Text = "ultraGrid2";
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 530);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1012, 3);
            this.splitter1.TabIndex = 24;
            this.splitter1.TabStop = false;
            // 
            // UltraGrid1_DisplayLayout_Band0_Column01
            // 
            UltraGrid1_DisplayLayout_Band0_Column01.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            UltraGrid1_DisplayLayout_Band0_Column01.Header.Caption = "轧批号";
            UltraGrid1_DisplayLayout_Band0_Column01.Header.VisiblePosition = 0;
            UltraGrid1_DisplayLayout_Band0_Column01.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            UltraGrid1_DisplayLayout_Band0_Column01.RowLayoutColumnInfo.OriginX = 0;
            UltraGrid1_DisplayLayout_Band0_Column01.RowLayoutColumnInfo.OriginY = 0;
            UltraGrid1_DisplayLayout_Band0_Column01.RowLayoutColumnInfo.SpanX = 1;
            UltraGrid1_DisplayLayout_Band0_Column01.RowLayoutColumnInfo.SpanY = 2;
            UltraGrid1_DisplayLayout_Band0_Column01.Width = 90;
            UltraGrid1_DisplayLayout_Band0_Column11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            UltraGrid1_DisplayLayout_Band0_Column11.Header.Caption = "类型";
            UltraGrid1_DisplayLayout_Band0_Column11.Header.VisiblePosition = 1;
            UltraGrid1_DisplayLayout_Band0_Column11.RowLayoutColumnInfo.OriginX = 1;
            UltraGrid1_DisplayLayout_Band0_Column11.RowLayoutColumnInfo.OriginY = 1;
            UltraGrid1_DisplayLayout_Band0_Column11.RowLayoutColumnInfo.SpanX = 1;
            UltraGrid1_DisplayLayout_Band0_Column11.RowLayoutColumnInfo.SpanY = 1;
            UltraGrid1_DisplayLayout_Band0_Column11.Width = 100;
            UltraGrid1_DisplayLayout_Band0_Column21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            UltraGrid1_DisplayLayout_Band0_Column21.Header.Caption = "牌号";
            UltraGrid1_DisplayLayout_Band0_Column21.Header.VisiblePosition = 2;
            UltraGrid1_DisplayLayout_Band0_Column21.RowLayoutColumnInfo.OriginX = 2;
            UltraGrid1_DisplayLayout_Band0_Column21.RowLayoutColumnInfo.OriginY = 1;
            UltraGrid1_DisplayLayout_Band0_Column21.RowLayoutColumnInfo.SpanX = 1;
            UltraGrid1_DisplayLayout_Band0_Column21.RowLayoutColumnInfo.SpanY = 1;
            UltraGrid1_DisplayLayout_Band0_Column21.Width = 100;
            UltraGrid1_DisplayLayout_Band0_Column31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            UltraGrid1_DisplayLayout_Band0_Column31.Header.Caption = "规格";
            UltraGrid1_DisplayLayout_Band0_Column31.Header.VisiblePosition = 3;
            UltraGrid1_DisplayLayout_Band0_Column31.RowLayoutColumnInfo.OriginX = 3;
            UltraGrid1_DisplayLayout_Band0_Column31.RowLayoutColumnInfo.OriginY = 1;
            UltraGrid1_DisplayLayout_Band0_Column31.RowLayoutColumnInfo.SpanX = 1;
            UltraGrid1_DisplayLayout_Band0_Column31.RowLayoutColumnInfo.SpanY = 1;
            UltraGrid1_DisplayLayout_Band0_Column31.Width = 50;
            UltraGrid1_DisplayLayout_Band0_Column41.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            UltraGrid1_DisplayLayout_Band0_Column41.Header.Caption = "次数";
            UltraGrid1_DisplayLayout_Band0_Column41.Header.VisiblePosition = 4;
            UltraGrid1_DisplayLayout_Band0_Column41.RowLayoutColumnInfo.OriginX = 4;
            UltraGrid1_DisplayLayout_Band0_Column41.RowLayoutColumnInfo.OriginY = 1;
            UltraGrid1_DisplayLayout_Band0_Column41.RowLayoutColumnInfo.SpanX = 1;
            UltraGrid1_DisplayLayout_Band0_Column41.RowLayoutColumnInfo.SpanY = 1;
            UltraGrid1_DisplayLayout_Band0_Column41.Width = 50;
            UltraGrid1_DisplayLayout_Band0_Column51.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            UltraGrid1_DisplayLayout_Band0_Column51.Header.Caption = "备注";
            UltraGrid1_DisplayLayout_Band0_Column51.Header.VisiblePosition = 5;
            UltraGrid1_DisplayLayout_Band0_Column51.RowLayoutColumnInfo.OriginX = 5;
            UltraGrid1_DisplayLayout_Band0_Column51.RowLayoutColumnInfo.OriginY = 1;
            UltraGrid1_DisplayLayout_Band0_Column51.RowLayoutColumnInfo.SpanX = 1;
            UltraGrid1_DisplayLayout_Band0_Column51.RowLayoutColumnInfo.SpanY = 1;
            UltraGrid1_DisplayLayout_Band0_Column51.Width = 100;
            UltraGrid1_DisplayLayout_Band0.Columns.AddRange(new object[] {
            UltraGrid1_DisplayLayout_Band0_Column01,
            UltraGrid1_DisplayLayout_Band0_Column11,
            UltraGrid1_DisplayLayout_Band0_Column21,
            UltraGrid1_DisplayLayout_Band0_Column31,
            UltraGrid1_DisplayLayout_Band0_Column41,
            UltraGrid1_DisplayLayout_Band0_Column51});
            UltraGrid1_DisplayLayout_Band0.UseRowLayout = true;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(UltraGrid1_DisplayLayout_Band0);
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 35;
            this.ultraGrid1.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 100);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(1012, 430);
            this.ultraGrid1.TabIndex = 25;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraGrid1_InitializeRow);
            this.ultraGrid1.AfterRowActivate += new System.EventHandler(this.ultraGrid1_AfterRowActivate);
            // 
            // frmTongJi_PhyTest
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1012, 733);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.ultraGrid2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.panel1);
            this.Name = "frmTongJi_PhyTest";
            this.Text = "性能异常统计";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmTongJi_PhyTest_Closing);
            this.Load += new System.EventHandler(this.frmTongJi_PhyTest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uldtpPDSJ_E)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpPDSJ_S)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmePhyResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSendUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBH2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBH1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSteelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);

        }

        #region 窗体使用的方法

        /// <summary>
        /// Asks the server's Select_Sort for ID_, NAME_, MEMO and SORT_CODE rows limited to two
        /// sort codes, and appends each row's first two fields to vl_Type. A null result or any
        /// exception shows a message and closes the form.
        /// </summary>
        private void getBaseInfos()		//初始化该界面需要的基本数据
		{
			try
			{
                string strErr = "";

                object objResult = Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.GongYiFuZhu_Base_Info", "Select_Sort", 
                    new object[]{"ID_, NAME_, MEMO, SORT_CODE","SORT_CODE in ('4002','4201')"}, ref strErr);

				// A null result is treated as failure, and strErr is shown to the user.
				if(objResult!=null)
				{
                    DataView dv = ((DataSet)objResult).Tables[0].DefaultView;

					for(int i=0;i<dv.Count;i++)
					{
						vl_Type.ValueListItems.Add(dv[i][0].ToString(),dv[i][1].ToString());
					}
				}
				else
				{
					MessageBox.Show(strErr);
					this.Close();
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
				this.Close();
			}
		}

        /// <summary>
        /// Builds the sampling-type lookup, attaches it to the SAMPLINGTYPE column, then selects a
        /// send unit.
        /// </summary>
        private void frmTongJi_PhyTest_Load(object sender, System.EventArgs e)
        {
            getBaseInfos();

            this.ultraGrid1.DisplayLayout.Bands[0].Columns["SAMPLINGTYPE"].ValueList = vl_Type;
            // Selecting index 1, the item with data value HB1, raises ValueChanged, which fills
            // ulcmeSteelName before the first query can run.
            this.ulcmeSendUnit.SelectedIndex = 1;

            this.saveFileDialog1.InitialDirectory = "C:\\";
        }

        /// <summary>
        /// Reloads the steel-name list for the chosen send unit. It queries steels linked to the
        /// production line whose PLID is 4001 followed by the unit's data value, so HB1 gives PLID
        /// '4001HB1'. ulcmeSteelName is passed to FillComboEditor only when strErr is empty;
        /// otherwise the message is shown and the combo is left as it was.
        /// </summary>
        private void ulcmeSendUnit_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                string strErr = "";
                string _sql = "";

                _sql = "select A.SteelName C1,A.SteelName C2 from SCM_Steel A,SCM_R_PLine_Steels B where A.SteelName=B.SteelName and B.PLID='4001" + this.ulcmeSendUnit.SelectedItem.DataValue.ToString() + "'" + " order by C1";

                DataSet ds = (DataSet)Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.BiaoMianJianYan_ZH", "FillCombox",
                    new object[] { _sql }, ref strErr);

                if (strErr == "")
                {
                    Globals.FillComboEditor(ref this.ulcmeSteelName, ds);
                }
                else
                {
                    MessageBox.Show(strErr);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #endregion

        #region 窗体事件

        /// <summary>
        /// Dispatches toolbar clicks by tool key. For a query, the wait cursor wraps QueryData.
        /// QueryData catches its own exceptions, so the cursor is restored after errors too.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            string _filePath;
            switch (e.Tool.Key)
            {
                #region 查询按钮

                case "tlbtnQuery":
                    this.Cursor = Cursors.WaitCursor;
                    QueryData();
                    this.Cursor = Cursors.Default;
                    break;

                #endregion

                #region 导出按钮

                // Writes ultraGrid1 and then ultraGrid2 to two fixed file names in the current
                // working directory, with no file dialog. Each export therefore targets the same
                // two files. Each file is opened through the shell right after it is written.
                case "tlbtnExcel":
                    _filePath = string.Format(Directory.GetCurrentDirectory() + "\\{0}.xls", "物理性能异常统计报表1");

                    this.ultraGridExcelExporter1.Export(this.ultraGrid1, _filePath);

                    System.Diagnostics.ProcessStartInfo _psi1 = new System.Diagnostics.ProcessStartInfo(_filePath);
                    _psi1.WorkingDirectory = Path.GetDirectoryName(_filePath);
                    System.Diagnostics.Process.Start(_psi1);


                    _filePath = string.Format(Directory.GetCurrentDirectory() + "\\{0}.xls", "物理性能异常统计报表2");

                    this.ultraGridExcelExporter1.Export(this.ultraGrid2, _filePath);

                    System.Diagnostics.ProcessStartInfo _psi2 = new System.Diagnostics.ProcessStartInfo(_filePath);
                    _psi2.WorkingDirectory = Path.GetDirectoryName(_filePath);
                    System.Diagnostics.Process.Start(_psi2);
                    break;

                #endregion

                #region 关闭按钮

                case "tlbtnClose":
                    this.Close();
                    break;

                #endregion

                default:
                    break;

            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Collects the filters and calls getLXQuery_ExceptionData with seven positional
            // arguments: send unit, start date, end date, steel name, first batch, last batch and
            // result text. Filters whose box is unchecked are passed as empty strings. A
            // validation failure shows a message, focuses the offending field and returns before
            // the server call, leaving the grids unchanged.
            try
            {
                // Value is the selected item's DataValue. Load selects an item before any query
                // can run.
                string _plid = this.ulcmeSendUnit.Value.ToString();

                //机组KEY
                string _steelname = "", sd1 = "", sd2 = "", bh1 = "", bh2 = "", phyResult = "";

                // Both dates are capped at a fixed maximum before they are compared, and the
                // capped value is written back into the editor.
                if (this.uldtpPDSJ_S.DateTime > new DateTime(2056, 8, 1))
                    this.uldtpPDSJ_S.DateTime = new DateTime(2056, 8, 1);
                if (this.uldtpPDSJ_E.DateTime > new DateTime(2056, 8, 1))
                    this.uldtpPDSJ_E.DateTime = new DateTime(2056, 8, 1);

                // Equal dates pass this check, so a single day is a valid range.
                if (this.uldtpPDSJ_S.DateTime > this.uldtpPDSJ_E.DateTime)
                {
                    MessageBox.Show("请选择正确的时间范围！");
                    this.uldtpPDSJ_E.Focus();
                    return;
                }

                // Only the date part is sent, formatted as yyyy-MM-dd; any time of day is dropped.
                sd1 = this.uldtpPDSJ_S.DateTime.ToString("yyyy-MM-dd"); ;

                sd2 = this.uldtpPDSJ_E.DateTime.ToString("yyyy-MM-dd"); ;

                if (this.ulchkSteelName.Checked)
                {
                    _steelname = this.ulcmeSteelName.Text;
                }

                // A batch range needs both ends; if either is blank, the query stops.
                if (this.ulchkBH.Checked)
                {
                    if (this.ultxtBH1.Text.Trim() == "")
                    {
                        MessageBox.Show("请输入要查询的开始轧批号！");
                        this.ultxtBH1.Focus();
                        return;
                    }
                    if (this.ultxtBH2.Text.Trim() == "")
                    {
                        MessageBox.Show("请输入要查询的结束轧批号！");
                        this.ultxtBH2.Focus();
                        return;
                    }

                    // The boxes are rewritten in trimmed upper-case form, so ' ab12 ' becomes
                    // 'AB12', and those rewritten values are what gets sent.
                    this.ultxtBH1.Text = this.ultxtBH1.Text.Trim().ToUpper();
                    this.ultxtBH2.Text = this.ultxtBH2.Text.Trim().ToUpper();

                    bh1 = this.ultxtBH1.Text.Trim();
                    bh2 = this.ultxtBH2.Text.Trim();
                }

                if (this.ulchkPhyResult.Checked)
                    phyResult = this.ulcmePhyResult.Text;
                
                //执行查询命令
                string _err = "";

                object objResult = Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", 
                    "Core.TelreNex.Server.ZLGL.Report_XiaoHao", "getLXQuery_ExceptionData", 
                    new object[]{_plid,sd1,sd2,_steelname,bh1,bh2,phyResult}, ref _err);

                // A null result clears both grids. A non-null result must hold at least two
                // tables; otherwise Tables[1] throws and the catch shows the message.
                if(objResult!=null)
                {
                    // Rows of the table bound by the previous query are cleared before the new
                    // table is bound.
                    if (this.ultraGrid1.DataSource != null)
                    {
                        ((DataTable)this.ultraGrid1.DataSource).Clear();
                    }

                    this.ultraGrid1.DataSource = ((DataSet)objResult).Tables[0];
                    this.ultraGrid2.DataSource = ((DataSet)objResult).Tables[1];
                    
                    // Sorting and filters left on the band from the previous result are removed.
                    this.ultraGrid1.DisplayLayout.Bands[0].SortedColumns.Clear();
                    this.ultraGrid1.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
                    this.ultraGrid1.DisplayLayout.Bands[0].UseRowLayout = true;

                    // Columns 0 to 5 are the fixed design-time ones. Each later column goes into
                    // the second layout row (OriginY 1) at an OriginX equal to its index, with row
                    // filtering and sort indicators turned off. Columns whose key contains _E are
                    // hidden; InitializeRow reads them as failure flags.
                    for (int i = 6; i < this.ultraGrid1.DisplayLayout.Bands[0].Columns.Count; i++)
                    {
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.SpanX = 1;
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.SpanY = 1;
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.OriginX = i;
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.OriginY = 1;
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;

                        if (this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key.IndexOf("_E") > -1)
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Hidden = true;

                        // Single test columns get a fixed caption and width by exact key match.
                        // Keys not listed keep the header the grid derived from the column.
                        if (this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40081001")
                        {
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "窄冷弯";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 50;
                        }
                        if (this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40081002")
                        {
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "宽冷弯";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 50;
                        }
                        if (this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40081003")
                        {
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "反弯";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 50;
                        }
                        if (this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40081004")
                        {
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "冷弯";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 50;
                        }
                        if (this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40087001")
                        {
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "冷顶锻";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                        }
                        if (this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40082001")
                        {
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "屈服(矩)";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                        }
                        if (this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40082002")
                        {
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "抗拉(矩)";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                        }
                        if (this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40082003")
                        {
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "伸长率(矩)";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                        }
                        if (this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40082004")
                        {
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "断面收缩(矩)";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                        }
                        if (this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40083001")
                        {
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "屈服(圆)";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                        }
                        if (this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40083002")
                        {
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "抗拉(圆)";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                        }
                        if (this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40083003")
                        {
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "伸长率(圆)";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                        }
                        if (this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40083004")
                        {
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "断面收缩(圆)";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                        }
                        if (this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40086001")
                        {
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "最大力";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 40;
                        }
                        // Z-direction group. The key column becomes a label-only header on row 0
                        // spanning four layout columns, and the next four columns sit under it on
                        // row 1 at OriginX i-1+j. For a key at index 10, the header is at OriginX
                        // 10 and columns 11 to 14 are placed at OriginX 10 to 13. The four
                        // following columns must exist.
                        if(this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key=="C_40084001")
                        {
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.OriginY = 0;
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.SpanX = 4;
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.SpanY = 1;

                            for (int j = 1; j < 5; j++)
                            {
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.SpanX = 1;
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.SpanY = 1;
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.OriginX = i-1 + j;
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.OriginY = 1;

                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].Width = 40;
                            }

                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "Z向断面";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + 1].Header.Caption = "值1";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + 2].Header.Caption = "值2";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + 3].Header.Caption = "值3";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + 4].Header.Caption = "平均值";

                            // i moves to the group's last column, so the loop's i++ resumes after
                            // the group. The remaining key checks in this pass test that last
                            // column.
                            i = i + 4;
                        }
                        // V-impact groups have five columns under the header: temperature, three
                        // values and an average. For a key at index 20, columns 21 to 25 are
                        // placed at OriginX 20 to 24.
                        if (this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40085100" || 
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40085200" ||
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40085300" ||
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40085400")
                        {
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.OriginY = 0;
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.SpanX = 5;
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.SpanY = 1;

                            for (int j = 1; j < 6; j++)
                            {
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.SpanX = 1;
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.SpanY = 1;
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.OriginX = i-1 + j;
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.OriginY = 1;

                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].Width = 40;
                            }

                            // The four V-impact keys differ only in their header caption.
                            if (this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40085100")
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "横向V冲";
                            else if (this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40085200")
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "纵向V冲";
                            else if (this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40085300")
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "横时V冲";
                            else if (this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40085400")
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "纵时V冲";

                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + 1].Header.Caption = "温度";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + 2].Header.Caption = "值1";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + 3].Header.Caption = "值2";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + 4].Header.Caption = "值3";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + 5].Header.Caption = "平均值";

                            i = i + 5;
                        }

                        // Four-column group: temperature, two values and an average. It follows
                        // the same placement rule with a span of four, and i advances by four.
                        if (this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40085500")
                        {
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.OriginY = 0;
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.SpanX = 4;
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.SpanY = 1;

                            for (int j = 1; j < 5; j++)
                            {
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.SpanX = 1;
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.SpanY = 1;
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.OriginX = i-1 + j;
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.OriginY = 1;

                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].Width = 40;
                            }

                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "横时U冲";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + 1].Header.Caption = "温度";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + 2].Header.Caption = "值1";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + 3].Header.Caption = "值2";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + 4].Header.Caption = "平均值";

                            i = i + 4;
                        }
                        // Three-column group: temperature and two values, with no average column.
                        // i advances by three.
                        if (this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key == "C_40085600")
                        {
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.OriginY = 0;
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.SpanX = 3;
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.SpanY = 1;

                            for (int j = 1; j < 4; j++)
                            {
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.SpanX = 1;
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.SpanY = 1;
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.OriginX = i-1 + j;
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].RowLayoutColumnInfo.OriginY = 1;

                                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + j].Width = 40;
                            }

                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "横时U冲";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + 1].Header.Caption = "温度";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + 2].Header.Caption = "值1";
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i + 3].Header.Caption = "值2";

                            i = i + 3;
                        }
                    }
                }
                else
                {
                    // A failed or empty query clears the old rows. The message appears only when
                    // _err is non-empty, so a null result with no error just leaves both grids
                    // empty.
                    if (this.ultraGrid1.DataSource != null)
                    {
                        ((DataTable)this.ultraGrid1.DataSource).Clear();
                    }
                    if (this.ultraGrid2.DataSource != null)
                    {
                        ((DataTable)this.ultraGrid2.DataSource).Clear();
                    }

                    if (_err != "")
                    {
                        MessageBox.Show(_err);
                    }
                }
            }
            catch (Exception _err)
            {
                // Any exception during binding or layout, such as a missing table, ends up here
                // and is shown as a message.
                MessageBox.Show(_err.Message);
            }
        }

        /// <summary>
        /// Opens a workbook in a new Excel instance through COM and inserts two rows above the
        /// existing content for a title and a unit/date line. It then formats these rows using
        /// widths derived from ultraGrid1's layout. Excel is made visible at the end and left
        /// running. The timing pair stored in slstAllDate is what lets the Closing handler find
        /// that instance later.
        /// </summary>
        private void ExportData(string strFileName)
        {
            int _colcount = 0;				//总列数（不含分组的列）
            int _rowcount = 0;		//总行数

            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The window from just before Excel is created to just after the file opens
                // contains the new Excel process's start time. The Closing handler uses that
                // window to match the process.
                DateTime dtStart = DateTime.Now;

                Excel.ApplicationClass _ExcelApp = new Excel.ApplicationClass();

                object missing = System.Reflection.Missing.Value;

                _ExcelApp.Application.Workbooks.Open(strFileName, missing, missing, missing, missing, missing,
                    missing, missing, missing, missing, missing, missing, missing);

                DateTime dtEnd = DateTime.Now;

                // Add throws on a duplicate start time; the catch then restores the cursor and
                // shows the message.
                slstAllDate.Add(dtStart, dtEnd);

                //获取总列数
                _colcount = this.ultraGrid1.DisplayLayout.Bands[0].Columns[this.ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 2].RowLayoutColumnInfo.OriginX + 1;

                // Scanning from the last column backwards, the first visible one sets _colcount to
                // its OriginX + 1; for example, OriginX 29 gives 30. The value taken from the
                // second-to-last column is kept only if every column is hidden.
                for (int i = this.ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1; i > -1; i--)
                {
                    if (!this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Hidden)
                    {
                        _colcount = this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.OriginX + 1;
                        break;
                    }
                }

                _rowcount = this.ultraGrid1.Rows.Count;

                // Inserting the entire row at cell (1,2) twice pushes the sheet content down two
                // rows, freeing rows 1 and 2.
                Excel.Range range_col = _ExcelApp.get_Range(_ExcelApp.Cells[1, 2], _ExcelApp.Cells[1, 2]);

                range_col.EntireRow.Insert(1);
                range_col.EntireRow.Insert(1);

                //设置报表标题和填报单位、时间
                _ExcelApp.Cells[1, 1] = "物  理  性  能  异  常  统  计  报  表";
                _ExcelApp.Cells[2, 4] = "填报单位：";
                // The date column is computed from _colcount. With _colcount 20 the date goes to
                // column (20-2)*2-18 = 18, and its number format and later merge cover columns 18
                // to 30.
                _ExcelApp.Cells[2, (_colcount - 2) * 2 - 18] = DateTime.Today.ToShortDateString();
                _ExcelApp.get_Range(_ExcelApp.Cells[2, (_colcount - 2) * 2 - 18], _ExcelApp.Cells[2, (_colcount - 2) * 2 - 6]).NumberFormatLocal = "yyyy年m月d日";

                // The title spans row 1 from column 1 to (_colcount-2)*2-2, which is column 34
                // when _colcount is 20. It is then merged, wrapped and set to 20 pt.
                Excel.Range range1 = _ExcelApp.get_Range(_ExcelApp.Cells[1, 1], _ExcelApp.Cells[1, (_colcount - 2) * 2 - 2]);
                range1.Select();

                //设置表头
                range1.RowHeight = 30;
                range1.HorizontalAlignment = Excel.XlVAlign.xlVAlignCenter;
                range1.VerticalAlignment = 2;
                range1.WrapText = true;
                range1.Orientation = 0;
                range1.AddIndent = false;
                range1.ShrinkToFit = false;
                //合并
                range1.MergeCells = true;
                range1.Merge(0);
                //字体
                range1.Font.Size = 20;
                range1.Interior.ColorIndex = null; //底色

                //标题行
                range1 = _ExcelApp.get_Range(_ExcelApp.Cells[2, 1], _ExcelApp.Cells[3, _colcount]);
                // Rows 2 and 3, across _colcount columns, get a row height of 20 and 13 pt text.
                range1.RowHeight = 20;
                range1.HorizontalAlignment = Excel.XlVAlign.xlVAlignCenter;
                range1.VerticalAlignment = 3;
                range1.Font.Size = 13;

                //设置填报单位和时间
                range1 = _ExcelApp.get_Range(_ExcelApp.Cells[2, (_colcount - 2) * 2 - 18], _ExcelApp.Cells[2, (_colcount - 2) * 2 - 6]);
                // Merges the date cells over the same range that received the date format.
                range1.MergeCells = true;
                range1.Merge(0);
                range1.Font.Size = 13;

                //设置行高
                _ExcelApp.get_Range(_ExcelApp.Cells[6, 1], _ExcelApp.Cells[6, 1]).RowHeight = 40;

                //数据行
                range1 = _ExcelApp.get_Range(_ExcelApp.Cells[3, 2], _ExcelApp.Cells[6, (_colcount - 2) * 2]);
                // Rows 3 to 6, from column 2 to (_colcount-2)*2 (column 36 when _colcount is 20),
                // get 12 pt wrapped, shrink-to-fit text. Row 6 was already set to height 40 just
                // above.
                range1.Font.Size = 12;
                range1.WrapText = true;
                range1.ShrinkToFit = true;

                // Excel becomes visible only after all formatting is done, and the instance is not
                // quit here.
                _ExcelApp.Visible = true;

                this.Cursor = Cursors.Default;
            }
            catch (Exception er)
            {
                this.Cursor = Cursors.Default;

                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// Grid event raised per row, which colours failed results red. Each cell from index 5
        /// onward whose text is 不合格 is checked. If its column key contains _E, it is a hidden flag
        /// column, and the visible cells before it are coloured instead. Otherwise the cell itself
        /// turns red.
        /// </summary>
        private void ultraGrid1_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            for (int i = 5; i < e.Row.Cells.Count; i++)
            {
                if (e.Row.Cells[i].Text == "不合格")
                {
                    if (e.Row.Cells[i].Column.Key.IndexOf("_E") > -1)
                    {
                        // The cell just before the flag always turns red. For the flag key
                        // C_40085100_E, the character at index 6 is '5' and the one at index 7 is
                        // '1', which selects how many further cells to colour. Flag keys must be
                        // at least eight characters long, because index 7 is read.
                        e.Row.Cells[i - 1].Appearance.ForeColor = Color.Red;

                        //冲击
                        if (e.Row.Cells[i].Column.Key.Substring(6, 1) == "5")
                        {
                            //V冲
                            if (e.Row.Cells[i].Column.Key.Substring(7, 1) == "1" || e.Row.Cells[i].Column.Key.Substring(7, 1) == "2" || 
                                e.Row.Cells[i].Column.Key.Substring(7, 1) == "3" || e.Row.Cells[i].Column.Key.Substring(7, 1) == "4")
                            {
                                // Index-7 digits 1 to 4 colour cells i-2 to i-5, so five cells
                                // before the flag are red in total.
                                e.Row.Cells[i - 2].Appearance.ForeColor = Color.Red;
                                e.Row.Cells[i - 3].Appearance.ForeColor = Color.Red;
                                e.Row.Cells[i - 4].Appearance.ForeColor = Color.Red;
                                e.Row.Cells[i - 5].Appearance.ForeColor = Color.Red;
                            }
                            else if (e.Row.Cells[i].Column.Key.Substring(7, 1) == "5")
                            {
                                // Digit 5 colours four cells before the flag; digit 6, below,
                                // colours three.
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
                        //Z向断面
                        else if (e.Row.Cells[i].Column.Key.Substring(6, 1) == "4")
                        {
                            // When the index-6 character is '4', cells i-2 to i-4 are coloured, so
                            // four cells before the flag are red in total.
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
        /// On close, lists every process named Excel and kills each one whose start time lies
        /// strictly between a recorded start and end pair in slstAllDate. Excel instances started
        /// at other times are left running. If nothing was recorded, nothing is killed.
        /// </summary>
        private void frmTongJi_PhyTest_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            System.Diagnostics.Process[] existingProcesses = System.Diagnostics.Process.GetProcessesByName("Excel");

            foreach (System.Diagnostics.Process existingProcess in existingProcesses)
            {

                DateTime existProcessStartTime = existingProcess.StartTime;

                for (int i = 0; i < slstAllDate.Count; i++)
                {
                    // Both bounds are exclusive, so a process that started exactly at a recorded
                    // time is not killed.
                    if (existProcessStartTime > Convert.ToDateTime(slstAllDate.GetKey(i))
                        && existProcessStartTime < Convert.ToDateTime(slstAllDate.GetByIndex(i)))
                        existingProcess.Kill();
                }

            }
        }

        /// <summary>
        /// Moves ultraGrid2 to the batch of the row just activated in ultraGrid1. It walks
        /// ultraGrid2's top-level rows from the first, then activates and selects the first one
        /// whose first cell text equals the active row's first cell, and puts focus back on
        /// ultraGrid1. With no match, ultraGrid2's active row and selection are left unchanged.
        /// </summary>
        private void ultraGrid1_AfterRowActivate(object sender, System.EventArgs e)
        {
            string _textWH = this.ultraGrid1.ActiveRow.Cells[0].Text;

            // An empty ultraGrid2 ends the search before any row is read.
            if (this.ultraGrid2.Rows.Count == 0)
                return;

            Infragistics.Win.UltraWinGrid.UltraGridRow _row = this.ultraGrid2.GetRow(Infragistics.Win.UltraWinGrid.ChildRow.First);
            while (_row != null)
            {
                if (_row.Cells[0].Text == _textWH)
                {
                    this.ultraGrid2.ActiveRow = _row;
                    this.ultraGrid2.ActiveCell = _row.Cells[0];
                    this.ultraGrid2.Selected.Rows.Clear();
                    _row.Selected = true;
                    this.ActiveControl = this.ultraGrid1;
                    return;
                }
                // GetSibling(Next) returns null after the last row, which ends the loop.
                _row = _row.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Next);
            }
        }

        #endregion
    }
}
