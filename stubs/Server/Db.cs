// Stand-in for the application server's Oracle data access, on MariaDB (sql_mode=ORACLE): runs SQL and
// returns a DataSet shaped as Oracle's provider gives it (upper-case column names, numbers as decimal).
using System;
using System.Configuration;
using System.Data;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace Core.TelreNex.Server
{
    public static class Db
    {
        static string ConnectionString
        {
            get { return Environment.GetEnvironmentVariable("ZLGL_DB") ?? ConfigurationManager.AppSettings["ConnectionString"]; }
        }

        /// <summary>Runs sql (values as @p0, @p1 ...); Oracle's REPLACE(x,'s') becomes REPLACE(x,'s','').</summary>
        public static DataSet Query(string sql, params object[] values)
        {
            sql = Regex.Replace(sql, @"(REPLACE\s*\((?:[^,()']|\([^()]*\))+,\s*'[^']*')\s*\)", "$1,'')", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bto_char\s*\(\s*(\w+)\s*\)", "($1||'')", RegexOptions.IgnoreCase);
            DataSet raw = new DataSet();
            using (MySqlConnection conn = new MySqlConnection(ConnectionString))
            {
                MySqlCommand cmd = new MySqlCommand(sql, conn);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                new MySqlDataAdapter(cmd).Fill(raw);
            }
            DataSet ds = new DataSet("NewDataSet");
            foreach (DataTable t in raw.Tables)
            {
                DataTable o = t.Clone();
                foreach (DataColumn c in o.Columns)
                {
                    c.ColumnName = c.ColumnName.ToUpperInvariant();
                    if (c.DataType.IsPrimitive || c.DataType == typeof(decimal))
                        c.DataType = typeof(decimal);
                }
                foreach (DataRow r in t.Rows)
                    o.Rows.Add(r.ItemArray);
                ds.Tables.Add(o);
            }
            return ds;
        }
    }
}
