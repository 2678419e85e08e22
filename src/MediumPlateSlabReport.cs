/*
 * Builds a slab quality report for a chosen date range. DoQuery checks the two date editors and
 * composes a nested Oracle SQL query that groups defect weights per day and per origin. It sends
 * the query to a server method through ClientCommon._RemotingHelp. The returned rows, ordered by
 * date, are copied into a cloned table while running totals are kept. Whenever the date changes, a
 * daily subtotal row and four cumulative rows are inserted before the new date's first row, and
 * the same five rows close the table. The result is bound to ultraGrid1, and the Load handler
 * hides one column.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using System.Data.OleDb;
using Core.Mes.ClientFrameWork;

namespace Core.TelreNex.Client.ZLGL.Report
{
    public partial class MediumPlateSlabReport : Core.TelreNex.Client.ZLGL.Report.frmNormalRptBase
    {
        /// <summary>
        /// Chooses which source table and which YL expression the query uses. The field starts as
        /// "ZB1", so the ZB1 branches at 255 and 266 are the ones taken unless the value is changed
        /// elsewhere.
        /// </summary>
        string _PL = "ZB1";

        /// <summary>
        /// InitializeComponent creates uldtpDate1, uldtpDate2 and the grid band that DoQuery and
        /// the Load handler read, so it has to run first.
        /// </summary>
        public MediumPlateSlabReport()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// Overrides the base report's query step. It validates the range, runs one remote SQL
        /// query and rebuilds the grid's DataSource from the result. On failure or on an empty
        /// result it clears the grid instead.
        /// </summary>
        protected override void DoQuery()
        {
            // Rejects a reversed range before any SQL is built, and moves focus to the end date so
            // it can be corrected.
            if (uldtpDate1.DateTime > uldtpDate2.DateTime)
            {
                MessageBox.Show("请选择正确的时间范围！");
                uldtpDate2.Focus();
                return;
            }
            // TimeSpan.Days counts whole days between the two values. A range from the 1st to the
            // 31st gives 30 and passes, which is the 31 inclusive days the message names, while
            // the 1st to the 1st of the next 31-day month gives 31 and is refused.
            if ((uldtpDate2.DateTime - uldtpDate1.DateTime).Days > 30)
            {
                MessageBox.Show("查询时间的范围不可超过31天！");
                uldtpDate2.Focus();
                return;
            }
            // The start bound is midnight of the first day and the end bound is 23:59:59 of the
            // last day, so BETWEEN covers every record on both end dates.
            string date1 = "TO_DATE('" + uldtpDate1.DateTime.ToString("yyyy-MM-dd") + "','YYYY-MM-DD')";
            string date2 = "TO_DATE('" + uldtpDate2.DateTime.ToString("yyyy-MM-dd") + " 23:59:59','YYYY-MM-DD HH24:MI:SS')";

            string sql = "RQ, YL, HGL, ";
            sql += " GZCJZ, GZCLW,  GZCAK,  GZCQT,  GZCHJ, ";
            sql += " (case when substr(LH, 3, 1) in ('7', '8', '9','C','D') THEN '一钢' when substr(LH, 3, 1) in ('4','5','6') THEN '二钢老系统' when substr(LH, 3, 1) in ('1','2','E','F') then '二钢210转炉'  else  '其他'  end) CD, ";
            sql += " round(GZCHJ*1.12,3) TFL ";

            // The inner subquery groups by day and LH, so each row reaching the CASE above is one
            // LH on one day. {0} is replaced at 269 by the day expression.
            sql += "from (";
            sql += "select {0} RQ,STOVENO LH, ";
            // _PL selects where YL comes from. HB1 looks up a weight per batch in
            // ZYHB_PLANOFBATCH, and ZB1 sums STUFFWEIGHT, with nulls counted as 0.
            if (_PL == "HB1") sql += "sum((select round((case when STATFLAG='1' then THEORYWEIGHT else 0 end)*100/RATEOFUSE,3) from ZYHB_PLANOFBATCH where BATCHNO=REPLACE(ROLLNUMBER,'R'))) YL, ";
            else if (_PL == "ZB1") sql += "sum(nvl(STUFFWEIGHT,0)) YL, ";

            // HGL is theoretical weight minus the two LGFJH quantities, and GZCHJ on the next line
            // is exactly those two quantities added. For example, a weight of 100 with 3 and 2
            // gives HGL 95 and GZCHJ 5.
            sql += "round(sum(THEORYWEIGHT-nvl(LGFJHCP,0)-nvl(LGFJHFP,0)),3)HGL, ";

            sql += "round(sum(nvl(LGFJHCP,0)+nvl(LGFJHFP,0)),3) GZCHJ, ";
            sql += "round(sum(nvl(LGJZSCP,0)),3) GZCJZ, ";
            sql += "round(sum(nvl(LGLFCP,0)),3) GZCLW, ";
            sql += "round(sum(nvl(LGAKCP,0)),3) GZCAK, ";
            // GZCQT is the remainder of GZCHJ after GZCJZ and GZCLW are taken out. For example,
            // with GZCHJ 5, GZCJZ 1 and GZCLW 2, GZCQT is 2.
            sql += "round(sum(nvl(LGFJHCP,0)+nvl(LGFJHFP,0)-nvl(LGJZSCP,0)-nvl(LGLFCP,0)),3) GZCQT ";

            // The FROM clause must match _PL so that the columns named above exist in the table
            // being read.
            if (_PL == "HB1") sql += "FROM RPTTMP_HB_TURNOFFQUALITY";
            else if (_PL == "ZB1") sql += "FROM RPTTMP_ZB_TURNOFFQUALITY";

            // Adds the constant FL '当日' and the filters. The character list in the WHERE clause is
            // the same set the CASE at 250 maps, so CD in the result is always one of the three
            // named origins and '其他' cannot appear.
            string strSql =
                "select '当日' FL, " +
                sql.Replace("{0}", "to_char(INSTORAGETIME,'yyyy-mm-dd')") +
                " where INSTORAGETIME between " + date1 + " and " + date2 + " and substr(STOVENO, 3, 1) in ('7', '8', '9', '4', '5', '6','1','2','C','D','E','F') group by to_char(INSTORAGETIME,'yyyy-mm-dd'),STOVENO) ";

            // Sums the per-LH rows into one row per day and origin. ORDER BY RQ keeps each day's
            // rows contiguous, and the loop below depends on that to detect date changes.
            string strSql1 = "select RQ, FL,CD, round(sum(YL),3) YL, round(sum(HGL),3) HGL, round(sum(GZCJZ),3) GZCJZ, round(sum(GZCLW),3) GZCLW, sum(GZCAK) GZCAK, round(sum(GZCQT),3) GZCQT, round(sum(GZCHJ),3) GZCHJ, sum(TFL) TFL  from (";
            strSql1 += strSql;
            strSql1 += ")  group by rq, cd, fl order by RQ, FL";

            // TFN is the rate GZCHJ×1.12/YL×100, and DECODE returns 0 when YL is null or 0 instead
            // of dividing. For example, GZCHJ 10 and YL 200 give 11.2/200×100 = 5.6.
            string strSql2 = "select RQ, FL,CD,YL,HGL,GZCJZ,GZCLW,GZCAK,GZCQT,GZCHJ,TFL, decode(nvl(YL,0),0,0, round(GZCHJ*1.12/YL*100, 3)) TFN from ( ";
            strSql2 += strSql1;
            strSql2 += ") ";

            string sErr = "";
            // A null result means the call failed, and sErr then carries the message shown at 567.
            object ob = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.Report_XiaoHao", "ExecuteQuerySQL", new object[] { strSql2 }, ref sErr);

            if (ob != null && ((DataSet)ob).Tables[0].Rows.Count > 0)
            {
                DataTable dtTemp = ((DataSet)ob).Tables[0];
                // Clone copies only the column schema, so dtGrid starts empty and receives data
                // rows and summary rows in display order.
                DataTable dtGrid = ((DataSet)ob).Tables[0].Clone();

                string sTemp = "";
                string sTemp1 = "";

                // Per-day totals. They are reset whenever RQ changes and are written out as the
                // "当日小计" row.
                decimal dAll = 0, dHGAll = 0, dGZCJZ = 0, dGZCLW = 0, dGZCAK = 0, dGZCQT = 0, dGZCHJ = 0, dTFLAll = 0, dTFNAll = 0;
                // Running totals for rows with CD "二钢老系统". They are never reset inside the loop,
                // so they cover every day from the start of the range up to the point where they
                // are written.
                decimal dAllEG = 0, dHGAllEG = 0, dGZCJZEG = 0, dGZCLWEG = 0, dGZCAKEG = 0, dGZCQTEG = 0, dGZCHJEG = 0, dTFLAllEG = 0, dTFNAllEG = 0;
                // Running totals for CD "二钢210转炉", accumulated across days in the same way.
                decimal dAllEG210 = 0, dHGAllEG210 = 0, dGZCJZEG210 = 0, dGZCLWEG210 = 0, dGZCAKEG210 = 0, dGZCQTEG210 = 0, dGZCHJEG210 = 0, dTFLAllEG210 = 0, dTFNAllEG210 = 0;
                // Running totals for CD "一钢", accumulated across days in the same way.
                decimal dAllYG = 0, dHGAllYG = 0, dGZCJZYG = 0, dGZCLWYG = 0, dGZCAKYG = 0, dGZCQTYG = 0, dGZCHJYG = 0, dTFLAllYG = 0, dTFNAllYG = 0;
                // Running totals over all three origins. These feed the "月累小计" rows.
                decimal dAllYL = 0, dHGAllYL = 0, dGZCJZYL = 0, dGZCLWYL = 0, dGZCAKYL = 0, dGZCQTYL = 0, dGZCHJYL = 0, dTFLAllYL = 0, dTFNAllYL = 0;

                // Seeding with the first row's date sends row 0 into the same-date branch, so no
                // summary rows are emitted before any data.
                sTemp1 = dtTemp.Rows[0]["RQ"].ToString();

                for (int i = 0; i < dtTemp.Rows.Count; i++)
                {
                    sTemp = dtTemp.Rows[i]["RQ"].ToString();
                    // Rows of the current date are copied through unchanged and added to the daily
                    // total, to their origin's running total and to the overall running total.
                    if (sTemp == sTemp1)
                    {
                        dtGrid.Rows.Add(dtTemp.Rows[i].ItemArray);
                        dtGrid.AcceptChanges();

                        dAll += Convert.ToDecimal(dtTemp.Rows[i]["YL"]);
                        dHGAll += Convert.ToDecimal(dtTemp.Rows[i]["HGL"]);
                        dGZCJZ += Convert.ToDecimal(dtTemp.Rows[i]["GZCJZ"]);
                        dGZCLW += Convert.ToDecimal(dtTemp.Rows[i]["GZCLW"]);
                        dGZCAK += Convert.ToDecimal(dtTemp.Rows[i]["GZCAK"]);
                        dGZCQT += Convert.ToDecimal(dtTemp.Rows[i]["GZCQT"]);
                        dGZCHJ += Convert.ToDecimal(dtTemp.Rows[i]["GZCHJ"]);
                        dTFLAll += Convert.ToDecimal(dtTemp.Rows[i]["TFL"]);
                        dTFNAll = (dAll > 0 ? dTFLAll / dAll * 100 : 0);

                        // Only the three labels produced by the SQL are matched. Any other CD
                        // value would still count toward the day and overall totals but toward no
                        // origin.
                        if (dtTemp.Rows[i]["CD"].ToString().Equals("二钢老系统"))
                        {
                            dAllEG += Convert.ToDecimal(dtTemp.Rows[i]["YL"]);
                            dHGAllEG += Convert.ToDecimal(dtTemp.Rows[i]["HGL"]);
                            dGZCJZEG += Convert.ToDecimal(dtTemp.Rows[i]["GZCJZ"]);
                            dGZCLWEG += Convert.ToDecimal(dtTemp.Rows[i]["GZCLW"]);
                            dGZCAKEG += Convert.ToDecimal(dtTemp.Rows[i]["GZCAK"]);
                            dGZCQTEG += Convert.ToDecimal(dtTemp.Rows[i]["GZCQT"]);
                            dGZCHJEG += Convert.ToDecimal(dtTemp.Rows[i]["GZCHJ"]);
                            dTFLAllEG += Convert.ToDecimal(dtTemp.Rows[i]["TFL"]);
                            dTFNAllEG = (dAllEG > 0 ? dTFLAllEG / dAllEG * 100 : 0);
                        }
                        else if (dtTemp.Rows[i]["CD"].ToString().Equals("二钢210转炉"))
                        {
                            dAllEG210 += Convert.ToDecimal(dtTemp.Rows[i]["YL"]);
                            dHGAllEG210 += Convert.ToDecimal(dtTemp.Rows[i]["HGL"]);
                            dGZCJZEG210 += Convert.ToDecimal(dtTemp.Rows[i]["GZCJZ"]);
                            dGZCLWEG210 += Convert.ToDecimal(dtTemp.Rows[i]["GZCLW"]);
                            dGZCAKEG210 += Convert.ToDecimal(dtTemp.Rows[i]["GZCAK"]);
                            dGZCQTEG210 += Convert.ToDecimal(dtTemp.Rows[i]["GZCQT"]);
                            dGZCHJEG210 += Convert.ToDecimal(dtTemp.Rows[i]["GZCHJ"]);
                            dTFLAllEG210 += Convert.ToDecimal(dtTemp.Rows[i]["TFL"]);
                            dTFNAllEG210 = (dAllEG210 > 0 ? dTFLAllEG210 / dAllEG210 * 100 : 0);
                        }
                        else if (dtTemp.Rows[i]["CD"].ToString().Equals("一钢"))
                        {
                            dAllYG += Convert.ToDecimal(dtTemp.Rows[i]["YL"]);
                            dHGAllYG += Convert.ToDecimal(dtTemp.Rows[i]["HGL"]);
                            dGZCJZYG += Convert.ToDecimal(dtTemp.Rows[i]["GZCJZ"]);
                            dGZCLWYG += Convert.ToDecimal(dtTemp.Rows[i]["GZCLW"]);
                            dGZCAKYG += Convert.ToDecimal(dtTemp.Rows[i]["GZCAK"]);
                            dGZCQTYG += Convert.ToDecimal(dtTemp.Rows[i]["GZCQT"]);
                            dGZCHJYG += Convert.ToDecimal(dtTemp.Rows[i]["GZCHJ"]);
                            dTFLAllYG += Convert.ToDecimal(dtTemp.Rows[i]["TFL"]);
                            dTFNAllYG = (dAllYG > 0 ? dTFLAllYG / dAllYG * 100 : 0);
                        }

                        dAllYL += Convert.ToDecimal(dtTemp.Rows[i]["YL"]);
                        dHGAllYL += Convert.ToDecimal(dtTemp.Rows[i]["HGL"]);
                        dGZCJZYL += Convert.ToDecimal(dtTemp.Rows[i]["GZCJZ"]);
                        dGZCLWYL += Convert.ToDecimal(dtTemp.Rows[i]["GZCLW"]);
                        dGZCAKYL += Convert.ToDecimal(dtTemp.Rows[i]["GZCAK"]);
                        dGZCQTYL += Convert.ToDecimal(dtTemp.Rows[i]["GZCQT"]);
                        dGZCHJYL += Convert.ToDecimal(dtTemp.Rows[i]["GZCHJ"]);
                        dTFLAllYL += Convert.ToDecimal(dtTemp.Rows[i]["TFL"]);
                        dTFNAllYL = (dAllYL > 0 ? dTFLAllYL / dAllYL * 100 : 0);
                    }
                    else
                    {
                        // The date has changed, so this branch closes the previous day before the
                        // current row is handled.
                        sTemp1 = dtTemp.Rows[i]["RQ"].ToString();
                        // The subtotal row leaves RQ and CD unset, so it shows only FL and the
                        // figures.
                        DataRow drTemp = dtGrid.NewRow();
                        drTemp["FL"] = "当日小计";
                        drTemp["YL"] = dAll;
                        drTemp["HGL"] = dHGAll;
                        drTemp["GZCJZ"] = dGZCJZ;
                        drTemp["GZCLW"] = dGZCLW;
                        drTemp["GZCAK"] = dGZCAK;
                        drTemp["GZCQT"] = dGZCQT;
                        drTemp["GZCHJ"] = dGZCHJ;
                        drTemp["TFL"] = dTFLAll;
                        drTemp["TFN"] = dTFNAll;

                        // The daily totals restart from this row's values rather than from zero,
                        // because this row is the first of the new day.
                        dAll = Convert.ToDecimal(dtTemp.Rows[i]["YL"]);
                        dHGAll = Convert.ToDecimal(dtTemp.Rows[i]["HGL"]);
                        dGZCJZ = Convert.ToDecimal(dtTemp.Rows[i]["GZCJZ"]);
                        dGZCLW = Convert.ToDecimal(dtTemp.Rows[i]["GZCLW"]);
                        dGZCAK = Convert.ToDecimal(dtTemp.Rows[i]["GZCAK"]);
                        dGZCQT = Convert.ToDecimal(dtTemp.Rows[i]["GZCQT"]);
                        dGZCHJ = Convert.ToDecimal(dtTemp.Rows[i]["GZCHJ"]);
                        dTFLAll = Convert.ToDecimal(dtTemp.Rows[i]["TFL"]);
                        dTFNAll = (dAll > 0 ? dTFLAll / dAll * 100 : 0);

                        // The four cumulative rows are filled before the current row is added to
                        // the running totals (from 447 on). As a result, they show totals through
                        // the end of the previous day.
                        DataRow drTemp1 = dtGrid.NewRow();
                        drTemp1["FL"] = "二钢老系统月累";
                        drTemp1["YL"] = dAllEG;
                        drTemp1["HGL"] = dHGAllEG;
                        drTemp1["GZCJZ"] = dGZCJZEG;
                        drTemp1["GZCLW"] = dGZCLWEG;
                        drTemp1["GZCAK"] = dGZCAKEG;
                        drTemp1["GZCQT"] = dGZCQTEG;
                        drTemp1["GZCHJ"] = dGZCHJEG;
                        drTemp1["TFL"] = dTFLAllEG;
                        // The rate is recomputed from the summed TFL and YL rather than averaged
                        // from the per-row TFN values. For example, TFL 11.2 and YL 200 give 5.6,
                        // and an origin with no YL shows 0.
                        drTemp1["TFN"] = (dAllEG > 0 ? dTFLAllEG / dAllEG * 100 : 0);

                        DataRow drTemp2 = dtGrid.NewRow();
                        drTemp2["FL"] = "二钢210转炉月累";
                        drTemp2["YL"] = dAllEG210;
                        drTemp2["HGL"] = dHGAllEG210;
                        drTemp2["GZCJZ"] = dGZCJZEG210;
                        drTemp2["GZCLW"] = dGZCLWEG210;
                        drTemp2["GZCAK"] = dGZCAKEG210;
                        drTemp2["GZCQT"] = dGZCQTEG210;
                        drTemp2["GZCHJ"] = dGZCHJEG210;
                        drTemp2["TFL"] = dTFLAllEG210;
                        drTemp2["TFN"] = (dAllEG210 > 0 ? dTFLAllEG210 / dAllEG210 * 100 : 0);

                        DataRow drTemp3 = dtGrid.NewRow();
                        drTemp3["FL"] = "一钢月累";
                        drTemp3["YL"] = dAllYG;
                        drTemp3["HGL"] = dHGAllYG;
                        drTemp3["GZCJZ"] = dGZCJZYG;
                        drTemp3["GZCLW"] = dGZCLWYG;
                        drTemp3["GZCAK"] = dGZCAKYG;
                        drTemp3["GZCQT"] = dGZCQTYG;
                        drTemp3["GZCHJ"] = dGZCHJYG;
                        drTemp3["TFL"] = dTFLAllYG;
                        drTemp3["TFN"] = (dAllYG > 0 ? dTFLAllYG / dAllYG * 100 : 0);

                        DataRow drTemp4 = dtGrid.NewRow();
                        drTemp4["FL"] = "月累小计";
                        drTemp4["YL"] = dAllYL;
                        drTemp4["HGL"] = dHGAllYL;
                        drTemp4["GZCJZ"] = dGZCJZYL;
                        drTemp4["GZCLW"] = dGZCLWYL;
                        drTemp4["GZCAK"] = dGZCAKYL;
                        drTemp4["GZCQT"] = dGZCQTYL;
                        drTemp4["GZCHJ"] = dGZCHJYL;
                        drTemp4["TFL"] = dTFLAllYL;
                        drTemp4["TFN"] = (dAllYL > 0 ? dTFLAllYL / dAllYL * 100 : 0);

                        // The resulting order is the day subtotal, the three origin cumulatives
                        // and the overall cumulative, followed by the first data row of the new
                        // day.
                        dtGrid.Rows.Add(drTemp);
                        dtGrid.Rows.Add(drTemp1);
                        dtGrid.Rows.Add(drTemp2);
                        dtGrid.Rows.Add(drTemp3);
                        dtGrid.Rows.Add(drTemp4);
                        dtGrid.Rows.Add(dtTemp.Rows[i].ItemArray);
                        dtGrid.AcceptChanges();

                        // Now that the summary rows are written, the current row is added to the
                        // cumulative totals, just as it is in the same-date branch.
                        if (dtTemp.Rows[i]["CD"].ToString().Equals("二钢老系统"))
                        {
                            dAllEG += Convert.ToDecimal(dtTemp.Rows[i]["YL"]);
                            dHGAllEG += Convert.ToDecimal(dtTemp.Rows[i]["HGL"]);
                            dGZCJZEG += Convert.ToDecimal(dtTemp.Rows[i]["GZCJZ"]);
                            dGZCLWEG += Convert.ToDecimal(dtTemp.Rows[i]["GZCLW"]);
                            dGZCAKEG += Convert.ToDecimal(dtTemp.Rows[i]["GZCAK"]);
                            dGZCQTEG += Convert.ToDecimal(dtTemp.Rows[i]["GZCQT"]);
                            dGZCHJEG += Convert.ToDecimal(dtTemp.Rows[i]["GZCHJ"]);
                            dTFLAllEG += Convert.ToDecimal(dtTemp.Rows[i]["TFL"]);
                            dTFNAllEG = (dAllEG > 0 ? dTFLAllEG / dAllEG * 100 : 0);
                        }
                        else if (dtTemp.Rows[i]["CD"].ToString().Equals("二钢210转炉"))
                        {
                            dAllEG210 += Convert.ToDecimal(dtTemp.Rows[i]["YL"]);
                            dHGAllEG210 += Convert.ToDecimal(dtTemp.Rows[i]["HGL"]);
                            dGZCJZEG210 += Convert.ToDecimal(dtTemp.Rows[i]["GZCJZ"]);
                            dGZCLWEG210 += Convert.ToDecimal(dtTemp.Rows[i]["GZCLW"]);
                            dGZCAKEG210 += Convert.ToDecimal(dtTemp.Rows[i]["GZCAK"]);
                            dGZCQTEG210 += Convert.ToDecimal(dtTemp.Rows[i]["GZCQT"]);
                            dGZCHJEG210 += Convert.ToDecimal(dtTemp.Rows[i]["GZCHJ"]);
                            dTFLAllEG210 += Convert.ToDecimal(dtTemp.Rows[i]["TFL"]);
                            dTFNAllEG210 = (dAllEG210 > 0 ? dTFLAllEG210 / dAllEG210 * 100 : 0);
                        }
                        else if (dtTemp.Rows[i]["CD"].ToString().Equals("一钢"))
                        {
                            dAllYG += Convert.ToDecimal(dtTemp.Rows[i]["YL"]);
                            dHGAllYG += Convert.ToDecimal(dtTemp.Rows[i]["HGL"]);
                            dGZCJZYG += Convert.ToDecimal(dtTemp.Rows[i]["GZCJZ"]);
                            dGZCLWYG += Convert.ToDecimal(dtTemp.Rows[i]["GZCLW"]);
                            dGZCAKYG += Convert.ToDecimal(dtTemp.Rows[i]["GZCAK"]);
                            dGZCQTYG += Convert.ToDecimal(dtTemp.Rows[i]["GZCQT"]);
                            dGZCHJYG += Convert.ToDecimal(dtTemp.Rows[i]["GZCHJ"]);
                            dTFLAllYG += Convert.ToDecimal(dtTemp.Rows[i]["TFL"]);
                            dTFNAllYG = (dAllYG > 0 ? dTFLAllYG / dAllYG * 100 : 0);
                        }

                        dAllYL += Convert.ToDecimal(dtTemp.Rows[i]["YL"]);
                        dHGAllYL += Convert.ToDecimal(dtTemp.Rows[i]["HGL"]);
                        dGZCJZYL += Convert.ToDecimal(dtTemp.Rows[i]["GZCJZ"]);
                        dGZCLWYL += Convert.ToDecimal(dtTemp.Rows[i]["GZCLW"]);
                        dGZCAKYL += Convert.ToDecimal(dtTemp.Rows[i]["GZCAK"]);
                        dGZCQTYL += Convert.ToDecimal(dtTemp.Rows[i]["GZCQT"]);
                        dGZCHJYL += Convert.ToDecimal(dtTemp.Rows[i]["GZCHJ"]);
                        dTFLAllYL += Convert.ToDecimal(dtTemp.Rows[i]["TFL"]);
                        dTFNAllYL += Convert.ToDecimal(dtTemp.Rows[i]["TFN"]);
                        // The overall rate is derived again from the accumulated TFL and YL, which
                        // replaces the value from the line above.
                        dTFNAllYL = (dAllYL > 0 ? dTFLAllYL / dAllYL * 100 : 0);
                    }
                }
                // The else branch runs only on a date change, so the last day's subtotal and
                // cumulative rows have to be appended here after the loop. With a single date in
                // the range, these are the only summary rows.
                DataRow drTemp5 = dtGrid.NewRow();
                drTemp5["FL"] = "当日小计";
                drTemp5["YL"] = dAll;
                drTemp5["HGL"] = dHGAll;
                drTemp5["GZCJZ"] = dGZCJZ;
                drTemp5["GZCLW"] = dGZCLW;
                drTemp5["GZCAK"] = dGZCAK;
                drTemp5["GZCQT"] = dGZCQT;
                drTemp5["GZCHJ"] = dGZCHJ;
                drTemp5["TFL"] = dTFLAll;
                drTemp5["TFN"] = (dAll > 0 ? dTFLAll / dAll * 100 : 0);

                DataRow drTemp6 = dtGrid.NewRow();
                drTemp6["FL"] = "二钢老系统月累";
                drTemp6["YL"] = dAllEG;
                drTemp6["HGL"] = dHGAllEG;
                drTemp6["GZCJZ"] = dGZCJZEG;
                drTemp6["GZCLW"] = dGZCLWEG;
                drTemp6["GZCAK"] = dGZCAKEG;
                drTemp6["GZCQT"] = dGZCQTEG;
                drTemp6["GZCHJ"] = dGZCHJEG;
                drTemp6["TFL"] = dTFLAllEG;
                // At this point the cumulative totals include every row, so these rows give the
                // totals for the whole selected range.
                drTemp6["TFN"] = (dAllEG > 0 ? dTFLAllEG / dAllEG * 100 : 0);

                DataRow drTemp7 = dtGrid.NewRow();
                drTemp7["FL"] = "二钢210转炉月累";
                drTemp7["YL"] = dAllEG210;
                drTemp7["HGL"] = dHGAllEG210;
                drTemp7["GZCJZ"] = dGZCJZEG210;
                drTemp7["GZCLW"] = dGZCLWEG210;
                drTemp7["GZCAK"] = dGZCAKEG210;
                drTemp7["GZCQT"] = dGZCQTEG210;
                drTemp7["GZCHJ"] = dGZCHJEG210;
                drTemp7["TFL"] = dTFLAllEG210;
                drTemp7["TFN"] = (dAllEG210 > 0 ? dTFLAllEG210 / dAllEG210 * 100 : 0);

                DataRow drTemp8 = dtGrid.NewRow();
                drTemp8["FL"] = "一钢月累";
                drTemp8["YL"] = dAllYG;
                drTemp8["HGL"] = dHGAllYG;
                drTemp8["GZCJZ"] = dGZCJZYG;
                drTemp8["GZCLW"] = dGZCLWYG;
                drTemp8["GZCAK"] = dGZCAKYG;
                drTemp8["GZCQT"] = dGZCQTYG;
                drTemp8["GZCHJ"] = dGZCHJYG;
                drTemp8["TFL"] = dTFLAllYG;
                drTemp8["TFN"] = (dAllYG > 0 ? dTFLAllYG / dAllYG * 100 : 0);

                DataRow drTemp9 = dtGrid.NewRow();
                drTemp9["FL"] = "月累小计";
                drTemp9["YL"] = dAllYL;
                drTemp9["HGL"] = dHGAllYL;
                drTemp9["GZCJZ"] = dGZCJZYL;
                drTemp9["GZCLW"] = dGZCLWYL;
                drTemp9["GZCAK"] = dGZCAKYL;
                drTemp9["GZCQT"] = dGZCQTYL;
                drTemp9["GZCHJ"] = dGZCHJYL;
                drTemp9["TFL"] = dTFLAllYL;
                drTemp9["TFN"] = (dAllYL > 0 ? dTFLAllYL / dAllYL * 100 : 0);

                dtGrid.Rows.Add(drTemp5);
                dtGrid.Rows.Add(drTemp6);
                dtGrid.Rows.Add(drTemp7);
                dtGrid.Rows.Add(drTemp8);
                dtGrid.Rows.Add(drTemp9);
                dtGrid.AcceptChanges();
                // The grid is rebound to the new table only on success, which replaces any earlier
                // result.
                ultraGrid1.DataSource = dtGrid;

            }
            else
            {
                // The error text is shown only when the call itself failed. An empty result gives
                // no message and just clears the grid.
                if (ob == null) MessageBox.Show(sErr);
                // Clears whichever kind of source is currently bound, so an empty query does not
                // leave an earlier report's rows on screen.
                if (ultraGrid1.DataSource is DataTable)
                    ((DataTable)ultraGrid1.DataSource).Rows.Clear();
                else if (ultraGrid1.DataSource is DataSet)
                    ((DataSet)ultraGrid1.DataSource).Tables[0].Rows.Clear();
            }
        }

        private void MediumPlateSlabReport_Load(object sender, EventArgs e)
        {
            // The GZCAK column stays in the data and in every total, and only its display is
            // hidden.
            ultraGrid1.DisplayLayout.Bands[0].Columns["GZCAK"].Hidden = true;
        }

    }
}
