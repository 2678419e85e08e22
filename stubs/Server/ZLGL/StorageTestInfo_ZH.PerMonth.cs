// Stand-in for the application server's class Core.TelreNex.Server.ZLGL.StorageTestInfo_ZH (厚板月判定量统计).
namespace Core.TelreNex.Server.ZLGL
{
    public partial class StorageTestInfo_ZH
    {
        /// <summary>产线 pl（如 "4001HB1"）在 d1..d2（yyyy-MM-dd）的判定记录：判定人、日期、每人每日判定块数。</summary>
        public System.Data.DataSet getPerMonthJudgeCount(string pl, string d1, string d2)
        {
            string from = " from ZL_PLATEJUDGE_REC where PLID = @p0 and to_char(JUDGETIME, 'yyyy-MM-dd') between @p1 and @p2";
            return Db.Query("select distinct OPERATOR" + from + " order by OPERATOR;"
                + "select distinct to_char(JUDGETIME, 'yyyy-MM-dd') AJUDGETIME" + from + " order by AJUDGETIME;"
                + "select to_char(JUDGETIME, 'yyyy-MM-dd') AJUDGETIME, OPERATOR AOPERATOR, count(*) ASL" + from + " group by to_char(JUDGETIME, 'yyyy-MM-dd'), OPERATOR",
                pl, d1, d2);
        }
    }
}
