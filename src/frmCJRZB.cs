using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Core.TelreNex.Client.ZLGL.Report
{
    /// <summary>
    /// Plan slab query. The Key suffix after '@' is kept in sPL and is sent with the steel-grade
    /// request and with the query.
    /// </summary>
    public class frmCJRZB : Core.TelreNex.Client.ZLGL.Report.frmNormalRptBase
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbtnPMCID;
        private System.Windows.Forms.RadioButton rdbtnSteel;
        private UltraTextEditor ultxtBH;
        private UltraComboEditor ulcmeSteelName;
        private UltraDateTimeEditor uldtpDate2;
        private UltraDateTimeEditor uldtpDate1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rdbtnInTime;
        private UltraTextEditor ultxtPactNo;
        private System.Windows.Forms.RadioButton rdbtnPactNo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This stays empty until Load copies QueryStrings[1] into it.
        /// </summary>
        private string sPL = "";
        /// <summary>
        /// Filled by getBaseInfos with ID_ as the value and NAME_ as the text.
        /// </summary>
        private ValueList vl_Type4014 = new ValueList();

        public frmCJRZB()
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

        void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("Band 0", -1);
            UltraGridColumn ultraGridColumn22 = new UltraGridColumn("PACTINDEX");
            UltraGridColumn ultraGridColumn23 = new UltraGridColumn("CHECKORG");
            UltraGridColumn ultraGridColumn24 = new UltraGridColumn("INCEPTCORPCODE");
            UltraGridColumn ultraGridColumn25 = new UltraGridColumn("BUYERCODE");
            UltraGridColumn ultraGridColumn26 = new UltraGridColumn("QUANTITY");
            UltraGridColumn ultraGridColumn27 = new UltraGridColumn("WEIGHT");
            UltraGridColumn ultraGridColumn28 = new UltraGridColumn("CONSQUANTITY");
            UltraGridColumn ultraGridColumn29 = new UltraGridColumn("CONSWEIGHT");
            UltraGridColumn ultraGridColumn30 = new UltraGridColumn("Band 1");
            UltraGridBand ultraGridBand2 = new UltraGridBand("Band 1", 0);
            UltraGridColumn ultraGridColumn31 = new UltraGridColumn("BILLETID");
            UltraGridColumn ultraGridColumn32 = new UltraGridColumn("INSTORAGETIME");
            UltraGridColumn ultraGridColumn33 = new UltraGridColumn("STOVENO");
            UltraGridColumn ultraGridColumn34 = new UltraGridColumn("PLANCARDNUMBER");
            UltraGridColumn ultraGridColumn35 = new UltraGridColumn("SPEC");
            UltraGridColumn ultraGridColumn36 = new UltraGridColumn("THEORYWEIGHT");
            UltraGridColumn ultraGridColumn37 = new UltraGridColumn("PLANORDERFORM");
            UltraGridColumn ultraGridColumn38 = new UltraGridColumn("CREATTIME");
            UltraGridColumn ultraGridColumn39 = new UltraGridColumn("QUALITYAFFIRMTIME");
            UltraGridColumn ultraGridColumn40 = new UltraGridColumn("DUMMYAFFIRMFLAG");
            UltraGridColumn ultraGridColumn41 = new UltraGridColumn("DUMMYNOTAFFIRMREASON");
            UltraGridColumn ultraGridColumn42 = new UltraGridColumn("SENDTIME_SY");
            UltraGridColumn ultraGridColumn43 = new UltraGridColumn("SENDTIME_BC");
            UltraGridColumn ultraGridColumn44 = new UltraGridColumn("ZBSBH");
            UltraGridColumn ultraGridColumn45 = new UltraGridColumn("PICKSTORAGETIME");
            UltraGridColumn ultraGridColumn46 = new UltraGridColumn("PLANNUMBER");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            this.rdbtnPMCID = new System.Windows.Forms.RadioButton();
            this.rdbtnSteel = new System.Windows.Forms.RadioButton();
            this.ultxtBH = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulcmeSteelName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uldtpDate2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.uldtpDate1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.rdbtnInTime = new System.Windows.Forms.RadioButton();
            this.ultxtPactNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.rdbtnPactNo = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSteelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtPactNo)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            appearance33.FontData.SizeInPoints = 9F;
            this.ultraGrid1.DisplayLayout.Appearance = appearance33;
            ultraGridColumn22.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn22.Header.Caption = "计划号";
            ultraGridColumn22.Header.VisiblePosition = 0;
            ultraGridColumn22.Width = 120;
            ultraGridColumn23.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn23.Header.Caption = "检验机构";
            ultraGridColumn23.Header.VisiblePosition = 1;
            ultraGridColumn23.Width = 150;
            ultraGridColumn24.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn24.Header.Caption = "收货单位";
            ultraGridColumn24.Header.VisiblePosition = 2;
            ultraGridColumn24.Width = 200;
            ultraGridColumn25.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn25.Header.Caption = "客户";
            ultraGridColumn25.Header.VisiblePosition = 3;
            ultraGridColumn25.Width = 200;
            ultraGridColumn26.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn26.Header.Caption = "计划数量";
            ultraGridColumn26.Header.VisiblePosition = 4;
            ultraGridColumn26.Width = 70;
            ultraGridColumn27.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn27.Header.Caption = "计划重量";
            ultraGridColumn27.Header.VisiblePosition = 5;
            ultraGridColumn27.Width = 70;
            ultraGridColumn28.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn28.Header.Caption = "已发数量";
            ultraGridColumn28.Header.VisiblePosition = 6;
            ultraGridColumn28.Width = 70;
            ultraGridColumn29.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn29.Header.Caption = "已发重量";
            ultraGridColumn29.Header.VisiblePosition = 7;
            ultraGridColumn29.Width = 70;
            ultraGridColumn30.Header.VisiblePosition = 8;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30});
            ultraGridColumn31.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn31.Header.Caption = "板块号";
            ultraGridColumn31.Header.VisiblePosition = 0;
            ultraGridColumn31.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn31.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn31.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn31.Width = 100;
            ultraGridColumn32.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn32.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn32.Header.Caption = "入库时间";
            ultraGridColumn32.Header.VisiblePosition = 1;
            ultraGridColumn32.RowLayoutColumnInfo.OriginX = 1;
            ultraGridColumn32.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn32.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn32.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn32.Width = 110;
            ultraGridColumn33.Header.Caption = "冶炼炉号D";
            ultraGridColumn33.Header.VisiblePosition = 2;
            ultraGridColumn33.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn33.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn33.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn33.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn33.Width = 80;
            ultraGridColumn34.Header.Caption = "计划牌号D";
            ultraGridColumn34.Header.VisiblePosition = 3;
            ultraGridColumn34.RowLayoutColumnInfo.OriginX = 3;
            ultraGridColumn34.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn34.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn34.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn35.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn35.Header.Caption = "规格";
            ultraGridColumn35.Header.VisiblePosition = 4;
            ultraGridColumn35.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn35.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn35.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn35.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn35.Width = 110;
            ultraGridColumn36.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn36.Header.Caption = "重量";
            ultraGridColumn36.Header.VisiblePosition = 5;
            ultraGridColumn36.RowLayoutColumnInfo.OriginX = 5;
            ultraGridColumn36.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn36.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn36.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn36.Width = 70;
            ultraGridColumn37.Header.Caption = "订单号D";
            ultraGridColumn37.Header.VisiblePosition = 6;
            ultraGridColumn37.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn37.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn37.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn37.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn37.Width = 120;
            ultraGridColumn38.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn38.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn38.Header.Caption = "申报时间";
            ultraGridColumn38.Header.VisiblePosition = 7;
            ultraGridColumn38.RowLayoutColumnInfo.OriginX = 7;
            ultraGridColumn38.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn38.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn38.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn38.Width = 110;
            ultraGridColumn39.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn39.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn39.Header.Caption = "确认时间";
            ultraGridColumn39.Header.VisiblePosition = 8;
            ultraGridColumn39.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn39.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn39.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn39.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn39.Width = 110;
            ultraGridColumn40.Header.Caption = "确认状态D";
            ultraGridColumn40.Header.VisiblePosition = 9;
            ultraGridColumn40.RowLayoutColumnInfo.OriginX = 11;
            ultraGridColumn40.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn40.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn40.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn40.Width = 110;
            ultraGridColumn41.Header.Caption = "不通过原因D";
            ultraGridColumn41.Header.VisiblePosition = 10;
            ultraGridColumn41.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn41.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn41.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn41.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn41.Width = 130;
            ultraGridColumn42.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn42.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn42.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn42.Header.Caption = "送样时间";
            ultraGridColumn42.Header.VisiblePosition = 11;
            ultraGridColumn42.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn42.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn42.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn42.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn42.Width = 110;
            ultraGridColumn43.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn43.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn43.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn43.Header.Caption = "报出时间";
            ultraGridColumn43.Header.VisiblePosition = 12;
            ultraGridColumn43.RowLayoutColumnInfo.OriginX = 9;
            ultraGridColumn43.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn43.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn43.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn43.Width = 110;
            ultraGridColumn44.Header.Caption = "质证书号D";
            ultraGridColumn44.Header.VisiblePosition = 13;
            ultraGridColumn44.RowLayoutColumnInfo.OriginX = 13;
            ultraGridColumn44.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn44.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn44.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn44.Width = 80;
            ultraGridColumn45.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn45.Format = "yyyy-MM-dd";
            ultraGridColumn45.Header.Caption = "发运日期D";
            ultraGridColumn45.Header.VisiblePosition = 14;
            ultraGridColumn45.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn45.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn45.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn45.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn45.Width = 90;
            ultraGridColumn46.Header.Caption = "计划号D";
            ultraGridColumn46.Header.VisiblePosition = 15;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn46.RowLayoutColumnInfo.OriginX = 15;
            ultraGridColumn46.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn46.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn46.RowLayoutColumnInfo.SpanY = 1;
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
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46});
            ultraGridBand2.UseRowLayout = true;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance41.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance41.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance41.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance41;
            appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance42;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.GroupByBox.Prompt = "将列的表头拖放到此可以对该列分组(注：只有标题名后带D的表头允许拖放)";
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 2;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 2;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
            appearance43.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance43.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance43;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ultraGrid1.DisplayLayout.Override.MinRowHeight = 21;
            appearance44.BackColor = System.Drawing.Color.GhostWhite;
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance44;
            appearance45.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance45;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 35;
            this.ultraGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.UseFixedHeaders = true;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Font = new System.Drawing.Font("宋体", 9F);
            this.ultraGrid1.Name = "ultraGrid1";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.ultraGroupBox1.Controls.Add(this.ultxtPactNo);
            this.ultraGroupBox1.Controls.Add(this.rdbtnPactNo);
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
            // 
            // panel1
            // 
            this.panel1.Name = "panel1";
            // 
            // rdbtnPMCID
            // 
            this.rdbtnPMCID.Location = new System.Drawing.Point(544, 8);
            this.rdbtnPMCID.Name = "rdbtnPMCID";
            this.rdbtnPMCID.Size = new System.Drawing.Size(64, 24);
            this.rdbtnPMCID.TabIndex = 34;
            this.rdbtnPMCID.Text = "轧批号";
            // 
            // rdbtnSteel
            // 
            this.rdbtnSteel.Location = new System.Drawing.Point(328, 8);
            this.rdbtnSteel.Name = "rdbtnSteel";
            this.rdbtnSteel.Size = new System.Drawing.Size(72, 24);
            this.rdbtnSteel.TabIndex = 33;
            this.rdbtnSteel.Text = "计划牌号";
            // 
            // ultxtBH
            // 
            this.ultxtBH.Location = new System.Drawing.Point(608, 8);
            this.ultxtBH.Name = "ultxtBH";
            this.ultxtBH.Size = new System.Drawing.Size(100, 21);
            this.ultxtBH.TabIndex = 32;
            // 
            // ulcmeSteelName
            // 
            this.ulcmeSteelName.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ulcmeSteelName.Location = new System.Drawing.Point(400, 8);
            this.ulcmeSteelName.Name = "ulcmeSteelName";
            this.ulcmeSteelName.Size = new System.Drawing.Size(112, 21);
            this.ulcmeSteelName.TabIndex = 31;
            // 
            // uldtpDate2
            // 
            this.uldtpDate2.Location = new System.Drawing.Point(208, 8);
            this.uldtpDate2.MaskInput = "yyyy-mm-dd";
            this.uldtpDate2.Name = "uldtpDate2";
            this.uldtpDate2.Size = new System.Drawing.Size(96, 21);
            this.uldtpDate2.TabIndex = 30;
            // 
            // uldtpDate1
            // 
            this.uldtpDate1.Location = new System.Drawing.Point(96, 8);
            this.uldtpDate1.MaskInput = "yyyy-mm-dd";
            this.uldtpDate1.Name = "uldtpDate1";
            this.uldtpDate1.Size = new System.Drawing.Size(96, 21);
            this.uldtpDate1.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(196, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 17);
            this.label1.TabIndex = 28;
            this.label1.Text = "-";
            // 
            // rdbtnInTime
            // 
            this.rdbtnInTime.Checked = true;
            this.rdbtnInTime.Location = new System.Drawing.Point(16, 8);
            this.rdbtnInTime.Name = "rdbtnInTime";
            this.rdbtnInTime.Size = new System.Drawing.Size(72, 24);
            this.rdbtnInTime.TabIndex = 27;
            this.rdbtnInTime.TabStop = true;
            this.rdbtnInTime.Text = "入库日期";
            // 
            // ultxtPactNo
            // 
            this.ultxtPactNo.Location = new System.Drawing.Point(800, 8);
            this.ultxtPactNo.Name = "ultxtPactNo";
            this.ultxtPactNo.Size = new System.Drawing.Size(200, 21);
            this.ultxtPactNo.TabIndex = 36;
            // 
            // rdbtnPactNo
            // 
            this.rdbtnPactNo.Location = new System.Drawing.Point(736, 8);
            this.rdbtnPactNo.Name = "rdbtnPactNo";
            this.rdbtnPactNo.Size = new System.Drawing.Size(64, 24);
            this.rdbtnPactNo.TabIndex = 35;
            this.rdbtnPactNo.Text = "计划号";
            // 
            // frmCJRZB
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1012, 733);
            this.Name = "frmCJRZB";
            this.Load += new System.EventHandler(this.frmCJRZB_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSteelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtPactNo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// A failed steel-grade call only leaves the combo unchanged. A failed type call, or any
        /// exception, shows the error and closes the form.
        /// </summary>
        private void getBaseInfos()
        {
            String strError = String.Empty;
            try
            {
                //获取钢种信息
                object obj = Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation",
                                           "Core.TelreNex.Server.ZLGL.LiXue", "getPLSteels", new object[] { "4001" + sPL }, ref strError);
                if (obj != null)
                {
                    System.Data.DataView dv = ((System.Data.DataSet)obj).Tables[0].DefaultView;
                    ulcmeSteelName.Items.Clear();
                    for (int i = 0; i < dv.Count; i++)
                    {
                        // The item value is the grade wrapped in single quotes, and the display
                        // text is the bare grade. DoQuery sends ulcmeSteelName.Text, not the
                        // value.
                        ulcmeSteelName.Items.Add("'" + dv[i][0].ToString() + "'", dv[i][0].ToString());
                    }
                    if (ulcmeSteelName.Items.Count > 0)
                        ulcmeSteelName.SelectedIndex = 0;
                }
                //获取基本信息类型
                obj = Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation",
                         "Core.TelreNex.Server.ZLGL.GongYiFuZhu_Base_Info", "Select_Sort", new object[] { "ID_, NAME_, MEMO, SORT_CODE", "SORT_CODE in ('4014')" }, ref strError);
                if (obj != null)
                {
                    System.Data.DataView dv = ((System.Data.DataSet)obj).Tables[0].DefaultView;
                    // This filter repeats the server-side condition, so only sort code 4014 rows
                    // are added.
                    dv.RowFilter = "SORT_CODE = '4014'";
                    for (int i = 0; i < dv.Count; i++)
                    {
                        vl_Type4014.ValueListItems.Add(dv[i][0].ToString(), dv[i][1].ToString());
                    }
                }
                else
                {
                    MessageBox.Show(strError);
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Close();
            }


        }

        //——————————————————————继承方法
        private void frmCJRZB_Load(object sender, System.EventArgs e)
        {
            //判断系统类别
            sPL = QueryStrings[1];
            // This must run after sPL is set, because the steel-grade request appends sPL to
            // "4001".
            getBaseInfos();
            saveFileDialog1.InitialDirectory = "C:\\";
        }
        protected override void DoQuery()
        {
            string sBANKUAI = "";
            string strBeginDate = "";
            string strEndDate = "";

            // Filters that are not selected stay empty and are sent to the server as empty
            // strings.
            string sSteel = "";
            string sSeqNo = "";
            string sPactNo = "";
            string strError = "";


            if (rdbtnInTime.Checked)
            {

                // The dates are checked only when searching by stock-in date. Other searches send
                // empty dates.
                if (uldtpDate1.DateTime > uldtpDate2.DateTime)
                {
                    MessageBox.Show("请选择正确的时间范围！");
                    uldtpDate2.Focus();
                    return;
                }
                // With midnight values, the 1st to the 10th gives 9 and passes. The 1st to the
                // 11th gives 10 and is refused.
                if ((uldtpDate2.DateTime - uldtpDate1.DateTime).Days > 9)
                {
                    MessageBox.Show("查询时间的范围不可超过10天！");
                    uldtpDate2.Focus();
                    return;
                }

                // The range covers whole days, from the first second of the start day to the last
                // second of the end day.
                strBeginDate = uldtpDate1.DateTime.ToString("yyyy-MM-dd") + " 00:00:00";
                strEndDate = uldtpDate2.DateTime.ToString("yyyy-MM-dd") + " 23:59:59";
            }

            if (rdbtnSteel.Checked)
                sSteel = ulcmeSteelName.Text;

            if (rdbtnPMCID.Checked)
            {
                if (ultxtBH.Text.Trim() == "")
                {
                    MessageBox.Show("请输入要查询的轧批号！");
                    ultxtBH.Focus();
                    return;
                }
                else
                {
                    sSeqNo = ultxtBH.Text.Trim();
                }
            }

            //合同号
            if (rdbtnPactNo.Checked)
            {
                if (ultxtPactNo.Text.Trim() == "")
                {
                    MessageBox.Show("请输入要查询的计划号！");
                    ultxtPactNo.Focus();
                    return;
                }
                else
                {
                    sPactNo = ultxtPactNo.Text.Trim();
                }
            }

            strError = "";
            object obj = Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.XNGPPC",
                                                   "getCJRZB_Data", new object[] { sPL, strBeginDate, strEndDate, sSteel, sSeqNo, sPactNo }, ref strError);
            if (obj != null)
            {
                // Sorts are cleared on both bands before rebinding, so a new result is not shown
                // in the previous sort order.
                ultraGrid1.DisplayLayout.Bands[0].SortedColumns.Clear();
                ultraGrid1.DisplayLayout.Bands[1].SortedColumns.Clear();
                // The designed layout has a parent band whose child column and child band are both
                // keyed "Band 1".
                ultraGrid1.DataSource = (System.Data.DataSet)obj;
            }
            else
            {
                MessageBox.Show(strError);
                // Old rows are emptied so the grid does not keep the previous result after an
                // error. This expects the bound DataSet to have two tables.
                if (ultraGrid1.DataSource != null)
                {
                    ((System.Data.DataSet)ultraGrid1.DataSource).Tables[1].Clear();
                    ((System.Data.DataSet)ultraGrid1.DataSource).Tables[0].Clear();
                }
                return;
            }
        }
    }
}
