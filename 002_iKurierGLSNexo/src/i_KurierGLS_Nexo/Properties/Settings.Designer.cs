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
        [global::System.Configuration.DefaultSettingValueAttribute("")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GV_Klienci_Default {
            get {
                return ((string)(this["GV_Klienci_Default"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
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
