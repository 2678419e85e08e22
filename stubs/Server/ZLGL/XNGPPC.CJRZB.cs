// Stand-in for the application server's class Core.TelreNex.Server.ZLGL.XNGPPC (计划板坯查询).
namespace Core.TelreNex.Server.ZLGL
{
    public partial class XNGPPC
    {
        /// <summary>产线 pl 的计划（表 0，已发为已发运的板坯）及其板坯（表 1），以关系 "Band 1" 相连；"" 的条件不用。</summary>
        public System.Data.DataSet getCJRZB_Data(string pl, string from, string to, string steel, string rollNo, string pactNo)
        {
            string f = " from ZL_CJRZB_BILLET B, ZL_CJRZB_PLAN P where B.PLANNUMBER = P.PACTINDEX and P.PLID = '4001' || @p0";
            if (from != "") f += " and B.INSTORAGETIME between @p1 and @p2";
            if (steel != "") f += " and B.PLANCARDNUMBER = @p3";
            if (rollNo != "") f += " and B.ROLLNUMBER = @p4";
            if (pactNo != "") f += " and P.PACTINDEX = @p5";
            string c = "(select {0} from ZL_CJRZB_BILLET C where C.PLANNUMBER = A.PACTINDEX and C.PICKSTORAGETIME is not null) ";
            System.Data.DataSet ds = Db.Query("select PACTINDEX, CHECKORG, INCEPTCORPCODE, BUYERCODE, QUANTITY, WEIGHT, "
                + string.Format(c, "count(*)") + "CONSQUANTITY, " + string.Format(c, "nvl(sum(C.THEORYWEIGHT), 0)") + "CONSWEIGHT"
                + " from ZL_CJRZB_PLAN A where PACTINDEX in (select P.PACTINDEX" + f + ") order by PACTINDEX;"
                + " select B.BILLETID, B.INSTORAGETIME, B.STOVENO, B.PLANCARDNUMBER, B.SPEC, B.THEORYWEIGHT, B.PLANORDERFORM, B.CREATTIME, B.QUALITYAFFIRMTIME,"
                + " B.DUMMYAFFIRMFLAG, B.DUMMYNOTAFFIRMREASON, B.SENDTIME_SY, B.SENDTIME_BC, B.ZBSBH, B.PICKSTORAGETIME, B.PLANNUMBER" + f + " order by B.BILLETID",
                pl, from, to, steel, rollNo, pactNo);
            ds.Relations.Add("Band 1", ds.Tables[0].Columns["PACTINDEX"], ds.Tables[1].Columns["PLANNUMBER"]);
            return ds;
        }
    }
}
