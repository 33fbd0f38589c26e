/*
 * Reads the rows of [dbo].[__GLS_Parametry] in the Usługi group, showing them with Polish column
 * captions, and writes the Active flag of one row back by its id.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace i_KurierGLS
{
    class DB_GLS_Uslugi
    {

        public DataTable DajUslugi(string sConStr)
        {
            DataTable dtUslugi = new System.Data.DataTable();
            dtUslugi = Pomocne.Pomocne.Result("SELECT id, [Value] AS [Wartość], [Description] AS [Nazwa], [Active] AS [Aktywny], [TypValue] AS [Typ] FROM [dbo].[__GLS_Parametry] WHERE Grupa='Usługi'", null, sConStr);
            return dtUslugi;
        }

        public void AktywujUslugi(string sConStr, string id, string aktywny)
        {
            using (SqlConnection sqlConn = new SqlConnection(sConStr))
            {
                sqlConn.Open();
                using (SqlCommand sqlCmd = sqlConn.CreateCommand())
                {
                        // A timeout of 0 lets the update wait with no limit. A null aktywny is
                        // written as an empty string. A null id becomes SQL NULL, which the
                        // equality test in the WHERE clause matches against no row.
                        sqlCmd.CommandTimeout = 0;
                        sqlCmd.CommandText = "update [dbo].[__GLS_Parametry] set [Active] = @aktywny where id = @id";
                        sqlCmd.Parameters.AddWithValue("@aktywny", aktywny ?? "");
                        sqlCmd.Parameters.AddWithValue("@id", (object)id ?? DBNull.Value);
                        sqlCmd.CommandType = CommandType.Text;
                        sqlCmd.ExecuteNonQuery();
                }
            }
        }
    }
}
