/*
 * Shows a yield and quality report in an Infragistics grid for one of two query modes, GX1 or GX2,
 * chosen by the text after '@' in the inherited Key. The designer code builds a fixed row-layout
 * band whose columns bind to the query's result by key. The Load handler reads the mode and adds
 * sum footers to the columns tagged 1 or 2. DoQuery builds the SQL for the mode, runs it on the
 * server through the remoting helper and binds the first returned table. For GX1 it then replaces
 * the yield and pass-rate footers with rates computed from the column totals. DoQuery reads
 * footers that Load creates, so Load must run first.
 */
using System; 
using System.Drawing; 
using System.ComponentModel; 
using System.Windows.Forms; 
using System.Data; 
using Core.Mes.ClientFrameWork; 
using Core.TelreNex.Client.ZLGL.Common; 
using Infragistics.Win.UltraWinGrid; 
using Infragistics.Win.UltraWinEditors; 
using Infragistics.Win; 
 
namespace Core.TelreNex.Client.ZLGL.Report 
{ 
    /// <summary>
    /// Report form built on frmNormalRptBase; the inherited DoQuery hook is where the query runs.
    /// </summary>
    public class YieldReport : frmNormalRptBase 
    {
        /// <summary>
        /// End of the date range; the time of day is dropped when the query is built.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldteBYSJ_E; 
        private Infragistics.Win.Misc.UltraLabel ultraLabel1; 
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldteBYSJ_S; 
        /// <summary>
        /// When ticked, both queries add the date filter; it starts ticked.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1; 
        private Infragistics.Win.UltraWinGrid.UltraGrid ulgridShowData; 
        /// <summary>
        /// Query mode read from Key at load; "GX1" and "GX2" pick a query, and any other value
        /// builds no SQL.
        /// </summary>
        private string _PL = ""; 
        /// <summary> 
        /// 必需的设计器变量。 
        /// </summary> 
        private System.ComponentModel.Container components = null; 
        public YieldReport() 
        { 
            // 
            // Windows 窗体设计器支持所必需的 
            // 
            InitializeComponent(); 
            // InitializeComponent has already styled the inherited ultraGrid1; pointing the field
            // at ulgridShowData makes inherited code that uses ultraGrid1 reach the grid that
            // holds the results.
            this.ultraGrid1 = this.ulgridShowData;
        } 
 
        /// <summary> 
        /// 清理所有正在使用的资源。 
        /// </summary> 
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
        #region Windows Form 设计器生成的代码 
        /// <summary>
        /// Columns bind to result columns by key, so a column shows data only when the query
        /// returns an alias of that name. The two label-only columns 工艺次 and 改判量 sit on row 0 as
        /// group headers spanning the defect columns below them. Each column's Tag drives which
        /// columns get sum footers at load.
        /// </summary>
        private void InitializeComponent() 
        { 
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dtZHTJ", -1); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CTM"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZPH"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LH"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BPGG"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PH"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YL"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HGL"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FPL"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCN"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HGN"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZDPC"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LXPC"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPC"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QTYPC"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QPPC"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XJYPC"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XNGP"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PZGP"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BZGP"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LXGP"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QTGGP"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XJGGP"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EZGP"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JHPH"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EZPC"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QPGP"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CXBHG"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLCD"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZJZFL"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("工艺次", 0); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("改判量", 1); 
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance(); 
            this.uldteBYSJ_E = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor(); 
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel(); 
            this.uldteBYSJ_S = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor(); 
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor(); 
            this.ulgridShowData = new Infragistics.Win.UltraWinGrid.UltraGrid(); 
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit(); 
            this.ultraGroupBox1.SuspendLayout(); 
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.uldteBYSJ_E)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.uldteBYSJ_S)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.ulgridShowData)).BeginInit(); 
            this.SuspendLayout(); 
            appearance1.FontData.SizeInPoints = 9F; 
            this.ultraGrid1.DisplayLayout.Appearance = appearance1; 
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False; 
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder; 
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark; 
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical; 
            appearance2.BorderColor = System.Drawing.SystemColors.Window; 
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance2; 
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText; 
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3; 
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid; 
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 2; 
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 2; 
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True; 
            this.ultraGrid1.DisplayLayout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button; 
            appearance4.BackColor = System.Drawing.Color.LightSteelBlue; 
            appearance4.TextHAlign = Infragistics.Win.HAlign.Center; 
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance4; 
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle; 
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard; 
            this.ultraGrid1.DisplayLayout.Override.MinRowHeight = 21; 
            appearance5.BackColor = System.Drawing.Color.GhostWhite; 
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance5; 
            appearance6.BackColor = System.Drawing.Color.LightSteelBlue; 
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance6; 
            this.ultraGrid1.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex; 
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True; 
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 35; 
            this.ultraGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True; 
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem; 
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate; 
            this.ultraGrid1.DisplayLayout.UseFixedHeaders = true; 
            this.ultraGrid1.Font = new System.Drawing.Font("宋体", 9F); 
            this.ultraGrid1.Name = "ultraGrid1"; 
            this.ultraGrid1.Size = new System.Drawing.Size(944, 439); 
 
            this.ultraGroupBox1.BackColor = System.Drawing.Color.Gainsboro; 
            this.ultraGroupBox1.Controls.Add(this.uldteBYSJ_E); 
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1); 
            this.ultraGroupBox1.Controls.Add(this.uldteBYSJ_S); 
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor1); 
            this.ultraGroupBox1.Font = new System.Drawing.Font("宋体", 9F); 
            this.ultraGroupBox1.Name = "ultraGroupBox1"; 
            this.ultraGroupBox1.Size = new System.Drawing.Size(944, 38); 
 
            this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true; 
            this.ultraToolbarsManager1.ToolbarSettings.ForceSerialization = true; 
 
 
            this.panel1.Name = "panel1"; 
            this.panel1.Size = new System.Drawing.Size(944, 25); 
 
            this.uldteBYSJ_E.FormatString = ""; 
            this.uldteBYSJ_E.Location = new System.Drawing.Point(232, 9); 
            this.uldteBYSJ_E.MaskInput = "yyyy-mm-dd"; 
            this.uldteBYSJ_E.Name = "uldteBYSJ_E"; 
            this.uldteBYSJ_E.Size = new System.Drawing.Size(112, 21); 
            this.uldteBYSJ_E.TabIndex = 112; 
 
            this.ultraLabel1.AutoSize = true; 
            this.ultraLabel1.BackColor = System.Drawing.Color.Transparent; 
            this.ultraLabel1.Location = new System.Drawing.Point(216, 14); 
            this.ultraLabel1.Name = "ultraLabel1"; 
            this.ultraLabel1.Size = new System.Drawing.Size(11, 14); 
            this.ultraLabel1.TabIndex = 111; 
            this.ultraLabel1.Text = "-"; 
 
            this.uldteBYSJ_S.FormatString = ""; 
            this.uldteBYSJ_S.Location = new System.Drawing.Point(96, 9); 
            this.uldteBYSJ_S.MaskInput = "yyyy-mm-dd"; 
            this.uldteBYSJ_S.Name = "uldteBYSJ_S"; 
            this.uldteBYSJ_S.Size = new System.Drawing.Size(112, 21); 
            this.uldteBYSJ_S.TabIndex = 110; 
 
            this.ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent; 
            this.ultraCheckEditor1.Checked = true; 
            this.ultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked; 
            this.ultraCheckEditor1.Location = new System.Drawing.Point(8, 10); 
            this.ultraCheckEditor1.Name = "ultraCheckEditor1"; 
            this.ultraCheckEditor1.Size = new System.Drawing.Size(87, 20); 
            this.ultraCheckEditor1.TabIndex = 109; 
            this.ultraCheckEditor1.Text = "统计时间段"; 
 
            this.ulgridShowData.Cursor = System.Windows.Forms.Cursors.SizeNS; 
            ultraGridColumn31.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True; 
            ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled; 
            ultraGridColumn31.Header.Caption = "日期"; 
            ultraGridColumn31.Header.VisiblePosition = 0; 
            ultraGridColumn31.RowLayoutColumnInfo.OriginX = 0; 
            ultraGridColumn31.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn31.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 18); 
            ultraGridColumn31.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 55); 
            ultraGridColumn31.RowLayoutColumnInfo.SpanX = 1; 
            ultraGridColumn31.RowLayoutColumnInfo.SpanY = 1; 
            ultraGridColumn31.Tag = 0; 
            ultraGridColumn31.Width = 100; 
            ultraGridColumn32.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True; 
            ultraGridColumn32.Header.Caption = "轧批号"; 
            ultraGridColumn32.Header.VisiblePosition = 1; 
            ultraGridColumn32.RowLayoutColumnInfo.OriginX = 3; 
            ultraGridColumn32.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn32.RowLayoutColumnInfo.SpanX = 1; 
            ultraGridColumn32.RowLayoutColumnInfo.SpanY = 1; 
            ultraGridColumn32.Tag = 0; 
            ultraGridColumn32.Width = 100; 
            ultraGridColumn33.Header.Caption = "冶炼炉号"; 
            ultraGridColumn33.Header.VisiblePosition = 2; 
            ultraGridColumn33.RowLayoutColumnInfo.OriginX = 4; 
            ultraGridColumn33.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn33.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(89, 0); 
            ultraGridColumn33.RowLayoutColumnInfo.SpanX = 1; 
            ultraGridColumn33.RowLayoutColumnInfo.SpanY = 1; 
            ultraGridColumn33.Tag = 0; 
            ultraGridColumn33.Width = 100; 
            ultraGridColumn34.Header.Caption = "规格"; 
            ultraGridColumn34.Header.VisiblePosition = 3; 
            ultraGridColumn34.RowLayoutColumnInfo.OriginX = 5; 
            ultraGridColumn34.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn34.RowLayoutColumnInfo.SpanX = 1; 
            ultraGridColumn34.RowLayoutColumnInfo.SpanY = 1; 
            ultraGridColumn34.Tag = 0; 
            ultraGridColumn34.Width = 100; 
            ultraGridColumn35.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True; 
            ultraGridColumn35.Header.Caption = "判定牌号"; 
            ultraGridColumn35.Header.VisiblePosition = 4; 
            ultraGridColumn35.RowLayoutColumnInfo.OriginX = 9; 
            ultraGridColumn35.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn35.RowLayoutColumnInfo.SpanX = 1; 
            ultraGridColumn35.RowLayoutColumnInfo.SpanY = 1; 
            ultraGridColumn35.Tag = 0; 
            ultraGridColumn35.Width = 100; 
            ultraGridColumn36.Format = "0.000"; 
            ultraGridColumn36.Header.Caption = "总原料(吨)"; 
            ultraGridColumn36.Header.VisiblePosition = 5; 
            ultraGridColumn36.RowLayoutColumnInfo.OriginX = 10; 
            ultraGridColumn36.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn36.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(84, 0); 
            ultraGridColumn36.RowLayoutColumnInfo.SpanX = 1; 
            ultraGridColumn36.RowLayoutColumnInfo.SpanY = 1; 
            ultraGridColumn36.Tag = 1; 
            ultraGridColumn36.Width = 80; 
            ultraGridColumn37.Format = "0.000"; 
            ultraGridColumn37.Header.Caption = "合格量(吨)"; 
            ultraGridColumn37.Header.VisiblePosition = 6; 
            ultraGridColumn37.RowLayoutColumnInfo.OriginX = 15; 
            ultraGridColumn37.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn37.RowLayoutColumnInfo.SpanX = 1; 
            ultraGridColumn37.RowLayoutColumnInfo.SpanY = 2; 
            ultraGridColumn37.Tag = 1; 
            ultraGridColumn37.Width = 80; 
            ultraGridColumn38.Header.Caption = "废品量"; 
            ultraGridColumn38.Header.VisiblePosition = 7; 
            ultraGridColumn38.RowLayoutColumnInfo.OriginX = 11; 
            ultraGridColumn38.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn38.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(85, 0); 
            ultraGridColumn38.RowLayoutColumnInfo.SpanX = 2; 
            ultraGridColumn38.RowLayoutColumnInfo.SpanY = 2; 
            ultraGridColumn38.Tag = "1"; 
            ultraGridColumn39.Format = "0.000"; 
            ultraGridColumn39.Header.Caption = "成材率(%)"; 
            ultraGridColumn39.Header.VisiblePosition = 8; 
            ultraGridColumn39.RowLayoutColumnInfo.OriginX = 16; 
            ultraGridColumn39.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn39.RowLayoutColumnInfo.SpanX = 1; 
            ultraGridColumn39.RowLayoutColumnInfo.SpanY = 1; 
            ultraGridColumn39.Tag = 2; 
            ultraGridColumn39.Width = 80; 
            ultraGridColumn40.Format = "0.000"; 
            ultraGridColumn40.Header.Caption = "合格率(%)"; 
            ultraGridColumn40.Header.VisiblePosition = 9; 
            ultraGridColumn40.RowLayoutColumnInfo.OriginX = 17; 
            ultraGridColumn40.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn40.RowLayoutColumnInfo.SpanX = 1; 
            ultraGridColumn40.RowLayoutColumnInfo.SpanY = 2; 
            ultraGridColumn40.Tag = 2; 
            ultraGridColumn40.Width = 80; 
            ultraGridColumn41.Header.Caption = "折叠"; 
            ultraGridColumn41.Header.VisiblePosition = 10; 
            ultraGridColumn41.RowLayoutColumnInfo.OriginX = 18; 
            ultraGridColumn41.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn41.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(76, 0); 
            ultraGridColumn41.RowLayoutColumnInfo.SpanX = 2; 
            ultraGridColumn41.RowLayoutColumnInfo.SpanY = 2; 
            ultraGridColumn42.Header.Caption = "乱线"; 
            ultraGridColumn42.Header.VisiblePosition = 11; 
            ultraGridColumn42.RowLayoutColumnInfo.OriginX = 20; 
            ultraGridColumn42.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn42.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(83, 0); 
            ultraGridColumn42.RowLayoutColumnInfo.SpanX = 2; 
            ultraGridColumn42.RowLayoutColumnInfo.SpanY = 2; 
            ultraGridColumn44.Header.Caption = "超差"; 
            ultraGridColumn44.Header.VisiblePosition = 12; 
            ultraGridColumn44.RowLayoutColumnInfo.OriginX = 22; 
            ultraGridColumn44.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn44.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(87, 0); 
            ultraGridColumn44.RowLayoutColumnInfo.SpanX = 2; 
            ultraGridColumn44.RowLayoutColumnInfo.SpanY = 2; 
            ultraGridColumn45.Header.Caption = "其他"; 
            ultraGridColumn45.Header.VisiblePosition = 13; 
            ultraGridColumn45.RowLayoutColumnInfo.OriginX = 28; 
            ultraGridColumn45.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn45.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(79, 0); 
            ultraGridColumn45.RowLayoutColumnInfo.SpanX = 2; 
            ultraGridColumn45.RowLayoutColumnInfo.SpanY = 2; 
            ultraGridColumn46.Format = "0.000"; 
            ultraGridColumn46.Header.Caption = "翘皮"; 
            ultraGridColumn46.Header.VisiblePosition = 14; 
            ultraGridColumn46.RowLayoutColumnInfo.OriginX = 24; 
            ultraGridColumn46.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn46.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(80, 0); 
            ultraGridColumn46.RowLayoutColumnInfo.SpanX = 1; 
            ultraGridColumn46.RowLayoutColumnInfo.SpanY = 1; 
            ultraGridColumn46.Tag = 1; 
            ultraGridColumn46.Width = 80; 
            ultraGridColumn47.Header.Caption = "小计"; 
            ultraGridColumn47.Header.VisiblePosition = 15; 
            ultraGridColumn47.RowLayoutColumnInfo.OriginX = 30; 
            ultraGridColumn47.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn47.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(83, 0); 
            ultraGridColumn47.RowLayoutColumnInfo.SpanX = 2; 
            ultraGridColumn47.RowLayoutColumnInfo.SpanY = 2; 
            ultraGridColumn48.Header.Caption = "性能"; 
            ultraGridColumn48.Header.VisiblePosition = 16; 
            ultraGridColumn48.RowLayoutColumnInfo.OriginX = 33; 
            ultraGridColumn48.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn48.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(98, 0); 
            ultraGridColumn48.RowLayoutColumnInfo.SpanX = 2; 
            ultraGridColumn48.RowLayoutColumnInfo.SpanY = 2; 
            ultraGridColumn49.Header.Caption = "盘重"; 
            ultraGridColumn49.Header.VisiblePosition = 17; 
            ultraGridColumn49.RowLayoutColumnInfo.OriginX = 38; 
            ultraGridColumn49.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn49.RowLayoutColumnInfo.SpanX = 2; 
            ultraGridColumn49.RowLayoutColumnInfo.SpanY = 2; 
            ultraGridColumn50.Header.Caption = "包装"; 
            ultraGridColumn50.Header.VisiblePosition = 18; 
            ultraGridColumn50.RowLayoutColumnInfo.OriginX = 37; 
            ultraGridColumn50.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn50.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(75, 0); 
            ultraGridColumn50.RowLayoutColumnInfo.SpanX = 1; 
            ultraGridColumn50.RowLayoutColumnInfo.SpanY = 2; 
            ultraGridColumn51.Header.Caption = "乱线"; 
            ultraGridColumn51.Header.VisiblePosition = 19; 
            ultraGridColumn51.RowLayoutColumnInfo.OriginX = 42; 
            ultraGridColumn51.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn51.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(89, 0); 
            ultraGridColumn51.RowLayoutColumnInfo.SpanX = 2; 
            ultraGridColumn51.RowLayoutColumnInfo.SpanY = 2; 
            ultraGridColumn52.Format = "0.000"; 
            ultraGridColumn52.Header.Caption = "其它(吨)"; 
            ultraGridColumn52.Header.VisiblePosition = 20; 
            ultraGridColumn52.RowLayoutColumnInfo.OriginX = 44; 
            ultraGridColumn52.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn52.RowLayoutColumnInfo.SpanX = 1; 
            ultraGridColumn52.RowLayoutColumnInfo.SpanY = 1; 
            ultraGridColumn52.Tag = 1; 
            ultraGridColumn52.Width = 80; 
            ultraGridColumn53.Format = "0.000"; 
            ultraGridColumn53.Header.Caption = "小计(吨)"; 
            ultraGridColumn53.Header.VisiblePosition = 21; 
            ultraGridColumn53.RowLayoutColumnInfo.OriginX = 45; 
            ultraGridColumn53.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn53.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(80, 0); 
            ultraGridColumn53.RowLayoutColumnInfo.SpanX = 1; 
            ultraGridColumn53.RowLayoutColumnInfo.SpanY = 1; 
            ultraGridColumn53.Tag = 1; 
            ultraGridColumn53.Width = 80; 
            ultraGridColumn54.Header.Caption = "耳子"; 
            ultraGridColumn54.Header.VisiblePosition = 22; 
            ultraGridColumn54.RowLayoutColumnInfo.OriginX = 40; 
            ultraGridColumn54.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn54.RowLayoutColumnInfo.SpanX = 2; 
            ultraGridColumn54.RowLayoutColumnInfo.SpanY = 2; 
            ultraGridColumn55.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True; 
            ultraGridColumn55.Header.Caption = "计划牌号"; 
            ultraGridColumn55.Header.VisiblePosition = 23; 
            ultraGridColumn55.RowLayoutColumnInfo.OriginX = 8; 
            ultraGridColumn55.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn55.RowLayoutColumnInfo.SpanX = 1; 
            ultraGridColumn55.RowLayoutColumnInfo.SpanY = 1; 
            ultraGridColumn55.Tag = 0; 
            ultraGridColumn55.Width = 100; 
            ultraGridColumn56.Header.Caption = "耳子"; 
            ultraGridColumn56.Header.VisiblePosition = 24; 
            ultraGridColumn56.RowLayoutColumnInfo.OriginX = 26; 
            ultraGridColumn56.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn56.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(79, 0); 
            ultraGridColumn56.RowLayoutColumnInfo.SpanX = 2; 
            ultraGridColumn56.RowLayoutColumnInfo.SpanY = 2; 
            ultraGridColumn57.Header.Caption = "翘皮"; 
            ultraGridColumn57.Header.VisiblePosition = 25; 
            ultraGridColumn57.RowLayoutColumnInfo.OriginX = 35; 
            ultraGridColumn57.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn57.RowLayoutColumnInfo.SpanX = 2; 
            ultraGridColumn57.RowLayoutColumnInfo.SpanY = 2; 
            ultraGridColumn58.Header.Caption = "初样不合格量"; 
            ultraGridColumn58.Header.VisiblePosition = 26; 
            ultraGridColumn58.RowLayoutColumnInfo.OriginX = 13; 
            ultraGridColumn58.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn58.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 35); 
            ultraGridColumn58.RowLayoutColumnInfo.SpanX = 2; 
            ultraGridColumn58.RowLayoutColumnInfo.SpanY = 1; 
            ultraGridColumn64.Header.Caption = "坯料产地"; 
            ultraGridColumn64.Header.VisiblePosition = 27; 
            ultraGridColumn64.RowLayoutColumnInfo.OriginX = 1; 
            ultraGridColumn64.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn64.RowLayoutColumnInfo.SpanX = 2; 
            ultraGridColumn64.RowLayoutColumnInfo.SpanY = 2; 
            ultraGridColumn65.Header.Caption = "中间轧废量"; 
            ultraGridColumn65.Header.VisiblePosition = 28; 
            ultraGridColumn65.RowLayoutColumnInfo.OriginX = 6; 
            ultraGridColumn65.RowLayoutColumnInfo.OriginY = 1; 
            ultraGridColumn65.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(114, 0); 
            ultraGridColumn65.RowLayoutColumnInfo.SpanX = 2; 
            ultraGridColumn65.RowLayoutColumnInfo.SpanY = 2; 
            ultraGridColumn66.Header.VisiblePosition = 29; 
            ultraGridColumn66.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly; 
            ultraGridColumn66.RowLayoutColumnInfo.OriginX = 17; 
            ultraGridColumn66.RowLayoutColumnInfo.OriginY = 0; 
            ultraGridColumn66.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(491, 0); 
            ultraGridColumn66.RowLayoutColumnInfo.SpanX = 15; 
            ultraGridColumn66.RowLayoutColumnInfo.SpanY = 1; 
            ultraGridColumn66.Tag = 0; 
            ultraGridColumn67.Header.VisiblePosition = 30; 
            ultraGridColumn67.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly; 
            ultraGridColumn67.RowLayoutColumnInfo.OriginX = 32; 
            ultraGridColumn67.RowLayoutColumnInfo.OriginY = 0; 
            ultraGridColumn67.RowLayoutColumnInfo.SpanX = 18; 
            ultraGridColumn67.RowLayoutColumnInfo.SpanY = 1; 
            ultraGridColumn67.Tag = 0; 
            ultraGridBand2.Columns.AddRange(new object[] { 
            ultraGridColumn31, 
            ultraGridColumn32, 
            ultraGridColumn33, 
            ultraGridColumn34, 
            ultraGridColumn35, 
            ultraGridColumn36, 
            ultraGridColumn37, 
            ultraGridColumn38, 
            ultraGridColumn39, 
            ultraGridColumn40, 
            ultraGridColumn41, 
            ultraGridColumn42, 
            ultraGridColumn44, 
            ultraGridColumn45, 
            ultraGridColumn46, 
            ultraGridColumn47, 
            ultraGridColumn48, 
            ultraGridColumn49, 
            ultraGridColumn50, 
            ultraGridColumn51, 
            ultraGridColumn52, 
            ultraGridColumn53, 
            ultraGridColumn54, 
            ultraGridColumn55, 
            ultraGridColumn56, 
            ultraGridColumn57, 
            ultraGridColumn58, 
            ultraGridColumn64, 
            ultraGridColumn65, 
            ultraGridColumn66, 
            ultraGridColumn67}); 
            ultraGridBand2.SummaryFooterCaption = "合计"; 
            ultraGridBand2.UseRowLayout = true; 
            this.ulgridShowData.DisplayLayout.BandsSerializer.Add(ultraGridBand2); 
            this.ulgridShowData.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False; 
            this.ulgridShowData.DisplayLayout.GroupByBox.Hidden = true; 
            this.ulgridShowData.DisplayLayout.GroupByBox.Prompt = "将表头拖放到这里可以进行分组"; 
            appearance9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255))); 
            this.ulgridShowData.DisplayLayout.Override.ActiveRowAppearance = appearance9; 
            appearance10.FontData.SizeInPoints = 11F; 
            this.ulgridShowData.DisplayLayout.Override.HeaderAppearance = appearance10; 
            this.ulgridShowData.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle; 
            this.ulgridShowData.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard; 
            this.ulgridShowData.DisplayLayout.Override.MinRowHeight = 24; 
            this.ulgridShowData.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None; 
            this.ulgridShowData.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended; 
            this.ulgridShowData.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False; 
            this.ulgridShowData.Dock = System.Windows.Forms.DockStyle.Fill; 
            this.ulgridShowData.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134))); 
            this.ulgridShowData.Location = new System.Drawing.Point(0, 63); 
            this.ulgridShowData.Name = "ulgridShowData"; 
            this.ulgridShowData.Size = new System.Drawing.Size(944, 439); 
            this.ulgridShowData.TabIndex = 118; 
            this.ulgridShowData.Text = "ultraGrid1"; 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14); 
            this.ClientSize = new System.Drawing.Size(944, 502); 
            this.Controls.Add(this.ulgridShowData); 
            this.Name = "YieldReport"; 
            this.Text = "TJGX"; 
            this.Load += new System.EventHandler(this.TJGX_Load); 

            this.Controls.SetChildIndex(this.panel1, 0); 
            this.Controls.SetChildIndex(this.ultraGroupBox1, 0); 
            this.Controls.SetChildIndex(this.ultraGrid1, 0); 
            this.Controls.SetChildIndex(this.ulgridShowData, 0); 
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit(); 
            this.ultraGroupBox1.ResumeLayout(false); 
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.uldteBYSJ_E)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.uldteBYSJ_S)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.ulgridShowData)).EndInit(); 
            this.ResumeLayout(false); 
 
        } 
 
        #endregion 
        /// <summary>
        /// For a Key of "X@GX1", _PL becomes "GX1". A Key with no '@' leaves _PL empty.
        /// </summary>
        private void TJGX_Load(object sender, System.EventArgs e) 
        { 
            string[] str = this.Key.Split('@'); 
            if (str.Length > 1) 
            { 
                _PL = str[1]; 
            } 
            // Starts at index 5, the YL column, so date, batch, heat, size and grade never get a
            // footer.
            for (int i = 5; i < this.ulgridShowData.DisplayLayout.Bands[0].Columns.Count; i++) 
            { 
                // Tag is set as an int in the designer for most columns but as the string "1" for
                // FPL, so comparing Convert.ToString() results matches both; a column with no Tag
                // gives "" and gets no sum.
                if (Convert.ToString(this.ulgridShowData.DisplayLayout.Bands[0].Columns[i].Tag) == "1" || Convert.ToString(this.ulgridShowData.DisplayLayout.Bands[0].Columns[i].Tag) == "2") 
                { 
                    // The summary key is the column key, which DoQuery later uses to look up the
                    // HGL and YL totals.
                    Infragistics.Win.UltraWinGrid.SummarySettings mySum = this.ulgridShowData.DisplayLayout.Bands[0].Summaries.Add(this.ulgridShowData.DisplayLayout.Bands[0].Columns[i].Key, Infragistics.Win.UltraWinGrid.SummaryType.Sum, this.ulgridShowData.DisplayLayout.Bands[0].Columns[i]); 
                    // Every total, including the rate columns tagged 2, is shown with three
                    // decimals; after a GX1 query the rate columns show the rates of the totals.
                    mySum.DisplayFormat = "{0:0.000}"; 
                } 
            } 
        } 
        /// <summary>
        /// On failure an error box appears. An exception before the binding step leaves the
        /// previous result in the grid.
        /// </summary>
        protected override void DoQuery() 
        { 
            try 
            { 
                // Only the date part is used; the GX1 query extends the end date to 23:59:59 so
                // the whole last day is included. With "统计时间段" unticked neither query filters
                // by date.
                string stmBEGIN = uldteBYSJ_S.DateTime.Date.ToString("yyyy-MM-dd");
                string stmEND = uldteBYSJ_E.DateTime.Date.ToString("yyyy-MM-dd");
                
                string strSql = "";

                if (this._PL == "GX1")
                {
                    // The third character of the heat number decides the billet origin: 7-9 and
                    // 4-6 map to the two named origins, anything else to the third label. Yield
                    // divides qualified weight by raw weight less 1.12 times the steel-making
                    // scrap; for example 100 t raw, 5 t scrap and 90 t qualified give 90 / (100 -
                    // 5.6) * 100 = 95.339. The decode returns 0 when that denominator is zero.
                    strSql = "select ( case when substr(LH, 3, 1) in ('7','8','9') THEN '炼钢'" +
                        "when substr(LH, 3, 1) in ('4','5','6') THEN '三钢'" +
                        "else '其它'end ) PLCD, "+
                        "CTM,ZPH,ZHH,LH,(select a.BILLETPLY||'*'||a.BILLETWIDTH from ZYHB_PLANOFBATCH a where a.BATCHNO=REPLACE(ZPH,'R') and rownum=1) BPGG,JHPH,PH,ZHZZ,ZZGG" +
                        ",(select Name_ from SCM_Base_Info where ID_=QBFS) QBFS,"+
                        "nvl(sum(YL),0)-nvl(sum(XJGPC),0)*1.12 YL2, SUM(YL) YL, SUM(HGL) HGL, SUM(PZL) PZL,decode((nvl(sum(YL),0)-nvl(sum(XJGPC),0)*1.12),0,0,round(nvl(sum(HGL),0)/(nvl(sum(YL),0)-nvl(sum(XJGPC),0)*1.12)*100,3)) CCN," +
                        "decode((nvl(sum(HGL),0)+nvl(sum(XJYPC),0)),0,0,round(nvl(sum(HGL),0)/(nvl(sum(HGL),0)+nvl(sum(XJYPC),0))*100,3)) HGN,SUM(XNYPC) XNYPC,sum(HLPC) HLPC,sum(HSPC) HSPC,sum(PQPC) PQPC,sum(ZSPC) ZSPC,sum(HDPC) HDPC,SUM(MDPC) MDPC,sum(ZDPC) ZDPC,SUM(QTYPC) QTYPC,SUM(XJYPC) XJYPC,SUM(FCPC) FCPC," +
                        "SUM(JZPC) JZPC,SUM(LWPC) LWPC,SUM(AKPC) AKPC,SUM(QTGPC) QTGPC,SUM(QPPC) QPPC,SUM(XJGPC) XJGPC,SUM(XKB) XKB,SUM(JZGP) JZGP,SUM(LWGP) LWGP,SUM(AKGP) AKGP,SUM(QPGP) QPGP,SUM(FCGP) FCGP,SUM(QTGGP) QTGGP," +
                        "SUM(XJGGP) XJGGP,SUM(CDGP) CDGP,SUM(KDGP) KDGP,SUM(HDGP) HDGP,SUM(ZDGP) ZDGP,SUM(PQGP) PQGP,SUM(HSGP) HSGP,SUM(QTYGP) QTYGP,SUM(XJYGP) XJYGP, sum(RZJJ) RZJJ, sum(ZHJJ) ZHJJ, sum(TSJJ) TSJJ from (" +
                        "select to_char(INSTORAGETIME,'yyyy-MM-dd') CTM,ROLLNUMBER ZPH,PLANNUMBER ZHH,PLANCARDNUMBER JHPH,DETERMINANTCARDNUMBER PH,decode(ISHEATROLL,'1','是','否') ZHZZ,STOVENO LH,PLY||'*'||WIDTH||'*'||LENGTH ZZGG,CUTSIDESTATE QBFS," +
                        "STUFFWEIGHT YL, ((CASE WHEN (STATFLAG='1' AND ZZFJHCP=0 AND ZZFJHFP=0) THEN STUFFWEIGHT ELSE 0 END)-LGFJHCP-ZZFJHCP-LGFJHFP-ZZFJHFP) HGL, (STUFFWEIGHT-LGFJHCP-ZZFJHCP-LGFJHFP-ZZFJHFP-DB-LGFJHGP-ZZFJHGP-GGCDFJH-GGKDFJH-GGHDGP-GGHDCP) PZL,(ZHBHG+XNBHG) XNYPC,LGHLCP HLPC,ZZGUSCP HSPC,ZZPQCP PQPC,ZZFJHFP ZSPC,GGHDCP HDPC,ZZMDCP MDPC,ZZZDCP ZDPC,(ZZFJHCP-ZZGUSCP-ZZPQCP-ZZMDCP-ZZZDCP-GGHDCP) QTYPC," +
                        "(ZZFJHCP+ZZFJHFP) XJYPC,LGFCCP FCPC,LGJZSCP JZPC,LGLFCP LWPC,LGAKCP AKPC,LGQPCP QPPC,(LGFJHCP+LGFJHFP-LGFCCP-LGJZSCP-LGLFCP-LGAKCP-LGQPCP) QTGPC,(LGFJHCP+LGFJHFP) XJGPC,DB XKB,LGJZSGP JZGP,LGLFGP LWGP,LGAKGP AKGP,LGQPGP QPGP,LGFCGP FCGP,(LGFJHGP-LGJZSGP-LGLFGP-LGAKGP-LGQPGP-LGFCGP) QTGGP,LGFJHGP XJGGP,GGCDFJH CDGP,GGKDFJH KDGP,(GGHDGP+GGHDCP) HDGP,ZZZDGP ZDGP,ZZPQGP PQGP,ZZGUSGP HSGP,(ZZFJHGP-ZZZDGP-ZZPQGP-ZZGUSGP) QTYGP,(ZZFJHGP+GGCDFJH+GGKDFJH+GGHDGP+GGHDCP) XJYGP, ZZGZJJ RZJJ, ZHGZJJ ZHJJ, TSBHG TSJJ from RPTTMP_HB_TURNOFFQUALITY where STATFLAG='1' " + (this.ultraCheckEditor1.Checked ? "and INSTORAGETIME " +
                        " between to_date('"+stmBEGIN+"','yyyy-mm-dd') and to_date('"+stmEND+" 23:59:59','yyyy-mm-dd hh24:mi:ss') " : "") +
                        ") group by CTM,ZPH,ZHH,LH,JHPH,PH,ZHZZ,ZZGG,QBFS";
                }
                else if(this._PL == "GX2")
                {
                    // Each source row counts its theoretical weight as qualified unless its result
                    // is one of three codes, and as scrap only for one of those codes. CCN is
                    // returned empty, so per-row yield is blank. Raw weight comes from
                    // furnace-feed issues joined by roll number. The date filter compares
                    // yyyy-mm-dd text, which orders the same way as the dates.
                    strSql = "select ( case when substr(LH, 3, 1) in ('7','8','9') THEN '炼钢'" +
                        "when substr(LH, 3, 1) in ('4','5','6') THEN '三钢'" +
                        "else '其它'end ) PLCD," +
                        " CTM,ZPH,LH, BPGG, JHPH,PH, SUM(YL) YL," +
                        "SUM(HGL) HGL, SUM(FPL) FPL, SUM(CXBHG) CXBHG, '' CCN, SUM(ZJZFL) ZJZFL" +
                        " from ( select to_char(INTIME,'yyyy-MM-dd') CTM,ROLLNUMBER ZPH," +
                        " PLANCARDNUMBER JHPH,DETERMINANTCARDNUMBER PH," +
                        " STOVENO LH,  PLY BPGG, T2.WEIGHT YL," +
                        " CASE WHEN  DETERMINANTRESULT NOT IN ('40140301','40140303','40140302') THEN " +
                              " THEORYWEIGHT ELSE 0 END HGL," +
                        " CASE WHEN  DETERMINANTRESULT='40140303' THEN" +
                              " THEORYWEIGHT ELSE 0 END FPL, B.WEIGHT ZJZFL,"+
                        "''CXBHG " +
                        " from KCX_TURNOFFLIST " +
                        " left join (SELECT  T2.ROLLNO, T2.WEIGHT" +
                  " FROM KCX_STUFFOUTSTORAGE T2 WHERE T2.PLD = '4001GX2'" +
                   " AND T2.ISVALID = '1'" +
                  " AND T2.OUTWHERE = '入炉') T2 ON" +
                  " (T2.ROLLNO = KCX_TURNOFFLIST.ROLLNUMBER)" +
                  " LEFT JOIN XC_ZF B on( B.ROLLNO=KCX_TURNOFFLIST.ROLLNUMBER)"+
                  " where " +
                  " KCX_TURNOFFLIST.ISVALID ='1'" + (this.ultraCheckEditor1.Checked ? " and to_char(INTIME, 'yyyy-mm-dd') between '" + stmBEGIN + "' and '" + stmEND + "'" : "") +
                  ") group by CTM,ZPH,LH,BPGG,JHPH,PH";
                }

				string msg="";
				// Sends the SQL to the server's ExecuteQuerySQL and expects a DataSet whose first
				// table holds the report rows.
				DataSet dataset=(DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.Report_XiaoHao", "ExecuteQuerySQL", new object[] { strSql }, ref msg);  
				this.ulgridShowData.DataSource = dataset.Tables[0];
				// These are the footer sums added in TJGX_Load, so both modes must return HGL and
				// YL.
				double hgl = double.Parse(this.ulgridShowData.Rows.SummaryValues["HGL"].Value.ToString());
				double yl = double.Parse(this.ulgridShowData.Rows.SummaryValues["YL"].Value.ToString());
				// Only the GX1 result has XJGPC and XJYPC: its rate footers show the rates of the
				// totals, computed as each row's rates are, not the sum of the rows' rates.
				if (dataset.Tables[0].Columns.Contains("XJGPC"))
				{
					double xjgpc, xjypc;
					// Sum over an empty table gives DBNull, whose text does not parse. TryParse
					// then leaves the total at 0.
					double.TryParse(dataset.Tables[0].Compute("Sum(XJGPC)", "").ToString(), out xjgpc);
					double.TryParse(dataset.Tables[0].Compute("Sum(XJYPC)", "").ToString(), out xjypc);
					// The format strings here have no placeholder, so the footer shows this fixed
					// text instead of the summed rates. With totals of 90 t qualified, 100 t raw
					// and 5 t steel-making scrap, the yield footer reads 95.339. With 90 t
					// qualified and 10 t rolling scrap, the pass-rate footer reads 90.000. A zero
					// denominator shows 0.000.
					this.ulgridShowData.Rows.SummaryValues["CCN"].SummarySettings.DisplayFormat = (yl - xjgpc * 1.12) == 0 ? "0.000" : (100 * hgl / (yl - xjgpc * 1.12)).ToString("0.000");
					this.ulgridShowData.Rows.SummaryValues["HGN"].SummarySettings.DisplayFormat = (hgl + xjypc) == 0 ? "0.000" : (100 * hgl / (hgl + xjypc)).ToString("0.000");
				}
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            } 
        } 
    } 
} 
