/*
 * Returns the id, value, description and active flag of the rows in the Waluty group of
 * [dbo].[__GLS_Parametry], with Polish column captions.
 */
using System.Data;
using System.Data.SqlClient;

namespace i_KurierGLS
{
    class DB_GLS_Waluty
    {

        public DataTable DajWaluty(string sConStr)
        {
            DataTable dtWaluty = new System.Data.DataTable();
            dtWaluty = Pomocne.Pomocne.Result("SELECT id, [Value] AS [Wartość], [Description] AS [Nazwa], [Active] AS [Aktywny] FROM [dbo].[__GLS_Parametry] WHERE Grupa='Waluty'", null, sConStr);
            return dtWaluty;
        }
    }
}
