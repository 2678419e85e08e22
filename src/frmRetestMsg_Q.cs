/*
 * Shows retest messages for one production line, filtered either by send-date range or by an
 * ORI_CBID value or range. Load hides the Excel toolbar button and reads a short line id. DoQuery,
 * called by the base report form, builds a WHERE/ORDER BY text from the selected radio button,
 * passes it to a server method through the remoting helper, then binds the returned DataSet to the
 * grid or clears the old rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;


using Core.Mes.ClientFrameWork;

namespace Core.TelreNex.Client.ZLGL.Report
{
    public class frmRetestMsg_Q : frmNormalRptBase
    {
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpDate2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpDate1;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtPMCID1;
        private System.Windows.Forms.RadioButton rdbtnTime;
        private System.Windows.Forms.RadioButton rdbtnPMCID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtPMCID2;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Filled in Load from QueryStrings[1] and appended after the fixed "4001" prefix, so a
        /// value of "05" gives PLID='400105'.
        /// </summary>
        private string sShortPLID = "";

        public frmRetestMsg_Q()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ORI_CBID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MESSAGECONTENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENDER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENDTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AFFIRMER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AFFIRMTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PKEY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLID");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.uldtpDate2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.uldtpDate1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.ultxtPMCID1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.rdbtnTime = new System.Windows.Forms.RadioButton();
            this.rdbtnPMCID = new System.Windows.Forms.RadioButton();
            this.ultxtPMCID2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtPMCID1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtPMCID2)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            appearance1.FontData.SizeInPoints = 9F;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.Caption = "轧批号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.Caption = "消息内容";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 500;
            ultraGridColumn3.Header.Caption = "发送人";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn4.Header.Caption = "发送时间";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 130;
            ultraGridColumn5.Header.Caption = "确认人";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn6.Header.Caption = "确认时间";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 130;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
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
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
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
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.UseFixedHeaders = true;
            this.ultraGrid1.Font = new System.Drawing.Font("宋体", 9F);
            this.ultraGrid1.Name = "ultraGrid1";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.ultraGroupBox1.Controls.Add(this.ultxtPMCID2);
            this.ultraGroupBox1.Controls.Add(this.ultxtPMCID1);
            this.ultraGroupBox1.Controls.Add(this.rdbtnTime);
            this.ultraGroupBox1.Controls.Add(this.rdbtnPMCID);
            this.ultraGroupBox1.Controls.Add(this.uldtpDate2);
            this.ultraGroupBox1.Controls.Add(this.uldtpDate1);
            this.ultraGroupBox1.Controls.Add(this.label1);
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
            // uldtpDate2
            // 
            this.uldtpDate2.Location = new System.Drawing.Point(208, 9);
            this.uldtpDate2.MaskInput = "yyyy-mm-dd";
            this.uldtpDate2.Name = "uldtpDate2";
            this.uldtpDate2.Size = new System.Drawing.Size(96, 21);
            this.uldtpDate2.TabIndex = 15;
            // 
            // uldtpDate1
            // 
            this.uldtpDate1.Location = new System.Drawing.Point(88, 9);
            this.uldtpDate1.MaskInput = "yyyy-mm-dd";
            this.uldtpDate1.Name = "uldtpDate1";
            this.uldtpDate1.Size = new System.Drawing.Size(96, 21);
            this.uldtpDate1.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(192, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 17);
            this.label1.TabIndex = 13;
            this.label1.Text = "-";
            // 
            // ultxtPMCID1
            // 
            this.ultxtPMCID1.Location = new System.Drawing.Point(528, 9);
            this.ultxtPMCID1.MaxLength = 20;
            this.ultxtPMCID1.Name = "ultxtPMCID1";
            this.ultxtPMCID1.Size = new System.Drawing.Size(100, 21);
            this.ultxtPMCID1.TabIndex = 22;
            this.ultxtPMCID1.Tag = "v";
            // 
            // rdbtnTime
            // 
            this.rdbtnTime.Checked = true;
            this.rdbtnTime.Location = new System.Drawing.Point(8, 7);
            this.rdbtnTime.Name = "rdbtnTime";
            this.rdbtnTime.Size = new System.Drawing.Size(72, 24);
            this.rdbtnTime.TabIndex = 20;
            this.rdbtnTime.TabStop = true;
            this.rdbtnTime.Text = "发送时间";
            // 
            // rdbtnPMCID
            // 
            this.rdbtnPMCID.Location = new System.Drawing.Point(464, 7);
            this.rdbtnPMCID.Name = "rdbtnPMCID";
            this.rdbtnPMCID.Size = new System.Drawing.Size(66, 24);
            this.rdbtnPMCID.TabIndex = 21;
            this.rdbtnPMCID.Text = "轧批号";
            // 
            // ultxtPMCID2
            // 
            this.ultxtPMCID2.Location = new System.Drawing.Point(648, 9);
            this.ultxtPMCID2.MaxLength = 20;
            this.ultxtPMCID2.Name = "ultxtPMCID2";
            this.ultxtPMCID2.Size = new System.Drawing.Size(100, 21);
            this.ultxtPMCID2.TabIndex = 23;
            this.ultxtPMCID2.Tag = "v";
            // 
            // frmRetestMsg_Q
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1012, 733);
            this.Name = "frmRetestMsg_Q";
            this.Load += new System.EventHandler(this.frmRetestMsg_Q_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtPMCID1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtPMCID2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void frmRetestMsg_Q_Load(object sender, System.EventArgs e)
        {
            ultraToolbarsManager1.Toolbars[0].Tools["tlbtnExcel"].SharedProps.Visible = false;
            // Until this runs, sShortPLID is empty and the filter would match PLID '4001' alone.
            sShortPLID = QueryStrings[1];
        }

        protected override void DoQuery()
        {
            string SPara = "", sBeginPMCID = "", sEndPMCID = "", sBeginDate = "", sEndDate = "";
            string sSql = "WHERE PLID='4001" + sShortPLID + "'";
            object objRtn;
            string sMsg;

            if (rdbtnTime.Checked)
            {
                // Only the date parts end up in the filter, and BETWEEN is inclusive, so picking
                // the same day in both editors returns that day's messages.
                if (uldtpDate1.DateTime > uldtpDate2.DateTime)
                {
                    MessageBox.Show("请选择正确的时间范围！");
                    uldtpDate2.Focus();
                    return;
                }
                sBeginDate = uldtpDate1.DateTime.ToString("yyyy-MM-dd");
                sEndDate = uldtpDate2.DateTime.ToString("yyyy-MM-dd");

                // TO_CHAR turns SENDTIME into the same yyyy-MM-dd text as the bounds, so the text
                // comparison follows date order.
                sSql += " AND TO_CHAR(SENDTIME, 'YYYY-MM-DD') BETWEEN '" + sBeginDate + "' AND '" + sEndDate + "'";
            }
            else
            {
                if (ultxtPMCID1.Text.Trim() == "")
                {
                    MessageBox.Show("请输入要查询的轧批号！");
                    ultxtPMCID1.Focus();
                    return;
                }
                // Single quotes are doubled so the typed ids stay valid string literals inside the
                // SQL text.
                sBeginPMCID = ultxtPMCID1.Text.Trim().Replace("'", "''");
                sEndPMCID = ultxtPMCID2.Text.Trim().Replace("'", "''");
                // One id matches as a substring; two ids form an inclusive text range, so 'A100'
                // to 'A200' also takes in 'A1005'.
                if (sEndPMCID == "")
                    sSql += " AND ORI_CBID LIKE '%" + sBeginPMCID + "%'";
                else
                    sSql += " AND ORI_CBID BETWEEN '" + sBeginPMCID + "' AND '" + sEndPMCID + "'";
            }

            sSql += " ORDER BY SENDTIME";

            sMsg = "";
            objRtn = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation",
                "Core.TelreNex.Server.ZLGL.ReTestMsg", "getReTestMsg", new object[] { sSql }, ref sMsg);

            if (objRtn != null)
                ultraGrid1.DataSource = (System.Data.DataSet)objRtn;
            else
            {
                // When the call returns null, rows from an earlier query are cleared instead of
                // being left on screen; before the first query there is no DataSource to clear.
                if (ultraGrid1.DataSource != null)
                    ((System.Data.DataSet)ultraGrid1.DataSource).Tables[0].Rows.Clear();
            }

        }
    }
}
