/*
 * Builds a one-page report form: two date pickers supply a range, the query button sends Oracle
 * date-range fragments to a remote method, and the returned rows fill the data source bound to the
 * grid. After loading, DoQuery derives subtotal, difference and percentage rows by adding grid
 * rows cell by cell, so the server's row order fixes which figures land where. Print and export
 * act on whatever the grid currently shows. The DEBUG symbol keeps the Debug.WriteLine call in
 * DoQuery compiled in any build.
 */
#define DEBUG

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Core.TelreNex.Client.ZLGL.Common;
using Infragistics.Excel;
using System.Diagnostics;



namespace Core.TelreNex.Client.ZLGL.Report
{
    public class frmLGYCMZL : frmStyleBase
    {
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button bQuery;
        /// <summary>
        /// Displays ultraDataSource1, and DoQuery reads and writes its cells by zero-based row and
        /// column position rather than by name.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Button bExc;
        private System.Windows.Forms.Button bPrint;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        /// <summary>
        /// Holds the rows the grid shows; the designer seeds labelled rows, and each successful
        /// query clears them and loads the server rows instead.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmLGYCMZL()
        {
            InitializeComponent();
        }

        private void frmLGYCMZL_Load(object sender, EventArgs e)
        {
            // Sets the same date caption that DoQuery rewrites after each successful query, so the
            // header shows the start date before any query.
            ultraGrid1.DisplayLayout.Bands[0].Columns["REPORTDATE"].Header.Caption = "报表日期 : " + dateTimePicker1.Value.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Order matters here: rows are loaded first, then totals are built bottom-up, because
        /// later sums read cells that earlier blocks have just written.
        /// </summary>
        private void DoQuery()
        {

            string strError = "";
            string d1, t1, t;
            DataSet ds;
            Int32 col;

            //获取日期条件及查询
            d1 = " between to_date('" + dateTimePicker1.Value.ToString("yyyy-MM-dd") + "','yyyy-mm-dd') and to_date('" + dateTimePicker2.Value.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-mm-dd hh24:mi:ss') ";
            // d1 runs from the start date at midnight to the end date at 23:59:59, while t1 runs
            // from the first day of the end date's month to the same end. For example, a start on
            // the 5th and an end on the 20th of one month give d1 as 5th to 20th and t1 as 1st to
            // 20th.
            t1 = " between to_date('" + dateTimePicker2.Value.ToString("yyyy-MM") + "','yyyy-mm') and to_date('" + dateTimePicker2.Value.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-mm-dd hh24:mi:ss') ";
            t = "";
            // When both pickers fall in the same month, t becomes the month-to-date range t1;
            // otherwise t becomes the full picked range d1.
            bool diffMonth = dateTimePicker2.Value.Year > dateTimePicker1.Value.Year || dateTimePicker2.Value.Month > dateTimePicker1.Value.Month;
            if (!diffMonth) //同年同月
            {
                t = t1;
            }
            else //不同月
            {
                t = d1;
            }

            //远程方法调用
            ds = Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_ZB", "Core.TelreNex.Server.ZLGL_ZB.Lgfjhhtj", "Rpt_LGproduct_6_Query", new object[] { d1, t1, t }, ref strError) as DataSet;
            // A non-empty error message is shown and the grid keeps its previous contents.
            if (strError != "")
            {
                MessageBox.Show(strError);
            }
            else
            {
                //绑定数据
                ultraDataSource1.Rows.Clear();
                // Each ItemArray must follow the data source column order ROWINDEX, ZB, DAY1 to
                // MONALL; a row that cannot be added is skipped silently.
                for (Int32 r = 0; r < ds.Tables[0].Rows.Count; r++)
                {
                    try
                    {
                        ultraDataSource1.Rows.Add(ds.Tables[0].Rows[r].ItemArray);
                    }
                    catch { }
                }

                //计算结果                
                try
                {
                    // Columns 2 to 11 are the ten decimal columns DAY1 to MONALL; every block
                    // inside has its own catch, so one failing block leaves only its own target
                    // cell unchanged.
                    for (col = 2; col < 12; col++)
                    {
                        //各种合计计算
                        //totalqty = fcix+fcij+fcik+fcim+fcin+fcio+fcip
                        try
                        {
                            // Blank cells become "0" so Convert.ToDecimal can add them; a null
                            // cell value makes ToString throw, and the catch abandons this block.
                            if (ultraGrid1.Rows[15].Cells[col].Value.ToString() == "") ultraGrid1.Rows[15].Cells[col].Value = "0";
                            if (ultraGrid1.Rows[16].Cells[col].Value.ToString() == "") ultraGrid1.Rows[16].Cells[col].Value = "0";
                            if (ultraGrid1.Rows[17].Cells[col].Value.ToString() == "") ultraGrid1.Rows[17].Cells[col].Value = "0";
                            if (ultraGrid1.Rows[18].Cells[col].Value.ToString() == "") ultraGrid1.Rows[18].Cells[col].Value = "0";
                            if (ultraGrid1.Rows[19].Cells[col].Value.ToString() == "") ultraGrid1.Rows[19].Cells[col].Value = "0";
                            if (ultraGrid1.Rows[20].Cells[col].Value.ToString() == "") ultraGrid1.Rows[20].Cells[col].Value = "0";
                            if (ultraGrid1.Rows[21].Cells[col].Value.ToString() == "") ultraGrid1.Rows[21].Cells[col].Value = "0";


                            // Row 14 is the sum of rows 15 to 21, e.g. values 2, 0, 1, 0, 0, 3, 0
                            // give 6.
                            ultraGrid1.Rows[14].Cells[col].Value = System.Convert.ToDecimal(ultraGrid1.Rows[15].Cells[col].Value) + System.Convert.ToDecimal(ultraGrid1.Rows[16].Cells[col].Value) + System.Convert.ToDecimal(ultraGrid1.Rows[17].Cells[col].Value) + System.Convert.ToDecimal(ultraGrid1.Rows[18].Cells[col].Value) + System.Convert.ToDecimal(ultraGrid1.Rows[19].Cells[col].Value) + System.Convert.ToDecimal(ultraGrid1.Rows[20].Cells[col].Value) + System.Convert.ToDecimal(ultraGrid1.Rows[21].Cells[col].Value);
                        }
                        catch
                        {
                        }

                        //totalqty = fcie+fcif+fcig+fcih
                        try
                        {
                            if (ultraGrid1.Rows[9].Cells[col].Value.ToString() == "") ultraGrid1.Rows[9].Cells[col].Value = "0";
                            if (ultraGrid1.Rows[10].Cells[col].Value.ToString() == "") ultraGrid1.Rows[10].Cells[col].Value = "0";
                            if (ultraGrid1.Rows[11].Cells[col].Value.ToString() == "") ultraGrid1.Rows[11].Cells[col].Value = "0";
                            if (ultraGrid1.Rows[12].Cells[col].Value.ToString() == "") ultraGrid1.Rows[12].Cells[col].Value = "0";
                            if (ultraGrid1.Rows[13].Cells[col].Value.ToString() == "") ultraGrid1.Rows[13].Cells[col].Value = "0";

                            // Row 8 is the sum of rows 9 to 13.
                            ultraGrid1.Rows[8].Cells[col].Value = System.Convert.ToDecimal(ultraGrid1.Rows[9].Cells[col].Value) + System.Convert.ToDecimal(ultraGrid1.Rows[10].Cells[col].Value) + System.Convert.ToDecimal(ultraGrid1.Rows[11].Cells[col].Value) + System.Convert.ToDecimal(ultraGrid1.Rows[12].Cells[col].Value) + System.Convert.ToDecimal(ultraGrid1.Rows[13].Cells[col].Value);
                        }
                        catch
                        {
                        }

                        //totalqty = fcic + fcid
                        try
                        {
                            // Row 7 = row 8 + row 14; it has no blank check and depends on the two
                            // sums just written.
                            ultraGrid1.Rows[7].Cells[col].Value = System.Convert.ToDecimal(ultraGrid1.Rows[8].Cells[col].Value) + System.Convert.ToDecimal(ultraGrid1.Rows[14].Cells[col].Value);
                        }
                        catch
                        {
                        }

                        try
                        {
                            if (ultraGrid1.Rows[2].Cells[col].Value.ToString() == "") ultraGrid1.Rows[2].Cells[col].Value = "0";
                            if (ultraGrid1.Rows[3].Cells[col].Value.ToString() == "") ultraGrid1.Rows[3].Cells[col].Value = "0";

                            // Row 1 = row 2 + row 3.
                            ultraGrid1.Rows[1].Cells[col].Value = System.Convert.ToDecimal(ultraGrid1.Rows[2].Cells[col].Value) + System.Convert.ToDecimal(ultraGrid1.Rows[3].Cells[col].Value);
                        }
                        catch
                        {
                        }

                        try
                        {
                            // Row 5 = row 1 − row 14, using the row 14 value set above.
                            ultraGrid1.Rows[5].Cells[col].Value = System.Convert.ToDecimal(ultraGrid1.Rows[1].Cells[col].Value) - System.Convert.ToDecimal(ultraGrid1.Rows[14].Cells[col].Value);
                        }
                        catch
                        {
                        }

                        //totalqty = fci0 + fci6
                        try
                        {
                            // Row 0 = row 1 + row 8.
                            ultraGrid1.Rows[0].Cells[col].Value = System.Convert.ToDecimal(ultraGrid1.Rows[1].Cells[col].Value) + System.Convert.ToDecimal(ultraGrid1.Rows[8].Cells[col].Value);
                        }
                        catch
                        {
                        }

                        try
                        {
                            // Row 6 repeats row 0's value.
                            ultraGrid1.Rows[6].Cells[col].Value = System.Convert.ToDecimal(ultraGrid1.Rows[0].Cells[col].Value);
                        }
                        catch
                        {
                        }

                        //一次命中率
                        try
                        {
                            // Row 4 = (row 1 − row 14) / row 0 × 100, e.g. (90 − 9) / 100 × 100 =
                            // 81. A zero in row 0 raises DivideByZeroException, which the catch
                            // swallows, leaving row 4 unchanged.
                            if (ultraGrid1.Rows[0].Cells[col].Value.ToString() != "")
                                ultraGrid1.Rows[4].Cells[col].Value = ((System.Convert.ToDecimal(ultraGrid1.Rows[1].Cells[col].Value)
                                    - System.Convert.ToDecimal(ultraGrid1.Rows[14].Cells[col].Value))
                                    / System.Convert.ToDecimal(ultraGrid1.Rows[0].Cells[col].Value)) * 100m;
                            else
                                ultraGrid1.Rows[4].Cells[col].Value = 0;
                        }
                        catch
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Prints the exception only to debug listeners; the user sees nothing.
                    Debug.WriteLine(ex.ToString());
                }

                ultraGrid1.DisplayLayout.Bands[0].Columns["REPORTDATE"].Header.Caption = "报表日期 : " + dateTimePicker1.Value.ToString("yyyy-MM-dd");
            }
        }

        private string GetStrWhere()
        {
            return dateTimePicker1.Value.ToString("yyyy-MM-dd");
        }

        private void bQuery_Click(object sender, EventArgs e)
        {
            // Shows the wait cursor while the remote call and recalculation run on the UI thread.
            this.Cursor = Cursors.WaitCursor;
            DoQuery();
            this.Cursor = Cursors.Default;
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            // The preview's document is the grid print document wired to ultraGrid1 in
            // InitializeComponent, so it prints the grid as currently shown.
            ultraPrintPreviewDialog1.ShowDialog();
        }

        private void bExc_Click(object sender, EventArgs e)
        {
            // The file name joins the form caption and a yyMMdd stamp in the working directory, so
            // a second export on the same day overwrites the first.
            string fileName = System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), this.Text + DateTime.Now.ToString("yyMMdd") + ".xls");
            ultraGridExcelExporter1.Export(ultraGrid1, fileName);
            // Opens the file with its associated program; the null-conditional handles Start
            // returning no process, and Dispose releases only the handle.
            Process.Start(fileName)?.Dispose();
        }
        #region Component Designer generated code

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }




        /// <summary>
        /// The grid uses row layout: REPORTCAPTION, REPORTDATE and the six unbound columns are
        /// label-only headers stacked at OriginY 0 to 2 above the data columns at OriginY 3. DAY1
        /// to MONALL are typed decimal in the data source, and the seeded rows only show captions
        /// until a query replaces them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ROWINDEX");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DAY1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MON1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DAY2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MON2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DAY3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MON3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DAY4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MON4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DAYALL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MONALL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn REPORTDATE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REPORTDATE", 0);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn REPORTCAPTION = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REPORTCAPTION", 1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn1", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn2", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn3", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn4", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn5", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn6", 7);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ROWINDEX");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ZB");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DAY1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MON1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DAY2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MON2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DAY3");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MON3");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DAY4");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MON4");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DAYALL");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MONALL");
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.bQuery = new System.Windows.Forms.Button();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.bExc = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
            this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Ivory;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(724, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(216, 48);
            this.label3.TabIndex = 30;
            this.label3.Text = "双击非计划行，弹出非计划详细信息窗口，展示所选时间段内的相应非计划成品信息，双击故障明细行,展示所选时间段内的相应故障明细信息";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Location = new System.Drawing.Point(220, 9);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(112, 21);
            this.dateTimePicker2.TabIndex = 29;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(196, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 16);
            this.label2.TabIndex = 28;
            this.label2.Text = "到";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bQuery
            // 
            this.bQuery.Location = new System.Drawing.Point(484, 9);
            this.bQuery.Name = "bQuery";
            this.bQuery.Size = new System.Drawing.Size(48, 24);
            this.bQuery.TabIndex = 27;
            this.bQuery.Text = "查询";
            this.bQuery.Click += new System.EventHandler(this.bQuery_Click);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.DataSource = this.ultraDataSource1;
            ultraGridColumn26.Header.Caption = "序号";
            ultraGridColumn26.Header.VisiblePosition = 0;
            ultraGridColumn26.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn26.RowLayoutColumnInfo.OriginY = 3;
            ultraGridColumn26.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn26.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn26.Width = 40;
            ultraGridColumn27.Header.Caption = "指标";
            ultraGridColumn27.Header.VisiblePosition = 1;
            ultraGridColumn27.RowLayoutColumnInfo.OriginX = 1;
            ultraGridColumn27.RowLayoutColumnInfo.OriginY = 3;
            ultraGridColumn27.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(153, 0);
            ultraGridColumn27.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn27.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn27.Width = 200;
            ultraGridColumn24.Header.Caption = "当期";
            ultraGridColumn24.Header.VisiblePosition = 2;
            ultraGridColumn24.MaskInput = "{LOC} -nnnnnnnn.nnn";
            ultraGridColumn24.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn24.RowLayoutColumnInfo.OriginY = 3;
            ultraGridColumn24.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(84, 0);
            ultraGridColumn24.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn24.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn24.Width = 70;
            ultraGridColumn2.Header.Caption = "月累";
            ultraGridColumn2.Header.VisiblePosition = 3;
            ultraGridColumn2.MaskInput = "{LOC} -nnnnnnnn.nnn";
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 3;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 3;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(77, 0);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn2.Width = 70;
            ultraGridColumn3.Header.Caption = "当期";
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn3.MaskInput = "{LOC} -nnnnnnnn.nnn";
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 3;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(87, 0);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn3.Width = 70;
            ultraGridColumn4.Header.Caption = "月累";
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn4.MaskInput = "{LOC} -nnnnnnnn.nnn";
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 5;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 3;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(82, 0);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn4.Width = 70;
            ultraGridColumn5.Header.Caption = "当期";
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.MaskInput = "{LOC} -nnnnnnnn.nnn";
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 3;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(83, 0);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn5.Width = 70;
            ultraGridColumn6.Header.Caption = "月累";
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.MaskInput = "{LOC} -nnnnnnnn.nnn";
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 7;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 3;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(74, 0);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn6.Width = 70;
            ultraGridColumn7.Header.Caption = "当期";
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn7.MaskInput = "{LOC} -nnnnnnnn.nnn";
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 3;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(79, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn7.Width = 70;
            ultraGridColumn8.Header.Caption = "月累";
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn8.MaskInput = "{LOC} -nnnnnnnn.nnn";
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 9;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 3;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(80, 0);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn8.Width = 70;
            ultraGridColumn9.Header.Caption = "当期";
            ultraGridColumn9.Header.VisiblePosition = 10;
            ultraGridColumn9.MaskInput = "{LOC} -nnnnnnnn.nnn";
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 3;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(82, 0);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn9.Width = 70;
            ultraGridColumn10.Header.Caption = "月累";
            ultraGridColumn10.Header.VisiblePosition = 11;
            ultraGridColumn10.MaskInput = "{LOC} -nnnnnnnn.nnn";
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 11;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 3;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(90, 0);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn10.Width = 70;
            REPORTDATE.DefaultCellValue = "";
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.TextHAlign = Infragistics.Win.HAlign.Left;
            REPORTDATE.Header.Appearance = appearance1;
            REPORTDATE.Header.Caption = "报表日期:2010-7-7";
            REPORTDATE.Header.VisiblePosition = 12;
            REPORTDATE.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            REPORTDATE.RowLayoutColumnInfo.OriginX = 0;
            REPORTDATE.RowLayoutColumnInfo.OriginY = 1;
            REPORTDATE.RowLayoutColumnInfo.SpanX = 12;
            REPORTDATE.RowLayoutColumnInfo.SpanY = 1;
            REPORTDATE.Width = 8;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.FontData.SizeInPoints = 16F;
            appearance2.FontData.UnderlineAsString = "True";
            REPORTCAPTION.Header.Appearance = appearance2;
            REPORTCAPTION.Header.Caption = "炼钢一次命中率统计表";
            REPORTCAPTION.Header.VisiblePosition = 13;
            REPORTCAPTION.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            REPORTCAPTION.RowLayoutColumnInfo.OriginX = 0;
            REPORTCAPTION.RowLayoutColumnInfo.OriginY = 0;
            REPORTCAPTION.RowLayoutColumnInfo.SpanX = 12;
            REPORTCAPTION.RowLayoutColumnInfo.SpanY = 1;
            REPORTCAPTION.Width = 8;
            ultraGridColumn12.Header.Caption = "班组";
            ultraGridColumn12.Header.VisiblePosition = 14;
            ultraGridColumn12.RowLayoutColumnInfo.LabelInsets.Top = 1;
            ultraGridColumn12.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn12.Width = 8;
            ultraGridColumn14.Header.Caption = "1#";
            ultraGridColumn14.Header.VisiblePosition = 15;
            ultraGridColumn14.RowLayoutColumnInfo.LabelInsets.Top = 1;
            ultraGridColumn14.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(158, 0);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn14.Width = 8;
            ultraGridColumn15.Header.Caption = "2#";
            ultraGridColumn15.Header.VisiblePosition = 16;
            ultraGridColumn15.RowLayoutColumnInfo.LabelInsets.Top = 1;
            ultraGridColumn15.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(169, 0);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn15.Width = 8;
            ultraGridColumn16.Header.Caption = "3#";
            ultraGridColumn16.Header.VisiblePosition = 17;
            ultraGridColumn16.RowLayoutColumnInfo.LabelInsets.Top = 1;
            ultraGridColumn16.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(153, 0);
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn16.Width = 8;
            ultraGridColumn17.Header.Caption = "4#";
            ultraGridColumn17.Header.VisiblePosition = 18;
            ultraGridColumn17.RowLayoutColumnInfo.LabelInsets.Top = 1;
            ultraGridColumn17.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(158, 0);
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn17.Width = 8;
            ultraGridColumn18.Header.Caption = "全厂";
            ultraGridColumn18.Header.VisiblePosition = 19;
            ultraGridColumn18.RowLayoutColumnInfo.LabelInsets.Top = 1;
            ultraGridColumn18.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn18.Width = 8;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn24,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            REPORTDATE,
            REPORTCAPTION,
            ultraGridColumn12,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            ultraGridBand1.UseRowLayout = true;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance5.BackColor = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance5;
            this.ultraGrid1.DisplayLayout.Override.MinRowHeight = 21;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance6;
            this.ultraGrid1.Location = new System.Drawing.Point(4, 57);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(976, 470);
            this.ultraGrid1.TabIndex = 24;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn3.DataType = typeof(decimal);
            ultraDataColumn4.DataType = typeof(decimal);
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataColumn6.DataType = typeof(decimal);
            ultraDataColumn7.DataType = typeof(decimal);
            ultraDataColumn8.DataType = typeof(decimal);
            ultraDataColumn9.DataType = typeof(decimal);
            ultraDataColumn10.DataType = typeof(decimal);
            ultraDataColumn11.DataType = typeof(decimal);
            ultraDataColumn12.DataType = typeof(decimal);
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
            ultraDataColumn11,
            ultraDataColumn12});
            this.ultraDataSource1.Rows.AddRange(new Infragistics.Win.UltraWinDataSource.UltraDataRow[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ROWINDEX",
                        "01",
                        "ZB",
                        "现场检验量"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ROWINDEX",
                        "02",
                        "ZB",
                        "现场一次命中量"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ROWINDEX",
                        "03",
                        "ZB",
                        "其中：总量"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ROWINDEX",
                        "04",
                        "ZB",
                        "其中：备料量"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ROWINDEX",
                        "05",
                        "ZB",
                        "一次命中率（%）"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ROWINDEX",
                        "06",
                        "ZB",
                        "其中：子项"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ROWINDEX",
                        "07",
                        "ZB",
                        "其中：母项"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ROWINDEX",
                        "08",
                        "ZB",
                        "一次不命中量"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ROWINDEX",
                        "09",
                        "ZB",
                        "现场一次不命中分类"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ROWINDEX",
                        "10",
                        "ZB",
                        "其中：内控成分"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ROWINDEX",
                        "11",
                        "ZB",
                        "其中：表面"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ROWINDEX",
                        "12",
                        "ZB",
                        "其中：外形尺寸"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ROWINDEX",
                        "13",
                        "ZB",
                        "其中：过渡段"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ROWINDEX",
                        "14",
                        "ZB",
                        "其中：其它"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ROWINDEX",
                        "15",
                        "ZB",
                        "后道钢质一次不命中分类"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ROWINDEX",
                        "16",
                        "ZB",
                        "其中：轧前退料"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ROWINDEX",
                        "17",
                        "ZB",
                        "其中：钢质修磨"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ROWINDEX",
                        "18",
                        "ZB",
                        "其中：钢质改判"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ROWINDEX",
                        "19",
                        "ZB",
                        "其中：钢质次"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ROWINDEX",
                        "20",
                        "ZB",
                        "其中：钢质废"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ROWINDEX",
                        "21",
                        "ZB",
                        "其中：用户异议"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ROWINDEX",
                        "22",
                        "ZB",
                        "其中：其它"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0]),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0]),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0]),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0]),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0]),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0]),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0]),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 23;
            this.label1.Text = "生产日期从";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(84, 9);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(112, 21);
            this.dateTimePicker1.TabIndex = 22;
            // 
            // bExc
            // 
            this.bExc.Location = new System.Drawing.Point(612, 9);
            this.bExc.Name = "bExc";
            this.bExc.Size = new System.Drawing.Size(72, 24);
            this.bExc.TabIndex = 26;
            this.bExc.Text = "导出Excel";
            this.bExc.Click += new System.EventHandler(this.bExc_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(548, 9);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(48, 24);
            this.bPrint.TabIndex = 25;
            this.bPrint.Text = "打印";
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.Grid = this.ultraGrid1;
            // 
            // ultraPrintPreviewDialog1
            // 
            this.ultraPrintPreviewDialog1.Document = this.ultraGridPrintDocument1;
            this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
            // 
            // frmLGYCMZL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 539);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bQuery);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.bExc);
            this.Controls.Add(this.bPrint);
            this.Name = "frmLGYCMZL";
            this.Text = "现场一次命中率统计表";
            this.Load += new System.EventHandler(this.frmLGYCMZL_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
