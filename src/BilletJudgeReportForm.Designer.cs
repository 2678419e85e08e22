using System;
using System.Data;
using System.Windows.Forms;

namespace Core.TelreNex.Client.ZLGL.Report
{
    partial class BilletJudgeReportForm
    {
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpDate2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpDate1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rdbtnInTime;
        private System.Windows.Forms.RadioButton rdbtnPMCID;
        private System.Windows.Forms.RadioButton rdbtnSteel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtBH;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeSteelName;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpDate3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpDate4;
        private System.Windows.Forms.RadioButton rdbtnJudeTime;

        //性能牌号判定的值域类型
        Infragistics.Win.ValueList vl_Type4014 = new Infragistics.Win.ValueList();

        private string sPL = "";

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BILLETID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INSTORAGETIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STOVENO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLANCARDNUMBER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DETERMINANTCARDNUMBER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DETERMINANTRESULT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("THEORYWEIGHT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JUDGEEASONCODE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ROLLNUMBER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECORDTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SYSTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UC1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UC2", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("G_QF", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("G_KL", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("G_YS", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("G_CJ", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("G_ZX", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("C_QF", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("C_KL", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("C_YS", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("C_CJ", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("C_ZX", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UC_G_JZW", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UC_G_JLD", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UC_C_JZW", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UC_C_JLD", 15);
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Count, null, "THEORYWEIGHT", 6, true, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.Right, "THEORYWEIGHT", 6, true);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BILLETID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("INSTORAGETIME");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("STOVENO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PLANCARDNUMBER");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DETERMINANTCARDNUMBER");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DETERMINANTRESULT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("THEORYWEIGHT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("JUDGEEASONCODE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ROLLNUMBER");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RECORDTIME");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SYSTIME");
            this.uldtpDate2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.uldtpDate1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.rdbtnInTime = new System.Windows.Forms.RadioButton();
            this.rdbtnPMCID = new System.Windows.Forms.RadioButton();
            this.rdbtnSteel = new System.Windows.Forms.RadioButton();
            this.ultxtBH = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulcmeSteelName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.uldtpDate3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.uldtpDate4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.rdbtnJudeTime = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSteelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate4)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.ultraGrid1.DataSource = this.ultraDataSource1;
            appearance12.FontData.SizeInPoints = 9F;
            this.ultraGrid1.DisplayLayout.Appearance = appearance12;
            ultraGridColumn1.Header.Caption = "轧制编号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn1.Width = 100;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn2.Header.Caption = "入库时间";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn2.Width = 120;
            ultraGridColumn3.Header.Caption = "冶炼炉号";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn3.Width = 100;
            ultraGridColumn4.Header.Caption = "计划牌号";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 5;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn4.Width = 110;
            ultraGridColumn5.Header.Caption = "判定牌号";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn5.Width = 110;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.Header.Caption = "判定结果";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(95, 0);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn6.Width = 110;
            ultraGridColumn7.Header.Caption = "重量";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 9;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(78, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn7.Width = 60;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.Caption = "轧编号";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 7;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn10.Header.Caption = "判定时间";
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 3;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn11.Header.Caption = "二次入库";
            ultraGridColumn11.Header.VisiblePosition = 12;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn12.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn12.Header.Caption = "性能改判";
            ultraGridColumn12.Header.VisiblePosition = 9;
            ultraGridColumn12.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 7;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn13.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn13.Header.Caption = "性能判次";
            ultraGridColumn13.Header.VisiblePosition = 11;
            ultraGridColumn13.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 17;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 7;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn14.Header.Caption = "屈服强度";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn14.Width = 40;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn15.Header.Caption = "抗拉强度";
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 11;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn15.Width = 40;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn16.Header.Caption = "延伸";
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn16.Width = 40;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn17.Header.Caption = "冲击";
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 13;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn17.Width = 40;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn18.Header.Caption = "Z向";
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn18.Width = 40;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn19.Header.Caption = "屈服强度";
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 17;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn19.Width = 40;
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn20.Header.Caption = "抗拉强度";
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn20.Width = 40;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn21.Header.Caption = "延伸";
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 19;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn21.Width = 40;
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn22.Header.Caption = "冲击";
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn22.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn22.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn22.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn22.Width = 40;
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn23.Header.Caption = "Z向";
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn23.RowLayoutColumnInfo.OriginX = 21;
            ultraGridColumn23.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn23.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn23.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn23.Width = 40;
            ultraGridColumn24.Header.Caption = "夹杂物";
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.RowLayoutColumnInfo.OriginX = 15;
            ultraGridColumn24.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn24.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn24.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn24.Width = 40;
            ultraGridColumn25.Header.Caption = "晶粒度";
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn25.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn25.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn25.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn25.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn25.Width = 40;
            ultraGridColumn26.Header.Caption = "夹杂物";
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn26.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn26.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn26.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn26.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn26.Width = 40;
            ultraGridColumn27.Header.Caption = "晶粒度";
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn27.RowLayoutColumnInfo.OriginX = 23;
            ultraGridColumn27.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn27.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(38, 0);
            ultraGridColumn27.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn27.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn27.Width = 40;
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
            ultraGridColumn27});
            summarySettings1.DisplayFormat = "合计:{0}";
            summarySettings1.GroupBySummaryValueAppearance = appearance2;
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1});
            ultraGridBand1.SummaryFooterCaption = "";
            ultraGridBand1.UseRowLayout = true;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 2;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 2;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
            appearance6.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance6.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ultraGrid1.DisplayLayout.Override.MinRowHeight = 21;
            appearance5.BackColor = System.Drawing.Color.GhostWhite;
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance5;
            appearance4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.ListIndex;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 35;
            this.ultraGrid1.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.UseFixedHeaders = true;
            this.ultraGrid1.Font = new System.Drawing.Font("宋体", 9F);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraGrid1_InitializeRow);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.ultraGroupBox1.Controls.Add(this.rdbtnJudeTime);
            this.ultraGroupBox1.Controls.Add(this.uldtpDate4);
            this.ultraGroupBox1.Controls.Add(this.uldtpDate3);
            this.ultraGroupBox1.Controls.Add(this.rdbtnPMCID);
            this.ultraGroupBox1.Controls.Add(this.rdbtnSteel);
            this.ultraGroupBox1.Controls.Add(this.ultxtBH);
            this.ultraGroupBox1.Controls.Add(this.ulcmeSteelName);
            this.ultraGroupBox1.Controls.Add(this.uldtpDate2);
            this.ultraGroupBox1.Controls.Add(this.uldtpDate1);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Controls.Add(this.rdbtnInTime);
            this.ultraGroupBox1.Font = new System.Drawing.Font("宋体", 9F);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
            this.ultraToolbarsManager1.ToolbarSettings.ForceSerialization = true;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // panel1
            // 
            this.panel1.Name = "panel1";
            // 
            // uldtpDate2
            // 
            this.uldtpDate2.Location = new System.Drawing.Point(208, 8);
            this.uldtpDate2.MaskInput = "yyyy-mm-dd";
            this.uldtpDate2.Name = "uldtpDate2";
            this.uldtpDate2.Size = new System.Drawing.Size(96, 21);
            this.uldtpDate2.TabIndex = 13;
            // 
            // uldtpDate1
            // 
            this.uldtpDate1.Location = new System.Drawing.Point(96, 8);
            this.uldtpDate1.MaskInput = "yyyy-mm-dd";
            this.uldtpDate1.Name = "uldtpDate1";
            this.uldtpDate1.Size = new System.Drawing.Size(96, 21);
            this.uldtpDate1.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(196, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 17);
            this.label1.TabIndex = 11;
            this.label1.Text = "-";
            // 
            // rdbtnInTime
            // 
            this.rdbtnInTime.Checked = true;
            this.rdbtnInTime.Location = new System.Drawing.Point(16, 8);
            this.rdbtnInTime.Name = "rdbtnInTime";
            this.rdbtnInTime.Size = new System.Drawing.Size(72, 24);
            this.rdbtnInTime.TabIndex = 10;
            this.rdbtnInTime.TabStop = true;
            this.rdbtnInTime.Text = "入库日期";
            // 
            // rdbtnPMCID
            // 
            this.rdbtnPMCID.Location = new System.Drawing.Point(832, 7);
            this.rdbtnPMCID.Name = "rdbtnPMCID";
            this.rdbtnPMCID.Size = new System.Drawing.Size(64, 24);
            this.rdbtnPMCID.TabIndex = 26;
            this.rdbtnPMCID.Text = "轧批号";
            // 
            // rdbtnSteel
            // 
            this.rdbtnSteel.Location = new System.Drawing.Point(632, 7);
            this.rdbtnSteel.Name = "rdbtnSteel";
            this.rdbtnSteel.Size = new System.Drawing.Size(72, 24);
            this.rdbtnSteel.TabIndex = 25;
            this.rdbtnSteel.Text = "计划牌号";
            // 
            // ultxtBH
            // 
            this.ultxtBH.Location = new System.Drawing.Point(896, 9);
            this.ultxtBH.Name = "ultxtBH";
            this.ultxtBH.Size = new System.Drawing.Size(100, 21);
            this.ultxtBH.TabIndex = 24;
            // 
            // ulcmeSteelName
            // 
            this.ulcmeSteelName.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ulcmeSteelName.Location = new System.Drawing.Point(704, 9);
            this.ulcmeSteelName.Name = "ulcmeSteelName";
            this.ulcmeSteelName.Size = new System.Drawing.Size(112, 21);
            this.ulcmeSteelName.TabIndex = 23;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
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
            ultraDataColumn11});
            // 
            // uldtpDate3
            // 
            this.uldtpDate3.Location = new System.Drawing.Point(408, 8);
            this.uldtpDate3.MaskInput = "yyyy-mm-dd";
            this.uldtpDate3.Name = "uldtpDate3";
            this.uldtpDate3.Size = new System.Drawing.Size(96, 21);
            this.uldtpDate3.TabIndex = 27;
            // 
            // uldtpDate4
            // 
            this.uldtpDate4.Location = new System.Drawing.Point(520, 8);
            this.uldtpDate4.MaskInput = "yyyy-mm-dd";
            this.uldtpDate4.Name = "uldtpDate4";
            this.uldtpDate4.Size = new System.Drawing.Size(96, 21);
            this.uldtpDate4.TabIndex = 28;
            // 
            // rdbtnJudeTime
            // 
            this.rdbtnJudeTime.Location = new System.Drawing.Point(320, 8);
            this.rdbtnJudeTime.Name = "rdbtnJudeTime";
            this.rdbtnJudeTime.Size = new System.Drawing.Size(72, 24);
            this.rdbtnJudeTime.TabIndex = 29;
            this.rdbtnJudeTime.Text = "判定时间";
            // 
            // BilletJudgeReportForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1012, 733);
            this.Name = "frmXNYC_TJ";
            this.Load += new System.EventHandler(this.frmXNYC_TJ_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSteelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate4)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 获取钢种
        /// </summary>
        private void getBaseInfos()
        {
            try
            {
                string sMessage = "";
                object oResult;
                oResult = Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.LiXue", "getPLSteels", new object[] { "4001" + sPL }, ref sMessage);

                if (oResult != null)
                {
                    System.Data.DataView dv = ((System.Data.DataSet)oResult).Tables[0].DefaultView;

                    ulcmeSteelName.Items.Clear();
                    for (int i = 0; i < dv.Count; i++)
                    {
                        ulcmeSteelName.Items.Add("'" + dv[i][0].ToString() + "'", dv[i][0].ToString());
                    }

                    if (ulcmeSteelName.Items.Count > 0)
                    {
                        ulcmeSteelName.SelectedIndex = 0;
                    }
                }

                //性能牌号判定类型
                oResult = Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.GongYiFuZhu_Base_Info",
                    "Select_Sort",
                    new object[] { "ID_, NAME_, MEMO, SORT_CODE", "SORT_CODE in ('4014')" }, ref sMessage);

                if (oResult != null)
                {
                    System.Data.DataView dv = ((System.Data.DataSet)oResult).Tables[0].DefaultView;
                    //性能牌号判定
                    dv.RowFilter = "SORT_CODE = '4014'";
                    for (int i = 0; i < dv.Count; i++)
                    {
                        vl_Type4014.ValueListItems.Add(dv[i][0].ToString(), dv[i][1].ToString());
                    }
                }
                else
                {
                    MessageBox.Show(sMessage);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Close();
            }
        }

        private void frmXNYC_TJ_Load(object sender, EventArgs e)
        {
            sPL = QueryStrings[1];
            if (sPL == "HB1")
            {
                rdbtnJudeTime.Visible = false;
                uldtpDate3.Visible = false;
                uldtpDate4.Visible = false;
                ultraGrid1.DisplayLayout.Bands[0].Columns["SYSTIME"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["ROLLNUMBER"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["RECORDTIME"].Hidden = true;
            }

            getBaseInfos();

            ultraGrid1.DisplayLayout.Bands[0].Columns["DETERMINANTRESULT"].ValueList = vl_Type4014;


            saveFileDialog1.InitialDirectory = "C:\\";
        }

        protected override void DoQuery()
        {
            string sDateF = "";
            string sDateL = "";
            string sJudgeTimeF = "";
            string sJudgeTimeL = "";
            string csName = "";
            string rollNo = "";
            string sMsg = "";

            object oResult;

            if (rdbtnInTime.Checked)
            {
                if (uldtpDate1.DateTime > uldtpDate2.DateTime)
                {
                    MessageBox.Show("请选择正确的时间范围！");
                    uldtpDate2.Focus();
                    return;
                }

                sDateF = uldtpDate1.DateTime.ToString("yyyy-MM-dd") + " 00:00:00";
                sDateL = uldtpDate2.DateTime.ToString("yyyy-MM-dd") + " 23:59:59";
            }


            if (rdbtnJudeTime.Checked)
            {
                if (uldtpDate3.DateTime > uldtpDate4.DateTime)
                {
                    MessageBox.Show("请选择正确的时间范围！");
                    uldtpDate4.Focus();
                    return;
                }

                sJudgeTimeF = uldtpDate3.DateTime.ToString("yyyy-MM-dd") + " 00:00:00";
                sJudgeTimeL = uldtpDate4.DateTime.ToString("yyyy-MM-dd") + " 23:59:59";
            }

            if (rdbtnSteel.Checked)
                csName = ulcmeSteelName.Text;

            if (rdbtnPMCID.Checked)
            {
                if (ultxtBH.Text.Trim() == "")
                {
                    MessageBox.Show("请输入要查询的轧批号！");
                    ultxtBH.Focus();
                    return;
                }
                rollNo = ultxtBH.Text.Trim();
            }

            sMsg = "";
            oResult = Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.XNGPPC", "getXNGPPC_Data",
                new object[] { sPL, sDateF, sDateL, sJudgeTimeF, sJudgeTimeL, csName, rollNo }, ref sMsg);

            if (oResult != null)
            {
                ultraGrid1.DisplayLayout.Bands[0].SortedColumns.Clear();

                ultraGrid1.DataSource = (DataSet)oResult;
            }
            else
            {
                MessageBox.Show(sMsg);
                DataSet dsOld = ultraGrid1.DataSource as DataSet;
                if (dsOld != null)
                    dsOld.Tables[0].Clear();
            }
        }

        private void ultraGrid1_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            if (e.Row.Cells["DETERMINANTRESULT"].Value.ToString().StartsWith("401402"))
            {

                switch (e.Row.Cells["JUDGEEASONCODE"].Value.ToString().Substring(8, 2))
                {
                    case "21":
                        e.Row.Cells["G_QF"].Value = "√";
                        break;
                    case "22":
                        e.Row.Cells["G_KL"].Value = "√";
                        break;
                    case "23":
                        e.Row.Cells["G_YS"].Value = "√";
                        break;
                    case "24":
                        e.Row.Cells["G_CJ"].Value = "√";
                        break;
                    case "25":
                        e.Row.Cells["G_ZX"].Value = "√";
                        break;
                    default:
                        break;
                }
            }
            else if (e.Row.Cells["DETERMINANTRESULT"].Value.ToString().StartsWith("401403"))
            {
                switch (e.Row.Cells["JUDGEEASONCODE"].Value.ToString().Substring(8, 2))
                {
                    case "21":
                        e.Row.Cells["C_QF"].Value = "√";
                        break;
                    case "22":
                        e.Row.Cells["C_KL"].Value = "√";
                        break;
                    case "23":
                        e.Row.Cells["C_YS"].Value = "√";
                        break;
                    case "24":
                        e.Row.Cells["C_CJ"].Value = "√";
                        break;
                    case "25":
                        e.Row.Cells["C_ZX"].Value = "√";
                        break;
                    default:
                        break;
                }
            }
        }

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {

        }
    }
}
