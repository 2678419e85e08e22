/*
 * Queries yield and quality totals for a date range, shows them in an Infragistics grid with
 * footer sums, and can export the grid to Excel and restyle the sheet there. On load, the second
 * query string is stored in _PL, and footer sums are added for grid columns tagged "1" or "2". The
 * Query button builds one of two SQL texts from _PL and the two date editors, runs it through the
 * remoting helper, and binds the first result table. It then replaces the CCN and HGN footer text
 * with ratios recomputed from column totals. The Excel button writes the grid to a fixed file,
 * reopens it through Excel automation, inserts title rows and sets formats.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Core.Mes.ClientFrameWork;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Core.TelreNex.Client.ZLGL.Common;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.IO;
using System.Diagnostics;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Excel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
namespace Core.TelreNex.Client.ZLGL.Report
{
    public class frmZHTJ_GX2 : frmStyleBase
    {
        private Panel frmZHTJ_GX2_Fill_Panel;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private UltraDateTimeEditor uldteBYSJ_E;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private UltraDateTimeEditor uldteBYSJ_S;
        private UltraCheckEditor ulchkBYSJ;
        private UltraGrid ulgridShowData;
        private UltraGridExcelExporter ulGridPHGGExport;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FrmBase_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultlbrmPZGG;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// QueryData builds the GX1 query when this equals "GX1" and the GX2 query when it equals
        /// "GX2". For any other value the SQL text stays empty and is still sent.
        /// </summary>
        private String _PL = "";
        /// <summary>
        /// ExportData adds one entry per export, keyed by the time it starts opening the workbook,
        /// with the time the open returned as the value.
        /// </summary>
        SortedList slstAllDate = new SortedList();

        public frmZHTJ_GX2()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Column Tag values drive Load: 1 marks tonnage columns and 2 marks percentage columns,
        /// and both get footer sums. Data cells sit at OriginY 1, and the two label-only columns at
        /// OriginY 0 form group headers spanning X 17–31 and 32–49.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dtZHTJ", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CTM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZPH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BPGG");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HGL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FPL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HGN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZDPC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LXPC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QTYPC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QPPC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XJYPC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XNGP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PZGP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BZGP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LXGP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QTGGP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XJGGP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EZGP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JHPH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EZPC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QPGP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CXBHG");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLCD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZJZFL", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("工艺次", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("改判量", 1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnXLS");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnXLS");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
            this.components = new System.ComponentModel.Container();
            this.ultlbrmPZGG = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.frmZHTJ_GX2_Fill_Panel = new System.Windows.Forms.Panel();
            this.ulgridShowData = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uldteBYSJ_E = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uldteBYSJ_S = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ulchkBYSJ = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulGridPHGGExport = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
            this._FrmBase_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultlbrmPZGG)).BeginInit();
            this.frmZHTJ_GX2_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulgridShowData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uldteBYSJ_E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldteBYSJ_S)).BeginInit();
            this.SuspendLayout();
            // 
            // frmZHTJ_GX2_Fill_Panel
            // 
            this.frmZHTJ_GX2_Fill_Panel.Controls.Add(this.ulgridShowData);
            this.frmZHTJ_GX2_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.frmZHTJ_GX2_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmZHTJ_GX2_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmZHTJ_GX2_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.frmZHTJ_GX2_Fill_Panel.Name = "frmZHTJ_GX2_Fill_Panel";
            this.frmZHTJ_GX2_Fill_Panel.Size = new System.Drawing.Size(912, 349);
            this.frmZHTJ_GX2_Fill_Panel.TabIndex = 0;
            // 
            // ulgridShowData
            // 
            this.ulgridShowData.Cursor = System.Windows.Forms.Cursors.SizeNS;
            ultraGridColumn1.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "日期";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 18);
            ultraGridColumn1.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 55);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn1.Tag = 0;
            ultraGridColumn1.Width = 100;
            ultraGridColumn2.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn2.Header.Caption = "轧批号";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 3;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn2.Tag = 0;
            ultraGridColumn2.Width = 100;
            ultraGridColumn3.Header.Caption = "冶炼炉号";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(89, 0);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn3.Tag = 0;
            ultraGridColumn3.Width = 100;
            ultraGridColumn4.Header.Caption = "规格";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 5;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn4.Tag = 0;
            ultraGridColumn4.Width = 100;
            ultraGridColumn5.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn5.Header.Caption = "判定牌号";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 9;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn5.Tag = 0;
            ultraGridColumn5.Width = 100;
            ultraGridColumn6.Format = "0.000";
            ultraGridColumn6.Header.Caption = "总原料(吨)";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(84, 0);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn6.Tag = 1;
            ultraGridColumn6.Width = 80;
            ultraGridColumn7.Format = "0.000";
            ultraGridColumn7.Header.Caption = "合格量(吨)";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 15;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Tag = 1;
            ultraGridColumn7.Width = 80;
            ultraGridColumn8.Header.Caption = "废品量";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 11;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(85, 0);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Tag = "1";
            ultraGridColumn9.Format = "0.000";
            ultraGridColumn9.Header.Caption = "成材率(%)";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn9.Tag = 2;
            ultraGridColumn9.Width = 80;
            ultraGridColumn10.Format = "0.000";
            ultraGridColumn10.Header.Caption = "合格率(%)";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 17;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Tag = 2;
            ultraGridColumn10.Width = 80;
            ultraGridColumn11.Header.Caption = "折叠";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(76, 0);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.Header.Caption = "乱线";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(83, 0);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn13.Header.Caption = "超差";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(87, 0);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.Header.Caption = "其他";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 28;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(79, 0);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.Format = "0.000";
            ultraGridColumn15.Header.Caption = "翘皮";
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(80, 0);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn15.Tag = 1;
            ultraGridColumn15.Width = 80;
            ultraGridColumn16.Header.Caption = "小计";
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 30;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(83, 0);
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn17.Header.Caption = "性能";
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 33;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(98, 0);
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn18.Header.Caption = "盘重";
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 38;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.Header.Caption = "包装";
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 37;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(75, 0);
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn20.Header.Caption = "乱线";
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 42;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn20.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(89, 0);
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn21.Format = "0.000";
            ultraGridColumn21.Header.Caption = "其它(吨)";
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 44;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn21.Tag = 1;
            ultraGridColumn21.Width = 80;
            ultraGridColumn22.Format = "0.000";
            ultraGridColumn22.Header.Caption = "小计(吨)";
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.RowLayoutColumnInfo.OriginX = 45;
            ultraGridColumn22.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(80, 0);
            ultraGridColumn22.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn22.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn22.Tag = 1;
            ultraGridColumn22.Width = 80;
            ultraGridColumn23.Header.Caption = "耳子";
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn23.RowLayoutColumnInfo.OriginX = 40;
            ultraGridColumn23.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn24.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn24.Header.Caption = "计划牌号";
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn24.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn24.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn24.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn24.Tag = 0;
            ultraGridColumn24.Width = 100;
            ultraGridColumn25.Header.Caption = "耳子";
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn25.RowLayoutColumnInfo.OriginX = 26;
            ultraGridColumn25.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn25.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(79, 0);
            ultraGridColumn25.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn25.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn26.Header.Caption = "翘皮";
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn26.RowLayoutColumnInfo.OriginX = 35;
            ultraGridColumn26.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn26.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn27.Header.Caption = "初样不合格量";
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn27.RowLayoutColumnInfo.OriginX = 13;
            ultraGridColumn27.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn27.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 35);
            ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn27.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn28.Header.Caption = "坯料产地";
            ultraGridColumn28.Header.VisiblePosition = 27;
            ultraGridColumn28.RowLayoutColumnInfo.OriginX = 1;
            ultraGridColumn28.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn28.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn28.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn29.Header.Caption = "中间轧废量";
            ultraGridColumn29.Header.VisiblePosition = 28;
            ultraGridColumn29.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn29.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn29.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(114, 0);
            ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn30.Header.VisiblePosition = 29;
            ultraGridColumn30.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn30.RowLayoutColumnInfo.OriginX = 17;
            ultraGridColumn30.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn30.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(491, 0);
            ultraGridColumn30.RowLayoutColumnInfo.SpanX = 15;
            ultraGridColumn30.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn30.Tag = 0;
            ultraGridColumn31.Header.VisiblePosition = 30;
            ultraGridColumn31.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn31.RowLayoutColumnInfo.OriginX = 32;
            ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn31.RowLayoutColumnInfo.SpanX = 18;
            ultraGridColumn31.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn31.Tag = 0;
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
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31});
            ultraGridBand1.SummaryFooterCaption = "合计";
            ultraGridBand1.UseRowLayout = true;
            this.ulgridShowData.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ulgridShowData.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ulgridShowData.DisplayLayout.GroupByBox.Hidden = true;
            this.ulgridShowData.DisplayLayout.GroupByBox.Prompt = "将表头拖放到这里可以进行分组";
            this.ulgridShowData.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            appearance3.FontData.SizeInPoints = 11F;
            this.ulgridShowData.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.ulgridShowData.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ulgridShowData.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ulgridShowData.DisplayLayout.Override.MinRowHeight = 24;
            this.ulgridShowData.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ulgridShowData.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ulgridShowData.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ulgridShowData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulgridShowData.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ulgridShowData.Location = new System.Drawing.Point(0, 47);
            this.ulgridShowData.Name = "ulgridShowData";
            this.ulgridShowData.Size = new System.Drawing.Size(912, 302);
            this.ulgridShowData.TabIndex = 117;
            this.ulgridShowData.Text = "ultraGrid1";
            this.ulgridShowData.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ulgridShowData_InitializeLayout);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.uldteBYSJ_E);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.uldteBYSJ_S);
            this.ultraGroupBox1.Controls.Add(this.ulchkBYSJ);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(912, 47);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 15;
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
            this.ultraLabel1.AutoSize = true;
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
            // _FrmBase_Toolbars_Dock_Area_Bottom
            // 
            this._FrmBase_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FrmBase_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FrmBase_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FrmBase_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FrmBase_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 0);
            this._FrmBase_Toolbars_Dock_Area_Bottom.Name = "_FrmBase_Toolbars_Dock_Area_Bottom";
            // 
            // ultlbrmPZGG
            // 
            this.ultlbrmPZGG.DockWithinContainer = this;
            ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3});
            this.ultlbrmPZGG.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            buttonTool4.SharedProps.Caption = "查询(&Q)";
            buttonTool5.SharedProps.Caption = "导出到Excel(&X)";
            buttonTool6.SharedProps.Caption = "关闭(&C)";
            this.ultlbrmPZGG.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6});
            this.ultlbrmPZGG.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultlbrmPZGG_ToolClick);
            // 
            // frmZHTJ_GX2
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(912, 349);
            this.Controls.Add(this.frmZHTJ_GX2_Fill_Panel);
            this.Name = "frmZHTJ_GX2";
            this.Text = "二线综合统计";
            this.Load += new System.EventHandler(this.frmZHTJ_GX2_Load);
            this.frmZHTJ_GX2_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultlbrmPZGG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulgridShowData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uldteBYSJ_E)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldteBYSJ_S)).EndInit();
            this.ResumeLayout(false);

        }

        private void frmZHTJ_GX2_Load(object sender, EventArgs e)
        {
            // With fewer than two query strings, _PL stays empty, so QueryData builds no SQL.
            if(this.QueryStrings.Length>1)_PL = this.QueryStrings[1];//Functions List
            // Starting at index 5 keeps the leading descriptive columns out of the summary pass.
            for (int i = 5; i < this.ulgridShowData.DisplayLayout.Bands[0].Columns.Count; i++)
            {
                // Tag is compared as text, so the int 1 on most columns and the string "1" on FPL
                // both match.
                if (Convert.ToString(this.ulgridShowData.DisplayLayout.Bands[0].Columns[i].Tag) == "1" || Convert.ToString(this.ulgridShowData.DisplayLayout.Bands[0].Columns[i].Tag) == "2")
                {
                    // The summary key equals the column key, which is how QueryData later finds
                    // SummaryValues["YL"], ["HGL"], ["CCN"] and ["HGN"].
                    SummarySettings usum = this.ulgridShowData.DisplayLayout.Bands[0].Summaries.Add(this.ulgridShowData.DisplayLayout.Bands[0].Columns[i].Key, Infragistics.Win.UltraWinGrid.SummaryType.Sum, this.ulgridShowData.DisplayLayout.Bands[0].Columns[i]);

                    usum.DisplayFormat = "{0:0.000}";
                }
            }
        }

        private void QueryData1()
        {          
        }


        private void QueryData()
        {
            try
            {
                // The remote call fills this with an error text. A non-empty value aborts before
                // binding.
                string resultValue = "";
                string strOutSql = "";
                string _strKSSJ = uldteBYSJ_S.DateTime.Date.ToString("yyyy-MM-dd");
                string _strJSSJ = uldteBYSJ_E.DateTime.Date.ToString("yyyy-MM-dd");
                // The end bound is the last second of the end date, so rows from the whole final
                // day are included.
                string _rq = " between to_date('" + uldteBYSJ_S.DateTime.Date.ToString("yyyy-MM-dd") + "','yyyy-mm-dd') and to_date('" + uldteBYSJ_E.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-mm-dd hh24:mi:ss') ";
                if (_PL == "GX1")
                {
                    // PLCD is chosen from the third character of LH: 7–9 gives the first label,
                    // 4–6 the second, and anything else the third. Per row, HGL counts STUFFWEIGHT
                    // only when STATFLAG is '1' and both ZZFJHCP and ZZFJHFP are 0, then subtracts
                    // the deductions. CCN divides HGL by YL less 1.12 times XJGPC, and decode
                    // returns 0 when that denominator is 0.
                    strOutSql = "select (case when substr(LH, 3, 1) in ('7','8','9') THEN '炼钢'"+
                                        "when substr(LH, 3, 1) in ('4','5','6') THEN '三钢'" +
                                        "else '其它'end ) PLCD, "+
                        "CTM,ZPH,ZHH,LH,(select a.BILLETPLY||'*'||a.BILLETWIDTH from ZYHB_PLANOFBATCH a where a.BATCHNO=REPLACE(ZPH,'R') and rownum=1) BPGG,JHPH,PH,ZHZZ,ZZGG,(select Name_ from SCM_Base_Info where ID_=QBFS) QBFS," +
                        "nvl(sum(YL),0)-nvl(sum(XJGPC),0)*1.12 YL2, SUM(YL) YL, SUM(HGL) HGL, SUM(PZL) PZL," +
                        "decode((nvl(sum(YL),0)-nvl(sum(XJGPC),0)*1.12),0,0,round(nvl(sum(HGL),0)/(nvl(sum(YL),0)-nvl(sum(XJGPC),0)*1.12)*100,3)) CCN,"+
                        "decode((nvl(sum(HGL),0)+nvl(sum(XJYPC),0)),0,0,round(nvl(sum(HGL),0)/(nvl(sum(HGL),0)+nvl(sum(XJYPC),0))*100,3)) HGN,"+
                        "SUM(XNYPC) XNYPC,sum(HLPC) HLPC,sum(HSPC) HSPC,sum(PQPC) PQPC,sum(ZSPC) ZSPC,sum(HDPC) HDPC,"+
                        "SUM(MDPC) MDPC,sum(ZDPC) ZDPC,SUM(QTYPC) QTYPC,SUM(XJYPC) XJYPC,SUM(FCPC) FCPC,SUM(JZPC) JZPC,SUM(LWPC) LWPC,SUM(AKPC) AKPC,"+
                        "SUM(QTGPC) QTGPC,SUM(QPPC) QPPC,SUM(XJGPC) XJGPC,SUM(XKB) XKB,SUM(JZGP) JZGP,SUM(LWGP) LWGP,SUM(AKGP) AKGP,SUM(QPGP) QPGP,"+
                        "SUM(FCGP) FCGP,SUM(QTGGP) QTGGP,SUM(XJGGP) XJGGP,SUM(CDGP) CDGP,SUM(KDGP) KDGP,SUM(HDGP) HDGP,SUM(ZDGP) ZDGP,SUM(PQGP) PQGP,"+
                        "SUM(HSGP) HSGP,SUM(QTYGP) QTYGP,SUM(XJYGP) XJYGP, sum(RZJJ) RZJJ, sum(ZHJJ) ZHJJ, sum(TSJJ) TSJJ from "+
                        "(select to_char(INSTORAGETIME,'yyyy-MM-dd') CTM,ROLLNUMBER ZPH,PLANNUMBER ZHH,PLANCARDNUMBER JHPH,DETERMINANTCARDNUMBER PH,"+
                        "decode(ISHEATROLL,'1','是','否') ZHZZ,STOVENO LH,"+
                        "PLY||'*'||WIDTH||'*'||LENGTH ZZGG,CUTSIDESTATE QBFS, STUFFWEIGHT YL,"+
                        " ((CASE WHEN (STATFLAG='1' AND ZZFJHCP=0 AND ZZFJHFP=0) THEN STUFFWEIGHT ELSE 0 END)-LGFJHCP-ZZFJHCP-LGFJHFP-ZZFJHFP) HGL,"+
                        " (STUFFWEIGHT-LGFJHCP-ZZFJHCP-LGFJHFP-ZZFJHFP-DB-LGFJHGP-ZZFJHGP-GGCDFJH-GGKDFJH-GGHDGP-GGHDCP) PZL,"+
                        "(ZHBHG+XNBHG) XNYPC,LGHLCP HLPC,ZZGUSCP HSPC,ZZPQCP PQPC,ZZFJHFP ZSPC,GGHDCP HDPC,ZZMDCP MDPC,ZZZDCP ZDPC,"+
                        "(ZZFJHCP-ZZGUSCP-ZZPQCP-ZZMDCP-ZZZDCP-GGHDCP) QTYPC,"+
                        "(ZZFJHCP+ZZFJHFP) XJYPC,LGFCCP FCPC,LGJZSCP JZPC,LGLFCP LWPC,LGAKCP AKPC,LGQPCP QPPC,(LGFJHCP+LGFJHFP-LGFCCP-LGJZSCP-LGLFCP-LGAKCP-LGQPCP) QTGPC,"+
                        "(LGFJHCP+LGFJHFP) XJGPC,DB XKB,LGJZSGP JZGP,LGLFGP LWGP,LGAKGP AKGP,LGQPGP QPGP,LGFCGP FCGP,(LGFJHGP-LGJZSGP-LGLFGP-LGAKGP-LGQPGP-LGFCGP) QTGGP,LGFJHGP XJGGP,GGCDFJH CDGP,GGKDFJH KDGP,"+
                        "(GGHDGP+GGHDCP) HDGP,ZZZDGP ZDGP,ZZPQGP PQGP,ZZGUSGP HSGP,(ZZFJHGP-ZZZDGP-ZZPQGP-ZZGUSGP) QTYGP,(ZZFJHGP+GGCDFJH+GGKDFJH+GGHDGP+GGHDCP) XJYGP, ZZGZJJ RZJJ, ZHGZJJ ZHJJ, TSBHG TSJJ"+
                        " from RPTTMP_HB_TURNOFFQUALITY where STATFLAG='1' and INSTORAGETIME " + _rq + ") group by CTM,ZPH,ZHH,LH,JHPH,PH,ZHZZ,ZZGG,QBFS";
                    
                }
                else if (_PL == "GX2")
                {
                    // YL comes from the roll's in-furnace outbound record, and THEORYWEIGHT is
                    // split into HGL or FPL by DETERMINANTRESULT. CCN is returned empty because
                    // the footer recomputes it. Dates are compared as zero-padded yyyy-mm-dd text,
                    // so the inclusive between orders them like real dates.
                    strOutSql = "select (case when substr(LH, 3, 1) in ('7','8','9') THEN '炼钢'"+
                                        "when substr(LH, 3, 1) in ('4','5','6') THEN '三钢'" +
                                        "else '其它'end ) PLCD, " +
                    "CTM,ZPH,LH, BPGG, JHPH,PH, SUM(YL) YL,SUM(HGL) HGL, " +
                    "SUM(FPL) FPL, SUM(CXBHG) CXBHG, '' CCN, SUM(ZJZFL) ZJZFL " +
                    "from ( select to_char(INTIME,'yyyy-MM-dd') CTM,ROLLNUMBER ZPH, " +
                    "PLANCARDNUMBER JHPH,DETERMINANTCARDNUMBER PH, STOVENO LH,  PLY BPGG, " +
                    "T2.WEIGHT YL, " +
                    "CASE WHEN DETERMINANTRESULT NOT IN ('40140301','40140303','40140302') THEN THEORYWEIGHT ELSE 0 END HGL, " +
                    "CASE WHEN DETERMINANTRESULT='40140303' THEN THEORYWEIGHT ELSE 0 END FPL, " +
                    "B.WEIGHT ZJZFL, ''CXBHG  " +
                    "from KCX_TURNOFFLIST  " +
                    "left join (SELECT  T2.ROLLNO, T2.WEIGHT " +
                    "FROM KCX_STUFFOUTSTORAGE T2 " +
                    "WHERE T2.PLD = '4001GX2' " +
                    "AND T2.ISVALID = '1'  " +
                    "AND T2.OUTWHERE = '入炉') T2 ON (T2.ROLLNO = KCX_TURNOFFLIST.ROLLNUMBER)  " +
                    "LEFT JOIN XC_ZF B on( B.ROLLNO=KCX_TURNOFFLIST.ROLLNUMBER) " +
                    " where  KCX_TURNOFFLIST.ISVALID ='1 ' and to_char(INTIME, 'yyyy-mm-dd') between '" + _strKSSJ + "' and '" + _strJSSJ + 
                    "') group by CTM,ZPH,LH,BPGG,JHPH,PH";
                }
                

                // The SQL runs on the server. Its result comes back as a DataSet, and any error
                // comes back through resultValue.
                DataSet ds = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.Report_XiaoHao", "ExecuteQuerySQL", new object[] { strOutSql }, ref resultValue);
                if (resultValue != "") { MessageBox.Show(resultValue); return; }
                // Binding recalculates the footer sums registered in Load.
                ulgridShowData.DataSource = ds.Tables[0];

                // Footer totals are read back as text and parsed. A parse failure lands in the
                // catch below and is shown as a message.
                double dblHGL = double.Parse(ulgridShowData.Rows.SummaryValues["HGL"].Value.ToString());
                double dblYL = double.Parse(ulgridShowData.Rows.SummaryValues["YL"].Value.ToString());
                double dblXJGPC = 0, dblHGLX = 0;
                // The Contains checks are needed because the GX2 result has no XJGPC or XJYPC
                // column. In that case both stay 0, and CCN reduces to HGL/YL.
                if (ds.Tables[0].Columns.Contains("XJGPC")) double.TryParse(ds.Tables[0].Compute("Sum(XJGPC)", "").ToString(), out dblXJGPC);
                if (ds.Tables[0].Columns.Contains("XJYPC")) double.TryParse(ds.Tables[0].Compute("Sum(XJYPC)", "").ToString(), out dblHGLX);

                // Summing per-row percentages would not give the overall rate, so the footer shows
                // a ratio of totals. Example: YL 100, XJGPC 5 and HGL 90 give 90/(100−5.6)×100 =
                // 95.339. A denominator of 0 or less shows "0.000".
                ulgridShowData.Rows.SummaryValues["CCN"].SummarySettings.DisplayFormat = ((dblYL - dblXJGPC * 1.12) > 0) ? (100.0 * dblHGL / (dblYL - dblXJGPC * 1.12)).ToString("0.000") : "0.000";
                // Example: HGL 90 and XJYPC 10 give 90/100×100 = 90.000.
                ulgridShowData.Rows.SummaryValues["HGN"].SummarySettings.DisplayFormat = ((dblHGL + dblHGLX) > 0) ? (100.0 * dblHGL / (dblHGL + dblHGLX)).ToString("0.000") : "0.000";

            }
            catch (Exception e) { MessageBox.Show(e.Message); }
        }

        private void ultlbrmPZGG_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            try
            {
                switch (e.Tool.Key)
                {
                    // QueryData catches its own exceptions, so the cursor reset after it is still
                    // reached.
                    case "tlbtnQuery":
                        this.Cursor = Cursors.WaitCursor;
                        this.QueryData();
                        this.Cursor = Cursors.Default;
                        break;

                    case "tlbtnXLS":
                        // The file name is fixed and sits in the current working directory, so
                        // each export overwrites the previous file.
                        string strFileName = string.Format(Directory.GetCurrentDirectory()+"\\{0}.xls", "线材检验统计报表");
                        this.ulGridPHGGExport.Export(this.ulgridShowData, strFileName);
                        ProcessStartInfo start = new ProcessStartInfo(strFileName);
                        start.WorkingDirectory = Path.GetDirectoryName(strFileName);
                        // The file must already exist here, because ExportData opens it in Excel.
                        ExportData(strFileName);
                        break;
                    case "tlbtnClose":
                        this.Close();
                        break;

                }
            }
            catch (Exception x)
            {
                // Restores the cursor if an exception escapes a branch before its own reset.
                this.Cursor = Cursors.Default;
                MessageBox.Show(x.Message);
            }
        }

        private void ExportData(string strFileName)
        {
            int n = 0;
            int iRows = 0;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DateTime t1 = DateTime.Now;
                // Starts an Excel instance through COM and opens the workbook that was just
                // exported.
                Excel.ApplicationClass newExcel = new Excel.ApplicationClass();
                newExcel.Application.Workbooks.Open(strFileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                DateTime t2 = DateTime.Now;

                slstAllDate.Add(t1, t2);
                // n, the used column count of the first sheet, sets the right edge of every range
                // below.
                n = ((Excel.Worksheet)newExcel.Worksheets[1]).UsedRange.Columns.Count;
                iRows = ulgridShowData.Rows.Count;

                Excel.Range cel = newExcel.get_Range(newExcel.Cells[1, 2], newExcel.Cells[1, 2]);
                // The two inserts push the exported content down two rows, which frees rows 1 and
                // 2 for the title and the date line.
                cel.EntireRow.Insert(1);
                cel.EntireRow.Insert(1);
                newExcel.Cells[1, 1] = "线材检验统计报表";
                newExcel.Cells[2, 2] = "产品名称：";
                // Today's date goes in columns n−6 to n−4. This needs n of at least 7; a smaller n
                // gives an invalid cell index, which is caught below.
                newExcel.Cells[2, n - 6] = System.DateTime.Today.ToShortDateString();
                newExcel.get_Range(newExcel.Cells[2, n - 6], newExcel.Cells[2, n - 4]).NumberFormatLocal = @"yyyy年m月d日";
                
                Excel.Range oRange = newExcel.get_Range(newExcel.Cells[1, 1], newExcel.Cells[1, n]);
                oRange.Select();
                oRange.RowHeight = 30;
                oRange.HorizontalAlignment = Excel.Constants.xlCenter;
                oRange.VerticalAlignment = 2;
                oRange.WrapText = true;
                oRange.Orientation = 0;
                oRange.AddIndent = false;
                oRange.ShrinkToFit = false;
                oRange.MergeCells = true;
                oRange.Merge(0);
                oRange.Font.Size = 20;
                oRange.Interior.ColorIndex = null;

                // Rows 2–3 get a larger font and centring; row 3 is now the first header row of
                // the export.
                oRange = newExcel.get_Range(newExcel.Cells[2, 1], newExcel.Cells[3, n]);
                oRange.RowHeight = 20;
                oRange.HorizontalAlignment = Excel.Constants.xlCenter;
                oRange.VerticalAlignment = 3;
                oRange.Font.Size = 13;

                oRange = newExcel.get_Range(newExcel.Cells[2, n - 6], newExcel.Cells[2, n - 4]);
                oRange.MergeCells = true;
                oRange.Merge(0);

                // Rows 3–4 hold the two header rows produced by the grid's two-level row layout,
                // and they get borders and wrapping.
                oRange = newExcel.get_Range(newExcel.Cells[3, 1], newExcel.Cells[4, n]);
                oRange.Interior.ColorIndex = null;
                oRange.HorizontalAlignment = Excel.Constants.xlCenter;
                oRange.VerticalAlignment = 2;
                oRange.Borders.LineStyle = 1;
                oRange.WrapText = true;

                oRange = newExcel.get_Range(newExcel.Cells[4, 8], newExcel.Cells[4, n]);
                oRange.ColumnWidth = 6.8;
                oRange.RowHeight = 41.50;

                // These ranges assume two sheet rows per grid row, starting at row 5. Example:
                // iRows 3 gives data rows 5–10, the loop sets heights on rows 6, 8 and 10, and
                // rows 11–12 are formatted as the footer.
                oRange = newExcel.get_Range(newExcel.Cells[5, 1], newExcel.Cells[(iRows - 1) * 2 + 6, n]);
                oRange.Font.Name = "宋体";
                oRange.NumberFormatLocal = "0.000_ ";
                oRange.Interior.ColorIndex = null;
                oRange.Borders.LineStyle = 1;
                for (int i = 0; i < iRows; i++)
                {
                    oRange = newExcel.get_Range(newExcel.Cells[6 + i * 2, 1], newExcel.Cells[6 + i * 2, 1]);
                    oRange.RowHeight = 18;
                }
                oRange = newExcel.get_Range(newExcel.Cells[(iRows - 1) * 2 + 7, 1], newExcel.Cells[(iRows - 1) * 2 + 8, n]);
                oRange.NumberFormatLocal = "0.000_ ";
                oRange.Interior.ColorIndex = null;
                oRange.RowHeight = 16;
                oRange.Font.Name = "宋体";

                // The workbook is shown and left open and unsaved, so the user saves or closes it.
                newExcel.Visible = true;
                this.Cursor = Cursors.Default;
            }
            catch (Exception e) { this.Cursor = Cursors.Default; MessageBox.Show(e.Message); }
        }
        private void ulgridShowData_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }
    }
}
