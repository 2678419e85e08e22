/*
 * Lets the user pick filters for report date range, a range of batch codes, steel grade and
 * production line, then runs a remote query and shows the DataSet it returns in the grid. On load,
 * four remote calls fill the lookup combos. Two of those combos stay hidden and act only as cell
 * editors, so the grid can show names for coded columns. Toolbar clicks go to query, close or
 * export, and export writes the grid to an .xls file and opens it. Each filter is used only while
 * its checkbox is ticked; otherwise an empty string goes to the server in that position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Core.Mes.ClientFrameWork;
using Infragistics.Win.UltraWinEditors;
using Core.TelreNex.Client.ZLGL.Common;
using System.IO;

namespace Core.TelreNex.Client.ZLGL.Report
{
    /// <summary>
    /// Runs inside the frmStyleBase shell; all behaviour below is wired through designer-attached
    /// event handlers.
    /// </summary>
    public class frmJXJY_Query : frmStyleBase 
    {
        #region 变量


        #region 界面中的变量
        private UltraToolbarsManager ultraToolbarsManager1;
        private Panel frmJXJY_Query_Fill_Panel;
        private UltraGrid ulgridQuery;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private UltraComboEditor ulcmeHandlers;
        private UltraCheckEditor ulchkExpand;
        private Label lblBGRQ_E;
        private UltraDateTimeEditor uldteBGRQ_E;
        private UltraDateTimeEditor uldteBGRQ_S;
        private UltraCheckEditor ulchkBGRQ_S;
        private UltraCheckEditor ulchkZPH;
        private UltraTextEditor ultxtZPH;
        private UltraToolbarsDockArea _frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// Hidden combo used as the EditorControl for the SAMPLINGTYPE and S_TYPE columns, so those
        /// disabled cells display through the ID/name list loaded in frmJXJY_Query_Load.
        /// </summary>
        private UltraComboEditor ulcmeQYFL;
        /// <summary>
        /// Hidden combo serving as the editor for the PHYNAME column, filled from the same lookup
        /// call pattern on load.
        /// </summary>
        private UltraComboEditor ulcmeJYXM;
        private UltraGridExcelExporter ulGrdGsExport;
        /// <summary>
        /// Upper end of the batch-code range; left blank, the query treats the lower code as both
        /// ends.
        /// </summary>
        private UltraTextEditor ultxtZPH1;
        private Label label1;
        private UltraComboEditor ulcmeSteel_Q;
        private CheckBox chbxSteel;
        private UltraComboEditor ulcmePLID;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        /// <summary>
        /// Gives the grid its design-time column schema; LoadData_ALL replaces it by binding the
        /// returned DataSet directly.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private CheckBox chbxPLID;
        private System.ComponentModel.IContainer components;
        #endregion 

        #endregion


        #region 初始化
        public frmJXJY_Query()
        {
            InitializeComponent();
        }
        #endregion

        #region 资源释放
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the managed path releases the designer container; the finalizer path goes
            // straight to the base class.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 窗体设计器生成的代码


        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnExport");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dtJXJY_Main", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_MB_CB_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELNAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SAMPLINGTYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HEIGHT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SMELTINGID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("S_TYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HEATPROCESSNO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PHYNAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VAL1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VAL2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VAL3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECODETIME");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("P_MB_CB_ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("STEELNAME");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SAMPLINGTYPE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HEIGHT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SMELTINGID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("S_TYPE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HEATPROCESSNO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PHYNAME");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VAL1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VAL2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VAL3");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RECODETIME");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("P_MB_CB_ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("STEELNAME");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SAMPLINGTYPE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HEIGHT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SMELTINGID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("S_TYPE");
            this.ulcmeQYFL = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulcmeJYXM = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulcmePLID = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.frmJXJY_Query_Fill_Panel = new System.Windows.Forms.Panel();
            this.ulgridQuery = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chbxPLID = new System.Windows.Forms.CheckBox();
            this.ulcmeSteel_Q = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chbxSteel = new System.Windows.Forms.CheckBox();
            this.ultxtZPH1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.ultxtZPH = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulchkZPH = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulcmeHandlers = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulchkExpand = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblBGRQ_E = new System.Windows.Forms.Label();
            this.uldteBGRQ_E = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.uldteBGRQ_S = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ulchkBGRQ_S = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ulGrdGsExport = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeQYFL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeJYXM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmePLID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.frmJXJY_Query_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulgridQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSteel_Q)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtZPH1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtZPH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeHandlers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldteBGRQ_E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldteBGRQ_S)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // ulcmeQYFL
            // 
            this.ulcmeQYFL.AutoSize = true;
            this.ulcmeQYFL.Location = new System.Drawing.Point(819, 13);
            this.ulcmeQYFL.Name = "ulcmeQYFL";
            this.ulcmeQYFL.Size = new System.Drawing.Size(34, 21);
            this.ulcmeQYFL.TabIndex = 55;
            this.ulcmeQYFL.Visible = false;
            // 
            // ulcmeJYXM
            // 
            this.ulcmeJYXM.AutoSize = true;
            this.ulcmeJYXM.Location = new System.Drawing.Point(819, 36);
            this.ulcmeJYXM.Name = "ulcmeJYXM";
            this.ulcmeJYXM.Size = new System.Drawing.Size(34, 21);
            this.ulcmeJYXM.TabIndex = 144;
            this.ulcmeJYXM.Visible = false;
            // 
            // ulcmePLID
            // 
            this.ulcmePLID.AutoSize = true;
            this.ulcmePLID.Location = new System.Drawing.Point(380, 39);
            this.ulcmePLID.Name = "ulcmePLID";
            this.ulcmePLID.Size = new System.Drawing.Size(107, 21);
            this.ulcmePLID.TabIndex = 150;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this.frmJXJY_Query_Fill_Panel;
            this.ultraToolbarsManager1.LockToolbars = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "UltraToolbar1";
            buttonTool1.InstanceProps.IsFirstInGroup = true;
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3});
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            buttonTool4.SharedProps.Caption = "查询(&Q)";
            buttonTool4.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool5.SharedProps.Caption = "关闭(&C)";
            buttonTool5.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool6.SharedProps.Caption = "导出(&E)";
            buttonTool6.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // frmJXJY_Query_Fill_Panel
            // 
            this.frmJXJY_Query_Fill_Panel.Controls.Add(this.ulgridQuery);
            this.frmJXJY_Query_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.frmJXJY_Query_Fill_Panel.Controls.Add(this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Left);
            this.frmJXJY_Query_Fill_Panel.Controls.Add(this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Right);
            this.frmJXJY_Query_Fill_Panel.Controls.Add(this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Top);
            this.frmJXJY_Query_Fill_Panel.Controls.Add(this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Bottom);
            this.frmJXJY_Query_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmJXJY_Query_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmJXJY_Query_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.frmJXJY_Query_Fill_Panel.Name = "frmJXJY_Query_Fill_Panel";
            this.frmJXJY_Query_Fill_Panel.Size = new System.Drawing.Size(904, 273);
            this.frmJXJY_Query_Fill_Panel.TabIndex = 0;
            // 
            // ulgridQuery
            // 
            this.ulgridQuery.DataSource = this.ultraDataSource2;
            ultraGridColumn1.Header.Caption = "轧批号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(81, 0);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn2.Header.Caption = "牌号";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn3.EditorControl = this.ulcmeQYFL;
            ultraGridColumn3.Header.Caption = "取样分类";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn4.Header.Caption = "规格";
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(62, 0);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn5.Header.Caption = "炉号";
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(74, 0);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn6.EditorControl = this.ulcmeQYFL;
            ultraGridColumn6.Header.Caption = "部位代码分类";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn7.Header.Caption = "热处理号";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(73, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn8.EditorControl = this.ulcmeJYXM;
            ultraGridColumn8.Header.Caption = "物理项目";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn9.Header.Caption = "值1";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn10.Header.Caption = "值2";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(52, 0);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn11.Header.Caption = "值3";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(40, 0);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn12.Header.Caption = "记录时间";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 1;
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
            ultraGridColumn12});
            ultraGridBand1.UseRowLayout = true;
            this.ulgridQuery.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ulgridQuery.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ulgridQuery.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ulgridQuery.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ulgridQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulgridQuery.Location = new System.Drawing.Point(0, 94);
            this.ulgridQuery.Name = "ulgridQuery";
            this.ulgridQuery.Size = new System.Drawing.Size(904, 179);
            this.ulgridQuery.TabIndex = 4;
            this.ulgridQuery.Text = "ultraGrid1";
            this.ulgridQuery.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ulgridQuery_InitializeLayout);
            // 
            // ultraDataSource2
            // 
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12});
            this.ultraDataSource2.Band.Key = "dtJXJY_Main";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.chbxPLID);
            this.ultraGroupBox1.Controls.Add(this.ulcmePLID);
            this.ultraGroupBox1.Controls.Add(this.ulcmeSteel_Q);
            this.ultraGroupBox1.Controls.Add(this.chbxSteel);
            this.ultraGroupBox1.Controls.Add(this.ultxtZPH1);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Controls.Add(this.ulcmeJYXM);
            this.ultraGroupBox1.Controls.Add(this.ultxtZPH);
            this.ultraGroupBox1.Controls.Add(this.ulchkZPH);
            this.ultraGroupBox1.Controls.Add(this.ulcmeHandlers);
            this.ultraGroupBox1.Controls.Add(this.ulchkExpand);
            this.ultraGroupBox1.Controls.Add(this.lblBGRQ_E);
            this.ultraGroupBox1.Controls.Add(this.uldteBGRQ_E);
            this.ultraGroupBox1.Controls.Add(this.uldteBGRQ_S);
            this.ultraGroupBox1.Controls.Add(this.ulchkBGRQ_S);
            this.ultraGroupBox1.Controls.Add(this.ulcmeQYFL);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Font = new System.Drawing.Font("宋体", 9F);
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 22);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(904, 72);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 50;
            // 
            // chbxPLID
            // 
            this.chbxPLID.AutoSize = true;
            this.chbxPLID.Location = new System.Drawing.Point(331, 45);
            this.chbxPLID.Name = "chbxPLID";
            this.chbxPLID.Size = new System.Drawing.Size(48, 16);
            this.chbxPLID.TabIndex = 151;
            this.chbxPLID.Text = "产线";
            this.chbxPLID.UseVisualStyleBackColor = true;
            this.chbxPLID.CheckedChanged += new System.EventHandler(this.chbxPLID_CheckedChanged);
            // 
            // ulcmeSteel_Q
            // 
            this.ulcmeSteel_Q.AutoComplete = true;
            this.ulcmeSteel_Q.AutoSize = true;
            this.ulcmeSteel_Q.Enabled = false;
            this.ulcmeSteel_Q.Location = new System.Drawing.Point(380, 9);
            this.ulcmeSteel_Q.Name = "ulcmeSteel_Q";
            this.ulcmeSteel_Q.Size = new System.Drawing.Size(107, 21);
            this.ulcmeSteel_Q.TabIndex = 149;
            // 
            // chbxSteel
            // 
            this.chbxSteel.AutoSize = true;
            this.chbxSteel.Location = new System.Drawing.Point(331, 12);
            this.chbxSteel.Name = "chbxSteel";
            this.chbxSteel.Size = new System.Drawing.Size(48, 16);
            this.chbxSteel.TabIndex = 148;
            this.chbxSteel.Text = "牌号";
            this.chbxSteel.UseVisualStyleBackColor = true;
            this.chbxSteel.CheckedChanged += new System.EventHandler(this.chbxSteel_CheckedChanged);
            // 
            // ultxtZPH1
            // 
            this.ultxtZPH1.AutoSize = true;
            this.ultxtZPH1.Location = new System.Drawing.Point(212, 40);
            this.ultxtZPH1.MaxLength = 20;
            this.ultxtZPH1.Name = "ultxtZPH1";
            this.ultxtZPH1.Size = new System.Drawing.Size(100, 21);
            this.ultxtZPH1.TabIndex = 147;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(193, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 146;
            this.label1.Text = "-";
            // 
            // ultxtZPH
            // 
            this.ultxtZPH.AutoSize = true;
            this.ultxtZPH.Location = new System.Drawing.Point(88, 40);
            this.ultxtZPH.MaxLength = 20;
            this.ultxtZPH.Name = "ultxtZPH";
            this.ultxtZPH.Size = new System.Drawing.Size(100, 21);
            this.ultxtZPH.TabIndex = 143;
            // 
            // ulchkZPH
            // 
            this.ulchkZPH.Location = new System.Drawing.Point(8, 40);
            this.ulchkZPH.Name = "ulchkZPH";
            this.ulchkZPH.Size = new System.Drawing.Size(60, 20);
            this.ulchkZPH.TabIndex = 142;
            this.ulchkZPH.Text = "轧批号";
            // 
            // ulcmeHandlers
            // 
            this.ulcmeHandlers.AutoSize = true;
            this.ulcmeHandlers.Location = new System.Drawing.Point(669, 13);
            this.ulcmeHandlers.Name = "ulcmeHandlers";
            this.ulcmeHandlers.Size = new System.Drawing.Size(144, 21);
            this.ulcmeHandlers.TabIndex = 0;
            this.ulcmeHandlers.Visible = false;
            // 
            // ulchkExpand
            // 
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.Color.DarkOrchid;
            this.ulchkExpand.Appearance = appearance1;
            this.ulchkExpand.BackColor = System.Drawing.Color.Transparent;
            this.ulchkExpand.Location = new System.Drawing.Point(544, 10);
            this.ulchkExpand.Name = "ulchkExpand";
            this.ulchkExpand.Size = new System.Drawing.Size(22, 20);
            this.ulchkExpand.TabIndex = 101;
            this.ulchkExpand.Text = "展开金相检验报告";
            this.ulchkExpand.Visible = false;
            this.ulchkExpand.CheckedChanged += new System.EventHandler(this.ulchkExpand_CheckedChanged);
            // 
            // lblBGRQ_E
            // 
            this.lblBGRQ_E.AutoSize = true;
            this.lblBGRQ_E.Location = new System.Drawing.Point(192, 13);
            this.lblBGRQ_E.Name = "lblBGRQ_E";
            this.lblBGRQ_E.Size = new System.Drawing.Size(11, 12);
            this.lblBGRQ_E.TabIndex = 71;
            this.lblBGRQ_E.Text = "-";
            // 
            // uldteBGRQ_E
            // 
            this.uldteBGRQ_E.FormatString = "";
            this.uldteBGRQ_E.Location = new System.Drawing.Point(212, 9);
            this.uldteBGRQ_E.MaskInput = "yyyy-mm-dd";
            this.uldteBGRQ_E.Name = "uldteBGRQ_E";
            this.uldteBGRQ_E.Size = new System.Drawing.Size(101, 21);
            this.uldteBGRQ_E.TabIndex = 70;
            // 
            // uldteBGRQ_S
            // 
            this.uldteBGRQ_S.FormatString = "";
            this.uldteBGRQ_S.Location = new System.Drawing.Point(88, 9);
            this.uldteBGRQ_S.MaskInput = "yyyy-mm-dd";
            this.uldteBGRQ_S.Name = "uldteBGRQ_S";
            this.uldteBGRQ_S.Size = new System.Drawing.Size(100, 21);
            this.uldteBGRQ_S.TabIndex = 69;
            // 
            // ulchkBGRQ_S
            // 
            this.ulchkBGRQ_S.BackColor = System.Drawing.Color.Transparent;
            this.ulchkBGRQ_S.Checked = true;
            this.ulchkBGRQ_S.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ulchkBGRQ_S.Location = new System.Drawing.Point(10, 10);
            this.ulchkBGRQ_S.Name = "ulchkBGRQ_S";
            this.ulchkBGRQ_S.Size = new System.Drawing.Size(74, 20);
            this.ulchkBGRQ_S.TabIndex = 67;
            this.ulchkBGRQ_S.Text = "报告日期";
            // 
            // _frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Left
            // 
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 22);
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Left.Name = "_frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Left";
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 251);
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Right
            // 
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(904, 22);
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Right.Name = "_frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Right";
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 251);
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Top
            // 
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Top.Name = "_frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Top";
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(904, 22);
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Bottom
            // 
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 273);
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Bottom.Name = "_frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Bottom";
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(904, 0);
            this._frmJXJY_Query_Fill_Panel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18});
            this.ultraDataSource1.Band.Key = "dtJXJY_Main";
            // 
            // frmJXJY_Query
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(904, 273);
            this.Controls.Add(this.frmJXJY_Query_Fill_Panel);
            this.Name = "frmJXJY_Query";
            this.Text = "金相性能查询";
            this.Load += new System.EventHandler(this.frmJXJY_Query_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeQYFL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeJYXM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmePLID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.frmJXJY_Query_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ulgridQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSteel_Q)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtZPH1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtZPH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeHandlers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldteBGRQ_E)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldteBGRQ_S)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

       

        #endregion

        #region 按钮事件

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Any exception from query, close or export is shown as a message, so a failed server
            // call leaves the form open.
            try
            {
                switch (e.Tool.Key)
                {
                    case "tlbtnQuery":
                        LoadData_ALL();
                        break;
                    case "tlbtnClose":
                        this.Close();
                        break;
                    case "tlbtnExport":
                        ToXls();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        private void ulchkExpand_CheckedChanged(object sender, EventArgs e)
        {
            if (ulchkExpand.Checked)
            {
                // Passing true expands or collapses recursively, reaching rows in every child
                // band, not just the top level.
                this.ulgridQuery.Rows.ExpandAll( true );
            }
            else
            {
                this.ulgridQuery.Rows.CollapseAll( true );
            }
        }

       
        #endregion
 
        #region 网格加载

        /// <summary>
        /// Validates the ticked filters, builds the nine-value argument array, calls the server,
        /// binds the result and then restores the expand state. Every validation failure returns
        /// before the remote call, so nothing is sent. strp3 and strp4 are never assigned and
        /// always go as empty strings.
        /// </summary>
        private void LoadData_ALL()
        {
            string strErr = "";
            string strb1 = "";
            string strb2 = "";
            string strcode = "";
            string strp1 = "";
            string strp2 = "";
            string strp3 = "";
            string strp4 = "";
            string strp5 = "";

            try
            {
                DataSet ds;
                if (ulchkBGRQ_S.Checked)
                {

                    // Compares the full DateTime values, but only the yyyy-MM-dd part is sent to
                    // the server.
                    if (uldteBGRQ_S.DateTime > uldteBGRQ_E.DateTime)
                    {
                        MessageBox.Show("请选择正确的时间范围！");
                        this.uldteBGRQ_S.Focus();
                        return;
                    }


                    strb1 = uldteBGRQ_S.DateTime.ToString("yyyy-MM-dd");
                    strb2 = uldteBGRQ_E.DateTime.ToString("yyyy-MM-dd");
                }
                if (this.ulchkZPH.Checked)
                {

                    if (this.ultxtZPH.Text.Trim() == "")
                    {
                        MessageBox.Show("请输入轧批号");
                        return;
                    }
                    strcode =this.ultxtZPH.Text.Trim();
                    // A blank upper bound collapses the range: ZPH "A100" with ZPH1 empty sends
                    // "A100" as both strcode and strp5.
                    if (this.ultxtZPH1.Text == "")
                    {
                        strp5 = this.ultxtZPH.Text.Trim();
                    }
                    else
                    {
                        strp5 = this.ultxtZPH1.Text.Trim();
                    }
                }
                if (chbxSteel.Checked)
                {
                    // The check reads Value, but the line after it sends the combo's displayed
                    // Text as the grade.
                    if (Convert.ToString(this.ulcmeSteel_Q.Value) == "")
                    {
                        MessageBox.Show("请输入牌号");
                        return;
                    }
                    strp1 = this.ulcmeSteel_Q.Text;
                }
                if (chbxPLID.Checked)
                {
                    if (Convert.ToString(this.ulcmePLID.Value) == "")
                    {
                        MessageBox.Show("请输入产线");
                        return;
                    }
                    // Takes three characters starting at index 4 of the selected ID, so "ABCD123"
                    // becomes "LX123". An ID shorter than seven characters makes Substring throw,
                    // and the catch below reports it.
                    strp2 = "LX"+this.ulcmePLID.Value.ToString().Substring(4, 3  );
                }
                // The server receives these values by position, so the array order must match its
                // parameter list. strErr comes back empty on success.
                ds = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.JinXiangJianYan", "Select_JinXiangJianYan_Report", new object[] { strp2, strb1, strb2, strp3, "", strp4, strcode, strp1, strp5 }, ref strErr);
                if (strErr == "")
                {
                    // On a server error the grid keeps its previous results, because the
                    // DataSource is left unchanged.
                    ulgridQuery.DataSource = ds;
                }
                else
                {
                    MessageBox.Show(strErr);
                }

                // Binding a new DataSet rebuilds the rows, so the checkbox's expand or collapse
                // state is applied again here.
                if (this.ulchkExpand.Checked)
                {

                    this.ulgridQuery.Rows.ExpandAll(true);
                }
                else
                {
                    this.ulgridQuery.Rows.CollapseAll(true);
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ulgridQuery_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Called from the toolbar handler, so any export or launch exception ends up in its
        /// message box.
        /// </summary>
        private void ToXls()
        {

            if (ulgridQuery.Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("没有要导出的数据。");
            }
            else
            {

                // The name is the working directory plus a fixed prefix and a six-digit yyMMdd
                // suffix, so every export on the same day targets the same path.
                string fileName = string.Format(Directory.GetCurrentDirectory() + "\\{0}.xls", "物理性能原始记录" + System.DateTime.Today.ToString("yyMMdd"));

                this.ulGrdGsExport.Export(ulgridQuery, fileName);
                // The confirmation appears only if the file exists. The launch below runs either
                // way and opens the file with its associated application.
                if (System.IO.File.Exists(fileName)) System.Windows.Forms.MessageBox.Show(fileName, "文件已保存到:");


                System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo(fileName);
                psi.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                System.Diagnostics.Process.Start(psi);




            }
        }

        #region 窗口加载

        /// <summary>
        /// Loads four lookups one after another, each from its own remote call. An error string
        /// reported for one lookup shows a message and moves on to the next. A thrown exception
        /// skips every lookup still left.
        /// </summary>
        private void frmJXJY_Query_Load(object sender, EventArgs e)
        {
            string strErr="";
            string strSql = "";
            try
            {
                #region 取样分类
                strSql = "select ID_ ,Name_ from SCM_Base_Info where Sort_Code='4002' or Sort_Code='4201' or Sort_Code='4301' or Sort_Code='4022'   order by ID_";

                // strErr is cleared before each call so an earlier failure is not reported again
                // for this lookup.
                strErr = "";
                DataSet ds = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.JinXiangJianYan", "FillCombox", new object[] { strSql }, ref strErr);
                if (strErr == "")
                {
                    // The rows are ID_/Name_ pairs, which FillComboEditor loads into the combo's
                    // items.
                    Globals.FillComboEditor(ref this.ulcmeQYFL, ds);
                }
                else
                {
                    MessageBox.Show(strErr);
                }
                #endregion

                #region 产线
                strSql = "select ID_ ,Name_ from SCM_Base_Info where Sort_Code='4001' order by ID_";

                strErr = "";
                DataSet ds1 = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.JinXiangJianYan", "FillCombox", new object[] { strSql }, ref strErr);
                if (strErr == "")
                {
                    Globals.FillComboEditor(ref this.ulcmePLID, ds1);
                }
                else
                {
                    MessageBox.Show(strErr);
                }
                #endregion
                #region 检验项目
                strSql = "select ID_ ,Name_ from SCM_Base_Info where Sort_Code='4008' or Sort_Code='4009' order by ID_";
                strErr = "";
                DataSet ds2 = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.JinXiangJianYan", "FillCombox", new object[] { strSql }, ref strErr);
                if (strErr == "")
                {
                    Globals.FillComboEditor(ref this.ulcmeJYXM, ds2);
                }
                else
                {
                    MessageBox.Show(strErr);
                }
                #endregion
                #region 牌号
                strErr = "";
                // Takes no arguments, unlike the SQL-driven FillCombox calls above.
                DataSet ds5 = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.JinXiangJianYan", "getSteel", new object[] { }, ref strErr);
                if (strErr == "")
                {
                    Globals.FillComboEditor(ref this.ulcmeSteel_Q, ds5);
                }
                else
                {
                    MessageBox.Show(strErr);
                }
                #endregion



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
        }
        #endregion

        /// <summary>
        /// Keeps the grade combo usable only while its filter checkbox is ticked; the designer
        /// starts it disabled.
        /// </summary>
        private void chbxSteel_CheckedChanged(object sender, EventArgs e)
        {
            this.ulcmeSteel_Q.Enabled = this.chbxSteel.Checked;
        }

        /// <summary>
        /// Keeps the line combo's Enabled state in step with its checkbox whenever the box is
        /// toggled.
        /// </summary>
        private void chbxPLID_CheckedChanged(object sender, EventArgs e)
        {
            this.ulcmePLID.Enabled = this.chbxPLID.Checked;
        }

    }

}
