// Stand-in for the application server's class Core.TelreNex.Server.ZLGL.ReTestMsg (复验消息).
namespace Core.TelreNex.Server.ZLGL
{
    public partial class ReTestMsg
    {
        /// <summary>复验消息；whereClause 为客户端拼好的 "WHERE ... ORDER BY ..."。</summary>
        public System.Data.DataSet getReTestMsg(string whereClause)
        {
            return Db.Query("select ORI_CBID, MESSAGECONTENT, SENDER, SENDTIME, AFFIRMER, AFFIRMTIME, PKEY, PLID from LH_RETESTMSG " + whereClause);
        }
    }
}
