/*
 * Builds a statistics form that totals an output expression per configured steel grade and
 * thickness rule over a date range, then can export the result to Excel. On load it fills a
 * checked list of production lines and a three-row settings grid saved under the key ZHBGHJZ. Row
 * 0 of that grid holds grade lists joined by "、", row 1 a column alias and row 2 a SQL thickness
 * condition. The add buttons write into these rows, and the query turns each column into one
 * SUM(CASE ...) term. Export opens Excel and records when it started, so that closing the form can
 * end those Excel processes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid; 

namespace Core.TelreNex.Client.ZLGL.Report
{
	/// <summary>
	/// frmTongJi_GHJZ 的摘要说明。
	/// </summary>
	public class frmTongJi_GHJZ : Core.TelreNex.Client.ZLGL.Common.frmStyleBase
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
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultlbrmPZGG; 
        /// <summary>
        /// Hidden combo used only as the cell editor for the symbol column of ulgridSpecInfo,
        /// offering &lt;=, &lt;, ~, &gt; and &gt;=.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultCb;
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ulGridPHGGExport;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private System.Windows.Forms.Panel panel4;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnAddSteel;
        private Infragistics.Win.UltraWinGrid.UltraGrid ulgridAllSteel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnShowSteel;
        private System.Windows.Forms.ListView lvwCX;
        private Infragistics.Win.Misc.UltraLabel ullblPHMC; 
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldteBYSJ_E;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldteBYSJ_S;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkBYSJ;
        private Infragistics.Win.UltraWinGrid.UltraGrid ulgridShowData;
        private System.Windows.Forms.Button btnAddSpec;
        /// <summary>
        /// Rule builder: cell 0 is the lower bound, cell 1 the comparison symbol and cell 2 the
        /// upper bound, read by btnAddSpec_Click.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ulgridSpecInfo;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Settings grid. Column 0 is hidden, and each later column is one statistic built from
		/// rows 0, 1 and 2.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid ulgridSSteel;
		private System.Windows.Forms.Label label3;
		private System.ComponentModel.IContainer components;
		int PHCount=0;
		/// <summary>
		/// Each key is the time just before an Excel launch in ExportData and its value the time
		/// after the workbook opened; frmTongJi_GHJZ_Closing reads these windows.
		/// </summary>
		SortedList slstAllDate=new SortedList();//记录开始时间和结束时间

		public frmTongJi_GHJZ()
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
			// Managed components are released only on an explicit Dispose, not from the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELNAME");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dtCPInfo", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PURPOSEID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELNAME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn1", 0);
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PLID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PURPOSEID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("STEELNAME");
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
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			this.ultCb = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.panel2 = new System.Windows.Forms.Panel();
			this.btnAddSteel = new System.Windows.Forms.Button();
			this.ulgridAllSteel = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.panel3 = new System.Windows.Forms.Panel();
			this.btnShowSteel = new System.Windows.Forms.Button();
			this.lvwCX = new System.Windows.Forms.ListView();
			this.ullblPHMC = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.btnAddSpec = new System.Windows.Forms.Button();
			this.ulgridSpecInfo = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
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
			this.uldteBYSJ_E = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.uldteBYSJ_S = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ulchkBYSJ = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ulGridPHGGExport = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
			this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.panel4 = new System.Windows.Forms.Panel();
			this.ulgridSSteel = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.panel5 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.btnClear = new System.Windows.Forms.Button();
			this.ulgridShowData = new Infragistics.Win.UltraWinGrid.UltraGrid();
			((System.ComponentModel.ISupportInitialize)(this.ultCb)).BeginInit();
			this.ultraTabPageControl1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ulgridAllSteel)).BeginInit();
			this.panel3.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ulgridSpecInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultlbrmPZGG)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uldteBYSJ_E)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uldteBYSJ_S)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
			this.ultraExpandableGroupBox1.SuspendLayout();
			this.ultraExpandableGroupBoxPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ulgridSSteel)).BeginInit();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ulgridShowData)).BeginInit();
			this.SuspendLayout();
			// 
			// ultCb
			// 
			this.ultCb.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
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
			this.ultCb.Items.Add(valueListItem1);
			this.ultCb.Items.Add(valueListItem2);
			this.ultCb.Items.Add(valueListItem3);
			this.ultCb.Items.Add(valueListItem4);
			this.ultCb.Items.Add(valueListItem5);
			this.ultCb.Location = new System.Drawing.Point(940, 20);
			this.ultCb.Name = "ultCb";
			this.ultCb.Size = new System.Drawing.Size(24, 21);
			this.ultCb.TabIndex = 106;
			this.ultCb.Visible = false;
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.panel2);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(289, 540);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.btnAddSteel);
			this.panel2.Controls.Add(this.ulgridAllSteel);
			this.panel2.Controls.Add(this.panel3);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(284, 540);
			this.panel2.TabIndex = 19;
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
			ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn1.Header.Caption = "牌号";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Width = 179;
			ultraGridBand1.Columns.AddRange(new object[] {
															 ultraGridColumn1});
			this.ulgridAllSteel.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ulgridAllSteel.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.ulgridAllSteel.DisplayLayout.Override.ActiveRowAppearance = appearance1;
			this.ulgridAllSteel.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ulgridAllSteel.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
			this.ulgridAllSteel.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
			appearance2.BackColor = System.Drawing.Color.GhostWhite;
			this.ulgridAllSteel.DisplayLayout.Override.RowAlternateAppearance = appearance2;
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
			this.panel3.Controls.Add(this.btnShowSteel);
			this.panel3.Controls.Add(this.lvwCX);
			this.panel3.Controls.Add(this.ullblPHMC);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(284, 88);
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
			appearance10.ForeColor = System.Drawing.Color.DarkOrchid;
			this.ullblPHMC.Appearance = appearance10;
			this.ullblPHMC.Location = new System.Drawing.Point(8, 28);
			this.ullblPHMC.Name = "ullblPHMC";
			this.ullblPHMC.Size = new System.Drawing.Size(20, 40);
			this.ullblPHMC.TabIndex = 50;
			this.ullblPHMC.Text = "产线";
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.btnAddSpec);
			this.ultraTabPageControl2.Controls.Add(this.ulgridSpecInfo);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(2, 24);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(289, 540);
			// 
			// btnAddSpec
			// 
			this.btnAddSpec.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnAddSpec.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnAddSpec.ForeColor = System.Drawing.Color.DarkOrchid;
			this.btnAddSpec.Location = new System.Drawing.Point(15, 176);
			this.btnAddSpec.Name = "btnAddSpec";
			this.btnAddSpec.Size = new System.Drawing.Size(252, 32);
			this.btnAddSpec.TabIndex = 107;
			this.btnAddSpec.Text = "把选择的规格添加成为需统计的规格";
			this.btnAddSpec.Click += new System.EventHandler(this.btnAddSpec_Click);
			// 
			// ulgridSpecInfo
			// 
			this.ulgridSpecInfo.DataSource = this.ultraDataSource1;
			ultraGridColumn4.DefaultCellValue = "0";
			ultraGridColumn4.Header.Caption = "下限";
			ultraGridColumn4.Header.VisiblePosition = 1;
			ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(81, 0);
			ultraGridColumn4.Width = 94;
			ultraGridColumn5.DefaultCellValue = "";
			ultraGridColumn5.EditorControl = this.ultCb;
			ultraGridColumn5.Header.Caption = "符号";
			ultraGridColumn5.Header.VisiblePosition = 2;
			ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(61, 0);
			ultraGridColumn5.Width = 72;
			ultraGridColumn6.DefaultCellValue = "0";
			ultraGridColumn6.Header.Caption = "上限";
			ultraGridColumn6.Header.VisiblePosition = 3;
			ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(95, 0);
			ultraGridColumn6.Width = 101;
			ultraGridColumn7.AutoEdit = false;
			ultraGridColumn7.DataType = typeof(bool);
			ultraGridColumn7.DefaultCellValue = false;
			ultraGridColumn7.Header.Caption = "选择记录";
			ultraGridColumn7.Header.VisiblePosition = 0;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(48, 0);
			ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
			ultraGridBand2.Columns.AddRange(new object[] {
															 ultraGridColumn4,
															 ultraGridColumn5,
															 ultraGridColumn6,
															 ultraGridColumn7});
			appearance3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			ultraGridBand2.Override.TemplateAddRowAppearance = appearance3;
			ultraGridBand2.Override.TemplateAddRowPrompt = "       在此行输入需添加的规格数据然后回车即可。";
			ultraGridBand2.UseRowLayout = true;
			this.ulgridSpecInfo.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.ulgridSpecInfo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ulgridSpecInfo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
			appearance4.BackColor = System.Drawing.Color.GhostWhite;
			this.ulgridSpecInfo.DisplayLayout.Override.RowAlternateAppearance = appearance4;
			this.ulgridSpecInfo.Location = new System.Drawing.Point(8, 20);
			this.ulgridSpecInfo.Name = "ulgridSpecInfo";
			this.ulgridSpecInfo.Size = new System.Drawing.Size(264, 148);
			this.ulgridSpecInfo.TabIndex = 106;
			this.ulgridSpecInfo.Text = "ultraGrid1";
			// 
			// ultraDataSource1
			// 
			this.ultraDataSource1.Band.Columns.AddRange(new object[] {
																		 ultraDataColumn1,
																		 ultraDataColumn2,
																		 ultraDataColumn3});
			this.ultraDataSource1.Band.Key = "dtCPInfo";
			this.ultraDataSource1.Rows.AddRange(new object[] {
																 new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
																																	   "PURPOSEID",
																																	   "<=",
																																	   "STEELNAME",
																																	   "40"}),
																 new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
																																	   "PURPOSEID",
																																	   "<=",
																																	   "STEELNAME",
																																	   "60"}),
																 new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
																																	   "PURPOSEID",
																																	   "<=",
																																	   "STEELNAME",
																																	   "80"}),
																 new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
																																	   "PURPOSEID",
																																	   "<=",
																																	   "STEELNAME",
																																	   "120"})});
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
			this.panel1.Size = new System.Drawing.Size(1056, 25);
			this.panel1.TabIndex = 5;
			// 
			// ultraToolbarsDockArea4
			// 
			this.ultraToolbarsDockArea4.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.ultraToolbarsDockArea4.BackColor = System.Drawing.SystemColors.Control;
			this.ultraToolbarsDockArea4.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this.ultraToolbarsDockArea4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraToolbarsDockArea4.Location = new System.Drawing.Point(1056, 46);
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
			this._panel1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 46);
			this._panel1_Toolbars_Dock_Area_Left.Name = "_panel1_Toolbars_Dock_Area_Left";
			this._panel1_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultlbrmPZGG;
			// 
			// _panel1_Toolbars_Dock_Area_Right
			// 
			this._panel1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panel1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._panel1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._panel1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panel1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1056, 46);
			this._panel1_Toolbars_Dock_Area_Right.Name = "_panel1_Toolbars_Dock_Area_Right";
			this._panel1_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultlbrmPZGG;
			// 
			// ultraToolbarsDockArea3
			// 
			this.ultraToolbarsDockArea3.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.ultraToolbarsDockArea3.BackColor = System.Drawing.SystemColors.Control;
			this.ultraToolbarsDockArea3.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this.ultraToolbarsDockArea3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraToolbarsDockArea3.Location = new System.Drawing.Point(0, 46);
			this.ultraToolbarsDockArea3.Name = "ultraToolbarsDockArea3";
			this.ultraToolbarsDockArea3.ToolbarsManager = this.ultlbrmPZGG;
			// 
			// ultraToolbarsDockArea1
			// 
			this.ultraToolbarsDockArea1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.ultraToolbarsDockArea1.BackColor = System.Drawing.SystemColors.Control;
			this.ultraToolbarsDockArea1.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this.ultraToolbarsDockArea1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraToolbarsDockArea1.Location = new System.Drawing.Point(0, 23);
			this.ultraToolbarsDockArea1.Name = "ultraToolbarsDockArea1";
			this.ultraToolbarsDockArea1.Size = new System.Drawing.Size(1056, 23);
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
			this._panel1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1056, 23);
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
			this.ultraGroupBox1.Controls.Add(this.uldteBYSJ_E);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
			this.ultraGroupBox1.Controls.Add(this.uldteBYSJ_S);
			this.ultraGroupBox1.Controls.Add(this.ulchkBYSJ);
			this.ultraGroupBox1.Controls.Add(this.ultCb);
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 25);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(1056, 51);
			this.ultraGroupBox1.SupportThemes = false;
			this.ultraGroupBox1.TabIndex = 14;
			// 
			// uldteBYSJ_E
			// 
			this.uldteBYSJ_E.FormatString = "";
			this.uldteBYSJ_E.Location = new System.Drawing.Point(244, 15);
			this.uldteBYSJ_E.MaskInput = "yyyy-mm-dd";
			this.uldteBYSJ_E.Name = "uldteBYSJ_E";
			this.uldteBYSJ_E.Size = new System.Drawing.Size(112, 21);
			this.uldteBYSJ_E.TabIndex = 112;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.AutoSize = true;
			this.ultraLabel1.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel1.Location = new System.Drawing.Point(228, 19);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(11, 14);
			this.ultraLabel1.TabIndex = 111;
			this.ultraLabel1.Text = "-";
			// 
			// uldteBYSJ_S
			// 
			this.uldteBYSJ_S.FormatString = "";
			this.uldteBYSJ_S.Location = new System.Drawing.Point(108, 15);
			this.uldteBYSJ_S.MaskInput = "yyyy-mm-dd";
			this.uldteBYSJ_S.Name = "uldteBYSJ_S";
			this.uldteBYSJ_S.Size = new System.Drawing.Size(112, 21);
			this.uldteBYSJ_S.TabIndex = 110;
			// 
			// ulchkBYSJ
			// 
			this.ulchkBYSJ.BackColor = System.Drawing.Color.Transparent;
			this.ulchkBYSJ.Checked = true;
			this.ulchkBYSJ.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ulchkBYSJ.Location = new System.Drawing.Point(35, 15);
			this.ulchkBYSJ.Name = "ulchkBYSJ";
			this.ulchkBYSJ.Size = new System.Drawing.Size(68, 20);
			this.ulchkBYSJ.Style = Infragistics.Win.EditCheckStyle.Switch;
			this.ulchkBYSJ.TabIndex = 109;
			this.ulchkBYSJ.Text = "统计时间段";
			// 
			// ultraExpandableGroupBox1
			// 
			this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
			this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(312, 498);
			appearance13.FontData.SizeInPoints = 12F;
			appearance13.ForeColor = System.Drawing.Color.DarkOrchid;
			this.ultraExpandableGroupBox1.HeaderAppearance = appearance13;
			this.ultraExpandableGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.LeftInsideBorder;
			this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 76);
			this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
			this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(320, 570);
			this.ultraExpandableGroupBox1.SupportThemes = false;
			this.ultraExpandableGroupBox1.TabIndex = 113;
			this.ultraExpandableGroupBox1.Text = "维护需要统计的牌号和规格格";
			this.ultraExpandableGroupBox1.VerticalTextOrientation = Infragistics.Win.Misc.GroupBoxVerticalTextOrientation.UpRotated;
			this.ultraExpandableGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
			// 
			// ultraExpandableGroupBoxPanel1
			// 
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraTabControl1);
			this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(25, 2);
			this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
			this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(293, 566);
			this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
			// 
			// ultraTabControl1
			// 
			appearance15.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.ultraTabControl1.ActiveTabAppearance = appearance15;
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl1.Size = new System.Drawing.Size(293, 566);
			this.ultraTabControl1.TabIndex = 116;
			this.ultraTabControl1.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.MultiRowAutoSize;
			appearance16.FontData.SizeInPoints = 10F;
			ultraTab1.Appearance = appearance16;
			ultraTab1.Key = "PH";
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "维护需要统计的牌号";
			appearance17.FontData.SizeInPoints = 10F;
			ultraTab2.Appearance = appearance17;
			ultraTab2.Key = "GG";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = "维护需要统计的规格";
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																									   ultraTab1,
																									   ultraTab2});
			this.ultraTabControl1.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.VerticalLeftFacing;
			this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Standard;
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(289, 540);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.ulgridSSteel);
			this.panel4.Controls.Add(this.panel5);
			this.panel4.Controls.Add(this.btnClear);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(320, 76);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(736, 128);
			this.panel4.TabIndex = 114;
			// 
			// ulgridSSteel
			// 
			appearance18.FontData.SizeInPoints = 14F;
			ultraGridBand4.Override.CellAppearance = appearance18;
			this.ulgridSSteel.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.ulgridSSteel.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.ulgridSSteel.DisplayLayout.Override.ActiveRowAppearance = appearance5;
			this.ulgridSSteel.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
			this.ulgridSSteel.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ulgridSSteel.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			this.ulgridSSteel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ulgridSSteel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.ulgridSSteel.Location = new System.Drawing.Point(152, 0);
			this.ulgridSSteel.Name = "ulgridSSteel";
			this.ulgridSSteel.Size = new System.Drawing.Size(584, 128);
			this.ulgridSSteel.TabIndex = 120;
			this.ulgridSSteel.Text = "ultraGrid1";
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.label3);
			this.panel5.Controls.Add(this.label1);
			this.panel5.Controls.Add(this.label2);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel5.Location = new System.Drawing.Point(44, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(108, 128);
			this.panel5.TabIndex = 119;
			// 
			// label3
			// 
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label3.ForeColor = System.Drawing.Color.DarkOrchid;
			this.label3.Location = new System.Drawing.Point(6, 36);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 30);
			this.label3.TabIndex = 120;
			this.label3.Text = "牌号别名：";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label1.ForeColor = System.Drawing.Color.DarkOrchid;
			this.label1.Location = new System.Drawing.Point(6, 68);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 31);
			this.label1.TabIndex = 119;
			this.label1.Text = "需统计的规格：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.ForeColor = System.Drawing.Color.DarkOrchid;
			this.label2.Location = new System.Drawing.Point(6, 4);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 30);
			this.label2.TabIndex = 118;
			this.label2.Text = "需统计的牌号：";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnClear
			// 
			this.btnClear.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnClear.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnClear.ForeColor = System.Drawing.Color.DarkOrchid;
			this.btnClear.Location = new System.Drawing.Point(0, 0);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(44, 128);
			this.btnClear.TabIndex = 114;
			this.btnClear.Text = "清除";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// ulgridShowData
			// 
			this.ulgridShowData.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ulgridShowData.DisplayLayout.GroupByBox.Hidden = true;
			this.ulgridShowData.DisplayLayout.GroupByBox.Prompt = "将表头拖放到这里可以进行分组";
			appearance19.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.ulgridShowData.DisplayLayout.Override.ActiveRowAppearance = appearance19;
			this.ulgridShowData.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
			this.ulgridShowData.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ulgridShowData.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			this.ulgridShowData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ulgridShowData.Location = new System.Drawing.Point(320, 204);
			this.ulgridShowData.Name = "ulgridShowData";
			this.ulgridShowData.Size = new System.Drawing.Size(736, 442);
			this.ulgridShowData.TabIndex = 117;
			this.ulgridShowData.Text = "ultraGrid1";
			// 
			// frmTongJi_GHJZ
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1056, 646);
			this.Controls.Add(this.ulgridShowData);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.ultraExpandableGroupBox1);
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.panel1);
			this.Name = "frmTongJi_GHJZ";
			this.Text = "高附加值产量统计";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmTongJi_GHJZ_Closing);
			this.Load += new System.EventHandler(this.frmOutPut_SpecZH_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultCb)).EndInit();
			this.ultraTabPageControl1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ulgridAllSteel)).EndInit();
			this.panel3.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ulgridSpecInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultlbrmPZGG)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uldteBYSJ_E)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uldteBYSJ_S)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
			this.ultraExpandableGroupBox1.ResumeLayout(false);
			this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ulgridSSteel)).EndInit();
			this.panel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ulgridShowData)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void frmOutPut_SpecZH_Load(object sender, System.EventArgs e)
		{
            try
            {
                string strError = "";
                string strSql = "";

                //加载产线牌号列表
                strSql = "select ID_ ,Name_ from SCM_Base_Info where Sort_Code='4001' order by ID_";
                // First remote call reads the production-line list; the second call below reuses
                // strError and dstCX.
                DataSet dstCX = (DataSet)Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod(
                    "ZlOperation",
                    "Core.TelreNex.Server.ZLGL.ZHB_SteelSpec",
                    "ExecuteQuerySQL",
                    new object[] { strSql },
                    ref strError);
                if (strError == "")
                {
                    lvwCX.Items.Clear();

                    DataTable dt = dstCX.Tables[0];

                    // Items are built into an array first so the list view receives them in a
                    // single AddRange.
                    System.Windows.Forms.ListViewItem[] ltmpList = new System.Windows.Forms.ListViewItem[dt.Rows.Count];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        ltmpList[i] = new System.Windows.Forms.ListViewItem();
                        // Column 1 (Name_) is the visible text, while column 0 (ID_) goes into
                        // Tag, where btnShowSteel_Click reads it back.
                        ltmpList[i].Text = dt.Rows[i][1].ToString();
                        ltmpList[i].Tag = dt.Rows[i][0].ToString();
                    }
                    lvwCX.Items.AddRange(ltmpList);

                }
                else
                {
                    MessageBox.Show(strError);
                }

                //加载高附加值产量维护的牌号表
                dstCX = (DataSet)Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod(
                    "ZlOperation",
                    "Core.TelreNex.Server.ZLGL.ZHB_SteelSpec",
                    "FillSteelAndSpec",
                    new object[] { "ZHBGHJZ" },
                    ref strError);
                if (strError == "")
                {
                    // Bound to the saved table for this report. Later code reads rows 0, 1 and 2
                    // by index.
                    this.ulgridSSteel.DataSource = dstCX.Tables[0];
                    this.ulgridSSteel.DisplayLayout.Bands[0].ColHeadersVisible = false;
                    this.ulgridSSteel.DisplayLayout.Bands[0].Columns[0].Hidden = true;
                    // When the hidden key cell of row 0 holds "0", it is set to the report key
                    // ZHBGHJZ.
                    if (this.ulgridSSteel.Rows[0].Cells[0].Value.ToString() == "0")
                    {
                        this.ulgridSSteel.Rows[0].Cells[0].Value = "ZHBGHJZ";
                    }
                    // Starts at 1 because column 0 is hidden.
                    for (int i = 1; i < this.ulgridSSteel.DisplayLayout.Bands[0].Columns.Count; i++)
                    {
                        this.ulgridSSteel.DisplayLayout.Bands[0].Columns[i].Width = 120;
                    }
                    if (dstCX.Tables[0].Rows.Count > 0)
                    {
                        this.ulgridSSteel.Rows[0].Height = 33;
                        // SELVALUE is hidden only when rows exist.
                        this.ulgridSSteel.DisplayLayout.Bands[0].Columns["SELVALUE"].Hidden = true;
                    }
                }
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message);
            }
		}

		private void btnShowSteel_Click(object sender, System.EventArgs e)
		{
			string strError="";
			string strPH="";
			// Joins the Tag IDs of the checked lines as quoted, comma-separated values. For
			// example, tags 1 and 3 give '1','3', and no checked line gives an empty string.
			for(int i=0;i<this.lvwCX.CheckedItems.Count;i++)
			{
				if(i!=this.lvwCX.CheckedItems.Count-1)
				{
					strPH=strPH+"'"+this.lvwCX.CheckedItems[i].Tag+"',";
				}
				else
				{
					strPH=strPH+"'"+this.lvwCX.CheckedItems[i].Tag+"'";
				}
			}

			DataSet dst=(DataSet)Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod(
				"ZlOperation",
				"Core.TelreNex.Server.ZLGL.ZHB_SteelSpec",
				"SelectCXSteel",
				new object[]{	strPH
							},
				ref strError);

			if(strError=="")
			{
				// The returned grades replace the list in ulgridAllSteel, from which
				// btnAddSteel_Click takes the selected rows.
				this.ulgridAllSteel.DataSource=dst.Tables[0];
			}
			else
			{
				MessageBox.Show(strError);
			}
		}
		
		private void SaveSteel()
		{
			string strError="";
			try
			{
				// Commits any cell still in edit mode to the bound DataTable, so the table sent to
				// the server includes it.
				this.ulgridSSteel.UpdateData();
				
				Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod(
					"ZlOperation",
					"Core.TelreNex.Server.ZLGL.ZHB_SteelSpec",
					"SaveSteelAndSpec",
					new object[]{(DataTable)this.ulgridSSteel.DataSource,"ZHBGHJZ"},
					ref strError);
				// On a server error the method returns before AcceptChanges, so the edits stay
				// marked as pending.
				if(strError!="")
				{
					MessageBox.Show(strError);
					return;
				}
				((DataTable)this.ulgridSSteel.DataSource).AcceptChanges();
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}

		private void QueryData()
		{
			try
			{
				String strMessage = "";
				String strCondition = "";
				String strCon = "";
				String strValue = "";
				String Sql = "";
				// Arithmetic expression over columns of the report table. It is summed for every
				// row that matches a column's grade and thickness condition.
				String strGS = "THEORYWEIGHT-LGFJHCP-ZZFJHCP-LGFJHFP-ZZFJHFP-DB-LGFJHGP-ZZFJHGP-GGCDFJH-GGKDFJH-GGHDGP-GGHDCP";
				string[] str;

				// With no settings row there is nothing to build, so the method returns without a
				// message.
				if(this.ulgridSSteel.Rows.Count==0)return;

                //取得时间范围
				DateTime timeStart = uldteBYSJ_S.DateTime.Date;
				// Formatted as yyyy-MM-dd to match the to_char format in the WHERE clause.
				// Zero-padded strings of this form compare in date order, so BETWEEN on the
				// strings selects the right days, both ends included.
				string p_startDate=timeStart.ToString("yyyy-MM-dd");
				DateTime timeEnd= uldteBYSJ_E.DateTime.Date;
				string p_EndDate=timeEnd.ToString("yyyy-MM-dd");
				// Saves the settings before querying. SaveSteel reports its own errors and does
				// not stop the query.
				SaveSteel();

				//读取查询语句
				for(int i=1;i<this.ulgridSSteel.Rows[0].Cells.Count;i++)
				{
					strValue=strValue+this.ulgridSSteel.Rows[0].Cells[i].Text.Trim();
					// Scanning stops at the first blank grade cell, so columns to its right are
					// ignored even if filled.
					if(this.ulgridSSteel.Rows[0].Cells[i].Text.Trim()=="")
						break;

					// A comma goes before every term except the first.
					if(i!=1)
						strCondition=strCondition+",";

					// A grade cell such as A、B becomes PLANCARDNUMBER in ('A','B'), and a single
					// grade A becomes PLANCARDNUMBER='A'. The split uses the same separator that
					// btnAddSteel_Click writes.
					if(this.ulgridSSteel.Rows[0].Cells[i].Value.ToString().Trim().IndexOf("、")>-1)
					{
						strCon="PLANCARDNUMBER in (";
						str=this.ulgridSSteel.Rows[0].Cells[i].Value.ToString().Trim().Split(Convert.ToChar("、"));
						for(int j=0;j<=str.GetUpperBound(0);j++)
						{
							if(j>0)strCon=strCon+",";
							strCon=strCon+"'"+str[j]+"'";
						}
						strCon=strCon+")";
					}
					else
					{
						strCon="PLANCARDNUMBER='"+this.ulgridSSteel.Rows[0].Cells[i].Value.ToString().Trim()+"'";
					}

					// Row 2 supplies the thickness condition and row 1 the alias. Both are
					// required for every scanned column.
					Sql=this.ulgridSSteel.Rows[2].Cells[i].Value.ToString();
					if(Sql==""||this.ulgridSSteel.Rows[1].Cells[i].Value.ToString()=="")
					{
						MessageBox.Show("需统计的牌号对应的牌号别名和规格不能为空！请设置好再重新查询。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
						return;
					}

					// For grade A with condition ply <= 40 and alias X, this appends sum(case when
					// PLANCARDNUMBER='A' and ply <= 40 then (expression) else 0 end) "X". The
					// double quotes make the alias the result column header.
					strCondition=strCondition+"sum(case when " 
						+ strCon
						+ " and "
						+ Sql
						+ " then ("
						+ strGS
						+ ") else 0 end) "
						+ "\""
						+ this.ulgridSSteel.Rows[1].Cells[i].Value.ToString() 
						+ "\"";

				}

				//判断查询条件
				if(strCondition=="")
				{
					MessageBox.Show("您还没有添加要查询的牌号！请先添加您要查询的牌号！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}


				// Puts a constant label column first, so every result has at least two columns,
				// which ExportData relies on when it uses intColCount-1.
				strCondition="select '高附加值' "+"\""+"高附加值"+"\""+","+ strCondition + " from RPTTMP_HB_TURNOFFQUALITY where to_char(INSTORAGETIME,'yyyy-MM-dd') between '"+
					p_startDate+"' and '"+p_EndDate+"'";

				//查询语句执行
				DataSet dst=(DataSet)Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod(
					"ZlOperation",
					"Core.TelreNex.Server.ZLGL.Report_XiaoHao",
					"ExecuteQuerySQL",
					new object[]{strCondition},
					ref strMessage);
				if(strMessage!="")
				{
					MessageBox.Show(strMessage);
					return;
				}

				//显示查询结果
				this.ulgridShowData.DataSource=dst.Tables[0];
				// Aliases become column headers and may be long, so header text is allowed to
				// wrap.
				this.ulgridShowData.DisplayLayout.Bands[0].Override.WrapHeaderText=Infragistics.Win.DefaultableBoolean.True;

			}
			catch(System.Exception err)
			{
				MessageBox.Show(err.Message);
			}

		}

		private void btnAddSteel_Click(object sender, System.EventArgs e)
		{
			string strPH="";
			// A settings cell must be active. Its column receives the selected grades.
			if(this.ulgridSSteel.ActiveCell==null)return;
			if(this.ulgridSSteel.ActiveRow.Index!=0)
			{
				MessageBox.Show("请在第一行进行统计牌号维护，请重新点击第一行！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			for(int i=0;i<this.ulgridAllSteel.Selected.Rows.Count;i++)
			{
				if(i!=this.ulgridAllSteel.Selected.Rows.Count-1)
				{
					// Selected grade names are joined with "、". For example, X and Y give X、Y.
					// With no selection the cell is set to an empty string.
					strPH=strPH+this.ulgridAllSteel.Selected.Rows[i].Cells[0].Value.ToString()+"、";
				}
				else
				{
					strPH=strPH+this.ulgridAllSteel.Selected.Rows[i].Cells[0].Value.ToString();
				}
			}
			// Replaces the cell content rather than appending to it.
			this.ulgridSSteel.ActiveCell.Value=strPH;
			return;
		
		}

		private void btnAddSpec_Click(object sender, System.EventArgs e)
		{
			string strGG="";
			try
			{
				if(this.ulgridSpecInfo.ActiveRow==null)return;
				if(this.ulgridSSteel.ActiveRow==null)return;

				// Thickness rules belong in row 2, which QueryData reads as the SQL condition.
				if(this.ulgridSSteel.ActiveRow.Index!=2)
				{
					MessageBox.Show("请在第三行进行统计规格维护，请重新点击第三行！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}

				// A blank symbol, or one that matches no case, leaves strGG empty, so the active
				// cell is cleared.
				if(this.ulgridSpecInfo.ActiveRow.Cells[1].Text!="")
				{
					switch(this.ulgridSpecInfo.ActiveRow.Cells[1].Text)
					{
						// Symbols that test a lower limit (=, >, >=) use the lower-bound cell 0.
						// For example, > with 40 gives "ply > 40 ".
						case "=":		//约束条件
							if(this.ulgridSpecInfo.ActiveRow.Cells[0].Text=="")
							{
								MessageBox.Show("下限或上限不能为空，请检查！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
								return;
							}
							strGG="ply "+this.ulgridSpecInfo.ActiveRow.Cells[1].Text+" "+this.ulgridSpecInfo.ActiveRow.Cells[0].Text+" ";
							break;
						case ">":
							if(this.ulgridSpecInfo.ActiveRow.Cells[0].Text=="")
							{
								MessageBox.Show("下限或上限不能为空，请检查！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
								return;
							}
							strGG="ply "+this.ulgridSpecInfo.ActiveRow.Cells[1].Text+" "+this.ulgridSpecInfo.ActiveRow.Cells[0].Text+" ";
							break;
						case ">=":
							if(this.ulgridSpecInfo.ActiveRow.Cells[0].Text=="")
							{
								MessageBox.Show("下限或上限不能为空，请检查！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
								return;
							}
							strGG="ply "+this.ulgridSpecInfo.ActiveRow.Cells[1].Text+" "+this.ulgridSpecInfo.ActiveRow.Cells[0].Text+" ";
							break;
						// Symbols that test an upper limit (<, <=) use the upper-bound cell 2. For
						// example, <= with 60 gives "ply <= 60 ".
						case "<":
							if(this.ulgridSpecInfo.ActiveRow.Cells[2].Text=="")
							{
								MessageBox.Show("下限或上限不能为空，请检查！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
								return;
							}
							strGG="ply "+this.ulgridSpecInfo.ActiveRow.Cells[1].Text+" "+this.ulgridSpecInfo.ActiveRow.Cells[2].Text+" ";
							break;
						case "<=":
							if(this.ulgridSpecInfo.ActiveRow.Cells[2].Text=="")
							{
								MessageBox.Show("下限或上限不能为空，请检查！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
								return;
							}
							strGG="ply "+this.ulgridSpecInfo.ActiveRow.Cells[1].Text+" "+this.ulgridSpecInfo.ActiveRow.Cells[2].Text+" ";
							break;
						// The range form needs both bounds and includes both. For example, 40 and
						// 60 give (ply >=40 and ply <=60).
						case "~":
							if(this.ulgridSpecInfo.ActiveRow.Cells[0].Text==""||this.ulgridSpecInfo.ActiveRow.Cells[2].Text=="")
							{
								MessageBox.Show("下限或上限不能为空，请检查！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
								return;
							}
							strGG="(ply >="+this.ulgridSpecInfo.ActiveRow.Cells[0].Text+" and ply <="+this.ulgridSpecInfo.ActiveRow.Cells[2].Text+")";
							break;
					}
				}
				this.ulgridSSteel.ActiveCell.Value=strGG;

			}
			catch(System.Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}

		private void ultlbrmPZGG_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			try
			{
				switch(e.Tool.Key)
				{
					case "tlbtnQuery":            
						// QueryData catches its own exceptions, so the cursor is always reset
						// after it returns.
						this.Cursor = Cursors.WaitCursor;
						this.QueryData();
						this.Cursor = Cursors.Default;
						break;
					case "tlbtnXLS"://导出
						// The file has a fixed name in the current working directory, so each
						// export overwrites the previous one.
						string str = string.Format(    
							System.IO.Directory.GetCurrentDirectory() + "\\{0}.xls",
							"高附加值产量统计");
						this.ulGridPHGGExport.Export(this.ulgridShowData,str);
						// The grid is first written to the file, then ExportData reopens that same
						// file in Excel to add titles and formatting.
						this.ExportData(str);
						break;
					case "tlbtnClose":
						this.Close();
						break;
				}
			}
			catch(System.Exception err)
			{
				// Resets a wait cursor that may have been left by an exception.
				this.Cursor=Cursors.Default;
				MessageBox.Show(err.Message);
			}

			
		}

		private void ExportData(string strFileName)
		{
			int intRowCount=0;
			int intColCount=0;

			try
			{
				// An empty result produces no workbook formatting and starts no Excel.
				if(this.ulgridShowData.Rows.Count==0)return;
				this.Cursor=Cursors.WaitCursor;
			

				//记录开始的时间
				DateTime dtStart=DateTime.Now;

				// The time before this launch and the time after Open bracket the new Excel
				// process's start time, which frmTongJi_GHJZ_Closing uses.
				Excel.ApplicationClass ExcelObj1 = new Excel.ApplicationClass();
				ExcelObj1.Application.Workbooks.Open(strFileName,
					System.Reflection.Missing.Value,
					System.Reflection.Missing.Value,
					System.Reflection.Missing.Value,
					System.Reflection.Missing.Value,
					System.Reflection.Missing.Value,
					System.Reflection.Missing.Value,   
					System.Reflection.Missing.Value,
					System.Reflection.Missing.Value,
					System.Reflection.Missing.Value,
					System.Reflection.Missing.Value,
					System.Reflection.Missing.Value,
					System.Reflection.Missing.Value
					);
				//记录创建完的时间
				DateTime dtEnd=DateTime.Now;
				// SortedList.Add throws on a duplicate key, and that exception would reach the
				// catch below.
				slstAllDate.Add(dtStart,dtEnd);
				

				intColCount=this.ulgridShowData.DisplayLayout.Bands[0].Columns.Count;
				intRowCount=this.ulgridShowData.Rows.Count;

				Excel.Range ShowRange; 

				// Inserting two rows above row 1 moves the exported header to row 3 and the data
				// to rows 4 through 3+intRowCount.
				ShowRange=ExcelObj1.get_Range( ExcelObj1.Cells[1,2],ExcelObj1.Cells[1,2]);
                
				ShowRange.EntireRow.Insert(1,System.Reflection.Missing.Value);
				ShowRange.EntireRow.Insert(1,System.Reflection.Missing.Value);

				// Row 1 holds the title and row 2 the filing unit on the left and today's date on
				// the right.
				ExcelObj1.Cells[1,1] = "高 附 加 值 产 量 统 计";
				ExcelObj1.Cells[2,1] ="填报单位：";
				ExcelObj1.Cells[2,intColCount-1]=System.DateTime.Today.ToShortDateString();
				// The date goes in the last two columns and is shown as year and month only.
				ExcelObj1.get_Range(ExcelObj1.Cells[2,intColCount-1],ExcelObj1.Cells[2,intColCount]).NumberFormatLocal="yyyy年m月";

				// The title is merged across all result columns.
				ShowRange=ExcelObj1.get_Range(ExcelObj1.Cells[1,1],ExcelObj1.Cells[1,intColCount]);
				ShowRange.Select();
				ShowRange.RowHeight=35;
				ShowRange.HorizontalAlignment=Convert.ToInt32(Excel.XlVAlign.xlVAlignCenter);
				ShowRange.VerticalAlignment=3;
				ShowRange.WrapText=true;
				ShowRange.Orientation=0;
				ShowRange.AddIndent =false;
				ShowRange.ShrinkToFit=false;
				ShowRange.MergeCells=true;
				ShowRange.Merge(false);
				ShowRange.Font.Size=20;
				ShowRange.Interior.ColorIndex=null;

				ShowRange=ExcelObj1.get_Range(ExcelObj1.Cells[2,1],ExcelObj1.Cells[2,1]);
				ShowRange.Font.Size=13;

				ShowRange=ExcelObj1.get_Range(ExcelObj1.Cells[2,intColCount-1],ExcelObj1.Cells[2,intColCount]);
				ShowRange.Select();
				ShowRange.RowHeight=17;
				ShowRange.HorizontalAlignment=Convert.ToInt32(Excel.XlVAlign.xlVAlignCenter);
				ShowRange.VerticalAlignment=3;
				ShowRange.Font.Size=13;
				ShowRange.MergeCells=true;
				ShowRange.Merge(false);

				// Row 3 is the exported column header row, widened and wrapped for long aliases.
				ShowRange=ExcelObj1.get_Range(ExcelObj1.Cells[3,1],ExcelObj1.Cells[3,intColCount]);
				ShowRange.Font.Size=13;
				ShowRange.Interior.ColorIndex=null;
				ShowRange.HorizontalAlignment=Convert.ToInt32(Excel.XlVAlign.xlVAlignCenter);
				ShowRange.WrapText=true;
				ShowRange.Orientation=0;
				ShowRange.AddIndent =false;
				ShowRange.IndentLevel=0;
				ShowRange.ShrinkToFit=false;
				ShowRange.ReadingOrder=2;
				ShowRange.Rows.AutoFit();
				ShowRange.ColumnWidth=26;
				ShowRange.RowHeight=35;

				// 3+intRowCount is the last data row. For one result row, the header is at row 3
				// and the data at row 4.
				ShowRange=ExcelObj1.get_Range(ExcelObj1.Cells[3+intRowCount,1],ExcelObj1.Cells[3+intRowCount,intColCount]);
				ShowRange.Select();
				ShowRange.Font.Size=13;
				ShowRange.RowHeight=18;
				ShowRange.Interior.ColorIndex=null;
				ShowRange.HorizontalAlignment=Convert.ToInt32(Excel.XlVAlign.xlVAlignCenter);
                
				// The workbook is shown and left open for the user; nothing here saves or closes
				// it.
				ExcelObj1.Visible=true;

				this.Cursor=Cursors.Default;

			}
			catch(System.Exception err)
			{
				this.Cursor=Cursors.Default;
				MessageBox.Show(err.Message);
			}	
		}

		private void frmTongJi_GHJZ_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//先取得所有的EXCEL进程
			System.Diagnostics.Process[] pro=System.Diagnostics.Process.GetProcessesByName("Excel");
			//逐个检查EXCEL进程
			foreach(System.Diagnostics.Process excelProcess in pro)
			{
				//获取该进程的开始时间
				DateTime dtStart=excelProcess.StartTime;
				// A process is killed only if its start time falls strictly inside one of the
				// recorded launch windows, so Excel instances started at other times are left
				// running.
				for(int i=0;i<slstAllDate.Count;i++)
				{
					//如果是在当前时间窗口之间创建的
					if(dtStart>Convert.ToDateTime(slstAllDate.GetKey(i)) && dtStart<Convert.ToDateTime(slstAllDate.GetByIndex(i)))
					{
						//杀死该进程
						excelProcess.Kill();
					}
				}
			}
		}

		private void btnClear_Click(object sender, System.EventArgs e)
		{
			// Clears whichever settings cell is active, in any row.
			if(this.ulgridSSteel.ActiveCell==null)return;
			this.ulgridSSteel.ActiveCell.Value="";
		}

	}
}
