/*
 * A report form that totals quantities by plate thickness ('ply') for a user-defined set of steel
 * grade groups and thickness ranges, runs the query remotely, and shows or exports the result. On
 * load it fills the production-line list, loads the saved grade/alias table into ulgridSSteel, and
 * ticks every range row in ulgridCPInfo. The user checks lines, shows their grades, and copies
 * selected grades into a cell of ulgridSSteel. The Query tool saves that table, then QueryData
 * builds one SQL statement, adds subtotal and total rows, and lays out two-level headers. The
 * Excel tool exports the grid, opens and formats it in Excel, and records time windows that the
 * Closing handler later uses to pick Excel processes to kill.
 */
using System ;
using System . Drawing ;
using System . Collections ;
using System . ComponentModel ;
using System . Windows . Forms ;
using System . Data  ;
using System . Text ;
using System . IO  ;
using System . Reflection ;

using Excel ;
using Core . TelreNex . Client . ZLGL . Common ;
using Core . Mes . ClientFrameWork ;
using Infragistics . Win ;
using Infragistics . Win . UltraWinGrid  ;
using Infragistics . Win . UltraWinToolbars ;
namespace Core . TelreNex . Client . ZLGL . Report
{
	public class frmTongJi_Spec_GP : Core . TelreNex . Client . ZLGL . Common . frmStyleBase
	{
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea2;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea3;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ullblSYSJ_Query_E;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkSYSJ_Query_S;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        /// <summary>
        /// Range rows: Cells[0] is the lower bound (PLID), Cells[1] the operator (PURPOSEID),
        /// Cells[2] the upper bound (STEELNAME), and Cells[3] the unbound check box. QueryData
        /// reads them by these indexes, not by header caption.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ulgridCPInfo;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultlbrmPZGG;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldteLJSJ_E;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldteLJSJ_S;
        /// <summary>
        /// Hidden drop-down list used only as the editor of the operator column, so that cell can
        /// only take one of the five listed operators.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultCb;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldteDQSJ;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ulGridPHGGExport;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnAddSteel;
        private Infragistics.Win.UltraWinGrid.UltraGrid ulgridAllSteel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnShowSteel;
        private System.Windows.Forms.ListView lvwCX;
        private Infragistics.Win.Misc.UltraLabel ullblPHMC;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldteDQSJ_E;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Row 0 holds the grade text per column from column 1 on, with several grades joined by
        /// "、". Row 1 holds the matching alias that becomes a group header. Column 0 is hidden.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ulgridSSteel;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ulgridShowData;
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// Number of grade columns in the last query. QueryData sets it and uses it for column
		/// offsets. ExportData uses it to size the merged title rows as PHCount*2+1 columns.
		/// </summary>
		private int PHCount = 0;

        /// <summary>
        /// Maps the time just before starting Excel to the time just after opening the workbook.
        /// Closing uses each pair as a window to match Excel process start times. SortedList.Add
        /// throws on a duplicate key.
        /// </summary>
        System.Collections.SortedList slstAllDate = new System.Collections.SortedList();
        public frmTongJi_Spec_GP()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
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
		/// Besides the layout, seeds ultraDataSource1 with three default '~' ranges (3–19.9,
		/// 20–49.9, 50–999) and wires ToolClick, Load and Closing. The toolbar shows only
		/// tlbtnQuery, tlbtnXLS and tlbtnClose, which are the keys ToolClick handles.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnXLS");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnAdd");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnEdit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnDelete");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnOK");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnXLS");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dtCPInfo", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PURPOSEID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELNAME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn1", 0);
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PLID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PURPOSEID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("STEELNAME");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELNAME");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			this.ultCb = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ultraToolbarsDockArea4 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultlbrmPZGG = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._panel1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._panel1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraToolbarsDockArea3 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraToolbarsDockArea1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraToolbarsDockArea2 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._panel1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._panel1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.uldteDQSJ_E = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.label1 = new System.Windows.Forms.Label();
			this.ulgridCPInfo = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
			this.uldteDQSJ = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uldteLJSJ_E = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.uldteLJSJ_S = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ullblSYSJ_Query_E = new Infragistics.Win.Misc.UltraLabel();
			this.ulchkSYSJ_Query_S = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ulGridPHGGExport = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
			this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.btnAddSteel = new System.Windows.Forms.Button();
			this.ulgridAllSteel = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.panel3 = new System.Windows.Forms.Panel();
			this.btnShowSteel = new System.Windows.Forms.Button();
			this.lvwCX = new System.Windows.Forms.ListView();
			this.ullblPHMC = new Infragistics.Win.Misc.UltraLabel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.ulgridSSteel = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.panel5 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.ulgridShowData = new Infragistics.Win.UltraWinGrid.UltraGrid();

			((System.ComponentModel.ISupportInitialize)(this.ultCb)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultlbrmPZGG)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uldteDQSJ_E)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ulgridCPInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uldteDQSJ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uldteLJSJ_E)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uldteLJSJ_S)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
			this.ultraExpandableGroupBox1.SuspendLayout();
			this.ultraExpandableGroupBoxPanel1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ulgridAllSteel)).BeginInit();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ulgridSSteel)).BeginInit();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ulgridShowData)).BeginInit();
			this.SuspendLayout();
			// 
			// ultCb
			// 
			this.ultCb.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			valueListItem1.DataValue = "<=";
			valueListItem1.DisplayText = "<=";
			valueListItem2.DataValue = "<";
			valueListItem2.DisplayText = "<";
			valueListItem3.DataValue = "~";
			valueListItem3.DisplayText = "~";
			valueListItem4.DataValue = ">";
			valueListItem4.DisplayText = ">";
			valueListItem5.DataValue = ">=";
			valueListItem5.DisplayText = ">=";
			this.ultCb.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																			   valueListItem1,
																			   valueListItem2,
																			   valueListItem3,
																			   valueListItem4,
																			   valueListItem5});
			this.ultCb.Location = new System.Drawing.Point(944, 32);
			this.ultCb.Name = "ultCb";
			this.ultCb.Size = new System.Drawing.Size(24, 21);
			this.ultCb.TabIndex = 106;
			this.ultCb.Visible = false;
			// 
			// panel1
			// 
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.ultraToolbarsDockArea4,
				this._panel1_Toolbars_Dock_Area_Left,
				this._panel1_Toolbars_Dock_Area_Right,
				this.ultraToolbarsDockArea3,
				this.ultraToolbarsDockArea1,
				this.ultraToolbarsDockArea2,
				this._panel1_Toolbars_Dock_Area_Top,
				this._panel1_Toolbars_Dock_Area_Bottom});
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1056, 25);
			this.panel1.TabIndex = 5;
			// 
			// ultraToolbarsDockArea4
			// 
			this.ultraToolbarsDockArea4.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.ultraToolbarsDockArea4.BackColor = System.Drawing.SystemColors.Control;
			this.ultraToolbarsDockArea4.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this.ultraToolbarsDockArea4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraToolbarsDockArea4.Location = new System.Drawing.Point(1056, 48);
			this.ultraToolbarsDockArea4.Name = "ultraToolbarsDockArea4";
			this.ultraToolbarsDockArea4.ToolbarsManager = this.ultlbrmPZGG;
			// 
			// ultlbrmPZGG
			// 
			this.ultlbrmPZGG.DesignerFlags = 1;
			this.ultlbrmPZGG.DockWithinContainer = this.panel1;
			this.ultlbrmPZGG.LockToolbars = true;
			this.ultlbrmPZGG.ShowFullMenusDelay = 500;
			this.ultlbrmPZGG.ShowQuickCustomizeButton = false;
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
			this.ultlbrmPZGG.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
																										ultraToolbar1});
			buttonTool4.SharedProps.Caption = "增加(&A)";
			buttonTool4.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool5.SharedProps.Caption = "修改(&E)";
			buttonTool5.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool6.SharedProps.Caption = "删除(&D)";
			buttonTool6.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool7.SharedProps.Caption = "查询(&Q)";
			buttonTool7.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool8.SharedProps.Caption = "关闭(&C)";
			buttonTool8.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool9.SharedProps.Caption = "确定(&O)";
			buttonTool9.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool10.SharedProps.Caption = "导出到Excel(&X)";
			buttonTool10.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			this.ultlbrmPZGG.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																								buttonTool4,
																								buttonTool5,
																								buttonTool6,
																								buttonTool7,
																								buttonTool8,
																								buttonTool9,
																								buttonTool10});
			this.ultlbrmPZGG.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultlbrmPZGG_ToolClick);
			// 
			// _panel1_Toolbars_Dock_Area_Left
			// 
			this._panel1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panel1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._panel1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._panel1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panel1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 48);
			this._panel1_Toolbars_Dock_Area_Left.Name = "_panel1_Toolbars_Dock_Area_Left";
			this._panel1_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultlbrmPZGG;
			// 
			// _panel1_Toolbars_Dock_Area_Right
			// 
			this._panel1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panel1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._panel1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._panel1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panel1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1056, 48);
			this._panel1_Toolbars_Dock_Area_Right.Name = "_panel1_Toolbars_Dock_Area_Right";
			this._panel1_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultlbrmPZGG;
			// 
			// ultraToolbarsDockArea3
			// 
			this.ultraToolbarsDockArea3.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.ultraToolbarsDockArea3.BackColor = System.Drawing.SystemColors.Control;
			this.ultraToolbarsDockArea3.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this.ultraToolbarsDockArea3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraToolbarsDockArea3.Location = new System.Drawing.Point(0, 48);
			this.ultraToolbarsDockArea3.Name = "ultraToolbarsDockArea3";
			this.ultraToolbarsDockArea3.ToolbarsManager = this.ultlbrmPZGG;
			// 
			// ultraToolbarsDockArea1
			// 
			this.ultraToolbarsDockArea1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.ultraToolbarsDockArea1.BackColor = System.Drawing.SystemColors.Control;
			this.ultraToolbarsDockArea1.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this.ultraToolbarsDockArea1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraToolbarsDockArea1.Location = new System.Drawing.Point(0, 24);
			this.ultraToolbarsDockArea1.Name = "ultraToolbarsDockArea1";
			this.ultraToolbarsDockArea1.Size = new System.Drawing.Size(1056, 24);
			this.ultraToolbarsDockArea1.ToolbarsManager = this.ultlbrmPZGG;
			// 
			// ultraToolbarsDockArea2
			// 
			this.ultraToolbarsDockArea2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.ultraToolbarsDockArea2.BackColor = System.Drawing.SystemColors.Control;
			this.ultraToolbarsDockArea2.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this.ultraToolbarsDockArea2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraToolbarsDockArea2.Location = new System.Drawing.Point(0, 25);
			this.ultraToolbarsDockArea2.Name = "ultraToolbarsDockArea2";
			this.ultraToolbarsDockArea2.Size = new System.Drawing.Size(1056, 0);
			this.ultraToolbarsDockArea2.ToolbarsManager = this.ultlbrmPZGG;
			// 
			// _panel1_Toolbars_Dock_Area_Top
			// 
			this._panel1_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panel1_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._panel1_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._panel1_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panel1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._panel1_Toolbars_Dock_Area_Top.Name = "_panel1_Toolbars_Dock_Area_Top";
			this._panel1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1056, 24);
			this._panel1_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultlbrmPZGG;
			// 
			// _panel1_Toolbars_Dock_Area_Bottom
			// 
			this._panel1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panel1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._panel1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._panel1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panel1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
			this._panel1_Toolbars_Dock_Area_Bottom.Name = "_panel1_Toolbars_Dock_Area_Bottom";
			this._panel1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1056, 0);
			this._panel1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultlbrmPZGG;
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.uldteDQSJ_E,
				this.ultraLabel1,
				this.label1,
				this.ultCb,
				this.ulgridCPInfo,
				this.uldteDQSJ,
				this.ultraCheckEditor1,
				this.uldteLJSJ_E,
				this.uldteLJSJ_S,
				this.ullblSYSJ_Query_E,
				this.ulchkSYSJ_Query_S});
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 25);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(1056, 123);
			this.ultraGroupBox1.SupportThemes = false;
			this.ultraGroupBox1.TabIndex = 14;
			// 
			// uldteDQSJ_E
			// 
			this.uldteDQSJ_E.FormatString = "";
			this.uldteDQSJ_E.Location = new System.Drawing.Point(259, 24);
			this.uldteDQSJ_E.MaskInput = "yyyy-mm-dd";
			this.uldteDQSJ_E.Name = "uldteDQSJ_E";
			this.uldteDQSJ_E.Size = new System.Drawing.Size(112, 21);
			this.uldteDQSJ_E.TabIndex = 109;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.AutoSize = true;
			this.ultraLabel1.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel1.Location = new System.Drawing.Point(243, 28);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(11, 14);
			this.ultraLabel1.TabIndex = 108;
			this.ultraLabel1.Text = "-";
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.DarkOrchid;
			this.label1.Location = new System.Drawing.Point(402, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(20, 85);
			this.label1.TabIndex = 107;
			this.label1.Text = "需查询的规格";
			// 
			// ulgridCPInfo
			// 
			this.ulgridCPInfo.DataSource = this.ultraDataSource1;
			ultraGridColumn1.DefaultCellValue = "0";
			ultraGridColumn1.Header.Caption = "下限";
			ultraGridColumn1.Header.VisiblePosition = 1;
			ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(104, 0);
			ultraGridColumn1.Width = 94;
			ultraGridColumn2.DefaultCellValue = "";
			ultraGridColumn2.EditorControl = this.ultCb;
			ultraGridColumn2.Header.Caption = "符号";
			ultraGridColumn2.Header.VisiblePosition = 2;
			ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(86, 0);
			ultraGridColumn2.Width = 72;
			ultraGridColumn3.DefaultCellValue = "0";
			ultraGridColumn3.Header.Caption = "上限";
			ultraGridColumn3.Header.VisiblePosition = 3;
			ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(112, 0);
			ultraGridColumn3.Width = 101;
			ultraGridColumn4.AutoEdit = false;
			ultraGridColumn4.DataType = typeof(bool);
			ultraGridColumn4.DefaultCellValue = false;
			ultraGridColumn4.Header.Caption = "选择记录";
			ultraGridColumn4.Header.VisiblePosition = 0;
			ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
			ultraGridBand1.Columns.AddRange(new object[] {
															 ultraGridColumn1,
															 ultraGridColumn2,
															 ultraGridColumn3,
															 ultraGridColumn4});
			ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnBottom;
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			ultraGridBand1.Override.TemplateAddRowAppearance = appearance1;
			ultraGridBand1.Override.TemplateAddRowPrompt = "       在此行输入需添加的规格数据然后回车即可。";
			ultraGridBand1.UseRowLayout = true;
			this.ulgridCPInfo.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ulgridCPInfo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ulgridCPInfo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTopWithTabRepeat;
			this.ulgridCPInfo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
			appearance2.BackColor = System.Drawing.Color.GhostWhite;
			this.ulgridCPInfo.DisplayLayout.Override.RowAlternateAppearance = appearance2;
			this.ulgridCPInfo.Location = new System.Drawing.Point(443, 4);
			this.ulgridCPInfo.Name = "ulgridCPInfo";
			this.ulgridCPInfo.Size = new System.Drawing.Size(492, 116);
			this.ulgridCPInfo.TabIndex = 105;
			this.ulgridCPInfo.Text = "ultraGrid1";
			this.ultraDataSource1.Band.Columns.AddRange(new object[] {
																		 ultraDataColumn1,
																		 ultraDataColumn2,
																		 ultraDataColumn3});
			this.ultraDataSource1.Band.Key = "dtCPInfo";
			this.ultraDataSource1.Rows.AddRange(new object[] {
																 new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
																																		"PLID",
																																		"3",
																																		"PURPOSEID",
																																		"~",
																																		"STEELNAME",
																																		"19.9"}),
																 new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
																																		"PLID",
																																		"20",
																																		"PURPOSEID",
																																		"~",
																																		"STEELNAME",
																																		"49.9"}),
																 new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
																																		"PLID",
																																		"50",
																																		"PURPOSEID",
																																		"~",
																																		"STEELNAME",
																																		"999"})});
			// 
			// uldteDQSJ
			// 
			this.uldteDQSJ.FormatString = "";
			this.uldteDQSJ.Location = new System.Drawing.Point(123, 22);
			this.uldteDQSJ.MaskInput = "yyyy-mm-dd";
			this.uldteDQSJ.Name = "uldteDQSJ";
			this.uldteDQSJ.Size = new System.Drawing.Size(112, 21);
			this.uldteDQSJ.TabIndex = 94;
			// 
			// ultraCheckEditor1
			// 
			this.ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
			this.ultraCheckEditor1.Checked = true;
			this.ultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ultraCheckEditor1.Location = new System.Drawing.Point(31, 23);
			this.ultraCheckEditor1.Name = "ultraCheckEditor1";
			this.ultraCheckEditor1.Size = new System.Drawing.Size(88, 20);
			this.ultraCheckEditor1.TabIndex = 93;
			this.ultraCheckEditor1.Text = "当前日期段";
			// 
			// uldteLJSJ_E
			// 
			this.uldteLJSJ_E.FormatString = "";
			this.uldteLJSJ_E.Location = new System.Drawing.Point(259, 60);
			this.uldteLJSJ_E.MaskInput = "yyyy-mm-dd";
			this.uldteLJSJ_E.Name = "uldteLJSJ_E";
			this.uldteLJSJ_E.Size = new System.Drawing.Size(112, 21);
			this.uldteLJSJ_E.TabIndex = 92;
			// 
			// uldteLJSJ_S
			// 
			this.uldteLJSJ_S.FormatString = "";
			this.uldteLJSJ_S.Location = new System.Drawing.Point(123, 60);
			this.uldteLJSJ_S.MaskInput = "yyyy-mm-dd";
			this.uldteLJSJ_S.Name = "uldteLJSJ_S";
			this.uldteLJSJ_S.Size = new System.Drawing.Size(112, 21);
			this.uldteLJSJ_S.TabIndex = 91;
			// 
			// ullblSYSJ_Query_E
			// 
			this.ullblSYSJ_Query_E.AutoSize = true;
			this.ullblSYSJ_Query_E.BackColor = System.Drawing.Color.Transparent;
			this.ullblSYSJ_Query_E.Location = new System.Drawing.Point(242, 64);
			this.ullblSYSJ_Query_E.Name = "ullblSYSJ_Query_E";
			this.ullblSYSJ_Query_E.Size = new System.Drawing.Size(11, 14);
			this.ullblSYSJ_Query_E.TabIndex = 90;
			this.ullblSYSJ_Query_E.Text = "-";
			// 
			// ulchkSYSJ_Query_S
			// 
			this.ulchkSYSJ_Query_S.BackColor = System.Drawing.Color.Transparent;
			this.ulchkSYSJ_Query_S.Checked = true;
			this.ulchkSYSJ_Query_S.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ulchkSYSJ_Query_S.Location = new System.Drawing.Point(31, 60);
			this.ulchkSYSJ_Query_S.Name = "ulchkSYSJ_Query_S";
			this.ulchkSYSJ_Query_S.Size = new System.Drawing.Size(88, 20);
			this.ulchkSYSJ_Query_S.TabIndex = 89;
			this.ulchkSYSJ_Query_S.Text = "累计时间段";
			// 
			// ultraExpandableGroupBox1
			// 
			this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
			this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(312, 498);
			appearance3.FontData.SizeInPoints = 12F;
			appearance3.ForeColor = System.Drawing.Color.DarkOrchid;
			this.ultraExpandableGroupBox1.HeaderAppearance = appearance3;
			this.ultraExpandableGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.LeftInsideBorder;
			this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 148);
			this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
			this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(312, 498);
			this.ultraExpandableGroupBox1.SupportThemes = false;
			this.ultraExpandableGroupBox1.TabIndex = 113;
			this.ultraExpandableGroupBox1.Text = "添加需要统计的牌号号";
			this.ultraExpandableGroupBox1.VerticalTextOrientation = Infragistics.Win.Misc.GroupBoxVerticalTextOrientation.Down;
			this.ultraExpandableGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
			// 
			// ultraExpandableGroupBoxPanel1
			// 
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.panel2);
			this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(25, 2);
			this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
			this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(285, 494);
			this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
			// 
			// panel2
			// 
			this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.btnAddSteel,
				this.ulgridAllSteel,
				this.panel3});
			this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(288, 494);
			this.panel2.TabIndex = 18;
			// 
			// btnAddSteel
			// 
			this.btnAddSteel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnAddSteel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnAddSteel.ForeColor = System.Drawing.Color.DarkOrchid;
			this.btnAddSteel.Location = new System.Drawing.Point(249, 176);
			this.btnAddSteel.Name = "btnAddSteel";
			this.btnAddSteel.Size = new System.Drawing.Size(28, 260);
			this.btnAddSteel.TabIndex = 53;
			this.btnAddSteel.Text = "把选择的牌号添加成为需统计的牌号";
			this.btnAddSteel.Click += new System.EventHandler(this.btnAddSteel_Click);
			// 
			// ulgridAllSteel
			// 
			ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn5.Header.Caption = "牌号";
			ultraGridColumn5.Header.VisiblePosition = 0;
			ultraGridColumn5.Width = 179;
			ultraGridBand2.Columns.AddRange(new object[] {
															 ultraGridColumn5});
			this.ulgridAllSteel.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.ulgridAllSteel.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.ulgridAllSteel.DisplayLayout.Override.ActiveRowAppearance = appearance4;
			this.ulgridAllSteel.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ulgridAllSteel.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
			this.ulgridAllSteel.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
			appearance5.BackColor = System.Drawing.Color.GhostWhite;
			this.ulgridAllSteel.DisplayLayout.Override.RowAlternateAppearance = appearance5;
			this.ulgridAllSteel.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ulgridAllSteel.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			this.ulgridAllSteel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.ulgridAllSteel.Location = new System.Drawing.Point(0, 96);
			this.ulgridAllSteel.Name = "ulgridAllSteel";
			this.ulgridAllSteel.Size = new System.Drawing.Size(244, 430);
			this.ulgridAllSteel.TabIndex = 18;
			this.ulgridAllSteel.Text = "ultraGrid2";
			// 
			// panel3
			// 
			this.panel3.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.btnShowSteel,
				this.lvwCX,
				this.ullblPHMC});
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(288, 88);
			this.panel3.TabIndex = 17;
			// 
			// btnShowSteel
			// 
			this.btnShowSteel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnShowSteel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnShowSteel.ForeColor = System.Drawing.Color.DarkOrchid;
			this.btnShowSteel.Location = new System.Drawing.Point(248, 8);
			this.btnShowSteel.Name = "btnShowSteel";
			this.btnShowSteel.Size = new System.Drawing.Size(28, 72);
			this.btnShowSteel.TabIndex = 52;
			this.btnShowSteel.Text = "显示牌号";
			this.btnShowSteel.Click += new System.EventHandler(this.btnShowSteel_Click);
			// 
			// lvwCX
			// 
			this.lvwCX.CheckBoxes = true;
			this.lvwCX.Location = new System.Drawing.Point(31, 4);
			this.lvwCX.Name = "lvwCX";
			this.lvwCX.Size = new System.Drawing.Size(213, 80);
			this.lvwCX.TabIndex = 51;
			this.lvwCX.View = System.Windows.Forms.View.List;
			// 
			// ullblPHMC
			// 
			appearance6.ForeColor = System.Drawing.Color.DarkOrchid;
			this.ullblPHMC.Appearance = appearance6;
			this.ullblPHMC.Location = new System.Drawing.Point(8, 28);
			this.ullblPHMC.Name = "ullblPHMC";
			this.ullblPHMC.Size = new System.Drawing.Size(20, 40);
			this.ullblPHMC.TabIndex = 50;
			this.ullblPHMC.Text = "产线";
			// 
			// panel4
			// 
			this.panel4.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.ulgridSSteel,
				this.panel5});
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(312, 148);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(744, 80);
			this.panel4.TabIndex = 116;
			// 
			// ulgridSSteel
			// 
			appearance7.FontData.SizeInPoints = 14F;
			ultraGridBand3.Override.CellAppearance = appearance7;
			this.ulgridSSteel.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.ulgridSSteel.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.ulgridSSteel.DisplayLayout.Override.ActiveRowAppearance = appearance8;
			this.ulgridSSteel.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
			this.ulgridSSteel.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ulgridSSteel.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			this.ulgridSSteel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ulgridSSteel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.ulgridSSteel.Location = new System.Drawing.Point(104, 0);
			this.ulgridSSteel.Name = "ulgridSSteel";
			this.ulgridSSteel.Size = new System.Drawing.Size(640, 80);
			this.ulgridSSteel.TabIndex = 124;
			this.ulgridSSteel.Text = "ultraGrid1";
			// 
			// panel5
			// 
			this.panel5.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.label2,
				this.label3});
			this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel5.Location = new System.Drawing.Point(0, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(104, 80);
			this.panel5.TabIndex = 123;
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.ForeColor = System.Drawing.Color.DarkOrchid;
			this.label2.Location = new System.Drawing.Point(4, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 30);
			this.label2.TabIndex = 122;
			this.label2.Text = "需统计的牌号：";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label3
			// 
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label3.ForeColor = System.Drawing.Color.DarkOrchid;
			this.label3.Location = new System.Drawing.Point(4, 32);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 30);
			this.label3.TabIndex = 121;
			this.label3.Text = "牌号别名：";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ulgridShowData
			// 
			this.ulgridShowData.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ulgridShowData.DisplayLayout.GroupByBox.Hidden = true;
			this.ulgridShowData.DisplayLayout.GroupByBox.Prompt = "将表头拖放到这里可以进行分组";
			appearance9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.ulgridShowData.DisplayLayout.Override.ActiveRowAppearance = appearance9;
			this.ulgridShowData.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
			this.ulgridShowData.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ulgridShowData.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			this.ulgridShowData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ulgridShowData.Location = new System.Drawing.Point(312, 228);
			this.ulgridShowData.Name = "ulgridShowData";
			this.ulgridShowData.Size = new System.Drawing.Size(744, 418);
			this.ulgridShowData.TabIndex = 117;
			this.ulgridShowData.Text = "ultraGrid1";
			// 
			// frmTongJi_Spec_GP
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1056, 646);
			this.Controls.Add(this.ulgridShowData);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.ultraExpandableGroupBox1);
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.panel1);
			this.Name = "frmTongJi_Spec_GP";
			this.Text = "改判规格统计";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmTongJi_Spec_GP_Closing);
			this.Load += new System.EventHandler(this.frmTongJi_Spec_GP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultCb)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultlbrmPZGG)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uldteDQSJ_E)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ulgridCPInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uldteDQSJ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uldteLJSJ_E)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uldteLJSJ_S)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
			this.ultraExpandableGroupBox1.ResumeLayout(false);
			this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ulgridAllSteel)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ulgridSSteel)).EndInit();
			this.panel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ulgridShowData)).EndInit();
			this.ResumeLayout(false);

		}
		private void frmTongJi_Spec_GP_Load(object sender, System.EventArgs e)
		{
			try
			{
				string strSQL = "";
				string strErr = "";
				// Rows are ordered by ID_, so the list view shows the lines in that order.
				strSQL = "select ID_ ,Name_ from SCM_Base_Info where Sort_Code='4001' order by ID_";

                //产线
                DataSet dstCXInfo = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.ZHB_SteelSpec", "ExecuteQuerySQL", new object[]{strSQL}, ref strErr);
				if ( strErr == "" )
				{
					lvwCX.Items.Clear();

                    // Column 1 (Name_) is the visible text and column 0 (ID_) goes into Tag.
                    // btnShowSteel joins the Tag values of checked items into its filter.
                    DataTable dtb = dstCXInfo.Tables[0];
					ListViewItem[] items = new ListViewItem[dtb.Rows.Count];
					for ( int i  = 0 ; i <  dtb.Rows.Count ; i++ )
					{
						items[i] = new ListViewItem();
						items[i].Text = dtb.Rows[i][1].ToString();
						items[i].Tag = dtb.Rows[i][0].ToString();
					}
					lvwCX.Items.AddRange( items );
				}
				else
				{
					MessageBox.Show(strErr);
				}

                // "ZHBGUIGE_GP" is the same key that SaveSteel passes, so this loads what the last
                // query saved.
                DataSet dstShowSteelResult = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.ZHB_SteelSpec", "FillSteelAndAalas", new object[] { "ZHBGUIGE_GP" }, ref strErr);
                if (strErr == "")
                {
                    ulgridSSteel.DataSource = dstShowSteelResult.Tables[0];
                    this.ulgridSSteel.DisplayLayout.Bands[0].ColHeadersVisible = false;
                    this.ulgridSSteel.DisplayLayout.Bands[0].Columns[0].Hidden = true;
                    // A first cell of "0" is replaced by the key string before any save.
                    if (ulgridSSteel.Rows[0].Cells[0].Value.ToString() == "0")
                    {
                        ulgridSSteel.Rows[0].Cells[0].Value = "ZHBGUIGE_GP";
                    }
                    for (int i = 1; i < ulgridSSteel.DisplayLayout.Bands[0].Columns.Count; i++)
                    {
                        this.ulgridSSteel.DisplayLayout.Bands[0].Columns[i].Width = 120;
                    }
                    // SELVALUE is hidden and the row height is set only when the table has rows.
                    if (dstShowSteelResult.Tables[0].Rows.Count > 0)
                    {
                        ulgridSSteel.Rows[0].Height = 30;
                        ulgridSSteel.DisplayLayout.Bands[0].Columns["SELVALUE"].Hidden = true;
                    }
                }
                // Ticks every range row because QueryData includes only rows whose Cells[3] text
                // is "True".
                for (int i = 0; i < ulgridCPInfo.Rows.Count; i++)
                {
                    ulgridCPInfo.Rows[i].Cells[3].Value = "True";
                }
            }

			
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}

        private void btnShowSteel_Click(object sender, EventArgs e)
        {
            string strErrMsg = "";
            string strSQL = "";
            // Builds a quoted, comma-separated list of the checked Tags, e.g. Tags 1 and 2 give
            // '1','2'. With nothing checked the string stays empty and is still sent.
            for (int i = 0; i < lvwCX.CheckedItems.Count; i++)
            {
                if (i == lvwCX.CheckedItems.Count - 1)
                {
                    strSQL = strSQL + "'" + lvwCX.CheckedItems[i].Tag + "'";
                }
                else
                {
                    strSQL = strSQL + "'" + lvwCX.CheckedItems[i].Tag + "',";
                }
            }
            DataSet dstShowSteelResult = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.ZHB_SteelSpec", "SelectCXSteel", new object[] { strSQL }, ref strErrMsg);
            if (strErrMsg == "")
            {
                this.ulgridAllSteel.DataSource = dstShowSteelResult.Tables[0];
            }
            else
            {
                MessageBox.Show(strErrMsg);
            }
        }

        /// <summary>
        /// Stores the grade/alias table under the "ZHBGUIGE_GP" key so the next Load shows the same
        /// selection.
        /// </summary>
        private void SaveSteel()
        {
            string strErr = "";
            
            try
            {
                // Pushes any pending cell edit into the bound DataTable so the edit is part of
                // what gets sent.
                ulgridSSteel.UpdateData();
                ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.Report_XiaoHao", "SaveSteelAndAalas", new object[] { ((DataTable)ulgridSSteel.DataSource), "ZHBGUIGE_GP" }, ref strErr);
                if (strErr != "")
                {
                    MessageBox.Show(strErr);
                    return;
                }
                ((DataTable)ulgridSSteel.DataSource).AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

		//查询
		private void QueryData()
		{
			try
			{
				
				string strErr = "";

				string strSQL1 = ""; //当前月
				string strSQL2 = ""; //月累
                string strSQL3 = ""; //拼起来显示的
				string strSQL4 = ""; //厚度sql
				string strSQL5 = ""; //厚度case
				string strSQL6 = ""; //where sql 1
				string strSQL8 = ""; //表达式
				string strSQL10 = ""; //品种牌号的in后边的sql
			    string strSQL11  =""; //当前统计sql
                string strSQL12 = ""; //月累统计sql
				string strCPGGFW = ""; //产品规范范围

                string stNow = "";
                string endNow = "";
                string startAnuual = "";
                string endAnuual = "";

                // Reset because the column layout below is rebuilt from this count on every query.
                PHCount = 0;
                double dblSmallCount = 0, dblAllCount = 0;
			
				if ( ulgridSSteel.Rows.Count == 0 ) return;

			
                // Dates are compared as 'yyyy-MM-dd' text in SQL. This fixed-width form sorts the
                // same as the dates, so BETWEEN on the strings works.
                stNow = uldteDQSJ.DateTime.Date.ToString("yyyy-MM-dd");
                endNow = uldteDQSJ_E.DateTime.Date.ToString("yyyy-MM-dd");
                startAnuual = uldteLJSJ_S.DateTime.Date.ToString("yyyy-MM-dd");
                endAnuual = uldteLJSJ_E.DateTime.Date.ToString("yyyy-MM-dd");
                strSQL11 = "to_char(INSTORAGETIME,'yyyy-MM-dd') between '" + stNow + "' and '" + endNow + "'";
                strSQL12 = "to_char(INSTORAGETIME,'yyyy-MM-dd') between '" + startAnuual + "' and '" + endAnuual + "'";


                // The cumulative start must be on or before the current start, and the cumulative
                // end on or after the current end. Otherwise nothing is queried.
                if (!(uldteLJSJ_S.DateTime.Date <= uldteDQSJ.DateTime.Date && uldteLJSJ_E.DateTime.Date >= uldteDQSJ_E.DateTime.Date))
                {
                    MessageBox.Show("累计时间段必须要包含当前时间段，请修改要查询的时间段！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                //先把查询条件保存，以便下次读取
                SaveSteel();




                // Builds a CASE that labels each ply with the first checked range it matches, in
                // grid order.
                strCPGGFW = "(case ";
				for ( int i = 0 ; i < ulgridCPInfo.Rows.Count ; i++ )
				{
					if ( ulgridCPInfo.Rows[i].Cells[3].Text == "True" )
					{
						// Checked rows with an empty operator add neither a filter nor a label.
						if ( ulgridCPInfo.Rows[i].Cells[1].Text != "" )
						{
							// Each range predicate is OR-joined into the WHERE part.
							if ( strSQL8 != "" ) strSQL8 += " or ";

							switch (ulgridCPInfo.Rows[i].Cells[1].Text)
							{
								case "=":
									if (ulgridCPInfo.Rows[i].Cells[0].Text == "") 
									{
										MessageBox.Show("下限或上限不能为空，请检查！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
										return;
									}
									strSQL8 = strSQL8 + "ply " + ulgridCPInfo.Rows[i].Cells[1].Text + "" + ulgridCPInfo.Rows[i].Cells[0].Text + "";
									strSQL4 = "ply " + ulgridCPInfo.Rows[i].Cells[1].Text + "" + ulgridCPInfo.Rows[i].Cells[0].Text + "";
									strSQL5 = "厚度=" + Math.Round(Convert.ToDouble(ulgridCPInfo.Rows[i].Cells[0].Text)) + "";
									break;
								case ">":
									if (ulgridCPInfo.Rows[i].Cells[0].Text == "") 
									{
										MessageBox.Show("下限或上限不能为空，请检查！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
										return;
									}
									strSQL8 = strSQL8 + "ply " + ulgridCPInfo.Rows[i].Cells[1].Text + "" + ulgridCPInfo.Rows[i].Cells[0].Text + "";
									strSQL4 = "ply " + ulgridCPInfo.Rows[i].Cells[1].Text + "" + ulgridCPInfo.Rows[i].Cells[0].Text + "";
									strSQL5 = "厚度>" + Math.Round(Convert.ToDouble(ulgridCPInfo.Rows[i].Cells[0].Text)) + "";
									break;
								case ">=":
									if (ulgridCPInfo.Rows[i].Cells[0].Text == "") 
									{
										MessageBox.Show("下限或上限不能为空，请检查！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
										return;
									}
									strSQL8 = strSQL8 + "ply " + ulgridCPInfo.Rows[i].Cells[1].Text + "" + ulgridCPInfo.Rows[i].Cells[0].Text + "";
									strSQL4 = "ply " + ulgridCPInfo.Rows[i].Cells[1].Text + "" + ulgridCPInfo.Rows[i].Cells[0].Text + "";
									strSQL5 = "厚度≥" + Math.Round(Convert.ToDouble(ulgridCPInfo.Rows[i].Cells[0].Text)) + "";
									break;
								case "<":
									if (ulgridCPInfo.Rows[i].Cells[2].Text == "") 
									{
										MessageBox.Show("下限或上限不能为空，请检查！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
										return;
									}
									strSQL8 = strSQL8 + "ply " + ulgridCPInfo.Rows[i].Cells[1].Text + "" + ulgridCPInfo.Rows[i].Cells[2].Text + "";
									strSQL4 = "ply " + ulgridCPInfo.Rows[i].Cells[1].Text + "" + ulgridCPInfo.Rows[i].Cells[2].Text + "";
									strSQL5 = "厚度<" + Math.Round(Convert.ToDouble(ulgridCPInfo.Rows[i].Cells[2].Text)) + "";
									break;
								case "<=":
									if (ulgridCPInfo.Rows[i].Cells[2].Text == "") 
									{
										MessageBox.Show("下限或上限不能为空，请检查！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
										return;
									}
									strSQL8 = strSQL8 + "ply " + ulgridCPInfo.Rows[i].Cells[1].Text + "" + ulgridCPInfo.Rows[i].Cells[2].Text + "";
									strSQL4 = "ply " + ulgridCPInfo.Rows[i].Cells[1].Text + "" + ulgridCPInfo.Rows[i].Cells[2].Text + "";
									strSQL5 = "厚度≤" + Math.Round(Convert.ToDouble(ulgridCPInfo.Rows[i].Cells[2].Text)) + "";
									break;
								case "~":
									if (ulgridCPInfo.Rows[i].Cells[0].Text == "" || ulgridCPInfo.Rows[i].Cells[2].Text == "") 
									{
										MessageBox.Show("下限或上限不能为空，请检查！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
										return;
									}
									// For the default row 3~19.9 the filter is "(ply >=3 and ply
									// <=19.9)" and the label is "3≤厚度< 20", because 19.9 rounds to
									// 20.
									strSQL8 = strSQL8 + "(ply >=" + ulgridCPInfo.Rows[i].Cells[0].Text + " and ply <=" + ulgridCPInfo.Rows[i].Cells[2].Text + ")";
									strSQL4 = "(ply >=" + ulgridCPInfo.Rows[i].Cells[0].Text + " and ply <=" + ulgridCPInfo.Rows[i].Cells[2].Text + ")";
									strSQL5 =  Math.Round(Convert.ToDouble(ulgridCPInfo.Rows[i].Cells[0].Text)) + "≤厚度< " + Math.Round(Convert.ToDouble(ulgridCPInfo.Rows[i].Cells[2].Text)) + "";
									break;

							}
						
							strCPGGFW = strCPGGFW + " when " + strSQL4 + " then '" + strSQL5 + "'";
						}
					}
				}
				strCPGGFW += " end) as 产品规格范围";
				

				// Scans grade columns left to right and stops at the first blank one, so grades
				// after a gap are ignored.
				for ( int j  = 1 ; j  < ulgridSSteel.Rows[0].Cells.Count ; j++ )
				{

					// Only matters when the first grade cell is blank. Then strSQL10 stays empty
					// and the check after the loop reports no grades. Otherwise it is overwritten
					// just below.
					strSQL10 += ulgridSSteel.Rows[0].Cells[j].Text.Trim();

					if ( ulgridSSteel.Rows[0].Cells[j].Text.Trim() == "" ) break;

                    // Row 1 of the same column must hold an alias because it becomes the header
                    // added after the query.
                    if (ulgridSSteel.Rows[1].Cells[j].Value.ToString().Trim() == "")
                    {
                        MessageBox.Show("需统计的牌号对应的牌号别名不能为空！请设置好再重新查询。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
					if ( strSQL3 != "" ) strSQL3 += ",";

					// "A、B" becomes PLANCARDNUMBER in ('A','B'), and a single grade becomes
					// PLANCARDNUMBER='A'. Embedded quotes are doubled.
					if ( ulgridSSteel.Rows[0].Cells[j].Value.ToString().Trim().IndexOf("、") > -1 )
					{
						strSQL10 = "PLANCARDNUMBER in (";
						string[] arrSteelChecked = ulgridSSteel.Rows[0].Cells[j].Value.ToString().Trim().Split("、".ToCharArray());
						for ( int i = 0 ; i <= arrSteelChecked.GetUpperBound(0) ; i++ )
						{
							if ( i > 0 ) strSQL10 += ",";
							strSQL10 += "'" + arrSteelChecked[i].Replace("'", "''") + "'";
						}
						strSQL10 += ")";
					}
					else
					{
						strSQL10 = "PLANCARDNUMBER='" + ulgridSSteel.Rows[0].Cells[j].Value.ToString().Trim().Replace("'", "''") + "'";
					}
					// "次板" sums a different set of columns and has no grade filter. For every
					// entry the current sum adds the current-date test, while the cumulative sum
					// relies only on the outer WHERE range.
					if ( ulgridSSteel.Rows[0].Cells[j].Value.ToString().Trim() != "次板" )
					{
						strSQL1 = "sum(case when " + strSQL11 + " and " + strSQL10 + " then (DB+LGFJHGP+ZZFJHGP+GGCDFJH+GGKDFJH+GGHDGP+GGHDCP) else 0 end) 当前";
						strSQL2 = "sum(case when " + strSQL10 + " then (DB+LGFJHGP+ZZFJHGP+GGCDFJH+GGKDFJH+GGHDGP+GGHDCP) else 0 end) 月累";
					}
					else
					{
						strSQL1 = "sum(case when " + strSQL11 + " then (ZZFJHCP+ZZFJHFP+LGFJHCP+LGFJHFP) else 0 end) 当前";
						strSQL2 = "sum(ZZFJHCP+ZZFJHFP+LGFJHCP+LGFJHFP) 月累";
					}
				

            
					// Each grade adds a current/cumulative column pair.
					strSQL3 +=  strSQL1 +  "," + strSQL2;
				}
				if ( strSQL10 == "" ) 
				{

					MessageBox.Show("您还没有添加要查询的牌号！请先添加您要查询的牌号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				if ( strSQL8 == "" ) 
				{
					MessageBox.Show("您还没有选择要统计的规格！请先选择您要统计的规格！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				strSQL6 = "where " + strSQL12 + " and (" + strSQL8 + ")";

                // The result has column 0 as ply text, then 2n sum columns for n grades, then the
                // range label. It has one row per ply.
                string strSQL = "select to_char(ply) as 产品规格," +  strSQL3 + "," + strCPGGFW + "  from RPTTMP_HB_TURNOFFQUALITY " + strSQL6 + " group by Ply order by Ply";

				DataSet QueryResult = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.ZHB_SteelSpec", "ExecuteQuerySQL", new object[]{strSQL}, ref strErr);

				if ( strErr == "" )
				{
					// Appends one empty column per alias after the query columns, giving 3n+2
					// columns. Aliases must differ, or Columns.Add throws.
					for ( int i = 1 ; i < ulgridSSteel.Rows[0].Cells.Count ; i++ )
					{
						if ( ulgridSSteel.Rows[0].Cells[i].Text.Trim() != "" ) 
						{

							DataColumn ncol = new DataColumn(ulgridSSteel.Rows[1].Cells[i].Value.ToString().Trim());
							QueryResult.Tables[0].Columns.Add(ncol);
							PHCount++;
						}
						else break;
					}
					// Captions the pairs, e.g. with n=2, columns 1 and 3 become "当前" and columns 2
					// and 4 become "月累".
					for ( int i = 1 ; i < PHCount * 2 ; i+=2 )
					{
						QueryResult.Tables[0].Columns[i].Caption = "当前";
						QueryResult.Tables[0].Columns[i+1].Caption = "月累";
					}
					DataTable dtbResult = QueryResult.Tables[0];
					// Index of the range-label column: (3n+2)−n−1 = 2n+1, e.g. 5 when n=2.
					int intEndPriceColRoll = dtbResult.Columns.Count - PHCount - 1;
                    if (dtbResult.Rows.Count > 0)
                    {
                        // A heading row carries the first group's label in column 0. Its own label
                        // cell is blank, so the loop below never treats it as a group boundary.
                        DataRow drNewStart = dtbResult.NewRow();
                        drNewStart[0] = dtbResult.Rows[0][intEndPriceColRoll].ToString();
                        drNewStart[intEndPriceColRoll] = "";
                        dtbResult.Rows.InsertAt(drNewStart, 0);
                        dtbResult.AcceptChanges();
                        // When the previous row has a label and it differs from the current one,
                        // this inserts a subtotal, a blank row and a heading for the new group,
                        // then skips past them. Example: with ply rows A, A, B, the boundary is
                        // found at B, which ends up after subtotal, blank and heading "B".
                        for (int i = 1; i < dtbResult.Rows.Count; i++)
                        {
                            if ((dtbResult.Rows[i - 1][intEndPriceColRoll].ToString() != "") &&
                                (dtbResult.Rows[i][intEndPriceColRoll].ToString() != dtbResult.Rows[i - 1][intEndPriceColRoll].ToString()))
                            {
                                //添加小计行
                                DataRow drSubTotalRow = dtbResult.NewRow();
                                drSubTotalRow[0] = "小计";
                                drSubTotalRow[intEndPriceColRoll] = "";
                                dtbResult.Rows.InsertAt(drSubTotalRow, i);
                                //添加空白行
                                DataRow drNullRow = dtbResult.NewRow();
                                drNullRow[intEndPriceColRoll] = "";
                                dtbResult.Rows.InsertAt(drNullRow, i + 1);
                                //添加合计行
                                DataRow drStartRow = dtbResult.NewRow();
                                // After the two inserts, the row that triggered the boundary sits
                                // at i+2 and still holds its label.
                                drStartRow[0] = dtbResult.Rows[i + 2][intEndPriceColRoll].ToString();
                                drStartRow[intEndPriceColRoll] = "";
                                dtbResult.Rows.InsertAt(drStartRow, i + 2);
                                i = i + 3;

                            }
                        }
                        dtbResult.AcceptChanges();
                        //最后的小计行
                        DataRow drEndRow = dtbResult.NewRow();
                        drEndRow[0] = "小计";
                        // InsertAt with a position past the end appends, so these three rows land
                        // last in order: subtotal, blank, total.
                        dtbResult.Rows.InsertAt(drEndRow, dtbResult.Rows.Count);

                        //添加空白行
                        DataRow drEndRow1 = dtbResult.NewRow();
                        drEndRow1[0] = "";
                        dtbResult.Rows.InsertAt(drEndRow1, dtbResult.Rows.Count + 1);

                        //添加更新行，最后的合计行
                        DataRow drEndRow2 = dtbResult.NewRow();
                        drEndRow2[0] = "合计";
                        dtbResult.Rows.InsertAt(drEndRow2, dtbResult.Rows.Count + 2);
                        dtbResult.AcceptChanges();
                    }
					//增加小计合计计算功能
					for ( int icol = 1 ; icol < PHCount * 2 + 1 ; icol++ )
					{
						//每一列的行循环1
						for ( int ircol = 1 ; ircol < dtbResult.Rows.Count ; ircol++ )
						{
							// Heading, blank and subtotal cells are DBNull and add 0. At each "小计"
							// row the running group sum is written, added to the total, and reset.
							// The "合计" row receives the total. Only the 2n sum columns are filled,
							// not the alias columns.
							dblSmallCount += (dtbResult.Rows[ircol][icol] is System.DBNull == true)?0:Convert.ToDouble(dtbResult.Rows[ircol][icol]);
							if ( dtbResult.Rows[ircol][0].ToString() == "小计" ) 
							{
								dtbResult.Rows[ircol][icol] = dblSmallCount;
								dblAllCount += dblSmallCount;
								dblSmallCount = 0;
							}
							if ( dtbResult.Rows[ircol][0].ToString() == "合计" )
							{
								dtbResult.Rows[ircol][icol] = dblAllCount;
								dblAllCount = 0;
							}
						}
					}
			

				ulgridShowData.DataSource = dtbResult;

				//隐藏分组列
				ulgridShowData.DisplayLayout.Bands[0].Columns[intEndPriceColRoll].Hidden = true;

				//对这个表重新定位列标题和第一列
				ulgridShowData.DisplayLayout.Bands[0].UseRowLayout = true;

				// Row layout places data in layout row 1 and alias headers in layout row 0, which
				// gives two-level headers.
				ulgridShowData.DisplayLayout.Bands[0].Columns[0].RowLayoutColumnInfo.OriginX = 0;
				ulgridShowData.DisplayLayout.Bands[0].Columns[0].RowLayoutColumnInfo.OriginY = 1;
				ulgridShowData.DisplayLayout.Bands[0].Columns[0].RowLayoutColumnInfo.SpanX = 1;
				ulgridShowData.DisplayLayout.Bands[0].Columns[0].RowLayoutColumnInfo.SpanY = 1;

				




				// Columns.Count−PHCount−1 equals 2n+1, so this covers sum columns 1..2n.
				for ( int i = 1 ; i < ulgridShowData.DisplayLayout.Bands[0].Columns.Count - PHCount - 1; i++ )
				{
					ulgridShowData.DisplayLayout.Bands[0].Columns[i].Width = 60;
					ulgridShowData.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.OriginX = i;
					ulgridShowData.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.OriginY = 1;
					ulgridShowData.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.SpanX = 1;
					ulgridShowData.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.SpanY = 1;
					
				}

				int iDx = 1;
				// Alias columns 2n+2 .. 3n+1 become header-only cells spanning two columns each.
				// For example, with n=2, column 6 sits over columns 1–2 and column 7 over columns
				// 3–4.
				for ( int i = PHCount * 2 + 2  ; i < PHCount * 3 + 2 ; i++ )
				{
					ulgridShowData.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.OriginX = iDx;
					ulgridShowData.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.OriginY = 0;
					ulgridShowData.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.SpanX = 2;
					ulgridShowData.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.SpanY = 1;
					ulgridShowData.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
				
					iDx += 2;





				}
				
				ulgridShowData.DisplayLayout.Override.DefaultRowHeight = 22;
        
				
				
				


			

				ulgridShowData.Refresh();

					
					


				}
	
				else
				{
					MessageBox.Show(strErr);
				}
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
			
		
		}

		private void btnAddSteel_Click(object sender, System.EventArgs e)
		{
			string strTmp = "";
			// Needs a target cell in ulgridSSteel. With no rows selected the target is set to an
			// empty string.
			if ( ulgridSSteel.ActiveCell == null) return;
			for ( int i = 0 ; i < ulgridAllSteel.Selected.Rows.Count ; i++ )
			{
				if ( i != ulgridAllSteel.Selected.Rows.Count - 1 )
				{
					// Joins the selected grade names with "、", the separator QueryData splits on.
					strTmp = strTmp + ulgridAllSteel.Selected.Rows[i].Cells[0].Value.ToString() + "、";
				}
				else
				{
					strTmp += ulgridAllSteel.Selected.Rows[i].Cells[0].Value.ToString();
				}
			}
			ulgridSSteel.ActiveCell.Value = strTmp;
		}
	

		private void ultlbrmPZGG_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			try
			{
				

				switch (e.Tool.Key)
				{
					case "tlbtnQuery":
						// QueryData catches its own exceptions, so the cursor is reset even when
						// the query fails.
						this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
						QueryData();
						this.Cursor = System.Windows.Forms.Cursors.Default;
						break;
					case "tlbtnXLS":
						// The export goes to a fixed file name in the process's current directory.
						string strFileName11 = string.Format(Directory.GetCurrentDirectory() + "\\{0}.xls","厚板改判分品种规格明细表");

						this.ulGridPHGGExport.Export(this.ulgridShowData, strFileName11);    
                    	System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(strFileName11);
						startInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(strFileName11);

						//启动excel
						ExportData(strFileName11);
						break;
					case "tlbtnClose":
						this.Close();
						break;
				}
			}
			catch (Exception err)
			{
				// Restores the cursor in case the failure happened between setting and resetting
				// it.
				this.Cursor = System.Windows.Forms.Cursors.Default;
				MessageBox.Show(err.Message);
			}
		}
		//导出Excel
		private void ExportData(string strFileName)
		{
			try
			{
                // The Excel process is started by new ApplicationClass between dt1 and dt2. That
                // puts its start time inside this recorded window, which is what Closing matches
                // on.
                System.DateTime dt1 = System.DateTime.Now;
				ApplicationClass excel = new Excel.ApplicationClass();
                excel.Application.Workbooks.Open(strFileName, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                System.DateTime dt2 = System.DateTime.Now;
                slstAllDate.Add(dt1, dt2);

				//使标题前面有空行

 				Excel.Range selall;
				Excel.Range range = excel.get_Range(excel.Cells[1,1],excel.Cells[1,1]);
				// Two inserts at row 1 push the exported grid down two rows, leaving row 1 for the
				// title and row 2 for the date.
				range.EntireRow.Insert(1);
				range.EntireRow.Insert(1);
				
			

				excel.Cells[1,2] = uldteDQSJ.DateTime.Year + "年厚板改判分品种规格明细表";
				
				// Writes the start date of the current range, shown in the "yyyy年m月d日" format.
				excel.Cells[2,1] = uldteDQSJ.Value.ToString();
				excel.get_Range(excel.Cells[2,1],excel.Cells[2,2]).NumberFormatLocal = "yyyy年m月d日";

				//设置标题格式
				selall=excel.get_Range(excel.Cells[1,1],excel.Cells[1,PHCount*2+1]); 
				selall.Select();
				selall.RowHeight = 35;
				selall.HorizontalAlignment = Excel.XlVAlign.xlVAlignCenter;
				selall.VerticalAlignment = 3;
				selall.WrapText = true;
				selall.Orientation = 0;
				selall.AddIndent = false;
				selall.ShrinkToFit = false;
				selall.MergeCells = true;
				selall.Merge(0);
				selall.Font.Size = 20;
				selall.Interior.ColorIndex = null;

  
												
				//操作时间
		
				selall=excel.get_Range(excel.Cells[2,1],excel.Cells[2,PHCount*2+1]); 
				selall.Select();
				selall.RowHeight = 17;
				selall.HorizontalAlignment = Excel.XlVAlign.xlVAlignCenter;
				selall.VerticalAlignment = 3;
				selall.WrapText = true;
				selall.Orientation = 0;
				selall.AddIndent = false;
				selall.ShrinkToFit = false;
				selall.MergeCells = true;
				selall.Merge(0);
				selall.Font.Size = 13;
				selall.Interior.ColorIndex = null;


				//数据区域
				selall=excel.get_Range(excel.Cells[3,1],excel.Cells[(this.ulgridShowData.Rows.Count*2+4),PHCount*2+1]);
				
				selall.Select();
				selall.Interior.ColorIndex = null;
				selall.Font.Size = 12;
				selall.HorizontalAlignment = Excel.XlVAlign.xlVAlignCenter;

				// Excel is made visible only after formatting, and the workbook stays open for the
				// user.
				excel.Visible = true;
			}
				
				
			
			catch(System.Exception err)
			{
				MessageBox.Show(err.Message);			
			}
			
		}

        /// <summary>
        /// Kills every process named "Excel" whose start time falls strictly inside any window
        /// recorded by ExportData. Excel processes started outside those windows are left running.
        /// </summary>
        private void frmTongJi_Spec_GP_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            System.Diagnostics.Process[] workers = System.Diagnostics.Process.GetProcessesByName("Excel");
            foreach (System.Diagnostics.Process worker in workers)
            {
                DateTime dt = worker.StartTime;
                for (int i = 0; i < slstAllDate.Count; i++)
                {
                    if (dt > Convert.ToDateTime(slstAllDate.GetKey(i)) && dt < Convert.ToDateTime(slstAllDate.GetByIndex(i)))
                    {
                        worker.Kill();
                    }
                }
            }
        }
	}
}
