/*
 * Shows a grid of plate inspection and judgement records for one production line, fetched from a
 * remote server and filtered by criteria the user enters. On Load, the line code is read into sPL
 * from the base form's QueryStrings. getBaseInfos then fills the steel-name combo, the
 * production-line combo and the code-to-name lookup lists, and Load attaches those lists to grid
 * columns. The Query toolbar button turns the checked criteria into an SQL condition fragment and
 * sends it with sPL to the server, then binds the returned DataSet to the grid, where
 * InitializeRow colours each row. Client-side filtering, grouping and Excel export act only on
 * rows already loaded, and changing the production-line combo only rewrites sPL for the next
 * query.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Core.Mes.ClientFrameWork;
using Core.TelreNex.Client.ZLGL.Common;

namespace Core.TelreNex.Client.ZLGL.Report
{
	public class frmStorageTestInfo_ZH_Q : frmStyleBase
	{
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtBH;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeSteelName;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
		private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpDate2;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpDate1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkGroup;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtPlanNo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkFilter;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmFilter;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtPactNo;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcme4124;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcme4023;
        private Label label1;
        private ComboBox comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpDate4;
        private Label label3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpDate3;
        private Label label5;
        private Label label4;
        private Label label6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor rdbtnInTime;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor rdbtnPactNo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor rdbtnPMCID;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor rdbtnPlanNo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor rdbtnSteel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor rdbtnRecviceTime;
        /// <summary>
        /// Production-line code shared by every remote call: it is appended to "4001" to form the
        /// steel-list and line-combo key, it is passed to the server with each query, and it is
        /// compared with "HB1" to pick column names. comboBox1_SelectedIndexChanged overwrites it.
        /// </summary>
        private string sPL = "";
        /// <summary>
        /// Lookup lists keyed by ID_ with NAME_ as display text, filled in getBaseInfos and set as
        /// column ValueLists in Load so the grid shows names for stored codes. getBaseInfos is
        /// called only from Load, so each list is filled once and never cleared.
        /// </summary>
        private Infragistics.Win.ValueList vl_Type1022 = new Infragistics.Win.ValueList();
        private Infragistics.Win.ValueList vl_Type1030 = new Infragistics.Win.ValueList();
        private Infragistics.Win.ValueList vl_Type4013 = new Infragistics.Win.ValueList();
        private Infragistics.Win.ValueList vl_Type4014 = new Infragistics.Win.ValueList();
        private Infragistics.Win.ValueList vl_Type4019 = new Infragistics.Win.ValueList();
        private Infragistics.Win.ValueList vl_Type4024 = new Infragistics.Win.ValueList();
        private Infragistics.Win.ValueList vl_Type4025 = new Infragistics.Win.ValueList();
        private Infragistics.Win.ValueList vl_Type5003 = new Infragistics.Win.ValueList();
        private Infragistics.Win.ValueList vl_Type5019 = new Infragistics.Win.ValueList();


		public frmStorageTestInfo_ZH_Q()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Disposes the components container, which owns the toolbars manager, then lets the base
		/// form dispose the rest.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
            Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnExcel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnExcel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BILLETID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLANORDERFORM", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.None, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLANNUMBER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLANCARDNUMBER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WIDTH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LENGTH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("THEORYWEIGHT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Column_ROLE2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ROLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DELIVERYSTATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Column_DETECTMARRESULTINDEX2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DETERMINANTSTATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DETERMINANTCARDNUMBER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Column_DETECTMARNEED = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DETECTMARNEED");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Column_DETECTMARBOOKIN2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DETECTMARBOOKIN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Column_SAMPLINGREQUEST2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SAMPLINGREQUEST");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HASSAMPLING");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Column_CUTSIDESTATE1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CUTSIDESTATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HASPHY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8882 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HASRETEST_MSG");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8882222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HASRETEST_PHY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn321 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DETERMINANTRESULT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JUDGEREASON");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INSTORAGETIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENDTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECEIVETIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PHYDATASENDTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JUDGETIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DETECTTIMES");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ATTESTATIONORGAN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SB_JUDGETYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SB_GZLB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SB_GYLB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SB_XGLB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SB_JUDGESTEELNAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KL_JUDGETYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KL_LASTHEIGHT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KL_JUDGESTEELNAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BJ_GCLB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BJ_JUDGETYPE1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BJ_XMLB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BJ_JUDGETYPE2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BJ_GZQX");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BJ_GYQX");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XB_JUDGETYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XB_GZLB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XB_GYLB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XB_XGLB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XB_JUDGESTEELNAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QSSJ");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CYSJ");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn388 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RCL_STATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38822 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECODETIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3823 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SYZQ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISZQ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SAMPLINGTYPE");
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Count, null, "BILLETID", 1, true, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null, -1, false);
            Infragistics.Win.Appearance appearance2s = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1s = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "THEORYWEIGHT", 8, true, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null, -1, false);
            Infragistics.Win.Appearance appearance4s = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance headerAppearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance headerAppearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this._panel1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdbtnPactNo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rdbtnPMCID = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rdbtnPlanNo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rdbtnSteel = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rdbtnRecviceTime = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rdbtnInTime = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.uldtpDate4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.uldtpDate3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ulcme4023 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulcme4124 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultxtPactNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulcmFilter = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulchkFilter = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultxtPlanNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulchkGroup = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uldtpDate2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.ultxtBH = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulcmeSteelName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uldtpDate1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcme4023)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcme4124)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtPactNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtPlanNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSteelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "xls文件 (*.xls)|*.xls";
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
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool9.InstanceProps.IsFirstInGroup = true;
            UltraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool9});
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            UltraToolbar1});
            buttonTool12.SharedProps.Caption = "查询(&Q)";
            buttonTool12.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool13.SharedProps.Caption = "导出Xls(&X)";
            buttonTool13.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool14.SharedProps.Caption = "关闭(&C)";
            buttonTool14.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool12,
            buttonTool13,
            buttonTool14});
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
            this.panel1.Size = new System.Drawing.Size(1284, 25);
            this.panel1.TabIndex = 23;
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
            this._panel1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1284, 47);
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
            this._panel1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1284, 47);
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
            this._panel1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1284, 0);
            this._panel1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.rdbtnPactNo);
            this.ultraGroupBox1.Controls.Add(this.rdbtnPMCID);
            this.ultraGroupBox1.Controls.Add(this.rdbtnPlanNo);
            this.ultraGroupBox1.Controls.Add(this.rdbtnSteel);
            this.ultraGroupBox1.Controls.Add(this.rdbtnRecviceTime);
            this.ultraGroupBox1.Controls.Add(this.rdbtnInTime);
            this.ultraGroupBox1.Controls.Add(this.label6);
            this.ultraGroupBox1.Controls.Add(this.label5);
            this.ultraGroupBox1.Controls.Add(this.label4);
            this.ultraGroupBox1.Controls.Add(this.uldtpDate4);
            this.ultraGroupBox1.Controls.Add(this.label3);
            this.ultraGroupBox1.Controls.Add(this.uldtpDate3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.comboBox1);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Controls.Add(this.ulcme4023);
            this.ultraGroupBox1.Controls.Add(this.ulcme4124);
            this.ultraGroupBox1.Controls.Add(this.ultxtPactNo);
            this.ultraGroupBox1.Controls.Add(this.ulcmFilter);
            this.ultraGroupBox1.Controls.Add(this.ulchkFilter);
            this.ultraGroupBox1.Controls.Add(this.ultxtPlanNo);
            this.ultraGroupBox1.Controls.Add(this.ulchkGroup);
            this.ultraGroupBox1.Controls.Add(this.uldtpDate2);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.ultxtBH);
            this.ultraGroupBox1.Controls.Add(this.ulcmeSteelName);
            this.ultraGroupBox1.Controls.Add(this.uldtpDate1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1284, 70);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 26;
            // 
            // rdbtnPactNo
            // 
            this.rdbtnPactNo.Location = new System.Drawing.Point(722, 40);
            this.rdbtnPactNo.Name = "rdbtnPactNo";
            this.rdbtnPactNo.Size = new System.Drawing.Size(72, 20);
            this.rdbtnPactNo.TabIndex = 46;
            this.rdbtnPactNo.Text = "合同号";
            // 
            // rdbtnPMCID
            // 
            this.rdbtnPMCID.Location = new System.Drawing.Point(514, 12);
            this.rdbtnPMCID.Name = "rdbtnPMCID";
            this.rdbtnPMCID.Size = new System.Drawing.Size(72, 20);
            this.rdbtnPMCID.TabIndex = 45;
            this.rdbtnPMCID.Text = "轧批号";
            // 
            // rdbtnPlanNo
            // 
            this.rdbtnPlanNo.Location = new System.Drawing.Point(294, 43);
            this.rdbtnPlanNo.Name = "rdbtnPlanNo";
            this.rdbtnPlanNo.Size = new System.Drawing.Size(72, 20);
            this.rdbtnPlanNo.TabIndex = 44;
            this.rdbtnPlanNo.Text = "计划号";
            // 
            // rdbtnSteel
            // 
            this.rdbtnSteel.Location = new System.Drawing.Point(294, 13);
            this.rdbtnSteel.Name = "rdbtnSteel";
            this.rdbtnSteel.Size = new System.Drawing.Size(72, 20);
            this.rdbtnSteel.TabIndex = 43;
            this.rdbtnSteel.Text = "计划牌号";
            // 
            // rdbtnRecviceTime
            // 
            this.rdbtnRecviceTime.Location = new System.Drawing.Point(8, 44);
            this.rdbtnRecviceTime.Name = "rdbtnRecviceTime";
            this.rdbtnRecviceTime.Size = new System.Drawing.Size(72, 20);
            this.rdbtnRecviceTime.TabIndex = 42;
            this.rdbtnRecviceTime.Text = "收样时间";
            // 
            // rdbtnInTime
            // 
            this.rdbtnInTime.Location = new System.Drawing.Point(8, 11);
            this.rdbtnInTime.Name = "rdbtnInTime";
            this.rdbtnInTime.Size = new System.Drawing.Size(72, 20);
            this.rdbtnInTime.TabIndex = 41;
            this.rdbtnInTime.Text = "入库日期";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Green;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(1044, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(228, 17);
            this.label6.TabIndex = 40;
            this.label6.Text = "距离８小时超出周期（周期状态３）";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Yellow;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(877, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(206, 17);
            this.label5.TabIndex = 39;
            this.label5.Text = "距离4小时超出周期（周期状态：２）";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Red;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(877, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(161, 17);
            this.label4.TabIndex = 38;
            this.label4.Text = "超出正常周期(周期状态：1)";
            // 
            // uldtpDate4
            // 
            this.uldtpDate4.Location = new System.Drawing.Point(192, 43);
            this.uldtpDate4.MaskInput = "yyyy-mm-dd";
            this.uldtpDate4.Name = "uldtpDate4";
            this.uldtpDate4.Size = new System.Drawing.Size(96, 21);
            this.uldtpDate4.TabIndex = 36;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(178, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 35;
            this.label3.Text = "-";
            // 
            // uldtpDate3
            // 
            this.uldtpDate3.Location = new System.Drawing.Point(80, 43);
            this.uldtpDate3.MaskInput = "yyyy-mm-dd";
            this.uldtpDate3.Name = "uldtpDate3";
            this.uldtpDate3.Size = new System.Drawing.Size(96, 21);
            this.uldtpDate3.TabIndex = 34;
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.DodgerBlue;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(814, 13);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(42, 16);
            this.ultraLabel1.TabIndex = 33;
            this.ultraLabel1.Text = "有复样";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(592, 40);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(104, 20);
            this.comboBox1.TabIndex = 32;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(544, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 31;
            this.label1.Text = "产线";
            // 
            // ulcme4023
            // 
            this.ulcme4023.AutoSize = true;
            this.ulcme4023.Location = new System.Drawing.Point(968, 8);
            this.ulcme4023.Name = "ulcme4023";
            this.ulcme4023.Size = new System.Drawing.Size(40, 21);
            this.ulcme4023.TabIndex = 30;
            this.ulcme4023.Visible = false;
            // 
            // ulcme4124
            // 
            this.ulcme4124.AutoSize = true;
            this.ulcme4124.Location = new System.Drawing.Point(912, 8);
            this.ulcme4124.Name = "ulcme4124";
            this.ulcme4124.Size = new System.Drawing.Size(40, 21);
            this.ulcme4124.TabIndex = 29;
            this.ulcme4124.Visible = false;
            // 
            // ultxtPactNo
            // 
            this.ultxtPactNo.AutoSize = true;
            this.ultxtPactNo.Location = new System.Drawing.Point(800, 40);
            this.ultxtPactNo.Name = "ultxtPactNo";
            this.ultxtPactNo.Size = new System.Drawing.Size(152, 21);
            this.ultxtPactNo.TabIndex = 28;
            // 
            // ulcmFilter
            // 
            this.ulcmFilter.AutoSize = true;
            this.ulcmFilter.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "0";
            valueListItem1.DisplayText = "未取样";
            valueListItem2.DataValue = "1";
            valueListItem2.DisplayText = "已取样未收样";
            valueListItem3.DataValue = "2";
            valueListItem3.DisplayText = "已收样未出性能";
            valueListItem4.DataValue = "3";
            valueListItem4.DisplayText = "有性能未判";
            valueListItem5.DataValue = "4";
            valueListItem5.DisplayText = "需探伤未判";
            this.ulcmFilter.Items.Add(valueListItem1);
            this.ulcmFilter.Items.Add(valueListItem2);
            this.ulcmFilter.Items.Add(valueListItem3);
            this.ulcmFilter.Items.Add(valueListItem4);
            this.ulcmFilter.Items.Add(valueListItem5);
            this.ulcmFilter.Location = new System.Drawing.Point(1032, 41);
            this.ulcmFilter.Name = "ulcmFilter";
            this.ulcmFilter.Size = new System.Drawing.Size(208, 21);
            this.ulcmFilter.TabIndex = 26;
            this.ulcmFilter.ValueChanged += new System.EventHandler(this.ulchkFilter_CheckedChanged);
            // 
            // ulchkFilter
            // 
            this.ulchkFilter.Location = new System.Drawing.Point(968, 41);
            this.ulchkFilter.Name = "ulchkFilter";
            this.ulchkFilter.Size = new System.Drawing.Size(56, 20);
            this.ulchkFilter.TabIndex = 25;
            this.ulchkFilter.Text = "过滤";
            this.ulchkFilter.CheckedChanged += new System.EventHandler(this.ulchkFilter_CheckedChanged);
            // 
            // ultxtPlanNo
            // 
            this.ultxtPlanNo.AutoSize = true;
            this.ultxtPlanNo.Location = new System.Drawing.Point(384, 40);
            this.ultxtPlanNo.Name = "ultxtPlanNo";
            this.ultxtPlanNo.Size = new System.Drawing.Size(112, 21);
            this.ultxtPlanNo.TabIndex = 23;
            // 
            // ulchkGroup
            // 
            appearance2.BackColor = System.Drawing.Color.LimeGreen;
            appearance2.ForeColor = System.Drawing.Color.White;
            this.ulchkGroup.Appearance = appearance2;
            this.ulchkGroup.Location = new System.Drawing.Point(728, 10);
            this.ulchkGroup.Name = "ulchkGroup";
            this.ulchkGroup.Size = new System.Drawing.Size(72, 20);
            this.ulchkGroup.TabIndex = 19;
            this.ulchkGroup.Text = "允许分组";
            this.ulchkGroup.CheckedChanged += new System.EventHandler(this.ulchkGroup_CheckedChanged);
            // 
            // uldtpDate2
            // 
            this.uldtpDate2.Location = new System.Drawing.Point(192, 10);
            this.uldtpDate2.MaskInput = "yyyy-mm-dd";
            this.uldtpDate2.Name = "uldtpDate2";
            this.uldtpDate2.Size = new System.Drawing.Size(96, 21);
            this.uldtpDate2.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(178, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 17;
            this.label2.Text = "-";
            // 
            // ultxtBH
            // 
            this.ultxtBH.AutoSize = true;
            this.ultxtBH.Location = new System.Drawing.Point(592, 10);
            this.ultxtBH.Name = "ultxtBH";
            this.ultxtBH.Size = new System.Drawing.Size(100, 21);
            this.ultxtBH.TabIndex = 15;
            // 
            // ulcmeSteelName
            // 
            this.ulcmeSteelName.AutoSize = true;
            this.ulcmeSteelName.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ulcmeSteelName.Location = new System.Drawing.Point(384, 10);
            this.ulcmeSteelName.Name = "ulcmeSteelName";
            this.ulcmeSteelName.Size = new System.Drawing.Size(112, 21);
            this.ulcmeSteelName.TabIndex = 13;
            // 
            // uldtpDate1
            // 
            this.uldtpDate1.Location = new System.Drawing.Point(80, 10);
            this.uldtpDate1.MaskInput = "yyyy-mm-dd";
            this.uldtpDate1.Name = "uldtpDate1";
            this.uldtpDate1.Size = new System.Drawing.Size(96, 21);
            this.uldtpDate1.TabIndex = 7;
            // 
            // ultraGrid1
            // 
            ultraGridColumn3.Header.Caption = "轧批号";
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 9;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn3.Width = 80;
            ultraGridColumn4.Header.Caption = "块号";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn4.Width = 100;
            ultraGridColumn6.Header.Caption = "计划订单";
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 13;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn6.Width = 165;
            ultraGridColumn7.Header.Caption = "计划号";
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 17;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn7.Width = 90;
            ultraGridColumn8.Header.Caption = "计划牌号";
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn8.Width = 100;
            ultraGridColumn9.Header.Caption = "厚度";
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 19;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn9.Width = 50;
            ultraGridColumn10.Header.Caption = "宽度";
            ultraGridColumn10.Header.VisiblePosition = 6;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn10.Width = 50;
            ultraGridColumn12.Header.Caption = "长度";
            ultraGridColumn12.Header.VisiblePosition = 8;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn12.Width = 50;
            ultraGridColumn13.Header.Caption = "理论重量";
            ultraGridColumn13.Header.VisiblePosition = 9;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 23;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn13.Width = 50;
            Column_ROLE2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            Column_ROLE2.Header.Caption = "定尺";
            Column_ROLE2.Header.VisiblePosition = 10;
            Column_ROLE2.RowLayoutColumnInfo.OriginX = 24;
            Column_ROLE2.RowLayoutColumnInfo.OriginY = 0;
            Column_ROLE2.RowLayoutColumnInfo.SpanX = 1;
            Column_ROLE2.RowLayoutColumnInfo.SpanY = 1;
            Column_ROLE2.Width = 60;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn15.Header.Caption = "交货状态";
            ultraGridColumn15.Header.VisiblePosition = 11;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn15.Width = 70;
            Column_DETECTMARRESULTINDEX2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            Column_DETECTMARRESULTINDEX2.Header.Caption = "判定状态";
            Column_DETECTMARRESULTINDEX2.Header.VisiblePosition = 12;
            Column_DETECTMARRESULTINDEX2.RowLayoutColumnInfo.OriginX = 25;
            Column_DETECTMARRESULTINDEX2.RowLayoutColumnInfo.OriginY = 0;
            Column_DETECTMARRESULTINDEX2.RowLayoutColumnInfo.SpanX = 1;
            Column_DETECTMARRESULTINDEX2.RowLayoutColumnInfo.SpanY = 1;
            Column_DETECTMARRESULTINDEX2.Width = 50;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn19.Header.Caption = "判定牌号";
            ultraGridColumn19.Header.VisiblePosition = 13;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 26;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn19.Width = 100;
            Column_DETECTMARNEED.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            Column_DETECTMARNEED.Header.Caption = "探伤要求";
            Column_DETECTMARNEED.Header.VisiblePosition = 14;
            Column_DETECTMARNEED.RowLayoutColumnInfo.OriginX = 27;
            Column_DETECTMARNEED.RowLayoutColumnInfo.OriginY = 0;
            Column_DETECTMARNEED.RowLayoutColumnInfo.SpanX = 1;
            Column_DETECTMARNEED.RowLayoutColumnInfo.SpanY = 1;
            Column_DETECTMARNEED.Width = 170;
            Column_DETECTMARBOOKIN2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            Column_DETECTMARBOOKIN2.Header.Caption = "探伤结果";
            Column_DETECTMARBOOKIN2.Header.VisiblePosition = 15;
            Column_DETECTMARBOOKIN2.RowLayoutColumnInfo.OriginX = 28;
            Column_DETECTMARBOOKIN2.RowLayoutColumnInfo.OriginY = 0;
            Column_DETECTMARBOOKIN2.RowLayoutColumnInfo.SpanX = 1;
            Column_DETECTMARBOOKIN2.RowLayoutColumnInfo.SpanY = 1;
            Column_DETECTMARBOOKIN2.Width = 90;
            Column_SAMPLINGREQUEST2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            Column_SAMPLINGREQUEST2.Header.Caption = "取样要求";
            Column_SAMPLINGREQUEST2.Header.VisiblePosition = 16;
            Column_SAMPLINGREQUEST2.RowLayoutColumnInfo.OriginX = 29;
            Column_SAMPLINGREQUEST2.RowLayoutColumnInfo.OriginY = 0;
            Column_SAMPLINGREQUEST2.RowLayoutColumnInfo.SpanX = 1;
            Column_SAMPLINGREQUEST2.RowLayoutColumnInfo.SpanY = 1;
            Column_SAMPLINGREQUEST2.Width = 70;
            ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn26.Header.Caption = "已取样";
            ultraGridColumn26.Header.VisiblePosition = 17;
            ultraGridColumn26.RowLayoutColumnInfo.OriginX = 30;
            ultraGridColumn26.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn26.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn26.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn26.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn26.Width = 50;
            Column_CUTSIDESTATE1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            Column_CUTSIDESTATE1.Header.Caption = "切边状态";
            Column_CUTSIDESTATE1.Header.VisiblePosition = 18;
            Column_CUTSIDESTATE1.RowLayoutColumnInfo.OriginX = 31;
            Column_CUTSIDESTATE1.RowLayoutColumnInfo.OriginY = 0;
            Column_CUTSIDESTATE1.RowLayoutColumnInfo.SpanX = 1;
            Column_CUTSIDESTATE1.RowLayoutColumnInfo.SpanY = 1;
            Column_CUTSIDESTATE1.Width = 80;
            ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn30.Header.Caption = "有性能";
            ultraGridColumn30.Header.VisiblePosition = 19;
            ultraGridColumn30.RowLayoutColumnInfo.OriginX = 32;
            ultraGridColumn30.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn30.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn30.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn30.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn30.Width = 50;
            ultraGridColumn8882.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8882.Header.Caption = "有复样消息";
            ultraGridColumn8882.Header.VisiblePosition = 20;
            ultraGridColumn8882.RowLayoutColumnInfo.OriginX = 33;
            ultraGridColumn8882.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8882.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn8882.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn8882.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn8882.Width = 50;
            ultraGridColumn8882222.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8882222.Header.Caption = "有复样性能";
            ultraGridColumn8882222.Header.VisiblePosition = 21;
            ultraGridColumn8882222.RowLayoutColumnInfo.OriginX = 34;
            ultraGridColumn8882222.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8882222.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn8882222.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn8882222.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn8882222.Width = 50;
            ultraGridColumn321.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn321.Header.Caption = "综合判定结果";
            ultraGridColumn321.Header.VisiblePosition = 22;
            ultraGridColumn321.RowLayoutColumnInfo.OriginX = 35;
            ultraGridColumn321.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn321.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn321.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn321.Width = 100;
            ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn34.Header.Caption = "综合判定原因";
            ultraGridColumn34.Header.VisiblePosition = 23;
            ultraGridColumn34.RowLayoutColumnInfo.OriginX = 36;
            ultraGridColumn34.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn34.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn34.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn34.Width = 108;
            ultraGridColumn35.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn35.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn35.Header.Caption = "入库时间";
            ultraGridColumn35.Header.VisiblePosition = 24;
            ultraGridColumn35.RowLayoutColumnInfo.OriginX = 1;
            ultraGridColumn35.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn35.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(91, 0);
            ultraGridColumn35.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn35.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn35.Width = 110;
            ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn37.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn37.Header.Caption = "送样时间";
            ultraGridColumn37.Header.VisiblePosition = 25;
            ultraGridColumn37.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn37.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn37.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(101, 0);
            ultraGridColumn37.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn37.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn37.Width = 110;
            ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn39.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn39.Header.Caption = "收样时间";
            ultraGridColumn39.Header.VisiblePosition = 26;
            ultraGridColumn39.RowLayoutColumnInfo.OriginX = 3;
            ultraGridColumn39.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn39.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(84, 0);
            ultraGridColumn39.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn39.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn39.Width = 110;
            ultraGridColumn41.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn41.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn41.Header.Caption = "报出时间";
            ultraGridColumn41.Header.VisiblePosition = 27;
            ultraGridColumn41.RowLayoutColumnInfo.OriginX = 5;
            ultraGridColumn41.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn41.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(96, 0);
            ultraGridColumn41.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn41.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn41.Width = 110;
            ultraGridColumn43.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn43.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn43.Header.Caption = "综合判定时间";
            ultraGridColumn43.Header.VisiblePosition = 28;
            ultraGridColumn43.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn43.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn43.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(106, 0);
            ultraGridColumn43.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn43.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn43.Width = 110;
            ultraGridColumn45.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn45.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn45.Header.Caption = "探伤时间";
            ultraGridColumn45.Header.VisiblePosition = 29;
            ultraGridColumn45.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn45.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn45.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(102, 0);
            ultraGridColumn45.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn45.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn45.Width = 110;
            ultraGridColumn47.Header.Caption = "认证机构";
            ultraGridColumn47.Header.VisiblePosition = 7;
            ultraGridColumn47.RowLayoutColumnInfo.OriginX = 21;
            ultraGridColumn47.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn47.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn47.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn47.Width = 150;
            ultraGridColumn48.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn48.Header.Caption = "上表判定";
            ultraGridColumn48.Header.VisiblePosition = 30;
            ultraGridColumn48.RowLayoutColumnInfo.OriginX = 37;
            ultraGridColumn48.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn48.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn48.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn48.Width = 90;
            ultraGridColumn49.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn49.Header.Caption = "上表钢质缺陷";
            ultraGridColumn49.Header.VisiblePosition = 31;
            ultraGridColumn49.RowLayoutColumnInfo.OriginX = 38;
            ultraGridColumn49.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn49.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn49.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn49.Width = 90;
            ultraGridColumn50.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn50.Header.Caption = "上表工艺缺陷";
            ultraGridColumn50.Header.VisiblePosition = 32;
            ultraGridColumn50.RowLayoutColumnInfo.OriginX = 39;
            ultraGridColumn50.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn50.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn50.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn50.Width = 90;
            ultraGridColumn51.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn51.Header.Caption = "上表修改类别";
            ultraGridColumn51.Header.VisiblePosition = 33;
            ultraGridColumn51.RowLayoutColumnInfo.OriginX = 40;
            ultraGridColumn51.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn51.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn51.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn51.Width = 80;
            ultraGridColumn52.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn52.Header.Caption = "上表牌号";
            ultraGridColumn52.Header.VisiblePosition = 34;
            ultraGridColumn52.RowLayoutColumnInfo.OriginX = 41;
            ultraGridColumn52.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn52.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn52.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn52.Width = 100;
            ultraGridColumn53.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn53.Header.Caption = "卡量判定";
            ultraGridColumn53.Header.VisiblePosition = 35;
            ultraGridColumn53.RowLayoutColumnInfo.OriginX = 42;
            ultraGridColumn53.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn53.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn53.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn53.Width = 90;
            ultraGridColumn54.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn54.Header.Caption = "卡量厚度";
            ultraGridColumn54.Header.VisiblePosition = 36;
            ultraGridColumn54.RowLayoutColumnInfo.OriginX = 43;
            ultraGridColumn54.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn54.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn54.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn54.Width = 50;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.Header.Caption = "卡量牌号";
            ultraGridColumn5.Header.VisiblePosition = 37;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 44;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn5.Width = 100;
            ultraGridColumn55.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn55.Header.Caption = "边检改尺类别";
            ultraGridColumn55.Header.VisiblePosition = 38;
            ultraGridColumn55.RowLayoutColumnInfo.OriginX = 45;
            ultraGridColumn55.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn55.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn55.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn55.Width = 80;
            ultraGridColumn56.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn56.Header.Caption = "边检判定";
            ultraGridColumn56.Header.VisiblePosition = 39;
            ultraGridColumn56.RowLayoutColumnInfo.OriginX = 46;
            ultraGridColumn56.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn56.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn56.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn56.Width = 90;
            ultraGridColumn57.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn57.Header.Caption = "修磨类别";
            ultraGridColumn57.Header.VisiblePosition = 40;
            ultraGridColumn57.RowLayoutColumnInfo.OriginX = 47;
            ultraGridColumn57.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn57.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn57.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn57.Width = 80;
            ultraGridColumn58.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn58.Header.Caption = "修磨后判定";
            ultraGridColumn58.Header.VisiblePosition = 41;
            ultraGridColumn58.RowLayoutColumnInfo.OriginX = 48;
            ultraGridColumn58.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn58.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn58.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn58.Width = 90;
            ultraGridColumn59.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn59.Header.Caption = "翻面钢质缺陷";
            ultraGridColumn59.Header.VisiblePosition = 42;
            ultraGridColumn59.RowLayoutColumnInfo.OriginX = 49;
            ultraGridColumn59.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn59.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn59.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn59.Width = 90;
            ultraGridColumn60.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn60.Header.Caption = "翻面工艺缺陷";
            ultraGridColumn60.Header.VisiblePosition = 43;
            ultraGridColumn60.RowLayoutColumnInfo.OriginX = 50;
            ultraGridColumn60.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn60.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn60.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn60.Width = 90;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "下表判定";
            ultraGridColumn1.Header.VisiblePosition = 44;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 51;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn1.Width = 90;
            ultraGridColumn61.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn61.Header.Caption = "下表钢质缺陷";
            ultraGridColumn61.Header.VisiblePosition = 45;
            ultraGridColumn61.RowLayoutColumnInfo.OriginX = 52;
            ultraGridColumn61.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn61.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn61.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn61.Width = 90;
            ultraGridColumn62.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn62.Header.Caption = "下表工艺缺陷";
            ultraGridColumn62.Header.VisiblePosition = 46;
            ultraGridColumn62.RowLayoutColumnInfo.OriginX = 53;
            ultraGridColumn62.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn62.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn62.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn62.Width = 90;
            ultraGridColumn63.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn63.Header.Caption = "下表修改类别";
            ultraGridColumn63.Header.VisiblePosition = 47;
            ultraGridColumn63.RowLayoutColumnInfo.OriginX = 54;
            ultraGridColumn63.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn63.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn63.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn63.Width = 80;
            ultraGridColumn64.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn64.Header.Caption = "下表牌号";
            ultraGridColumn64.Header.VisiblePosition = 48;
            ultraGridColumn64.RowLayoutColumnInfo.OriginX = 55;
            ultraGridColumn64.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn64.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn64.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn64.Width = 100;
            appearance3.ForeColor = System.Drawing.Color.Red;
            ultraGridColumn65.CellAppearance = appearance3;
            appearance4.ForeColor = System.Drawing.Color.Red;
            ultraGridColumn65.Header.Appearance = appearance4;
            ultraGridColumn65.Header.Caption = "取送时间";
            ultraGridColumn65.Header.VisiblePosition = 49;
            ultraGridColumn65.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn65.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn65.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn65.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn65.Width = 45;
            appearance5.ForeColor = System.Drawing.Color.Red;
            ultraGridColumn33.CellAppearance = appearance5;
            appearance6.ForeColor = System.Drawing.Color.Red;
            ultraGridColumn33.Header.Appearance = appearance6;
            ultraGridColumn33.Header.Caption = "出样时间";
            ultraGridColumn33.Header.VisiblePosition = 50;
            ultraGridColumn33.RowLayoutColumnInfo.OriginX = 7;
            ultraGridColumn33.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn33.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn33.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn33.Width = 45;
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn38.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn38.Header.Caption = "生产时间";
            ultraGridColumn38.Header.VisiblePosition = 51;
            ultraGridColumn38.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn38.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn38.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(90, 0);
            ultraGridColumn38.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn38.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn388.Header.Caption = "热处理号";
            ultraGridColumn388.Header.VisiblePosition = 52;
            ultraGridColumn388.RowLayoutColumnInfo.OriginX = 11;
            ultraGridColumn388.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn388.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(68, 0);
            ultraGridColumn388.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn388.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn38822.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn38822.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn38822.Header.Caption = "验收时间";
            ultraGridColumn38822.Header.VisiblePosition = 53;
            ultraGridColumn38822.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn38822.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn38822.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn38822.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn3823.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3823.Header.Caption = "周期";
            ultraGridColumn3823.Header.VisiblePosition = 54;
            ultraGridColumn3823.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn3823.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3823.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn3823.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn21.Header.Caption = "周期状态";
            ultraGridColumn21.Header.VisiblePosition = 55;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 15;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn42.Header.VisiblePosition = 56;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn42.RowLayoutColumnInfo.OriginX = 15;
            ultraGridColumn42.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn42.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn42.RowLayoutColumnInfo.SpanY = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn12,
            ultraGridColumn13,
            Column_ROLE2,
            ultraGridColumn15,
            Column_DETECTMARRESULTINDEX2,
            ultraGridColumn19,
            Column_DETECTMARNEED,
            Column_DETECTMARBOOKIN2,
            Column_SAMPLINGREQUEST2,
            ultraGridColumn26,
            Column_CUTSIDESTATE1,
            ultraGridColumn30,
            ultraGridColumn8882,
            ultraGridColumn8882222,
            ultraGridColumn321,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn37,
            ultraGridColumn39,
            ultraGridColumn41,
            ultraGridColumn43,
            ultraGridColumn45,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn5,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn1,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn33,
            ultraGridColumn38,
            ultraGridColumn388,
            ultraGridColumn38822,
            ultraGridColumn3823,
            ultraGridColumn21,
            ultraGridColumn42});
            appearance7.BackColor = System.Drawing.Color.LightSkyBlue;
            ultraGridBand1.Header.Appearance = appearance7;
            summarySettings1.DisplayFormat = "块数合计:{0}";
            summarySettings1.GroupBySummaryValueAppearance = appearance88;
            summarySettings1s.DisplayFormat = "重量合计:{0}";
            summarySettings1s.GroupBySummaryValueAppearance = appearance2s;
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1,
            summarySettings1s});
            ultraGridBand1.SummaryFooterCaption = "";
            ultraGridBand1.UseRowLayout = true;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4s.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4s.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4s.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4s.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance4s;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.GroupByBox.Prompt = "将列的表头拖放到此可以对该列分组";
            headerAppearance1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            headerAppearance1.BackColor2 = System.Drawing.SystemColors.Control;
            headerAppearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            headerAppearance1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = headerAppearance1;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            headerAppearance2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = headerAppearance2;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.VisibleIndex;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 35;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 95);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(1284, 311);
            this.ultraGrid1.TabIndex = 27;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraGrid1_InitializeRow);
            // 
            // frmStorageTestInfo_ZH_Q
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1284, 406);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.panel1);
            this.Name = "frmStorageTestInfo_ZH_Q";
            this.Text = "当日入库板判定情况";
            this.Load += new System.EventHandler(this.frmStorageTestInfo_Q_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcme4023)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcme4124)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtPactNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtPlanNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSteelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


		// 获取下拉框中的数据
		private void getBaseInfos()
		{

			// Any exception from the remote calls or the casts below shows its message and closes
			// the form.
			try
			{
                string strErrMsg = "";
                // Asks the server for the steel names of this line, keyed by "4001" plus sPL; for
                // example, sPL "HB1" sends "4001HB1".
                object obj = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.LiXue", "getPLSteels",
                    new object[] { "4001" + sPL }, ref strErrMsg);
                if (obj != null)
                {
                    DataView dv = (obj as System.Data.DataSet).Tables[0].DefaultView;

                    ulcmeSteelName.Items.Clear();
                    for (int i = 0; i < dv.Count; i++)
                    {
                        // Each item's data value is the name wrapped in single quotes and its
                        // display text is the bare name; the query reads ulcmeSteelName.Text, so
                        // it uses the bare name.
                        ulcmeSteelName.Items.Add("'" + dv[i][0].ToString() + "'", dv[i][0].ToString());
                    }

                    // Preselects the first steel so the combo text is not empty if the steel
                    // criterion is checked without a choice.
                    if (ulcmeSteelName.Items.Count > 0)
                    {
                        ulcmeSteelName.SelectedIndex = 0;
                    }
                }

                // 生产线
                obj = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.GongYiFuZhu_Base_Info", "Select_Sort", 
                    new object[] { "ID_, NAME_", "SORT_CODE in ('4001')" }, ref strErrMsg);
                // A null result here is passed over without a message; only a null from the last
                // lookup call closes the form.
                if (obj != null)
                {
                    this.comboBox1.DataSource = (obj as System.Data.DataSet).Tables[0];
                    this.comboBox1.DisplayMember = "NAME_";
                    this.comboBox1.ValueMember = "ID_";

                    // Preselects the row whose ID_ equals "4001" plus sPL, so the combo opens on
                    // the line the form was started for.
                    this.comboBox1.SelectedValue = "4001" + sPL;
                }
                // The handler is attached only after DataSource and SelectedValue are set, so the
                // selection changes caused by binding do not rewrite sPL.
                this.comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);

                // 下拉框内容
				obj = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.GongYiFuZhu_Base_Info", "Select_Sort", 
					new object[] { "ID_, NAME_, MEMO, SORT_CODE", "SORT_CODE in ('1022','1030','4013','4014','4019','4023','4024','4025','4124','5003','5019')" }, ref strErrMsg);
				if (obj != null)
				{
					// A single call returns rows for every sort code; the same view is re-filtered
					// by SORT_CODE before each loop, and column 0 (ID_) becomes the data value
					// while column 1 (NAME_) becomes the display text.
					DataView dv = (obj as System.Data.DataSet).Tables[0].DefaultView;
					dv.RowFilter = "SORT_CODE = '1022'";
					for(int i = 0;i < dv.Count;i++)
					{
						this.vl_Type1022.ValueListItems.Add(dv[i][0].ToString(),dv[i][1].ToString());
					}
					dv.RowFilter = "SORT_CODE = '1030'";
					for(int i = 0;i < dv.Count;i++)
					{
						this.vl_Type1030.ValueListItems.Add(dv[i][0].ToString(),dv[i][1].ToString());
					}
					dv.RowFilter = "SORT_CODE = '4013'";
					for(int i = 0;i < dv.Count;i++)
					{
						this.vl_Type4013.ValueListItems.Add(dv[i][0].ToString(),dv[i][1].ToString());
					}
					dv.RowFilter = "SORT_CODE = '4014'";
					for(int i = 0;i < dv.Count;i++)
					{
						this.vl_Type4014.ValueListItems.Add(dv[i][0].ToString(),dv[i][1].ToString());
					}
					dv.RowFilter = "SORT_CODE = '4019'";
					for(int i = 0;i < dv.Count;i++)
					{
						this.vl_Type4019.ValueListItems.Add(dv[i][0].ToString(),dv[i][1].ToString());
					}
					dv.RowFilter = "SORT_CODE = '4023'";
					for(int i = 0;i < dv.Count;i++)
					{
						// Codes 4023 and 4124 go into hidden combo editors rather than value
						// lists, because Load uses each editor as the EditorControl for several
						// columns.
						this.ulcme4023.Items.Add(dv[i][0].ToString(),dv[i][1].ToString());
					}
					dv.RowFilter = "SORT_CODE = '4024'";
					for(int i = 0;i < dv.Count;i++)
					{
						this.vl_Type4024.ValueListItems.Add(dv[i][0].ToString(),dv[i][1].ToString());
					}
					dv.RowFilter = "SORT_CODE = '4025'";
					for(int i = 0;i < dv.Count;i++)
					{
						this.vl_Type4025.ValueListItems.Add(dv[i][0].ToString(),dv[i][1].ToString());
					}
					dv.RowFilter = "SORT_CODE = '4124'";
					for(int i = 0;i < dv.Count;i++)
					{
						this.ulcme4124.Items.Add(dv[i][0].ToString(),dv[i][1].ToString());
					}
					dv.RowFilter = "SORT_CODE = '5003'";
					for(int i = 0;i < dv.Count;i++)
					{
						this.vl_Type5003.ValueListItems.Add(dv[i][0].ToString(),dv[i][1].ToString());
					}
					dv.RowFilter = "SORT_CODE = '5019'";
					for(int i = 0;i < dv.Count;i++)
					{
						this.vl_Type5019.ValueListItems.Add(dv[i][0].ToString(),dv[i][1].ToString());
					}
				}
				else
				{
					// Shows the error text returned by the remote helper and closes the form.
					MessageBox.Show(strErrMsg);
					this.Close();
				}
			}
			catch(Exception ek)
			{
				MessageBox.Show(ek.Message);
				this.Close();
			}
		}

		private void frmStorageTestInfo_Q_Load(object sender, EventArgs e)
		{
            // Must run before getBaseInfos, which builds its keys from sPL.
            sPL = QueryStrings[1];

            getBaseInfos();

			// Lets long header captions wrap onto several lines.
			this.ultraGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;

			// These keys must match the column keys defined in InitializeComponent; an unknown key
			// throws here.
			this.ultraGrid1.DisplayLayout.Bands[0].Columns["ROLE"].ValueList = vl_Type1022;
			this.ultraGrid1.DisplayLayout.Bands[0].Columns["CUTSIDESTATE"].ValueList = vl_Type1030;
			this.ultraGrid1.DisplayLayout.Bands[0].Columns["JUDGEREASON"].ValueList = vl_Type4013;
			this.ultraGrid1.DisplayLayout.Bands[0].Columns["DETERMINANTRESULT"].ValueList = vl_Type4014;
			this.ultraGrid1.DisplayLayout.Bands[0].Columns["DETECTMARNEED"].ValueList = vl_Type4019;
            // One hidden editor serves three columns here and the other serves six below, so both
            // sets of columns translate codes from the same item list.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["SB_XGLB"].EditorControl = ulcme4023;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["BJ_XMLB"].EditorControl = ulcme4023;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["XB_XGLB"].EditorControl = ulcme4023;
			this.ultraGrid1.DisplayLayout.Bands[0].Columns["BJ_GCLB"].ValueList = vl_Type4024;
			this.ultraGrid1.DisplayLayout.Bands[0].Columns["SAMPLINGREQUEST"].ValueList = vl_Type4025;
			this.ultraGrid1.DisplayLayout.Bands[0].Columns["SB_GZLB"].EditorControl = ulcme4124;
			this.ultraGrid1.DisplayLayout.Bands[0].Columns["SB_GYLB"].EditorControl = ulcme4124;
			this.ultraGrid1.DisplayLayout.Bands[0].Columns["BJ_GZQX"].EditorControl = ulcme4124;
			this.ultraGrid1.DisplayLayout.Bands[0].Columns["BJ_GYQX"].EditorControl = ulcme4124;
			this.ultraGrid1.DisplayLayout.Bands[0].Columns["XB_GZLB"].EditorControl = ulcme4124;
			this.ultraGrid1.DisplayLayout.Bands[0].Columns["XB_GYLB"].EditorControl = ulcme4124;
			this.ultraGrid1.DisplayLayout.Bands[0].Columns["DETERMINANTSTATE"].ValueList = vl_Type5003;
			this.ultraGrid1.DisplayLayout.Bands[0].Columns["DETECTMARBOOKIN"].ValueList = vl_Type5019;

			// 设置另存为...保存位置
			this.saveFileDialog1.InitialDirectory = "C:\\";

            // 周期状态
            this.ulcmFilter.SelectedIndex = 0;
		}

		/// <summary>
		/// Dispatches on the tool key given to each ButtonTool in InitializeComponent.
		/// </summary>
		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch(e.Tool.Key)
			{
				case "tlbtnQuery":
                {
                    // Built as a series of " AND ..." clauses that the server appends to its own
                    // query; when no box is checked, Condition stays empty and no criterion is
                    // added.
                    string Condition = "";
                    string sBeginDate = "";
                    string sEndDate = "";

                    // 开始-结束日期
                    if (rdbtnInTime.Checked) // 入库日期
                    {
                        // A start date after the end date is rejected. The span check allows up to
                        // ten calendar days: 1st to 10th gives Days 9 and passes, while 1st to
                        // 11th gives Days 10 and is refused.
                        if (uldtpDate1.DateTime > uldtpDate2.DateTime)
                        {
                            MessageBox.Show("请选择正确的时间范围！");
                            this.uldtpDate2.Focus();

                            return;
                        }

                        // 时间限制在10天以内
                        if ((uldtpDate2.DateTime - uldtpDate1.DateTime).Days > 9)
                        {
                            MessageBox.Show("查询时间的范围不可超过10天！");
                            this.uldtpDate2.Focus();

                            return;
                        }

                        // Only the date part is kept, and the bounds are widened to 00:00:00 and
                        // 23:59:59, so both end days are included in full.
                        sBeginDate = uldtpDate1.DateTime.ToString("yyyy-MM-dd");
                        sEndDate = uldtpDate2.DateTime.ToString("yyyy-MM-dd");

                        // Line "HB1" filters on INSTORAGETIME; every other line filters on INTIME.
                        if (sPL == "HB1")
                        {
                            // 入库时间
                            Condition += " AND A.INSTORAGETIME BETWEEN TO_DATE('" + sBeginDate + " 00:00:00','yyyy-mm-dd hh24:mi:ss') AND TO_DATE('" +
                                    sEndDate + " 23:59:59','yyyy-mm-dd hh24:mi:ss')";
                        }
                        else // 新增加的入口时间信息
                            Condition += "  AND A.INTIME BETWEEN TO_DATE('" + sBeginDate + " 00:00:00','yyyy-mm-dd hh24:mi:ss') AND TO_DATE('" +
                                        sEndDate + " 23:59:59','yyyy-mm-dd hh24:mi:ss')";
                    }
                    else if (rdbtnRecviceTime.Checked) // 收样时间
                    {
                        // Reached only when the in-storage box is unchecked, so if both date boxes
                        // are checked, the receive-time range is ignored. The same order and span
                        // checks are applied to the second pair of editors.
                        if (uldtpDate3.DateTime > uldtpDate4.DateTime)
                        {
                            MessageBox.Show("请选择正确的时间范围！");
                            this.uldtpDate4.Focus();

                            return;
                        }

                        // 时间限制在10天以内
                        if ((uldtpDate4.DateTime - uldtpDate3.DateTime).Days > 9)
                        {
                            MessageBox.Show("查询时间的范围不可超过10天！");
                            this.uldtpDate4.Focus();

                            return;
                        }

                        sBeginDate = uldtpDate3.DateTime.ToString("yyyy-MM-dd");
                        sEndDate = uldtpDate4.DateTime.ToString("yyyy-MM-dd");
                
                        if (sPL == "HB1")
                        {
                            // 收样时间
                            Condition += " AND A.RECEIVETIME BETWEEN TO_DATE('" + sBeginDate + " 00:00:00','yyyy-mm-dd hh24:mi:ss') AND TO_DATE('" +
                                    sEndDate + " 23:59:59','yyyy-mm-dd hh24:mi:ss')";
                        }
                        else // 收样时间
                            Condition += "  AND A.RECEIVETIME BETWEEN TO_DATE('" + sBeginDate + " 00:00:00','yyyy-mm-dd hh24:mi:ss') AND TO_DATE('" +
                                        sEndDate + " 23:59:59','yyyy-mm-dd hh24:mi:ss')";
                    }

                    // 钢种，批次号，计划号
                    string sSteelNo, sPMCID, sPlanNo, sPactNo;

                    // The steel criterion is an exact match on the combo's display text. The
                    // text-box criteria below are prefix LIKE matches with single quotes doubled;
                    // for example, A'B becomes 'A''B%'.
                    sSteelNo = sPMCID = sPlanNo = sPactNo = "";
                    sSteelNo = ulcmeSteelName.Text;
                    if (rdbtnSteel.Checked) // 按钢种
                        Condition += " AND A.PLANCARDNUMBER='" + sSteelNo + "'";

                    // 批次号
                    if (rdbtnPMCID.Checked)
                    {	
                        // 判断批次号是否为空
                        if (ultxtBH.Text.Trim() == "")
                        {
                            MessageBox.Show("请输入要查询的轧批号！");
                            this.ultxtBH.Focus();

                            return;
                        }

                        // Doubling the quotes keeps the typed value inside the SQL string literal;
                        // the appended % makes it a prefix match.
                        sPMCID = ultxtBH.Text.Trim().Replace("'", "''");

                        Condition += " AND A.BILLETID LIKE '" + sPMCID + "%'";
                    }

                    // 计划号
                    if (rdbtnPlanNo.Checked) // 按计划号
                    {
                        // 判断计划号是否为空
                        if (ultxtPlanNo.Text.Trim() == "")
                        {
                            MessageBox.Show("请输入要查询的计划号！");
                            this.ultxtPlanNo.Focus();

                            return;
                        }

                        sPlanNo = ultxtPlanNo.Text.Trim().Replace("'", "''");

                        // The plan-number column also depends on the line: PLANNUMBER for "HB1",
                        // PLANPLANNO otherwise.
                        if (sPL == "HB1")
                        {
                            Condition += " AND A.PLANNUMBER LIKE '" + sPlanNo + "%'";
                        }
                        else
                            Condition += " AND A.PLANPLANNO LIKE '" + sPlanNo + "%'";

                    }

                    // 根据合同号查询
                    if (rdbtnPactNo.Checked)
                    {
                        // 判断合同号是否为空
                        if (ultxtPactNo.Text.Trim() == "")
                        {
                            MessageBox.Show("请输入要查询的合同号！");
                            this.ultxtPactNo.Focus();

                            return;
                        }

                        sPactNo = ultxtPactNo.Text.Trim().Replace("'", "''");

                        // The only criterion placed on alias B of the server's query.
                        Condition += " AND B.PACTNO LIKE '" + sPactNo + "%'";
                    }

                    string sErrMsg = "";
                    // 判定当天入库信息查询,需要增加产线条件
                    object obj = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.StorageTestInfo_ZH", "getQuery_Data",
                        new object[] { Condition, sPL }, ref sErrMsg);

                    // Failure is signalled by a null result together with sErrMsg.
                    if (obj != null)
                    {
                        // Unchecking fires ulchkFilter_CheckedChanged, which clears any column
                        // filters before the new rows are bound; clearing the sort keeps the
                        // server's row order.
                        ulchkFilter.Checked = false;
                        this.ultraGrid1.DisplayLayout.Bands[0].SortedColumns.Clear();
                        this.ultraGrid1.DataSource = (DataSet)obj;
                    }
                    else
                    {
                        // Empties the previous result on failure, so stale rows are not shown as
                        // if they matched the new criteria.
                        if (ultraGrid1.DataSource != null)
                            (ultraGrid1.DataSource as DataSet).Tables[0].Clear();
                        MessageBox.Show(sErrMsg);
                    }
                }
                    break;
                case "tlbtnExcel":
                    // The default file name is the form caption followed by the date as yyMMdd and
                    // .xls.
                    this.saveFileDialog1.FileName = this.Text + DateTime.Now.ToString("yyMMdd") + ".xls";
                    if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        string filePath = this.saveFileDialog1.FileName;
                        // Writes the grid as it is currently displayed, then opens the saved file
                        // with its shell association, using the file's folder as the working
                        // directory.
                        this.ultraGridExcelExporter1.Export(this.ultraGrid1, filePath);
                        System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(filePath);
                        info.WorkingDirectory = System.IO.Path.GetDirectoryName(filePath);
                        System.Diagnostics.Process.Start(info);
                    }
                    break;
                case "tlbtnClose":
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Runs for each row as it is bound or refreshed. Cells are compared by Text, the displayed
        /// value, so DETERMINANTSTATE is checked against the lookup name shown, not the stored
        /// code.
        /// </summary>
        private void ultraGrid1_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Cells["DETERMINANTSTATE"].Text == "待判")
                e.Row.Cells["DETERMINANTSTATE"].Appearance.ForeColor = Color.Red;

            // A boolean cell shows "True" or "False"; the upper-case compare matches either
            // casing.
            if (e.Row.Cells["HASRETEST_MSG"].Text.ToUpper() == "TRUE") // 复验
                e.Row.Appearance.ForeColor = Color.DodgerBlue;

            // 周期状态
            if (e.Row.Cells["ISZQ"].Text == "1")
            {
                // The ISZQ values 1, 2 and 3 map to the red, yellow and green legend labels shown
                // above the grid; any other value, including empty, resets the row to white.
                e.Row.Appearance.BackColor = Color.Red;
            }
            else if (e.Row.Cells["ISZQ"].Text == "2")
            {
                e.Row.Appearance.BackColor = Color.Yellow;
            }
            else if (e.Row.Cells["ISZQ"].Text == "3")
            {
                e.Row.Appearance.BackColor = Color.Green;
            }
            else e.Row.Appearance.BackColor = Color.White;

        }

        private void ulchkGroup_CheckedChanged(object sender, EventArgs e)
		{
			// The group-by box appears only in OutlookGroupBy view; unchecking returns to the
			// plain vertical layout.
			this.ultraGrid1.DisplayLayout.ViewStyleBand = ulchkGroup.Checked ? Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy : Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
		}

        /// <summary>
        /// Shared by the filter checkbox and the filter combo. Clearing all filters first means a
        /// new choice replaces the previous filter instead of stacking on it, and unchecking just
        /// removes them. Load's SelectedIndex = 0 also fires this handler while the box is
        /// unchecked, so it only clears.
        /// </summary>
        private void ulchkFilter_CheckedChanged(object sender, EventArgs e)
        {
            this.ultraGrid1.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            if (ulchkFilter.Checked)
            {
                // The cases match the combo item values: 0 not sampled; 1 sampled but no receive
                // time; 2 received but no performance data; 3 has performance data but judgement
                // pending; 4 flaw detection required (requirement shown as anything other than 否)
                // and judgement pending. Conditions on different columns combine, so both must
                // hold.
                switch (ulcmFilter.Value.ToString())
                {
                    case "0":
                        this.ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["HASSAMPLING"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, "False");
                        break;
                    case "1":
                        this.ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["HASSAMPLING"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, "True");
                        this.ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["RECEIVETIME"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, DBNull.Value);
                        break;
                    case "2":
                        this.ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["RECEIVETIME"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.NotEquals, DBNull.Value);
                        this.ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["HASPHY"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, "False");
                        break;
                    case "3":
                        this.ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["HASPHY"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, "True");
                        this.ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["DETERMINANTSTATE"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, "待判");
                        break;
                    case "4":
                        this.ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["DETECTMARNEED"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.NotEquals, "否");
                        this.ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["DETERMINANTSTATE"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, "待判");
                        break;
                    default:
                        break;
                }
            }
        }


        /// <summary>
        /// Walks the top-level rows and sets a lime foreground on any row where the HASRETEST_MSG
        /// cell's string form, upper-cased, is TRUE.
        /// </summary>
        private void SetColor()
        {
            foreach (UltraGridRow row in this.ultraGrid1.Rows)
            {
                if (row.Cells["HASRETEST_MSG"].ToString().ToUpper() == "TRUE")
                {
                    row.Appearance.ForeColor = Color.Lime;
                }
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Takes the three characters after the four-character prefix of the selected ID_;
                // for example, "4001HB1" gives "HB1". Any exception, such as a null value or an ID
                // shorter than seven characters, is swallowed and sPL is left unchanged. The steel
                // list is not reloaded here.
                sPL = comboBox1.SelectedValue.ToString().Substring(4, 3);
            }
            catch
            {

            }
        }

	}
}
