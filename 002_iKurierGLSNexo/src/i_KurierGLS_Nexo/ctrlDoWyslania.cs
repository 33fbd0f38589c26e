/*
 * Lists documents waiting for shipment and sends the selected ones as GLS parcels. ZasilGrida
 * decrypts the stored connection string and calls UstawKontrolki to restore the grid layout and
 * fill the identification picker. It then binds the result of a stored procedure, filtered by
 * values saved in settings. Sending parses the parcel parameters once and builds a shipment from
 * each selected row through Przesylka, which reads row cells and, through Wartosc, extra database
 * values. Each successful send is linked to its document and followed by the configured actions,
 * and the grid is reloaded at the end.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using i_KurierGLS;
using PomocneRad;
using PomocneGLS;

namespace i_KurierGLS_Nexo
{
    public partial class ctrlDoWyslania : UserControl
    {
        /// <summary>
        /// Connection string used by sending, the demo check, Wartosc and the follow-up actions;
        /// loading the grid ignores it and uses the decrypted setting instead, so both must point
        /// to the same database.
        /// </summary>
        public string sConStr { get; set; }
        /// <summary>
        /// Passed to the identification control and to AkcjeWysylka after each successful send.
        /// </summary>
        public int id_usera { get; set; }

        public ctrlDoWyslania()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ZasilGrida takes its filter values from Properties.Settings, so the grid is reloaded
        /// only when the dialog is confirmed with OK.
        /// </summary>
        private void radBtnFiltr_Click(object sender, EventArgs e)
        {
            FiltrDoWysylki f = new FiltrDoWysylki();
            if (f.ShowDialog() == DialogResult.OK) ZasilGrida();
        }

        private void radOdswiez_Click(object sender, EventArgs e)
        {
            ZasilGrida();
        }

        /// <summary>
        /// Wczytuje do grida dokumenty do wysłania spełniające zapisany filtr (FiltrDoWysylki).
        /// </summary>
        public void ZasilGrida()
        {
            // The user id is set here, before UstawKontrolki reloads the identification list for
            // that user.
            ctrIdentyfikacjaGLS1.IdUsera = id_usera;
            string sconStr = DlaNexo.Pomocne.Deszyfruj(Properties.Settings.Default.StringPolaczenia);
            try
            {
                using (SqlConnection cn = new SqlConnection(sconStr))
                {
                    // Runs before the connection opens, so the layout and identification list are
                    // restored even when opening the connection throws.
                    UstawKontrolki(sconStr);
                    cn.Open();
                    using (SqlCommand cmd = new SqlCommand("[__GLS_DokumentyDoWyslania]", cn))
                    {
                        Properties.Settings s = Properties.Settings.Default;
                        cmd.CommandType = CommandType.StoredProcedure;
                        // AddWithValue infers each SQL type from the .NET value of the setting.
                        cmd.Parameters.AddWithValue("@Typy", s.Filtr_Typ);
                        cmd.Parameters.AddWithValue("@Magazyny", s.Filtr_MagazynID);
                        cmd.Parameters.AddWithValue("@Kategorie", s.Filtr_KategoriaID);
                        cmd.Parameters.AddWithValue("@Flagi", s.Filtr_Flaga);
                        cmd.Parameters.AddWithValue("@SposobyDostawy", s.Filtr_SposobDostawyID);
                        cmd.Parameters.AddWithValue("@TwSymbol", s.Filtr_TwSymbol);
                        cmd.Parameters.AddWithValue("@TwNazwa", s.Filtr_TwNazwa);
                        BindingSource bs = new BindingSource();
                        bs.DataSource = Pomocne.Pomocne.GetData(cmd);
                        gvDane.DataSource = bs;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown and not rethrown, and the grid keeps whatever data it had
                // before.
                MessageBox.Show(string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace), "ZasilGrida()");
            }
        }

        private void radMenuItemUstawieniaZapisz_Click(object sender, EventArgs e)
        {
            // The current layout is serialized into the user setting; the Settings constructor
            // touches every property before it is saved.
            Properties.Settings.Default.GV_DoWyslania_Ustawienia = PomocneGridView.DajUstawieniaGrida(ref gvDane);
            Properties.Settings.Default.Save();
        }

        private void radMenuItemUstawieniaWczytaj_Click(object sender, EventArgs e)
        {
            // Loading a layout can change filtering and the search row, so the checkboxes are
            // synced from the grid afterwards; their toggle handlers only write the same values
            // back.
            PomocneGridView.WczytajUstawieniaGrida(ref gvDane, Properties.Settings.Default.GV_DoWyslania_Ustawienia);
            radCBFiltr.Checked = this.gvDane.EnableFiltering;
            radCBWyszukiwanie.Checked = this.gvDane.AllowSearchRow;
        }

        private void radMenuItemUstawieniaDomyslne_Click(object sender, EventArgs e)
        {
            // Unchecking first switches filtering and the search row off through the toggle
            // handlers before the default layout is applied.
            radCBFiltr.Checked = false;
            radCBWyszukiwanie.Checked = false;
            PomocneGridView.WczytajUstawieniaGrida(ref gvDane, Properties.Settings.Default.GV_DoWyslania_Default);
            radCBFiltr.Checked = this.gvDane.EnableFiltering;
            radCBWyszukiwanie.Checked = this.gvDane.AllowSearchRow;
        }

        private void radCBFiltr_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            gvDane.EnableFiltering = radCBFiltr.Checked;
        }

        private void radCBWyszukiwanie_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            gvDane.AllowSearchRow = radCBWyszukiwanie.Checked;
        }

        private void gvDane_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // The cell event args are passed on as plain EventArgs, and the whole current
            // selection is sent, not only the clicked row.
            if (Properties.Settings.Default.DoWysylki_DBClick_Wyslij) radMenuItemWyslij_Click(sender, e);
        }

        /// <summary>
        /// Wysyła zaznaczone dokumenty: przesyłka budowana wg ParametryPaczki, pokazana w WysylkaGLS
        /// (przy szybkiej obsłudze wysyłana od razu), po wysłaniu powiązanie z dokumentem i akcje.
        /// </summary>
        private void radMenuItemWyslij_Click(object sender, EventArgs e)
        {
            // Both the demo limit and the missing identification stop the send before any row is
            // processed.
            if (PomocneGLS.PomocneGLS.OgraniczenieDemo(sConStr, Properties.Settings.Default.CzyDemo))
            {
                RadMessageBox.Show(this, "Operacja nie może być wykonana z powodu ograniczenia wersji demo.",
                                            "Ograniczenie demo", MessageBoxButtons.OK, RadMessageIcon.Info);
                return;
            }
            if (ctrIdentyfikacjaGLS1.DajIdentyfikacje == null)
            {
                RadMessageBox.Show("Nie wybrano identyfikacji", "Błąd", MessageBoxButtons.OK, RadMessageIcon.Error);
                return;
            }
            try
            {
                // Parameters are parsed once and shared by every row; a parse error lands in the
                // catch below, and no row is sent.
                ParametryPrzesylkiGLS p = ParametryPrzesylkiGLS.FromXml(Properties.Settings.Default.ParametryPaczki);
                // The selection is copied to a list first, so dialogs and sends inside the loop
                // work from a fixed set of rows.
                foreach (GridViewRowInfo r in gvDane.SelectedRows.ToList())
                {
                    int id_dok = Convert.ToInt32(r.Cells["dok_Id"].Value);
                    WysylkaGLS f = new WysylkaGLS(sConStr) { wysylka = Przesylka(r, p), id_usera = ctrIdentyfikacjaGLS1.DajIdentyfikacje.id_user };
                    // Szybka obsługa wysyła bez okna; gdy dane nie przejdą walidacji albo wysyłka się
                    // nie uda, przesyłka trafia do okna do poprawienia.
                    bool szybko = Properties.Settings.Default.CzySzybkaObsluga;
                    // Each pass tries one send. In quick mode valid data skips the dialog by
                    // short-circuit; cancelling the dialog ends the loop and skips the row. A
                    // failed send turns quick mode off for this row, so a retry always opens the
                    // dialog.
                    bool PonownieWyslij = true;
                    while (PonownieWyslij)
                    {
                        PonownieWyslij = false;
                        if ((szybko && f.wysylka.Walidacja()) || f.ShowDialog() == DialogResult.OK)
                        {
                            if (f.wysylka.Wyslij(sConStr))
                            {
                                // The new shipment id is linked to the row's contractor and
                                // document. Then the actions run with the waybill number and the
                                // same parameters.
                                DB_GLS.ZapiszPowiazanie(sConStr, f.wysylka._id_przesylki, Convert.ToInt32(r.Cells["Podmiot_Id"].Value), id_dok, true);
                                AkcjeWysylka.WykonajAkcje(sConStr, id_dok, Convert.ToString(r.Cells["Typ"].Value),
                                    f.wysylka._NrListu, id_usera, p);
                            }
                            else
                            {
                                szybko = false;
                                PonownieWyslij = RadMessageBox.Show(this, "Czy chcesz poprawić dane wysyłki i wysłać jeszcze raz?", "Pytanie", MessageBoxButtons.YesNo, RadMessageIcon.Question) == DialogResult.Yes;
                            }
                        }
                    }
                }
                // Reached only when no exception occurred; an exception stops the remaining rows
                // and skips this reload.
                ZasilGrida();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace), "cmd_GLS_Wyslij");
            }
        }

        /// <summary>
        /// Buduje przesyłkę z wiersza dokumentu według parametrów przesyłki.
        /// </summary>
        internal _DanePrzesylkiGLS Przesylka(GridViewRowInfo r, ParametryPrzesylkiGLS p)
        {
            // k reads a cell as text, d reads a cell as a decimal with DBNull as 0, and pw reads a
            // custom document field by name. tekst returns the first enabled source in the order
            // number, external number, subtitle, remarks, custom field, or an empty string.
            Func<string, string> k = c => Convert.ToString(r.Cells[c].Value);
            Func<string, decimal> d = c => Convert.ToDecimal(r.Cells[c].Value == DBNull.Value ? 0 : r.Cells[c].Value);
            object id = r.Cells["dok_Id"].Value;
            Func<string, string> pw = pole => Wartosc("SELECT W.Wartosc FROM ModelDanychContainer.PolaWlasneDokumentow AS W JOIN ModelDanychContainer.PolaWlasneDefinicje AS D ON D.Id=W.PoleId WHERE W.DokumentId=@id AND D.Nazwa=@x", id, pole);
            Func<bool, bool, bool, bool, bool, string, string> tekst = (nr, zewn, podtytul, uwagi, w, pole) =>
                nr ? k("Numer") : zewn ? k("NumerZewnetrzny") : podtytul ? k("Podtytul") : uwagi ? k("Uwagi") : w ? pw(pole) : "";

            // The first true flag wins, buyer fields before recipient fields; with no flag set the
            // name is empty.
            string nazwa = p.nazwaNazwaP ? k("Nabywca_Nazwa") : p.nazwaNazwaPelnaP ? k("Nabywca_NazwaPelna") : p.nazwaSymbolP ? k("Nabywca_Symbol")
                : p.nazwaNazwaO ? k("Odbiorca_Nazwa") : p.nazwaNazwaPelnaO ? k("Odbiorca_NazwaPelna") : p.nazwaSymbolO ? k("Odbiorca_Symbol") : "";
            // Picks the column prefix for the address, for example "Dostawa_" + "Adres" gives the
            // cell "Dostawa_Adres"; the buyer address is the fallback.
            string a = p.adresDostawy ? "Dostawa_" : p.adresOdbiorcy ? "Odbiorca_" : "Nabywca_";
            // The first enabled rule decides COD, with KwotaPobrania > 0 as the fallback. A
            // category or flag id of 0 means any non-empty value. The item rule wraps both texts
            // in % for LIKE, so empty texts match every item, and COD is set when the count is not
            // "0".
            bool cod = p.pobranieKwotaDoZaplaty ? d("KwotaDoZaplaty") > 0
                : p.pobranieKwotaKredyt ? d("KwotaKredytu") > 0
                : p.pobranieKategoria ? (p.pobranieKategoriaId == 0 ? k("KategoriaId") != "" : k("KategoriaId") == p.pobranieKategoriaId.ToString())
                : p.pobranieFlaga ? (p.pobranieFlagaId == 0 ? k("FlagaId") != "" : k("FlagaId") == p.pobranieFlagaId.ToString())
                : p.pobraniePW ? pw(p.pobraniePole).Contains(p.pobraniePoleZawiera)
                : p.pobranieUwagi ? k("Uwagi").Contains(p.pobranieUwagiZawiera)
                : p.pobraniePozycja ? Wartosc("SELECT COUNT(*) FROM ModelDanychContainer.PozycjeDokumentu AS P JOIN ModelDanychContainer.Asortymenty AS A ON A.Id=P.AsortymentId WHERE P.DokumentId=@id AND A.Symbol LIKE @x AND A.Nazwa LIKE @y",
                    id, "%" + p.pobraniePozycjaSymbolZawiera + "%", "%" + p.pobraniePozycjaNazwaZawiera + "%") != "0"
                : d("KwotaPobrania") > 0;

            // A 55-character name with splitting on gives Name1 = the first 40 characters and
            // Name2 = the last 15; with splitting off Name1 holds the whole name. An empty country
            // cell gives "PL" without a lookup.
            _DanePrzesylkiGLS wy = new _DanePrzesylkiGLS()
            {
                Identyfikacja = this.ctrIdentyfikacjaGLS1.DajIdentyfikacje,
                DataNadania = DateTime.Today,
                Odbiorca = new _DaneAdresoweGLS()
                {
                    Name1 = (p.nazwaDzielic && nazwa.Length > 40) ? nazwa.Substring(0, 40) : nazwa,
                    Name2 = (p.nazwaDzielic && nazwa.Length > 40) ? nazwa.Substring(40) : "",
                    Name3 = p.osobaPrac ? k("Pracownik") : p.osobaPW ? pw(p.osobaPole) : "",
                    Street = k(a + "Adres"),
                    ZipCode = k(a + "KodPocztowy"),
                    City = k(a + "Miejscowosc"),
                    CountryCode = k(a + "Panstwo").Length > 0 ? DB_GLS.DajKodPanstwaDla(sConStr, k(a + "Panstwo")) : "PL",
                    Phone = p.telefonPodst ? k("Telefon") : p.telefonPrac ? k("Pracownik_Telefon") : p.telefonPW ? pw(p.telefonPole) : "",
                    Contact = p.emailPodst ? k("email") : p.emailPrac ? k("Pracownik_email") : p.emailPW ? pw(p.emailPole) : ""
                },
                Uslugi = new _UslugiGLS()
                {
                    COD = cod,
                    KwotaPobrania = !cod ? 0 : p.kwotaPobraniaKwotaDoZaplaty ? d("KwotaDoZaplaty") : p.kwotaPobraniaKwotaKredyt ? d("KwotaKredytu")
                        : p.kwotaPobraniaPW ? Convert.ToDecimal(pw(p.kwotaPobraniaPole).Replace(".", ",")) : d("KwotaPobrania")
                },
                Uwagi = tekst(p.uwagiNrDokumentu, p.uwagiNrZewnetrzny, p.uwagiPodtytul, p.uwagiUwagiDokumentu, p.uwagiPW, p.uwagiPole),
                Referencje = tekst(p.refNrDokumentu, p.refNrZewnetrzny, p.refPodtytul, p.refUwagiDokumentu, p.refPW, p.refPole)
            };
            // Waga z pozycji dokumentu (albo domyślna), przy dzieleniu rozkładana na paczki
            // o wadze maksymalnej i resztę.
            string referencja = tekst(p.refPaczkiNrDokumentu, p.refPaczkiNrZewnetrzny, p.refPaczkiPodtytul, p.refPaczkiUwagiDokumentu, p.refPaczkiPW, p.refPaczkiPole);
            // Settings of the shared i_KurierGLS project supply the default weight and the
            // maximum; a max of 0 turns splitting off.
            decimal waga = p.paczkaWyliczac ? d("Waga") : i_KurierGLS.Properties.Settings.Default.Paczka_Waga_Wartosc;
            decimal max = p.paczkaDzielic ? i_KurierGLS.Properties.Settings.Default.Paczka_Waga_WartoscMax : 0;
            // The do-while always adds at least one parcel, even for a weight of 0. Weight 75 with
            // max 31.5 gives parcels "1", "2", "3" weighing 31.5, 31.5 and 12.
            do
            {
                decimal w = (max > 0 && waga > max) ? max : waga;
                wy.Paczki.Add(new _DanePaczkiGLS((wy.Paczki.Count + 1).ToString(), referencja, w));
                waga -= w;
            } while (waga > 0);
            return wy;
        }

        private string Wartosc(string sql, object id, string x = "", string y = "")
        {
            using (SqlConnection cn = new SqlConnection(sConStr))
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                cn.Open();
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@x", x);
                cmd.Parameters.AddWithValue("@y", y);
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// The saved layout is used when it is non-empty, otherwise the default one. The
        /// identification control needs its connection string and user before ZasilListe fills it.
        /// The parameter hides the sConStr property inside this method.
        /// </summary>
        public void UstawKontrolki(string sConStr)
        {
            string sUstawieniaGrida = Properties.Settings.Default.GV_DoWyslania_Ustawienia;
            PomocneGridView.WczytajUstawieniaGrida(ref gvDane, string.IsNullOrEmpty(sUstawieniaGrida) ? Properties.Settings.Default.GV_DoWyslania_Default : sUstawieniaGrida);
            radCBFiltr.Checked = this.gvDane.EnableFiltering;
            radCBWyszukiwanie.Checked = this.gvDane.AllowSearchRow;
            this.ctrIdentyfikacjaGLS1.UstawConnectionString = sConStr;
            this.ctrIdentyfikacjaGLS1.IdUsera = this.id_usera;
            this.ctrIdentyfikacjaGLS1.ZasilListe();
        }
    }
}
