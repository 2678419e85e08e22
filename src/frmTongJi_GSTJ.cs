/*
 * Shows daily counts of mechanical test results in a grid and can export them to an Excel
 * workbook. On load, two filter combos are filled from SCM_Base_Info through the remoting helper.
 * The toolbar's query button then reads the date range, the optional type filters and the optional
 * height bound, and builds one Oracle SQL statement. That statement runs remotely and its first
 * table is bound to ulgridShowData. The query's dates are kept in fields so the export can print
 * them in a header row. Export writes the grid to a fixed .xls file, opens it in a new Excel
 * instance, adds a title row and a date row, and records when that instance was started; when the
 * form closes, Excel processes started inside a recorded window are killed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Core.Mes.ClientFrameWork;
using Core.TelreNex.Client.ZLGL.Common;

namespace Core.TelreNex.Client.ZLGL.Report
{
	/// <summary>
	/// frmTongJi_GSTJ 的摘要说明。
	/// </summary>
	public class frmTongJi_GSTJ : Core.TelreNex.Client.ZLGL.Common.frmStyleBase
	{
		/// <summary>
		/// Top-docked strip that hosts the toolbar dock areas; ultlbrmGs docks its toolbar inside
		/// this panel.
		/// </summary>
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
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		/// <summary>
		/// End of the date range; QueryData keeps only its date and extends it to 23:59:59 of that
		/// day.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldteBYSJ_E;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkBYSJ;
		/// <summary>
		/// Start of the date range; QueryData uses midnight of its day.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldteBYSJ_S;
		/// <summary>
		/// Writes ulgridShowData into the .xls file that ExportData then opens in Excel.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ulGrdGsExport;
		/// <summary>
		/// Toolbar manager whose ToolClick goes to ultlbrmPZGG_ToolClick; its docked toolbar holds
		/// the query, export and close tools.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultlbrmGs;

		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Value list for the 试样类型 filter, filled in the Load handler; its text is used only while
		/// chk_Qyxl is checked.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmb_qylx;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chk_Qyxl;
		/// <summary>
		/// Holds the query result; ExportData reads the column count of its first band to size the
		/// header rows.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid ulgridShowData;
		/// <summary>
		/// Maps the start time of each Excel launch in ExportData to the time the workbook finished
		/// opening; the Closing handler uses these windows to pick the processes to kill.
		/// </summary>
		private System.Collections.SortedList slstAllDate=new SortedList();
		/// <summary>
		/// Value list for the 取样类型 filter, filled in the Load handler and enabled by
		/// ultraCheckEditor1.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor utlcmd_QYLX;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
		/// <summary>
		/// Extra clauses for the outer query, rebuilt by each QueryData; an empty string adds no
		/// filter.
		/// </summary>
		public string strWhere="";
		/// <summary>
		/// Enables txt_GG as a lower bound on HEIGHT.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chk_GG;
		private System.Windows.Forms.TextBox txt_GG;
		/// <summary>
		/// Date range text of the last query; ExportData reuses it for the header, so the export
		/// shows the range that produced the grid, not the editors' current values.
		/// </summary>
		string strBSDate;
		string strBEDate;
		/// <summary>
		/// Filter texts of the last query with single quotes doubled; an empty string means that
		/// filter was off.
		/// </summary>
		string strQYLX;
		string strSYLX;
		string strGG;

		/// <summary>
		/// Only builds the controls; the combo contents arrive later in the Load handler.
		/// </summary>
		public frmTongJi_GSTJ()
		{
			// Windows 窗体设计器支持所必需的
			InitializeComponent();

		}

		/// <summary>
		/// Disposes components, which owns the toolbar manager created against it, before the base
		/// form does its own cleanup.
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

		#region 设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnXLS");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnAdd");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnEdit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnDelete");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnOK");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnXLS");
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ultraToolbarsDockArea4 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultlbrmGs = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._panel1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._panel1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraToolbarsDockArea3 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraToolbarsDockArea1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraToolbarsDockArea2 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._panel1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._panel1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.chk_GG = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.txt_GG = new System.Windows.Forms.TextBox();
			this.utlcmd_QYLX = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cmb_qylx = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.chk_Qyxl = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uldteBYSJ_E = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.uldteBYSJ_S = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ulchkBYSJ = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ulGrdGsExport = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
			this.ulgridShowData = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultlbrmGs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.utlcmd_QYLX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_qylx)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uldteBYSJ_E)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uldteBYSJ_S)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ulgridShowData)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.ultraToolbarsDockArea4);
			this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Left);
			this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Right);
			this.panel1.Controls.Add(this.ultraToolbarsDockArea3);
			this.panel1.Controls.Add(this.ultraToolbarsDockArea1);
			this.panel1.Controls.Add(this.ultraToolbarsDockArea2);
			this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Top);
			this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Bottom);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1028, 25);
			this.panel1.TabIndex = 5;
			// 
			// ultraToolbarsDockArea4
			// 
			this.ultraToolbarsDockArea4.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.ultraToolbarsDockArea4.BackColor = System.Drawing.SystemColors.Control;
			this.ultraToolbarsDockArea4.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this.ultraToolbarsDockArea4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraToolbarsDockArea4.Location = new System.Drawing.Point(1028, 44);
			this.ultraToolbarsDockArea4.Name = "ultraToolbarsDockArea4";
			this.ultraToolbarsDockArea4.Size = new System.Drawing.Size(0, 0);
			this.ultraToolbarsDockArea4.ToolbarsManager = this.ultlbrmGs;
			// 
			// ultlbrmGs
			// 
			this.ultlbrmGs.DesignerFlags = 1;
			this.ultlbrmGs.DockWithinContainer = this.panel1;
			this.ultlbrmGs.LockToolbars = true;
			this.ultlbrmGs.ShowFullMenusDelay = 500;
			this.ultlbrmGs.ShowQuickCustomizeButton = false;
			ultraToolbar3.DockedColumn = 0;
			ultraToolbar3.DockedRow = 0;
			ultraToolbar3.Text = "UltraToolbar1";
			buttonTool4.InstanceProps.IsFirstInGroup = true;
			buttonTool5.InstanceProps.IsFirstInGroup = true;
			buttonTool6.InstanceProps.IsFirstInGroup = true;
			ultraToolbar3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																							   buttonTool4,
																							   buttonTool5,
																							   buttonTool6});
			this.ultlbrmGs.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
																									  ultraToolbar3});
			buttonTool7.SharedProps.Caption = "增加(&A)";
			buttonTool7.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			buttonTool8.SharedProps.Caption = "修改(&E)";
			buttonTool8.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			buttonTool9.SharedProps.Caption = "删除(&D)";
			buttonTool9.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			buttonTool10.SharedProps.Caption = "查询(&Q)";
			buttonTool10.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			buttonTool11.SharedProps.Caption = "关闭(&C)";
			buttonTool11.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			buttonTool12.SharedProps.Caption = "确定(&O)";
			buttonTool12.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			buttonTool13.SharedProps.Caption = "导出到Excel(&X)";
			buttonTool13.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			this.ultlbrmGs.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																							   buttonTool7,
																							   buttonTool8,
																							   buttonTool9,
																							   buttonTool10,
																							   buttonTool11,
																							   buttonTool12,
																							   buttonTool13});
			this.ultlbrmGs.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultlbrmPZGG_ToolClick);
			// 
			// _panel1_Toolbars_Dock_Area_Left
			// 
			this._panel1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panel1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._panel1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._panel1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panel1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 44);
			this._panel1_Toolbars_Dock_Area_Left.Name = "_panel1_Toolbars_Dock_Area_Left";
			this._panel1_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
			this._panel1_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultlbrmGs;
			// 
			// _panel1_Toolbars_Dock_Area_Right
			// 
			this._panel1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panel1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._panel1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._panel1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panel1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1028, 44);
			this._panel1_Toolbars_Dock_Area_Right.Name = "_panel1_Toolbars_Dock_Area_Right";
			this._panel1_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
			this._panel1_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultlbrmGs;
			// 
			// ultraToolbarsDockArea3
			// 
			this.ultraToolbarsDockArea3.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.ultraToolbarsDockArea3.BackColor = System.Drawing.SystemColors.Control;
			this.ultraToolbarsDockArea3.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this.ultraToolbarsDockArea3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraToolbarsDockArea3.Location = new System.Drawing.Point(0, 44);
			this.ultraToolbarsDockArea3.Name = "ultraToolbarsDockArea3";
			this.ultraToolbarsDockArea3.Size = new System.Drawing.Size(0, 0);
			this.ultraToolbarsDockArea3.ToolbarsManager = this.ultlbrmGs;
			// 
			// ultraToolbarsDockArea1
			// 
			this.ultraToolbarsDockArea1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.ultraToolbarsDockArea1.BackColor = System.Drawing.SystemColors.Control;
			this.ultraToolbarsDockArea1.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this.ultraToolbarsDockArea1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraToolbarsDockArea1.Location = new System.Drawing.Point(0, 22);
			this.ultraToolbarsDockArea1.Name = "ultraToolbarsDockArea1";
			this.ultraToolbarsDockArea1.Size = new System.Drawing.Size(1028, 22);
			this.ultraToolbarsDockArea1.ToolbarsManager = this.ultlbrmGs;
			// 
			// ultraToolbarsDockArea2
			// 
			this.ultraToolbarsDockArea2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.ultraToolbarsDockArea2.BackColor = System.Drawing.SystemColors.Control;
			this.ultraToolbarsDockArea2.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this.ultraToolbarsDockArea2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraToolbarsDockArea2.Location = new System.Drawing.Point(0, 25);
			this.ultraToolbarsDockArea2.Name = "ultraToolbarsDockArea2";
			this.ultraToolbarsDockArea2.Size = new System.Drawing.Size(1028, 0);
			this.ultraToolbarsDockArea2.ToolbarsManager = this.ultlbrmGs;
			// 
			// _panel1_Toolbars_Dock_Area_Top
			// 
			this._panel1_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panel1_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._panel1_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._panel1_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panel1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._panel1_Toolbars_Dock_Area_Top.Name = "_panel1_Toolbars_Dock_Area_Top";
			this._panel1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1028, 22);
			this._panel1_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultlbrmGs;
			// 
			// _panel1_Toolbars_Dock_Area_Bottom
			// 
			this._panel1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panel1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._panel1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._panel1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panel1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
			this._panel1_Toolbars_Dock_Area_Bottom.Name = "_panel1_Toolbars_Dock_Area_Bottom";
			this._panel1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1028, 0);
			this._panel1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultlbrmGs;
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.chk_GG);
			this.ultraGroupBox1.Controls.Add(this.txt_GG);
			this.ultraGroupBox1.Controls.Add(this.utlcmd_QYLX);
			this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor1);
			this.ultraGroupBox1.Controls.Add(this.cmb_qylx);
			this.ultraGroupBox1.Controls.Add(this.chk_Qyxl);
			this.ultraGroupBox1.Controls.Add(this.uldteBYSJ_E);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
			this.ultraGroupBox1.Controls.Add(this.uldteBYSJ_S);
			this.ultraGroupBox1.Controls.Add(this.ulchkBYSJ);
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 25);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(1028, 47);
			this.ultraGroupBox1.SupportThemes = false;
			this.ultraGroupBox1.TabIndex = 14;
			// 
			// chk_GG
			// 
			this.chk_GG.BackColor = System.Drawing.Color.Transparent;
			this.chk_GG.Location = new System.Drawing.Point(824, 11);
			this.chk_GG.Name = "chk_GG";
			this.chk_GG.Size = new System.Drawing.Size(56, 20);
			this.chk_GG.TabIndex = 115;
			this.chk_GG.Text = "规格";
			// 
			// txt_GG
			// 
			this.txt_GG.Location = new System.Drawing.Point(879, 11);
			this.txt_GG.Name = "txt_GG";
			this.txt_GG.Size = new System.Drawing.Size(100, 21);
			this.txt_GG.TabIndex = 114;
			// 
			// utlcmd_QYLX
			// 
			this.utlcmd_QYLX.AutoSize = true;
			this.utlcmd_QYLX.Location = new System.Drawing.Point(674, 11);
			this.utlcmd_QYLX.Name = "utlcmd_QYLX";
			this.utlcmd_QYLX.Size = new System.Drawing.Size(144, 21);
			this.utlcmd_QYLX.TabIndex = 112;
			// 
			// ultraCheckEditor1
			// 
			this.ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
			this.ultraCheckEditor1.Location = new System.Drawing.Point(605, 12);
			this.ultraCheckEditor1.Name = "ultraCheckEditor1";
			this.ultraCheckEditor1.Size = new System.Drawing.Size(87, 20);
			this.ultraCheckEditor1.TabIndex = 111;
			this.ultraCheckEditor1.Text = "取样类型";
			// 
			// cmb_qylx
			// 
			this.cmb_qylx.AutoSize = true;
			this.cmb_qylx.Location = new System.Drawing.Point(446, 12);
			this.cmb_qylx.Name = "cmb_qylx";
			this.cmb_qylx.Size = new System.Drawing.Size(144, 21);
			this.cmb_qylx.TabIndex = 110;
			// 
			// chk_Qyxl
			// 
			this.chk_Qyxl.BackColor = System.Drawing.Color.Transparent;
			this.chk_Qyxl.Location = new System.Drawing.Point(377, 13);
			this.chk_Qyxl.Name = "chk_Qyxl";
			this.chk_Qyxl.Size = new System.Drawing.Size(87, 20);
			this.chk_Qyxl.TabIndex = 109;
			this.chk_Qyxl.Text = "试样类型";
			// 
			// uldteBYSJ_E
			// 
			this.uldteBYSJ_E.FormatString = "";
			this.uldteBYSJ_E.Location = new System.Drawing.Point(250, 14);
			this.uldteBYSJ_E.MaskInput = "yyyy-mm-dd";
			this.uldteBYSJ_E.Name = "uldteBYSJ_E";
			this.uldteBYSJ_E.Size = new System.Drawing.Size(112, 21);
			this.uldteBYSJ_E.TabIndex = 108;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel1.Location = new System.Drawing.Point(233, 19);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(11, 14);
			this.ultraLabel1.TabIndex = 107;
			this.ultraLabel1.Text = "-";
			// 
			// uldteBYSJ_S
			// 
			this.uldteBYSJ_S.FormatString = "";
			this.uldteBYSJ_S.Location = new System.Drawing.Point(114, 14);
			this.uldteBYSJ_S.MaskInput = "yyyy-mm-dd";
			this.uldteBYSJ_S.Name = "uldteBYSJ_S";
			this.uldteBYSJ_S.Size = new System.Drawing.Size(112, 21);
			this.uldteBYSJ_S.TabIndex = 94;
			// 
			// ulchkBYSJ
			// 
			this.ulchkBYSJ.BackColor = System.Drawing.Color.Transparent;
			this.ulchkBYSJ.Checked = true;
			this.ulchkBYSJ.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ulchkBYSJ.Location = new System.Drawing.Point(21, 15);
			this.ulchkBYSJ.Name = "ulchkBYSJ";
			this.ulchkBYSJ.Size = new System.Drawing.Size(87, 20);
			this.ulchkBYSJ.TabIndex = 93;
			this.ulchkBYSJ.Text = "统计时间段";
			// 
			// ulgridShowData
			// 
			appearance27.BackColor = System.Drawing.SystemColors.Window;
			appearance27.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ulgridShowData.DisplayLayout.Appearance = appearance27;
			this.ulgridShowData.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ulgridShowData.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance28.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance28.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance28.BorderColor = System.Drawing.SystemColors.Window;
			this.ulgridShowData.DisplayLayout.GroupByBox.Appearance = appearance28;
			appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ulgridShowData.DisplayLayout.GroupByBox.BandLabelAppearance = appearance29;
			this.ulgridShowData.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance30.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance30.BackColor2 = System.Drawing.SystemColors.Control;
			appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ulgridShowData.DisplayLayout.GroupByBox.PromptAppearance = appearance30;
			this.ulgridShowData.DisplayLayout.MaxColScrollRegions = 1;
			this.ulgridShowData.DisplayLayout.MaxRowScrollRegions = 1;
			appearance31.BackColor = System.Drawing.SystemColors.Window;
			appearance31.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ulgridShowData.DisplayLayout.Override.ActiveCellAppearance = appearance31;
			appearance32.BackColor = System.Drawing.SystemColors.Highlight;
			appearance32.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ulgridShowData.DisplayLayout.Override.ActiveRowAppearance = appearance32;
			this.ulgridShowData.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dashed;
			this.ulgridShowData.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dashed;
			appearance33.BackColor = System.Drawing.SystemColors.Window;
			this.ulgridShowData.DisplayLayout.Override.CardAreaAppearance = appearance33;
			appearance34.BorderColor = System.Drawing.Color.Silver;
			appearance34.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ulgridShowData.DisplayLayout.Override.CellAppearance = appearance34;
			this.ulgridShowData.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ulgridShowData.DisplayLayout.Override.CellPadding = 0;
			this.ulgridShowData.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
			appearance35.BackColor = System.Drawing.SystemColors.Control;
			appearance35.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance35.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance35.BorderColor = System.Drawing.SystemColors.Window;
			this.ulgridShowData.DisplayLayout.Override.GroupByRowAppearance = appearance35;
			appearance36.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ulgridShowData.DisplayLayout.Override.HeaderAppearance = appearance36;
			this.ulgridShowData.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ulgridShowData.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
			appearance37.BackColor = System.Drawing.SystemColors.Window;
			appearance37.BorderColor = System.Drawing.Color.Silver;
			this.ulgridShowData.DisplayLayout.Override.RowAppearance = appearance37;
			this.ulgridShowData.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.ulgridShowData.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.TopFixed;
			appearance38.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ulgridShowData.DisplayLayout.Override.TemplateAddRowAppearance = appearance38;
			this.ulgridShowData.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ulgridShowData.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ulgridShowData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ulgridShowData.Location = new System.Drawing.Point(0, 72);
			this.ulgridShowData.Name = "ulgridShowData";
			this.ulgridShowData.Size = new System.Drawing.Size(1028, 574);
			this.ulgridShowData.TabIndex = 15;
			this.ulgridShowData.Text = "ultraGrid1";
			// 
			// frmTongJi_GSTJ
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1028, 646);
			this.Controls.Add(this.ulgridShowData);
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.panel1);
			this.Name = "frmTongJi_GSTJ";
			this.Text = "综合统计";
			this.Load += new System.EventHandler(this.frmTongJi_ZHTJ_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmTongJi_ZHTJ_Closing);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultlbrmGs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.utlcmd_QYLX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_qylx)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uldteBYSJ_E)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uldteBYSJ_S)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ulgridShowData)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region 查询
		/// <summary>
		/// Builds and runs the statistics query from the current filter controls. A driving
		/// subquery m yields one row per distinct day, 产线, 试样类型 and s_type name found in
		/// lh_mechanics_main_rec. Thirteen subqueries are left-joined to m on those four keys, and
		/// each one aggregates one kind of test. Every m row therefore stays in the result, and a
		/// column is null where that test has no group. The two statements below differ only in the
		/// HEIGHT bound on m and PH, so a change to one must be repeated in the other.
		/// </summary>
		private void QueryData()
		{
			// An exception from reading the controls, from the remote call or from binding is
			// shown in a message box, and the grid keeps its previous data source.
			try
			{
				string strErr="";
				string strSQL="";
				DataSet dstIndexcfg;
				// The start bound is used as midnight and the end bound is widened to 23:59:59 in
				// the SQL, so two editors showing the same day cover that whole day. The text
				// comes from ToShortDateString and is parsed by to_date with a 'yyyy-MM-dd' mask,
				// so the client's short date format must give year, month, day order.
				this.strBSDate=uldteBYSJ_S.DateTime.Date.ToShortDateString();
				this.strBEDate=uldteBYSJ_E.DateTime.Date.ToShortDateString();
				// The checkbox labelled 试样类型 enables cmb_qylx, whose text filters the 试样类型 column.
				// Single quotes are doubled so the text stays inside one SQL string literal.
				if(chk_Qyxl.Checked==true)
				{
					this.strQYLX=cmb_qylx.Text.ToString().Replace("'","''");
				}
				else
				{
					// An empty string means no filter, and the emptiness checks further down rely
					// on that.
					this.strQYLX="";
				}
				// ultraCheckEditor1, labelled 取样类型, enables utlcmd_QYLX, whose text filters the
				// computed 取样类型 column of the outer select.
				if(ultraCheckEditor1.Checked==true)
				{
					this.strSYLX=utlcmd_QYLX.Text.ToString().Replace("'","''");
				}
				else
				{
					this.strSYLX="";
				}
				// chk_GG enables txt_GG, whose text becomes a lower bound on HEIGHT. Leaving it
				// unchecked or empty selects the second statement, which has no HEIGHT condition
				// at all.
				if(chk_GG.Checked==true)
				{
					this.strGG=txt_GG.Text.ToString().Replace("'","''");
				}
				else
				{
					this.strGG="";
				}
				// strWhere is cleared on every query and appended after 'where 1=1' of the outer
				// select, so each clause begins with 'and'. It filters the joined result rather
				// than the source tables, so the counts of the rows that remain are unchanged.
				strWhere="";
				if(strQYLX!="")
				{
					strWhere=" and 试样类型 = '"+strQYLX+"' " ;
				}
				if(strSYLX!="")
				{
					// This clause compares against the outer 取样类型 column. That column holds lw's
					// s_type name when the bend join matched and the literal '正常样' otherwise, so
					// choosing '正常样' also returns rows with no matching LH_BEND group.
					strWhere=strWhere+" and 取样类型='"+strSYLX+"'"; 
				}
				if(strGG!="")
				{

					// Each joined subquery groups its table by day, substr(wtbh, 3, 3),
					// SAMPLINGTYPE and s_type, then exposes names looked up in scm_base_info as
					// join keys. Impact columns add nvl(SIGN(v), 0) over the value columns, which
					// contributes 1 for each positive value: val1=35, val2=null, val3=40 adds
					// 1+0+1=2. c1 and c2 exclude every code counted by c3, c4, s1, s2 and lc, and
					// split the rest at testtemperature 10. s1 and s2 split their twelve codes the
					// same way. A null testtemperature fails both comparisons and is counted in
					// neither half. Here m and PH keep only rows with HEIGHT at or above strGG.
					strSQL="select *  "+
						" from (select m.产线  "+
						"  ,m.日期  "+
						"  ,m.试样类型, ph.耐磨钢"+
						"  ,case when lw.取样类型 is not null then lw.取样类型 else '正常样' end 取样类型, c3.侧向膨胀值"+
						"  ,c4.剪切面积  ,c1.冲击1    冲击大等于10  ,c2.冲击2    冲击小于10  ,s1.时冲1    时冲大等于10  ,s2.时冲2    时冲小于10  "+
						"  ,lc.落锤试验,gw.高温拉伸  ,jx.矩形  ,yx.圆型  ,zx.Z向  ,lw.冷弯  "+
						"from (select distinct to_char(RECODETIME, 'yyyy-mm-dd') 日期  "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线,(select name_"+
						"          from scm_base_info a"+
						"        where a.id_ = SAMPLINGTYPE) 试样类型  "+
						"  ,(select name_ from scm_base_info b where id_= s_type)s_type   "+
						"from lh_mechanics_main_rec  "+
						"where RECODETIME between to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"         and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')"+ 
						" and HEIGHT >='"+strGG+"') m  "+
						" left join (select to_char(RECODETIME, 'yyyy-mm-dd') 日期  "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线  "+
						"  ,(select name_ from scm_base_info b where id_= s_type)s_type  "+
						"  ,(select name_   "+
						"      from scm_base_info a  "+
						"        where a.id_ = SAMPLINGTYPE) 试样类型"+
						"  ,sum(nvl(SIGN(val1), 0) + nvl(SIGN(val2), 0) +   nvl(SIGN(val3), 0)) 冲击1  "+
						"from lh_impact  "+
						"where val1 is not null and  PHYTESTCODE not in "+
						"  ('400853000020', '400853000040', '400853001000',"+
						"   '400853001020','400853002000','400854000020',"+
						"   '400854000040','400854001000','400854001020',"+
						"   '400854002000','400855001000','400855001020','40089001','40089002',"+
						"'40089003','40089004',"+
						"'400891062000','400892062000') and  to_number(testtemperature) >= 10 and  RECODETIME "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')"+ 
						"    group by to_char(RECODETIME, 'yyyy-mm-dd')  "+
						"  ,substr(wtbh, 3, 3)   "+
						"  ,SAMPLINGTYPE   "+
						"  ,s_type) c1  "+
						"  on (m.日期 = c1.日期 and m.产线 = c1.产线 and m.试样类型 = c1.试样类型 and   m.s_type = c1.s_type)  "+
						" left join (select to_char(RECODETIME, 'yyyy-mm-dd') 日期  "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线  "+
						"  ,(select name_ from scm_base_info b where id_= s_type)s_type  "+
						"  ,(select name_  "+
						"      from scm_base_info a  "+
						"        where a.id_ = SAMPLINGTYPE) 试样类型  "+
						"  ,sum(nvl(SIGN(val1), 0) + nvl(SIGN(val2), 0) +     nvl(SIGN(val3), 0)) 冲击2  "+
						"from lh_impact  "+
						"where val1 is not null and  PHYTESTCODE not in "+
						"  ('400853000020', '400853000040', '400853001000',"+
						"   '400853001020','400853002000','400854000020',"+
						"   '400854000040','400854001000','400854001020',"+
						"   '400854002000','400855001000','400855001020','40089001','40089002',"+
						"'40089003','40089004',"+
						"'400891062000','400892062000') and  to_number(testtemperature) < 10 and  RECODETIME "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')"+ 
						"    group by to_char(RECODETIME, 'yyyy-mm-dd') "+
						"  ,substr(wtbh, 3, 3)  "+
						"  ,SAMPLINGTYPE  "+
						"  ,s_type) c2  "+
						"  on (m.日期 = c2.日期 and m.产线 = c2.产线 and m.试样类型 = c2.试样类型 and   m.s_type = c2.s_type)  "+
						" left join (select to_char(RECODETIME, 'yyyy-mm-dd') 日期  "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线  "+
						"  ,(select name_ from scm_base_info b where id_= s_type)s_type  "+
						"  ,(select name_  "+
						"      from scm_base_info a  "+
						"        where a.id_ = SAMPLINGTYPE) 试样类型  "+
						"  ,sum(nvl(SIGN(val1), 0) + nvl(SIGN(val2), 0) +   nvl(SIGN(val3), 0)) 侧向膨胀值   "+
						"from lh_impact  "+
						"where val1 is not null and   PHYTESTCODE in ('400892062000', '400891062000') and  RECODETIME "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')"+ 
						"   group by to_char(RECODETIME, 'yyyy-mm-dd')  ,substr(wtbh, 3, 3) "+
						"  ,SAMPLINGTYPE  "+
						"  ,s_type) c3 "+
						"  on (m.日期 = c3.日期 and m.产线 = c3.产线 and m.试样类型 = c3.试样类型 and  m.s_type = c3.s_type)  "+
						" left join (select to_char(RECODETIME, 'yyyy-mm-dd') 日期 "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线 "+
						"  ,(select name_ from scm_base_info b where id_= s_type)s_type "+
						"  ,(select name_    "+
						"      from scm_base_info a  "+
						"        where a.id_ = SAMPLINGTYPE) 试样类型  "+
						"  ,sum(nvl(SIGN(val1), 0) + nvl(SIGN(val2), 0) + nvl(SIGN(val3), 0)) 剪切面积  "+
						"from lh_impact  "+
						"where val1 is not null and    PHYTESTCODE in ('40089001', '40089002') and  RECODETIME "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')"+ 
						"   group by to_char(RECODETIME, 'yyyy-mm-dd')  ,substr(wtbh, 3, 3)  "+
						"  ,SAMPLINGTYPE  "+
						"  ,s_type) c4 on (m.日期 = c4.日期 and m.产线 = c4.产线 and m.试样类型 = c4.试样类型 and  m.s_type = c4.s_type)  "+
						" left join (select to_char(RECODETIME, 'yyyy-mm-dd') 日期  "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线  "+
						"  ,(select name_ from scm_base_info b where id_= s_type)s_type  "+
						"  ,(select name_      "+
						"      from scm_base_info a    "+
						"        where a.id_ = SAMPLINGTYPE) 试样类型  "+
						"  ,sum(nvl(SIGN(val1), 0) + nvl(SIGN(val2), 0) +   nvl(SIGN(val3), 0)) 时冲1  "+
						"from lh_impact  "+
						"where val1 is not null and   PHYTESTCODE in "+
						"   ('400853000020',  '400853000040',  '400853001000',  "+
						"    '400853001020', '400853002000',  '400854000020', "+
						"    '400854000040', '400854001000', '400854001020', "+
						"    '400854002000', '400855001000', '400855001020') and  to_number(testtemperature) >= 10 and  RECODETIME "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')"+ 
						"    group by to_char(RECODETIME, 'yyyy-mm-dd')  ,substr(wtbh, 3, 3) "+
						"  ,SAMPLINGTYPE  "+
						"  ,s_type) s1  "+
						"  on (m.日期 = s1.日期 and m.产线 = s1.产线 and m.试样类型 = s1.试样类型 and  m.s_type = s1.s_type)  "+
						" left join (select to_char(RECODETIME, 'yyyy-mm-dd') 日期  "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线  "+
						"  ,(select name_ from scm_base_info b where id_= s_type)s_type  "+
						"  ,(select name_   "+
						"      from scm_base_info a  "+
						"        where a.id_ = SAMPLINGTYPE) 试样类型  "+
						"  ,sum(nvl(SIGN(val1), 0) + nvl(SIGN(val2), 0) +  nvl(SIGN(val3), 0)) 时冲2  "+
						"from lh_impact  "+
						"where val1 is not null and  PHYTESTCODE in "+
						"    ('400853000020',  '400853000040',  '400853001000',  "+
						"     '400853001020', '400853002000',  '400854000020', "+
						"     '400854000040', '400854001000',  '400854001020', "+
						"     '400854002000', '400855001000',  '400855001020') and  to_number(testtemperature) < 10 and  RECODETIME "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')"+ 
						"    group by to_char(RECODETIME, 'yyyy-mm-dd') "+
						"  ,substr(wtbh, 3, 3)  "+
						"  ,SAMPLINGTYPE  "+
						"  ,s_type) s2   "+
						"  on (m.日期 = s2.日期 and m.产线 = s2.产线 and m.试样类型 = s2.试样类型 and   m.s_type = s2.s_type)   "+
						" left join (select to_char(RECODETIME, 'yyyy-mm-dd') 日期    "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线    "+
						"  ,(select name_ from scm_base_info b where id_= s_type)s_type    "+
						"  ,(select name_    "+
						"      from scm_base_info a     "+
						"        where a.id_ = SAMPLINGTYPE) 试样类型    "+
						"  ,sum(nvl(SIGN(val1), 0) + nvl(SIGN(val2), 0)) 落锤试验   "+
						"from lh_impact    "+
						"where val1 is not null and    val2 is not null and    PHYTESTCODE in "+
						"    ('40089003',  '40089004') and  RECODETIME "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')"+ 
						"       group by to_char(RECODETIME, 'yyyy-mm-dd') "+
						"  ,substr(wtbh, 3, 3)    "+
						"  ,SAMPLINGTYPE  "+
						"  ,s_type) lc   "+
						"  on (m.日期 = lc.日期 and m.产线 = lc.产线 and m.试样类型 = lc.试样类型 and    m.s_type = lc.s_type)    "+
						" left join (select to_char(RECODETIME, 'yyyy-mm-dd') 日期    "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线    "+
						"  ,(select name_ from scm_base_info b where id_= s_type)s_type    "+
						"  ,(select name_      "+
						"      from scm_base_info a       "+
						"        where a.id_ = SAMPLINGTYPE) 试样类型     "+
						"  ,count(distinct p_mb_cb_id) 矩形      "+
						"from lh_pull    "+
						"where val is not null and  RECODETIME "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')"+ 
						"   and     substr(PHYTESTCODE, 5, 1) = '2' and  PHYTESTCODE not in "+
						"    ('400830161050', '400830161080', '400830161100',"+
						"     '400830161150', '400830161200', '400830161220',"+
						"     '400830161250', '400830161260', '400830161300',"+
						"     '400830161325', '400830161340', '400830161350',"+
						"     '400830161375', '400830161400', '400830161410',"+
						"     '400830161426', '400830161440', '400830161450',"+
						"     '400830161475', '400830161500', '400830171325')  "+
						"    group by to_char(RECODETIME, 'yyyy-mm-dd')     "+
						"  ,substr(wtbh, 3, 3)      "+
						"  ,SAMPLINGTYPE     "+
						"  ,s_type) jx    "+
						"  on (m.日期 = jx.日期 and m.产线 = jx.产线 and m.试样类型 = jx.试样类型 and    m.s_type = jx.s_type)    "+
						" left join (select to_char(RECODETIME, 'yyyy-mm-dd') 日期    "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线    "+
						"  ,(select name_ from scm_base_info b where id_= s_type)s_type     "+
						"  ,(select name_       "+
						"      from scm_base_info a      "+
						"        where a.id_ = SAMPLINGTYPE) 试样类型    "+
						"  ,count(distinct p_mb_cb_id) 圆型    "+
						"from lh_pull    "+
						"where val is not null and  RECODETIME   "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')"+ 
						"   and     substr(PHYTESTCODE, 5, 1) = '3' and  PHYTESTCODE not in "+
						"    ('400830161050', '400830161080', '400830161100',"+
						"     '400830161150', '400830161200', '400830161220',"+
						"     '400830161250', '400830161260', '400830161300',"+
						"     '400830161325', '400830161340', '400830161350',"+
						"     '400830161375', '400830161400', '400830161410',"+
						"     '400830161426', '400830161440', '400830161450',"+
						"     '400830161475', '400830161500', '400830171325')  "+
						"   group by to_char(RECODETIME, 'yyyy-mm-dd')    "+
						"  ,substr(wtbh, 3, 3)    "+
						"  ,SAMPLINGTYPE    "+
						"  ,s_type) yx    "+
						"  on (m.日期 = yx.日期 and m.产线 = yx.产线 and m.试样类型 = yx.试样类型 and     m.s_type = yx.s_type)    "+
						" left join (select to_char(RECODETIME, 'yyyy-mm-dd') 日期    "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线    "+
						"  ,(select name_ from scm_base_info b where id_= s_type)s_type     "+
						"  ,(select name_       "+
						"      from scm_base_info a      "+
						"        where a.id_ = SAMPLINGTYPE) 试样类型    "+
						"  ,count(distinct p_mb_cb_id) 高温拉伸    "+
						"from lh_pull    "+
						"where val is not null and  RECODETIME   "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')"+ 
						"   and     substr(PHYTESTCODE, 5, 1) = '3' and  PHYTESTCODE  in "+
						"    ('400830161050', '400830161080', '400830161100',"+
						"     '400830161150', '400830161200', '400830161220',"+
						"     '400830161250', '400830161260', '400830161300',"+
						"     '400830161325', '400830161340', '400830161350',"+
						"     '400830161375', '400830161400', '400830161410',"+
						"     '400830161426', '400830161440', '400830161450',"+
						"     '400830161475', '400830161500', '400830171325') "+
						"    group by to_char(RECODETIME, 'yyyy-mm-dd')    "+
						"  ,substr(wtbh, 3, 3)    "+
						"  ,SAMPLINGTYPE    "+
						"  ,s_type) gw    "+
						"  on (m.日期 = gw.日期 and m.产线 = gw.产线 and m.试样类型 = gw.试样类型 and     m.s_type = gw.s_type)   "+
						" left join (select to_char(RECODETIME, 'yyyy-mm-dd') 日期    "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线     "+
						"  ,(select name_ from scm_base_info b where id_= s_type)s_type    "+
						"  ,(select name_    "+
						"      from scm_base_info a     "+
						"        where a.id_ = SAMPLINGTYPE) 试样类型      "+
						"  ,count(*) Z向      "+
						"from LH_Z_WAY_SECTION      "+
						"where val1 is not null and  RECODETIME   "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')"+ 
						"        group by to_char(RECODETIME, 'yyyy-mm-dd')    "+
						"  ,substr(wtbh, 3, 3)     "+
						"  ,SAMPLINGTYPE       "+
						"  ,s_type) zx     "+
						"  on (m.日期 = zx.日期 and m.产线 = zx.产线 and m.试样类型 = zx.试样类型 and      m.s_type = zx.s_type)      "+
						" left join (select to_char(RECODETIME, 'yyyy-mm-dd') 日期      "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线      "+
						"  ,(select name_ from scm_base_info b where b.id_= s_type) 取样类型 "+
						"  ,(select name_          "+
						"      from scm_base_info a        "+
						"        where a.id_ = SAMPLINGTYPE) 试样类型 "+
						"  ,count(*) 冷弯  "+
						"from LH_BEND      where iseligible is not null and   RECODETIME   "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')"+ 
						"        group by to_char(RECODETIME, 'yyyy-mm-dd')    "+
						"  ,substr(wtbh, 3, 3)     "+
						"  ,SAMPLINGTYPE       "+
						"  ,s_type) lw     "+
						"  on (m.日期 = lw.日期 and m.产线 = lw.产线 and m.试样类型 = lw.试样类型 and      m.s_type = lw.取样类型)     "+
						" left join (select distinct to_char(RECODETIME, 'yyyy-mm-dd') 日期,"+
						"  '4001' || substr(wtbh, 3, 3) 产线,"+
						"  (select name_ from scm_base_info a"+
						"   where a.id_ = SAMPLINGTYPE) 试样类型,(select name_ from scm_base_info b  where id_ = s_type) s_type"+
						",count(*) 耐磨钢 "+
						"from lh_mechanics_main_rec "+
						"where "+
						"   RECODETIME   "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss') "+
						"          AND STEELNAME LIKE 'NM%' and HEIGHT >='"+strGG+"' "+
						"        group by to_char(RECODETIME, 'yyyy-mm-dd')    "+
						"  ,substr(wtbh, 3, 3)     "+
						"  ,SAMPLINGTYPE       "+
						"  ,s_type) PH     "+
						"  on (m.日期 = PH.日期 and m.产线 = PH.产线 and "+
						"      m.试样类型 = PH.试样类型 and m.s_type = PH.s_type ))  " +
						" where 1=1 "+strWhere+"  order by 1, 2";
				}
				else
				{
					// Same statement as above without the HEIGHT bound: m takes every
					// lh_mechanics_main_rec row in the range, and PH counts every row whose
					// STEELNAME starts with 'NM'. Pull columns count distinct p_mb_cb_id. The
					// fifth character of PHYTESTCODE selects '2' for 矩形 or '3', and the 21-code
					// list splits the '3' codes between 圆型 (not in the list) and 高温拉伸 (in the
					// list). Z向 and 冷弯 count rows, the latter only where iseligible is set. lc
					// adds only val1 and val2, and only for rows where both are present. The
					// result is ordered by 产线, then 日期.
					strSQL = "select *  "+
						" from (select m.产线  "+
						"  ,m.日期  "+
						"  ,m.试样类型, ph.耐磨钢"+
						"  ,case when lw.取样类型 is not null then lw.取样类型 else '正常样' end 取样类型, c3.侧向膨胀值"+
						"  ,c4.剪切面积  ,c1.冲击1    冲击大等于10  ,c2.冲击2    冲击小于10  ,s1.时冲1    时冲大等于10  ,s2.时冲2    时冲小于10  "+
						"  ,lc.落锤试验,gw.高温拉伸  ,jx.矩形  ,yx.圆型  ,zx.Z向  ,lw.冷弯  "+
						"from (select distinct to_char(RECODETIME, 'yyyy-mm-dd') 日期  "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线,(select name_"+
						"          from scm_base_info a"+
						"        where a.id_ = SAMPLINGTYPE) 试样类型  "+
						"  ,(select name_ from scm_base_info b where id_= s_type)s_type   "+
						"from lh_mechanics_main_rec  "+
						"where RECODETIME between to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"         and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')) m  "+
						" left join (select to_char(RECODETIME, 'yyyy-mm-dd') 日期  "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线  "+
						"  ,(select name_ from scm_base_info b where id_= s_type)s_type  "+
						"  ,(select name_   "+
						"      from scm_base_info a  "+
						"        where a.id_ = SAMPLINGTYPE) 试样类型"+
						"  ,sum(nvl(SIGN(val1), 0) + nvl(SIGN(val2), 0) +   nvl(SIGN(val3), 0)) 冲击1  "+
						"from lh_impact  "+
						"where val1 is not null and  PHYTESTCODE not in "+
						"  ('400853000020', '400853000040', '400853001000',"+
						"   '400853001020','400853002000','400854000020',"+
						"   '400854000040','400854001000','400854001020',"+
						"   '400854002000','400855001000','400855001020','40089001','40089002',"+
						"'40089003','40089004',"+
						"'400891062000','400892062000') and  to_number(testtemperature) >= 10 and  RECODETIME "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')"+ 
						"    group by to_char(RECODETIME, 'yyyy-mm-dd')  "+
						"  ,substr(wtbh, 3, 3)   "+
						"  ,SAMPLINGTYPE   "+
						"  ,s_type) c1  "+
						"  on (m.日期 = c1.日期 and m.产线 = c1.产线 and m.试样类型 = c1.试样类型 and   m.s_type = c1.s_type)  "+
						" left join (select to_char(RECODETIME, 'yyyy-mm-dd') 日期  "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线  "+
						"  ,(select name_ from scm_base_info b where id_= s_type)s_type  "+
						"  ,(select name_  "+
						"      from scm_base_info a  "+
						"        where a.id_ = SAMPLINGTYPE) 试样类型  "+
						"  ,sum(nvl(SIGN(val1), 0) + nvl(SIGN(val2), 0) +     nvl(SIGN(val3), 0)) 冲击2  "+
						"from lh_impact  "+
						"where val1 is not null and  PHYTESTCODE not in "+
						"  ('400853000020', '400853000040', '400853001000',"+
						"   '400853001020','400853002000','400854000020',"+
						"   '400854000040','400854001000','400854001020',"+
						"   '400854002000','400855001000','400855001020','40089001','40089002',"+
						"'40089003','40089004',"+
						"'400891062000','400892062000') and  to_number(testtemperature) < 10 and  RECODETIME "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')"+ 
						"    group by to_char(RECODETIME, 'yyyy-mm-dd') "+
						"  ,substr(wtbh, 3, 3)  "+
						"  ,SAMPLINGTYPE  "+
						"  ,s_type) c2  "+
						"  on (m.日期 = c2.日期 and m.产线 = c2.产线 and m.试样类型 = c2.试样类型 and   m.s_type = c2.s_type)  "+
						" left join (select to_char(RECODETIME, 'yyyy-mm-dd') 日期  "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线  "+
						"  ,(select name_ from scm_base_info b where id_= s_type)s_type  "+
						"  ,(select name_  "+
						"      from scm_base_info a  "+
						"        where a.id_ = SAMPLINGTYPE) 试样类型  "+
						"  ,sum(nvl(SIGN(val1), 0) + nvl(SIGN(val2), 0) +   nvl(SIGN(val3), 0)) 侧向膨胀值   "+
						"from lh_impact  "+
						"where val1 is not null and   PHYTESTCODE in ('400892062000', '400891062000') and  RECODETIME "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')"+ 
						"   group by to_char(RECODETIME, 'yyyy-mm-dd')  ,substr(wtbh, 3, 3) "+
						"  ,SAMPLINGTYPE  "+
						"  ,s_type) c3 "+
						"  on (m.日期 = c3.日期 and m.产线 = c3.产线 and m.试样类型 = c3.试样类型 and  m.s_type = c3.s_type)  "+
						" left join (select to_char(RECODETIME, 'yyyy-mm-dd') 日期 "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线 "+
						"  ,(select name_ from scm_base_info b where id_= s_type)s_type "+
						"  ,(select name_    "+
						"      from scm_base_info a  "+
						"        where a.id_ = SAMPLINGTYPE) 试样类型  "+
						"  ,sum(nvl(SIGN(val1), 0) + nvl(SIGN(val2), 0) + nvl(SIGN(val3), 0)) 剪切面积  "+
						"from lh_impact  "+
						"where val1 is not null and    PHYTESTCODE in ('40089001', '40089002') and  RECODETIME "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')"+ 
						"   group by to_char(RECODETIME, 'yyyy-mm-dd')  ,substr(wtbh, 3, 3)  "+
						"  ,SAMPLINGTYPE  "+
						"  ,s_type) c4 on (m.日期 = c4.日期 and m.产线 = c4.产线 and m.试样类型 = c4.试样类型 and  m.s_type = c4.s_type)  "+
						" left join (select to_char(RECODETIME, 'yyyy-mm-dd') 日期  "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线  "+
						"  ,(select name_ from scm_base_info b where id_= s_type)s_type  "+
						"  ,(select name_      "+
						"      from scm_base_info a    "+
						"        where a.id_ = SAMPLINGTYPE) 试样类型  "+
						"  ,sum(nvl(SIGN(val1), 0) + nvl(SIGN(val2), 0) +   nvl(SIGN(val3), 0)) 时冲1  "+
						"from lh_impact  "+
						"where val1 is not null and   PHYTESTCODE in "+
						"   ('400853000020',  '400853000040',  '400853001000',  "+
						"    '400853001020', '400853002000',  '400854000020', "+
						"    '400854000040', '400854001000', '400854001020', "+
						"    '400854002000', '400855001000', '400855001020') and  to_number(testtemperature) >= 10 and  RECODETIME "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')"+ 
						"    group by to_char(RECODETIME, 'yyyy-mm-dd')  ,substr(wtbh, 3, 3) "+
						"  ,SAMPLINGTYPE  "+
						"  ,s_type) s1  "+
						"  on (m.日期 = s1.日期 and m.产线 = s1.产线 and m.试样类型 = s1.试样类型 and  m.s_type = s1.s_type)  "+
						" left join (select to_char(RECODETIME, 'yyyy-mm-dd') 日期  "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线  "+
						"  ,(select name_ from scm_base_info b where id_= s_type)s_type  "+
						"  ,(select name_   "+
						"      from scm_base_info a  "+
						"        where a.id_ = SAMPLINGTYPE) 试样类型  "+
						"  ,sum(nvl(SIGN(val1), 0) + nvl(SIGN(val2), 0) +  nvl(SIGN(val3), 0)) 时冲2  "+
						"from lh_impact  "+
						"where val1 is not null and  PHYTESTCODE in "+
						"    ('400853000020',  '400853000040',  '400853001000',  "+
						"     '400853001020', '400853002000',  '400854000020', "+
						"     '400854000040', '400854001000',  '400854001020', "+
						"     '400854002000', '400855001000',  '400855001020') and  to_number(testtemperature) < 10 and  RECODETIME "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')"+ 
						"    group by to_char(RECODETIME, 'yyyy-mm-dd') "+
						"  ,substr(wtbh, 3, 3)  "+
						"  ,SAMPLINGTYPE  "+
						"  ,s_type) s2   "+
						"  on (m.日期 = s2.日期 and m.产线 = s2.产线 and m.试样类型 = s2.试样类型 and   m.s_type = s2.s_type)   "+
						" left join (select to_char(RECODETIME, 'yyyy-mm-dd') 日期    "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线    "+
						"  ,(select name_ from scm_base_info b where id_= s_type)s_type    "+
						"  ,(select name_    "+
						"      from scm_base_info a     "+
						"        where a.id_ = SAMPLINGTYPE) 试样类型    "+
						"  ,sum(nvl(SIGN(val1), 0) + nvl(SIGN(val2), 0)) 落锤试验   "+
						"from lh_impact    "+
						"where val1 is not null and    val2 is not null and    PHYTESTCODE in "+
						"    ('40089003',  '40089004') and  RECODETIME "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')"+ 
						"       group by to_char(RECODETIME, 'yyyy-mm-dd') "+
						"  ,substr(wtbh, 3, 3)    "+
						"  ,SAMPLINGTYPE  "+
						"  ,s_type) lc   "+
						"  on (m.日期 = lc.日期 and m.产线 = lc.产线 and m.试样类型 = lc.试样类型 and    m.s_type = lc.s_type)    "+
						" left join (select to_char(RECODETIME, 'yyyy-mm-dd') 日期    "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线    "+
						"  ,(select name_ from scm_base_info b where id_= s_type)s_type    "+
						"  ,(select name_      "+
						"      from scm_base_info a       "+
						"        where a.id_ = SAMPLINGTYPE) 试样类型     "+
						"  ,count(distinct p_mb_cb_id) 矩形      "+
						"from lh_pull    "+
						"where val is not null and  RECODETIME "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')"+ 
						"   and     substr(PHYTESTCODE, 5, 1) = '2' and  PHYTESTCODE not in "+
						"    ('400830161050', '400830161080', '400830161100',"+
						"     '400830161150', '400830161200', '400830161220',"+
						"     '400830161250', '400830161260', '400830161300',"+
						"     '400830161325', '400830161340', '400830161350',"+
						"     '400830161375', '400830161400', '400830161410',"+
						"     '400830161426', '400830161440', '400830161450',"+
						"     '400830161475', '400830161500', '400830171325')  "+
						"    group by to_char(RECODETIME, 'yyyy-mm-dd')     "+
						"  ,substr(wtbh, 3, 3)      "+
						"  ,SAMPLINGTYPE     "+
						"  ,s_type) jx    "+
						"  on (m.日期 = jx.日期 and m.产线 = jx.产线 and m.试样类型 = jx.试样类型 and    m.s_type = jx.s_type)    "+
						" left join (select to_char(RECODETIME, 'yyyy-mm-dd') 日期    "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线    "+
						"  ,(select name_ from scm_base_info b where id_= s_type)s_type     "+
						"  ,(select name_       "+
						"      from scm_base_info a      "+
						"        where a.id_ = SAMPLINGTYPE) 试样类型    "+
						"  ,count(distinct p_mb_cb_id) 圆型    "+
						"from lh_pull    "+
						"where val is not null and  RECODETIME   "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')"+ 
						"   and     substr(PHYTESTCODE, 5, 1) = '3' and  PHYTESTCODE not in "+
						"    ('400830161050', '400830161080', '400830161100',"+
						"     '400830161150', '400830161200', '400830161220',"+
						"     '400830161250', '400830161260', '400830161300',"+
						"     '400830161325', '400830161340', '400830161350',"+
						"     '400830161375', '400830161400', '400830161410',"+
						"     '400830161426', '400830161440', '400830161450',"+
						"     '400830161475', '400830161500', '400830171325')  "+
						"   group by to_char(RECODETIME, 'yyyy-mm-dd')    "+
						"  ,substr(wtbh, 3, 3)    "+
						"  ,SAMPLINGTYPE    "+
						"  ,s_type) yx    "+
						"  on (m.日期 = yx.日期 and m.产线 = yx.产线 and m.试样类型 = yx.试样类型 and     m.s_type = yx.s_type)    "+
						" left join (select to_char(RECODETIME, 'yyyy-mm-dd') 日期    "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线    "+
						"  ,(select name_ from scm_base_info b where id_= s_type)s_type     "+
						"  ,(select name_       "+
						"      from scm_base_info a      "+
						"        where a.id_ = SAMPLINGTYPE) 试样类型    "+
						"  ,count(distinct p_mb_cb_id) 高温拉伸    "+
						"from lh_pull    "+
						"where val is not null and  RECODETIME   "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')"+ 
						"   and     substr(PHYTESTCODE, 5, 1) = '3' and  PHYTESTCODE  in "+
						"    ('400830161050', '400830161080', '400830161100',"+
						"     '400830161150', '400830161200', '400830161220',"+
						"     '400830161250', '400830161260', '400830161300',"+
						"     '400830161325', '400830161340', '400830161350',"+
						"     '400830161375', '400830161400', '400830161410',"+
						"     '400830161426', '400830161440', '400830161450',"+
						"     '400830161475', '400830161500', '400830171325') "+
						"    group by to_char(RECODETIME, 'yyyy-mm-dd')    "+
						"  ,substr(wtbh, 3, 3)    "+
						"  ,SAMPLINGTYPE    "+
						"  ,s_type) gw    "+
						"  on (m.日期 = gw.日期 and m.产线 = gw.产线 and m.试样类型 = gw.试样类型 and     m.s_type = gw.s_type)   "+
						" left join (select to_char(RECODETIME, 'yyyy-mm-dd') 日期    "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线     "+
						"  ,(select name_ from scm_base_info b where id_= s_type)s_type    "+
						"  ,(select name_    "+
						"      from scm_base_info a     "+
						"        where a.id_ = SAMPLINGTYPE) 试样类型      "+
						"  ,count(*) Z向      "+
						"from LH_Z_WAY_SECTION      "+
						"where val1 is not null and  RECODETIME   "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')"+ 
						"        group by to_char(RECODETIME, 'yyyy-mm-dd')    "+
						"  ,substr(wtbh, 3, 3)     "+
						"  ,SAMPLINGTYPE       "+
						"  ,s_type) zx     "+
						"  on (m.日期 = zx.日期 and m.产线 = zx.产线 and m.试样类型 = zx.试样类型 and      m.s_type = zx.s_type)      "+
						" left join (select to_char(RECODETIME, 'yyyy-mm-dd') 日期      "+
						"  ,'4001' || substr(wtbh, 3, 3) 产线      "+
						"  ,(select name_ from scm_base_info b where b.id_= s_type) 取样类型 "+
						"  ,(select name_          "+
						"      from scm_base_info a        "+
						"        where a.id_ = SAMPLINGTYPE) 试样类型 "+
						"  ,count(*) 冷弯  "+
						"from LH_BEND      where iseligible is not null and   RECODETIME   "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss')"+ 
						"        group by to_char(RECODETIME, 'yyyy-mm-dd')    "+
						"  ,substr(wtbh, 3, 3)     "+
						"  ,SAMPLINGTYPE       "+
						"  ,s_type) lw     "+
						"  on (m.日期 = lw.日期 and m.产线 = lw.产线 and m.试样类型 = lw.试样类型 and      m.s_type = lw.取样类型)     "+
						" left join (select distinct to_char(RECODETIME, 'yyyy-mm-dd') 日期,"+
						"  '4001' || substr(wtbh, 3, 3) 产线,"+
						"  (select name_ from scm_base_info a"+
						"   where a.id_ = SAMPLINGTYPE) 试样类型,(select name_ from scm_base_info b  where id_ = s_type) s_type"+
						",count(*) 耐磨钢 "+
						"from lh_mechanics_main_rec "+
						"where "+
						"   RECODETIME   "+
						"   between  to_date('"+this.strBSDate+"','yyyy-MM-dd') "+
						"          and  to_date('"+this.strBEDate+" 23:59:59','yyyy-MM-dd hh24:mi:ss') "+
						"          AND STEELNAME LIKE 'NM%'  "+
						"        group by to_char(RECODETIME, 'yyyy-mm-dd')    "+
						"  ,substr(wtbh, 3, 3)     "+
						"  ,SAMPLINGTYPE       "+
						"  ,s_type) PH     "+
						"  on (m.日期 = PH.日期 and m.产线 = PH.产线 and "+
						"      m.试样类型 = PH.试样类型 and m.s_type = PH.s_type ))  " +
						" where 1=1 "+strWhere+"  order by 1, 2";

				}


				// The statement runs on the server through the remoting helper, and an error comes
				// back through strErr.
				dstIndexcfg = ((DataSet)(ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation",
					"Core.TelreNex.Server.ZLGL.Report_XiaoHao",
					"ExecuteQuerySQL",new object[]{strSQL},ref strErr)));
				// A non-empty strErr is shown and the method returns before touching the grid, so
				// the previous result stays visible.
				if(strErr!="")
				{
					System.Windows.Forms.MessageBox.Show(strErr);
					return;
				}
				// Only the first returned table is bound; the grid builds its band columns from
				// it, and ExportData later counts them.
				ulgridShowData.DataSource=dstIndexcfg.Tables[0];		
			}
			catch (System.Exception e) 
			{
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
  
		}
		#endregion

		/// <summary>
		/// Dispatches toolbar clicks by tool key. Only tlbtnQuery, tlbtnXLS and tlbtnClose are
		/// handled, and any other key does nothing. An exception resets the cursor and is shown in
		/// a message box.
		/// </summary>
		private void ultlbrmPZGG_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{	
			try
			{
				switch(e.Tool.Key)
				{
					case "tlbtnQuery":		//查询
						// QueryData catches its own exceptions, so the cursor reset after it is
						// reached even when the query fails.
						this.Cursor=Cursors.WaitCursor;
						QueryData();
						this.Cursor=Cursors.Default;
						break;
					case "tlbtnXLS":		//导出到Excel
						// When there is no active row, as before any query has filled the grid,
						// the export stops with a message.
						if (ulgridShowData.ActiveRow==null)
						{
							System.Windows.Forms.MessageBox.Show("没有要导出的数据。");
							return;
						}
						// The file name is fixed and sits in the process's current directory, so
						// each export overwrites the previous file; ExportData reopens this same
						// path.
						string str=string.Format(Directory.GetCurrentDirectory() + "\\{0}.xls","力学工时统计报表");
						// The exporter writes the grid's rows into the .xls file before Excel
						// opens that file.
						ulGrdGsExport.Export(this.ulgridShowData,str);
						System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo( str);
						psi.WorkingDirectory =System.IO.Path.GetDirectoryName(str);
						// Opening and formatting run on a file that already holds the exported
						// grid, with its column headers in row 1 until ExportData shifts them
						// down.
						ExportData(str);
						break;
					case "tlbtnClose":
						// Closing raises the form's Closing event, which runs the Excel cleanup in
						// frmTongJi_ZHTJ_Closing.
						this.Close();
						break;

				}
			}
			catch(System.Exception ex)
			{
				// The cursor is reset here because the export path can throw after QueryData has
				// already returned.
				this.Cursor=Cursors.Default;
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
		}


		/// <summary>
		/// 产品综合合格统计报表导出
		/// </summary>
		/// <param name="strFileName">文件路径</param>
		private void ExportData(string strFileName) 
		{
			int iCols=0;
			int iRows=0;

			// Opens the exported file in a new Excel instance through COM. It then inserts two
			// rows above the exported table for a title and the query's date range, merges each
			// across the grid's columns, and finally makes Excel visible. Any error resets the
			// cursor and is shown in a message box.
			try			
			{	
				this.Cursor=Cursors.WaitCursor;
				// startTime and endTime bracket the creation of the Excel process and the opening
				// of the workbook. The pair is stored so the Closing handler can recognise this
				// instance by its StartTime.
				DateTime startTime=System.DateTime.Now;
				Excel.Application excelApp=new Excel.ApplicationClass();
				excelApp.Workbooks.Open(strFileName,Type.Missing,Type.Missing,Type.Missing,Type.Missing,Type.Missing,Type.Missing,Type.Missing,Type.Missing,Type.Missing,Type.Missing,Type.Missing,Type.Missing);
				DateTime endTime=System.DateTime.Now;
				// SortedList keys must be unique, so an equal start time already in the list makes
				// Add throw. That exception lands in the catch and the formatting below is
				// skipped.
				slstAllDate.Add(startTime,endTime);
				// The column count comes from the grid's first band, which matches the exported
				// sheet. With the 17 columns the query selects, the date text goes to column
				// 17-8=9.
				iCols=this.ulgridShowData.DisplayLayout.Bands[0].Columns.Count;
				iRows=this.ulgridShowData.Rows.Count;
				Excel.Range range;
				// Inserting the entire row of cell (1,2) twice pushes the exported header and data
				// down by two rows, which frees rows 1 and 2.
				range=excelApp.get_Range(excelApp.Cells[1,2],excelApp.Cells[1,2]);
				range.EntireRow.Insert(1);
				range.EntireRow.Insert(1);

				excelApp.Cells[1,1]="力学工时统计报表";
				// The text uses strBSDate and strBEDate saved by the last QueryData. With iCols of
				// 8 or fewer the column index is 0 or less, Excel rejects it, and the catch shows
				// the error.
				excelApp.Cells[2,iCols-8]="统计时间:"+strBSDate+"至"+strBEDate;
				// Row 1, from column 1 to the last grid column, becomes one merged title cell 30
				// points high with 20-point text.
				range= excelApp.get_Range(excelApp.Cells[1,1],excelApp.Cells[1,iCols]);
				range.Select();
				range.RowHeight=30;
				range.HorizontalAlignment=Excel.XlVAlign.xlVAlignCenter;
				range.VerticalAlignment=2;
				range.Orientation=0;
				range.AddIndent=false;
				range.ShrinkToFit=false;
 
				range.MergeCells = true;
				range.Merge(0);
				
				range.Font.Size = 20;
				range.Interior.ColorIndex=null;
				// Row 2 is merged from column iCols-8 to iCols, so the date text spans the last
				// nine columns; with 17 columns that is columns 9 to 17.
				range=excelApp.get_Range(excelApp.Cells[2,iCols-8],excelApp.Cells[2,iCols]);
			
				range.MergeCells = true;
				range.Merge(0);
				this.Cursor=Cursors.Default;
				// Excel is shown only after formatting, so the user sees the finished sheet; this
				// method neither closes nor quits the instance.
				excelApp.Visible = true;
			}
			catch(System.Exception e)
			{
				this.Cursor=Cursors.Default;
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
		}

		/// <summary>
		/// Fills the two filter combos with the remote FillCombox method, each from SCM_Base_Info
		/// rows of one Sort_Code. Each call reports its error through strErr, which is shown in a
		/// message box. An exception from either call is discarded, so the form still opens, and
		/// the combo of a failed call is not filled.
		/// </summary>
		private void frmTongJi_ZHTJ_Load(object sender, System.EventArgs e)
		{
			string strErr="";
			string strSQL="";
			try
			{
				// Rows with Sort_Code '4002', ordered by ID_, feed cmb_qylx, the list behind the
				// 试样类型 filter.
				strSQL="select ID_ ,Name_ from SCM_Base_Info where Sort_Code='4002'  order by ID_";
				DataSet dstIndexcfg=((DataSet)(ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation",
					"Core.TelreNex.Server.ZLGL.BiaoMianJianYan_ZH",
					"FillCombox",new object[]{strSQL},ref strErr)));
				if (strErr=="")
				{
					Globals.FillComboEditor_HaveEmpty(ref cmb_qylx,dstIndexcfg);
				}
				else
				{
					System.Windows.Forms.MessageBox.Show(strErr);
				}

				// Rows with Sort_Code '4022', ordered by ID_, feed utlcmd_QYLX, the list behind
				// the 取样类型 filter.
				strSQL="select ID_ ,Name_ from SCM_Base_Info where Sort_Code='4022'  order by ID_";
				dstIndexcfg=((DataSet)(ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation",
					"Core.TelreNex.Server.ZLGL.BiaoMianJianYan_ZH",
					"FillCombox",new object[]{strSQL},ref strErr)));
				if (strErr=="")
				{
					Globals.FillComboEditor_HaveEmpty(ref utlcmd_QYLX,dstIndexcfg);
				}
				else
				{
					System.Windows.Forms.MessageBox.Show(strErr);
				}
			}
			catch(System.Exception)
			{
			}
		}

		/// <summary>
		/// Kills each Excel process whose StartTime lies strictly between a start and end time that
		/// ExportData recorded. Instances launched by this form's exports therefore end when the
		/// form closes, including any whose workbook the user still has open. Excel processes
		/// started outside every recorded window keep running.
		/// </summary>
		private void frmTongJi_ZHTJ_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			System.Diagnostics.Process[] myProcesses ;   
			myProcesses =System.Diagnostics.Process.GetProcessesByName("Excel");
			//循环删除进程   
			foreach (System.Diagnostics.Process myProcess in myProcesses)   
			{   
				DateTime nowTime=myProcess.StartTime;
				// Each process is checked against every recorded pair. slstAllDate belongs to this
				// form instance, so only exports made from it are considered.
				for(int i=0;i<slstAllDate.Count;i++)
				{
					// Keys are start times and values are end times. For example, a window from
					// 10:00:00.100 to 10:00:02.300 matches an Excel process started at
					// 10:00:00.400, while one started exactly at 10:00:00.100 does not match.
					if(nowTime>Convert.ToDateTime(slstAllDate.GetKey(i)) && nowTime<Convert.ToDateTime(slstAllDate.GetByIndex(i)))
					{
						myProcess.Kill();
					}
				}
			}   
		}

	}
}
