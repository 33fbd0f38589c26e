using System;
using System.Data.SqlClient;

namespace DlaNexo {
    public static class Pomocne {
        // Stored settings are kept as typed: no cipher here.
        public static string Deszyfruj(string s) {
            return s;
        }

        public static string DajLoginDla(string user, string sConStr) {
            using (SqlConnection cn = new SqlConnection(sConStr))
            using (SqlCommand cmd = new SqlCommand("SELECT Login FROM vUzytkownik WHERE Nazwa = @user", cn)) {
                cmd.Parameters.AddWithValue("@user", user);
                cn.Open();
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }
    }
}
