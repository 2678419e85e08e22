/*
 * Shows a report that takes a date range and a production line, asks a remote server method for
 * counts, and pivots the result into the grid. On load, the range is set to the current month.
 * DoQuery overrides the base report's query. It checks the input, makes the remote call, and
 * rebuilds the data source from three returned tables: the first gives the column names, the
 * second gives one row per date, and the third fills the cells. Each column after the date then
 * gets a sum summary.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using Core.Mes.ClientFrameWork;

namespace Core.TelreNex.Client.ZLGL.Report
{
    /// <summary>
    /// 厚板月判定量统计 的摘要说明。
    /// </summary>
    public class frmPerMonthJudgeCount : Core.TelreNex.Client.ZLGL.Report.frmNormalRptBase
    {
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpDate2;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpDate1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultPlid;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Line code sent with the last query; DoQuery sets it just before the remote call.
        /// </summary>
        private string sPL = "";
		public frmPerMonthJudgeCount()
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
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AJUDGETIME");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("AJUDGETIME");
            this.uldtpDate2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.uldtpDate1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultPlid = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultPlid)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.ultraDataSource1;
            appearance4.FontData.SizeInPoints = 9F;
            this.ultraGrid1.DisplayLayout.Appearance = appearance4;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            ultraGridColumn1.Header.Caption = "日期";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 90;
            ultraGridBand1.SummaryFooterCaption = "合计";
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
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
            appearance8.BackColor = System.Drawing.Color.GhostWhite;
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance8;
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
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultPlid);
            this.ultraGroupBox1.Controls.Add(this.uldtpDate2);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.uldtpDate1);
            this.ultraGroupBox1.Font = new System.Drawing.Font("宋体", 9F);
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
            this.ultraToolbarsManager1.ToolbarSettings.ForceSerialization = true;
            // 
            // uldtpDate2
            // 
            this.uldtpDate2.Location = new System.Drawing.Point(136, 8);
            this.uldtpDate2.MaskInput = "yyyy-mm-dd";
            this.uldtpDate2.Name = "uldtpDate2";
            this.uldtpDate2.Size = new System.Drawing.Size(96, 21);
            this.uldtpDate2.TabIndex = 21;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(123, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 20;
            this.label2.Text = "-";
            // 
            // uldtpDate1
            // 
            this.uldtpDate1.Location = new System.Drawing.Point(24, 8);
            this.uldtpDate1.MaskInput = "yyyy-mm-dd";
            this.uldtpDate1.Name = "uldtpDate1";
            this.uldtpDate1.Size = new System.Drawing.Size(96, 21);
            this.uldtpDate1.TabIndex = 19;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn2});
            // 
            // ultPlid
            // 
            this.ultPlid.AutoSize = true;
            this.ultPlid.Items.Add(new Infragistics.Win.ValueListItem("4001ZB1", "中板线"));
            this.ultPlid.Items.Add(new Infragistics.Win.ValueListItem("4001HB1", "厚板线"));
            this.ultPlid.Items.Add(new Infragistics.Win.ValueListItem("4001GX2", "二线厂"));
            this.ultPlid.Items.Add(new Infragistics.Win.ValueListItem("4001GX1", "一线厂"));
            this.ultPlid.Location = new System.Drawing.Point(300, 8);
            this.ultPlid.Name = "ultPlid";
            this.ultPlid.Size = new System.Drawing.Size(80, 21);
            this.ultPlid.TabIndex = 22;
            this.ultPlid.Text = "厚板线";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(249, 10);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(50, 15);
            this.ultraLabel1.TabIndex = 23;
            this.ultraLabel1.Text = "产线";
            // 
            // frmPerMonthJudgeCount
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1012, 733);
            this.Name = "frmPerMonthJudgeCount";
            this.Text = "厚板月判定量统计";
            this.Load += new System.EventHandler(this.frmPerMonthJudgeCount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultPlid)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion


        /// <summary>
        /// load
        /// </summary>
        private void frmPerMonthJudgeCount_Load(object sender, EventArgs e)
        {
            // The string uses today's year and month with day 1, so any day of a month becomes the
            // first of that month.
            this.uldtpDate1.Value = DateTime.Today.ToString("yyyy-MM-1");
            // This reads DateTime after the line above has set it, so the order matters: the first
            // of the month plus one month minus one day gives the last day, such as the 30th for a
            // 30-day month.
            this.uldtpDate2.Value = this.uldtpDate1.DateTime.AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// 重写查询
        /// </summary>
        protected override void DoQuery()
        {
            // Only a reversed range is rejected; a start equal to the end is allowed.
            if (this.uldtpDate1.DateTime > this.uldtpDate2.DateTime)
            {
                MessageBox.Show("请选择正确的时间范围！");
                this.uldtpDate2.Focus();
            }
            else if (this.ultPlid.Value == null)
            {
                MessageBox.Show("请选择产线！");
                this.ultPlid.Focus();
            }
            else
            {
                // Value is the chosen item's data value, such as "4001HB1", not its display text.
                sPL = this.ultPlid.Value.ToString();
                string sdate1 = this.uldtpDate1.DateTime.ToString("yyyy-MM-dd");
                string sdate2 = this.uldtpDate2.DateTime.ToString("yyyy-MM-dd");
                string strError = "";
                // A null result means failure, and strError then holds the message shown in the
                // else branch.
                object o = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.StorageTestInfo_ZH", "getPerMonthJudgeCount",
                    new object[] { this.sPL,sdate1,sdate2 }, ref strError);
                if (o != null)
                {
                    DataSet ds = (DataSet)o;

                    // Summaries point at grid columns, so they are cleared before the columns are
                    // rebuilt.
                    this.ultraGrid1.DisplayLayout.Bands[0].Summaries.Clear();//清除统计

                    this.ultraDataSource1.Rows.Clear();
                    this.ultraDataSource1.Band.Columns.Clear();
                    // The date column is added first so it stays at index 0; the column setup
                    // below relies on that.
                    this.ultraDataSource1.Band.Columns.Add("AJUDGETIME");
                    // With an empty first table, only the date column remains and no rows are
                    // added.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            this.ultraDataSource1.Band.Columns.Add(dr[0].ToString());
                        }
                        foreach (DataRow dr in ds.Tables[1].Rows)
                        {
                            this.ultraDataSource1.Rows.Add(new object[] { dr[0].ToString() });
                        }
                        foreach (DataRow dr in ds.Tables[2].Rows)
                        {
                            // Finds the first row whose date text equals this record's date;
                            // records whose date matches no row are skipped.
                            for (int i = 0; i < this.ultraDataSource1.Rows.Count; i++)
                            {
                                if (dr["AJUDGETIME"].ToString() == this.ultraDataSource1.Rows[i][0].ToString())
                                {
                                    // The column is chosen by the record's AOPERATOR value, and
                                    // the count is stored as a string.
                                    this.ultraDataSource1.Rows[i][dr["AOPERATOR"].ToString()] = dr["ASL"].ToString();
                                    break;
                                }
                            }
                        }

                        this.ultraGrid1.DisplayLayout.Bands[0].Columns[0].Header.Caption = "日期";
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns[0].Width = 80;
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns[0].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;

                        for (int i = 1; i < this.ultraGrid1.DisplayLayout.Bands[0].Columns.Count; i++)//设置列属性
                        {
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 60;
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;

                            // Summaries are added in column order after the clear, so the new
                            // summary sits at index i - 1, which the next line formats.
                            this.ultraGrid1.DisplayLayout.Bands[0].Summaries.Add("s" + this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key,
                                Infragistics.Win.UltraWinGrid.SummaryType.Sum, this.ultraGrid1.DisplayLayout.Bands[0].Columns[i]);
                            this.ultraGrid1.DisplayLayout.Bands[0].Summaries[i - 1].DisplayFormat = "{0}";
                        }
                    }
                }
                else
                {
                    MessageBox.Show(strError);
                    this.ultraDataSource1.Rows.Clear();
                }
            }
        }




    }

}
