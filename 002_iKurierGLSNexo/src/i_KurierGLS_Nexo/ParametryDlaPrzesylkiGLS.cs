/*
 * Lets the user edit the GLS parcel parameters kept as one string in the application setting
 * ParametryPaczki, and saves them back. The constructor builds the controls, then ZasilKontrolki
 * opens a SQL connection to fill five drop-down lists and the filter control, adds a value-0 entry
 * to each list, and parses the saved string with ParametryPrzesylkiGLS.FromXml to set the radio
 * buttons, check boxes, text boxes and list selections. radZapisz_Click does the reverse: it reads
 * the same controls into a new ParametryPrzesylkiGLS, stores its string form, lets the filter
 * control save its own changes, saves the settings and closes the form. The ToggleStateChanged
 * handlers enable or disable the inputs tied to a choice, and keep radAkcjaBrak in step with the
 * five action check boxes through CzyAkcja.
 */
using System;
using System.Linq;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using PomocneRad;
using System.Data.SqlClient;

namespace i_KurierGLS_Nexo
{
    /// <summary>
    /// Klasa opisująca parametry przesyłki GLS, jakie są określane w preferencjach
    /// </summary>
    public partial class ParametryDlaPrzesylkiGLS : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Określa czy dostępna jest baza danych
        /// </summary>
        private bool isConn;
        /// <summary>
        /// Holds the designer's non-visual components; Dispose releases it only when it is not
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RadButton radZapisz;
        private RadPageView radPageView2;
        private RadPageViewPage radPageViewPage4;
        private RadPageViewPage radPageViewPage5;
        /// <summary>
        /// Contact person, phone and email each pair source radios with a PW radio whose handler
        /// enables the matching text box (radOsobaKontaktowaPole, radTelefonPole, radEmailPole)
        /// only while that PW radio is checked.
        /// </summary>
        private RadRadioButton radOsobaKontaktowaPW;
        private RadRadioButton radOsobaKontaktowaPrac;
        private RadRadioButton radTelefonPodstawowy;
        private RadRadioButton radEmailPodstawowy;
        private RadRadioButton radEmailPW;
        private RadRadioButton radTelefonPW;
        private RadPageViewPage radPageViewPage1;
        private RadPageViewPage radPageViewPage2;
        private RadTextBox radEmailPole;
        private RadTextBox radTelefonPole;
        private RadTextBox radUwagiPole;
        private RadTextBox radOsobaKontaktowaPole;
        private RadRadioButton radUwagiPW;
        private RadRadioButton radUwagiBrak;
        private RadGroupBox radGroupBox5;
        private RadGroupBox radGroupBox8;
        private RadGroupBox radGroupBox7;
        private RadGroupBox radGroupBox6;
        private RadCheckBox radDzielNazwe;
        private RadRadioButton radEmailPracownik;
        private RadRadioButton radTelefonPracownik;
        private RadGroupBox radGroupBox11;
        private RadTextBox radReferencjePole;
        private RadRadioButton radReferencjePW;
        private RadRadioButton radReferencjeBrak;
        private RadPageViewPage radPageViewPage3;
        /// <summary>
        /// radAkcjaBrak represents the state with no action box checked: its handler clears
        /// radAkcjaNumerPrzesylkiDokument, radAkcjaSposobDostawy, radAkcjaKategoria, radAkcjaFlaga
        /// and radAkcjaPW, and each of their handlers sets it back from CzyAkcja.
        /// </summary>
        private RadRadioButton radAkcjaBrak;
        private RadTextBox radAkcjaPole;
        private RadLabel radLabel1;
        private RadTextBox radAkcjaPoleWartosc;
        /// <summary>
        /// This list and radAkcjaKategoriaId, radAkcjaSposobDostawyId, radPobranieFlagaId and
        /// radPobranieKategoriaId are filled from the database with an extra item of value 0; on
        /// save their selected value becomes an int, or -1 when nothing is selected.
        /// </summary>
        private RadDropDownList radAkcjaFlagaId;
        private RadDropDownList radAkcjaKategoriaId;
        private RadCheckBox radAkcjaPoleUstawNr;
        private RadCheckBox radAkcjaFlagaUstawOpis;
        private RadCheckBox radAkcjaKategoria;
        private RadCheckBox radAkcjaPW;
        private RadCheckBox radAkcjaFlaga;
        private RadGroupBox radGroupBox2;
        private System.Windows.Forms.Label label2;
        private RadRadioButton radNazwaPelnaO;
        private RadRadioButton radSymbolO;
        private RadRadioButton radNazwaO;
        private System.Windows.Forms.Label label1;
        private RadRadioButton radNazwaPelnaP;
        private RadRadioButton radSymbolP;
        private RadRadioButton radNazwaP;
        private RadGroupBox radGroupBox10;
        /// <summary>
        /// The radKPPobierz radios map to the kwotaPobrania* properties; radKPPole is enabled only
        /// while radKPPobierzPW is checked.
        /// </summary>
        private RadRadioButton radKPPobierzKwotaPobrania;
        private RadTextBox radKPPole;
        private RadRadioButton radKPPobierzPW;
        private RadRadioButton radKPPobierzKwotaKredytu;
        private RadRadioButton radKPPobierzKwotaDoZaplaty;
        private RadGroupBox radGroupBox3;
        /// <summary>
        /// In the pobranie group, Kategoria and Flaga enable their lists, PW enables
        /// radPobraniePole and radPobraniePoleZawiera, Uwagi enables radPobranieUwagaZawiera, and
        /// PozycjaZawiera enables the symbol and name boxes.
        /// </summary>
        private RadRadioButton radPobranieKwotaPobrania;
        private RadTextBox radPobraniePole;
        private RadRadioButton radPobranieKredyt;
        private RadRadioButton radPobranieDoZaplaty;
        private RadRadioButton radPobraniePozycjaZawiera;
        private RadLabel radLabel2;
        private RadTextBox radPobraniePoleZawiera;
        private RadTextBox radPobranieUwagaZawiera;
        private RadRadioButton radPobranieUwagi;
        private RadRadioButton radPobraniePW;
        private RadGroupBox radGroupBox4;
        private RadTextBox radPobranieTwNazwa;
        private RadLabel radLabel6;
        private RadTextBox radPobranieTwSymbol;
        private RadLabel radLabel5;
        private RadDropDownList radPobranieFlagaId;
        private RadDropDownList radPobranieKategoriaId;
        private RadRadioButton radPobranieFlaga;
        private RadRadioButton radPobranieKategoria;
        private RadGroupBox radGroupBox1;
        /// <summary>
        /// radPaczkaDziel and radPaczkaWyliczaj are saved as paczkaDzielic and paczkaWyliczac and
        /// have no handler of their own here.
        /// </summary>
        private RadCheckBox radPaczkaDziel;
        private RadCheckBox radPaczkaWyliczaj;
        private RadRadioButton radUwagiPodtytulDok;
        private RadRadioButton radUwagiDokUwagi;
        private RadRadioButton radUwagiNrZewn;
        private RadRadioButton radUwagiNrDok;
        private RadRadioButton radReferencjePodtytulDok;
        private RadRadioButton radReferencjeDokUwagi;
        private RadRadioButton radReferencjeNrZewn;
        private RadRadioButton radReferencjeNrDok;
        /// <summary>
        /// Filled with ZasilListy(sConStr) while loading and asked to ZapiszZmiany on save; its
        /// choices are not part of ParametryPaczki.
        /// </summary>
        private ctrlFiltrDoWyslania ctrlFiltrDoWyslania1;
        private RadGroupBox radGroupBox9;
        /// <summary>
        /// Load and save copy all three address flags as they are, so whichever radio is checked is
        /// what the settings keep.
        /// </summary>
        private RadRadioButton radAdresDostawy;
        private RadRadioButton radAdresOdbiorcy;
        private RadRadioButton radAdresNabywcy;
        private RadCheckBox radAkcjaSposobDostawy;
        private RadCheckBox radAkcjaNumerPrzesylkiDokument;
        private RadDropDownList radAkcjaSposobDostawyId;
        private RadGroupBox radGroupBox12;
        /// <summary>
        /// The radReferencjeP group has the same layout as radReferencje but is saved into the
        /// refPaczki* properties instead of ref*; mixing the two prefixes would swap the settings
        /// of the two groups.
        /// </summary>
        private RadRadioButton radReferencjePPodtytulDok;
        private RadRadioButton radReferencjePDokUwagi;
        private RadRadioButton radReferencjePNrZewn;
        private RadRadioButton radReferencjePNrDok;
        private RadTextBox radReferencjePPole;
        private RadRadioButton radReferencjePPW;
        private RadRadioButton radReferencjePBrak;
        /// <summary>
        /// Lokalizacja bazy danych
        /// </summary>
        private string sConStr = "";
        /// <summary>
        /// Konstruktor obiektu klasy 'Parametry dla paczek GLS'
        /// </summary>
        /// <param name="sConStr">Obiekt przechowujący lokalizację bazy danych</param>
        public ParametryDlaPrzesylkiGLS(string sConStr, bool isConnected = false)
        {
            // InitializeComponent must run first because ZasilKontrolki works on the controls it
            // creates.
            InitializeComponent();
            // Stored before ZasilKontrolki, which opens its connection from this string.
            this.sConStr = sConStr;
            this.isConn = isConnected;

            // The connection is opened here without a try, so an unreachable server or a bad
            // connection string makes the constructor throw and the form is never shown.
            ZasilKontrolki();
        }
        /// <summary>
        /// Metoda zasilająca wszelkie kontrolki wyboru
        /// </summary>
        void ZasilKontrolki()
        {
            // One connection serves all five list fills; the using block closes it before the
            // saved settings are parsed, which needs no database.
            using (SqlConnection cn = new SqlConnection(sConStr))
            {
                cn.Open();
                // The filter control gets the connection string, not the open connection cn, so it
                // fills its lists on its own.
                ctrlFiltrDoWyslania1.ZasilListy(sConStr);

                // Each list follows three steps: fill from a query with Id as value and the named
                // column as text, add an entry with value 0, then select that entry so a form with
                // no saved settings starts on it. With categories 3 and 5 in the table, the list
                // holds 3, 5 and the 0 entry, and 0 is selected.
                PomocneDropDownList.ZasilKontrolke(ref radPobranieKategoriaId, cn, "SELECT Id, Nazwa AS kat_Nazwa FROM ModelDanychContainer.KategorieDokumentow", "Id", "kat_Nazwa");
                PomocneDropDownList.DodajElement(ref radPobranieKategoriaId, 0, "(dowolna)");
                radPobranieKategoriaId.SelectedItem = radPobranieKategoriaId.Items.FirstOrDefault(z => Convert.ToInt32(z.Value) == 0);
                PomocneDropDownList.ZasilKontrolke(ref radPobranieFlagaId, cn, "SELECT Id, Opis FROM __Flagi", "Id", "Opis");
                PomocneDropDownList.DodajElement(ref radPobranieFlagaId, 0, "(dowolna)");
                radPobranieFlagaId.SelectedItem = radPobranieFlagaId.Items.FirstOrDefault(z => Convert.ToInt32(z.Value) == 0);
                // Only delivery methods with WidocznyNumerPrzesylki above zero are offered for the
                // delivery-method action.
                PomocneDropDownList.ZasilKontrolke(ref radAkcjaSposobDostawyId, cn, "SELECT id, Nazwa FROM ModelDanychContainer.SposobyDostaw WHERE WidocznyNumerPrzesylki>0", "Id", "Nazwa");
                PomocneDropDownList.DodajElement(ref radAkcjaSposobDostawyId, 0, "(brak)");
                radAkcjaSposobDostawyId.SelectedItem = radAkcjaSposobDostawyId.Items.FirstOrDefault(z => Convert.ToInt32(z.Value) == 0);
                PomocneDropDownList.ZasilKontrolke(ref radAkcjaKategoriaId, cn, "SELECT Id, Nazwa FROM ModelDanychContainer.KategorieDokumentow", "Id", "Nazwa");
                PomocneDropDownList.DodajElement(ref radAkcjaKategoriaId, 0, "(brak)");
                radAkcjaKategoriaId.SelectedItem = radAkcjaKategoriaId.Items.FirstOrDefault(z => Convert.ToInt32(z.Value) == 0);
                PomocneDropDownList.ZasilKontrolke(ref radAkcjaFlagaId, cn, "SELECT Id, Opis FROM __Flagi", "Id", "Opis");
                PomocneDropDownList.DodajElement(ref radAkcjaFlagaId, 0, "(brak)");
                radAkcjaFlagaId.SelectedItem = radAkcjaFlagaId.Items.FirstOrDefault(z => Convert.ToInt32(z.Value) == 0);
            }

            // A null or empty setting, as before the first save, skips parsing and leaves the
            // selections chosen above and the designer states.
            string parametry = i_KurierGLS_Nexo.Properties.Settings.Default.ParametryPaczki;
            if (!String.IsNullOrEmpty(parametry))
                try
                {
                    // If FromXml throws InvalidOperationException, the catch below ends loading
                    // before any control is touched, so the form shows its defaults; other
                    // exception types leave the constructor.
                    PomocneGLS.ParametryPrzesylkiGLS p = PomocneGLS.ParametryPrzesylkiGLS.FromXml(i_KurierGLS_Nexo.Properties.Settings.Default.ParametryPaczki);

                    // Load and save must stay mirror images: radZapisz_Click rebuilds the whole
                    // object from the controls, so a property set here but not read back there is
                    // reset on the next save.
                    radNazwaP.IsChecked = p.nazwaNazwaP;
                    radNazwaPelnaP.IsChecked = p.nazwaNazwaPelnaP;
                    radSymbolP.IsChecked = p.nazwaSymbolP;
                    radNazwaO.IsChecked = p.nazwaNazwaO;
                    radNazwaPelnaO.IsChecked = p.nazwaNazwaPelnaO;
                    radSymbolO.IsChecked = p.nazwaSymbolO;
                    radDzielNazwe.Checked = p.nazwaDzielic;

                    radAdresDostawy.IsChecked = p.adresDostawy;
                    radAdresOdbiorcy.IsChecked = p.adresOdbiorcy;
                    radAdresNabywcy.IsChecked = p.adresNabywcy;

                    radOsobaKontaktowaPrac.IsChecked = p.osobaPrac;
                    radOsobaKontaktowaPW.IsChecked = p.osobaPW;
                    radOsobaKontaktowaPole.Text = p.osobaPole;
                    
                    radTelefonPodstawowy.IsChecked = p.telefonPodst;
                    radTelefonPracownik.IsChecked = p.telefonPrac;
                    radTelefonPW.IsChecked = p.telefonPW;
                    radTelefonPole.Text = p.telefonPole;

                    radEmailPodstawowy.IsChecked = p.emailPodst;
                    radEmailPracownik.IsChecked = p.emailPrac;
                    radEmailPW.IsChecked = p.emailPW;
                    radEmailPole.Text = p.emailPole;

                    radPobranieKwotaPobrania.IsChecked = p.pobranieKwotaPobrania;
                    radPobranieDoZaplaty.IsChecked = p.pobranieKwotaDoZaplaty;
                    radPobranieKredyt.IsChecked = p.pobranieKwotaKredyt;
                    radPobranieKategoria.IsChecked = p.pobranieKategoria;
                    // Saved ids are matched against the values loaded above, which is why the
                    // lists are filled first. If category 7 was saved and later deleted,
                    // FirstOrDefault returns null, the list ends with no selection, and the next
                    // save stores -1; a saved -1 never matches and so stays -1.
                    radPobranieKategoriaId.SelectedItem = radPobranieKategoriaId.Items.FirstOrDefault(z => Convert.ToInt32(z.Value) == p.pobranieKategoriaId);
                    radPobranieFlaga.IsChecked = p.pobranieFlaga;
                    radPobranieFlagaId.SelectedItem = radPobranieFlagaId.Items.FirstOrDefault(z => Convert.ToInt32(z.Value) == p.pobranieFlagaId);
                    radPobraniePW.IsChecked = p.pobraniePW;
                    radPobraniePole.Text = p.pobraniePole;
                    radPobraniePoleZawiera.Text = p.pobraniePoleZawiera;
                    radPobranieUwagi.IsChecked = p.pobranieUwagi;
                    radPobranieUwagaZawiera.Text = p.pobranieUwagiZawiera;
                    // This radio maps to pobraniePozycja, while the two text boxes below hold the
                    // symbol and name parts.
                    radPobraniePozycjaZawiera.IsChecked = p.pobraniePozycja;
                    radPobranieTwSymbol.Text = p.pobraniePozycjaSymbolZawiera;
                    radPobranieTwNazwa.Text = p.pobraniePozycjaNazwaZawiera;

                    radKPPobierzKwotaPobrania.IsChecked = p.kwotaPobraniaKwotaPobrania;
                    radKPPobierzKwotaKredytu.IsChecked = p.kwotaPobraniaKwotaKredyt;
                    radKPPobierzKwotaDoZaplaty.IsChecked = p.kwotaPobraniaKwotaDoZaplaty;
                    radKPPobierzPW.IsChecked = p.kwotaPobraniaPW;
                    radKPPole.Text = p.kwotaPobraniaPole;

                    radUwagiBrak.IsChecked = p.uwagiBezUwag;
                    radUwagiDokUwagi.IsChecked = p.uwagiUwagiDokumentu;
                    radUwagiNrDok.IsChecked = p.uwagiNrDokumentu;
                    radUwagiNrZewn.IsChecked = p.uwagiNrZewnetrzny;
                    radUwagiPodtytulDok.IsChecked = p.uwagiPodtytul;
                    radUwagiPW.IsChecked = p.uwagiPW;
                    radUwagiPole.Text = p.uwagiPole;

                    radReferencjeBrak.IsChecked = p.refBez;
                    radReferencjeNrDok.IsChecked = p.refNrDokumentu;
                    radReferencjeNrZewn.IsChecked = p.refNrZewnetrzny;
                    radReferencjePodtytulDok.IsChecked = p.refPodtytul;
                    radReferencjeDokUwagi.IsChecked = p.refUwagiDokumentu;
                    radReferencjePW.IsChecked = p.refPW;
                    radReferencjePole.Text = p.refPole;

                    radReferencjePBrak.IsChecked = p.refPaczkiBez;
                    radReferencjePNrDok.IsChecked = p.refPaczkiNrDokumentu;
                    radReferencjePNrZewn.IsChecked = p.refPaczkiNrZewnetrzny;
                    radReferencjePPodtytulDok.IsChecked = p.refPaczkiPodtytul;
                    radReferencjePDokUwagi.IsChecked = p.refPaczkiUwagiDokumentu;
                    radReferencjePPW.IsChecked = p.refPaczkiPW;
                    radReferencjePPole.Text = p.refPaczkiPole;

                    radPaczkaWyliczaj.Checked = p.paczkaWyliczac;
                    radPaczkaDziel.Checked = p.paczkaDzielic;

                    // radAkcjaBrak_ToggleStateChanged clears all five action boxes when
                    // radAkcjaBrak becomes checked, so it is applied before them; applied after,
                    // it would wipe the action flags just loaded.
                    radAkcjaBrak.IsChecked = p.akcjaBrak;
                    // Every action handler sets radAkcjaBrak only when no action box is checked, so
                    // after this block it reflects all of them.
                    radAkcjaNumerPrzesylkiDokument.IsChecked = p.akcjaNumerPrzesylkiNaDokumencie;
                    radAkcjaSposobDostawy.IsChecked = p.akcjaSposobDostawy;
                    // The same id matching as in the pobranie lists: a delivery method, category
                    // or flag that is gone leaves the list without a selection.
                    radAkcjaSposobDostawyId.SelectedItem = radAkcjaSposobDostawyId.Items.FirstOrDefault(z => Convert.ToInt32(z.Value) == p.akcjaSposobDostawyId);
                    radAkcjaKategoria.IsChecked = p.akcjaKategoria;
                    radAkcjaKategoriaId.SelectedItem = radAkcjaKategoriaId.Items.FirstOrDefault(z => Convert.ToInt32(z.Value) == p.akcjaKategoriaId);
                    radAkcjaFlaga.IsChecked = p.akcjaFlaga;
                    radAkcjaFlagaId.SelectedItem = radAkcjaFlagaId.Items.FirstOrDefault(z => Convert.ToInt32(z.Value) == p.akcjaFlagaId);
                    // The two number check boxes map to akcjaFlagaDopiszNr and akcjaPoleDopiszNr,
                    // and are loaded even when their parent action is off.
                    radAkcjaFlagaUstawOpis.Checked = p.akcjaFlagaDopiszNr;
                    radAkcjaPW.IsChecked = p.akcjaPW;
                    radAkcjaPole.Text = p.akcjaPole;
                    radAkcjaPoleWartosc.Text = p.akcjaPoleWartosc;
                    radAkcjaPoleUstawNr.Checked = p.akcjaPoleDopiszNr;

                }
                catch (System.InvalidOperationException)
                {
                    
                }
        }
        /// <summary>
        /// Akcja zapisująca parametry
        /// </summary>
        /// <param name="sender">Obiekt przekazujący zdarzenie akcji</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void radZapisz_Click(object sender, EventArgs e)
        {
            // The object is built fresh from the controls and stored as its string, which
            // ZasilKontrolki reads back with FromXml; any property left out of this initializer
            // gets its default on every save. Text boxes are read even when disabled, so text
            // typed under an option that is now off is kept. A list with no selection is saved as
            // -1, not 0, so 0 keeps meaning the added entry.
            i_KurierGLS_Nexo.Properties.Settings.Default.ParametryPaczki =
                new PomocneGLS.ParametryPrzesylkiGLS() {
                    nazwaNazwaP = radNazwaP.IsChecked 
                    ,
                    nazwaNazwaPelnaP = radNazwaPelnaP.IsChecked 
                    ,
                    nazwaSymbolP = radSymbolP.IsChecked 
                    ,
                    nazwaNazwaO = radNazwaO.IsChecked 
                    ,
                    nazwaNazwaPelnaO = radNazwaPelnaO.IsChecked
                    ,
                    nazwaSymbolO = radSymbolO.IsChecked 
                    ,
                    nazwaDzielic = radDzielNazwe.Checked

                    ,
                    adresDostawy = radAdresDostawy.IsChecked 
                    ,
                    adresNabywcy = radAdresNabywcy.IsChecked 
                    ,
                    adresOdbiorcy = radAdresOdbiorcy.IsChecked 

                    ,
                    osobaPrac = radOsobaKontaktowaPrac.IsChecked
                    ,
                    osobaPW = radOsobaKontaktowaPW.IsChecked 
                    ,
                    osobaPole = radOsobaKontaktowaPole.Text 

                    ,
                    telefonPodst = radTelefonPodstawowy.IsChecked 
                    ,
                    telefonPrac = radTelefonPracownik.IsChecked
                    ,
                    telefonPW = radTelefonPW.IsChecked 
                    ,
                    telefonPole = radTelefonPole.Text 

                    ,
                    emailPodst = radEmailPodstawowy.IsChecked 
                    ,
                    emailPrac = radEmailPracownik.IsChecked 
                    ,
                    emailPW = radEmailPW.IsChecked 
                    ,
                    emailPole = radEmailPole.Text 

                    ,
                    pobranieKwotaPobrania = radPobranieKwotaPobrania.IsChecked
                    ,
                    pobranieKwotaKredyt = radPobranieKredyt.IsChecked 
                    ,
                    pobranieKwotaDoZaplaty = radPobranieDoZaplaty.IsChecked 
                    ,
                    pobranieKategoria = radPobranieKategoria.IsChecked 
                    ,
                    pobranieKategoriaId = radPobranieKategoriaId.SelectedItem != null ? Convert.ToInt32(radPobranieKategoriaId.SelectedItem.Value) : -1 
                    ,
                    pobranieFlaga = radPobranieFlaga.IsChecked 
                    ,
                    pobranieFlagaId = radPobranieFlagaId.SelectedItem != null ? Convert.ToInt32(radPobranieFlagaId.SelectedItem.Value) : -1 
                    ,
                    pobraniePW = radPobraniePW.IsChecked 
                    ,
                    pobraniePole = radPobraniePole.Text 
                    ,
                    pobraniePoleZawiera = radPobraniePoleZawiera.Text 
                    ,
                    pobranieUwagi = radPobranieUwagi.IsChecked 
                    ,
                    pobranieUwagiZawiera = radPobranieUwagaZawiera.Text 
                    ,
                    pobraniePozycja = radPobraniePozycjaZawiera.IsChecked 
                    ,
                    pobraniePozycjaSymbolZawiera = radPobranieTwSymbol.Text 
                    ,
                    pobraniePozycjaNazwaZawiera = radPobranieTwNazwa.Text 

                    ,
                    kwotaPobraniaKwotaPobrania = radKPPobierzKwotaPobrania.IsChecked 
                    ,
                    kwotaPobraniaKwotaDoZaplaty = radKPPobierzKwotaDoZaplaty.IsChecked 
                    ,
                    kwotaPobraniaKwotaKredyt = radKPPobierzKwotaKredytu.IsChecked 
                    ,
                    kwotaPobraniaPW = radKPPobierzPW.IsChecked 
                    ,
                    kwotaPobraniaPole = radKPPole.Text 

                    ,
                    uwagiBezUwag = radUwagiBrak.IsChecked 
                    ,
                    uwagiUwagiDokumentu = radUwagiDokUwagi.IsChecked 
                    ,
                    uwagiNrDokumentu = radUwagiNrDok.IsChecked 
                    ,
                    uwagiNrZewnetrzny = radUwagiNrZewn.IsChecked 
                    ,
                    uwagiPodtytul = radUwagiPodtytulDok.IsChecked 
                    ,
                    uwagiPW = radUwagiPW.IsChecked 
                    ,
                    uwagiPole = radUwagiPole.Text 

                    ,
                    refBez = radReferencjeBrak.IsChecked 
                    ,
                    refNrDokumentu = radReferencjeNrDok.IsChecked 
                    ,
                    refNrZewnetrzny = radReferencjeNrZewn.IsChecked 
                    ,
                    refPodtytul = radReferencjePodtytulDok.IsChecked 
                    ,
                    refUwagiDokumentu = radReferencjeDokUwagi.IsChecked 
                    ,
                    refPW = radReferencjePW.IsChecked 
                    ,
                    refPole = radReferencjePole.Text 

                    ,
                    refPaczkiBez = radReferencjePBrak.IsChecked 
                    ,
                    refPaczkiNrDokumentu = radReferencjePNrDok.IsChecked 
                    ,
                    refPaczkiNrZewnetrzny = radReferencjePNrZewn.IsChecked 
                    ,
                    refPaczkiPodtytul = radReferencjePPodtytulDok.IsChecked 
                    ,
                    refPaczkiUwagiDokumentu = radReferencjePDokUwagi.IsChecked 
                    ,
                    refPaczkiPW = radReferencjePPW.IsChecked 
                    ,
                    refPaczkiPole = radReferencjePPole.Text 

                    ,
                    paczkaWyliczac = radPaczkaWyliczaj.Checked 
                    ,
                    paczkaDzielic = radPaczkaDziel.Checked

                    ,
                    akcjaBrak = radAkcjaBrak.IsChecked 
                    ,
                    akcjaNumerPrzesylkiNaDokumencie = radAkcjaNumerPrzesylkiDokument.IsChecked 
                    ,
                    akcjaSposobDostawy = radAkcjaSposobDostawy.IsChecked 
                    ,
                    akcjaSposobDostawyId = radAkcjaSposobDostawyId.SelectedItem != null ? Convert.ToInt32(radAkcjaSposobDostawyId.SelectedItem.Value) : -1 
                    ,
                    akcjaKategoria = radAkcjaKategoria.IsChecked 
                    ,
                    akcjaKategoriaId = radAkcjaKategoriaId.SelectedItem != null ? Convert.ToInt32(radAkcjaKategoriaId.SelectedItem.Value) : -1
                    ,
                    akcjaFlaga = radAkcjaFlaga.IsChecked 
                    ,
                    akcjaFlagaId = radAkcjaFlagaId.SelectedItem != null ? Convert.ToInt32(radAkcjaFlagaId.SelectedItem.Value) : -1 
                    ,
                    akcjaFlagaDopiszNr = radAkcjaFlagaUstawOpis.Checked
                    ,
                    akcjaPW = radAkcjaPW.IsChecked 
                    ,
                    akcjaPole = radAkcjaPole.Text 
                    ,
                    akcjaPoleDopiszNr = radAkcjaPoleUstawNr.Checked 
                    ,
                    akcjaPoleWartosc = radAkcjaPoleWartosc.Text
                }.ToString();

            // The filter control's state is stored through its own ZapiszZmiany, apart from
            // ParametryPaczki.
            ctrlFiltrDoWyslania1.ZapiszZmiany();

            // Assigning the property only changes the settings in memory; Save writes them to the
            // user settings store. Only this handler assigns and saves, so leaving the form any
            // other way keeps nothing that was edited.
            i_KurierGLS_Nexo.Properties.Settings.Default.Save();
            this.Close();
        }

        private void radAkcjaBrak_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Only the change to checked does anything; unchecking radAkcjaBrak leaves the action
            // boxes as they are.
            if (radAkcjaBrak.IsChecked)
            {
                // A chained assignment calls the setters right to left, so radAkcjaPW is cleared
                // first and radAkcjaNumerPrzesylkiDokument last. If the box handlers below are
                // attached, each box that changes recomputes radAkcjaBrak from CzyAkcja; that can
                // briefly uncheck it while other boxes are still on, and the last box that changes
                // finds all clear and checks it again.
                radAkcjaNumerPrzesylkiDokument.Checked =
                    radAkcjaSposobDostawy.Checked =
                    radAkcjaKategoria.Checked =
                    radAkcjaFlaga.Checked =
                    radAkcjaPW.Checked = false;
            }
        }

        /// <summary>
        /// Whether any of the five action boxes is checked.
        /// </summary>
        private bool CzyAkcja()
        {
            // Returns at the first checked box. All five action handlers set radAkcjaBrak to its
            // negation, so another action box must be added here too, or radAkcjaBrak could stay
            // checked while that box is on.
            return radAkcjaNumerPrzesylkiDokument.IsChecked || radAkcjaSposobDostawy.IsChecked || radAkcjaKategoria.IsChecked
                || radAkcjaFlaga.IsChecked || radAkcjaPW.IsChecked;
        }

        private void radAkcjaPW_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            radAkcjaSposobDostawyId.Enabled = radAkcjaSposobDostawy.IsChecked;
            // The field, value and number controls of the PW action are usable only while
            // radAkcjaPW is checked; their contents stay and are still saved when disabled.
            radAkcjaPole.Enabled = radAkcjaPW.IsChecked;
            radAkcjaPoleWartosc.Enabled = radAkcjaPW.IsChecked;
            radAkcjaPoleUstawNr.Enabled = radAkcjaPW.IsChecked;
            // Checking this box clears radAkcjaBrak. Unchecking it sets radAkcjaBrak only when no
            // other action box stays checked.
            radAkcjaBrak.IsChecked = !CzyAkcja();
        }

        private void radAkcjaKategoria_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The category list keeps its selection when disabled, and radZapisz_Click still
            // stores that id.
            radAkcjaKategoriaId.Enabled = radAkcjaKategoria.IsChecked;
            radAkcjaBrak.IsChecked = !CzyAkcja();
        }

        private void radAkcjaFlaga_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Both the flag list and the flag number option depend on radAkcjaFlaga.
            radAkcjaFlagaId.Enabled = radAkcjaFlaga.IsChecked;
            radAkcjaFlagaUstawOpis.Enabled = radAkcjaFlaga.IsChecked;
            radAkcjaBrak.IsChecked = !CzyAkcja();
        }

        private void radAkcjaSposobDostawy_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The delivery-method list keeps its selection while disabled and is still saved.
            radAkcjaSposobDostawyId.Enabled = radAkcjaSposobDostawy.IsChecked;
            radAkcjaBrak.IsChecked = !CzyAkcja();
        }

        private void radAkcjaNumerPrzesylkiDokument_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // This box has no dependent control, so it only updates radAkcjaBrak.
            radAkcjaBrak.IsChecked = !CzyAkcja();

        }

        private void radOsobaKontaktowaPW_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Disabling keeps the typed text, which is still saved.
            radOsobaKontaktowaPole.Enabled = radOsobaKontaktowaPW.IsChecked;
        }

        private void radTelefonPW_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            radTelefonPole.Enabled = radTelefonPW.IsChecked;
        }

        private void radEmailPW_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            radEmailPole.Enabled = radEmailPW.IsChecked;
        }

        private void radPKategoria_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The category list keeps its selection while disabled, and that id is still saved.
            radPobranieKategoriaId.Enabled = radPobranieKategoria.IsChecked;
        }

        private void radPFlaga_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Same rule for the flag list: disabled but still saved.
            radPobranieFlagaId.Enabled = radPobranieFlaga.IsChecked;
        }

        private void radPPW_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Both the field name and the contained-text box depend on radPobraniePW.
            radPobraniePole.Enabled = radPobraniePW.IsChecked;
            radPobraniePoleZawiera.Enabled = radPobraniePW.IsChecked;
        }

        private void radPUwagi_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Enabled only while the notes option is checked.
            radPobranieUwagaZawiera.Enabled = radPobranieUwagi.IsChecked;
        }

        private void radPPozycjaZawiera_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Symbol and name boxes depend on the same radio.
            radPobranieTwSymbol.Enabled = radPobraniePozycjaZawiera.IsChecked;
            radPobranieTwNazwa.Enabled = radPobraniePozycjaZawiera.IsChecked;
        }

        private void radKPPobierzPW_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Enabled only while radKPPobierzPW is checked.
            radKPPole.Enabled = radKPPobierzPW.IsChecked;
        }

        private void radUwagiPW_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Enabled only while radUwagiPW is checked.
            radUwagiPole.Enabled = radUwagiPW.IsChecked;
        }

        private void radReferencjePW_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Enabled only while radReferencjePW is checked.
            radReferencjePole.Enabled = radReferencjePW.IsChecked;
        }

        private void radReferencje1NrDok_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components may be null when the form has no non-visual components, and it is
            // released only on the disposing path; base.Dispose runs in every case to dispose the
            // form and its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
