// Stand-in for the application server's class Core.TelreNex.Server.ZLGL.XNGPPC (性能改判判次).
namespace Core.TelreNex.Server.ZLGL
{
    public partial class XNGPPC
    {
        /// <summary>产线 pl（如 "HB1"）的性能改判/判次板坯；入库时间、判定时间、计划牌号、轧批号为 "" 时不作条件。</summary>
        public System.Data.DataSet getXNGPPC_Data(string pl, string inFrom, string inTo, string judgeFrom, string judgeTo, string steel, string rollNo)
        {
            string sql = "select BILLETID, INSTORAGETIME, STOVENO, PLANCARDNUMBER, DETERMINANTCARDNUMBER, DETERMINANTRESULT, THEORYWEIGHT, JUDGEEASONCODE, ROLLNUMBER, RECORDTIME, SYSTIME from ZL_XNGPPC where PLID = '4001' || @p0";
            if (inFrom != "") sql += " and INSTORAGETIME between @p1 and @p2";
            if (judgeFrom != "") sql += " and RECORDTIME between @p3 and @p4";
            if (steel != "") sql += " and PLANCARDNUMBER = @p5";
            if (rollNo != "") sql += " and ROLLNUMBER = @p6";
            return Db.Query(sql + " order by INSTORAGETIME, BILLETID", pl, inFrom, inTo, judgeFrom, judgeTo, steel, rollNo);
        }
    }
}
