/*
 * Maintains the login records in [__GLS_Identyfikacja], each linking a user id from the
 * vUzytkownik view to a login and a password. DajUzytkownikow returns the records joined with the
 * user's name for display. ZasilListe loads every user as an id/name pair, and OddajIdUz turns a
 * name chosen from that list back into the numeric id that DodajUzytkownika and
 * AktualizujUzytkownika store. Each database method opens and disposes its own connection, so no
 * state is kept between calls.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace i_KurierGLS
{
    class DB_GLS_Uzytkownicy
    {
        /// <summary>
        /// Holds one record: ididn is the row key and is used only by the update, iduser is the
        /// linked user id, and login and haslo go to the login and password columns.
        /// </summary>
        public class Uzykownik
        {
            public int ididn;
            public string login;
            public string haslo;
            public int iduser;
           
        }
        public DataTable DajUzytkownikow(string sConStr)
        {
            DataTable dtUzytkownicy = new System.Data.DataTable();
            // This is an inner join, so a record whose id_user has no matching user in vUzytkownik
            // is left out of the result.
            dtUzytkownicy = Pomocne.Pomocne.Result("SELECT I.*, U.Nazwa AS [Nazwa] FROM [dbo].[__GLS_Identyfikacja] AS I JOIN [dbo].[vUzytkownik] AS U ON  (I.id_user=U.id_usera)", null, sConStr);
            return dtUzytkownicy;
        }

        public List<ListDef> ZasilListe(string sConStr)
        {
            List<ListDef> kom = new List<ListDef>();
            using (SqlConnection sqlConn = new SqlConnection(sConStr))
            {
                // A newly created SqlConnection is always Closed, so this check always opens it.
                if (sqlConn.State.ToString() == "Closed")
                {
                    sqlConn.Open();
                }
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = sqlConn;
                    cmd.CommandText = "SELECT id_usera AS id_uzytkownika, Nazwa FROM vUzytkownik";
                    using (SqlDataReader sdr = cmd.ExecuteReader())
                    {
                        while (sdr.Read())
                        {
                            // Column 0 is the user id and column 1 is the name, both stored as
                            // text. A NULL value becomes an empty string through ToString.
                            kom.Add(new ListDef(sdr[0].ToString(), sdr[1].ToString()));
                        }
                    }
                }
            }
            return kom;
        }
        public void DodajUzytkownika(Uzykownik uz, string sConStr)
        {
            using (SqlConnection sqlConn = new SqlConnection(sConStr))
            {
                if (sqlConn.State.ToString() == "Closed")
                {
                    sqlConn.Open();
                }
                using (System.Data.SqlClient.SqlCommand sqlCmd = sqlConn.CreateCommand())
                {
                    sqlCmd.Connection = sqlConn;
                    sqlCmd.CommandType = System.Data.CommandType.Text;
                    sqlCmd.CommandText = "INSERT INTO [__GLS_Identyfikacja]([id_user], [login], [password]) VALUES(@P1,@P2,@P3)";

                    // Parameters are typed to match the columns: id_user as int, and login and
                    // password as NVarChar(50).
                    sqlCmd.Parameters.Add(new SqlParameter("@P1", SqlDbType.Int) { Direction = ParameterDirection.Input, Value = uz.iduser });
                    sqlCmd.Parameters.Add(new SqlParameter("@P2", SqlDbType.NVarChar, 50) { Direction = ParameterDirection.Input, Value = uz.login });
                    sqlCmd.Parameters.Add(new SqlParameter("@P3", SqlDbType.NVarChar, 50) { Direction = ParameterDirection.Input, Value = uz.haslo });

                    sqlCmd.ExecuteNonQuery();
                }
            }
        }
        public void AktualizujUzytkownika(Uzykownik uz, string sConStr)
        {
            using (SqlConnection sqlConn = new SqlConnection(sConStr))
            {
                if (sqlConn.State.ToString() == "Closed")
                {
                    sqlConn.Open();
                }
                using (System.Data.SqlClient.SqlCommand sqlCmd = sqlConn.CreateCommand())
                {
                    sqlCmd.Connection = sqlConn;
                    sqlCmd.CommandType = System.Data.CommandType.Text;
                    // Overwrites all three columns of the row whose id_Identyfikacja equals ididn.
                    // If no row has that key, nothing changes and no error is raised.
                    sqlCmd.CommandText = "UPDATE [__GLS_Identyfikacja] SET [id_user]=@P1, [login]=@P2, [password]=@P3 WHERE id_Identyfikacja=@P8";

                    sqlCmd.Parameters.Add(new SqlParameter("@P1", SqlDbType.Int) { Direction = ParameterDirection.Input, Value = uz.iduser });
                    sqlCmd.Parameters.Add(new SqlParameter("@P2", SqlDbType.NVarChar, 50) { Direction = ParameterDirection.Input, Value = uz.login });
                    sqlCmd.Parameters.Add(new SqlParameter("@P3", SqlDbType.NVarChar, 50) { Direction = ParameterDirection.Input, Value = uz.haslo });
                    sqlCmd.Parameters.Add(new SqlParameter("@P8", SqlDbType.Int) { Direction = ParameterDirection.Input, Value = uz.ididn });

                    sqlCmd.ExecuteNonQuery();
                }
            }
        }
        public void UsunUzytkownika(int ididn, string sConStr)
        {
            using (SqlConnection sqlConn = new SqlConnection(sConStr))
            {
                if (sqlConn.State.ToString() == "Closed")
                {
                    sqlConn.Open();
                }
                using (System.Data.SqlClient.SqlCommand sqlCmd = sqlConn.CreateCommand())
                {
                    sqlCmd.Connection = sqlConn;
                    sqlCmd.CommandType = System.Data.CommandType.Text;
                    // An unknown key deletes nothing and raises no error.
                    sqlCmd.CommandText = "DELETE FROM [__GLS_Identyfikacja]  WHERE id_Identyfikacja=@P1";

                    sqlCmd.Parameters.Add(new SqlParameter("@P1", SqlDbType.Int) { Direction = ParameterDirection.Input, Value = ididn });

                    sqlCmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Scans the whole list, so when several entries share a name, the last one wins: with
        /// entries (5, X) and (9, X), s = X gives 9. No match returns 0, and a non-numeric sId
        /// makes int.Parse throw.
        /// </summary>
        public int OddajIdUz(List<ListDef> ld, string s)
        {
            int idu = 0;
            for (int i = 0; i < ld.Count; i++)
            {
                if (ld[i].sNazwa == s)
                {
                    idu = int.Parse(ld[i].sId);
                }
            }
            return idu;
        }
    }
}
