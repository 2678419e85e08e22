// Stand-in for the application server's class Core.TelreNex.Server.ZLGL.Report_XiaoHao (报表): 性能异常统计.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Core.TelreNex.Server.ZLGL
{
    public partial class Report_XiaoHao
    {
        /// <summary>
        /// 性能异常统计：产线（如 "HB1"）下性能发送日期 d1 至 d2（yyyy-MM-dd）的委托，可按牌号、轧批号筛选；
        /// result 为空时只留有不合格项的委托，否则只留有该物理结果钢板的轧批。表 0 同力学性能查询的试验列，表 1 为这些轧批的钢板。
        /// </summary>
        public DataSet getLXQuery_ExceptionData(string line, string d1, string d2, string steel, string bh1, string bh2, string result)
        {
            string where = LiXue.Where(steel, bh1, bh2) + " and W.XNTIME >= @p4 and W.XNTIME < @p5"
                + (result != "" ? " and W.PID in (select PID from LX_PLATE where PHYRESULT = @p6)" : "");
            object[] ps = { line, steel, bh1, bh2, DateTime.Parse(d1), DateTime.Parse(d2).AddDays(1), result };
            DataSet ds = LiXue.Pivot("PID, SAMPLINGTYPE, STEELNAME, HEIGHT, TESTNUM, MEMO", where, ps);
            DataTable t = ds.Tables[0];
            if (result == "")
                foreach (DataRow r in t.Select())
                    if (!r.ItemArray.Contains("不合格")) t.Rows.Remove(r);
            var pids = new HashSet<string>(t.Rows.Cast<DataRow>().Select(r => r["PID"].ToString()));
            DataTable p = Db.Query("select PID, STEELNAME, JUDGESTEELNAME, PHYRESULT, HEIGHT, WEIGHT from LX_PLATE where PID in (select W.PID from LX_WT W, LH_MECHANICS_MAIN_REC M"
                + " where M.WTBH = W.WTBH" + where + ")" + (result != "" ? " and PHYRESULT = @p6" : "") + " order by PID, P_MB_CB_ID", ps).Tables[0];
            foreach (DataRow r in p.Select())
                if (!pids.Contains(r["PID"].ToString())) p.Rows.Remove(r);
            p.DataSet.Tables.Remove(p);
            p.TableName = "Table1";
            ds.Tables.Add(p);
            return ds;
        }
    }
}
