// Stand-in for the application server's class Core.TelreNex.Server.ZLGL.StorageTestInfo_ZH (质保书开出时间).
namespace Core.TelreNex.Server.ZLGL
{
    public partial class StorageTestInfo_ZH
    {
        /// <summary>产线 pl（如 "HB1"）的发货单及其质保书；创建日期 d1..d2、发货号、合同号、车号为 "" 时不作条件。</summary>
        public System.Data.DataSet getZBSTime_Rpt_Data(string pl, string d1, string d2, string sendId, string pactNo, string carNo)
        {
            string sql = "select S.SENDID, CARNO, PACTNO, QUANTITY, WEIGHT, ATYPE, ISVALID, ZBSBH, PICKSTORAGETIME, CREATTIME, AFFIRMTIME AFFIRMTIEM, RECORDTIME ZBSRECORDTIME, STEELTYPE, BZ, RECORDER, DESCRIPTION"
                + " from ZL_SENDBILL S left join ZL_ZBS Z on Z.SENDID = S.SENDID where PLID = '4001' || @p0";
            if (d1 != "") sql += " and to_char(CREATTIME, 'yyyy-MM-dd') between @p1 and @p2";
            if (sendId != "") sql += " and S.SENDID = @p3";
            if (pactNo != "") sql += " and PACTNO = @p4";
            if (carNo != "") sql += " and CARNO = @p5";
            return Db.Query(sql + " order by S.SENDID", pl, d1, d2, sendId, pactNo, carNo);
        }
    }
}
