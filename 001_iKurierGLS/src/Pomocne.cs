/*
 * Runs SQL Server commands and returns their results. Result opens and disposes its own connection
 * built from a connection string, then fills a DataTable through GetData and a data adapter.
 * RunSQLRetString and RunSQL instead work on a connection the caller supplies, which must already
 * be open for ExecuteReader and ExecuteNonQuery.
 */
using System.Data;
using System.Data.SqlClient;

namespace Pomocne
{
    public static class Pomocne
    {
        public static DataTable Result(string sSql, SqlParameter[] parametry, string sConStr)
        {
            using (SqlConnection cn = new SqlConnection(sConStr))
            using (SqlCommand cmd = new SqlCommand(sSql, cn))
            {
                if (parametry != null) cmd.Parameters.AddRange(parametry);
                return GetData(cmd);
            }
        }

        public static DataTable GetData(SqlCommand cmd)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                da.Fill(dt);
            }
            return dt;
        }

        public static string RunSQLRetString(SqlConnection cn, string sSql, string sKolumna)
        {
            using (SqlCommand cmd = new SqlCommand(sSql, cn))
            using (SqlDataReader r = cmd.ExecuteReader())
            {
                // Only the first row is read; a query with no rows gives empty text.
                return r.Read() ? r[sKolumna].ToString() : "";
            }
        }

        public static void RunSQL(SqlConnection cn, string sSql)
        {
            using (SqlCommand cmd = new SqlCommand(sSql, cn))
            {
                cmd.ExecuteNonQuery();
            }
        }
    }
}
