// Stand-in for the application server's class Core.TelreNex.Server.ZLGL.GongYiFuZhu_Base_Info (基础信息).
namespace Core.TelreNex.Server.ZLGL
{
    public partial class GongYiFuZhu_Base_Info
    {
        /// <summary>基础信息表 SCM_BASE_INFO 中满足条件的行：fields 为列，where 为条件（如 "SORT_CODE in ('4014')"）。</summary>
        public System.Data.DataSet Select_Sort(string fields, string where)
        {
            return Db.Query("select " + fields + " from SCM_BASE_INFO where " + where + " order by ID_");
        }
    }
}
