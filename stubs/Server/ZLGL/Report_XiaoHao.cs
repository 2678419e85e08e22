// Stand-in for the application server's class Core.TelreNex.Server.ZLGL.Report_XiaoHao (报表).
namespace Core.TelreNex.Server.ZLGL
{
    public partial class Report_XiaoHao
    {
        /// <summary>执行客户端给出的查询语句。</summary>
        public System.Data.DataSet ExecuteQuerySQL(string sql)
        {
            return Db.Query(sql);
        }
    }
}
