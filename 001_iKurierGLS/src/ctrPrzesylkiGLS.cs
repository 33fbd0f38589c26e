/*
 * Lists GLS shipments stored in the database for a date range and runs actions on the rows
 * selected in the grid: printing or viewing labels, deleting shipments, creating and printing
 * pickup confirmations, opening details and opening tracking. Wyswietl must be called first,
 * because it supplies the connection string that every database and service call uses. Each action
 * reads the selected ConsignID values through Zaznaczone. The label, delete and confirmation
 * actions end by reloading the grid through ZasilGrida, so the list shows the new state whether or
 * not the action failed. Service calls go through a WebApiGLS session that Zaloguj opens with the
 * courier account of the given shipment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using i_KurierGLS.Properties;
using PomocnePDF;

namespace i_KurierGLS
{
    public partial class ctrPrzesylkiGLS : UserControl
    {
        /// <summary>
        /// Set by Wyswietl; it stays empty until then, so any action run before Wyswietl passes an
        /// empty connection string.
        /// </summary>
        private string sConStr = "";
        /// <summary>
        /// Starts at -1 until Wyswietl sets it; it is passed on only to the details dialog.
        /// </summary>
        private int id_usera = -1;
        /// <summary>
        /// Starts at -1, so the grid is not filtered by sender until Wyswietl sets a value above 0.
        /// </summary>
        private int id_identyfikacji = -1;

        public ctrPrzesylkiGLS()
        {
            InitializeComponent();
            // Both pickers start at today, so the first load asks for the range from today to
            // today.
            radDataOd.Value = radDataDo.Value = DateTime.Today;
        }

        // id_identyfikacji above 0 shows only that courier account's shipments.
        public void Wyswietl(string sConStr, int id_usera, int id_identyfikacji)
        {
            this.sConStr = sConStr;
            this.id_usera = id_usera;
            this.id_identyfikacji = id_identyfikacji;
            // The values are stored before loading because ZasilGrida reads them from the fields.
            ZasilGrida();
        }

        private void ZasilGrida()
        {
            try
            {
                // Only the date part of each picker is passed, so the time of day never affects
                // the range.
                BindingSource bs = new DB_GLS_Przesylki().DajPrzesylki(radDataOd.Value.Date, radDataDo.Value.Date, sConStr);
                // The filter is a DataView-style expression built from the number; for example,
                // id_identyfikacji 7 gives "id_wysylajacego = 7". It narrows only the rows already
                // fetched for the date range.
                if (id_identyfikacji > 0) bs.Filter = "id_wysylajacego = " + id_identyfikacji;
                radGridPrzesylki.DataSource = bs;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ZasilGrida");
            }
        }

        private List<long> Zaznaczone()
        {
            // Converts the ConsignID cell of each selected row to long; an empty selection gives
            // an empty list.
            return radGridPrzesylki.SelectedRows.Select(r => Convert.ToInt64(r.Cells["ConsignID"].Value)).ToList();
        }

        // Logs in with the courier account the shipment was sent with.
        private WebApiGLS Zaloguj(long ConsignID)
        {
            WebApiGLS GLS = new WebApiGLS(Settings.Default.WebAPI);
            // Reads the stored shipment to get its Identyfikacja, so the session runs under the
            // account that sent that shipment. This costs one database read per call.
            GLS.Login(new DB_GLS_Przesylki().DajPrzesylke(ConsignID, sConStr).Identyfikacja);
            return GLS;
        }

        private void radOdswiez_Click(object sender, EventArgs e)
        {
            ZasilGrida();
        }

        private void radMenuEtykieta_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (long id in Zaznaczone())
                {
                    byte[] etykieta = DB_GLS.PobierzObrazEtykiety(sConStr, id);
                    // The same handler serves two menu items: the print item sends the label
                    // straight to the label printer, and any other sender only shows it.
                    if (sender == radMenuDrukujEtykiete) PDF.Drukuj(etykieta, Settings.Default.DomyslnaDrukarkaEtykiet);
                    else PDF.Wyswietl(etykieta, Settings.Default.DomyslnaDrukarkaEtykiet);
                    // The record call runs after either branch, so viewing a label also records
                    // it. An exception stops the loop, and later labels are neither shown nor
                    // recorded.
                    DB_GLS.ZapiszWydrukEtykiety(sConStr, id);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Etykieta");
            }
            ZasilGrida();
        }

        private void radMenuUsun_Click(object sender, EventArgs e)
        {
            List<long> lista = Zaznaczone();
            // Asks once for the whole selection and shows the count; any answer other than OK
            // leaves without changes and without a reload.
            if (MessageBox.Show(string.Format("Potwierdź usunięcie przesyłek ({0})", lista.Count), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK) return;
            try
            {
                foreach (long id in lista)
                {
                    // Each shipment gets its own login and logout, because the selected shipments
                    // may belong to different accounts.
                    WebApiGLS GLS = Zaloguj(id);
                    GLS.UsunPrzesylke(id);
                    GLS.Logout();
                    // The local record is removed only after the service delete returns. An
                    // exception ends the loop: earlier shipments stay deleted in both places and
                    // later ones are left untouched.
                    DB_GLS.UsunPrzesykle(sConStr, id);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Usuń przesyłkę");
            }
            ZasilGrida();
        }

        private void radMenuPotwierdzenie_Click(object sender, EventArgs e)
        {
            try
            {
                List<long> lista = Zaznaczone();
                // The whole selection is confirmed under the account of the first selected
                // shipment; with nothing selected, lista[0] throws and the catch reports it.
                WebApiGLS GLS = Zaloguj(lista[0]);
                glspoland.PickupID pickup = GLS.UtworzPotwierdzeniePrzesylek(lista.ToArray());
                // The receipt arrives as Base64 text and is decoded into the bytes that are stored
                // and handed to the PDF helper.
                byte[] potwierdzenie = Convert.FromBase64String(GLS.PobierzPotwierdzenie(pickup.id, Settings.Default.FormatWydrukuPotwierdzenia_GLS).receipt);
                GLS.Logout();
                // The image is saved under the pickup id before the selected shipments are saved
                // with that id; the print action later fetches the image by the grid's
                // id_potwierdzenia cell.
                DB_GLS.ZapiszObrazPotwierdzenia(sConStr, pickup.id, potwierdzenie);
                DB_GLS.ZapiszPotwierdzenie(sConStr, lista, pickup.id);

                // The two settings are independent: with both on, the receipt is printed at once
                // and the user is then also asked.
                if (Settings.Default.CzyWydrukPotwierdzeniaPoZapisie_GLS)
                {
                    PDF.Drukuj(potwierdzenie, Settings.Default.DomyslnaDrukarkaPotwierdzen);
                }
                if (Settings.Default.CzyPytacoWydrukWydrukPotwierdzeniaPoZapisie_GLS)
                {
                    if (MessageBox.Show("Czy wydrukować potwierdzenie.", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        PDF.Wyswietl(potwierdzenie, Settings.Default.DomyslnaDrukarkaPotwierdzen);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Potwierdzenie");
            }
            ZasilGrida();
        }

        private void radMenuDrukujPotwierdzenie_Click(object sender, EventArgs e)
        {
            try
            {
                // Takes the confirmation id from the first selected row only, so other selected
                // rows are ignored.
                long id_potwierdzenia = Convert.ToInt64(radGridPrzesylki.SelectedRows[0].Cells["id_potwierdzenia"].Value);
                PDF.Drukuj(DB_GLS.PobierzObrazPotwierdzenia(sConStr, id_potwierdzenia), Settings.Default.DomyslnaDrukarkaPotwierdzen);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Potwierdzenie");
            }
        }

        private void radMenuSzczegoly_Click(object sender, EventArgs e)
        {
            try
            {
                WysylkaGLS f = new WysylkaGLS(sConStr);
                // Loads the first selected shipment fresh from the database instead of taking it
                // from the grid row.
                f.wysylka = new DB_GLS_Przesylki().DajPrzesylke(Zaznaczone()[0], sConStr);
                f.id_usera = id_usera;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Szczegóły");
            }
        }

        private void radMenuSledzenie_Click(object sender, EventArgs e)
        {
            try
            {
                // Appends the parcel number to the configured tracking URL prefix and wraps the
                // result in quotes, so it reaches xdg-open as a single argument.
                System.Diagnostics.Process.Start("xdg-open", string.Format("\"{0}{1}\"", Settings.Default.URL_GLS_Sledzenie, radGridPrzesylki.SelectedRows[0].Cells["NumerPaczki"].Value));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Śledzenie");
            }
        }
    }
}
