// Stand-in for the application server's class Core.TelreNex.Server.ZLGL.BiaoMianJianYan_ZH (表面检验).
namespace Core.TelreNex.Server.ZLGL
{
    public partial class BiaoMianJianYan_ZH
    {
        /// <summary>执行客户端给出的下拉框查询语句（第 0 列为值，第 1 列为显示文本）。</summary>
        public System.Data.DataSet FillCombox(string sql)
        {
            return Db.Query(sql);
        }
    }
}
