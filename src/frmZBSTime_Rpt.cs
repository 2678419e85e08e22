/*
 * Queries shipment and certificate timing rows for one production line and shows them in a grouped
 * grid with footer totals. The designer code builds an 18-column band. Its footer shows sums of
 * quantity and weight, a count of rows, and sums of two hidden columns. DoQuery takes the selected
 * line code and checks the input for each checked filter radio button. It then sends six strings
 * to a remote server method, and any filter left unused stays an empty string. A returned DataSet
 * replaces the grid source, while a null result clears the rows of the current first table.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using Infragistics.Win.UltraWinGrid.ExcelExport;
using Microsoft.Office.Interop.Excel;
using Core.Mes.ClientFrameWork;
using Core.TelreNex.Client.ZLGL.Common;
using Infragistics.Win.UltraWinGrid;
namespace Core.TelreNex.Client.ZLGL.Report 
{
	/// <summary>
	/// frmZBSTime_Rpt 的摘要说明。
	/// </summary>
	public class frmZBSTime_Rpt : Core.TelreNex.Client.ZLGL.Report.frmNormalRptBase
	{
		/// <summary>
		/// Together with uldtpDate1, this editor sets the creation-date range, which is read only
		/// when rdbtnCreateTime is checked.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpDate2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpDate1;
		/// <summary>
		/// The Value of each item, not its display text, is sent to the server as the line
		/// parameter.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmePL;
		private System.Windows.Forms.RadioButton rdbtnCreateTime;
		private System.Windows.Forms.RadioButton rdbtnPactNo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtSendID;
		private System.Windows.Forms.RadioButton rdbtnSendID;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtPactNo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtCarNo;
		private System.Windows.Forms.RadioButton rdbtnCarNo;
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public frmZBSTime_Rpt() 
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

		}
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENDID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CARNO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PACTNO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QUANTITY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WEIGHT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ATYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISVALID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZBSBH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PICKSTORAGETIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CREATTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AFFIRMTIEM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZBSRECORDTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELTYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECORDER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESCRIPTION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UC1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UC2", 1);
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "QUANTITY", 3, true, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "STEELTYPE", 12, true);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings2 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "WEIGHT", 4, true, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "STEELTYPE", 12, true);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings3 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Count, null, "SENDID", 0, true, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "SENDID", 0, true);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings4 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "UC1", 0, false, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "ZBSBH", 7, true);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings5 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "UC2", 1, false, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "ZBSBH", 7, true);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            this.ulcmePL = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uldtpDate2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.uldtpDate1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultxtPactNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.rdbtnCreateTime = new System.Windows.Forms.RadioButton();
            this.rdbtnPactNo = new System.Windows.Forms.RadioButton();
            this.ultxtSendID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.rdbtnSendID = new System.Windows.Forms.RadioButton();
            this.ultxtCarNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.rdbtnCarNo = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmePL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtPactNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtSendID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtCarNo)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            appearance1.FontData.SizeInPoints = 9F;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.Caption = "发货号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 100;
            ultraGridColumn2.Header.Caption = "车号";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 100;
            ultraGridColumn3.Header.Caption = "合同号";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 150;
            ultraGridColumn4.Header.Caption = "总数";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 50;
            ultraGridColumn5.Header.Caption = "总重";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 50;
            ultraGridColumn6.Header.Caption = "类型";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 60;
            ultraGridColumn7.Header.Caption = "有效";
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Width = 50;
            ultraGridColumn8.Header.Caption = "证书号";
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Width = 89;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn9.Header.Caption = "发运时间";
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Width = 112;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn10.Header.Caption = "创建时间";
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Width = 109;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn11.Header.Caption = "确认时间";
            ultraGridColumn11.Header.VisiblePosition = 12;
            ultraGridColumn11.Width = 108;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn12.Header.Caption = "证书开出时间";
            ultraGridColumn12.Header.VisiblePosition = 13;
            ultraGridColumn12.Width = 97;
            ultraGridColumn13.Header.Caption = "其中一个牌号";
            ultraGridColumn13.Header.VisiblePosition = 6;
            ultraGridColumn13.Width = 100;
            ultraGridColumn14.Header.Caption = "证书生效";
            ultraGridColumn14.Header.VisiblePosition = 11;
            ultraGridColumn14.Width = 70;
            ultraGridColumn15.Header.Caption = "开出人";
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Width = 57;
            ultraGridColumn16.Header.Caption = "描述";
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn17.Width = 8;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.Width = 8;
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
            ultraGridColumn18});
            summarySettings1.DisplayFormat = "总数{0}块";
            summarySettings1.GroupBySummaryValueAppearance = appearance2;
            summarySettings1.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Bottom;
            summarySettings2.DisplayFormat = "总重{0}吨";
            summarySettings2.GroupBySummaryValueAppearance = appearance3;
            summarySettings2.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Bottom;
            summarySettings3.DisplayFormat = "共{0}条";
            summarySettings3.GroupBySummaryValueAppearance = appearance4;
            summarySettings3.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Bottom;
            summarySettings4.DisplayFormat = "已开{0}份";
            summarySettings4.GroupBySummaryValueAppearance = appearance5;
            summarySettings4.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Bottom;
            summarySettings5.DisplayFormat = "未开{0}份";
            summarySettings5.GroupBySummaryValueAppearance = appearance6;
            summarySettings5.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Bottom;
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1,
            summarySettings2,
            summarySettings3,
            summarySettings4,
            summarySettings5});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.GroupByBox.Prompt = "将列的表头拖放到此可以进行分组";
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 2;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 2;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
            appearance9.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance9.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ultraGrid1.DisplayLayout.Override.MinRowHeight = 21;
            appearance10.BackColor = System.Drawing.Color.GhostWhite;
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 35;
            this.ultraGrid1.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.UseFixedHeaders = true;
            this.ultraGrid1.Font = new System.Drawing.Font("宋体", 9F);
            this.ultraGrid1.Name = "ultraGrid1";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.ultraGroupBox1.Controls.Add(this.ultxtCarNo);
            this.ultraGroupBox1.Controls.Add(this.rdbtnCarNo);
            this.ultraGroupBox1.Controls.Add(this.ultxtSendID);
            this.ultraGroupBox1.Controls.Add(this.rdbtnSendID);
            this.ultraGroupBox1.Controls.Add(this.rdbtnPactNo);
            this.ultraGroupBox1.Controls.Add(this.rdbtnCreateTime);
            this.ultraGroupBox1.Controls.Add(this.ultxtPactNo);
            this.ultraGroupBox1.Controls.Add(this.ulcmePL);
            this.ultraGroupBox1.Controls.Add(this.uldtpDate2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.uldtpDate1);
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
            // ulcmePL
            // 
            this.ulcmePL.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = "ZB1";
            valueListItem1.DisplayText = "中板厂";
            valueListItem2.DataValue = "HB1";
            valueListItem2.DisplayText = "厚板厂";
            valueListItem3.DataValue = "GX1";
            valueListItem3.DisplayText = "一高线";
            valueListItem4.DataValue = "GX2";
            valueListItem4.DisplayText = "二高线";
            valueListItem5.DataValue = "BC1";
            valueListItem5.DisplayText = "棒材厂";
            this.ulcmePL.Items.Add(valueListItem1);
            this.ulcmePL.Items.Add(valueListItem2);
            this.ulcmePL.Items.Add(valueListItem3);
            this.ulcmePL.Items.Add(valueListItem4);
            this.ulcmePL.Items.Add(valueListItem5);
            this.ulcmePL.Location = new System.Drawing.Point(16, 9);
            this.ulcmePL.Name = "ulcmePL";
            this.ulcmePL.Size = new System.Drawing.Size(118, 21);
            this.ulcmePL.TabIndex = 22;
            // 
            // uldtpDate2
            // 
            this.uldtpDate2.Location = new System.Drawing.Point(322, 9);
            this.uldtpDate2.MaskInput = "yyyy-mm-dd";
            this.uldtpDate2.Name = "uldtpDate2";
            this.uldtpDate2.Size = new System.Drawing.Size(96, 21);
            this.uldtpDate2.TabIndex = 21;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Location = new System.Drawing.Point(312, 11);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(11, 14);
            this.ultraLabel2.TabIndex = 20;
            this.ultraLabel2.Text = "-";
            // 
            // uldtpDate1
            // 
            this.uldtpDate1.Location = new System.Drawing.Point(216, 9);
            this.uldtpDate1.MaskInput = "yyyy-mm-dd";
            this.uldtpDate1.Name = "uldtpDate1";
            this.uldtpDate1.Size = new System.Drawing.Size(96, 21);
            this.uldtpDate1.TabIndex = 19;
            // 
            // ultxtPactNo
            // 
            this.ultxtPactNo.Location = new System.Drawing.Point(660, 9);
            this.ultxtPactNo.Name = "ultxtPactNo";
            this.ultxtPactNo.Size = new System.Drawing.Size(176, 21);
            this.ultxtPactNo.TabIndex = 23;
            // 
            // rdbtnCreateTime
            // 
            this.rdbtnCreateTime.Checked = true;
            this.rdbtnCreateTime.Location = new System.Drawing.Point(144, 8);
            this.rdbtnCreateTime.Name = "rdbtnCreateTime";
            this.rdbtnCreateTime.Size = new System.Drawing.Size(72, 24);
            this.rdbtnCreateTime.TabIndex = 24;
            this.rdbtnCreateTime.TabStop = true;
            this.rdbtnCreateTime.Text = "创建时间";
            // 
            // rdbtnPactNo
            // 
            this.rdbtnPactNo.Location = new System.Drawing.Point(600, 8);
            this.rdbtnPactNo.Name = "rdbtnPactNo";
            this.rdbtnPactNo.Size = new System.Drawing.Size(60, 24);
            this.rdbtnPactNo.TabIndex = 25;
            this.rdbtnPactNo.Text = "合同号";
            // 
            // ultxtSendID
            // 
            this.ultxtSendID.Location = new System.Drawing.Point(488, 9);
            this.ultxtSendID.Name = "ultxtSendID";
            this.ultxtSendID.Size = new System.Drawing.Size(100, 21);
            this.ultxtSendID.TabIndex = 27;
            // 
            // rdbtnSendID
            // 
            this.rdbtnSendID.Location = new System.Drawing.Point(432, 8);
            this.rdbtnSendID.Name = "rdbtnSendID";
            this.rdbtnSendID.Size = new System.Drawing.Size(60, 24);
            this.rdbtnSendID.TabIndex = 26;
            this.rdbtnSendID.Text = "发货号";
            // 
            // ultxtCarNo
            // 
            this.ultxtCarNo.Location = new System.Drawing.Point(898, 9);
            this.ultxtCarNo.Name = "ultxtCarNo";
            this.ultxtCarNo.Size = new System.Drawing.Size(100, 21);
            this.ultxtCarNo.TabIndex = 29;
            // 
            // rdbtnCarNo
            // 
            this.rdbtnCarNo.Location = new System.Drawing.Point(848, 8);
            this.rdbtnCarNo.Name = "rdbtnCarNo";
            this.rdbtnCarNo.Size = new System.Drawing.Size(48, 24);
            this.rdbtnCarNo.TabIndex = 28;
            this.rdbtnCarNo.Text = "车号";
            // 
            // frmZBSTime_Rpt
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1012, 733);
            this.Name = "frmZBSTime_Rpt";
            this.Load += new System.EventHandler(this.frmZBSTime_Rpt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmePL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtPactNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtSendID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtCarNo)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		#region 事件处理
	    private void frmZBSTime_Rpt_Load(object sender, System.EventArgs e)
        {
            // Preselecting the second of the five items gives Value a non-null value before the
            // first query.
            this.ulcmePL.SelectedIndex = 1;
            // The OutlookGroupBy view shows the group-by box, so users can drag column headers
            // there to group rows.
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
		}
		protected  override void  DoQuery()
		{
			string strPL,strDate1,strDate2,strSendID,strPactNo,strCarNo;
			// Every filter starts empty, so the server always receives all six positions whichever
			// mode is chosen.
			strPL = strDate1 = strDate2 = strSendID = strPactNo = strCarNo="";
				
			// 取得产线

			if (ulcmePL.Value == null)
			{
				ulcmePL.Focus();
				MessageBox.Show("请选择产线！");
				return;
			}
            strPL = ulcmePL.Value.ToString();
			//判断查询条件
			if(this.rdbtnCreateTime.Checked == true)
			{
				// The check compares whole DateTime values, but only the date part is sent, so a
				// range from one day to the same day passes.
				if(uldtpDate1.DateTime > this.uldtpDate2.DateTime)
				{
					uldtpDate2.Focus();
					MessageBox.Show("请选择正确的时间范围！");
					return;
				}
				strDate1 = this.uldtpDate1.DateTime.ToString("yyyy-MM-dd");
				strDate2 = this.uldtpDate2.DateTime.ToString("yyyy-MM-dd");
			}
			if(this.rdbtnSendID.Checked == true)
			{
				if(this.ultxtSendID.Text.Trim() == "")
				{
					ultxtSendID.Focus();
					MessageBox.Show("请输入要查询的发货号！");
					return;
				}
				// The text is trimmed and uppercased, so " ab12 " is sent as "AB12".
				strSendID = this.ultxtSendID.Text.Trim().ToUpper();
			}
			if(this.rdbtnPactNo.Checked == true)
			{
				if(this.ultxtPactNo.Text.Trim() == "" )
				{
					ultxtPactNo.Focus();
					MessageBox.Show("请输入要查询的合同号！");
					return;
				}
				strPactNo = this.ultxtPactNo.Text.Trim().ToUpper();
			}
			if(this.rdbtnCarNo.Checked == true)
			{
				if(this.ultxtCarNo.Text.Trim() == "" )
				{
					ultxtCarNo.Focus();
					MessageBox.Show("请输入要查询的车号！");
					return;
				}
				strCarNo = this.ultxtCarNo.Text.Trim().ToUpper();
			}

		    try
		    {
                string strError = String.Empty;
                object objDs = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation",
                    "Core.TelreNex.Server.ZLGL.StorageTestInfo_ZH",
                    "getZBSTime_Rpt_Data", new object[] { strPL, strDate1, strDate2, strSendID, strPactNo, strCarNo }, ref strError);
                //将查询得到的结果集绑定到Grid
                if (objDs != null)
                {
                    //清除以前的排序
                    ultraGrid1.DisplayLayout.Bands[0].SortedColumns.Clear();
                    //清除以前的过滤
                    ultraGrid1.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
                    // If the result is not a DataSet, this cast throws, and the catch below shows
                    // the message.
                    ultraGrid1.DataSource = (System.Data.DataSet)(objDs);
                }
                else
                {
                    // Clearing only the rows keeps the bound schema and grid layout in place.
                    if (ultraGrid1.DataSource != null)
                        ((DataSet)(ultraGrid1.DataSource)).Tables[0].Clear();
                }
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		#endregion
    }
}
