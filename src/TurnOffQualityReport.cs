/*
 * Shows good output and defect weights for a date range, as a grid of daily rows and running-total
 * rows and as a chart. On load the form reads the line code, sets the range to the current month
 * and puts the grid and chart on two tab pages. DoQuery checks the range and builds an Oracle SQL
 * string grouped by day and line. It runs the query through the remoting helper, then follows each
 * daily row with a running-total row for its line before binding the grid. The combo box handler
 * redraws the chart from the bound table, either as daily columns or as two defect pies for one
 * line, and DoQuery calls it after every bind.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Core.Mes.ClientFrameWork;
using Core.TelreNex.Client.ZLGL.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Excel = Microsoft.Office.Interop.Excel;
using Infragistics.Excel;
using Core.TelreNex.Client.ZLGL.Main;

namespace Core.TelreNex.Client.ZLGL.Report
{
    /// <summary>
    /// 次品比率界面类
    /// </summary>
    public class TurnOffQualityReport : frmNormalRptBase
    {
        /// <summary>
        /// End of the query range; DoQuery reads its DateTime and includes the whole of that day.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpDate2;
        /// <summary>
        /// Start of the query range; its date also titles the chart.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpDate1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Holds the grid on tabPage1 (moved there on load) and the chart on tabPage2.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Dundas.Charting.WinControl.Chart chart1;
        /// <summary>
        /// Chooses the chart: index 0 draws daily columns, index 1 draws two pies; changing it
        /// redraws at once.
        /// </summary>
        private ComboBox comboBox1;
        /// <summary>
        /// Line code read on load; "HB1" and "ZB1" select the SQL expressions and source table in
        /// DoQuery.
        /// </summary>
        private string _PL="";
        /// <summary>
        /// Line name, either 厚板线 or 中板线, matched against the CX column to filter the pie chart's
        /// rows.
        /// </summary>
        private string ProdLine="";

        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.ComponentModel.IContainer components = null;

        public TurnOffQualityReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not from the finalizer path;
            // the base class disposes the rest.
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RQ", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HGYL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HGL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HGN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GYCHJ");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GYCMD");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GYCPQ");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GYCZD");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GYCHS");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GYCHD");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GYCZS");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GYCQT");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GZCHJ");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GZCJS");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GZCLW");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GZCAK");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GZCQP");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GZCFC");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GZCQT");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CX");
            Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend1 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RQ");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FL");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HGYL");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HGL");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CCN");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HGN");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GYCHJ");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GYCMD");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GYCPQ");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GYCZD");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GYCHS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GYCHD");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GYCZS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GYCQT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GZCHJ");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GZCJS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GZCLW");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GZCAK");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GZCQP");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GZCFC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GZCQT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("YL");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CX");
            this.uldtpDate2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.uldtpDate1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.chart1 = new Dundas.Charting.WinControl.Chart();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            appearance1.FontData.SizeInPoints = 9F;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.AutoEdit = false;
            ultraGridColumn1.Header.Caption = "日期";
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.MaskInput = "";
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn1.Width = 80;
            ultraGridColumn29.AutoEdit = false;
            ultraGridColumn29.Header.Caption = "分类";
            ultraGridColumn29.Header.VisiblePosition = 2;
            ultraGridColumn29.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn29.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn29.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn29.Width = 50;
            ultraGridColumn36.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn36.AutoEdit = false;
            ultraGridColumn36.Format = "0.000";
            ultraGridColumn36.Header.Caption = "合格原料";
            ultraGridColumn36.Header.VisiblePosition = 3;
            ultraGridColumn36.MaskInput = "";
            ultraGridColumn36.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn36.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn36.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn36.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn36.Width = 80;
            ultraGridColumn2.AutoEdit = false;
            ultraGridColumn2.Format = "0.000";
            ultraGridColumn2.Header.Caption = "合格量";
            ultraGridColumn2.Header.VisiblePosition = 4;
            ultraGridColumn2.MaskInput = "";
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn2.Width = 80;
            ultraGridColumn3.AutoEdit = false;
            ultraGridColumn3.Format = "0.000";
            ultraGridColumn3.Header.Caption = "成材率";
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn3.MaskInput = "";
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn3.Width = 60;
            ultraGridColumn4.AutoEdit = false;
            ultraGridColumn4.Format = "0.000";
            ultraGridColumn4.Header.Caption = "合格率";
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn4.MaskInput = "";
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn4.Width = 60;
            ultraGridColumn5.AutoEdit = false;
            ultraGridColumn5.Format = "0.000";
            appearance3.BackColor = System.Drawing.Color.MediumSeaGreen;
            appearance3.ForeColor = System.Drawing.Color.White;
            ultraGridColumn5.Header.Appearance = appearance3;
            ultraGridColumn5.Header.Caption = "工艺次小计";
            ultraGridColumn5.Header.VisiblePosition = 7;
            ultraGridColumn5.MaskInput = "";
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn5.Width = 60;
            ultraGridColumn6.AutoEdit = false;
            ultraGridColumn6.Format = "0.000";
            appearance4.BackColor = System.Drawing.Color.MediumSeaGreen;
            appearance4.ForeColor = System.Drawing.Color.White;
            ultraGridColumn6.Header.Appearance = appearance4;
            ultraGridColumn6.Header.Caption = "麻点";
            ultraGridColumn6.Header.VisiblePosition = 8;
            ultraGridColumn6.MaskInput = "";
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn6.Width = 60;
            ultraGridColumn7.AutoEdit = false;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn7.Format = "0.000";
            appearance5.BackColor = System.Drawing.Color.MediumSeaGreen;
            appearance5.ForeColor = System.Drawing.Color.White;
            ultraGridColumn7.Header.Appearance = appearance5;
            ultraGridColumn7.Header.Caption = "瓢曲";
            ultraGridColumn7.Header.VisiblePosition = 9;
            ultraGridColumn7.MaskInput = "";
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn7.Width = 60;
            ultraGridColumn8.AutoEdit = false;
            ultraGridColumn8.Format = "0.000";
            appearance6.BackColor = System.Drawing.Color.MediumSeaGreen;
            appearance6.ForeColor = System.Drawing.Color.White;
            ultraGridColumn8.Header.Appearance = appearance6;
            ultraGridColumn8.Header.Caption = "折叠";
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn8.MaskInput = "";
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn8.Width = 60;
            ultraGridColumn9.AutoEdit = false;
            ultraGridColumn9.Format = "0.000";
            appearance7.BackColor = System.Drawing.Color.MediumSeaGreen;
            appearance7.ForeColor = System.Drawing.Color.White;
            ultraGridColumn9.Header.Appearance = appearance7;
            ultraGridColumn9.Header.Caption = "划伤";
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn9.MaskInput = "";
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn9.Width = 60;
            ultraGridColumn10.AutoEdit = false;
            ultraGridColumn10.Format = "0.000";
            appearance8.BackColor = System.Drawing.Color.MediumSeaGreen;
            appearance8.ForeColor = System.Drawing.Color.White;
            ultraGridColumn10.Header.Appearance = appearance8;
            ultraGridColumn10.Header.Caption = "厚度出格";
            ultraGridColumn10.Header.VisiblePosition = 12;
            ultraGridColumn10.MaskInput = "";
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn10.Width = 60;
            ultraGridColumn11.AutoEdit = false;
            ultraGridColumn11.Format = "0.000";
            appearance9.BackColor = System.Drawing.Color.MediumSeaGreen;
            appearance9.ForeColor = System.Drawing.Color.White;
            ultraGridColumn11.Header.Appearance = appearance9;
            ultraGridColumn11.Header.Caption = "扎损";
            ultraGridColumn11.Header.VisiblePosition = 13;
            ultraGridColumn11.MaskInput = "";
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn11.Width = 60;
            ultraGridColumn12.AutoEdit = false;
            ultraGridColumn12.Format = "0.000";
            appearance10.BackColor = System.Drawing.Color.MediumSeaGreen;
            appearance10.ForeColor = System.Drawing.Color.White;
            ultraGridColumn12.Header.Appearance = appearance10;
            ultraGridColumn12.Header.Caption = "其它";
            ultraGridColumn12.Header.VisiblePosition = 14;
            ultraGridColumn12.MaskInput = "";
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 26;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn12.Width = 60;
            ultraGridColumn13.AutoEdit = false;
            ultraGridColumn13.Format = "0.000";
            appearance11.BackColor = System.Drawing.Color.RoyalBlue;
            appearance11.ForeColor = System.Drawing.Color.White;
            ultraGridColumn13.Header.Appearance = appearance11;
            ultraGridColumn13.Header.Caption = "钢质次小计";
            ultraGridColumn13.Header.VisiblePosition = 15;
            ultraGridColumn13.MaskInput = "";
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 28;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn13.Width = 60;
            ultraGridColumn14.AutoEdit = false;
            ultraGridColumn14.Format = "0.000";
            appearance12.BackColor = System.Drawing.Color.RoyalBlue;
            appearance12.ForeColor = System.Drawing.Color.White;
            ultraGridColumn14.Header.Appearance = appearance12;
            ultraGridColumn14.Header.Caption = "夹什";
            ultraGridColumn14.Header.VisiblePosition = 16;
            ultraGridColumn14.MaskInput = "";
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 30;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn14.Width = 60;
            ultraGridColumn15.AutoEdit = false;
            ultraGridColumn15.Format = "0.000";
            appearance13.BackColor = System.Drawing.Color.RoyalBlue;
            appearance13.ForeColor = System.Drawing.Color.White;
            ultraGridColumn15.Header.Appearance = appearance13;
            ultraGridColumn15.Header.Caption = "裂纹";
            ultraGridColumn15.Header.VisiblePosition = 17;
            ultraGridColumn15.MaskInput = "";
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 32;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn15.Width = 60;
            ultraGridColumn16.AutoEdit = false;
            ultraGridColumn16.Format = "0.000";
            appearance14.BackColor = System.Drawing.Color.RoyalBlue;
            appearance14.ForeColor = System.Drawing.Color.White;
            ultraGridColumn16.Header.Appearance = appearance14;
            ultraGridColumn16.Header.Caption = "凹坑";
            ultraGridColumn16.Header.VisiblePosition = 18;
            ultraGridColumn16.MaskInput = "";
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 36;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn16.Width = 60;
            ultraGridColumn17.AutoEdit = false;
            ultraGridColumn17.Format = "0.000";
            appearance15.BackColor = System.Drawing.Color.RoyalBlue;
            appearance15.ForeColor = System.Drawing.Color.White;
            ultraGridColumn17.Header.Appearance = appearance15;
            ultraGridColumn17.Header.Caption = "气泡";
            ultraGridColumn17.Header.VisiblePosition = 19;
            ultraGridColumn17.MaskInput = "";
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 34;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn17.Width = 60;
            ultraGridColumn18.AutoEdit = false;
            ultraGridColumn18.Format = "0.000";
            appearance16.BackColor = System.Drawing.Color.RoyalBlue;
            appearance16.ForeColor = System.Drawing.Color.White;
            ultraGridColumn18.Header.Appearance = appearance16;
            ultraGridColumn18.Header.Caption = "分层";
            ultraGridColumn18.Header.VisiblePosition = 20;
            ultraGridColumn18.MaskInput = "";
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 38;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn18.Width = 60;
            ultraGridColumn19.AutoEdit = false;
            ultraGridColumn19.Format = "0.000";
            appearance17.BackColor = System.Drawing.Color.RoyalBlue;
            appearance17.ForeColor = System.Drawing.Color.White;
            ultraGridColumn19.Header.Appearance = appearance17;
            ultraGridColumn19.Header.Caption = "其它";
            ultraGridColumn19.Header.VisiblePosition = 21;
            ultraGridColumn19.MaskInput = "";
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 40;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn19.Width = 60;
            ultraGridColumn20.AutoEdit = false;
            ultraGridColumn20.Format = "0.000";
            ultraGridColumn20.Header.Caption = "投料";
            ultraGridColumn20.Header.VisiblePosition = 22;
            ultraGridColumn20.MaskInput = "";
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 42;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn20.Width = 80;
            ultraGridColumn21.Header.Caption = "产线";
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn21.Width = 70;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn29,
            ultraGridColumn36,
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
            ultraGridColumn21});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance18;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance19;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 2;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 2;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
            appearance20.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance20.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance20;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ultraGrid1.DisplayLayout.Override.MinRowHeight = 21;
            appearance21.BackColor = System.Drawing.Color.GhostWhite;
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance21;
            appearance22.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance22;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.VisibleIndex;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 35;
            this.ultraGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.UseFixedHeaders = true;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.None;
            this.ultraGrid1.Font = new System.Drawing.Font("宋体", 9F);
            this.ultraGrid1.Size = new System.Drawing.Size(1012, 370);
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.ultraGroupBox1.Controls.Add(this.comboBox1);
            this.ultraGroupBox1.Controls.Add(this.uldtpDate2);
            this.ultraGroupBox1.Controls.Add(this.uldtpDate1);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Font = new System.Drawing.Font("宋体", 9F);
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
            this.ultraToolbarsManager1.ToolbarSettings.ForceSerialization = true;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // uldtpDate2
            // 
            this.uldtpDate2.Location = new System.Drawing.Point(136, 8);
            this.uldtpDate2.MaskInput = "yyyy-mm-dd";
            this.uldtpDate2.Name = "uldtpDate2";
            this.uldtpDate2.Size = new System.Drawing.Size(96, 21);
            this.uldtpDate2.TabIndex = 12;
            // 
            // uldtpDate1
            // 
            this.uldtpDate1.Location = new System.Drawing.Point(20, 8);
            this.uldtpDate1.MaskInput = "yyyy-mm-dd";
            this.uldtpDate1.Name = "uldtpDate1";
            this.uldtpDate1.Size = new System.Drawing.Size(96, 21);
            this.uldtpDate1.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(120, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "-";
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(208, 480);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(200, 100);
            this.tabControl1.TabIndex = 31;
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(192, 72);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "数据";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.chart1);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(192, 72);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "图形";
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.chart1.BorderLineColor = System.Drawing.Color.LightSlateGray;
            this.chart1.BorderSkin.FrameBackColor = System.Drawing.Color.SteelBlue;
            this.chart1.BorderSkin.FrameBackGradientEndColor = System.Drawing.Color.LightBlue;
            this.chart1.BorderSkin.PageColor = System.Drawing.Color.AliceBlue;
            chartArea1.Area3DStyle.Light = Dundas.Charting.WinControl.LightStyle.Realistic;
            chartArea1.AxisX.LabelStyle.Interval = 0D;
            chartArea1.AxisX.LabelStyle.IntervalOffset = 0D;
            chartArea1.AxisX.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorGrid.Interval = 0D;
            chartArea1.AxisX.MajorGrid.IntervalOffset = 0D;
            chartArea1.AxisX.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightSteelBlue;
            chartArea1.AxisX.MajorGrid.LineStyle = Dundas.Charting.WinControl.ChartDashStyle.Dash;
            chartArea1.AxisX.MajorTickMark.Interval = 0D;
            chartArea1.AxisX.MajorTickMark.IntervalOffset = 0D;
            chartArea1.AxisX.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.LabelStyle.Interval = 0D;
            chartArea1.AxisX2.LabelStyle.IntervalOffset = 0D;
            chartArea1.AxisX2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorGrid.Interval = 0D;
            chartArea1.AxisX2.MajorGrid.IntervalOffset = 0D;
            chartArea1.AxisX2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorTickMark.Interval = 0D;
            chartArea1.AxisX2.MajorTickMark.IntervalOffset = 0D;
            chartArea1.AxisX2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.LabelStyle.Interval = 0D;
            chartArea1.AxisY.LabelStyle.IntervalOffset = 0D;
            chartArea1.AxisY.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorGrid.Interval = 0D;
            chartArea1.AxisY.MajorGrid.IntervalOffset = 0D;
            chartArea1.AxisY.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightSteelBlue;
            chartArea1.AxisY.MajorGrid.LineStyle = Dundas.Charting.WinControl.ChartDashStyle.Dash;
            chartArea1.AxisY.MajorTickMark.Interval = 0D;
            chartArea1.AxisY.MajorTickMark.IntervalOffset = 0D;
            chartArea1.AxisY.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.LabelStyle.Interval = 0D;
            chartArea1.AxisY2.LabelStyle.IntervalOffset = 0D;
            chartArea1.AxisY2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.MajorGrid.Interval = 0D;
            chartArea1.AxisY2.MajorGrid.IntervalOffset = 0D;
            chartArea1.AxisY2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.MajorTickMark.Interval = 0D;
            chartArea1.AxisY2.MajorTickMark.IntervalOffset = 0D;
            chartArea1.AxisY2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.BackColor = System.Drawing.Color.Lavender;
            chartArea1.BorderColor = System.Drawing.Color.Empty;
            chartArea1.Name = "Default";
            chartArea1.ShadowOffset = 2;
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.BackColor = System.Drawing.Color.Lavender;
            legend1.BorderColor = System.Drawing.Color.Gray;
            legend1.Name = "Default";
            legend1.ShadowOffset = 2;
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(32, 24);
            this.chart1.Name = "chart1";
            this.chart1.Palette = Dundas.Charting.WinControl.ChartColorPalette.Pastel;
            series1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            series1.CustomAttributes = "LabelStyle=Top";
            series1.Name = "Series1";
            series1.ShadowOffset = 2;
            series1.ShowLabelAsValue = true;
            series1.XValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
            series1.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(300, 300);
            this.chart1.TabIndex = 0;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            "次品当期对比图",
            "次品分布比例图"});
            this.comboBox1.Location = new System.Drawing.Point(368, 8);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(216, 20);
            this.comboBox1.TabIndex = 13;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // ultraDataSource1
            // 
            ultraDataSource1.Band.Columns.AddRange(new object[] {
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
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23});
            // 
            // TurnOffQualityReport
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1012, 733);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTJ_SBB";
            this.Load += new System.EventHandler(this.TurnOffQualityReport_Load);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.ultraGroupBox1, 0);
            this.Controls.SetChildIndex(this.ultraGrid1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private void TurnOffQualityReport_Load(object sender, System.EventArgs e)
        {
            try
            {

                // The second query-string entry is the line code. Only "HB1" maps to 厚板线; any
                // other value maps to 中板线. If this or any later step throws, the catch shows the
                // message and the remaining setup is skipped.
                _PL = QueryStrings[1];
                
                if (_PL == "HB1")
                {
                    ProdLine = "厚板线";
                }
                else
                {
                    ProdLine = "中板线";
                }
                // The format's trailing "1" is literal text, so this gives day 1 of the current
                // month as a string for the editor to parse.
                this.uldtpDate1.Value = DateTime.Today.ToString("yyyy-MM-1");
                // One month on, minus one day, is the month's last day. A 31-day month gives a
                // difference of 30 days, which the range check in DoQuery still allows.
                this.uldtpDate2.Value = this.uldtpDate1.DateTime.AddMonths(1).AddDays(-1);
                this.tabControl1.Dock = DockStyle.Bottom;
                // Fills the height left under the toolbar and the group box, less a fixed
                // 102-pixel margin.
                this.tabControl1.Height = this.Size.Height - this.ultraToolbarsManager1.Toolbars[0].Height - this.ultraGroupBox1.Height - 102;
                // The designer places the grid on the form itself; moving it into the first tab
                // page lets the tabs switch between grid and chart.
                this.ultraGrid1.Parent = this.tabPage1;
                this.ultraGrid1.Dock = DockStyle.Fill;
                this.chart1.Dock = DockStyle.Fill;
                // Setting the index raises SelectedIndexChanged. The handler draws nothing while
                // the grid has no data source.
                this.comboBox1.SelectedIndex = 0;
            }
            catch(Exception Err)
            {
                MessageBox.Show(Err.Message);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        protected override void DoQuery()
        {
            // Rejects a start after the end and keeps focus on the end date for correction.
            if (this.uldtpDate1.DateTime > this.uldtpDate2.DateTime)  //时间大小验证
            {
                MessageBox.Show("请选择正确的时间范围！");
                this.uldtpDate2.Focus();
                return;
            }
            else if ((this.uldtpDate2.DateTime - this.uldtpDate1.DateTime).Days > 30)
            {
                // TimeSpan.Days counts whole days, so a 30-day difference, which is 31 calendar
                // days counted inclusively, is the widest range accepted.
                MessageBox.Show("查询时间的范围不可超过31天！");
                this.uldtpDate2.Focus();
                return;
            }
            // Oracle date literals: the start is midnight of the first day, and the end is
            // 23:59:59 of the last day, so BETWEEN covers the whole end day.
            string strBeginDateTime = "TO_DATE('" + this.uldtpDate1.DateTime.ToString("yyyy-MM-dd") + "','YYYY-MM-DD')";
            string strEndDateTime = "TO_DATE('" + this.uldtpDate2.DateTime.ToString("yyyy-MM-dd") + " 23:59:59','YYYY-MM-DD HH24:MI:SS')";

            // Outer part of the per-day select; strSQLA adds the leading select and FL. HGYL is YL
            // minus 1.12 times GZCHJ. CCN divides HGL by that amount and is 0 when YL minus GZCHJ
            // is zero. HGN is HGL over HGL plus GYCHJ, in percent, and 0 when that sum is zero.
            // For example, YL 1000, GZCHJ 10 and HGL 900 give HGYL 988.8 and CCN 91.019.
            string strSQLC = "CX,RQ, YL, round(nvl(YL,0)-nvl(GZCHJ,0)*1.12, 3) HGYL, HGL, " +
                             "decode(nvl(YL,0)-nvl(GZCHJ,0), 0, 0, round(nvl(HGL,0)/(nvl(YL,0)-nvl(GZCHJ,0)*1.12)*100, 3)) CCN, " +
                             "decode(nvl(HGL,0)+nvl(GYCHJ,0), 0, 0, round(nvl(HGL,0)/(nvl(HGL,0)+nvl(GYCHJ,0))*100, 3)) HGN, " +
                             "GYCHJ, GYCMD, GYCPQ, GYCZD, GYCHS, GYCHD, GYCZS, GYCQT, " +
                             "GZCHJ, GZCJS, GZCLW, GZCAK, GZCQP, GZCFC, GZCQT " +
                             "from (" +
                             "select {0} RQ, (CASE WHEN SUBSTR(BILLETID,1,1) = 'H' THEN '厚板线' WHEN SUBSTR(BILLETID,1,1) = 'Z' THEN '中板线' ELSE '其它' END) CX,"+
                             "";
                // YL is the same sum for both line codes; only rows with STATFLAG '1' count toward
                // YL and HGL.
                if (_PL == "HB1") strSQLC +="sum(case when STATFLAG='1' then STUFFWEIGHT else 0 end) YL, " ;
                else if (_PL == "ZB1") strSQLC +="sum(case when STATFLAG='1' then STUFFWEIGHT else 0 end) YL, " ;
                // For HB1, HGL subtracts both the LG and the ZZ weights from THEORYWEIGHT; for ZB1
                // it subtracts only the LG weights.
                if (_PL == "HB1") strSQLC +="sum(case when STATFLAG='1' then (THEORYWEIGHT- nvl(LGFJHCP,0)-nvl(LGFJHFP,0)-(nvl(ZZFJHCP,0)+nvl(ZZFJHFP,0))) else 0 end ) HGL, ";
                else if (_PL == "ZB1") strSQLC += "sum(case when STATFLAG='1' then (THEORYWEIGHT - nvl(LGFJHCP,0) - nvl(LGFJHFP,0)) else 0 end ) HGL, ";
                            // Each "other" column is its subtotal minus the listed parts, so the
                            // parts add up to the subtotal. For example, ZZFJHCP 10 with listed
                            // parts 3+1+2+1+1 gives GYCQT 2. With ZZFJHFP 2 as GYCZS, the seven
                            // parts total 12, which equals GYCHJ.
                            strSQLC +="sum(ZZFJHCP+ZZFJHFP) GYCHJ, " +
                             "sum(ZZMDCP) GYCMD, " +
                             "sum(ZZPQCP) GYCPQ, " +
                             "sum(ZZZDCP) GYCZD, " +
                             "sum(ZZGUSCP) GYCHS, " +
                             "sum(GGHDCP) GYCHD, " +    
                             "sum(ZZFJHFP) GYCZS, " +
                             "sum(ZZFJHCP-ZZGUSCP-ZZPQCP-ZZMDCP-ZZZDCP-GGHDCP) GYCQT, " +
                             "sum(LGFJHCP+LGFJHFP) GZCHJ, " +
                             "sum(LGJZSCP) GZCJS, " +
                             "sum(LGLFCP) GZCLW, " +
                             "sum(LGAKCP) GZCAK, " +
                             "sum(LGQPCP) GZCQP, " +
                             "sum(LGFCCP) GZCFC, " +
                             "sum(LGFJHCP+LGFJHFP-LGFCCP-LGJZSCP-LGLFCP-LGAKCP-LGQPCP) GZCQT ";
            // The source table depends on the line code; the WHERE clause is appended after it in
            // strSQLA.
            if (_PL == "HB1") strSQLC += "FROM RPTTMP_HB_TURNOFFQUALITY";
            else if (_PL == "ZB1") strSQLC += "FROM RPTTMP_ZB_TURNOFFQUALITY";

            // {0} becomes the day string, so RQ sorts as text in date order. Rows group by day and
            // by the line derived from BILLETID's first letter, and the last ")" closes the
            // subquery opened in strSQLC.
            string strSQLA = "select '当日' FL, " + strSQLC.Replace("{0}", "to_char(INSTORAGETIME,'yyyy-mm-dd')") + 
                             " where INSTORAGETIME between " + strBeginDateTime + " and " + strEndDateTime +
                             " group by to_char(INSTORAGETIME,'yyyy-mm-dd'),(CASE WHEN SUBSTR(BILLETID,1,1) = 'H' THEN '厚板线' WHEN SUBSTR(BILLETID,1,1) = 'Z' THEN '中板线' ELSE '其它' END))";

            // The column order here fixes the order of the result columns, which the running-total
            // rows below fill by position. The names must match the column keys declared on the
            // grid band in InitializeComponent.
            string strSQL = "select CX,RQ, FL, round(YL,3) YL, HGYL, HGL, CCN, HGN, GYCHJ, GYCMD, GYCPQ, GYCZD, GYCHS, GYCHD, GYCZS, GYCQT, GZCHJ, GZCJS, GZCLW, GZCAK, GZCQP, GZCFC, GZCQT from (" + strSQLA +
                            ") order by RQ, FL";

            string strOut = "";
            // Runs the SQL on the server through the remoting helper. A non-null result is cast to
            // a DataSet whose first table holds the rows; strOut is not read here.
            object obj = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.Report_XiaoHao", "ExecuteQuerySQL", new object[] { strSQL }, ref strOut);
            if (obj != null)
            {
                DataTable dt = ((System.Data.DataSet)obj).Tables[0];
                // Clone copies the schema only, so dt1 starts empty with the same columns and
                // order.
                DataTable dt1 = ((System.Data.DataSet)obj).Tables[0].Clone();
                string strRQ="";
                string strCX="";
                // Label for the running-total rows, set apart from the query's '当日' daily rows by
                // the FL column.
                string FL="月累";
                double YL = 0;
                double HGYL = 0;
                double HGL = 0;
                double GYCHJ = 0;
                double GYCMD = 0;
                double GYCPQ = 0;
                double GYCZD = 0;
                double GYCHS = 0;
                double GYCHD = 0;
                double GYCZS = 0;
                double GYCQT = 0;
                double GZCHJ = 0;
                double GZCJS = 0;
                double GZCLW = 0;
                double GZCAK = 0;
                double GZCQP = 0;
                double GZCFC = 0;
                double GZCQT = 0;
                // Rates for the running-total rows are recomputed from the accumulated sums, not
                // summed from the daily rates.
                double CCN=0;
                double HGN=0;
                // The running totals of each line (CX), in the order of the variables above.
                System.Collections.Hashtable htLine = new System.Collections.Hashtable();

                // Every row adds to the running totals of its own CX. Each daily row is copied and
                // then followed by a '月累' row holding the sums of that line's rows up to and
                // including it. Because the query orders by RQ, a line's last '月累' row carries
                // its total for the whole range.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    strRQ = dt.Rows[i]["RQ"].ToString();
                    strCX = dt.Rows[i]["CX"].ToString();
                    // The first row of a line finds no entry and starts from 18 zeros, indexed in
                    // the order of the variables above.
                    double[] t = (double[])htLine[strCX] ?? new double[18];
                    YL = t[0]; HGYL = t[1]; HGL = t[2]; GYCHJ = t[3]; GYCMD = t[4]; GYCPQ = t[5]; GYCZD = t[6]; GYCHS = t[7]; GYCHD = t[8];
                    GYCZS = t[9]; GYCQT = t[10]; GZCHJ = t[11]; GZCJS = t[12]; GZCLW = t[13]; GZCAK = t[14]; GZCQP = t[15]; GZCFC = t[16]; GZCQT = t[17];
                    // A null column reads as an empty string and counts as 0; other text is parsed
                    // with the current culture.
                    YL += dt.Rows[i]["YL"].ToString() != "" ? double.Parse(dt.Rows[i]["YL"].ToString()) : 0;
                    HGYL += dt.Rows[i]["HGYL"].ToString() != "" ? double.Parse(dt.Rows[i]["HGYL"].ToString()) : 0;
                    HGL += dt.Rows[i]["HGL"].ToString() != "" ? double.Parse(dt.Rows[i]["HGL"].ToString()) : 0;
                    GYCHJ += dt.Rows[i]["GYCHJ"].ToString() != "" ? double.Parse(dt.Rows[i]["GYCHJ"].ToString()) : 0;
                    GYCMD += dt.Rows[i]["GYCMD"].ToString() != "" ? double.Parse(dt.Rows[i]["GYCMD"].ToString()) : 0;
                    GYCPQ += dt.Rows[i]["GYCPQ"].ToString() != "" ? double.Parse(dt.Rows[i]["GYCPQ"].ToString()) : 0;
                    GYCZD += dt.Rows[i]["GYCZD"].ToString() != "" ? double.Parse(dt.Rows[i]["GYCZD"].ToString()) : 0;
                    GYCHS += dt.Rows[i]["GYCHS"].ToString() != "" ? double.Parse(dt.Rows[i]["GYCHS"].ToString()) : 0;
                    GYCHD += dt.Rows[i]["GYCHD"].ToString() != "" ? double.Parse(dt.Rows[i]["GYCHD"].ToString()) : 0;
                    GYCZS += dt.Rows[i]["GYCZS"].ToString() != "" ? double.Parse(dt.Rows[i]["GYCZS"].ToString()) : 0;
                    GYCQT += dt.Rows[i]["GYCQT"].ToString() != "" ? double.Parse(dt.Rows[i]["GYCQT"].ToString()) : 0;
                    GZCHJ += dt.Rows[i]["GZCHJ"].ToString() != "" ? double.Parse(dt.Rows[i]["GZCHJ"].ToString()) : 0;
                    GZCJS += dt.Rows[i]["GZCJS"].ToString() != "" ? double.Parse(dt.Rows[i]["GZCJS"].ToString()) : 0;
                    GZCLW += dt.Rows[i]["GZCLW"].ToString() != "" ? double.Parse(dt.Rows[i]["GZCLW"].ToString()) : 0;
                    GZCAK += dt.Rows[i]["GZCAK"].ToString() != "" ? double.Parse(dt.Rows[i]["GZCAK"].ToString()) : 0;
                    GZCQP += dt.Rows[i]["GZCQP"].ToString() != "" ? double.Parse(dt.Rows[i]["GZCQP"].ToString()) : 0;
                    GZCFC += dt.Rows[i]["GZCFC"].ToString() != "" ? double.Parse(dt.Rows[i]["GZCFC"].ToString()) : 0;
                    GZCQT += dt.Rows[i]["GZCQT"].ToString() != "" ? double.Parse(dt.Rows[i]["GZCQT"].ToString()) : 0;
                    // A fresh array replaces the line's entry, so the next row of the same CX
                    // starts from these totals.
                    htLine[strCX] = new double[] { YL, HGYL, HGL, GYCHJ, GYCMD, GYCPQ, GYCZD, GYCHS, GYCHD, GYCZS, GYCQT, GZCHJ, GZCJS, GZCLW, GZCAK, GZCQP, GZCFC, GZCQT };

                    // The guard tests YL minus GZCHJ, while the divisor uses GZCHJ times 1.12. For
                    // example, YL 2000, GZCHJ 20 and HGL 1800 give 100*1800/1977.6 = 91.019. HGN
                    // with HGL 1800 and GYCHJ 200 gives 90.
                    CCN = Math.Round(YL - GZCHJ > 0 ? 100 * HGL / (YL - GZCHJ * 1.12) : 0, 3);
                    HGN = Math.Round(HGL + GYCHJ > 0 ? 100 * HGL / (HGL + GYCHJ) : 0, 3);
                    // The daily row is copied by value into dt1, right before its running-total
                    // row.
                    dt1.Rows.Add(dt.Rows[i].ItemArray);
                    // Values follow the column order of strSQL: CX, RQ, FL, YL, HGYL, HGL, CCN,
                    // HGN, then the GYC and GZC columns.
                    dt1.Rows.Add(new object[] { strCX, strRQ, FL, YL, HGYL, HGL, CCN, HGN, GYCHJ, GYCMD, GYCPQ, GYCZD, GYCHS, GYCHD, GYCZS, GYCQT, GZCHJ, GZCJS, GZCLW, GZCAK, GZCQP, GZCFC, GZCQT });
                }
                // The grid shows the interleaved table; the chart handler reads this same table
                // back from DataSource.
                this.ultraGrid1.DataSource = dt1;
                // Redraws the chart for the new data with the chart type already chosen.
                comboBox1_SelectedIndexChanged(comboBox1, new System.EventArgs());
            }
            else
            {
                // With no result, the rows of whatever table is bound are cleared so earlier
                // results do not stay on screen.
                if (this.ultraGrid1.DataSource is DataSet) ((DataSet)this.ultraGrid1.DataSource).Tables[0].Rows.Clear();
                else if (this.ultraGrid1.DataSource is DataTable) ((DataTable)this.ultraGrid1.DataSource).Rows.Clear();
            }
        }

        /// <summary>
        /// 绘图形式发生变化
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            try
            {
                // Draws nothing until a query has bound data. The cast below expects a DataTable;
                // any exception in drawing goes to the message box.
                if (this.ultraGrid1.DataSource != null)
                {
                    // Removes everything, including the designer's Default area, legend and
                    // series, so each branch builds the chart from scratch.
                    this.chart1.Titles.Clear();
                    this.chart1.Legends.Clear();
                    this.chart1.Series.Clear();
                    this.chart1.ChartAreas.Clear();
                    // A copy keeps the filter and sort below from changing the rows the grid
                    // shows.
                    DataView dv = ((DataTable)this.ultraGrid1.DataSource).Copy().DefaultView;
                    if (comboBox1.SelectedIndex == 0)
                    {
                        // The title is the combo box text plus the start and end dates in yy.M.d
                        // form.
                        this.chart1.Titles.Add(comboBox1.Text + "(" + this.uldtpDate1.DateTime.ToString("yy.M.d") + "--" + this.uldtpDate2.DateTime.ToString("yy.M.d") + ")", Dundas.Charting.WinControl.Docking.Top, new System.Drawing.Font("Times New Roman", 12, FontStyle.Bold), Color.Blue);
                        this.chart1.Titles[0].Style = Dundas.Charting.WinControl.TextStyle.Emboss;
                        // A scrollable, zoomable window showing 10 categories at a time, never
                        // fewer than 2, starting at the first position.
                        this.chart1.ChartAreas.Add("Area1");
                        this.chart1.ChartAreas["Area1"].CursorX.AutoScroll = true;
                        this.chart1.ChartAreas["Area1"].CursorX.UserEnabled = true;
                        this.chart1.ChartAreas["Area1"].CursorX.UserSelection = true;
                        this.chart1.ChartAreas["Area1"].AxisX.View.Zoomable = true;
                        this.chart1.ChartAreas["Area1"].CursorX.Position = 1;
                        this.chart1.ChartAreas["Area1"].AxisX.View.Size = 10;
                        this.chart1.ChartAreas["Area1"].AxisX.View.MinSize = 2;
                        this.chart1.ChartAreas["Area1"].AxisX.View.Position = 1;
                        this.chart1.ChartAreas["Area1"].AxisX.MajorGrid.LineColor = System.Drawing.Color.LightSteelBlue;
                        this.chart1.ChartAreas["Area1"].AxisX.MajorGrid.LineStyle = Dundas.Charting.WinControl.ChartDashStyle.Dash;
                        // An interval of 1 draws a grid line, tick and label for every date
                        // instead of letting the chart skip some.
                        this.chart1.ChartAreas["Area1"].AxisX.MajorGrid.Interval = 1;       //间隔
                        this.chart1.ChartAreas["Area1"].AxisX.MajorTickMark.Interval = 1;    //间隔
                        this.chart1.ChartAreas["Area1"].AxisX.LabelStyle.Interval = 1;      //间隔
                        this.chart1.ChartAreas["Area1"].AxisY.MajorGrid.LineColor = System.Drawing.Color.LightSteelBlue;
                        this.chart1.ChartAreas["Area1"].AxisY.MajorGrid.LineStyle = Dundas.Charting.WinControl.ChartDashStyle.Dash;
                        this.chart1.Legends.Add("Legend1");
                        this.chart1.Legends["Legend1"].Font = new System.Drawing.Font("Times New Roman", 10);
                        this.chart1.Series.Add("Series1");
                        this.chart1.Series.Add("Series2");
                        this.chart1.Series.Add("Series3");
                        this.chart1.Series["Series1"].Type = Dundas.Charting.WinControl.SeriesChartType.Column;
                        this.chart1.Series["Series2"].Type = Dundas.Charting.WinControl.SeriesChartType.Column;
                        this.chart1.Series["Series3"].Type = Dundas.Charting.WinControl.SeriesChartType.Column;
                        this.chart1.Series["Series1"].ShowLabelAsValue = true;
                        this.chart1.Series["Series2"].ShowLabelAsValue = true;
                        this.chart1.Series["Series3"].ShowLabelAsValue = true;
                        this.chart1.Series["Series1"].CustomAttributes = "LabelStyle=Top";
                        this.chart1.Series["Series2"].CustomAttributes = "LabelStyle=Top";
                        this.chart1.Series["Series3"].CustomAttributes = "LabelStyle=Top";
                        // Only daily rows are charted, and rows of every line are kept, so one
                        // date can contribute more than one point to each series.
                        dv.RowFilter = "FL='当日'";
                        // Each series takes its X labels from RQ and its heights from one column:
                        // process defects, steel-quality defects and good weight.
                        this.chart1.Series["Series1"].Points.DataBindXY(dv, "RQ", dv, "GYCHJ");
                        this.chart1.Series["Series1"].Legend = "Legend1";
                        this.chart1.Series["Series1"].LegendText = "工艺次";
                        this.chart1.Series["Series2"].Points.DataBindXY(dv, "RQ", dv, "GZCHJ");
                        this.chart1.Series["Series2"].Legend = "Legend1";
                        this.chart1.Series["Series2"].LegendText = "钢质次";
                        this.chart1.Series["Series3"].Points.DataBindXY(dv, "RQ", dv, "HGL");
                        this.chart1.Series["Series3"].Legend = "Legend1";
                        this.chart1.Series["Series3"].LegendText = "合格量";
                    }
                    else
                    {
                        // Only the start date's year and month title the pie chart.
                        this.chart1.Titles.Add(comboBox1.Text + "(" + this.uldtpDate1.DateTime.ToString("yy.M") + ")", Dundas.Charting.WinControl.Docking.Top, new System.Drawing.Font("Times New Roman", 12, FontStyle.Bold), Color.Blue);
                        this.chart1.Titles[0].Style = Dundas.Charting.WinControl.TextStyle.Emboss;
                        // Two areas side by side, in percent of the chart: Area1 spans X 1 to 41
                        // and Area2 spans X 52 to 92, both 80 high from Y 10.
                        this.chart1.ChartAreas.Add("Area1");
                        this.chart1.ChartAreas.Add("Area2");
                        this.chart1.ChartAreas["Area1"].AxisX.Title = "工艺次";
                        this.chart1.ChartAreas["Area2"].AxisX.Title = "钢质次";
                        this.chart1.ChartAreas["Area1"].Position.Auto = false;
                        this.chart1.ChartAreas["Area1"].Position.X = 1f;
                        this.chart1.ChartAreas["Area1"].Position.Y = 10f;
                        this.chart1.ChartAreas["Area1"].Position.Width = 40f;
                        this.chart1.ChartAreas["Area1"].Position.Height = 80f;
                        this.chart1.ChartAreas["Area2"].Position.X = 52f;
                        this.chart1.ChartAreas["Area2"].Position.Y = 10f;
                        this.chart1.ChartAreas["Area2"].Position.Width = 40f;
                        this.chart1.ChartAreas["Area2"].Position.Height = 80f;
                        this.chart1.Legends.Add("Legend1");
                        this.chart1.Legends.Add("Legend2");
                        this.chart1.Legends["Legend1"].Font = new System.Drawing.Font("Times New Roman", 10);
                        this.chart1.Legends["Legend2"].Font = new System.Drawing.Font("Times New Roman", 10);
                        this.chart1.Legends["Legend1"].BackColor = System.Drawing.Color.LightBlue;
                        this.chart1.Legends["Legend1"].BackGradientEndColor = System.Drawing.Color.White;
                        this.chart1.Legends["Legend1"].BackGradientType = Dundas.Charting.WinControl.GradientType.HorizontalCenter;
                        this.chart1.Legends["Legend1"].BorderWidth = 1;
                        this.chart1.Legends["Legend1"].ShadowOffset = 1;
                        this.chart1.Legends["Legend2"].BackColor = System.Drawing.Color.LightBlue;
                        this.chart1.Legends["Legend2"].BackGradientEndColor = System.Drawing.Color.White;
                        this.chart1.Legends["Legend2"].BackGradientType = Dundas.Charting.WinControl.GradientType.HorizontalCenter;
                        this.chart1.Legends["Legend2"].BorderWidth = 1;
                        this.chart1.Legends["Legend2"].ShadowOffset = 1;
                        // Each legend sits inside its own area at fixed coordinates, so the two
                        // pies keep separate legends.
                        this.chart1.Legends["Legend1"].DockInsideChartArea = true;
                        this.chart1.Legends["Legend2"].DockInsideChartArea = true;
                        this.chart1.Legends["Legend1"].DockToChartArea = "Area1";
                        this.chart1.Legends["Legend2"].DockToChartArea = "Area2";
                        this.chart1.Legends["Legend1"].Position.Auto = false;
                        this.chart1.Legends["Legend1"].Position.X = 35f;
                        this.chart1.Legends["Legend1"].Position.Y = 10f;
                        this.chart1.Legends["Legend1"].Position.Width = 13f;
                        this.chart1.Legends["Legend1"].Position.Height = 20f;
                        this.chart1.Legends["Legend2"].Position.Auto = false;
                        this.chart1.Legends["Legend2"].Position.X = 88f;
                        this.chart1.Legends["Legend2"].Position.Y = 10f;
                        this.chart1.Legends["Legend2"].Position.Width = 13f;
                        this.chart1.Legends["Legend2"].Position.Height = 20f;
                        this.chart1.Series.Add("Series1");
                        this.chart1.Series.Add("Series2");
                        this.chart1.Series["Series1"].Type = Dundas.Charting.WinControl.SeriesChartType.Pie;
                        this.chart1.Series["Series1"].ChartArea = "Area1";
                        this.chart1.Series["Series1"].Legend = "Legend1";
                        // The legend lists each category with its value; the slice label shows the
                        // category and its share as a whole percent.
                        this.chart1.Series["Series1"].LegendText = "#VALX: #VALY";
                        this.chart1.Series["Series1"]["PieLabelStyle"] = "Outside";
                        this.chart1.Series["Series1"]["PieLineColor"] = "64,64,64";
                        this.chart1.Series["Series1"].Label = "#VALX: #PERCENT{P0}";
                        this.chart1.Series["Series2"].Type = Dundas.Charting.WinControl.SeriesChartType.Pie;
                        this.chart1.Series["Series2"].ChartArea = "Area2";
                        this.chart1.Series["Series2"].Legend = "Legend2";
                        this.chart1.Series["Series2"].LegendText = "#VALX: #VALY";
                        this.chart1.Series["Series2"]["PieLabelStyle"] = "Outside";
                        this.chart1.Series["Series2"]["PieLineColor"] = "64,64,64";
                        this.chart1.Series["Series2"].Label = "#VALX: #PERCENT{P0}";
                        // Sorted latest day first, dv[0] is the chosen line's last '月累' row, so the
                        // pie shows its running totals for the whole range. If the line has no row,
                        // dv[0] throws and the catch below shows the message.
                        dv.RowFilter = "FL='月累' and CX = '" + ProdLine + "'";
                        dv.Sort = "RQ DESC";
                        // Labels pair by position with yValue, so both arrays must keep the same
                        // order and length, 7 here.
                        string[] xValue = new string[] { "麻点", "剽取", "折叠", "划伤", "厚度出格", "轧损", "其他" };
                        double[] yValue = new double[] { dv[0]["GYCMD"].ToString()!="" ? double.Parse(dv[0]["GYCMD"].ToString()) : 0, 
                                                           dv[0]["GYCPQ"].ToString()!="" ? double.Parse(dv[0]["GYCPQ"].ToString()) : 0, 
                                                           dv[0]["GYCZD"].ToString()!="" ? double.Parse(dv[0]["GYCZD"].ToString()) : 0, 
                                                           dv[0]["GYCHS"].ToString()!="" ? double.Parse(dv[0]["GYCHS"].ToString()) : 0, 
                                                           dv[0]["GYCHD"].ToString()!="" ? double.Parse(dv[0]["GYCHD"].ToString()) : 0, 
                                                           dv[0]["GYCZS"].ToString()!="" ? double.Parse(dv[0]["GYCZS"].ToString()) : 0, 
                                                           dv[0]["GYCQT"].ToString()!="" ? double.Parse(dv[0]["GYCQT"].ToString()) : 0};
                        // Steel-quality labels, paired by position with the 6 values in yValue1.
                        object[] xValue1 = new object[] { "夹杂", "裂纹", "凹坑", "气泡", "分层", "其他" };
                        double[] yValue1 = new double[] { dv[0]["GZCJS"].ToString()!="" ? double.Parse(dv[0]["GZCJS"].ToString()) : 0, 
                                                          dv[0]["GZCLW"].ToString()!="" ? double.Parse(dv[0]["GZCLW"].ToString()) : 0, 
                                                          dv[0]["GZCAK"].ToString()!="" ? double.Parse(dv[0]["GZCAK"].ToString()) : 0, 
                                                          dv[0]["GZCQP"].ToString()!="" ? double.Parse(dv[0]["GZCQP"].ToString()) : 0, 
                                                          dv[0]["GZCFC"].ToString()!="" ? double.Parse(dv[0]["GZCFC"].ToString()) : 0, 
                                                          dv[0]["GZCQT"].ToString()!="" ? double.Parse(dv[0]["GZCQT"].ToString()) : 0};
                        // Each pie binds its label array as X and its totals as Y.
                        this.chart1.Series["Series1"].Points.DataBindXY(xValue, yValue);
                        this.chart1.Series["Series2"].Points.DataBindXY(xValue1, yValue1);

                    }
                }
            }
            catch (Exception Err)
            {
                // A failure while drawing, such as no running-total row for ProdLine, is shown as
                // a message.
                MessageBox.Show(Err.Message);
            }
        }

        /// <summary>
        /// Subscribed to the grid's InitializeLayout in InitializeComponent; it changes nothing, so
        /// the designer layout stands.
        /// </summary>
        private void ultraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }

        /// <summary>
        /// Subscribed to the toolbar's ToolClick in InitializeComponent; it takes no action here.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
        }
    }
}
