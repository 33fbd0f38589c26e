namespace i_KurierGLS_Nexo.Properties {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=localhost,1433;Initial Catalog=Nexo_Demo;User ID=sa;Password=Demo123!")]
        public string StringPolaczenia {
            get {
                return ((string)(this["StringPolaczenia"]));
            }
            set {
                this["StringPolaczenia"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LogonUser {
            get {
                return ((string)(this["LogonUser"]));
            }
            set {
                this["LogonUser"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Sfera {
            get {
                return ((bool)(this["Sfera"]));
            }
            set {
                this["Sfera"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CzyDemo {
            get {
                return ((bool)(this["CzyDemo"]));
            }
            set {
                this["CzyDemo"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Licencja {
            get {
                return ((string)(this["Licencja"]));
            }
            set {
                this["Licencja"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LicencjaOpis {
            get {
                return ((string)(this["LicencjaOpis"]));
            }
            set {
                this["LicencjaOpis"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1024, 700")]
        public global::System.Drawing.Size Size {
            get {
                return ((global::System.Drawing.Size)(this["Size"]));
            }
            set {
                this["Size"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50, 50")]
        public global::System.Drawing.Point Location {
            get {
                return ((global::System.Drawing.Point)(this["Location"]));
            }
            set {
                this["Location"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ControlDefault")]
        public string Thema {
            get {
                return ((string)(this["Thema"]));
            }
            set {
                this["Thema"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoStart {
            get {
                return ((bool)(this["AutoStart"]));
            }
            set {
                this["AutoStart"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CzySzybkaObsluga {
            get {
                return ((bool)(this["CzySzybkaObsluga"]));
            }
            set {
                this["CzySzybkaObsluga"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DoWysylki_DBClick_Wyslij {
            get {
                return ((bool)(this["DoWysylki_DBClick_Wyslij"]));
            }
            set {
                this["DoWysylki_DBClick_Wyslij"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GV_Klienci_Ustawienia {
            get {
                return ((string)(this["GV_Klienci_Ustawienia"]));
            }
            set {
                this["GV_Klienci_Ustawienia"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GV_DoWyslania_Ustawienia {
            get {
                return ((string)(this["GV_DoWyslania_Ustawienia"]));
            }
            set {
                this["GV_DoWyslania_Ustawienia"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ParametryPrzesylkiGLS xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">\r\n  <nazwaNazwaP>true</nazwaNazwaP>\r\n  <nazwaNazwaPelnaP>false</nazwaNazwaPelnaP>\r\n  <nazwaSymbolP>false</nazwaSymbolP>\r\n  <nazwaNazwaO>false</nazwaNazwaO>\r\n  <nazwaNazwaPelnaO>false</nazwaNazwaPelnaO>\r\n  <nazwaSymbolO>false</nazwaSymbolO>\r\n  <nazwaDzielic>false</nazwaDzielic>\r\n  <adresDostawy>false</adresDostawy>\r\n  <adresNabywcy>true</adresNabywcy>\r\n  <adresOdbiorcy>false</adresOdbiorcy>\r\n  <osobaPrac>true</osobaPrac>\r\n  <osobaPW>false</osobaPW>\r\n  <osobaPole />\r\n  <telefonPodst>true</telefonPodst>\r\n  <telefonPrac>false</telefonPrac>\r\n  <telefonPW>false</telefonPW>\r\n  <telefonPole />\r\n  <emailPodst>true</emailPodst>\r\n  <emailPrac>false</emailPrac>\r\n  <emailPW>false</emailPW>\r\n  <emailPole />\r\n  <pobranieKwotaPobrania>true</pobranieKwotaPobrania>\r\n  <pobranieKwotaKredyt>false</pobranieKwotaKredyt>\r\n  <pobranieKwotaDoZaplaty>false</pobranieKwotaDoZaplaty>\r\n  <pobranieKategoria>false</pobranieKategoria>\r\n  <pobranieFlaga>false</pobranieFlaga>\r\n  <pobraniePW>false</pobraniePW>\r\n  <pobranieUwagi>false</pobranieUwagi>\r\n  <pobraniePozycja>false</pobraniePozycja>\r\n  <pobranieKategoriaId>0</pobranieKategoriaId>\r\n  <pobranieFlagaId>0</pobranieFlagaId>\r\n  <pobraniePole />\r\n  <pobraniePoleZawiera />\r\n  <pobranieUwagiZawiera />\r\n  <pobraniePozycjaSymbolZawiera />\r\n  <pobraniePozycjaNazwaZawiera />\r\n  <kwotaPobraniaKwotaPobrania>true</kwotaPobraniaKwotaPobrania>\r\n  <kwotaPobraniaKwotaDoZaplaty>false</kwotaPobraniaKwotaDoZaplaty>\r\n  <kwotaPobraniaKwotaKredyt>false</kwotaPobraniaKwotaKredyt>\r\n  <kwotaPobraniaPW>false</kwotaPobraniaPW>\r\n  <kwotaPobraniaPole />\r\n  <uwagiBezUwag>true</uwagiBezUwag>\r\n  <uwagiUwagiDokumentu>false</uwagiUwagiDokumentu>\r\n  <uwagiNrDokumentu>false</uwagiNrDokumentu>\r\n  <uwagiNrZewnetrzny>false</uwagiNrZewnetrzny>\r\n  <uwagiPodtytul>false</uwagiPodtytul>\r\n  <uwagiPW>false</uwagiPW>\r\n  <uwagiPole />\r\n  <refBez>true</refBez>\r\n  <refNrDokumentu>false</refNrDokumentu>\r\n  <refNrZewnetrzny>false</refNrZewnetrzny>\r\n  <refPodtytul>false</refPodtytul>\r\n  <refUwagiDokumentu>false</refUwagiDokumentu>\r\n  <refPW>false</refPW>\r\n  <refPole />\r\n  <refPaczkiBez>true</refPaczkiBez>\r\n  <refPaczkiNrDokumentu>false</refPaczkiNrDokumentu>\r\n  <refPaczkiNrZewnetrzny>false</refPaczkiNrZewnetrzny>\r\n  <refPaczkiPodtytul>false</refPaczkiPodtytul>\r\n  <refPaczkiUwagiDokumentu>false</refPaczkiUwagiDokumentu>\r\n  <refPaczkiPW>false</refPaczkiPW>\r\n  <refPaczkiPole />\r\n  <paczkaWyliczac>false</paczkaWyliczac>\r\n  <paczkaDzielic>false</paczkaDzielic>\r\n  <akcjaBrak>true</akcjaBrak>\r\n  <akcjaNumerPrzesylkiNaDokumencie>false</akcjaNumerPrzesylkiNaDokumencie>\r\n  <akcjaSposobDostawy>false</akcjaSposobDostawy>\r\n  <akcjaKategoria>false</akcjaKategoria>\r\n  <akcjaFlaga>false</akcjaFlaga>\r\n  <akcjaFlagaDopiszNr>false</akcjaFlagaDopiszNr>\r\n  <akcjaPW>false</akcjaPW>\r\n  <akcjaPoleDopiszNr>false</akcjaPoleDopiszNr>\r\n  <akcjaSposobDostawyId>0</akcjaSposobDostawyId>\r\n  <akcjaKategoriaId>0</akcjaKategoriaId>\r\n  <akcjaFlagaId>0</akcjaFlagaId>\r\n  <akcjaPole />\r\n  <akcjaPoleWartosc />\r\n</ParametryPrzesylkiGLS>")]
        public string ParametryPaczki {
            get {
                return ((string)(this["ParametryPaczki"]));
            }
            set {
                this["ParametryPaczki"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Filtr_KategoriaID {
            get {
                return ((string)(this["Filtr_KategoriaID"]));
            }
            set {
                this["Filtr_KategoriaID"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Filtr_Flaga {
            get {
                return ((string)(this["Filtr_Flaga"]));
            }
            set {
                this["Filtr_Flaga"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Filtr_MagazynID {
            get {
                return ((string)(this["Filtr_MagazynID"]));
            }
            set {
                this["Filtr_MagazynID"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Filtr_TwNazwa {
            get {
                return ((string)(this["Filtr_TwNazwa"]));
            }
            set {
                this["Filtr_TwNazwa"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Filtr_TwSymbol {
            get {
                return ((string)(this["Filtr_TwSymbol"]));
            }
            set {
                this["Filtr_TwSymbol"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Filtr_Typ {
            get {
                return ((string)(this["Filtr_Typ"]));
            }
            set {
                this["Filtr_Typ"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Filtr_SposobDostawyID {
            get {
                return ((string)(this["Filtr_SposobDostawyID"]));
            }
            set {
                this["Filtr_SposobDostawyID"] = value;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DemoKey {
            get {
                return ((string)(this["DemoKey"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("i-KurierGLSNexo")]
        public string Nazwa {
            get {
                return ((string)(this["Nazwa"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.0")]
        public string Wersja {
            get {
                return ((string)(this["Wersja"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DaneDystrybutora {
            get {
                return ((string)(this["DaneDystrybutora"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<Grid EnableFiltering=\"false\" AllowSearchRow=\"false\">\r\n  <Column Name=\"Podmiot_Id\" IsVisible=\"true\" Width=\"60\" />\r\n  <Column Name=\"Symbol\" IsVisible=\"true\" Width=\"60\" />\r\n  <Column Name=\"Nazwa\" IsVisible=\"true\" Width=\"60\" />\r\n  <Column Name=\"NazwaPelna\" IsVisible=\"true\" Width=\"60\" />\r\n  <Column Name=\"NIP\" IsVisible=\"true\" Width=\"60\" />\r\n  <Column Name=\"Adres\" IsVisible=\"true\" Width=\"60\" />\r\n  <Column Name=\"Linia1\" IsVisible=\"true\" Width=\"60\" />\r\n  <Column Name=\"KodPocztowy\" IsVisible=\"true\" Width=\"60\" />\r\n  <Column Name=\"Miejscowosc\" IsVisible=\"true\" Width=\"60\" />\r\n  <Column Name=\"IdPanstwo\" IsVisible=\"true\" Width=\"60\" />\r\n  <Column Name=\"Panstwo\" IsVisible=\"true\" Width=\"60\" />\r\n  <Column Name=\"Telefon\" IsVisible=\"true\" Width=\"60\" />\r\n  <Column Name=\"email\" IsVisible=\"true\" Width=\"60\" />\r\n  <Column Name=\"Pracownik\" IsVisible=\"true\" Width=\"60\" />\r\n  <Column Name=\"Pracownik_Telefon\" IsVisible=\"true\" Width=\"60\" />\r\n  <Column Name=\"Pracownik_email\" IsVisible=\"true\" Width=\"60\" />\r\n</Grid>")]
        public string GV_Klienci_Default {
            get {
                return ((string)(this["GV_Klienci_Default"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<Grid EnableFiltering=\"false\" AllowSearchRow=\"false\">\r\n  <Column Name=\"dok_Id\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Typ\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Numer\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Nabywca_Nazwa\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Odbiorca_Nazwa\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Magazyn\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Kategoria\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Flaga\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"SposobDostawy\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"KwotaDoZaplaty\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"KwotaKredytu\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"KwotaPobrania\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Waga\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"NumerZewnetrzny\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Podtytul\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Uwagi\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"KategoriaId\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"FlagaId\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Podmiot_Id\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Nabywca_NazwaPelna\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Nabywca_Symbol\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Nabywca_Adres\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Nabywca_KodPocztowy\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Nabywca_Miejscowosc\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Nabywca_Panstwo\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Odbiorca_NazwaPelna\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Odbiorca_Symbol\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Odbiorca_Adres\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Odbiorca_KodPocztowy\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Odbiorca_Miejscowosc\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Odbiorca_Panstwo\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Dostawa_Adres\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Dostawa_KodPocztowy\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Dostawa_Miejscowosc\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Dostawa_Panstwo\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Pracownik\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Telefon\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"email\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Pracownik_Telefon\" IsVisible=\"true\" Width=\"100\" />\r\n  <Column Name=\"Pracownik_email\" IsVisible=\"true\" Width=\"100\" />\r\n</Grid>")]
        public string GV_DoWyslania_Default {
            get {
                return ((string)(this["GV_DoWyslania_Default"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8090/")]
        public string SerwerLicencji {
            get {
                return ((string)(this["SerwerLicencji"]));
            }
        }
    }
}
