namespace i_KurierGLS.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8088/ade_webapi2.php")]
        public string WebAPI {
            get {
                return ((string)(this["WebAPI"]));
            }
            set {
                this["WebAPI"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8088/ade_webapi2.php")]
        public string i_KurierGLS_glspoland_ADEplusWebAPI {
            get {
                return ((string)(this["i_KurierGLS_glspoland_ADEplusWebAPI"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://gls-group.eu/PL/pl/sledzenie-paczek?match=")]
        public string URL_GLS_Sledzenie {
            get {
                return ((string)(this["URL_GLS_Sledzenie"]));
            }
            set {
                this["URL_GLS_Sledzenie"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CzyInformowacONumerzePaczki_GLS {
            get {
                return ((bool)(this["CzyInformowacONumerzePaczki_GLS"]));
            }
            set {
                this["CzyInformowacONumerzePaczki_GLS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Paczka_Referencje_Tekst {
            get {
                return ((string)(this["Paczka_Referencje_Tekst"]));
            }
            set {
                this["Paczka_Referencje_Tekst"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal Paczka_Waga_Wartosc {
            get {
                return ((decimal)(this["Paczka_Waga_Wartosc"]));
            }
            set {
                this["Paczka_Waga_Wartosc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("31.5")]
        public decimal Paczka_Waga_WartoscMax {
            get {
                return ((decimal)(this["Paczka_Waga_WartoscMax"]));
            }
            set {
                this["Paczka_Waga_WartoscMax"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Paczki_AutoDodawanie_Checked_GLS {
            get {
                return ((bool)(this["Paczki_AutoDodawanie_Checked_GLS"]));
            }
            set {
                this["Paczki_AutoDodawanie_Checked_GLS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Uslugi_COD_Checked_GLS {
            get {
                return ((bool)(this["Uslugi_COD_Checked_GLS"]));
            }
            set {
                this["Uslugi_COD_Checked_GLS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Uslugi_EXW_Checked_GLS {
            get {
                return ((bool)(this["Uslugi_EXW_Checked_GLS"]));
            }
            set {
                this["Uslugi_EXW_Checked_GLS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Uslugi_ROD_Checked_GLS {
            get {
                return ((bool)(this["Uslugi_ROD_Checked_GLS"]));
            }
            set {
                this["Uslugi_ROD_Checked_GLS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Uslugi_POD_Checked_GLS {
            get {
                return ((bool)(this["Uslugi_POD_Checked_GLS"]));
            }
            set {
                this["Uslugi_POD_Checked_GLS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Uslugi_DAW_Checked_GLS {
            get {
                return ((bool)(this["Uslugi_DAW_Checked_GLS"]));
            }
            set {
                this["Uslugi_DAW_Checked_GLS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Uslugi_S10_Checked_GLS {
            get {
                return ((bool)(this["Uslugi_S10_Checked_GLS"]));
            }
            set {
                this["Uslugi_S10_Checked_GLS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Uslugi_S12_Checked_GLS {
            get {
                return ((bool)(this["Uslugi_S12_Checked_GLS"]));
            }
            set {
                this["Uslugi_S12_Checked_GLS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Uslugi_SAT_Checked_GLS {
            get {
                return ((bool)(this["Uslugi_SAT_Checked_GLS"]));
            }
            set {
                this["Uslugi_SAT_Checked_GLS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Uslugi_OW_Checked_GLS {
            get {
                return ((bool)(this["Uslugi_OW_Checked_GLS"]));
            }
            set {
                this["Uslugi_OW_Checked_GLS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CzyWydrukEtykietyPoZapisie_GLS {
            get {
                return ((bool)(this["CzyWydrukEtykietyPoZapisie_GLS"]));
            }
            set {
                this["CzyWydrukEtykietyPoZapisie_GLS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CzyWydrukPotwierdzeniaPoZapisie_GLS {
            get {
                return ((bool)(this["CzyWydrukPotwierdzeniaPoZapisie_GLS"]));
            }
            set {
                this["CzyWydrukPotwierdzeniaPoZapisie_GLS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CzyPytacoWydrukWydrukEtykietyPoZapisie_GLS {
            get {
                return ((bool)(this["CzyPytacoWydrukWydrukEtykietyPoZapisie_GLS"]));
            }
            set {
                this["CzyPytacoWydrukWydrukEtykietyPoZapisie_GLS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CzyPytacoWydrukWydrukPotwierdzeniaPoZapisie_GLS {
            get {
                return ((bool)(this["CzyPytacoWydrukWydrukPotwierdzeniaPoZapisie_GLS"]));
            }
            set {
                this["CzyPytacoWydrukWydrukPotwierdzeniaPoZapisie_GLS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("one_label_on_a4_pdf")]
        public string FormatWydrukuPrzesylki_GLS {
            get {
                return ((string)(this["FormatWydrukuPrzesylki_GLS"]));
            }
            set {
                this["FormatWydrukuPrzesylki_GLS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("with_barcodes")]
        public string FormatWydrukuPotwierdzenia_GLS {
            get {
                return ((string)(this["FormatWydrukuPotwierdzenia_GLS"]));
            }
            set {
                this["FormatWydrukuPotwierdzenia_GLS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<ArrayOfString><string /><string>1</string></ArrayOfString>")]
        public string DomyslnaDrukarkaEtykietXML {
            get {
                return ((string)(this["DomyslnaDrukarkaEtykietXML"]));
            }
            set {
                this["DomyslnaDrukarkaEtykietXML"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<ArrayOfString><string /><string>1</string></ArrayOfString>")]
        public string DomyslnaDrukarkaPotwierdzenXML {
            get {
                return ((string)(this["DomyslnaDrukarkaPotwierdzenXML"]));
            }
            set {
                this["DomyslnaDrukarkaPotwierdzenXML"] = value;
            }
        }
    }
}
