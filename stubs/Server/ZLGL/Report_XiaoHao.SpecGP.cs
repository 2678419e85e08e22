// Stand-in for the application server's class Core.TelreNex.Server.ZLGL.Report_XiaoHao (报表): 改判规格统计的配置保存.
namespace Core.TelreNex.Server.ZLGL
{
    public partial class Report_XiaoHao
    {
        /// <summary>保存改判规格统计的牌号、别名（与 ZHB_SteelSpec 同一配置表）。</summary>
        public void SaveSteelAndAalas(System.Data.DataTable table, string key)
        {
            new ZHB_SteelSpec().SaveSteelAndSpec(table, key);
        }
    }
}
