// Stand-in for the application server's class Core.TelreNex.Server.ZLGL.StorageTestInfo_ZH (库存查询).
namespace Core.TelreNex.Server.ZLGL
{
    public partial class StorageTestInfo_ZH
    {
        /// <summary>
        /// 产线 pl（如 "HB1"）的在库钢板：queryType "1" 入库时间、"2" 交货日期、"3" 预排日期在 begin..end，或按合同号、计划号；
        /// 正火板、探伤板、认证板只取需正火、需探伤、有认证机构的板。QSSJ（生产到送样）、CYSJ（收样到报出）为小时数。
        /// </summary>
        public System.Data.DataSet getStorageMass_Data(string pl, string queryType, string begin, string end, string contractNo, string planNo, bool normalised, bool tested, bool certified)
        {
            string sql = "select ROLLNUMBER, BILLETID, PLANCARDNUMBER, PLY, WIDTH, LENGTH, PACTNO, A.PLANNUMBER, PLANORDERFORM, ATTESTATIONORGAN, INSTORAGETIME, ROLE, CUTSIDESTATE, SAMPLINGREQUEST,"
                + " SENDTIME, RECEIVETIME, DETECTMARNEED, DETECTMARBOOKIN, JUDGETIME, COLLRESULT, JUDGEREASON, PHYDATASENDTIME, DETECTTIMES, STORAGESTATUS, FIRENEED, THEORYWEIGHT,"
                + " round(timestampdiff(minute, PRODUCETIME, SENDTIME) / 60, 1) QSSJ, round(timestampdiff(minute, RECEIVETIME, PHYDATASENDTIME) / 60, 1) CYSJ, PRODUCETIME"
                + " from ZL_STOCKPLATE A left join ZL_PLATEPLAN B on B.PLANNUMBER = A.PLANNUMBER where PLID = '4001' || @p0";
            if (queryType != "") sql += " and " + new[] { "INSTORAGETIME", "SENDDATE", "PLANPRODUCTDATE" }[int.Parse(queryType) - 1] + " between @p1 and @p2";
            if (contractNo != "") sql += " and PACTNO = @p3";
            if (planNo != "") sql += " and A.PLANNUMBER = @p4";
            if (normalised) sql += " and FIRENEED = '是'";
            if (tested) sql += " and DETECTMARNEED = '401901'";
            if (certified) sql += " and ATTESTATIONORGAN is not null";
            return Db.Query(sql + " order by ROLLNUMBER, BILLETID", pl, begin, end, contractNo, planNo);
        }
    }
}
