/*
 * A user control that shows clients waiting for shipment in a read-only grid and opens the GLS
 * shipment dialog, either blank or prefilled from the first selected client row. ZasilGrida runs
 * from the refresh button or from the host. It decrypts the connection string from settings,
 * restores the saved grid layout, fills the identification picker and then loads the rows from the
 * stored procedure __GLS_KlienciDoWyslania. The shipment actions use the sConStr property instead,
 * so the host has to set it and id_usera before they run. Grid layouts live in application
 * settings: a saved user layout, with a default layout as the fallback.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using Telerik.WinControls.UI;
using i_KurierGLS;
using PomocneRad;
using PomocneGLS;
using DlaNexo;
using Pomocne;



namespace i_KurierGLS_Nexo
{
    public partial class ctrlKlienci : UserControl
    {
        /// <summary>
        /// Connection string used by the demo check, the shipment dialog, the country-code lookup
        /// and the saving of the shipment-to-client link; ZasilGrida does not read it.
        /// </summary>
        public string sConStr { get; set; }
        /// <summary>
        /// User id handed to the identification picker by ZasilGrida and UstawKontrolki; the
        /// designer starts the picker at -1.
        /// </summary>
        public int id_usera { get; set; }

        public ctrlKlienci()
        {
            InitializeComponent();
        }

        private void radBtnFiltrZ_Click(object sender, EventArgs e)
        {
            // The filter dialog is shown modally and its result is not read.
            FiltrDoWysylki f = new FiltrDoWysylki();
            f.ShowDialog();
        }

        private void radOdswiez_Click(object sender, EventArgs e)
        {
            ZasilGrida();
        }
        public void ZasilGrida()
        {
            // The picker's user id is set first, so the list that UstawKontrolki rebuilds belongs
            // to the current user.
            ctrIdentyfikacjaGLS1.IdUsera = id_usera;

            // Settings hold the connection string encrypted. This decrypted copy also goes to
            // UstawKontrolki, so the picker uses it rather than sConStr.
            string sconStr = DlaNexo.Pomocne.Deszyfruj(Properties.Settings.Default.StringPolaczenia);
            try
            {
                using (SqlConnection cn = new SqlConnection(sconStr))
                {
                    // This runs inside the try, so errors from restoring the layout or filling the
                    // picker appear in the same message box as query errors.
                    UstawKontrolki(sconStr);
                    cn.Open();
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Connection = cn;
                        cmd.CommandText = "[__GLS_KlienciDoWyslania]";
                        // A new BindingSource on each refresh replaces the grid's data source as a
                        // whole.
                        BindingSource bs = new BindingSource();
                        bs.DataSource = Pomocne.Pomocne.GetData(cmd);
                        gvDane.DataSource = bs;
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the message and stack trace. When the failure comes before the assignment
                // above, the grid keeps its previous source.
                MessageBox.Show(string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace), "ZasilGrida()");
            }

        }

        private void radDDBUstawienia_Click(object sender, EventArgs e)
        {
        }

        private void radMenuItemUstawieniaZapisz_Click(object sender, EventArgs e)
        {
            // Serialises the grid's current layout into the user setting and persists it.
            // UstawKontrolki prefers this value over the default on the next load.
            Properties.Settings.Default.GV_Klienci_Ustawienia = PomocneGridView.DajUstawieniaGrida(ref gvDane);
            string xml = PomocneGridView.DajUstawieniaGrida(ref gvDane);
            Properties.Settings.Default.Save();
        }

        private void radMenuItemUstawieniaWczytaj_Click(object sender, EventArgs e)
        {
            // After the restore, the check boxes are synced from the grid. Their toggle handlers
            // then write the same values back, so grid and boxes agree.
            PomocneGridView.WczytajUstawieniaGrida(ref gvDane, i_KurierGLS_Nexo.Properties.Settings.Default.GV_Klienci_Ustawienia);
            radCBFiltr.Checked = this.gvDane.EnableFiltering;
            radCBWyszukiwanie.Checked = this.gvDane.AllowSearchRow;
        }

        private void radMenuItemUstawieniaDomyslne_Click(object sender, EventArgs e)
        {
            // Clearing the boxes first makes the toggle handlers switch filtering and the search
            // row off before the default layout is applied; the default then sets their final
            // state.
            radCBFiltr.Checked = false;
            radCBWyszukiwanie.Checked = false;
            PomocneGridView.WczytajUstawieniaGrida(ref gvDane, i_KurierGLS_Nexo.Properties.Settings.Default.GV_Klienci_Default);
            radCBFiltr.Checked = this.gvDane.EnableFiltering;
            radCBWyszukiwanie.Checked = this.gvDane.AllowSearchRow;
        }

        private void radCBFiltr_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The checkbox is the single switch for grid filtering; the search-row box below works
            // the same way.
            gvDane.EnableFiltering = radCBFiltr.Checked;
        }

        private void radCBWyszukiwanie_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            gvDane.AllowSearchRow = radCBWyszukiwanie.Checked;
        }

        private void radMenuItemDodajPrzesylke_Click(object sender, EventArgs e)
        {
            // The demo restriction is checked before any dialog opens, and the whole action stops
            // if it applies.
            if (PomocneGLS.PomocneGLS.OgraniczenieDemo(sConStr, Properties.Settings.Default.CzyDemo))
            {
                RadMessageBox.Show(this, "Operacja nie może być wykonana z powodu ograniczenia wersji demo.",
                                            "Ograniczenie demo", MessageBoxButtons.OK, RadMessageIcon.Info);
                return;
            }

            // A blank shipment: only the identification is filled in, with an empty recipient,
            // services, notes and references for the user to complete.
            if (ctrIdentyfikacjaGLS1.DajIdentyfikacje != null)
            {
                i_KurierGLS.WysylkaGLS f = new i_KurierGLS.WysylkaGLS(this.sConStr);
                _DanePrzesylkiGLS wy = new _DanePrzesylkiGLS()
                        {
                            Identyfikacja = this.ctrIdentyfikacjaGLS1.DajIdentyfikacje,
                            Odbiorca = new _DaneAdresoweGLS(),
                            Uslugi = new _UslugiGLS(),
                            Uwagi = "",
                            Referencje = ""
                        };
                f.wysylka = wy;
                f.id_usera = this.ctrIdentyfikacjaGLS1.DajIdentyfikacje.id_user;
                // The dialog opens again only when a send fails and the user confirms the retry.
                // Cancel or success ends the loop. The same form and shipment object are reused,
                // so earlier edits remain; no client link is saved on this path.
                bool PonownieWyslij = true;
                while (PonownieWyslij)
                {
                    PonownieWyslij = false;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        if (!f.wysylka.Wyslij(sConStr))
                        {
                            PonownieWyslij = RadMessageBox.Show("Czy chcesz poprawić dane wysyłki i wysłać jeszcze raz?", "Pytanie", MessageBoxButtons.YesNo, RadMessageIcon.Question) == DialogResult.Yes;
                        }
                    }
                }
            }
            else
            {
                RadMessageBox.Show("Nie wybrano identyfikacji", "Błąd", MessageBoxButtons.OK, RadMessageIcon.Error);
            }

        }

        private void radMenuItemWyslij_Click(object sender, EventArgs e)
        {
            if (PomocneGLS.PomocneGLS.OgraniczenieDemo(sConStr, Properties.Settings.Default.CzyDemo))
            {
                RadMessageBox.Show(this, "Operacja nie może być wykonana z powodu ograniczenia wersji demo.",
                                            "Ograniczenie demo", MessageBoxButtons.OK, RadMessageIcon.Info);
                return;
            }

            if (ctrIdentyfikacjaGLS1.DajIdentyfikacje != null)
            {

                try
                {
                    // Package parameters, stored as XML in settings, decide which name, contact
                    // person, email and phone columns feed the recipient.
                    PomocneGLS.ParametryPrzesylkiGLS p = PomocneGLS.ParametryPrzesylkiGLS.FromXml(Properties.Settings.Default.ParametryPaczki);

                    // The name comes from the first matching flag pair in this order: Nazwa, then
                    // NazwaPelna, then Symbol. If no pair is set, it is empty.
                    var q = gvDane.SelectedRows.Select(r => new
                        {
                            NIP = Convert.ToString(r.Cells["NIP"].Value),
                            Id = Convert.ToString(r.Cells["Podmiot_Id"].Value),
                            Ulica = Convert.ToString(r.Cells["Adres"].Value),
                            Linia1 = Convert.ToString(r.Cells["Linia1"].Value),
                            Kod = Convert.ToString(r.Cells["KodPocztowy"].Value),
                            Miasto = Convert.ToString(r.Cells["Miejscowosc"].Value),
                            IdPanstwo = Convert.ToString(r.Cells["IdPanstwo"].Value),
                            Panstwo = Convert.ToString(r.Cells["Panstwo"].Value),
                            Nazwa = (p.nazwaNazwaO || p.nazwaNazwaP) ? Convert.ToString(r.Cells["Nazwa"].Value) :
                                    (p.nazwaNazwaPelnaO || p.nazwaNazwaPelnaP) ? Convert.ToString(r.Cells["NazwaPelna"].Value) :
                                    (p.nazwaSymbolO || p.nazwaSymbolP) ? Convert.ToString(r.Cells["Symbol"].Value) : "",
                            Pracownik = Convert.ToString(r.Cells["Pracownik"].Value),
                            Telefon = Convert.ToString(r.Cells["Telefon"].Value),
                            Email = Convert.ToString(r.Cells["email"].Value),
                            Pracownik_Telefon = Convert.ToString(r.Cells["Pracownik_Telefon"].Value),
                            Pracownik_Email = Convert.ToString(r.Cells["Pracownik_email"].Value)
                        });

                    // The query is lazy, so rows are read here. Only the first selected row is
                    // used, and with no selection First throws and the catch below reports it.
                    var n = q.First();

                    string nazwa = n.Nazwa;

                    // PL is kept when the row's Panstwo is empty; otherwise the code is looked up
                    // by country name.
                    string countryCode = "PL";
                    if (n.Panstwo.Length > 0)
                    {
                        using (SqlConnection cn = new SqlConnection(sConStr))
                        {
                            cn.Open();
                            countryCode = DB_GLS.DajKodPanstwaDla(sConStr, n.Panstwo);
                        }
                    }
                    // For email and phone, the client's own value wins over the employee's when
                    // both flags are set; with neither flag set, they stay empty.
                    string pracownik = (p.osobaPrac) ? n.Pracownik : "";
                    string email = (p.emailPodst) ? n.Email : (p.emailPrac) ? n.Pracownik_Email : "";
                    string telefon = (p.telefonPodst) ? n.Telefon : (p.telefonPrac) ? n.Pracownik_Telefon : "";

                    i_KurierGLS.WysylkaGLS f = new i_KurierGLS.WysylkaGLS(this.sConStr);

                    // With splitting on, a name longer than 40 characters is cut: 55 characters
                    // gives Name1 the first 40 and Name2 the remaining 15. Without splitting,
                    // Name1 gets the whole name and Name2 is empty.
                    _DanePrzesylkiGLS wy = new _DanePrzesylkiGLS()
                    {
                        Identyfikacja = this.ctrIdentyfikacjaGLS1.DajIdentyfikacje,
                        Odbiorca = new _DaneAdresoweGLS()
                        {
                            Name1 = (p.nazwaDzielic && nazwa.Length > 40) ? nazwa.Substring(0,40):nazwa,
                            Name2 = (p.nazwaDzielic && nazwa.Length > 40) ? nazwa.Substring(40):"",
                            Name3 = pracownik,
                            Street = n.Ulica,
                            ZipCode = n.Kod,
                            City = n.Miasto,
                            Contact = email,
                            CountryCode = countryCode,
                            Phone = telefon
                        }
                    };
                    f.wysylka = wy;
                    f.id_usera = this.ctrIdentyfikacjaGLS1.DajIdentyfikacje.id_user;
                    bool PonownieWyslij = true;
                    while (PonownieWyslij)
                    {
                        PonownieWyslij = false;
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            if (f.wysylka.Wyslij(sConStr))
                            {
                                // After a successful send, the new shipment id is linked to the
                                // row's Podmiot_Id, with "0" given to isNullOrEnpty as the
                                // fallback for an empty id.
                                DB_GLS.ZapiszPowiazanie(sConStr, f.wysylka._id_przesylki, int.Parse(n.Id.isNullOrEnpty("0")), -1, true);
                            }
                            else
                            {
                                // A failed send asks whether to edit and resend; Yes reopens the
                                // same dialog with the current data.
                                PonownieWyslij = RadMessageBox.Show(this, "Czy chcesz poprawić dane wysyłki i wysłać jeszcze raz?", "Pytanie", MessageBoxButtons.YesNo, RadMessageIcon.Question) == DialogResult.Yes;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure here, including a missing selection or bad package XML, is
                    // reported with its stack trace.
                    RadMessageBox.Show(string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace), "cmd_GLS_Wyslij");
                }

            }
            else
            {
                RadMessageBox.Show("Nie wybrano identyfikacji", "Błąd", MessageBoxButtons.OK, RadMessageIcon.Error);
            }

        }
        /// <summary>
        /// Restores the user layout, or the default when none is saved, and syncs the check boxes.
        /// It then gives the picker the connection string and user id before ZasilListe, so the
        /// list is built with both.
        /// </summary>
        public void UstawKontrolki(string sConStr)
        {
            string sUstawieniaGrida = Properties.Settings.Default.GV_Klienci_Ustawienia;
            string sUstawieniaDomyslne = Properties.Settings.Default.GV_Klienci_Default;
            PomocneGridView.WczytajUstawieniaGrida(ref gvDane, (string.IsNullOrEmpty(sUstawieniaGrida))?sUstawieniaDomyslne:sUstawieniaGrida);
            radCBFiltr.Checked = this.gvDane.EnableFiltering;
            radCBWyszukiwanie.Checked = this.gvDane.AllowSearchRow;
            this.ctrIdentyfikacjaGLS1.UstawConnectionString = sConStr;
            this.ctrIdentyfikacjaGLS1.IdUsera = this.id_usera;
            this.ctrIdentyfikacjaGLS1.ZasilListe();

        }

    }
}
