/*
 * Models a GLS shipment: its parcels, the sender and recipient addresses, the selected services
 * and the login identity. The shipment is sent through WebApiGLS as a glspoland.Consign. When the
 * returned id is positive, the label and the created consignment are fetched. The shipment, the
 * label image and each parcel are then saved through DB_GLS, and the label may be printed or
 * displayed depending on Settings. One Wyslij overload uses a client the caller has already logged
 * in and either shows errors or throws them. The other overload creates its own client, logs in
 * and out itself, and always shows errors. Walidacja is the check to run before sending.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;

using i_KurierGLS.Properties;
using i_KurierGLS.glspoland;
using PomocnePDF;

using System.Data;
using System.Data.SqlClient;

/// <summary>
/// One parcel: Weight is sent as text and added into the shipment's total weight, and Reference is
/// sent as the parcel reference.
/// </summary>
public class _DanePaczkiGLS
{
    public string Number = "";
    public string Reference = "";
    public decimal Weight;

    public _DanePaczkiGLS(string Number, string Reference, Decimal Weight)
    {
        this.Number = Number;
        this.Reference = Reference;
        this.Weight = Weight;

    }
}

public class _DaneAdresoweGLS
{
    public string Name1 { get; set; }
    public string Name2 { get; set; }
    public string Name3 { get; set; }
    public string CountryCode { get; set; }
    public string ZipCode { get; set; }
    public string City { get; set; }
    public string Street { get; set; }
    public string Phone { get; set; }
    public string Contact { get; set; }

    public _DaneAdresoweGLS() { }
    public _DaneAdresoweGLS(string Name1, string Name2, string Name3, string CountryCode, string ZipCode, string City, string Street, string Phone, string Contact)
    {
        this.Name1 = Name1;
        this.Name2 = Name2;
        this.Name3 = Name3;
        this.CountryCode = CountryCode;
        this.ZipCode = ZipCode;
        this.City = City;
        this.Street = Street;
        this.Phone = Phone;
        this.Contact = Contact;

    }
    /// <summary>
    /// Appends nine fields in this order: Name1, Name2, Name3, ZipCode, City, Street, CountryCode,
    /// Phone, Contact. Each field is followed by the separator, including the last one, and a null
    /// field adds nothing. For example, Name1 = "A" with all other fields null and "|" as separator
    /// gives "A" followed by nine "|" characters. CountryCode comes after Street here, unlike in
    /// the constructor.
    /// </summary>
    public string ZapiszDane(string sSeparator = "|")
    {
        System.Text.StringBuilder sDane = new StringBuilder();

        sDane.Append(Name1);
        sDane.Append(sSeparator);
        sDane.Append(Name2);
        sDane.Append(sSeparator);
        sDane.Append(Name3);
        sDane.Append(sSeparator);
        sDane.Append(ZipCode);
        sDane.Append(sSeparator);
        sDane.Append(City);
        sDane.Append(sSeparator);
        sDane.Append(Street);
        sDane.Append(sSeparator);
        sDane.Append(CountryCode);
        sDane.Append(sSeparator);
        sDane.Append(Phone);
        sDane.Append(sSeparator);
        sDane.Append(Contact);
        sDane.Append(sSeparator);

        return sDane.ToString();
    }
}

namespace i_KurierGLS
{
    public class _DanePrzesylkiGLS
    {
        /// <summary>
        /// Each entry becomes one Parcel in the consignment, and the count is saved with the
        /// shipment.
        /// </summary>
        public List<_DanePaczkiGLS> Paczki;

        public _DaneAdresoweGLS Nadawca { get; set; }
        public _DaneAdresoweGLS Odbiorca { get; set; }
        public string Referencje { get; set; }
        public string Uwagi { get; set; }
        public DateTime DataNadania { get; set; }
        public _UslugiGLS Uslugi { get; set; }
        public _IdentyfikacjaGLS Identyfikacja { get; set; }
        /// <summary>
        /// Set from the API result right after DodajPrzesylke, even when that id is not positive.
        /// </summary>
        public long _id_przesylki;
        /// <summary>
        /// Holds the number of the first parcel in the consignment read back from the API after
        /// registration.
        /// </summary>
        public string _NrListu;
        /// <summary>
        /// Assigned only by Wyslij(string); WalidacjaUslug reads it, so a client must exist there
        /// before that check runs.
        /// </summary>
        private WebApiGLS GLS;

        /// <summary>
        /// Creates every nested object so the send path can read them without null checks.
        /// DataNadania starts at DateTime's default value. Odbiorca.CountryCode stays null until it
        /// is set, and Wyslij reads its Length, so it must be assigned; an empty string falls back
        /// to PL.
        /// </summary>
        public _DanePrzesylkiGLS()
        {
            Nadawca = new _DaneAdresoweGLS();
            Odbiorca = new _DaneAdresoweGLS();
            Uslugi = new _UslugiGLS();
            Paczki = new List<_DanePaczkiGLS>();
            DataNadania = new DateTime();
            Uwagi = "";
            Referencje = "";
            Identyfikacja = new _IdentyfikacjaGLS();
        }

        private void WczytajDaneAdresoweWysylki(int iTyp, string sConStr)
        {
            try
            {
                // A negative iTyp leaves Odbiorca untouched. Any other value loads the data, and
                // the value itself is not used further.
                if (iTyp > -1)
                {
                    // The fields are cleared first, so a failed procedure call leaves them empty
                    // instead of holding the previous recipient. Name3 and CountryCode are not
                    // cleared here.
                    Odbiorca.Name1 = "";
                    Odbiorca.Name2 = "";
                    Odbiorca.City = "";
                    Odbiorca.ZipCode = "";
                    Odbiorca.Phone = "";
                    Odbiorca.Street = "";
                    Odbiorca.Contact = "";

                    try
                    {
                        using (SqlConnection sqlConn = new SqlConnection(sConStr))
                        {
                            if (sqlConn.State.ToString() == "Closed")
                            {
                                sqlConn.Open();
                            }

                            // The stored procedure takes no inputs and returns seven VarChar(50)
                            // output parameters, which are copied into Odbiorca below.
                            using (System.Data.SqlClient.SqlCommand sqlCmd = new System.Data.SqlClient.SqlCommand())
                            {
                                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                                sqlCmd.Connection = sqlConn;
                                sqlCmd.CommandText = "__GLS_DajDanePodmiotu";


                                SqlParameter NazwaPelna = new SqlParameter("@NazwaPelna", SqlDbType.VarChar, 50);
                                NazwaPelna.Direction = ParameterDirection.Output;
                                sqlCmd.Parameters.Add(NazwaPelna);

                                SqlParameter Adres = new SqlParameter("@Adres", SqlDbType.VarChar, 50);
                                Adres.Direction = ParameterDirection.Output;
                                sqlCmd.Parameters.Add(Adres);

                                SqlParameter Kod = new SqlParameter("@Kod", SqlDbType.VarChar, 50);
                                Kod.Direction = ParameterDirection.Output;
                                sqlCmd.Parameters.Add(Kod);

                                SqlParameter Miasto = new SqlParameter("@Miasto", SqlDbType.VarChar, 50);
                                Miasto.Direction = ParameterDirection.Output;
                                sqlCmd.Parameters.Add(Miasto);

                                SqlParameter Kraj = new SqlParameter("@Kraj", SqlDbType.VarChar, 50);
                                Kraj.Direction = ParameterDirection.Output;
                                sqlCmd.Parameters.Add(Kraj);

                                SqlParameter Telefon = new SqlParameter("@Telefon", SqlDbType.VarChar, 50);
                                Telefon.Direction = ParameterDirection.Output;
                                sqlCmd.Parameters.Add(Telefon);

                                SqlParameter Email = new SqlParameter("@Email", SqlDbType.VarChar, 50);
                                Email.Direction = ParameterDirection.Output;
                                sqlCmd.Parameters.Add(Email);

                                sqlCmd.ExecuteNonQuery();


                                // An output that comes back as NULL holds DBNull, whose ToString
                                // gives an empty string.
                                Odbiorca.Name1 = NazwaPelna.Value.ToString();
                                Odbiorca.Name2 = "";
                                Odbiorca.City = Miasto.Value.ToString();
                                Odbiorca.ZipCode = Kod.Value.ToString();
                                Odbiorca.Phone = Telefon.Value.ToString();
                                Odbiorca.Contact = Email.Value.ToString();
                                Odbiorca.Street = Adres.Value.ToString();
                                Odbiorca.CountryCode = Kraj.Value.ToString();


                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        System.Windows.Forms.MessageBox.Show(Ex.Message, "WczytajDaneAdresoweWysylki");
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Works with a client the caller has already logged in; this overload neither logs in nor
        /// logs out. When bWyswietlBlad is true, failures are shown in message boxes and false is
        /// returned. When it is false, every failure, including those thrown inside this try, is
        /// raised again as a new Exception carrying only the message.
        /// </summary>
        public bool Wyslij(ref WebApiGLS GLS, string sConStr, bool bWyswietlBlad = false)
        {
            bool bWyslij = false;
            try
            {
                if (GLS != null)
                {
                    
                        _DanePrzesylkiGLS przesylka = this;

                        glspoland.Consign consign = new glspoland.Consign();
                        
                        consign.rname1 = przesylka.Odbiorca.Name1;
                        consign.rname2 = przesylka.Odbiorca.Name2;
                        consign.rname3 = przesylka.Odbiorca.Name3;
                        // An empty country code falls back to "PL".
                        consign.rcountry = (przesylka.Odbiorca.CountryCode.Length)>0 ? przesylka.Odbiorca.CountryCode : "PL";
                        consign.rzipcode = przesylka.Odbiorca.ZipCode;
                        consign.rcity = przesylka.Odbiorca.City;
                        consign.rstreet = przesylka.Odbiorca.Street;
                        consign.rphone = przesylka.Odbiorca.Phone;
                        consign.rcontact = przesylka.Odbiorca.Contact;
                        consign.references = przesylka.Referencje;
                        consign.notes = przesylka.Uwagi;
                        // The consignment-level quantity and weight are fixed values; the real
                        // per-parcel weights go into parcels below.
                        consign.quantity = 1;
                        consign.weight = "1";
                        // ToShortDateString formats the date with the current culture's short date
                        // pattern.
                        consign.date = przesylka.DataNadania.ToShortDateString();


                        glspoland.ServicesBool bool_uslugi = new glspoland.ServicesBool();

                        // cod and cod_amount are set only when COD is selected; otherwise they
                        // keep the defaults of a new ServicesBool. Convert.ToString formats the
                        // amount with the current culture.
                        if (przesylka.Uslugi.COD)
                        {
                            bool_uslugi.cod = 1;
                            bool_uslugi.cod_amount = Convert.ToString(przesylka.Uslugi.KwotaPobrania);
                        }
                        // Each flag becomes 1 when selected and 0 otherwise.
                        bool_uslugi.exw = sbyte.Parse((przesylka.Uslugi.EXW ? "1" : "0"));
                        bool_uslugi.rod = sbyte.Parse((przesylka.Uslugi.ROD ? "1" : "0"));
                        bool_uslugi.pod = sbyte.Parse((przesylka.Uslugi.POD ? "1" : "0"));
                        bool_uslugi.daw = sbyte.Parse((przesylka.Uslugi.DAW ? "1" : "0"));
                        bool_uslugi.s10 = sbyte.Parse((przesylka.Uslugi.S10 ? "1" : "0"));
                        bool_uslugi.s12 = sbyte.Parse((przesylka.Uslugi.S12 ? "1" : "0"));
                        bool_uslugi.sat = sbyte.Parse((przesylka.Uslugi.SAT ? "1" : "0"));
                        bool_uslugi.ow = sbyte.Parse((przesylka.Uslugi.OW ? "1" : "0"));
                        consign.srv_bool = bool_uslugi;
                        decimal _weight = new decimal(0);
                        Parcel[] parcele = new Parcel[przesylka.Paczki.Count()];

                        //Dodanie paczek do przesyłki

                        for (int i = 0; i < przesylka.Paczki.Count(); i++)
                        {
                            Parcel p = new Parcel();
                            p.reference = (przesylka.Paczki[i].Reference != null) ? przesylka.Paczki[i].Reference.ToString() : "";
                            p.weight = (przesylka.Paczki[i].Weight.ToString());
                            // Running total saved with the shipment: parcels weighing 2.5 and 1.25
                            // give 3.75.
                            _weight = _weight + decimal.Parse(przesylka.Paczki[i].Weight.ToString());
                            parcele[i] = p;
                        }

                        consign.parcels = parcele;

                        //wysłanie przesyłki do bazy GLS
                        glspoland.ConsignID id = GLS.DodajPrzesylke(consign, false);
                        _id_przesylki = id.id;

                        // A positive id means GLS registered the consignment; any other value
                        // takes the failure branch.
                        if (id.id > 0)
                        {
                            //otrzymanie etykiety z danymi przesyłki

                            glspoland.DocLabels doklabels = GLS.PobierzEtykietyPrzesylki(id.id, Settings.Default.FormatWydrukuPrzesylki_GLS);
                            //otrzymanie dodatkowych danych o przesyłce

                            glspoland.Consign _DaneWtorzonejPrzesylki = GLS.PobierzDanePrzesylki(id.id);

                            // The shipment row is saved before the label and the parcels. If that
                            // save reports false, an exception is thrown and nothing else is
                            // stored.
                            if (!DB_GLS.ZapiszPrzesylke(sConStr, id.id, Identyfikacja.ID, DataNadania, przesylka.Paczki.Count, _weight, Nadawca.ZapiszDane("|"), Odbiorca.ZapiszDane("|"), _DaneWtorzonejPrzesylki.srv_ade.ToString(), przesylka.Uslugi.COD, przesylka.Uslugi.EXW, przesylka.Uslugi.ROD, przesylka.Uslugi.POD, przesylka.Uslugi.DAW, przesylka.Uslugi.S10, przesylka.Uslugi.S12, przesylka.Uslugi.SAT, przesylka.Uslugi.OW, przesylka.Uslugi.KwotaPobrania, przesylka.Referencje, przesylka.Uwagi, false))
                            {
                                throw new Exception(string.Format("Nie udało się zapisać przesyłki {0}", id.id));
                            }
                            DB_GLS.ZapiszObrazEtykiety(sConStr, id.id, Convert.FromBase64String(doklabels.labels), true);

                            List<string> LNrListu = new List<string>();

                            // Parcel numbering starts at 1 in the order the API returns the
                            // parcels, and the first parcel's number becomes _NrListu.
                            int iNrPaczki = 1;
                            foreach (glspoland.Parcel paczka in _DaneWtorzonejPrzesylki.parcels)
                            {
                                LNrListu.Add(paczka.number);

                                if (iNrPaczki == 1)
                                {
                                    _NrListu = paczka.number;
                                }

                                // Commas are turned into dots before an invariant parse, so a
                                // weight of either "2,5" or "2.5" is stored as 2.5.
                                DB_GLS.ZapiszPaczke(sConStr, id.id, iNrPaczki, paczka.number, decimal.Parse(paczka.weight.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture), paczka.reference, true);
                                iNrPaczki++;

                            }

                            //Drukowanie etykiety

                            if (Settings.Default.CzyWydrukEtykietyPoZapisie_GLS)
                            {
                                // Prints directly to the default label printer and records that
                                // the label was printed.
                                PDF.Drukuj(Convert.FromBase64String(doklabels.labels), Settings.Default.DomyslnaDrukarkaEtykiet);
                                DB_GLS.ZapiszWydrukEtykiety(sConStr, id.id, true);
                            }



                            if (Settings.Default.CzyPytacoWydrukWydrukEtykietyPoZapisie_GLS)
                            {
                                if (System.Windows.Forms.MessageBox.Show("Czy wydrukować etykiety przesyłki.", "Pytanie", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    // After a Yes answer, the label is displayed rather than
                                    // printed directly, and it is still recorded as printed. If
                                    // both print settings are on, both steps run.
                                    PDF.Wyswietl(Convert.FromBase64String(doklabels.labels), Settings.Default.DomyslnaDrukarkaEtykiet);
                                    DB_GLS.ZapiszWydrukEtykiety(sConStr, id.id, true);
                                }
                            }





                            //Informacja o wysłaniu przesyłki

                            if (Settings.Default.CzyInformowacONumerzePaczki_GLS)
                            {
                                // The message shows the consignment id, not a parcel number.
                                System.Windows.Forms.MessageBox.Show(string.Format("Zarejestrowano przesyłkę.\nNumer: {0}.", id.id), "przesyłka");
                            }

                            bWyslij = true;
                        }
                        else if (bWyswietlBlad)
                        {
                            System.Windows.Forms.MessageBox.Show(string.Format("Komunikat nieudanej wysyłki."));
                        }
                        else
                        {
                            throw new Exception("Komunikat nieudanej wysyłki.");
                        }
                }
                else if (bWyswietlBlad)
                {
                    System.Windows.Forms.MessageBox.Show("Nie można zalogować użytkownika");
                }
                else
                {
                    throw new Exception("Nie można zalogować");
                }
            }
            catch (Exception x)
            {
                if (bWyswietlBlad)
                {
                    System.Windows.Forms.MessageBox.Show(string.Format("{0}\n{1}", x.Message, x.StackTrace), "Komunikat błędu wysyłki.");
                }
                else
                {
                    throw new Exception(x.Message);
                }
            }
            return bWyslij;
        }

        /// <summary>
        /// Self-contained send: it creates a client from the WebAPI setting and stores it in the
        /// GLS field, logs in with Identyfikacja, and then builds and registers the consignment as
        /// the other overload does. Every failure is shown in a message box, and false is returned
        /// unless registration succeeds.
        /// </summary>
        public bool Wyslij(string sConStr)
        {
            bool bWyslij = false;
            try
            {
                GLS = new WebApiGLS(i_KurierGLS.Properties.Settings.Default.WebAPI);
                // If login fails, a message is shown and no consignment is sent.
                if (GLS.Login(Identyfikacja))
                {

                    _DanePrzesylkiGLS przesylka = this;

                    glspoland.Consign consign = new glspoland.Consign();
                    consign.rname1 = przesylka.Odbiorca.Name1;
                    consign.rname2 = przesylka.Odbiorca.Name2;
                    consign.rname3 = przesylka.Odbiorca.Name3;
                    consign.rcountry = (przesylka.Odbiorca.CountryCode.Length) > 0 ? przesylka.Odbiorca.CountryCode : "PL";
                    consign.rzipcode = przesylka.Odbiorca.ZipCode;
                    consign.rcity = przesylka.Odbiorca.City;
                    consign.rstreet = przesylka.Odbiorca.Street;
                    consign.rphone = przesylka.Odbiorca.Phone;
                    consign.rcontact = przesylka.Odbiorca.Contact;
                    consign.references = przesylka.Referencje;
                    consign.notes = przesylka.Uwagi;
                    consign.quantity = 1;
                    consign.weight = "1";
                    consign.date = przesylka.DataNadania.ToShortDateString();


                    glspoland.ServicesBool bool_uslugi = new glspoland.ServicesBool();

                    if (przesylka.Uslugi.COD)
                    {
                        bool_uslugi.cod = 1;
                        bool_uslugi.cod_amount = Convert.ToString(przesylka.Uslugi.KwotaPobrania);
                    }
                    bool_uslugi.exw = sbyte.Parse((przesylka.Uslugi.EXW ? "1" : "0"));
                    bool_uslugi.rod = sbyte.Parse((przesylka.Uslugi.ROD ? "1" : "0"));
                    bool_uslugi.pod = sbyte.Parse((przesylka.Uslugi.POD ? "1" : "0"));
                    bool_uslugi.daw = sbyte.Parse((przesylka.Uslugi.DAW ? "1" : "0"));
                    bool_uslugi.s10 = sbyte.Parse((przesylka.Uslugi.S10 ? "1" : "0"));
                    bool_uslugi.s12 = sbyte.Parse((przesylka.Uslugi.S12 ? "1" : "0"));
                    bool_uslugi.sat = sbyte.Parse((przesylka.Uslugi.SAT ? "1" : "0"));
                    bool_uslugi.ow = sbyte.Parse((przesylka.Uslugi.OW ? "1" : "0"));
                    consign.srv_bool = bool_uslugi;
                    decimal _weight = new decimal(0);
                    Parcel[] parcele = new Parcel[przesylka.Paczki.Count()];

                    //Dodanie paczek do przesyłki

                    for (int i = 0; i < przesylka.Paczki.Count(); i++)
                    {
                        Parcel p = new Parcel();
                        p.reference = (przesylka.Paczki[i].Reference != null) ? przesylka.Paczki[i].Reference.ToString() : "";
                        p.weight = (przesylka.Paczki[i].Weight.ToString());
                        _weight = _weight + decimal.Parse(przesylka.Paczki[i].Weight.ToString());
                        parcele[i] = p;
                    }

                    consign.parcels = parcele;

                    //wysłanie przesyłki do bazy GLS
                    glspoland.ConsignID id = GLS.DodajPrzesylke(consign, false);
                    _id_przesylki = id.id;

                    // A positive id means GLS registered the consignment; the steps below save and
                    // print it as in the other overload.
                    if (id.id > 0)
                    {
                        //otrzymanie etykiety z danymi przesyłki

                        glspoland.DocLabels doklabels = GLS.PobierzEtykietyPrzesylki(id.id, Settings.Default.FormatWydrukuPrzesylki_GLS);
                        //otrzymanie dodatkowych danych o przesyłce

                        glspoland.Consign _DaneWtorzonejPrzesylki = GLS.PobierzDanePrzesylki(id.id);

                        // The shipment row must be saved first, and a false result stops the rest
                        // of the saving by throwing into the catch below.
                        if (!DB_GLS.ZapiszPrzesylke(sConStr, id.id, Identyfikacja.ID, DataNadania, przesylka.Paczki.Count, _weight, Nadawca.ZapiszDane("|"), Odbiorca.ZapiszDane("|"), _DaneWtorzonejPrzesylki.srv_ade.ToString(), przesylka.Uslugi.COD, przesylka.Uslugi.EXW, przesylka.Uslugi.ROD, przesylka.Uslugi.POD, przesylka.Uslugi.DAW, przesylka.Uslugi.S10, przesylka.Uslugi.S12, przesylka.Uslugi.SAT, przesylka.Uslugi.OW, przesylka.Uslugi.KwotaPobrania, przesylka.Referencje, przesylka.Uwagi, false))
                        {
                            throw new Exception(string.Format("Nie udało się zapisać przesyłki {0}", id.id));
                        }

                        DB_GLS.ZapiszObrazEtykiety(sConStr, id.id, Convert.FromBase64String(doklabels.labels), true);

                        List<string> LNrListu = new List<string>();

                        int iNrPaczki = 1;
                        foreach (glspoland.Parcel paczka in _DaneWtorzonejPrzesylki.parcels)
                        {
                            LNrListu.Add(paczka.number);

                            if (iNrPaczki == 1)
                            {
                                _NrListu = paczka.number;
                            }

                            // Commas are turned into dots before an invariant parse, so "2,5" and
                            // "2.5" both become 2.5.
                            DB_GLS.ZapiszPaczke(sConStr, id.id, iNrPaczki, paczka.number, decimal.Parse(paczka.weight.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture), paczka.reference, true);
                            iNrPaczki++;

                        }

                        //Drukowanie etykiety

                        if (Settings.Default.CzyWydrukEtykietyPoZapisie_GLS)
                        {
                            PDF.Drukuj(Convert.FromBase64String(doklabels.labels), Settings.Default.DomyslnaDrukarkaEtykiet);
                            DB_GLS.ZapiszWydrukEtykiety(sConStr, id.id, true);
                        }


                        if (Settings.Default.CzyPytacoWydrukWydrukEtykietyPoZapisie_GLS)
                        {
                            if (System.Windows.Forms.MessageBox.Show("Czy wydrukować etykiety przesyłki.", "Pytanie", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // After a Yes answer, the label is displayed and recorded as
                                // printed, even if it was already printed just above.
                                PDF.Wyswietl(Convert.FromBase64String(doklabels.labels), Settings.Default.DomyslnaDrukarkaEtykiet);
                                DB_GLS.ZapiszWydrukEtykiety(sConStr, id.id, true);
                            }
                        }





                        //Informacja o wysłaniu przesyłki

                        if (Settings.Default.CzyInformowacONumerzePaczki_GLS)
                        {
                            System.Windows.Forms.MessageBox.Show(string.Format("Zarejestrowano przesyłkę.\nNumer: {0}.", id.id), "przesyłka");
                        }

                        bWyslij = true;
                    }
                    else
                    {
                        // A registration failure is only reported; the code then carries on to log
                        // out.
                        System.Windows.Forms.MessageBox.Show(string.Format("Nie zarejestrowano przesyłki.\nNumer: {0}.", id.id), "Komunikat nieudanej wysyłki.");
                    }

                    // Reached after both successful and failed registration.
                    GLS.Logout();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Nie można zalogować użytkownika");
                }
            }
            catch (Exception x)
            {
                // A failure after Login skips the Logout above, so the session is closed here.
                // With no session open, Logout throws and that is ignored.
                try { GLS.Logout(); } catch (Exception) { }
                System.Windows.Forms.MessageBox.Show(string.Format("{0}\n{1}", x.Message, x.StackTrace), "Komunikat błędu wysyłki.");
            }
            return bWyslij;
        }

        /// <summary>
        /// Walidacja formularza
        /// </summary>
        /// <returns></returns>
        public bool Walidacja()
        {
            // Collects every problem into one message instead of stopping at the first. One error
            // line is added for each parcel that weighs 0, so two such parcels repeat the line
            // twice. Negative weights are not rejected.
            bool bWalidacja = true;
            string sErr = "";

            if (this.Paczki.Count == 0) { bWalidacja = false; sErr += "Przesyłka musi mieć przynajmniej jedną paczkę\n"; }
            for (int i = 0; i < this.Paczki.Count(); i++)
            {
                if (decimal.Parse(Paczki[i].Weight.ToString()) == 0) { bWalidacja = false; sErr += "Waga przesyłki nie może być równa 0!\n"; }
            }

            // The collect-on-delivery amount is checked only when COD is selected.
            if (Uslugi.COD == true)
            {
                if (Uslugi.KwotaPobrania == 0) { bWalidacja = false; sErr += "Wartość pobrania nie może być równa 0!\n"; }
            }

            if (bWalidacja == false)
            {
                System.Windows.Forms.MessageBox.Show(sErr, "Nie wypełniono wymaganych pól\n");
            }

            return bWalidacja;
        }
        /// <summary>
        /// Asks the API which services are guaranteed for sKod. It returns false when S10, S12 or
        /// SAT is selected but not allowed there; other services are not checked. It uses the GLS
        /// field, and any error is raised again with only its message.
        /// </summary>
        private bool WalidacjaUslug(string sKod)
        {
            bool bWalidacja = true;

            try
            {
                glspoland.ServicesAllowed UslugiDodatkowe = GLS.DajGwarantowaneUslugiDla(sKod);

                if (Uslugi.S10 == true && UslugiDodatkowe.srv_bool.s10 == 0) { bWalidacja = false; };
                if (Uslugi.S12 == true && UslugiDodatkowe.srv_bool.s12 == 0) { bWalidacja = false; };
                if (Uslugi.SAT == true && UslugiDodatkowe.srv_bool.sat == 0) { bWalidacja = false; };

            }
            catch (Exception x)
            {
                throw new Exception(x.Message);
            }

            return bWalidacja;

        }
    }
}
