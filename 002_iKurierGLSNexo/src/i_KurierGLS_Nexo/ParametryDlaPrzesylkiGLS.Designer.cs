using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace i_KurierGLS_Nexo
{
    partial class ParametryDlaPrzesylkiGLS
    {
        private void InitializeComponent()
        {
            this.radPageView2 = new RadPageView();
            this.radPageViewPage1 = new RadPageViewPage();
            this.radPageViewPage2 = new RadPageViewPage();
            this.radPageViewPage3 = new RadPageViewPage();
            this.radPageViewPage4 = new RadPageViewPage();
            this.radPageViewPage5 = new RadPageViewPage();
            this.radGroupBox2 = new RadGroupBox();
            this.label1 = new Label();
            this.radNazwaP = new RadRadioButton();
            this.radNazwaPelnaP = new RadRadioButton();
            this.radSymbolP = new RadRadioButton();
            this.label2 = new Label();
            this.radNazwaO = new RadRadioButton();
            this.radNazwaPelnaO = new RadRadioButton();
            this.radSymbolO = new RadRadioButton();
            this.radDzielNazwe = new RadCheckBox();
            this.radGroupBox9 = new RadGroupBox();
            this.radAdresNabywcy = new RadRadioButton();
            this.radAdresOdbiorcy = new RadRadioButton();
            this.radAdresDostawy = new RadRadioButton();
            this.radGroupBox5 = new RadGroupBox();
            this.radOsobaKontaktowaPrac = new RadRadioButton();
            this.radOsobaKontaktowaPW = new RadRadioButton();
            this.radOsobaKontaktowaPole = new RadTextBox();
            this.radGroupBox6 = new RadGroupBox();
            this.radTelefonPodstawowy = new RadRadioButton();
            this.radTelefonPracownik = new RadRadioButton();
            this.radTelefonPW = new RadRadioButton();
            this.radTelefonPole = new RadTextBox();
            this.radGroupBox7 = new RadGroupBox();
            this.radEmailPodstawowy = new RadRadioButton();
            this.radEmailPracownik = new RadRadioButton();
            this.radEmailPW = new RadRadioButton();
            this.radEmailPole = new RadTextBox();
            this.radGroupBox3 = new RadGroupBox();
            this.radPobranieKwotaPobrania = new RadRadioButton();
            this.radPobranieDoZaplaty = new RadRadioButton();
            this.radPobranieKredyt = new RadRadioButton();
            this.radPobranieKategoria = new RadRadioButton();
            this.radPobranieFlaga = new RadRadioButton();
            this.radPobraniePW = new RadRadioButton();
            this.radPobranieUwagi = new RadRadioButton();
            this.radPobraniePozycjaZawiera = new RadRadioButton();
            this.radPobranieKategoriaId = new RadDropDownList();
            this.radPobranieFlagaId = new RadDropDownList();
            this.radPobraniePole = new RadTextBox();
            this.radLabel2 = new RadLabel();
            this.radPobraniePoleZawiera = new RadTextBox();
            this.radPobranieUwagaZawiera = new RadTextBox();
            this.radGroupBox4 = new RadGroupBox();
            this.radLabel5 = new RadLabel();
            this.radPobranieTwSymbol = new RadTextBox();
            this.radLabel6 = new RadLabel();
            this.radPobranieTwNazwa = new RadTextBox();
            this.radGroupBox10 = new RadGroupBox();
            this.radKPPobierzKwotaPobrania = new RadRadioButton();
            this.radKPPobierzKwotaDoZaplaty = new RadRadioButton();
            this.radKPPobierzKwotaKredytu = new RadRadioButton();
            this.radKPPobierzPW = new RadRadioButton();
            this.radKPPole = new RadTextBox();
            this.radAkcjaBrak = new RadRadioButton();
            this.radAkcjaNumerPrzesylkiDokument = new RadCheckBox();
            this.radAkcjaSposobDostawy = new RadCheckBox();
            this.radAkcjaSposobDostawyId = new RadDropDownList();
            this.radAkcjaKategoria = new RadCheckBox();
            this.radAkcjaKategoriaId = new RadDropDownList();
            this.radAkcjaFlaga = new RadCheckBox();
            this.radAkcjaFlagaId = new RadDropDownList();
            this.radAkcjaFlagaUstawOpis = new RadCheckBox();
            this.radAkcjaPW = new RadCheckBox();
            this.radAkcjaPole = new RadTextBox();
            this.radLabel1 = new RadLabel();
            this.radAkcjaPoleWartosc = new RadTextBox();
            this.radAkcjaPoleUstawNr = new RadCheckBox();
            this.radGroupBox8 = new RadGroupBox();
            this.radUwagiBrak = new RadRadioButton();
            this.radUwagiNrDok = new RadRadioButton();
            this.radUwagiNrZewn = new RadRadioButton();
            this.radUwagiPodtytulDok = new RadRadioButton();
            this.radUwagiDokUwagi = new RadRadioButton();
            this.radUwagiPW = new RadRadioButton();
            this.radUwagiPole = new RadTextBox();
            this.radGroupBox11 = new RadGroupBox();
            this.radReferencjeBrak = new RadRadioButton();
            this.radReferencjeNrDok = new RadRadioButton();
            this.radReferencjeNrZewn = new RadRadioButton();
            this.radReferencjePodtytulDok = new RadRadioButton();
            this.radReferencjeDokUwagi = new RadRadioButton();
            this.radReferencjePW = new RadRadioButton();
            this.radReferencjePole = new RadTextBox();
            this.radGroupBox12 = new RadGroupBox();
            this.radReferencjePBrak = new RadRadioButton();
            this.radReferencjePNrDok = new RadRadioButton();
            this.radReferencjePNrZewn = new RadRadioButton();
            this.radReferencjePPodtytulDok = new RadRadioButton();
            this.radReferencjePDokUwagi = new RadRadioButton();
            this.radReferencjePPW = new RadRadioButton();
            this.radReferencjePPole = new RadTextBox();
            this.radGroupBox1 = new RadGroupBox();
            this.radPaczkaWyliczaj = new RadCheckBox();
            this.radPaczkaDziel = new RadCheckBox();
            this.ctrlFiltrDoWyslania1 = new ctrlFiltrDoWyslania();
            this.radZapisz = new RadButton();
            this.SuspendLayout();
            // 
            // radPageView2
            // 
            this.radPageView2.Controls.Add(this.radPageViewPage1);
            this.radPageView2.Controls.Add(this.radPageViewPage2);
            this.radPageView2.Controls.Add(this.radPageViewPage3);
            this.radPageView2.Controls.Add(this.radPageViewPage4);
            this.radPageView2.Controls.Add(this.radPageViewPage5);
            this.radPageView2.Location = new Point(0, 0);
            this.radPageView2.Name = "radPageView2";
            this.radPageView2.Size = new Size(560, 420);
            this.radPageView2.SelectedPage = this.radPageViewPage1;
            this.radPageView2.TabIndex = 0;
            // 
            // radPageViewPage1
            // 
            this.radPageViewPage1.Controls.Add(this.radGroupBox2);
            this.radPageViewPage1.Controls.Add(this.radGroupBox9);
            this.radPageViewPage1.Controls.Add(this.radGroupBox5);
            this.radPageViewPage1.Controls.Add(this.radGroupBox6);
            this.radPageViewPage1.Controls.Add(this.radGroupBox7);
            this.radPageViewPage1.Name = "radPageViewPage1";
            this.radPageViewPage1.Text = "Odbiorca";
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.Controls.Add(this.label1);
            this.radGroupBox2.Controls.Add(this.radNazwaP);
            this.radGroupBox2.Controls.Add(this.radNazwaPelnaP);
            this.radGroupBox2.Controls.Add(this.radSymbolP);
            this.radGroupBox2.Controls.Add(this.label2);
            this.radGroupBox2.Controls.Add(this.radNazwaO);
            this.radGroupBox2.Controls.Add(this.radNazwaPelnaO);
            this.radGroupBox2.Controls.Add(this.radSymbolO);
            this.radGroupBox2.Controls.Add(this.radDzielNazwe);
            this.radGroupBox2.Location = new Point(5, 5);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Size = new Size(530, 95);
            this.radGroupBox2.HeaderText = "Nazwa";
            this.radGroupBox2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new Point(10, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(70, 18);
            this.label1.Text = "Nabywca:";
            this.label1.TabIndex = 0;
            // 
            // radNazwaP
            // 
            this.radNazwaP.Location = new Point(90, 25);
            this.radNazwaP.Name = "radNazwaP";
            this.radNazwaP.Size = new Size(100, 18);
            this.radNazwaP.Text = "Nazwa";
            this.radNazwaP.IsChecked = true;
            this.radNazwaP.TabIndex = 1;
            // 
            // radNazwaPelnaP
            // 
            this.radNazwaPelnaP.Location = new Point(200, 25);
            this.radNazwaPelnaP.Name = "radNazwaPelnaP";
            this.radNazwaPelnaP.Size = new Size(100, 18);
            this.radNazwaPelnaP.Text = "Nazwa pełna";
            this.radNazwaPelnaP.TabIndex = 2;
            // 
            // radSymbolP
            // 
            this.radSymbolP.Location = new Point(310, 25);
            this.radSymbolP.Name = "radSymbolP";
            this.radSymbolP.Size = new Size(100, 18);
            this.radSymbolP.Text = "Symbol";
            this.radSymbolP.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Location = new Point(10, 48);
            this.label2.Name = "label2";
            this.label2.Size = new Size(70, 18);
            this.label2.Text = "Odbiorca:";
            this.label2.TabIndex = 4;
            // 
            // radNazwaO
            // 
            this.radNazwaO.Location = new Point(90, 48);
            this.radNazwaO.Name = "radNazwaO";
            this.radNazwaO.Size = new Size(100, 18);
            this.radNazwaO.Text = "Nazwa";
            this.radNazwaO.TabIndex = 5;
            // 
            // radNazwaPelnaO
            // 
            this.radNazwaPelnaO.Location = new Point(200, 48);
            this.radNazwaPelnaO.Name = "radNazwaPelnaO";
            this.radNazwaPelnaO.Size = new Size(100, 18);
            this.radNazwaPelnaO.Text = "Nazwa pełna";
            this.radNazwaPelnaO.TabIndex = 6;
            // 
            // radSymbolO
            // 
            this.radSymbolO.Location = new Point(310, 48);
            this.radSymbolO.Name = "radSymbolO";
            this.radSymbolO.Size = new Size(100, 18);
            this.radSymbolO.Text = "Symbol";
            this.radSymbolO.TabIndex = 7;
            // 
            // radDzielNazwe
            // 
            this.radDzielNazwe.Location = new Point(10, 71);
            this.radDzielNazwe.Name = "radDzielNazwe";
            this.radDzielNazwe.Size = new Size(300, 18);
            this.radDzielNazwe.Text = "Dziel nazwę dłuższą niż 40 znaków";
            this.radDzielNazwe.TabIndex = 8;
            // 
            // radGroupBox9
            // 
            this.radGroupBox9.Controls.Add(this.radAdresNabywcy);
            this.radGroupBox9.Controls.Add(this.radAdresOdbiorcy);
            this.radGroupBox9.Controls.Add(this.radAdresDostawy);
            this.radGroupBox9.Location = new Point(5, 105);
            this.radGroupBox9.Name = "radGroupBox9";
            this.radGroupBox9.Size = new Size(530, 50);
            this.radGroupBox9.HeaderText = "Adres";
            this.radGroupBox9.TabIndex = 1;
            // 
            // radAdresNabywcy
            // 
            this.radAdresNabywcy.Location = new Point(10, 22);
            this.radAdresNabywcy.Name = "radAdresNabywcy";
            this.radAdresNabywcy.Size = new Size(130, 18);
            this.radAdresNabywcy.Text = "Adres nabywcy";
            this.radAdresNabywcy.IsChecked = true;
            this.radAdresNabywcy.TabIndex = 0;
            // 
            // radAdresOdbiorcy
            // 
            this.radAdresOdbiorcy.Location = new Point(150, 22);
            this.radAdresOdbiorcy.Name = "radAdresOdbiorcy";
            this.radAdresOdbiorcy.Size = new Size(130, 18);
            this.radAdresOdbiorcy.Text = "Adres odbiorcy";
            this.radAdresOdbiorcy.TabIndex = 1;
            // 
            // radAdresDostawy
            // 
            this.radAdresDostawy.Location = new Point(290, 22);
            this.radAdresDostawy.Name = "radAdresDostawy";
            this.radAdresDostawy.Size = new Size(130, 18);
            this.radAdresDostawy.Text = "Adres dostawy";
            this.radAdresDostawy.TabIndex = 2;
            // 
            // radGroupBox5
            // 
            this.radGroupBox5.Controls.Add(this.radOsobaKontaktowaPrac);
            this.radGroupBox5.Controls.Add(this.radOsobaKontaktowaPW);
            this.radGroupBox5.Controls.Add(this.radOsobaKontaktowaPole);
            this.radGroupBox5.Location = new Point(5, 160);
            this.radGroupBox5.Name = "radGroupBox5";
            this.radGroupBox5.Size = new Size(530, 50);
            this.radGroupBox5.HeaderText = "Osoba kontaktowa";
            this.radGroupBox5.TabIndex = 2;
            // 
            // radOsobaKontaktowaPrac
            // 
            this.radOsobaKontaktowaPrac.Location = new Point(10, 22);
            this.radOsobaKontaktowaPrac.Name = "radOsobaKontaktowaPrac";
            this.radOsobaKontaktowaPrac.Size = new Size(100, 18);
            this.radOsobaKontaktowaPrac.Text = "Pracownik";
            this.radOsobaKontaktowaPrac.IsChecked = true;
            this.radOsobaKontaktowaPrac.TabIndex = 0;
            // 
            // radOsobaKontaktowaPW
            // 
            this.radOsobaKontaktowaPW.Location = new Point(120, 22);
            this.radOsobaKontaktowaPW.Name = "radOsobaKontaktowaPW";
            this.radOsobaKontaktowaPW.Size = new Size(90, 18);
            this.radOsobaKontaktowaPW.Text = "Pole własne:";
            this.radOsobaKontaktowaPW.TabIndex = 1;
            this.radOsobaKontaktowaPW.ToggleStateChanged += new StateChangedEventHandler(this.radOsobaKontaktowaPW_ToggleStateChanged);
            // 
            // radOsobaKontaktowaPole
            // 
            this.radOsobaKontaktowaPole.Location = new Point(215, 21);
            this.radOsobaKontaktowaPole.Name = "radOsobaKontaktowaPole";
            this.radOsobaKontaktowaPole.Size = new Size(180, 20);
            this.radOsobaKontaktowaPole.Enabled = false;
            this.radOsobaKontaktowaPole.TabIndex = 2;
            // 
            // radGroupBox6
            // 
            this.radGroupBox6.Controls.Add(this.radTelefonPodstawowy);
            this.radGroupBox6.Controls.Add(this.radTelefonPracownik);
            this.radGroupBox6.Controls.Add(this.radTelefonPW);
            this.radGroupBox6.Controls.Add(this.radTelefonPole);
            this.radGroupBox6.Location = new Point(5, 215);
            this.radGroupBox6.Name = "radGroupBox6";
            this.radGroupBox6.Size = new Size(530, 50);
            this.radGroupBox6.HeaderText = "Telefon";
            this.radGroupBox6.TabIndex = 3;
            // 
            // radTelefonPodstawowy
            // 
            this.radTelefonPodstawowy.Location = new Point(10, 22);
            this.radTelefonPodstawowy.Name = "radTelefonPodstawowy";
            this.radTelefonPodstawowy.Size = new Size(100, 18);
            this.radTelefonPodstawowy.Text = "Podstawowy";
            this.radTelefonPodstawowy.IsChecked = true;
            this.radTelefonPodstawowy.TabIndex = 0;
            // 
            // radTelefonPracownik
            // 
            this.radTelefonPracownik.Location = new Point(120, 22);
            this.radTelefonPracownik.Name = "radTelefonPracownik";
            this.radTelefonPracownik.Size = new Size(100, 18);
            this.radTelefonPracownik.Text = "Pracownika";
            this.radTelefonPracownik.TabIndex = 1;
            // 
            // radTelefonPW
            // 
            this.radTelefonPW.Location = new Point(230, 22);
            this.radTelefonPW.Name = "radTelefonPW";
            this.radTelefonPW.Size = new Size(90, 18);
            this.radTelefonPW.Text = "Pole własne:";
            this.radTelefonPW.TabIndex = 2;
            this.radTelefonPW.ToggleStateChanged += new StateChangedEventHandler(this.radTelefonPW_ToggleStateChanged);
            // 
            // radTelefonPole
            // 
            this.radTelefonPole.Location = new Point(325, 21);
            this.radTelefonPole.Name = "radTelefonPole";
            this.radTelefonPole.Size = new Size(180, 20);
            this.radTelefonPole.Enabled = false;
            this.radTelefonPole.TabIndex = 3;
            // 
            // radGroupBox7
            // 
            this.radGroupBox7.Controls.Add(this.radEmailPodstawowy);
            this.radGroupBox7.Controls.Add(this.radEmailPracownik);
            this.radGroupBox7.Controls.Add(this.radEmailPW);
            this.radGroupBox7.Controls.Add(this.radEmailPole);
            this.radGroupBox7.Location = new Point(5, 270);
            this.radGroupBox7.Name = "radGroupBox7";
            this.radGroupBox7.Size = new Size(530, 50);
            this.radGroupBox7.HeaderText = "E-mail";
            this.radGroupBox7.TabIndex = 4;
            // 
            // radEmailPodstawowy
            // 
            this.radEmailPodstawowy.Location = new Point(10, 22);
            this.radEmailPodstawowy.Name = "radEmailPodstawowy";
            this.radEmailPodstawowy.Size = new Size(100, 18);
            this.radEmailPodstawowy.Text = "Podstawowy";
            this.radEmailPodstawowy.IsChecked = true;
            this.radEmailPodstawowy.TabIndex = 0;
            // 
            // radEmailPracownik
            // 
            this.radEmailPracownik.Location = new Point(120, 22);
            this.radEmailPracownik.Name = "radEmailPracownik";
            this.radEmailPracownik.Size = new Size(100, 18);
            this.radEmailPracownik.Text = "Pracownika";
            this.radEmailPracownik.TabIndex = 1;
            // 
            // radEmailPW
            // 
            this.radEmailPW.Location = new Point(230, 22);
            this.radEmailPW.Name = "radEmailPW";
            this.radEmailPW.Size = new Size(90, 18);
            this.radEmailPW.Text = "Pole własne:";
            this.radEmailPW.TabIndex = 2;
            this.radEmailPW.ToggleStateChanged += new StateChangedEventHandler(this.radEmailPW_ToggleStateChanged);
            // 
            // radEmailPole
            // 
            this.radEmailPole.Location = new Point(325, 21);
            this.radEmailPole.Name = "radEmailPole";
            this.radEmailPole.Size = new Size(180, 20);
            this.radEmailPole.Enabled = false;
            this.radEmailPole.TabIndex = 3;
            // 
            // radPageViewPage2
            // 
            this.radPageViewPage2.Controls.Add(this.radGroupBox3);
            this.radPageViewPage2.Controls.Add(this.radGroupBox10);
            this.radPageViewPage2.Name = "radPageViewPage2";
            this.radPageViewPage2.Text = "Pobranie";
            // 
            // radGroupBox3
            // 
            this.radGroupBox3.Controls.Add(this.radPobranieKwotaPobrania);
            this.radGroupBox3.Controls.Add(this.radPobranieDoZaplaty);
            this.radGroupBox3.Controls.Add(this.radPobranieKredyt);
            this.radGroupBox3.Controls.Add(this.radPobranieKategoria);
            this.radGroupBox3.Controls.Add(this.radPobranieFlaga);
            this.radGroupBox3.Controls.Add(this.radPobraniePW);
            this.radGroupBox3.Controls.Add(this.radPobranieUwagi);
            this.radGroupBox3.Controls.Add(this.radPobraniePozycjaZawiera);
            this.radGroupBox3.Controls.Add(this.radPobranieKategoriaId);
            this.radGroupBox3.Controls.Add(this.radPobranieFlagaId);
            this.radGroupBox3.Controls.Add(this.radPobraniePole);
            this.radGroupBox3.Controls.Add(this.radLabel2);
            this.radGroupBox3.Controls.Add(this.radPobraniePoleZawiera);
            this.radGroupBox3.Controls.Add(this.radPobranieUwagaZawiera);
            this.radGroupBox3.Controls.Add(this.radGroupBox4);
            this.radGroupBox3.Location = new Point(5, 5);
            this.radGroupBox3.Name = "radGroupBox3";
            this.radGroupBox3.Size = new Size(530, 265);
            this.radGroupBox3.HeaderText = "Pobranie, gdy";
            this.radGroupBox3.TabIndex = 0;
            // 
            // radPobranieKwotaPobrania
            // 
            this.radPobranieKwotaPobrania.Location = new Point(10, 22);
            this.radPobranieKwotaPobrania.Name = "radPobranieKwotaPobrania";
            this.radPobranieKwotaPobrania.Size = new Size(180, 18);
            this.radPobranieKwotaPobrania.Text = "dokument ma kwotę pobrania";
            this.radPobranieKwotaPobrania.IsChecked = true;
            this.radPobranieKwotaPobrania.TabIndex = 0;
            // 
            // radPobranieDoZaplaty
            // 
            this.radPobranieDoZaplaty.Location = new Point(10, 46);
            this.radPobranieDoZaplaty.Name = "radPobranieDoZaplaty";
            this.radPobranieDoZaplaty.Size = new Size(180, 18);
            this.radPobranieDoZaplaty.Text = "dokument ma kwotę do zapłaty";
            this.radPobranieDoZaplaty.TabIndex = 1;
            // 
            // radPobranieKredyt
            // 
            this.radPobranieKredyt.Location = new Point(10, 70);
            this.radPobranieKredyt.Name = "radPobranieKredyt";
            this.radPobranieKredyt.Size = new Size(180, 18);
            this.radPobranieKredyt.Text = "dokument ma kwotę kredytu";
            this.radPobranieKredyt.TabIndex = 2;
            // 
            // radPobranieKategoria
            // 
            this.radPobranieKategoria.Location = new Point(10, 94);
            this.radPobranieKategoria.Name = "radPobranieKategoria";
            this.radPobranieKategoria.Size = new Size(180, 18);
            this.radPobranieKategoria.Text = "kategoria dokumentu:";
            this.radPobranieKategoria.TabIndex = 3;
            this.radPobranieKategoria.ToggleStateChanged += new StateChangedEventHandler(this.radPKategoria_ToggleStateChanged);
            // 
            // radPobranieFlaga
            // 
            this.radPobranieFlaga.Location = new Point(10, 118);
            this.radPobranieFlaga.Name = "radPobranieFlaga";
            this.radPobranieFlaga.Size = new Size(180, 18);
            this.radPobranieFlaga.Text = "flaga dokumentu:";
            this.radPobranieFlaga.TabIndex = 4;
            this.radPobranieFlaga.ToggleStateChanged += new StateChangedEventHandler(this.radPFlaga_ToggleStateChanged);
            // 
            // radPobraniePW
            // 
            this.radPobraniePW.Location = new Point(10, 142);
            this.radPobraniePW.Name = "radPobraniePW";
            this.radPobraniePW.Size = new Size(180, 18);
            this.radPobraniePW.Text = "pole własne:";
            this.radPobraniePW.TabIndex = 5;
            this.radPobraniePW.ToggleStateChanged += new StateChangedEventHandler(this.radPPW_ToggleStateChanged);
            // 
            // radPobranieUwagi
            // 
            this.radPobranieUwagi.Location = new Point(10, 166);
            this.radPobranieUwagi.Name = "radPobranieUwagi";
            this.radPobranieUwagi.Size = new Size(180, 18);
            this.radPobranieUwagi.Text = "uwagi zawierają:";
            this.radPobranieUwagi.TabIndex = 6;
            this.radPobranieUwagi.ToggleStateChanged += new StateChangedEventHandler(this.radPUwagi_ToggleStateChanged);
            // 
            // radPobraniePozycjaZawiera
            // 
            this.radPobraniePozycjaZawiera.Location = new Point(10, 190);
            this.radPobraniePozycjaZawiera.Name = "radPobraniePozycjaZawiera";
            this.radPobraniePozycjaZawiera.Size = new Size(180, 18);
            this.radPobraniePozycjaZawiera.Text = "pozycja dokumentu zawiera:";
            this.radPobraniePozycjaZawiera.TabIndex = 7;
            this.radPobraniePozycjaZawiera.ToggleStateChanged += new StateChangedEventHandler(this.radPPozycjaZawiera_ToggleStateChanged);
            // 
            // radPobranieKategoriaId
            // 
            this.radPobranieKategoriaId.Location = new Point(200, 93);
            this.radPobranieKategoriaId.Name = "radPobranieKategoriaId";
            this.radPobranieKategoriaId.Size = new Size(200, 20);
            this.radPobranieKategoriaId.Enabled = false;
            this.radPobranieKategoriaId.TabIndex = 8;
            // 
            // radPobranieFlagaId
            // 
            this.radPobranieFlagaId.Location = new Point(200, 117);
            this.radPobranieFlagaId.Name = "radPobranieFlagaId";
            this.radPobranieFlagaId.Size = new Size(200, 20);
            this.radPobranieFlagaId.Enabled = false;
            this.radPobranieFlagaId.TabIndex = 9;
            // 
            // radPobraniePole
            // 
            this.radPobraniePole.Location = new Point(200, 141);
            this.radPobraniePole.Name = "radPobraniePole";
            this.radPobraniePole.Size = new Size(120, 20);
            this.radPobraniePole.Enabled = false;
            this.radPobraniePole.TabIndex = 10;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new Point(330, 142);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new Size(50, 18);
            this.radLabel2.Text = "zawiera:";
            this.radLabel2.TabIndex = 11;
            // 
            // radPobraniePoleZawiera
            // 
            this.radPobraniePoleZawiera.Location = new Point(385, 141);
            this.radPobraniePoleZawiera.Name = "radPobraniePoleZawiera";
            this.radPobraniePoleZawiera.Size = new Size(135, 20);
            this.radPobraniePoleZawiera.Enabled = false;
            this.radPobraniePoleZawiera.TabIndex = 12;
            // 
            // radPobranieUwagaZawiera
            // 
            this.radPobranieUwagaZawiera.Location = new Point(200, 165);
            this.radPobranieUwagaZawiera.Name = "radPobranieUwagaZawiera";
            this.radPobranieUwagaZawiera.Size = new Size(200, 20);
            this.radPobranieUwagaZawiera.Enabled = false;
            this.radPobranieUwagaZawiera.TabIndex = 13;
            // 
            // radGroupBox4
            // 
            this.radGroupBox4.Controls.Add(this.radLabel5);
            this.radGroupBox4.Controls.Add(this.radPobranieTwSymbol);
            this.radGroupBox4.Controls.Add(this.radLabel6);
            this.radGroupBox4.Controls.Add(this.radPobranieTwNazwa);
            this.radGroupBox4.Location = new Point(200, 188);
            this.radGroupBox4.Name = "radGroupBox4";
            this.radGroupBox4.Size = new Size(320, 70);
            this.radGroupBox4.HeaderText = "Pozycja";
            this.radGroupBox4.TabIndex = 14;
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new Point(10, 20);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new Size(50, 18);
            this.radLabel5.Text = "Symbol:";
            this.radLabel5.TabIndex = 0;
            // 
            // radPobranieTwSymbol
            // 
            this.radPobranieTwSymbol.Location = new Point(65, 19);
            this.radPobranieTwSymbol.Name = "radPobranieTwSymbol";
            this.radPobranieTwSymbol.Size = new Size(245, 20);
            this.radPobranieTwSymbol.Enabled = false;
            this.radPobranieTwSymbol.TabIndex = 1;
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new Point(10, 44);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new Size(50, 18);
            this.radLabel6.Text = "Nazwa:";
            this.radLabel6.TabIndex = 2;
            // 
            // radPobranieTwNazwa
            // 
            this.radPobranieTwNazwa.Location = new Point(65, 43);
            this.radPobranieTwNazwa.Name = "radPobranieTwNazwa";
            this.radPobranieTwNazwa.Size = new Size(245, 20);
            this.radPobranieTwNazwa.Enabled = false;
            this.radPobranieTwNazwa.TabIndex = 3;
            // 
            // radGroupBox10
            // 
            this.radGroupBox10.Controls.Add(this.radKPPobierzKwotaPobrania);
            this.radGroupBox10.Controls.Add(this.radKPPobierzKwotaDoZaplaty);
            this.radGroupBox10.Controls.Add(this.radKPPobierzKwotaKredytu);
            this.radGroupBox10.Controls.Add(this.radKPPobierzPW);
            this.radGroupBox10.Controls.Add(this.radKPPole);
            this.radGroupBox10.Location = new Point(5, 275);
            this.radGroupBox10.Name = "radGroupBox10";
            this.radGroupBox10.Size = new Size(530, 75);
            this.radGroupBox10.HeaderText = "Kwota pobrania";
            this.radGroupBox10.TabIndex = 1;
            // 
            // radKPPobierzKwotaPobrania
            // 
            this.radKPPobierzKwotaPobrania.Location = new Point(10, 22);
            this.radKPPobierzKwotaPobrania.Name = "radKPPobierzKwotaPobrania";
            this.radKPPobierzKwotaPobrania.Size = new Size(120, 18);
            this.radKPPobierzKwotaPobrania.Text = "Kwota pobrania";
            this.radKPPobierzKwotaPobrania.IsChecked = true;
            this.radKPPobierzKwotaPobrania.TabIndex = 0;
            // 
            // radKPPobierzKwotaDoZaplaty
            // 
            this.radKPPobierzKwotaDoZaplaty.Location = new Point(140, 22);
            this.radKPPobierzKwotaDoZaplaty.Name = "radKPPobierzKwotaDoZaplaty";
            this.radKPPobierzKwotaDoZaplaty.Size = new Size(120, 18);
            this.radKPPobierzKwotaDoZaplaty.Text = "Kwota do zapłaty";
            this.radKPPobierzKwotaDoZaplaty.TabIndex = 1;
            // 
            // radKPPobierzKwotaKredytu
            // 
            this.radKPPobierzKwotaKredytu.Location = new Point(270, 22);
            this.radKPPobierzKwotaKredytu.Name = "radKPPobierzKwotaKredytu";
            this.radKPPobierzKwotaKredytu.Size = new Size(120, 18);
            this.radKPPobierzKwotaKredytu.Text = "Kwota kredytu";
            this.radKPPobierzKwotaKredytu.TabIndex = 2;
            // 
            // radKPPobierzPW
            // 
            this.radKPPobierzPW.Location = new Point(10, 47);
            this.radKPPobierzPW.Name = "radKPPobierzPW";
            this.radKPPobierzPW.Size = new Size(120, 18);
            this.radKPPobierzPW.Text = "Pole własne:";
            this.radKPPobierzPW.TabIndex = 3;
            this.radKPPobierzPW.ToggleStateChanged += new StateChangedEventHandler(this.radKPPobierzPW_ToggleStateChanged);
            // 
            // radKPPole
            // 
            this.radKPPole.Location = new Point(140, 46);
            this.radKPPole.Name = "radKPPole";
            this.radKPPole.Size = new Size(200, 20);
            this.radKPPole.Enabled = false;
            this.radKPPole.TabIndex = 4;
            // 
            // radPageViewPage3
            // 
            this.radPageViewPage3.Controls.Add(this.radAkcjaBrak);
            this.radPageViewPage3.Controls.Add(this.radAkcjaNumerPrzesylkiDokument);
            this.radPageViewPage3.Controls.Add(this.radAkcjaSposobDostawy);
            this.radPageViewPage3.Controls.Add(this.radAkcjaSposobDostawyId);
            this.radPageViewPage3.Controls.Add(this.radAkcjaKategoria);
            this.radPageViewPage3.Controls.Add(this.radAkcjaKategoriaId);
            this.radPageViewPage3.Controls.Add(this.radAkcjaFlaga);
            this.radPageViewPage3.Controls.Add(this.radAkcjaFlagaId);
            this.radPageViewPage3.Controls.Add(this.radAkcjaFlagaUstawOpis);
            this.radPageViewPage3.Controls.Add(this.radAkcjaPW);
            this.radPageViewPage3.Controls.Add(this.radAkcjaPole);
            this.radPageViewPage3.Controls.Add(this.radLabel1);
            this.radPageViewPage3.Controls.Add(this.radAkcjaPoleWartosc);
            this.radPageViewPage3.Controls.Add(this.radAkcjaPoleUstawNr);
            this.radPageViewPage3.Name = "radPageViewPage3";
            this.radPageViewPage3.Text = "Akcje po wysłaniu";
            // 
            // radAkcjaBrak
            // 
            this.radAkcjaBrak.Location = new Point(10, 10);
            this.radAkcjaBrak.Name = "radAkcjaBrak";
            this.radAkcjaBrak.Size = new Size(200, 18);
            this.radAkcjaBrak.Text = "Brak akcji";
            this.radAkcjaBrak.IsChecked = true;
            this.radAkcjaBrak.TabIndex = 0;
            this.radAkcjaBrak.ToggleStateChanged += new StateChangedEventHandler(this.radAkcjaBrak_ToggleStateChanged);
            // 
            // radAkcjaNumerPrzesylkiDokument
            // 
            this.radAkcjaNumerPrzesylkiDokument.Location = new Point(10, 35);
            this.radAkcjaNumerPrzesylkiDokument.Name = "radAkcjaNumerPrzesylkiDokument";
            this.radAkcjaNumerPrzesylkiDokument.Size = new Size(250, 18);
            this.radAkcjaNumerPrzesylkiDokument.Text = "Numer przesyłki na dokumencie";
            this.radAkcjaNumerPrzesylkiDokument.TabIndex = 1;
            this.radAkcjaNumerPrzesylkiDokument.ToggleStateChanged += new StateChangedEventHandler(this.radAkcjaNumerPrzesylkiDokument_ToggleStateChanged);
            // 
            // radAkcjaSposobDostawy
            // 
            this.radAkcjaSposobDostawy.Location = new Point(10, 60);
            this.radAkcjaSposobDostawy.Name = "radAkcjaSposobDostawy";
            this.radAkcjaSposobDostawy.Size = new Size(200, 18);
            this.radAkcjaSposobDostawy.Text = "Ustaw sposób dostawy:";
            this.radAkcjaSposobDostawy.TabIndex = 2;
            this.radAkcjaSposobDostawy.ToggleStateChanged += new StateChangedEventHandler(this.radAkcjaSposobDostawy_ToggleStateChanged);
            // 
            // radAkcjaSposobDostawyId
            // 
            this.radAkcjaSposobDostawyId.Location = new Point(230, 59);
            this.radAkcjaSposobDostawyId.Name = "radAkcjaSposobDostawyId";
            this.radAkcjaSposobDostawyId.Size = new Size(220, 20);
            this.radAkcjaSposobDostawyId.Enabled = false;
            this.radAkcjaSposobDostawyId.TabIndex = 3;
            // 
            // radAkcjaKategoria
            // 
            this.radAkcjaKategoria.Location = new Point(10, 85);
            this.radAkcjaKategoria.Name = "radAkcjaKategoria";
            this.radAkcjaKategoria.Size = new Size(200, 18);
            this.radAkcjaKategoria.Text = "Ustaw kategorię:";
            this.radAkcjaKategoria.TabIndex = 4;
            this.radAkcjaKategoria.ToggleStateChanged += new StateChangedEventHandler(this.radAkcjaKategoria_ToggleStateChanged);
            // 
            // radAkcjaKategoriaId
            // 
            this.radAkcjaKategoriaId.Location = new Point(230, 84);
            this.radAkcjaKategoriaId.Name = "radAkcjaKategoriaId";
            this.radAkcjaKategoriaId.Size = new Size(220, 20);
            this.radAkcjaKategoriaId.Enabled = false;
            this.radAkcjaKategoriaId.TabIndex = 5;
            // 
            // radAkcjaFlaga
            // 
            this.radAkcjaFlaga.Location = new Point(10, 110);
            this.radAkcjaFlaga.Name = "radAkcjaFlaga";
            this.radAkcjaFlaga.Size = new Size(200, 18);
            this.radAkcjaFlaga.Text = "Ustaw flagę:";
            this.radAkcjaFlaga.TabIndex = 6;
            this.radAkcjaFlaga.ToggleStateChanged += new StateChangedEventHandler(this.radAkcjaFlaga_ToggleStateChanged);
            // 
            // radAkcjaFlagaId
            // 
            this.radAkcjaFlagaId.Location = new Point(230, 109);
            this.radAkcjaFlagaId.Name = "radAkcjaFlagaId";
            this.radAkcjaFlagaId.Size = new Size(220, 20);
            this.radAkcjaFlagaId.Enabled = false;
            this.radAkcjaFlagaId.TabIndex = 7;
            // 
            // radAkcjaFlagaUstawOpis
            // 
            this.radAkcjaFlagaUstawOpis.Location = new Point(230, 133);
            this.radAkcjaFlagaUstawOpis.Name = "radAkcjaFlagaUstawOpis";
            this.radAkcjaFlagaUstawOpis.Size = new Size(250, 18);
            this.radAkcjaFlagaUstawOpis.Text = "Numer przesyłki w komentarzu flagi";
            this.radAkcjaFlagaUstawOpis.Enabled = false;
            this.radAkcjaFlagaUstawOpis.TabIndex = 8;
            // 
            // radAkcjaPW
            // 
            this.radAkcjaPW.Location = new Point(10, 160);
            this.radAkcjaPW.Name = "radAkcjaPW";
            this.radAkcjaPW.Size = new Size(200, 18);
            this.radAkcjaPW.Text = "Ustaw pole własne:";
            this.radAkcjaPW.TabIndex = 9;
            this.radAkcjaPW.ToggleStateChanged += new StateChangedEventHandler(this.radAkcjaPW_ToggleStateChanged);
            // 
            // radAkcjaPole
            // 
            this.radAkcjaPole.Location = new Point(230, 159);
            this.radAkcjaPole.Name = "radAkcjaPole";
            this.radAkcjaPole.Size = new Size(220, 20);
            this.radAkcjaPole.Enabled = false;
            this.radAkcjaPole.TabIndex = 10;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new Point(175, 185);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new Size(50, 18);
            this.radLabel1.Text = "Wartość:";
            this.radLabel1.TabIndex = 11;
            // 
            // radAkcjaPoleWartosc
            // 
            this.radAkcjaPoleWartosc.Location = new Point(230, 184);
            this.radAkcjaPoleWartosc.Name = "radAkcjaPoleWartosc";
            this.radAkcjaPoleWartosc.Size = new Size(220, 20);
            this.radAkcjaPoleWartosc.Enabled = false;
            this.radAkcjaPoleWartosc.TabIndex = 12;
            // 
            // radAkcjaPoleUstawNr
            // 
            this.radAkcjaPoleUstawNr.Location = new Point(230, 208);
            this.radAkcjaPoleUstawNr.Name = "radAkcjaPoleUstawNr";
            this.radAkcjaPoleUstawNr.Size = new Size(220, 18);
            this.radAkcjaPoleUstawNr.Text = "Wpisz numer przesyłki";
            this.radAkcjaPoleUstawNr.Enabled = false;
            this.radAkcjaPoleUstawNr.TabIndex = 13;
            // 
            // radPageViewPage4
            // 
            this.radPageViewPage4.Controls.Add(this.radGroupBox8);
            this.radPageViewPage4.Controls.Add(this.radGroupBox11);
            this.radPageViewPage4.Controls.Add(this.radGroupBox12);
            this.radPageViewPage4.Controls.Add(this.radGroupBox1);
            this.radPageViewPage4.Name = "radPageViewPage4";
            this.radPageViewPage4.Text = "Uwagi i referencje";
            // 
            // radGroupBox8
            // 
            this.radGroupBox8.Controls.Add(this.radUwagiBrak);
            this.radGroupBox8.Controls.Add(this.radUwagiNrDok);
            this.radGroupBox8.Controls.Add(this.radUwagiNrZewn);
            this.radGroupBox8.Controls.Add(this.radUwagiPodtytulDok);
            this.radGroupBox8.Controls.Add(this.radUwagiDokUwagi);
            this.radGroupBox8.Controls.Add(this.radUwagiPW);
            this.radGroupBox8.Controls.Add(this.radUwagiPole);
            this.radGroupBox8.Location = new Point(5, 5);
            this.radGroupBox8.Name = "radGroupBox8";
            this.radGroupBox8.Size = new Size(530, 75);
            this.radGroupBox8.HeaderText = "Uwagi przesyłki";
            this.radGroupBox8.TabIndex = 0;
            // 
            // radUwagiBrak
            // 
            this.radUwagiBrak.Location = new Point(10, 22);
            this.radUwagiBrak.Name = "radUwagiBrak";
            this.radUwagiBrak.Size = new Size(60, 18);
            this.radUwagiBrak.Text = "Brak";
            this.radUwagiBrak.IsChecked = true;
            this.radUwagiBrak.TabIndex = 0;
            // 
            // radUwagiNrDok
            // 
            this.radUwagiNrDok.Location = new Point(75, 22);
            this.radUwagiNrDok.Name = "radUwagiNrDok";
            this.radUwagiNrDok.Size = new Size(135, 18);
            this.radUwagiNrDok.Text = "Numer dokumentu";
            this.radUwagiNrDok.TabIndex = 1;
            // 
            // radUwagiNrZewn
            // 
            this.radUwagiNrZewn.Location = new Point(215, 22);
            this.radUwagiNrZewn.Name = "radUwagiNrZewn";
            this.radUwagiNrZewn.Size = new Size(140, 18);
            this.radUwagiNrZewn.Text = "Numer zewnętrzny";
            this.radUwagiNrZewn.TabIndex = 2;
            // 
            // radUwagiPodtytulDok
            // 
            this.radUwagiPodtytulDok.Location = new Point(360, 22);
            this.radUwagiPodtytulDok.Name = "radUwagiPodtytulDok";
            this.radUwagiPodtytulDok.Size = new Size(100, 18);
            this.radUwagiPodtytulDok.Text = "Podtytuł";
            this.radUwagiPodtytulDok.TabIndex = 3;
            // 
            // radUwagiDokUwagi
            // 
            this.radUwagiDokUwagi.Location = new Point(330, 47);
            this.radUwagiDokUwagi.Name = "radUwagiDokUwagi";
            this.radUwagiDokUwagi.Size = new Size(130, 18);
            this.radUwagiDokUwagi.Text = "Uwagi dokumentu";
            this.radUwagiDokUwagi.TabIndex = 4;
            // 
            // radUwagiPW
            // 
            this.radUwagiPW.Location = new Point(10, 47);
            this.radUwagiPW.Name = "radUwagiPW";
            this.radUwagiPW.Size = new Size(100, 18);
            this.radUwagiPW.Text = "Pole własne:";
            this.radUwagiPW.TabIndex = 5;
            this.radUwagiPW.ToggleStateChanged += new StateChangedEventHandler(this.radUwagiPW_ToggleStateChanged);
            // 
            // radUwagiPole
            // 
            this.radUwagiPole.Location = new Point(115, 46);
            this.radUwagiPole.Name = "radUwagiPole";
            this.radUwagiPole.Size = new Size(200, 20);
            this.radUwagiPole.Enabled = false;
            this.radUwagiPole.TabIndex = 6;
            // 
            // radGroupBox11
            // 
            this.radGroupBox11.Controls.Add(this.radReferencjeBrak);
            this.radGroupBox11.Controls.Add(this.radReferencjeNrDok);
            this.radGroupBox11.Controls.Add(this.radReferencjeNrZewn);
            this.radGroupBox11.Controls.Add(this.radReferencjePodtytulDok);
            this.radGroupBox11.Controls.Add(this.radReferencjeDokUwagi);
            this.radGroupBox11.Controls.Add(this.radReferencjePW);
            this.radGroupBox11.Controls.Add(this.radReferencjePole);
            this.radGroupBox11.Location = new Point(5, 85);
            this.radGroupBox11.Name = "radGroupBox11";
            this.radGroupBox11.Size = new Size(530, 75);
            this.radGroupBox11.HeaderText = "Referencje przesyłki";
            this.radGroupBox11.TabIndex = 1;
            // 
            // radReferencjeBrak
            // 
            this.radReferencjeBrak.Location = new Point(10, 22);
            this.radReferencjeBrak.Name = "radReferencjeBrak";
            this.radReferencjeBrak.Size = new Size(60, 18);
            this.radReferencjeBrak.Text = "Brak";
            this.radReferencjeBrak.IsChecked = true;
            this.radReferencjeBrak.TabIndex = 0;
            // 
            // radReferencjeNrDok
            // 
            this.radReferencjeNrDok.Location = new Point(75, 22);
            this.radReferencjeNrDok.Name = "radReferencjeNrDok";
            this.radReferencjeNrDok.Size = new Size(135, 18);
            this.radReferencjeNrDok.Text = "Numer dokumentu";
            this.radReferencjeNrDok.TabIndex = 1;
            this.radReferencjeNrDok.ToggleStateChanged += new StateChangedEventHandler(this.radReferencje1NrDok_ToggleStateChanged);
            // 
            // radReferencjeNrZewn
            // 
            this.radReferencjeNrZewn.Location = new Point(215, 22);
            this.radReferencjeNrZewn.Name = "radReferencjeNrZewn";
            this.radReferencjeNrZewn.Size = new Size(140, 18);
            this.radReferencjeNrZewn.Text = "Numer zewnętrzny";
            this.radReferencjeNrZewn.TabIndex = 2;
            // 
            // radReferencjePodtytulDok
            // 
            this.radReferencjePodtytulDok.Location = new Point(360, 22);
            this.radReferencjePodtytulDok.Name = "radReferencjePodtytulDok";
            this.radReferencjePodtytulDok.Size = new Size(100, 18);
            this.radReferencjePodtytulDok.Text = "Podtytuł";
            this.radReferencjePodtytulDok.TabIndex = 3;
            // 
            // radReferencjeDokUwagi
            // 
            this.radReferencjeDokUwagi.Location = new Point(330, 47);
            this.radReferencjeDokUwagi.Name = "radReferencjeDokUwagi";
            this.radReferencjeDokUwagi.Size = new Size(130, 18);
            this.radReferencjeDokUwagi.Text = "Uwagi dokumentu";
            this.radReferencjeDokUwagi.TabIndex = 4;
            // 
            // radReferencjePW
            // 
            this.radReferencjePW.Location = new Point(10, 47);
            this.radReferencjePW.Name = "radReferencjePW";
            this.radReferencjePW.Size = new Size(100, 18);
            this.radReferencjePW.Text = "Pole własne:";
            this.radReferencjePW.TabIndex = 5;
            this.radReferencjePW.ToggleStateChanged += new StateChangedEventHandler(this.radReferencjePW_ToggleStateChanged);
            // 
            // radReferencjePole
            // 
            this.radReferencjePole.Location = new Point(115, 46);
            this.radReferencjePole.Name = "radReferencjePole";
            this.radReferencjePole.Size = new Size(200, 20);
            this.radReferencjePole.Enabled = false;
            this.radReferencjePole.TabIndex = 6;
            // 
            // radGroupBox12
            // 
            this.radGroupBox12.Controls.Add(this.radReferencjePBrak);
            this.radGroupBox12.Controls.Add(this.radReferencjePNrDok);
            this.radGroupBox12.Controls.Add(this.radReferencjePNrZewn);
            this.radGroupBox12.Controls.Add(this.radReferencjePPodtytulDok);
            this.radGroupBox12.Controls.Add(this.radReferencjePDokUwagi);
            this.radGroupBox12.Controls.Add(this.radReferencjePPW);
            this.radGroupBox12.Controls.Add(this.radReferencjePPole);
            this.radGroupBox12.Location = new Point(5, 165);
            this.radGroupBox12.Name = "radGroupBox12";
            this.radGroupBox12.Size = new Size(530, 75);
            this.radGroupBox12.HeaderText = "Referencje paczek";
            this.radGroupBox12.TabIndex = 2;
            // 
            // radReferencjePBrak
            // 
            this.radReferencjePBrak.Location = new Point(10, 22);
            this.radReferencjePBrak.Name = "radReferencjePBrak";
            this.radReferencjePBrak.Size = new Size(60, 18);
            this.radReferencjePBrak.Text = "Brak";
            this.radReferencjePBrak.IsChecked = true;
            this.radReferencjePBrak.TabIndex = 0;
            // 
            // radReferencjePNrDok
            // 
            this.radReferencjePNrDok.Location = new Point(75, 22);
            this.radReferencjePNrDok.Name = "radReferencjePNrDok";
            this.radReferencjePNrDok.Size = new Size(135, 18);
            this.radReferencjePNrDok.Text = "Numer dokumentu";
            this.radReferencjePNrDok.TabIndex = 1;
            // 
            // radReferencjePNrZewn
            // 
            this.radReferencjePNrZewn.Location = new Point(215, 22);
            this.radReferencjePNrZewn.Name = "radReferencjePNrZewn";
            this.radReferencjePNrZewn.Size = new Size(140, 18);
            this.radReferencjePNrZewn.Text = "Numer zewnętrzny";
            this.radReferencjePNrZewn.TabIndex = 2;
            // 
            // radReferencjePPodtytulDok
            // 
            this.radReferencjePPodtytulDok.Location = new Point(360, 22);
            this.radReferencjePPodtytulDok.Name = "radReferencjePPodtytulDok";
            this.radReferencjePPodtytulDok.Size = new Size(100, 18);
            this.radReferencjePPodtytulDok.Text = "Podtytuł";
            this.radReferencjePPodtytulDok.TabIndex = 3;
            // 
            // radReferencjePDokUwagi
            // 
            this.radReferencjePDokUwagi.Location = new Point(330, 47);
            this.radReferencjePDokUwagi.Name = "radReferencjePDokUwagi";
            this.radReferencjePDokUwagi.Size = new Size(130, 18);
            this.radReferencjePDokUwagi.Text = "Uwagi dokumentu";
            this.radReferencjePDokUwagi.TabIndex = 4;
            // 
            // radReferencjePPW
            // 
            this.radReferencjePPW.Location = new Point(10, 47);
            this.radReferencjePPW.Name = "radReferencjePPW";
            this.radReferencjePPW.Size = new Size(100, 18);
            this.radReferencjePPW.Text = "Pole własne:";
            this.radReferencjePPW.TabIndex = 5;
            // 
            // radReferencjePPole
            // 
            this.radReferencjePPole.Location = new Point(115, 46);
            this.radReferencjePPole.Name = "radReferencjePPole";
            this.radReferencjePPole.Size = new Size(200, 20);
            this.radReferencjePPole.TabIndex = 6;
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.Controls.Add(this.radPaczkaWyliczaj);
            this.radGroupBox1.Controls.Add(this.radPaczkaDziel);
            this.radGroupBox1.Location = new Point(5, 245);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new Size(530, 70);
            this.radGroupBox1.HeaderText = "Paczki";
            this.radGroupBox1.TabIndex = 3;
            // 
            // radPaczkaWyliczaj
            // 
            this.radPaczkaWyliczaj.Location = new Point(10, 22);
            this.radPaczkaWyliczaj.Name = "radPaczkaWyliczaj";
            this.radPaczkaWyliczaj.Size = new Size(350, 18);
            this.radPaczkaWyliczaj.Text = "Wyliczaj wagę z pozycji dokumentu";
            this.radPaczkaWyliczaj.TabIndex = 0;
            // 
            // radPaczkaDziel
            // 
            this.radPaczkaDziel.Location = new Point(10, 46);
            this.radPaczkaDziel.Name = "radPaczkaDziel";
            this.radPaczkaDziel.Size = new Size(350, 18);
            this.radPaczkaDziel.Text = "Dziel na paczki o wadze maksymalnej";
            this.radPaczkaDziel.TabIndex = 1;
            // 
            // radPageViewPage5
            // 
            this.radPageViewPage5.Controls.Add(this.ctrlFiltrDoWyslania1);
            this.radPageViewPage5.Name = "radPageViewPage5";
            this.radPageViewPage5.Text = "Filtr dokumentów";
            // 
            // ctrlFiltrDoWyslania1
            // 
            this.ctrlFiltrDoWyslania1.Location = new Point(5, 5);
            this.ctrlFiltrDoWyslania1.Name = "ctrlFiltrDoWyslania1";
            this.ctrlFiltrDoWyslania1.Size = new Size(260, 259);
            this.ctrlFiltrDoWyslania1.TabIndex = 0;
            // 
            // radZapisz
            // 
            this.radZapisz.Location = new Point(440, 428);
            this.radZapisz.Name = "radZapisz";
            this.radZapisz.Size = new Size(110, 24);
            this.radZapisz.Text = "Zapisz";
            this.radZapisz.TabIndex = 1;
            this.radZapisz.Click += new EventHandler(this.radZapisz_Click);
            // 
            // ParametryDlaPrzesylkiGLS
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(560, 460);
            this.Controls.Add(this.radPageView2);
            this.Controls.Add(this.radZapisz);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ParametryDlaPrzesylkiGLS";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Parametry dla przesyłki GLS";
            this.ResumeLayout(false);
        }
    }
}
