// Stand-in for the application server's class Core.TelreNex.Server.ZLGL.ZHB_SteelSpec (统计牌号和规格维护).
using System.Data;

namespace Core.TelreNex.Server.ZLGL
{
    public partial class ZHB_SteelSpec
    {
        const string Columns = "RPTKEY, C1, C2, C3, C4, C5, C6, C7, C8, C9, C10, SELVALUE";

        /// <summary>执行客户端给出的查询语句。</summary>
        public DataSet ExecuteQuerySQL(string sql)
        {
            return Db.Query(sql);
        }

        /// <summary>报表 key 的牌号、别名、规格三行；未保存过的报表给出 RPTKEY 为 "0" 的空白行。</summary>
        public DataSet FillSteelAndSpec(string key)
        {
            return Fill(key, 3);
        }

        /// <summary>报表 key 的牌号、别名两行。</summary>
        public DataSet FillSteelAndAalas(string key)
        {
            return Fill(key, 2);
        }

        static DataSet Fill(string key, int rows)
        {
            string sql = "select " + Columns + " from ZHB_STEELSPEC where RPTKEY = @p0 and SELVALUE < @p1 order by SELVALUE";
            DataSet ds = Db.Query(sql, key, rows);
            return ds.Tables[0].Rows.Count > 0 ? ds : Db.Query(sql, "0", rows);
        }

        /// <summary>产线 idList（如 "'4001HB1','4001ZB1'"）可生产的牌号。</summary>
        public DataSet SelectCXSteel(string idList)
        {
            return Db.Query("select distinct A.STEELNAME from SCM_STEEL A, SCM_R_PLINE_STEELS B where A.STEELNAME = B.STEELNAME and B.PLID in (" + idList + ") order by A.STEELNAME");
        }

        /// <summary>以 table 的各行（列同 FillSteelAndSpec）替换报表 key 的配置。</summary>
        public void SaveSteelAndSpec(DataTable table, string key)
        {
            Db.Query("delete from ZHB_STEELSPEC where RPTKEY = @p0", key);
            foreach (DataRow r in table.Rows)
            {
                object[] v = r.ItemArray;
                v[0] = key;
                Db.Query("insert into ZHB_STEELSPEC (" + Columns + ") values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)", v);
            }
        }
    }
}
