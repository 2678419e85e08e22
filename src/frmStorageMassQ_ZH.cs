/*
 * Queries storage records for one production line and shows them in a read-only grid with a block
 * count and a weight total. On load, the line code comes from the form's query strings. One remote
 * call then fills eight lookup lists that turn stored IDs into names in the grid, and a second
 * call fills the line combo. DoQuery checks the chosen criterion (a date range of at most ten
 * days, a contract number or a plan number) and sends it to the remote getStorageMass_Data. The
 * filter checkbox and the filter combo share one handler, which narrows only the rows already
 * loaded. sPL is shared by the load handler, the line combo and DoQuery.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Core.Mes.ClientFrameWork;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Data;
namespace Core.TelreNex.Client.ZLGL.Report
{
    /// <summary>
    ///  库存查询
    /// </summary>
    public class frmStorageMassQ_ZH : frmNormalRptBase
    {
        private Label label1;
        private System.Windows.Forms.RadioButton rdbtnInTime;
        private System.Windows.Forms.RadioButton rdbtnPactNo;
        private System.Windows.Forms.RadioButton rdbtnPlanNo;
        private UltraDateTimeEditor uldtpDate1;
        private UltraDateTimeEditor uldtpDate2;
        private UltraTextEditor ultxtPactNo;
        private UltraTextEditor ultxtPlanNo;
        private UltraComboEditor ulcmFilter;
        private UltraCheckEditor ulchkFilter;
        private UltraCheckEditor ulchkZS;
        private UltraCheckEditor ulchkTS;
        private UltraCheckEditor ulchkRZ;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RadioButton rdbtnSendDate;
        private System.Windows.Forms.RadioButton rdbtnPlanProductDate;
        /// <summary>
        /// Production line code sent as the first query argument; set from QueryStrings[1] on load,
        /// then from the line combo.
        /// </summary>
        private string sPL = "";
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label2;
        #region 取下拉值
        /// <summary>
        /// Each list holds the ID-to-name pairs for one SORT_CODE and is filled by getBaseInfos.
        /// The load handler attaches each list to the grid column whose stored codes it translates.
        /// </summary>
        ValueList vl_Type1022 = new ValueList();
        ValueList vl_Type1030 = new ValueList();
        ValueList vl_Type4013 = new ValueList();
        ValueList vl_Type4014 = new ValueList();
        ValueList vl_Type4019 = new ValueList();
        ValueList vl_Type4025 = new ValueList();
        ValueList vl_Type5016 = new ValueList();
        ValueList vl_Type5019 = new ValueList();
        #endregion

        public frmStorageMassQ_ZH()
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

        #region Windows Form Designer generated code

        /// <summary>
        /// The band uses row layout, so on-screen column order follows RowLayoutColumnInfo.OriginX,
        /// not the order columns are added. Both the filter combo's ValueChanged and the filter
        /// checkbox are wired to ulchkFilter_CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ROLLNUMBER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BILLETID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLANCARDNUMBER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WIDTH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LENGTH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PACTNO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLANNUMBER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLANORDERFORM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ATTESTATIONORGAN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INSTORAGETIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ROLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CUTSIDESTATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SAMPLINGREQUEST");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENDTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECEIVETIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DETECTMARNEED");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DETECTMARBOOKIN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JUDGETIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COLLRESULT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JUDGEREASON");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PHYDATASENDTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DETECTTIMES");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STORAGESTATUS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIRENEED");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("THEORYWEIGHT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QSSJ");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CYSJ");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PRODUCETIME");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Count, null, "BILLETID", 1, true, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.Left, null, -1, false);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings2 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "THEORYWEIGHT", 25, true, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.Left, null, -1, false);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.rdbtnInTime = new System.Windows.Forms.RadioButton();
            this.rdbtnPactNo = new System.Windows.Forms.RadioButton();
            this.rdbtnPlanNo = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.uldtpDate1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.uldtpDate2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultxtPactNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultxtPlanNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulcmFilter = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulchkFilter = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulchkZS = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulchkTS = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulchkRZ = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rdbtnSendDate = new System.Windows.Forms.RadioButton();
            this.rdbtnPlanProductDate = new System.Windows.Forms.RadioButton();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtPactNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtPlanNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            appearance1.FontData.SizeInPoints = 9F;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.Caption = "轧批号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn1.Width = 80;
            ultraGridColumn2.Header.Caption = "块号";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn2.Width = 100;
            ultraGridColumn3.Header.Caption = "计划牌号";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn3.Width = 100;
            ultraGridColumn4.Header.Caption = "厚";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 3;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn4.Width = 45;
            ultraGridColumn5.Header.Caption = "宽";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn5.Width = 45;
            ultraGridColumn6.Header.Caption = "长";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 5;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn6.Width = 45;
            ultraGridColumn7.Header.Caption = "合同号";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn7.Width = 140;
            ultraGridColumn8.Header.Caption = "计划号";
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn8.Width = 100;
            ultraGridColumn9.Header.Caption = "计划订单";
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 9;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn9.Width = 160;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.Caption = "认证机构";
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn10.Width = 150;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn11.Header.Caption = "入库时间";
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn11.Width = 110;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.Header.Caption = "定尺要求";
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 11;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn12.Width = 60;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn13.Header.Caption = "切边状态";
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn13.Width = 80;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn14.Header.Caption = "取样要求";
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 13;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn14.Width = 80;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn15.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn15.Header.Caption = "送样时间";
            ultraGridColumn15.Header.VisiblePosition = 16;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 17;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn15.Width = 110;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn16.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn16.Header.Caption = "收样时间";
            ultraGridColumn16.Header.VisiblePosition = 17;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn16.Width = 110;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn17.Header.Caption = "探伤要求";
            ultraGridColumn17.Header.VisiblePosition = 19;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 21;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn17.Width = 150;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn18.Header.Caption = "探伤结果";
            ultraGridColumn18.Header.VisiblePosition = 20;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 23;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn18.Width = 100;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn19.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn19.Header.Caption = "判定时间";
            ultraGridColumn19.Header.VisiblePosition = 21;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn19.Width = 110;
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn20.Header.Caption = "判定结果";
            ultraGridColumn20.Header.VisiblePosition = 22;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 26;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn20.Width = 100;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn21.Header.Caption = "判定原因";
            ultraGridColumn21.Header.VisiblePosition = 23;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 27;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn22.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn22.Header.Caption = "报出时间";
            ultraGridColumn22.Header.VisiblePosition = 24;
            ultraGridColumn22.RowLayoutColumnInfo.OriginX = 28;
            ultraGridColumn22.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn22.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn22.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn22.Width = 110;
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn23.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn23.Header.Caption = "探伤时间";
            ultraGridColumn23.Header.VisiblePosition = 25;
            ultraGridColumn23.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn23.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn23.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn23.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn23.Width = 110;
            ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn24.Header.Caption = "库存状态";
            ultraGridColumn24.Header.VisiblePosition = 18;
            ultraGridColumn24.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn24.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn24.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn24.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn24.Width = 50;
            ultraGridColumn25.Header.Caption = "需要正火";
            ultraGridColumn25.Header.VisiblePosition = 15;
            ultraGridColumn25.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn25.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn25.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn25.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn25.Width = 50;
            ultraGridColumn26.Header.Caption = "重量";
            ultraGridColumn26.Header.VisiblePosition = 7;
            ultraGridColumn26.RowLayoutColumnInfo.OriginX = 7;
            ultraGridColumn26.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn26.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn26.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn26.Width = 60;
            appearance2.ForeColor = System.Drawing.Color.Red;
            ultraGridColumn27.CellAppearance = appearance2;
            appearance3.ForeColor = System.Drawing.Color.Red;
            ultraGridColumn27.Header.Appearance = appearance3;
            ultraGridColumn27.Header.Caption = "取送时间";
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn27.RowLayoutColumnInfo.OriginX = 19;
            ultraGridColumn27.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn27.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn27.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn27.Width = 45;
            appearance4.ForeColor = System.Drawing.Color.Red;
            ultraGridColumn28.CellAppearance = appearance4;
            appearance5.ForeColor = System.Drawing.Color.Red;
            ultraGridColumn28.Header.Appearance = appearance5;
            ultraGridColumn28.Header.Caption = "出样时间";
            ultraGridColumn28.Header.VisiblePosition = 27;
            ultraGridColumn28.RowLayoutColumnInfo.OriginX = 25;
            ultraGridColumn28.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn28.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn28.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn28.Width = 45;
            ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn29.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn29.Header.Caption = "生产时间";
            ultraGridColumn29.Header.VisiblePosition = 28;
            ultraGridColumn29.RowLayoutColumnInfo.OriginX = 15;
            ultraGridColumn29.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn29.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(133, 0);
            ultraGridColumn29.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn29.RowLayoutColumnInfo.SpanY = 1;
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
            ultraGridColumn29});
            summarySettings1.DisplayFormat = "块数合计：{0}";
            summarySettings1.GroupBySummaryValueAppearance = appearance6;
            summarySettings2.DisplayFormat = "重量合计：{0}";
            summarySettings2.GroupBySummaryValueAppearance = appearance7;
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1,
            summarySettings2});
            ultraGridBand1.SummaryFooterCaption = "";
            ultraGridBand1.UseRowLayout = true;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 2;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 2;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
            appearance10.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance10.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ultraGrid1.DisplayLayout.Override.MinRowHeight = 21;
            appearance11.BackColor = System.Drawing.Color.GhostWhite;
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 35;
            this.ultraGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.UseFixedHeaders = true;
            this.ultraGrid1.Font = new System.Drawing.Font("宋体", 9F);
            this.ultraGrid1.Location = new System.Drawing.Point(0, 95);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(1012, 326);
            this.ultraGrid1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraGrid1_InitializeRow);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.ultraGroupBox1.Controls.Add(this.comboBox1);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Controls.Add(this.rdbtnInTime);
            this.ultraGroupBox1.Controls.Add(this.rdbtnPlanProductDate);
            this.ultraGroupBox1.Controls.Add(this.rdbtnSendDate);
            this.ultraGroupBox1.Controls.Add(this.ulchkRZ);
            this.ultraGroupBox1.Controls.Add(this.ulchkTS);
            this.ultraGroupBox1.Controls.Add(this.ulchkZS);
            this.ultraGroupBox1.Controls.Add(this.ulcmFilter);
            this.ultraGroupBox1.Controls.Add(this.ulchkFilter);
            this.ultraGroupBox1.Controls.Add(this.ultxtPlanNo);
            this.ultraGroupBox1.Controls.Add(this.ultxtPactNo);
            this.ultraGroupBox1.Controls.Add(this.uldtpDate2);
            this.ultraGroupBox1.Controls.Add(this.uldtpDate1);
            this.ultraGroupBox1.Controls.Add(this.rdbtnPlanNo);
            this.ultraGroupBox1.Controls.Add(this.rdbtnPactNo);
            this.ultraGroupBox1.Font = new System.Drawing.Font("宋体", 9F);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1012, 70);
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
            // rdbtnInTime
            // 
            this.rdbtnInTime.Checked = true;
            this.rdbtnInTime.Location = new System.Drawing.Point(8, 8);
            this.rdbtnInTime.Name = "rdbtnInTime";
            this.rdbtnInTime.Size = new System.Drawing.Size(72, 24);
            this.rdbtnInTime.TabIndex = 0;
            this.rdbtnInTime.TabStop = true;
            this.rdbtnInTime.Text = "入库日期";
            // 
            // rdbtnPactNo
            // 
            this.rdbtnPactNo.Location = new System.Drawing.Point(536, 8);
            this.rdbtnPactNo.Name = "rdbtnPactNo";
            this.rdbtnPactNo.Size = new System.Drawing.Size(64, 24);
            this.rdbtnPactNo.TabIndex = 1;
            this.rdbtnPactNo.Text = "合同号";
            // 
            // rdbtnPlanNo
            // 
            this.rdbtnPlanNo.Location = new System.Drawing.Point(840, 8);
            this.rdbtnPlanNo.Name = "rdbtnPlanNo";
            this.rdbtnPlanNo.Size = new System.Drawing.Size(64, 24);
            this.rdbtnPlanNo.TabIndex = 2;
            this.rdbtnPlanNo.Text = "计划号";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(320, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "-";
            // 
            // uldtpDate1
            // 
            this.uldtpDate1.Location = new System.Drawing.Point(224, 10);
            this.uldtpDate1.MaskInput = "yyyy-mm-dd";
            this.uldtpDate1.Name = "uldtpDate1";
            this.uldtpDate1.Size = new System.Drawing.Size(96, 21);
            this.uldtpDate1.TabIndex = 8;
            // 
            // uldtpDate2
            // 
            this.uldtpDate2.Location = new System.Drawing.Point(336, 10);
            this.uldtpDate2.MaskInput = "yyyy-mm-dd";
            this.uldtpDate2.Name = "uldtpDate2";
            this.uldtpDate2.Size = new System.Drawing.Size(96, 21);
            this.uldtpDate2.TabIndex = 9;
            // 
            // ultxtPactNo
            // 
            this.ultxtPactNo.Location = new System.Drawing.Point(600, 10);
            this.ultxtPactNo.Name = "ultxtPactNo";
            this.ultxtPactNo.Size = new System.Drawing.Size(200, 21);
            this.ultxtPactNo.TabIndex = 16;
            // 
            // ultxtPlanNo
            // 
            this.ultxtPlanNo.Location = new System.Drawing.Point(904, 10);
            this.ultxtPlanNo.Name = "ultxtPlanNo";
            this.ultxtPlanNo.Size = new System.Drawing.Size(100, 21);
            this.ultxtPlanNo.TabIndex = 17;
            // 
            // ulcmFilter
            // 
            this.ulcmFilter.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "0";
            valueListItem1.DisplayText = "未判";
            valueListItem2.DataValue = "1";
            valueListItem2.DisplayText = "需探伤未判";
            this.ulcmFilter.Items.Add(valueListItem1);
            this.ulcmFilter.Items.Add(valueListItem2);
            this.ulcmFilter.Location = new System.Drawing.Point(85, 40);
            this.ulcmFilter.Name = "ulcmFilter";
            this.ulcmFilter.Size = new System.Drawing.Size(208, 21);
            this.ulcmFilter.TabIndex = 28;
            this.ulcmFilter.ValueChanged += new System.EventHandler(this.ulchkFilter_CheckedChanged);
            // 
            // ulchkFilter
            // 
            this.ulchkFilter.Location = new System.Drawing.Point(10, 40);
            this.ulchkFilter.Name = "ulchkFilter";
            this.ulchkFilter.Size = new System.Drawing.Size(56, 20);
            this.ulchkFilter.TabIndex = 27;
            this.ulchkFilter.Text = "过滤";
            this.ulchkFilter.CheckedChanged += new System.EventHandler(this.ulchkFilter_CheckedChanged);
            // 
            // ulchkZS
            // 
            this.ulchkZS.Location = new System.Drawing.Point(352, 40);
            this.ulchkZS.Name = "ulchkZS";
            this.ulchkZS.Size = new System.Drawing.Size(60, 20);
            this.ulchkZS.TabIndex = 29;
            this.ulchkZS.Text = "正火板";
            // 
            // ulchkTS
            // 
            this.ulchkTS.Location = new System.Drawing.Point(420, 40);
            this.ulchkTS.Name = "ulchkTS";
            this.ulchkTS.Size = new System.Drawing.Size(60, 20);
            this.ulchkTS.TabIndex = 30;
            this.ulchkTS.Text = "探伤板";
            // 
            // ulchkRZ
            // 
            this.ulchkRZ.Location = new System.Drawing.Point(488, 40);
            this.ulchkRZ.Name = "ulchkRZ";
            this.ulchkRZ.Size = new System.Drawing.Size(60, 20);
            this.ulchkRZ.TabIndex = 31;
            this.ulchkRZ.Text = "认证板";
            // 
            // rdbtnSendDate
            // 
            this.rdbtnSendDate.Location = new System.Drawing.Point(80, 8);
            this.rdbtnSendDate.Name = "rdbtnSendDate";
            this.rdbtnSendDate.Size = new System.Drawing.Size(72, 24);
            this.rdbtnSendDate.TabIndex = 32;
            this.rdbtnSendDate.Text = "交货日期";
            // 
            // rdbtnPlanProductDate
            // 
            this.rdbtnPlanProductDate.Location = new System.Drawing.Point(152, 8);
            this.rdbtnPlanProductDate.Name = "rdbtnPlanProductDate";
            this.rdbtnPlanProductDate.Size = new System.Drawing.Size(72, 24);
            this.rdbtnPlanProductDate.TabIndex = 33;
            this.rdbtnPlanProductDate.Text = "预排日期";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(600, 40);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(104, 20);
            this.comboBox1.TabIndex = 35;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(560, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 17);
            this.label2.TabIndex = 34;
            this.label2.Text = "产线";
            // 
            // frmStorageMassQ_ZH
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1012, 421);
            this.Name = "frmStorageMassQ_ZH";
            this.Load += new System.EventHandler(this.frmStorageMassQ_ZH_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtPactNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtPlanNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmFilter)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Loads all eight lookup categories in one remote call, then splits them by changing the
        /// RowFilter of a single DataView. It also fills the line combo. The lists are never
        /// cleared, so a second call would append duplicate items.
        /// </summary>
        private void getBaseInfos()
        {
            try
            {
                string strErr = "";
                // The loops below read column 0 as the item value and column 1 as its text, so ID_
                // and NAME_ must stay first in this select list.
                object objBaseInfo = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.GongYiFuZhu_Base_Info", "Select_Sort", new object[] { "ID_, NAME_, MEMO, SORT_CODE", "SORT_CODE in ('1022','1030','4019','4025','4013','4014','5016','5019')" }, ref strErr);
                if (objBaseInfo != null)
                {
                    // Each RowFilter assignment below replaces the previous one, so Count and the
                    // indexer see only the current category's rows.
                    DataView dvBaseInfo = ((System.Data.DataSet)(objBaseInfo)).Tables[0].DefaultView;

                    #region 1022角色
                    dvBaseInfo.RowFilter = "SORT_CODE = '1022'";
                    for (int i = 0; i < dvBaseInfo.Count; i++)
                    {
                        vl_Type1022.ValueListItems.Add(dvBaseInfo[i][0].ToString(), dvBaseInfo[i][1].ToString());
                    }
                    #endregion

                    #region 1030卡板工序
                    dvBaseInfo.RowFilter = "SORT_CODE = '1030'";
                    for (int i = 0; i < dvBaseInfo.Count; i++)
                    {
                        vl_Type1030.ValueListItems.Add(dvBaseInfo[i][0].ToString(), dvBaseInfo[i][1].ToString());
                    }
                    #endregion

                    #region 4019是否需要探伤
                    dvBaseInfo.RowFilter = "SORT_CODE = '4019'";
                    for (int i = 0; i < dvBaseInfo.Count; i++)
                    {
                        vl_Type4019.ValueListItems.Add(dvBaseInfo[i][0].ToString(), dvBaseInfo[i][1].ToString());
                    }
                    #endregion

                    #region 4025钢板取样要求
                    dvBaseInfo.RowFilter = "SORT_CODE = '4025'";
                    for (int i = 0; i < dvBaseInfo.Count; i++)
                    {
                        vl_Type4025.ValueListItems.Add(dvBaseInfo[i][0].ToString(), dvBaseInfo[i][1].ToString());
                    }
                    #endregion

                    #region 4013判定原因
                    dvBaseInfo.RowFilter = "SORT_CODE = '4013'";
                    for (int i = 0; i < dvBaseInfo.Count; i++)
                    {
                        vl_Type4013.ValueListItems.Add(dvBaseInfo[i][0].ToString(), dvBaseInfo[i][1].ToString());
                    }
                    #endregion

                    #region 4014钢板判定规则
                    dvBaseInfo.RowFilter = "SORT_CODE = '4014'";
                    for (int i = 0; i < dvBaseInfo.Count; i++)
                    {
                        vl_Type4014.ValueListItems.Add(dvBaseInfo[i][0].ToString(), dvBaseInfo[i][1].ToString());
                    }
                    #endregion

                    #region 5016钢板库存状态
                    dvBaseInfo.RowFilter = "SORT_CODE = '5016'";
                    for (int i = 0; i < dvBaseInfo.Count; i++)
                    {
                        vl_Type5016.ValueListItems.Add(dvBaseInfo[i][0].ToString(), dvBaseInfo[i][1].ToString());
                    }
                    #endregion

                    #region 5019钢板探伤书
                    dvBaseInfo.RowFilter = "SORT_CODE = '5019'";
                    for (int i = 0; i < dvBaseInfo.Count; i++)
                    {
                        vl_Type5019.ValueListItems.Add(dvBaseInfo[i][0].ToString(), dvBaseInfo[i][1].ToString());
                    }
                    #endregion


                }
                else
                {
                    MessageBox.Show(strErr);
                    this.Close();
                }

                // The line IDs carry a "4001" prefix followed by the line code, which is why the
                // preselection below prepends "4001" to sPL.
                object objProdLine = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.GongYiFuZhu_Base_Info", "Select_Sort", new object[] { "ID_, NAME_", "SORT_CODE in ('4001')" }, ref strErr);
                if (objProdLine != null)
                {
                    comboBox1.DataSource = (objProdLine as System.Data.DataSet).Tables[0];
                    comboBox1.DisplayMember = "NAME_";
                    comboBox1.ValueMember = "ID_";
                    comboBox1.SelectedValue = "4001" + this.sPL;
                }
                // The handler is attached only after DataSource and SelectedValue are set, so the
                // selection changes raised by binding cannot overwrite the sPL read from the query
                // strings.
                comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Close();
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Takes the three characters after the four-character prefix; for an ID of
                // "4001ABC", sPL becomes "ABC". If the value is missing or shorter than seven
                // characters, the exception is swallowed and sPL keeps its previous value.
                this.sPL = comboBox1.SelectedValue.ToString().Substring(4, 3);
            }
            catch { }
        }

        #endregion
        //窗体加载
        private void frmStorageMassQ_ZH_Load(object sender, EventArgs e)
        {
            // 产线Code
            sPL = QueryStrings[1];
            // sPL must be set before this call, because getBaseInfos uses it to preselect the line
            // combo.
            getBaseInfos();

            ultraGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;

            // The grid shows each lookup column's name in place of its stored ID; a code with no
            // matching item is left as it is.
            ultraGrid1.DisplayLayout.Bands[0].Columns["ROLE"].ValueList = vl_Type1022;
            ultraGrid1.DisplayLayout.Bands[0].Columns["CUTSIDESTATE"].ValueList = vl_Type1030;
            ultraGrid1.DisplayLayout.Bands[0].Columns["JUDGEREASON"].ValueList = vl_Type4013;
            ultraGrid1.DisplayLayout.Bands[0].Columns["COLLRESULT"].ValueList = vl_Type4014;
            ultraGrid1.DisplayLayout.Bands[0].Columns["DETECTMARNEED"].ValueList = vl_Type4019;
            ultraGrid1.DisplayLayout.Bands[0].Columns["SAMPLINGREQUEST"].ValueList = vl_Type4025;
            ultraGrid1.DisplayLayout.Bands[0].Columns["STORAGESTATUS"].ValueList = vl_Type5016;
            ultraGrid1.DisplayLayout.Bands[0].Columns["DETECTMARBOOKIN"].ValueList = vl_Type5019;
            
            saveFileDialog1.InitialDirectory = "C:\\";
            // Selecting the first item raises ValueChanged, so the filter handler runs once.
            // Because the checkbox is still unchecked, it only clears filters. This also ensures
            // ulcmFilter.Value is not null when the handler later reads it.
            ulcmFilter.SelectedIndex = 0;
        }
        //查询
        protected override void DoQuery()
        {
            #region 参数项
            // Criteria that do not apply to the chosen mode are sent as empty strings.
            string queryType = "";
            string datetimeBegin = "";
            string datetimeEnd = "";
            string contractNo = "";
            string planNo = "";
            #endregion

            #region 查询条件
            if (rdbtnInTime.Checked || rdbtnSendDate.Checked || rdbtnPlanProductDate.Checked)//入库日期，交货日期，预排日期
            {
                if (uldtpDate1.DateTime > uldtpDate2.DateTime)
                {
                    MessageBox.Show("请选择正确的时间范围！");
                    uldtpDate2.Focus();
                    return;
                }
                // TimeSpan.Days counts whole days. From the 1st to the 10th gives 9 and is
                // accepted, which covers ten calendar days inclusive. From the 1st to the 11th
                // gives 10 and is rejected.
                if ((uldtpDate2.DateTime - uldtpDate1.DateTime).Days > 9)
                {
                    MessageBox.Show("查询时间的范围不可超过10天！");
                    uldtpDate2.Focus();
                    return;
                }
                // The picked dates are widened to whole days, so the end date's records are
                // included up to 23:59:59.
                datetimeBegin = uldtpDate1.DateTime.ToString("yyyy-MM-dd") + " 00:00:00";
                datetimeEnd = uldtpDate2.DateTime.ToString("yyyy-MM-dd") + " 23:59:59";
                // 1 is storage-in date, 2 is delivery date and 3 is planned production date. In
                // contract-number and plan-number modes, queryType stays empty.
                if (rdbtnInTime.Checked)
                    queryType = "1";
                else if (rdbtnSendDate.Checked)
                    queryType = "2";
                else
                    queryType = "3";
            }
            else if (rdbtnPactNo.Checked)//合同号
            {
                if (ultxtPactNo.Text.Trim() == "")
                {
                    MessageBox.Show("请输入要查询的合同号！");
                    ultxtPactNo.Focus();
                    return;
                }
                contractNo = ultxtPactNo.Text.Trim();
            }
            else if (rdbtnPlanNo.Checked)//计划号
            {
                if (ultxtPlanNo.Text.Trim() == "")
                {
                    MessageBox.Show("请输入要查询的计划号！");
                    ultxtPlanNo.Focus();
                    return;
                }
                planNo = ultxtPlanNo.Text.Trim();
            }
            #endregion

            #region 数据查询
            string strRtn = "";
            // Argument order: line code, query type, start, end, contract number, plan number,
            // then the normalising, flaw-detection and certification checkbox flags.
            object obj = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.StorageTestInfo_ZH", "getStorageMass_Data", new object[] { sPL,
                queryType,datetimeBegin,datetimeEnd,contractNo,planNo,ulchkZS.Checked,ulchkTS.Checked,ulchkRZ.Checked}, ref strRtn);
            if (obj != null)
            {
                // Unchecking raises the filter handler only if the box was checked, which clears
                // old column filters before new rows are bound. Clearing SortedColumns drops any
                // header sort left from the last result.
                this.ulchkFilter.Checked = false;
                ultraGrid1.DisplayLayout.Bands[0].SortedColumns.Clear();
                ultraGrid1.DataSource = (System.Data.DataSet)obj;
            }
            else
            {
                // When nothing comes back, the current table is emptied rather than unbound, so
                // the grid keeps its columns and summaries.
                if (ultraGrid1.DataSource != null)
                    ((System.Data.DataSet)(ultraGrid1.DataSource)).Tables[0].Clear();
            }
            #endregion
        }

        private void ultraGrid1_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
        }
        //过滤
        private void ulchkFilter_CheckedChanged(object sender, EventArgs e)
        {
            // Filters are cleared on every call, so conditions do not pile up when the combo
            // changes or the box is toggled. Unchecking leaves all rows visible.
            ultraGrid1.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            if (ulchkFilter.Checked)
            {
                switch (ulcmFilter.Value.ToString())
                {
                    //未判
                    case "0":
                        // Rows whose judgement result is an empty string count as not yet judged.
                        ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["COLLRESULT"].FilterConditions.Add(FilterComparisionOperator.Equals, "");
                        break;
                    //需探伤未判
                    case "1":
                        // Filters on these two columns both apply, leaving rows that need flaw
                        // detection and still have an empty judgement result.
                        ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["DETECTMARNEED"].FilterConditions.Add(FilterComparisionOperator.NotEquals, "否");
                        ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["COLLRESULT"].FilterConditions.Add(FilterComparisionOperator.Equals, "");
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
