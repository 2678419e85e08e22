// Stand-in for the application server's class Core.TelreNex.Server.ZLGL.LiXue (力学).
namespace Core.TelreNex.Server.ZLGL
{
    public partial class LiXue
    {
        /// <summary>产线 plid（如 "4001HB1"）可生产的牌号，第 0 列为牌号。</summary>
        public System.Data.DataSet getPLSteels(string plid)
        {
            return Db.Query("select A.STEELNAME from SCM_STEEL A, SCM_R_PLINE_STEELS B where A.STEELNAME = B.STEELNAME and B.PLID = @p0 order by A.STEELNAME", plid);
        }
    }
}
