/*
 * Writes the follow-up results of a GLS shipment back onto one document in the database: the
 * parcel number, the delivery method, a flag with a comment, the category and one extra field.
 * WykonajAkcje is the entry point. It reads which actions are switched on from
 * ParametryPrzesylkiGLS and calls the matching private helpers in a fixed order. Each helper opens
 * its own connection from sConStr, so the helpers share no state and run in no common transaction.
 * Each helper rewraps its errors as a plain Exception, which WykonajAkcje catches and shows.
 */
using System;

using System.Windows.Forms;
using System.Runtime.InteropServices;//potrzebne do ComVisible
using System.Data;
using System.Data.SqlClient;

using Pomocne;
using NexoHelperClass.Core;

namespace PomocneGLS
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM exposure even when the assembly itself is
    /// marked COM-visible.
    /// </summary>
    [ComVisible(false)]
    public class AkcjeWysylka
    {
        /// <summary>
        /// Applies each enabled follow-up action to document id_dok in a fixed order; sWartosc is
        /// the parcel number, sTyp is passed through only to Dokument_UstawPW. An exception from
        /// any action stops the ones after it and is shown to the user.
        /// </summary>
        public static void WykonajAkcje(string sConStr, int id_dok, string sTyp, string sWartosc, int id_u, ParametryPrzesylkiGLS p)
        {
            try
            {
                if (p.akcjaNumerPrzesylkiNaDokumencie) UstawNumerPrzesylki(sConStr, id_dok, sWartosc, id_u);
                if (p.akcjaSposobDostawy) UstawSposobDostawy(sConStr, id_dok, p.akcjaSposobDostawyId, id_u);
                // The flag comment carries the parcel number only when akcjaFlagaDopiszNr is set;
                // otherwise an empty string is sent as @Komentarz.
                if (p.akcjaFlaga) UstawFlage(sConStr, id_dok, p.akcjaFlagaId, p.akcjaFlagaDopiszNr ? sWartosc : "" , id_u);
                if (p.akcjaKategoria)  UstawKategorie(sConStr, id_dok, p.akcjaKategoriaId, id_u);
                // When akcjaPoleDopiszNr is set, the field receives the parcel number, for example
                // "123" when sWartosc is "123"; otherwise it receives the fixed text from
                // akcjaPoleWartosc.
                if (p.akcjaPW) NexoHelperClass.Core.NexoHelperClass.Dokument_UstawPW(id_dok, sTyp, p.akcjaPole, p.akcjaPoleDopiszNr ? sWartosc : p.akcjaPoleWartosc, true); 
                
            }
            catch (Exception ex)
            {
                // The error is not rethrown, so the caller carries on as if the call completed.
                // Actions that ran before the failure stay saved, because each one committed on
                // its own connection.
                MessageBox.Show(ex.Message, "WykonajAkcje");
            }
            
        }

        /// <summary>
        /// ustawia sposob dostawy w dokumencie
        /// </summary>
        /// <param name="sConStr"></param>
        /// <param name="id_dok"></param>
        /// <param name="id_sposob_dostawy"></param>
        /// <param name="id_usera"></param>
        private static void UstawSposobDostawy(string sConStr, int id_dok, int id_sposob_dostawy, int id_usera)
        {
            try
            {
                // Both ids are ints, so the formatted SQL can only hold digits. With id_dok 15 and
                // delivery id 3, the statement is "SET SposobDostawyId = 3 WHERE Id=15".
                string sSql1 =
                        string.Format(@"UPDATE [ModelDanychContainer].[Dokumenty] SET SposobDostawyId = {1} WHERE Id={0}", id_dok, id_sposob_dostawy);

                using (SqlConnection conenexo = new SqlConnection(sConStr))
                {
                    // The connection was just created, so it is Closed and Open runs every time.
                    if (conenexo.State.ToString() == "Closed")
                        conenexo.Open();

                    Pomocne.Pomocne.RunSQL(conenexo, sSql1);
                }
            }
            catch (Exception e)
            {
                // The original exception type is lost; only its message and stack trace survive,
                // as text, in the new exception that WykonajAkcje displays.
                throw new Exception(string.Format("{0} {1}", e.Message, e.StackTrace));

            }
            
        }

        /// <summary>
        /// ustawia numer przesylki w polu specjalnym NumerPrzesylki
        /// </summary>
        /// <param name="sConStr"></param>
        /// <param name="id_dok"></param>
        /// <param name="sNumer"></param>
        /// <param name="id_usera"></param>
        private static void UstawNumerPrzesylki(string sConStr, int id_dok, string sNumer, int id_usera)
        {
            try
            {
                string sSql1 =
                        @"UPDATE [ModelDanychContainer].[Dokumenty] SET NumerPrzesylki = @numer WHERE Id=@id";

                using (SqlConnection conenexo = new SqlConnection(sConStr))
                {
                    if (conenexo.State.ToString() == "Closed")
                        conenexo.Open();

                    using (SqlCommand cmd1 = new SqlCommand(sSql1, conenexo))
                    {
                        // A null parcel number is stored as an empty string rather than as a
                        // database NULL.
                        cmd1.Parameters.AddWithValue("@numer", sNumer ?? "");
                        cmd1.Parameters.AddWithValue("@id", id_dok);
                        cmd1.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                // This uses the same rewrapping as the other helpers, so a failed update reaches
                // WykonajAkcje as message plus stack trace.
                throw new Exception(string.Format("{0} {1}", e.Message, e.StackTrace));

            }
            
        }

        /// <summary>
        /// ustawia flagę i opis komentarza
        /// </summary>
        /// <param name="sConStr"></param>
        /// <param name="id_dok"></param>
        /// <param name="id_flagi"></param>
        /// <param name="sOpis"></param>
        /// <param name="id_usera"></param>
        private static void UstawFlage(string sConStr, int id_dok, int id_flagi, string sOpis, int id_usera)
        {
            try
            {

                using (SqlConnection sqlConnection1 = new SqlConnection(sConStr))
                {
                    if (sqlConnection1.State.ToString() == "Closed")
                        sqlConnection1.Open();

                    // Runs the stored procedure __UstawFlage with four typed input parameters, so
                    // the comment text is passed as a value and not spliced into SQL.
                    using (SqlCommand cmd1 = new SqlCommand())
                    {
                        cmd1.CommandType = CommandType.StoredProcedure;
                        cmd1.Connection = sqlConnection1;
                        cmd1.CommandText = @"__UstawFlage";

                        SqlParameter param1 = new SqlParameter("@id_dok", SqlDbType.Int);
                        param1.Direction = ParameterDirection.Input;
                        param1.Value = id_dok;
                        cmd1.Parameters.Add(param1);

                        SqlParameter param2 = new SqlParameter("@IdFlagi", SqlDbType.Int);
                        param2.Direction = ParameterDirection.Input;
                        param2.Value = id_flagi;
                        cmd1.Parameters.Add(param2);

                        // The comment is declared as an NVarChar of up to 512 characters.
                        SqlParameter param3 = new SqlParameter("@Komentarz", SqlDbType.NVarChar, 512);
                        param3.Direction = ParameterDirection.Input;
                        param3.Value = sOpis;
                        cmd1.Parameters.Add(param3);

                        // The user id goes to the procedure as @id_u; this is the only helper that
                        // passes id_usera on to the database.
                        SqlParameter param8 = new SqlParameter("@id_u", SqlDbType.Int);
                        param8.Direction = ParameterDirection.Input;
                        param8.Value = id_usera;
                        cmd1.Parameters.Add(param8);

                        cmd1.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(string.Format("{0} {1}", e.Message, e.StackTrace));

            }

        }

        /// <summary>
        /// ustawia kategorie w dokumencie
        /// </summary>
        /// <param name="sConStr"></param>
        /// <param name="id_dok"></param>
        /// <param name="id_kategorii"></param>
        /// <param name="id_usera"></param>
        private static void UstawKategorie(string sConStr, int id_dok, int id_kategorii, int id_usera)
        {
            try
            {
                // This follows the same pattern as the delivery-method update. With id_dok 15 and
                // category 7, the statement is "SET KategoriaDokumentuId = 7 WHERE Id=15".
                string sSql1 =
                        string.Format(@"UPDATE [ModelDanychContainer].[Dokumenty] SET KategoriaDokumentuId = {1} WHERE Id={0}", id_dok, id_kategorii);

                using (SqlConnection conenexo = new SqlConnection(sConStr))
                {
                    if (conenexo.State.ToString() == "Closed")
                        conenexo.Open();

                    // The built statement is passed to Pomocne.RunSQL on the connection opened
                    // above; the using block closes that connection afterwards.
                    Pomocne.Pomocne.RunSQL(conenexo, sSql1);
                }
            }
            catch (Exception e)
            {
                // A failure here is the last one possible before the field action, so it also
                // prevents Dokument_UstawPW from running.
                throw new Exception(string.Format("{0} {1}", e.Message, e.StackTrace));

            }

        }

    }
}
