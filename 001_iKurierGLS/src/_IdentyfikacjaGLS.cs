/*
 * Holds login data for one identification record: the id constructor loads login and password
 * through DB_GLS, then reads id_user for that id from __GLS_Identyfikacja.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace i_KurierGLS
{
    public class _IdentyfikacjaGLS
    {
        public int ID;
        public string Login = "";
        public string Password = "";
        public int id_user;

        public _IdentyfikacjaGLS() { }

        public _IdentyfikacjaGLS(int id, string sConStr)
        {
            ID = id;
            DB_GLS._IdentyfikacjaGLS(sConStr, id, ref Login, ref Password);
            // With no matching row id_user stays 0; with several, the last row wins.
            foreach (DataRow r in Pomocne.Pomocne.Result("SELECT id_user FROM [__GLS_Identyfikacja] WHERE id_Identyfikacja=@id", new[] { new SqlParameter("@id", id) }, sConStr).Rows)
            {
                id_user = Convert.ToInt32(r["id_user"]);
            }
        }
    }
}
