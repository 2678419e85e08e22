// Stand-in for the application server's class Core.TelreNex.Server.ZLGL_ZB.Lgfjhhtj (炼钢统计).
using System.Linq;

namespace Core.TelreNex.Server.ZLGL_ZB
{
    public partial class Lgfjhhtj
    {
        /// <summary>
        /// 炼钢一次命中率的 22 行（ROWINDEX, ZB, DAY1, MON1 … DAY4, MON4, DAYALL, MONALL）：各班组及全厂当期（d1）与月累（t）
        /// 计入各行的炉重，d1、t 为客户端给出的 "between ..." 生产时间条件（t1 为截止月月初至截止日，客户端已据此定 t）。
        /// </summary>
        public System.Data.DataSet Rpt_LGproduct_6_Query(string d1, string t1, string t)
        {
            string cols = string.Join(", ", new[] { "1", "2", "3", "4", "ALL" }.Select(c =>
            {
                string crew = c == "ALL" ? "" : "H.CREW = '" + c + "' AND ";
                return "SUM(CASE WHEN " + crew + "H.PRODUCTTIME " + d1 + " THEN H.WEIGHT END) DAY" + c
                    + ", SUM(CASE WHEN " + crew + "H.PRODUCTTIME " + t + " THEN H.WEIGHT END) MON" + c;
            }));
            return Db.Query("SELECT R.ROWINDEX, R.ZB, " + cols + " FROM LG_YCMZ_ROW R LEFT JOIN LG_YCMZ H ON R.ROWINDEX IN (H.ONSITE, H.LATER) "
                + "GROUP BY R.ROWINDEX, R.ZB ORDER BY R.ROWINDEX");
        }
    }
}
