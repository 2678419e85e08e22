// Stand-in for the application server's class Core.TelreNex.Server.ZLGL.LiXue (力学): 力学性能查询.
using System;
using System.Data;
using System.Linq;

namespace Core.TelreNex.Server.ZLGL
{
    public partial class LiXue
    {
        /// <summary>
        /// 力学性能查询：产线（如 "ZB1"）下的试样，可按送样时间、牌号、轧批号、性能发送时间筛选（空串为不限）。
        /// 每行一个委托，其后每项试验一列；组（Z 向、冲击）先是组头，再是成员；值或组之后是判定列 _E。
        /// </summary>
        public DataSet getLXQuery_Data(string line, string start, string end, string steel, string bh1, string bh2, string sendStart, string sendEnd)
        {
            string where = Where(steel, bh1, bh2);
            if (start != "") where += " and W.SENDTIME between @p4 and @p5";
            if (sendStart != "") where += " and W.XNTIME between @p6 and @p7";
            return Pivot("SENDTIME, PID, SAMPLINGTYPE, STEELNAME, HEIGHT, TESTNUM, XNTIME, S_TYPE, P_MB_CB_ID, ISZQ, RECODETIME, SYZQ, HEATNO, MEMO", where,
                new object[] { line, steel, bh1, bh2, Time(start), Time(end), Time(sendStart), Time(sendEnd) });
        }

        static object Time(string s) { return s == "" ? null : (object)Convert.ToDateTime(s); }

        // Conditions on W (LX_WT) and M (LH_MECHANICS_MAIN_REC): @p0 line (characters 3-5 of WTBH), @p1 grade, @p2-@p3 batches.
        internal static string Where(string steel, string bh1, string bh2)
        {
            return " and substr(M.WTBH, 3, 3) = @p0" + (steel != "" ? " and M.STEELNAME = @p1" : "") + (bh1 != "" ? " and W.PID between @p2 and @p3" : "");
        }

        // One row per consignment with the given columns; SYZQ is the hours from sending the sample to sending the results
        // (or now), ISZQ 1 past the 48-hour cycle, 2 within its last 4 hours, 3 within the 4 before. Then the test columns.
        internal static DataSet Pivot(string cols, string where, object[] ps)
        {
            DataSet ds = Db.Query("select " + cols + ", WTBH from (select W.SENDTIME, W.PID, M.SAMPLINGTYPE, M.STEELNAME, M.HEIGHT, W.TESTNUM, W.XNTIME, M.S_TYPE, M.P_MB_CB_ID,"
                + " case when H > 48 then 1 when H > 44 then 2 when H > 40 then 3 else 0 end ISZQ, M.RECODETIME, H SYZQ, W.HEATNO, W.MEMO, M.WTBH"
                + " from (select X.*, round(timestampdiff(minute, X.SENDTIME, nvl(X.XNTIME, now())) / 60, 1) H from LX_WT X) W, LH_MECHANICS_MAIN_REC M"
                + " where M.WTBH = W.WTBH" + where + ") order by SENDTIME, WTBH", ps);
            DataTable t = ds.Tables[0];
            DataTable v = Db.Query("select T.WTBH, T.CODE, T.TEMP, T.V1, T.V2, T.V3, L.MINVAL, L.MAXVAL from ("
                + "select WTBH, PHYTESTCODE CODE, null TEMP, VAL V1, null V2, null V3 from LH_PULL"
                + " union all select WTBH, PHYTESTCODE, TESTTEMPERATURE, VAL1, VAL2, VAL3 from LH_IMPACT"
                + " union all select WTBH, '40084001', null, max(case when RN = 1 then VAL1 end), max(case when RN = 2 then VAL1 end), max(case when RN = 3 then VAL1 end)"
                + " from (select Z.*, row_number() over (partition by WTBH order by RECODETIME) RN from LH_Z_WAY_SECTION Z) group by WTBH"
                + " union all select WTBH, '40081004', ISELIGIBLE, null, null, null from LH_BEND) T"
                + " join LH_MECHANICS_MAIN_REC M on M.WTBH = T.WTBH join LX_WT W on W.WTBH = M.WTBH"
                + " left join LX_LIMIT L on L.STEELNAME = M.STEELNAME and L.PHYTESTCODE = T.CODE where 1 = 1" + where + " order by T.CODE", ps).Tables[0];
            var rows = t.Rows.Cast<DataRow>().ToDictionary(r => r["WTBH"].ToString());
            foreach (DataRow r in v.Rows)
            {
                DataRow row = rows[r["WTBH"].ToString()];
                string k = "C_" + r["CODE"];
                if (k.StartsWith("C_40081") || k.StartsWith("C_40087"))
                {
                    Set(row, k, r["TEMP"].ToString() == "1" ? "合格" : "不合格");
                    continue;
                }
                decimal?[] vals = { r["V1"] as decimal?, r["V2"] as decimal?, r["V3"] as decimal? };
                decimal? x = vals[0];
                if (k.StartsWith("C_40082") || k.StartsWith("C_40083") || k.StartsWith("C_40086"))
                    Set(row, k, x);
                else
                {
                    int n = k.StartsWith("C_400855") || k.StartsWith("C_400856") ? 2 : 3;
                    var got = vals.Take(n).Where(a => a != null).ToList();
                    x = got.Count > 0 ? Math.Round(got.Average(a => a.Value), 2) : (decimal?)null;
                    Set(row, k, "");
                    if (!k.StartsWith("C_40084")) Set(row, k + "_T", r["TEMP"].ToString());
                    for (int i = 0; i < n; i++) Set(row, k + "_" + (i + 1), vals[i]);
                    if (k != "C_40085600") Set(row, k + "_AVG", x);
                }
                decimal? min = r["MINVAL"] as decimal?, max = r["MAXVAL"] as decimal?;
                Set(row, k + "_E", x == null ? "" : x < min || x > max ? "不合格" : "合格");
            }
            t.Columns.Remove("WTBH");
            return ds;
        }

        static void Set(DataRow row, string key, object val)
        {
            if (!row.Table.Columns.Contains(key)) row.Table.Columns.Add(key, val is string ? typeof(string) : typeof(decimal));
            row[key] = val ?? DBNull.Value;
        }
    }
}
