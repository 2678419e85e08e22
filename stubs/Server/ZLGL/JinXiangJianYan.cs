// Stand-in for the application server's class Core.TelreNex.Server.ZLGL.JinXiangJianYan (金相检验).
namespace Core.TelreNex.Server.ZLGL
{
    public partial class JinXiangJianYan
    {
        /// <summary>执行客户端给出的下拉框查询语句。</summary>
        public System.Data.DataSet FillCombox(string sql)
        {
            return Db.Query(sql);
        }

        /// <summary>牌号：值与显示文本。</summary>
        public System.Data.DataSet getSteel()
        {
            return Db.Query("select STEELNAME, STEELNAME NAME_ from SCM_STEEL order by STEELNAME");
        }

        /// <summary>
        /// 金相检验结果；wtbh 为委托号前缀（"LX" + 产线），date1/date2 为记录日期 yyyy-MM-dd，batch1–batch2 为轧批号范围，
        /// 空串不限。samplingType、handler、phyName 客户端总给空串。
        /// </summary>
        public System.Data.DataSet Select_JinXiangJianYan_Report(string wtbh, string date1, string date2, string samplingType, string handler,
            string phyName, string batch1, string steelName, string batch2)
        {
            return Db.Query("select P_MB_CB_ID, SAMPLINGTYPE, STEELNAME, SMELTINGID, HEIGHT, S_TYPE, HEATPROCESSNO, PHYNAME, VAL1, VAL2, VAL3, RECODETIME from JX_RESULT "
                + "where WTBH like @p0 || '%' and (@p1 = '' or RECODETIME between TO_DATE(@p1, 'yyyy-mm-dd') and TO_DATE(@p2 || ' 23:59:59', 'yyyy-mm-dd hh24:mi:ss')) "
                + "and (@p3 = '' or P_MB_CB_ID between @p3 and @p4) and (@p5 = '' or STEELNAME = @p5) order by P_MB_CB_ID, PHYNAME",
                wtbh, date1, date2, batch1, batch2, steelName);
        }
    }
}
