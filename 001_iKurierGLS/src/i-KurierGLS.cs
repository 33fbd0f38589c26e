/*
 * Stores and reads courier shipment records in a SQL Server database through ADO.NET. The static
 * `DB_GLS` methods write shipments, parcels, label and pickup-confirmation images,
 * customer/document links and print/confirmation flags, delete shipments, fetch stored images and
 * look up credentials and country codes. `DB_GLS_Kraje` lists countries, and `DB_GLS_Przesylki`
 * loads shipments for a date range or rebuilds one shipment object from its row and its parcel
 * rows. A shipment row must be inserted by `ZapiszPrzesylke` before label, print or confirmation
 * updates can touch it, because those are UPDATEs keyed on `ConsignID` that report false when no
 * row matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Web.Services.Protocols;

using System.Drawing;

using Telerik.WinControls;
using System.Runtime.CompilerServices;

using System.Runtime.InteropServices;

namespace i_KurierGLS
{
    /// <summary>
    /// Each method opens its own connection from the given connection string and disposes it before
    /// returning. Most methods catch every exception, optionally show it in a MessageBox prefixed
    /// with an operation name, and report success as "rows affected &gt; 0". Callers therefore see
    /// a failed statement and a statement that matched nothing as the same false result. The
    /// attribute keeps the class hidden from COM clients.
    /// </summary>
    [ComVisibleAttribute(false)]
    public class DB_GLS
    {
        /// <summary>
        /// Inserts one row into `__GLS_Przesylki` with twenty values bound as typed parameters,
        /// returning true when the insert affected a row. The address strings are stored exactly as
        /// given, and `DajPrzesylke` later splits them on '|' into nine fields (Name1, Name2,
        /// Name3, ZipCode, City, Street, CountryCode, Phone, Contact). Callers therefore have to
        /// build them in that shape, e.g. "A|B|C|00-950|City|Street 1|PL|555|Desk".
        /// `bWyswietlKomunikat` = false suppresses the error dialog so batch callers only get the
        /// bool.
        /// </summary>
        public static bool ZapiszPrzesylke(string sConStr, long ConsignID, int id_wysylajacego, DateTime DataNadania,
                                                    int IlePaczek, decimal Waga,
                                                    string addressSender, string addressReceiver, string services,
                                                    bool COD, bool EXW,
	                                                bool ROD, bool POD,
	                                                bool DAW, bool S10,
	                                                bool S12, bool SAT,
	                                                bool OW, decimal KwotaPobrania,
                                                    string Referencje, string Uwagi, bool bWyswietlKomunikat = true)
        {
            int iInsert = 0;
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(sConStr))
                {
                    // A freshly constructed SqlConnection is in the Closed state, so this test
                    // always passes and Open always runs. The same pattern recurs in the methods
                    // below.
                    if (sqlConnection.State.ToString() == "Closed")
                    {
                        sqlConnection.Open();
                    }

                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlCommand.CommandType = CommandType.Text;
                        sqlCommand.Connection = sqlConnection;
                        // Columns and @P placeholders pair up by position, not by name. Adding a
                        // column means inserting it at the same position in both lists and adding
                        // a matching parameter. The SQL order (COD, KwotaPobrania, DAW, EXW…)
                        // differs from the method's argument order, so each parameter below is
                        // tied to its column by its @P number.
                        sqlCommand.CommandText = "INSERT INTO [dbo].[__GLS_Przesylki]([ConsignID], [DataNadania], [id_wysylajacego], [IlePaczek], [WagaPaczek]" +
                                                    " ,[sender]" +
                                                     " ,[reciver]" +
                                                     " ,[services]" +
                                                     " ,[COD]" +
                                                     " ,[KwotaPobrania]" +
                                                     " , [DAW]" +
                                                     " ,[EXW]" +
                                                     " ,[ROD]" +
                                                     " ,[POD]" +
                                                     " ,[S10]" +
                                                     " ,[S12]" +
                                                     " ,[SAT]" +
                                                     " ,[OW]" +
                                                     " ,[references]" +
                                                     " ,[notes])" +
                                                " VALUES(@P1,@P2,@P3,@P4,@P5,@P6,@P7,@P8,@P9,@P10,@P11,@P12,@P13,@P14,@P15,@P16,@P17,@P18,@P19,@P20)";

                        SqlParameter sqlParameter = new SqlParameter("@P1", SqlDbType.BigInt);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = ConsignID;
                        sqlCommand.Parameters.Add(sqlParameter);

                        sqlParameter = new SqlParameter("@P2", SqlDbType.DateTime);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = DataNadania;
                        sqlCommand.Parameters.Add(sqlParameter);

                        sqlParameter = new SqlParameter("@P3", SqlDbType.Int);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = id_wysylajacego;
                        sqlCommand.Parameters.Add(sqlParameter);

                        sqlParameter = new SqlParameter("@P4", SqlDbType.Int);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = IlePaczek;
                        sqlCommand.Parameters.Add(sqlParameter);

                        // Weight goes into a Money parameter, so SQL Server rounds it to four
                        // decimal places.
                        sqlParameter = new SqlParameter("@P5", SqlDbType.Money);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = Waga;
                        sqlCommand.Parameters.Add(sqlParameter);

                        // The 500 passed as Size caps how much of each string is sent for these
                        // VarChar parameters.
                        sqlParameter = new SqlParameter("@P6", SqlDbType.VarChar, 500);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = addressSender;
                        sqlCommand.Parameters.Add(sqlParameter);

                        sqlParameter = new SqlParameter("@P7", SqlDbType.VarChar, 500);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = addressReceiver;
                        sqlCommand.Parameters.Add(sqlParameter);

                        sqlParameter = new SqlParameter("@P8", SqlDbType.VarChar, 500);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = services;
                        sqlCommand.Parameters.Add(sqlParameter);

                        sqlParameter = new SqlParameter("@P9", SqlDbType.Bit);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = COD;
                        sqlCommand.Parameters.Add(sqlParameter);

                        sqlParameter = new SqlParameter("@P10", SqlDbType.Money);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = KwotaPobrania;
                        sqlCommand.Parameters.Add(sqlParameter);

                        sqlParameter = new SqlParameter("@P11", SqlDbType.Bit);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = DAW;
                        sqlCommand.Parameters.Add(sqlParameter);

                        sqlParameter = new SqlParameter("@P12", SqlDbType.Bit);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = EXW;
                        sqlCommand.Parameters.Add(sqlParameter);

                        sqlParameter = new SqlParameter("@P13", SqlDbType.Bit);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = ROD;
                        sqlCommand.Parameters.Add(sqlParameter);

                        sqlParameter = new SqlParameter("@P14", SqlDbType.Bit);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = POD;
                        sqlCommand.Parameters.Add(sqlParameter);

                        sqlParameter = new SqlParameter("@P15", SqlDbType.Bit);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = S10;
                        sqlCommand.Parameters.Add(sqlParameter);

                        sqlParameter = new SqlParameter("@P16", SqlDbType.Bit);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = S12;
                        sqlCommand.Parameters.Add(sqlParameter);

                        sqlParameter = new SqlParameter("@P17", SqlDbType.Bit);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = SAT;
                        sqlCommand.Parameters.Add(sqlParameter);

                        sqlParameter = new SqlParameter("@P18", SqlDbType.Bit);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = OW;
                        sqlCommand.Parameters.Add(sqlParameter);

                        sqlParameter = new SqlParameter("@P19", SqlDbType.VarChar, 50);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = Referencje;
                        sqlCommand.Parameters.Add(sqlParameter);

                        sqlParameter = new SqlParameter("@P20", SqlDbType.VarChar, 150);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = Uwagi;
                        sqlCommand.Parameters.Add(sqlParameter);



                        // A single-row INSERT returns 1 here on success. The result stays 0 if an
                        // exception is thrown first, which makes the method return false.
                        iInsert = sqlCommand.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are swallowed either way. The flag only decides whether the user sees
                // the message.
                if (bWyswietlKomunikat)
                {
                    MessageBox.Show(String.Format("{0}:{1}", "ZapiszPrzesylke", ex.Message));
                }
            }
            return (iInsert > 0);
        }

        /// <summary>
        /// Stores a label image in the `Etykieta` column of an existing shipment row. Because this
        /// is an UPDATE, it returns false when no row has the given `ConsignID`, so
        /// `ZapiszPrzesylke` must run first.
        /// </summary>
        public static bool ZapiszObrazEtykiety(string sConStr, long ConsignID, byte[] etykieta, bool bWyswietlKomunikat = true)
        {
            int iInsert = 0;
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(sConStr))
                {
                    if (sqlConnection.State.ToString() == "Closed")
                    {
                        sqlConnection.Open();
                    }

                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlCommand.CommandType = CommandType.Text;
                        sqlCommand.Connection = sqlConnection;
                        // Updates every row with this ConsignID; the bool result only tells
                        // whether at least one was changed.
                        sqlCommand.CommandText = "UPDATE [__GLS_Przesylki] SET Etykieta=@P1 WHERE ([ConsignID]=@P2)";

                        SqlParameter sqlParameter = new SqlParameter("@P1", SqlDbType.Image);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = etykieta;
                        sqlCommand.Parameters.Add(sqlParameter);

                        sqlParameter = new SqlParameter("@P2", SqlDbType.BigInt);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = ConsignID;
                        sqlCommand.Parameters.Add(sqlParameter);

                        iInsert = sqlCommand.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                if (bWyswietlKomunikat)
                {
                    MessageBox.Show(String.Format("{0}:{1}", "ZapiszEtykiete", ex.Message));
                }
            }
            return (iInsert > 0);
        }

        /// <summary>
        /// Inserts a new `__GLS_Potwierdzenia` row holding a pickup-confirmation image keyed by
        /// `PickupID`. `PobierzObrazPotwierdzenia` reads it back by the same id.
        /// </summary>
        public static bool ZapiszObrazPotwierdzenia(string sConStr, long PickupID, byte[] potwierdzenie, bool bWyswietlKomunikat = true)
        {
            int iInsert = 0;
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(sConStr))
                {
                    if (sqlConnection.State.ToString() == "Closed")
                    {
                        sqlConnection.Open();
                    }

                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlCommand.CommandType = CommandType.Text;
                        sqlCommand.Connection = sqlConnection;
                        // The VALUES list names @P2 before @P1. SqlClient binds parameters by
                        // name, so the order in which they are added below does not matter.
                        sqlCommand.CommandText = "INSERT INTO [__GLS_Potwierdzenia](PickupId, Potwierdzenie) VALUES(@P2, @P1)";

                        SqlParameter sqlParameter = new SqlParameter("@P1", SqlDbType.Image);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = potwierdzenie;
                        sqlCommand.Parameters.Add(sqlParameter);

                        sqlParameter = new SqlParameter("@P2", SqlDbType.BigInt);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = PickupID;
                        sqlCommand.Parameters.Add(sqlParameter);

                        iInsert = sqlCommand.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                if (bWyswietlKomunikat)
                {
                    MessageBox.Show(String.Format("{0}:{1}", "ZapiszPotwierdzenie", ex.Message));
                }
            }
            return (iInsert > 0);
        }

        /// <summary>
        /// Inserts one parcel row linked to a shipment by `ConsignID`. `Lp` is the parcel's ordinal
        /// within the shipment, and `DajPrzesylke` later reads it back together with `Waga` and
        /// `Referencje`.
        /// </summary>
        public static bool ZapiszPaczke(string sConStr, long ConsignID, int Lp, string Number, decimal Waga, string Referencje, bool bWyswietlKomunikat = true)
        {
            int iInsert = 0;
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(sConStr))
                {
                    if (sqlConnection.State.ToString() == "Closed")
                    {
                        sqlConnection.Open();
                    }

                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlCommand.CommandType = CommandType.Text;
                        sqlCommand.Connection = sqlConnection;
                        sqlCommand.CommandText = "INSERT INTO [__GLS_Paczki]([ConsignID], [lp_paczki], [number] ,[Waga] ,[Referencje]) VALUES(@P1,@P2,@P3,@P4,@P5)";

                        SqlParameter sqlParameter = new SqlParameter("@P1", SqlDbType.BigInt);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = ConsignID;
                        sqlCommand.Parameters.Add(sqlParameter);

                        sqlParameter = new SqlParameter("@P2", SqlDbType.Int);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = Lp;
                        sqlCommand.Parameters.Add(sqlParameter);

                        sqlParameter = new SqlParameter("@P3", SqlDbType.VarChar, 50);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = Number;
                        sqlCommand.Parameters.Add(sqlParameter);

                        sqlParameter = new SqlParameter("@P4", SqlDbType.Decimal);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = Waga;
                        sqlCommand.Parameters.Add(sqlParameter);

                        // No size is given, so SqlClient sizes this NVarChar parameter from the
                        // length of the supplied string.
                        sqlParameter = new SqlParameter("@P5", SqlDbType.NVarChar);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = Referencje;
                        sqlCommand.Parameters.Add(sqlParameter);

                        iInsert = sqlCommand.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                if (bWyswietlKomunikat)
                {
                    MessageBox.Show(String.Format("{0}:{1}", "ZapiszPaczke", ex.Message));
                }
            }
            return (iInsert > 0);
        }

        /// <summary>
        /// Inserts a link between a shipment, a customer id and, optionally, a document id into
        /// `__GLS_Przesylki_Powiazania`.
        /// </summary>
        public static bool ZapiszPowiazanie(string sCS, long ConsignID, int kh_id, int dok_id = -1, bool bWyswietlKomunikat = true)
        {
            int iInsert = 0;
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(sCS))
                {
                    // Unlike the neighbouring methods, this one opens without checking the state.
                    // The result is the same, since the connection is new.
                    sqlConnection.Open();

                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlCommand.CommandType = CommandType.Text;
                        sqlCommand.Connection = sqlConnection;
                        sqlCommand.CommandText = "INSERT INTO [__GLS_Przesylki_Powiazania]([ConsignID], [id_kh], [id_dokumentu]) VALUES(@P1,@P2,@P3)";

                        SqlParameter sqlParameter = new SqlParameter("@P1", SqlDbType.Int);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = ConsignID;
                        sqlCommand.Parameters.Add(sqlParameter);

                        sqlParameter = new SqlParameter("@P2", SqlDbType.Int);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = kh_id;
                        sqlCommand.Parameters.Add(sqlParameter);

                        sqlParameter = new SqlParameter("@P3", SqlDbType.Int);
                        sqlParameter.Direction = ParameterDirection.Input;

                        // Only positive document ids are stored; the default -1, and 0 or any
                        // negative value, are written as SQL NULL. For example, dok_id = 0 gives
                        // id_dokumentu NULL, while dok_id = 42 stores 42.
                        if (dok_id > 0)
                            sqlParameter.Value = dok_id;
                        else
                            sqlParameter.Value = DBNull.Value;
                        sqlCommand.Parameters.Add(sqlParameter);

                        iInsert = sqlCommand.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                if (bWyswietlKomunikat)
                {
                    MessageBox.Show(String.Format("{0}:{1}", "ZapiszPowiazanie", ex.Message));
                }
            }
            return (iInsert > 0);
        }

        /// <summary>
        /// Marks a shipment's label as printed and stamps the print time, returning false if no row
        /// has this ConsignID.
        /// </summary>
        public static bool ZapiszWydrukEtykiety(string sConStr, long ConsignID, bool bWyswietlKomunikat = true)
        {
            int iInsert = 0;
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(sConStr))
                {
                    if (sqlConnection.State.ToString() == "Closed")
                    {
                        sqlConnection.Open();
                    }

                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlCommand.CommandType = CommandType.Text;
                        sqlCommand.Connection = sqlConnection;
                        // The id is a long formatted straight into the SQL text. `getdate()`
                        // records the database server's clock, not the client's.
                        sqlCommand.CommandText = String.Format("UPDATE [__GLS_Przesylki] SET Wydrukowano=1, DataWydruku=getdate() WHERE ([ConsignID] = {0})", ConsignID);
                        iInsert = sqlCommand.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                if (bWyswietlKomunikat)
                {
                    MessageBox.Show(String.Format("{0}:{1}", "ZapiszWydrukEtykiety", ex.Message));
                }
            }
            return (iInsert > 0);
        }

        /// <summary>
        /// Marks every listed shipment as confirmed under one confirmation id and the server's
        /// current time. It returns true when at least one row changed, even if some listed ids
        /// matched nothing.
        /// </summary>
        public static bool ZapiszPotwierdzenie(string sConStr, List<long> ListaPaczek, long id_potwierdzenia, bool bWyswietlKomunikat = true)
        {
            int iInsert = 0;
            try
            {
                String sLista = "";
                for (int i = 0; i < ListaPaczek.Count; i++)
                {
                    // Joins the ids with commas and no trailing comma: for [101, 102, 103] the
                    // loop yields "101", then "101,102", then "101,102,103". An empty list leaves
                    // the string empty, so the statement below has an empty IN list that SQL
                    // Server rejects. That error is caught and the method returns false.
                    sLista = String.Format("{0}{1}{2}", sLista, ListaPaczek[i].ToString(), ListaPaczek.Count - 1 != i ? "," : "");
                }

                using (SqlConnection sqlConnection = new SqlConnection(sConStr))
                {
                    if (sqlConnection.State.ToString() == "Closed")
                    {
                        sqlConnection.Open();
                    }

                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlCommand.CommandType = CommandType.Text;
                        sqlCommand.Connection = sqlConnection;
                        // All listed shipments receive the same `id_potwierdzenia`, which ties
                        // them to the confirmation image stored by `ZapiszObrazPotwierdzenia`.
                        sqlCommand.CommandText = String.Format("UPDATE [__GLS_Przesylki] SET Potwierdzono=1, DataPotwierdzenia=getdate(), id_potwierdzenia={0} WHERE ([ConsignID] IN ({1}))", id_potwierdzenia, sLista);
                        iInsert = sqlCommand.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                if (bWyswietlKomunikat)
                {
                    MessageBox.Show(String.Format("{0}:{1}", "ZapiszPotwierdzenie", ex.Message));
                }
            }
            return (iInsert > 0);
        }


        public static bool UsunPrzesykle(string sConStr, long ConsignID, bool bWyswietlKomunikat = true)
        {
            // Starts at -1 so that an exception before execution yields false.
            int iInsert = -1;
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(sConStr))
                {
                    if (sqlConnection.State.ToString() == "Closed")
                    {
                        sqlConnection.Open();
                    }

                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlCommand.CommandType = CommandType.StoredProcedure;
                        sqlCommand.Connection = sqlConnection;
                        sqlCommand.CommandText = "[__GLS_UsunPrzesylke]";

                        SqlParameter sqlParameter = new SqlParameter("@ConsignID", SqlDbType.Int);
                        sqlParameter.Direction = ParameterDirection.Input;
                        sqlParameter.Value = ConsignID;
                        sqlCommand.Parameters.Add(sqlParameter);

                        // For a stored procedure this is the total row count the procedure
                        // reports. If the procedure runs with SET NOCOUNT ON, SqlClient returns -1
                        // and this method reports false even when rows were removed.
                        iInsert = sqlCommand.ExecuteNonQuery();
                    }

                }
            }
            catch (Exception ex)
            {
                if (bWyswietlKomunikat)
                {
                    MessageBox.Show(String.Format("{0}:{1}", "UsunPrzesylke", ex.Message));
                }
            }
            return (iInsert > 0);
        }

        /// <summary>
        /// Reads the stored label image for a shipment. It returns null when no row matches or when
        /// any error occurs.
        /// </summary>
        public static byte[] PobierzObrazEtykiety(string sConStr, long ConsignID, bool bWyswietlKomunikat = true)
        {
            byte[] bObraz = null;

            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(sConStr))
                {
                    if (sqlConnection.State.ToString() == "Closed")
                    {
                        sqlConnection.Open();
                    }

                    String sSQL = String.Format("SELECT DATALENGTH(Etykieta) AS IleBytow, Etykieta FROM [__GLS_Przesylki] WHERE ConsignID={0}", ConsignID);

                    using (SqlCommand sqlCommand = new SqlCommand(sSQL, sqlConnection))
                    {
                        using (SqlDataReader dataReader = sqlCommand.ExecuteReader())
                        {
                            // Only the first returned row is read; any further rows with the same
                            // ConsignID are ignored.
                            if (dataReader.Read())
                            {
                                // When the row exists but Etykieta is NULL, DATALENGTH is also
                                // NULL, so this parse (and the cast below) fails. Control then
                                // goes to the catch and the method returns null, the same as for a
                                // missing row.
                                int iIleBajtow = int.Parse(dataReader["IleBytow"].ToString());
                                byte[] bData = (byte[])dataReader["Etykieta"];
                                bObraz = bData;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (bWyswietlKomunikat)
                {
                    MessageBox.Show(String.Format("{0}:{1}", "PobierzEtykiete", ex.Message));
                }
            }
            return bObraz;
        }

        /// <summary>
        /// Reads the confirmation image stored for a pickup id, with the same null-on-missing and
        /// null-on-error behaviour as `PobierzObrazEtykiety`.
        /// </summary>
        public static byte[] PobierzObrazPotwierdzenia(string sConStr, long PickupID, bool bWyswietlKomunikat = true)
        {
            byte[] bObraz = null;

            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(sConStr))
                {
                    if (sqlConnection.State.ToString() == "Closed")
                    {
                        sqlConnection.Open();
                    }

                    String sSQL = String.Format("SELECT DATALENGTH(Potwierdzenie) AS IleBytow, Potwierdzenie FROM [__GLS_Potwierdzenia] WHERE PickupID={0}", PickupID);

                    using (SqlCommand sqlCommand = new SqlCommand(sSQL, sqlConnection))
                    {
                        using (SqlDataReader dataReader = sqlCommand.ExecuteReader())
                        {
                            // Only the first matching confirmation row is returned.
                            if (dataReader.Read())
                            {
                                int iIleBajtow = int.Parse(dataReader["IleBytow"].ToString());
                                byte[] bData = (byte[])dataReader["Potwierdzenie"];
                                bObraz = bData;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (bWyswietlKomunikat)
                {
                    MessageBox.Show(String.Format("{0}:{1}", "PobierzPotwierdzenie", ex.Message));
                }
            }
            return bObraz;
        }



        /// <summary>
        /// Loads the login and password stored under an identification id into the caller's ref
        /// strings. If no row is found, both strings keep whatever the caller passed in.
        /// </summary>
        public static bool _IdentyfikacjaGLS(string sConStr, int id, ref string sLogin, ref string sPassword)
        {
            try
            {
                String sSQL = String.Format("SELECT login,password FROM [__GLS_Identyfikacja] WHERE id_Identyfikacja={0}", id);
                using (SqlConnection conSQL = new SqlConnection(sConStr))
                {
                    if (conSQL.State.ToString() == "Closed")
                    {
                        conSQL.Open();
                    }

                    using (SqlCommand sqlCommand = new SqlCommand(sSQL, conSQL))
                    {
                        using (SqlDataReader dataReader = sqlCommand.ExecuteReader())
                        {
                            if (dataReader.Read())
                            {
                                // The query selects "login" but this reads "Login". SqlDataReader
                                // falls back to a case-insensitive column-name match, so the value
                                // is still found.
                                sLogin = dataReader["Login"].ToString();
                                sPassword = dataReader["password"].ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this one has no flag to suppress the dialog, so any
                // error is always shown.
                MessageBox.Show(String.Format("{0}:{1}", "_Identyfikajca", ex.Message));
            }
            // This check runs outside the try and only looks at sLogin's length. Callers should
            // pass an empty string so that true really means a row was read; a null sLogin that
            // was not overwritten would throw here.
            return (sLogin.Length > 0);
        }

        /// <summary>
        /// Returns a country code for either a numeric id or a country name, falling back to "PL"
        /// whenever the lookup yields nothing or fails.
        /// </summary>
        public static string DajKodPanstwaDla(string sConStr, object Panstwo)
        {
            int id_panstwa = -1;
            string kod = "";
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(sConStr))
                {
                    if (sqlConnection.State.ToString() == "Closed")
                    {
                        sqlConnection.Open();
                    }

                    // `Panstwo` is converted with ToString, so both an int and a numeric string
                    // take the id branch. For example, 616 or "616" queries by id_panstwa, while
                    // "Polska" goes to the name branch below.
                    if (Int32.TryParse(Panstwo.ToString(), out id_panstwa))
                    {
                        kod = Pomocne.Pomocne.RunSQLRetString(sqlConnection, String.Format("SELECT Kod FROM [__GLS_Kraje] WHERE id_panstwa = {0}", id_panstwa), "Kod");
                    }
                    else
                    {
                        // Matches the name against `vKraje` and returns only codes that also exist
                        // in `__GLS_Kraje`. Apostrophes are doubled before the name goes into the
                        // SQL text, so a name like O'Brien becomes O''Brien inside the string
                        // literal.
                        kod = Pomocne.Pomocne.RunSQLRetString(sqlConnection, String.Format("SELECT K.Kod FROM [__GLS_Kraje] LEFT JOIN vKraje AS K ON (K.Kod = [__GLS_Kraje].Kod) WHERE K.Nazwa = '{0}'", Panstwo.ToString().Replace("'", "''")), "Kod");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "DajKodPanstwaDla");
            }

            // An empty result, whether from no match or from an exception shown above, becomes the
            // default "PL".
            if (kod.Length == 0)
            {
                return "PL";
            }
            else
            {
                return kod;
            }
        }

        /// <summary>
        /// Maps a country code to its `id_kraju` in `__GLS_Kraje`.
        /// </summary>
        public static int DajKodKrajuDla(string sConStr, string sKod)
        {
            int id_panstwa = -1;
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(sConStr))
                {
                    if (sqlConnection.State.ToString() == "Closed")
                    {
                        sqlConnection.Open();
                    }

                    // String.Format renders a null argument as an empty string, so a null sKod
                    // becomes the condition Kod = ''. Apostrophes in a non-null code are doubled.
                    String sKraj = Pomocne.Pomocne.RunSQLRetString(sqlConnection, String.Format("SELECT id_kraju FROM [__GLS_Kraje] WHERE Kod = '{0}'", sKod == null ? null : sKod.Replace("'", "''")), "id_kraju");
                    // When the returned text is not a number, TryParse sets id_panstwa to 0. The
                    // result is therefore 0 for an unmatched code and -1 only when an exception
                    // occurs before this line.
                    Int32.TryParse(sKraj, out id_panstwa);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "DajKodKrajuDla");
            }
            return id_panstwa;
        }
    }

    /// <summary>
    /// Reads the country table from `__GLS_Kraje`. Neither method catches exceptions, so database
    /// errors reach the caller.
    /// </summary>
    class DB_GLS_Kraje
    {
        /// <summary>
        /// Returns all countries, active or not, with id, code, description and active flag.
        /// </summary>
        public DataTable DajKraje(string sConStr)
        {
            DataTable dt = new DataTable();
            // The empty DataTable created above is replaced by whatever `Pomocne.Result` returns
            // for this query. It is called with no parameters (null).
            dt = Pomocne.Pomocne.Result("SELECT id_kraju, [Kod], [Opis], [Aktywny] FROM [dbo].[__GLS_Kraje]", null, sConStr);

            return dt;
        }

        /// <summary>
        /// Builds a pick list of active countries only, ordered by id_kraju. Each entry pairs the
        /// id as text with a "code - description" label.
        /// </summary>
        public List<ListDef> ZwrocListeKrajow(string sConStr)
        {
            List<ListDef> liList = new List<ListDef>();

            using (SqlConnection sqlConnection = new SqlConnection(sConStr))
            {
                if (sqlConnection.State.ToString() == "Closed")
                {
                    sqlConnection.Open();
                }

                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    // A NULL description is shown as "???", so code "DE" with no description gives
                    // the label "DE - ???".
                    sqlCommand.CommandText = "SELECT [id_kraju], [Kod]+' - '+IsNull([Opis],'???') AS Opis FROM [dbo].[__GLS_Kraje]  AS K WHERE Aktywny=1 ORDER BY 1";
                    using (SqlDataReader dataReader = sqlCommand.ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            liList.Add(new ListDef(dataReader[0].ToString(), dataReader[1].ToString()));
                        }
                    }
                }
            }

            return liList;
        }
    }

    /// <summary>
    /// Reads shipments back from the database, either as a list for a date range or as one fully
    /// populated shipment object. Exceptions are not caught here.
    /// </summary>
    class DB_GLS_Przesylki
    {
        /// <summary>
        /// Runs the stored procedure `__GLS_DajPrzesylki` with the DataOd/DataDo range and wraps
        /// the result of `Pomocne.GetData` in a BindingSource for grid binding.
        /// </summary>
        public BindingSource DajPrzesylki(DateTime dataOd, DateTime dataDo, string sConStr)
        {
            BindingSource biSource = new BindingSource();

            using (SqlConnection sqlConnection = new SqlConnection(sConStr))
            {
                if (sqlConnection.State.ToString() == "Closed")
                {
                    sqlConnection.Open();
                }

                using (SqlCommand sqlCommand = new SqlCommand("__GLS_DajPrzesylki", sqlConnection))
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    sqlCommand.Parameters.Add("DataOd", SqlDbType.DateTime);
                    sqlCommand.Parameters["DataOd"].Value = dataOd;
                    sqlCommand.Parameters.Add("DataDo", SqlDbType.DateTime);
                    sqlCommand.Parameters["DataDo"].Value = dataDo;

                    // Whatever `GetData` returns becomes the binding source's data. The connection
                    // is disposed right after, so the binding works from that returned object.
                    biSource.DataSource = Pomocne.Pomocne.GetData(sqlCommand);
                }
            }

            return biSource;
        }

        /// <summary>
        /// Rebuilds a shipment from its `__GLS_Przesylki` row and its `__GLS_Paczki` rows, or
        /// returns null when no shipment row has this id.
        /// </summary>
        public _DanePrzesylkiGLS DajPrzesylke(long id, string conStr)
        {
            _DanePrzesylkiGLS dane = null;

            using (SqlConnection conSQL = new SqlConnection(conStr))
            {
                conSQL.Open();

                using (SqlCommand comSQLPaczki = new SqlCommand("select [lp_paczki],[Waga],[Referencje] from [dbo].[__GLS_Paczki] where [ConsignID] =" + id.ToString(), conSQL))
                {

                    comSQLPaczki.Connection = conSQL;
                    comSQLPaczki.CommandType = CommandType.Text;
                    // `GetData` runs immediately, but the Select projection is lazy. It is
                    // executed when the List constructor below enumerates it, turning each parcel
                    // row into a `_DanePaczkiGLS` of ordinal, reference and weight.
                    var paczki = Pomocne.Pomocne.GetData(comSQLPaczki).AsEnumerable().Select
                        (z => new _DanePaczkiGLS(z["lp_paczki"].ToString(), z["Referencje"].ToString(),
                                                    Convert.ToDecimal(z["Waga"])));

                    using (SqlCommand comSQLPrzesylka = new SqlCommand("select * from [dbo].[__GLS_Przesylki] where [ConsignID] =" + id.ToString(), conSQL))
                    {
                        comSQLPrzesylka.Connection = conSQL;
                        comSQLPrzesylka.CommandType = CommandType.Text;
                        var przesylka = Pomocne.Pomocne.GetData(comSQLPrzesylka).AsEnumerable().FirstOrDefault();
                        // A missing shipment leaves `dane` null. The parcel rows already fetched
                        // are then discarded.
                        if (przesylka != null)
                        {
                            // The stored address strings are split on '|' and indexed 0–8. Each
                            // needs at least nine parts, in the order written by
                            // `ZapiszPrzesylke`'s callers. With fewer parts an
                            // IndexOutOfRangeException is thrown, and it propagates to the caller
                            // because nothing here catches it.
                            String[] adresNad = przesylka["sender"].ToString().Split('|');
                            String[] adresOdb = przesylka["reciver"].ToString().Split('|');
                            // `Identyfikacja` is built from the stored id_wysylajacego and this
                            // connection string. The service flags and cash-on-delivery amount are
                            // read back from the columns written by `ZapiszPrzesylke`.
                            dane = new _DanePrzesylkiGLS()
                            {
                                Identyfikacja = new _IdentyfikacjaGLS(Convert.ToInt32(przesylka["id_wysylajacego"]), conStr),
                                Paczki = new List<_DanePaczkiGLS>(paczki),
                                DataNadania = Convert.ToDateTime(przesylka["DataNadania"]),
                                Nadawca = new _DaneAdresoweGLS()
                                {
                                    Name1 = adresNad[0],
                                    Name2 = adresNad[1],
                                    Name3 = adresNad[2],
                                    ZipCode = adresNad[3],
                                    City = adresNad[4],
                                    Street = adresNad[5],
                                    CountryCode = adresNad[6],
                                    Phone = adresNad[7],
                                    Contact = adresNad[8]
                                },
                                Odbiorca = new _DaneAdresoweGLS()
                                {
                                    Name1 = adresOdb[0],
                                    Name2 = adresOdb[1],
                                    Name3 = adresOdb[2],
                                    ZipCode = adresOdb[3],
                                    City = adresOdb[4],
                                    Street = adresOdb[5],
                                    CountryCode = adresOdb[6],
                                    Phone = adresOdb[7],
                                    Contact = adresOdb[8]
                                },
                                Uwagi = przesylka["notes"].ToString(),
                                Referencje = przesylka["references"].ToString(),
                                Uslugi = new _UslugiGLS()
                                {
                                    COD = Convert.ToBoolean(przesylka["COD"]),
                                    DAW = Convert.ToBoolean(przesylka["DAW"]),
                                    EXW = Convert.ToBoolean(przesylka["EXW"]),
                                    OW = Convert.ToBoolean(przesylka["OW"]),
                                    POD = Convert.ToBoolean(przesylka["POD"]),
                                    ROD = Convert.ToBoolean(przesylka["ROD"]),
                                    S10 = Convert.ToBoolean(przesylka["S10"]),
                                    S12 = Convert.ToBoolean(przesylka["S12"]),
                                    SAT = Convert.ToBoolean(przesylka["SAT"]),
                                    KwotaPobrania = Convert.ToDecimal(przesylka["KwotaPobrania"])
                                },

                            };
                        }
                    }

                }
            }

            // The result is null when no shipment row matched, or a `_DanePrzesylkiGLS` with
            // parcels, addresses, notes, references and services filled in.
            return dane;
        }

    }
}
