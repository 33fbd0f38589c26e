/*
 * A dialog that edits the shipment held in wysylka, which the caller sets along with id_usera
 * before the form loads. Load copies it into the controls and fills the country list and the
 * identification control from the database through sConStr. OK builds parcels and services into a
 * new object, validates them, and only then writes every field back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using i_KurierGLS.Properties;

namespace i_KurierGLS
{
    public partial class WysylkaGLS : Telerik.WinControls.UI.RadForm
    {
        public _DanePrzesylkiGLS wysylka;
        public int id_usera;
        private string sConStr;

        public WysylkaGLS(string sConStr)
        {
            InitializeComponent();
            this.sConStr = sConStr;
        }

        // A shipment without parcels is new: services from the settings, the default parcel if set.
        private void WysylkaGLS_Load(object sender, EventArgs e)
        {
            bool nowa = wysylka.Paczki.Count == 0;
            _DaneAdresoweGLS o = wysylka.Odbiorca;
            radName1.Text = o.Name1;
            radName2.Text = o.Name2;
            radName3.Text = o.Name3;
            radStreet.Text = o.Street;
            radZipCode.Text = o.ZipCode;
            radCity.Text = o.City;
            radPhone.Text = o.Phone;
            radContact.Text = o.Contact;
            try
            {
                radKraj.Items.Clear();
                foreach (ListDef k in new DB_GLS_Kraje().ZwrocListeKrajow(sConStr))
                {
                    radKraj.Items.Add(k.sNazwa);
                    // The item starting with the code given by isNullOrEnpty and " - " is
                    // selected; if several match, the last one wins.
                    if (k.sNazwa.StartsWith(o.CountryCode.isNullOrEnpty("PL") + " - ")) radKraj.SelectedIndex = radKraj.Items.Count - 1;
                }
                // The connection string and user id go in before ZasilListe, and the selected id
                // is set only after the list is filled.
                ctrIdentyfikacjaGLS1.UstawConnectionString = sConStr;
                ctrIdentyfikacjaGLS1.IdUsera = id_usera;
                ctrIdentyfikacjaGLS1.ZasilListe();
                ctrIdentyfikacjaGLS1.UstawWybrany = wysylka.Identyfikacja.ID;
            }
            catch (Exception ex)
            {
                // A database error is shown and loading goes on with the remaining fields.
                MessageBox.Show(ex.Message, "WysylkaGLS");
            }
            // DateTime.MinValue, the default of an unset DateTime, becomes today.
            radDataNadania.Value = wysylka.DataNadania > DateTime.MinValue ? wysylka.DataNadania : DateTime.Today;
            radReferencje.Text = wysylka.Referencje;
            radUwagi.Text = wysylka.Uwagi;

            _UslugiGLS u = wysylka.Uslugi;
            // A service the shipment already has stays checked; the saved default is added only
            // for a new one, as && binds tighter than ||.
            radCOD.Checked = u.COD || nowa && Settings.Default.Uslugi_COD_Checked_GLS;
            radEXW.Checked = u.EXW || nowa && Settings.Default.Uslugi_EXW_Checked_GLS;
            radROD.Checked = u.ROD || nowa && Settings.Default.Uslugi_ROD_Checked_GLS;
            radPOD.Checked = u.POD || nowa && Settings.Default.Uslugi_POD_Checked_GLS;
            radDAW.Checked = u.DAW || nowa && Settings.Default.Uslugi_DAW_Checked_GLS;
            radS10.Checked = u.S10 || nowa && Settings.Default.Uslugi_S10_Checked_GLS;
            radS12.Checked = u.S12 || nowa && Settings.Default.Uslugi_S12_Checked_GLS;
            radSAT.Checked = u.SAT || nowa && Settings.Default.Uslugi_SAT_Checked_GLS;
            radOW.Checked = u.OW || nowa && Settings.Default.Uslugi_OW_Checked_GLS;
            radKwotaPobrania.Value = u.KwotaPobrania;

            // With automatic adding on, a new shipment shows one parcel built from "1", the saved
            // reference text and the saved weight.
            ctrPaczkiGLS1.WyswietlPaczki(nowa && Settings.Default.Paczki_AutoDodawanie_Checked_GLS
                ? new List<_DanePaczkiGLS>() { new _DanePaczkiGLS("1", Settings.Default.Paczka_Referencje_Tekst, Settings.Default.Paczka_Waga_Wartosc) }
                : wysylka.Paczki);
        }

        // Checked before writing back, so a rejected OK leaves wysylka as it was.
        private void radOK_Click(object sender, EventArgs e)
        {
            try
            {
                _DanePrzesylkiGLS w = new _DanePrzesylkiGLS()
                {
                    Paczki = ctrPaczkiGLS1.ZwrocPaczki(),
                    Uslugi = new _UslugiGLS()
                    {
                        COD = radCOD.Checked,
                        EXW = radEXW.Checked,
                        ROD = radROD.Checked,
                        POD = radPOD.Checked,
                        DAW = radDAW.Checked,
                        S10 = radS10.Checked,
                        S12 = radS12.Checked,
                        SAT = radSAT.Checked,
                        OW = radOW.Checked,
                        KwotaPobrania = radKwotaPobrania.Value
                    }
                };
                // The checked object holds only parcels and services; recipient, date and texts
                // are copied afterwards without going through Walidacja.
                if (!w.Walidacja()) return;

                wysylka.Paczki = w.Paczki;
                wysylka.Uslugi = w.Uslugi;
                // The country code is the text before the first space, e.g. "DE - ..." gives "DE".
                wysylka.Odbiorca = new _DaneAdresoweGLS(radName1.Text, radName2.Text, radName3.Text, radKraj.Text.Split(' ')[0],
                    radZipCode.Text, radCity.Text, radStreet.Text, radPhone.Text, radContact.Text);
                wysylka.DataNadania = radDataNadania.Value.Date;
                wysylka.Referencje = radReferencje.Text;
                wysylka.Uwagi = radUwagi.Text;
                // A null identification from the control keeps the previous one.
                wysylka.Identyfikacja = ctrIdentyfikacjaGLS1.DajIdentyfikacje ?? wysylka.Identyfikacja;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "WysylkaGLS");
            }
        }
    }
}
