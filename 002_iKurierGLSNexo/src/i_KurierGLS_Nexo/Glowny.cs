/*
 * Runs the main window of a GLS courier add-on for a Nexo database. It connects to the database,
 * checks the licence and fills the shipment, customer and GLS parcel tabs. The connection string
 * and the logon data are kept encrypted in the application settings and are decrypted with
 * Deszyfruj each time they are needed. Loguj starts the Nexo sphere and registers the database
 * scripts. It then reads the company NIP, validates the licence and, on success, calls
 * UstawKontrolki. Wyloguj picks the sphere or the plain database shutdown from the Sfera setting.
 * Both paths, and every menu handler, share the _isConnected flag that drives the UI.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DlaNexo;
using i_KurierGLS;
using isysScrReg;
using NexoHelperClass.Core;
using PomocneRad;
using Telerik.WinControls;
using Telerik.WinControls.Localization;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;
using static Telerik.WinControls.ThemeResolutionService;
using static i_KurierGLS_Nexo.Properties.Settings;

namespace i_KurierGLS_Nexo {
    public partial class Glowny : RadForm {
        /// <summary>
        /// Set true by a successful test connection in ZrobPolaczenieDBSubiekt or by the sphere
        /// operator login result, and cleared by both logout paths. It decides the
        /// Connect/Disconnect menu text, whether the page view is enabled and whether the child
        /// controls are filled.
        /// </summary>
        private bool _isConnected;
        private IContainer components;
        private RadStatusStrip radStatusStrip1;
        private RadMenuItem radMenuKonfiguracja;
        private RadMenuItem radMenuPolaczenie;
        private RadMenuItem radMenuLicencja;
        private RadMenuItem radMenuParametry;
        private RadMenuItem radMenuPomoc;
        private RadMenuItem radMenuOProgramie;
        private RadMenuItem radMenuPolacz;
        private RadMenuSeparatorItem radMenuSeparatorItem3;
        private RadMenuItem radMenuWyglad;
        private RadLabelElement radLabelStatus;
        private RadMenu radMenu1;
        private RadMenuComboItem radMenuCBThemy;
        private RadThemeManager radThemeManager1;
        private Telerik.WinControls.Themes.AquaTheme aquaTheme1;
        private Telerik.WinControls.Themes.BreezeTheme breezeTheme1;
        private Telerik.WinControls.Themes.DesertTheme desertTheme1;
        private Telerik.WinControls.Themes.TelerikMetroTheme telerikMetroTheme1;
        private Telerik.WinControls.Themes.TelerikMetroBlueTheme telerikMetroBlueTheme1;
        private Telerik.WinControls.Themes.TelerikMetroTouchTheme telerikMetroTouchTheme1;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme1;
        private RadPageView radPageView1;
        private RadPageViewPage radPageViewPage1;
        private RadPageViewPage radPageViewPage2;
        private RadPageViewPage radPageViewPage3;
        private ctrPrzesylkiGLS ctrPrzesylkiGLS1;
        private ctrlDoWyslania ctrlDoWyslania1;
        private ctrlKlienci ctrlKlienci1;
        private RadMenuItem radMenuLicencjaWczytaj;
        private RadMenuItem radMenuLicencjaPobierz;
        private RadMenuItem radMenuItemParametryOgolne;
        private RadMenuItem radMenuItemParametryDlaPrzesylki;
        private RadMenuItem radMenuItemParametryUstawienia;
        /// <summary>
        /// Text passed to the About dialog. It is replaced by the licence type after a successful
        /// check, or by the description returned from the licence download dialog.
        /// </summary>
        private string _LicencjaDla = "Wersja testowa";

        public Glowny() {
            InitializeComponent();
            // Set after InitializeComponent, and the providers are global, so every Telerik grid
            // and message box in the process uses them from then on.
            LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider = new PomocneRad.PL_RadGridViewProvider();
            LocalizationProvider<RadMessageLocalizationProvider>.CurrentProvider = new PomocneRad.PL_RadMessageLocalizationProvider();
        }

        /// <summary>
        /// Gives all three child controls the same decrypted connection string and operator id. The
        /// two grid controls are each filled before their other controls are set.
        /// </summary>
        private void ZasilKontrolki() {
            try {
                // Nothing is loaded while disconnected. Any exception stops filling the remaining
                // controls and is shown.
                if (_isConnected) {
                    string sConStr = DlaNexo.Pomocne.Deszyfruj(Default.StringPolaczenia);
                    // The decrypted LogonUser value is '|' separated and its first field is the
                    // numeric user id, so "5|op|pw" gives 5. A non-numeric or empty first field
                    // throws, and the catch below shows the error.
                    int id = Convert.ToInt32(DlaNexo.Pomocne.Deszyfruj(Default.LogonUser).Split(new char[] { '|' })[0]);
                    ctrlDoWyslania1.sConStr = sConStr;
                    ctrlDoWyslania1.id_usera = id;
                    ctrlDoWyslania1.ZasilGrida();
                    ctrlDoWyslania1.UstawKontrolki(sConStr);

                    ctrlKlienci1.sConStr = sConStr;
                    ctrlKlienci1.id_usera = id;
                    ctrlKlienci1.ZasilGrida();
                    ctrlKlienci1.UstawKontrolki(sConStr);

                    ctrPrzesylkiGLS1.Wyswietl(sConStr, id, -1);
                }
            } catch (Exception ex) {
                RadMessageBox.Show(this, string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace), "ZasilKontrolki()", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }
        /// <summary>
        /// Reads the server and database names from the connection string for the status bar, then
        /// opens one connection and closes it again as a reachability test. A failed open logs out
        /// without a message. A failure while decrypting or splitting shows the database error box.
        /// </summary>
        private void ZrobPolaczenieDBSubiekt() {
            string sServer = "";
            string sDataBase = "";
            string sConStr = DlaNexo.Pomocne.Deszyfruj(Default.StringPolaczenia);
            const char sepChar = ';';
            try {
                // Each ';' segment is matched by substring in the order of the else-if chain, and
                // its value is everything after the first '='. For example, "Data Source=SRV\SQL"
                // yields "SRV\SQL".
                string[] strSplitArr = sConStr.Split(sepChar);
                foreach (string s in strSplitArr) {
                    if (s.IndexOf("Password", 0) > -1) {
                        s.Substring(s.IndexOf("=", 0) + 1);
                    } else if (s.IndexOf("Persist Security Info", 0) > -1) {
                        string tmpString = s.Substring(s.IndexOf("=", 0) + 1);
                        if (tmpString.ToUpper() == "FALSE") {
                        }
                    } else if (s.IndexOf("User ID", 0) > -1) {
                        s.Substring(s.IndexOf("=", 0) + 1);
                    } else if (s.IndexOf("Initial Catalog", 0) > -1) {
                        sDataBase = s.Substring(s.IndexOf("=", 0) + 1);
                    } else if (s.IndexOf("Data Source", 0) > -1) {
                        sServer = s.Substring(s.IndexOf("=", 0) + 1);
                    }
                }
                try {
                    using (SqlConnection sqlConnection = new SqlConnection(DlaNexo.Pomocne.Deszyfruj(Default.StringPolaczenia))) {
                        sqlConnection.Open();
                        // Set only after Open succeeds. The connection is disposed straight away,
                        // so no connection stays open.
                        _isConnected = true;
                    }
                    // For example, "Initial Catalog=Nexo_Firma" is shown as "Baza: Firma".
                    radLabelStatus.Text = string.Format("Serwer: {0}, Baza: {1}", sServer, sDataBase.Replace("Nexo_", ""));
                } catch (Exception) {
                    Wyloguj();
                }
            } catch {
                RadMessageBox.Show("Błąd połączenia z bazą danych!!!", "Komunikat", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }
        /// <summary>
        /// Any exception while decrypting or splitting the connection string shows the database
        /// error box.
        /// </summary>
        private void UruchomSfereSubiekta() {
            try {
                string sConStr = DlaNexo.Pomocne.Deszyfruj(Default.StringPolaczenia);
                const char sepChar = ';';
                string[] strSplitArr = sConStr.Split(sepChar);
                foreach (string s in strSplitArr) {
                    if (s.IndexOf("Password", 0) > -1) {
                        s.Substring(s.IndexOf("=", 0) + 1);
                    } else if (s.IndexOf("Persist Security Info", 0) > -1) {
                        string tmpString = s.Substring(s.IndexOf("=", 0) + 1);
                        if (tmpString.ToUpper() == "FALSE") {
                        }
                    } else if (s.IndexOf("User ID", 0) > -1) {
                        s.Substring(s.IndexOf("=", 0) + 1);
                    } else if (s.IndexOf("Initial Catalog", 0) > -1) {
                        s.Substring(s.IndexOf("=", 0) + 1);
                    } else if (s.IndexOf("Data Source", 0) > -1) {
                        s.Substring(s.IndexOf("=", 0) + 1);
                    }
                }
            } catch {
                RadMessageBox.Show("Błąd połączenia z bazą danych!!!", "Komunikat", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }
        /// <summary>
        /// Parses the server, database, user, password and login flag from the connection string,
        /// starts the Nexo sphere and logs the stored operator in. The status bar is updated
        /// whether or not the login succeeded.
        /// </summary>
        private void UruchomSubiekt() {
            try {
                string sServer = "";
                string sDataBase = "";
                string sUser = "";
                string sPassword = "";
                bool sLogin = true;
                string sConStr = DlaNexo.Pomocne.Deszyfruj(Default.StringPolaczenia);
                const char sepChar = ';';
                string[] strSplitArr = sConStr.Split(sepChar);
                foreach (string s in strSplitArr) {
                    if (s.IndexOf("Password", 0) > -1) {
                        sPassword = s.Substring(s.IndexOf("=", 0) + 1);
                    } else if (s.IndexOf("Persist Security Info", 0) > -1) {
                        string tmpString = s.Substring(s.IndexOf("=", 0) + 1);
                        // "False" in any letter case gives true and any other value gives false.
                        // If the connection string has no Persist Security Info segment, the flag
                        // keeps its initial value of true.
                        if (tmpString.ToUpper() == "FALSE") {
                            sLogin = true;
                        } else {
                            sLogin = false;
                        }
                    } else if (s.IndexOf("User ID", 0) > -1) {
                        sUser = s.Substring(s.IndexOf("=", 0) + 1);
                    } else if (s.IndexOf("Initial Catalog", 0) > -1) {
                        sDataBase = s.Substring(s.IndexOf("=", 0) + 1);
                    } else if (s.IndexOf("Data Source", 0) > -1) {
                        sServer = s.Substring(s.IndexOf("=", 0) + 1);
                    }
                }
                try {
                    string LogonUser = "";
                    string LogonPassword = "";
                    NexoHelperClass.Core.NexoHelperClass.UruchomSfere(sServer, sDataBase, sLogin, sUser, sPassword);
                    if (NexoHelperClass.Core.NexoHelperClass.CzySferaUruchomiona()) {
                        // The decrypted LogonUser is read as id|login|password, and fields 1 and 2
                        // are used here. An empty value leaves both empty. A value with fewer than
                        // three fields throws, and the error ends up in the outer message box.
                        string logon = DlaNexo.Pomocne.Deszyfruj(Default.LogonUser);
                        if (logon.Length > 0) {
                            string[] k = logon.Split(new char[] { '|' });
                            LogonUser = k[1];
                            LogonPassword = k[2];
                        }
                        // If the sphere did not start, this line is skipped and _isConnected keeps
                        // its previous value. Otherwise it becomes the result of the operator
                        // login.
                        string operatorLogin = DlaNexo.Pomocne.DajLoginDla(LogonUser, sConStr);
                        _isConnected = NexoHelperClass.Core.NexoHelperClass.ZalogujOperatoraSfery(operatorLogin, LogonPassword);
                    }
                    radLabelStatus.Text = string.Format("Serwer: {0}, Baza: {1}, Użytkownik: {2}", sServer, sDataBase, LogonUser);
                } catch (Exception ex) {
                    // Only the message is carried to the outer catch, which shows it with the
                    // database error text.
                    throw new Exception(ex.Message);
                }
            } catch (Exception ex) {
                RadMessageBox.Show(this, string.Format("Błąd połączenia z bazą danych!!!\n{0}", ex.Message), "Uruchomienie", MessageBoxButtons.OK, RadMessageIcon.Error);
            } finally {
                // Runs in finally, so script registration is attempted whether the start
                // succeeded, failed or threw.
                SprawdzDB();
            }
        }
        /// <summary>
        /// Errors from ending the sphere are ignored. The status, flag, menu and pages are reset
        /// afterwards regardless.
        /// </summary>
        private void ZakonczPolaczenieSfera() {
            try {
                NexoHelperClass.Core.NexoHelperClass.ZakonczSfere();
            } catch (Exception) {
            }
            // Status, flag, menu and pages are reset even if ending the session threw.
            radLabelStatus.Text = "Brak połączenia";
            _isConnected = false;
            UstawKontrolki();
        }
        /// <summary>
        /// No connection is held in this mode, so logging out only clears the flag, refreshes the
        /// UI and resets the status text.
        /// </summary>
        private void ZakonczPolaczenieDB() {
            try {
                _isConnected = false;
                UstawKontrolki();
            } catch {
            }
            radLabelStatus.Text = "Brak połączenia";
        }

        /// <summary>
        /// The one place where the UI follows _isConnected. Each call while connected refills every
        /// child control through ZasilKontrolki.
        /// </summary>
        private void UstawKontrolki() {
            if (_isConnected) {
                this.radMenuPolacz.Text = "Rozłącz";
                ZasilKontrolki();
            } else this.radMenuPolacz.Text = "Połącz";
            radPageView1.Enabled = _isConnected;
        }
        /// <summary>
        /// The Sfera setting chooses the shutdown path, whichever path was used to connect.
        /// </summary>
        private void Wyloguj() {
            if (Default.Sfera) {
                ZakonczPolaczenieSfera();
            } else {
                ZakonczPolaczenieDB();
            }
        }

        /// <summary>
        /// Runs in order: start the session, register scripts, read the NIP, choose demo or full
        /// licence, validate it, then enable the UI. Any failure along the way ends in Wyloguj, so
        /// the form never stays half connected.
        /// </summary>
        private void Loguj() {
            UruchomSubiekt();
            if (_isConnected) {
                SprawdzDB();
                string NIP = DajNIP();
                string key = "";
                // The three placeholder NIPs and an empty NIP switch to demo mode, and CzyDemo is
                // saved at once. NIP is then blanked, so the Licencja object is built with an
                // empty NIP.
                if (NIP == "1234567890" || NIP == "0000000000" || NIP == "1111111111" || NIP == "") {
                    Default.CzyDemo = true;
                    Default.Save();
                    key = Default.DemoKey;
                    NIP = "";
                } else {
                    Default.CzyDemo = false;
                    Default.Save();
                    key = Default.Licencja;
                }
                Licencja L = new Licencja(NIP, Default.Nazwa, Default.Wersja);

                // In demo mode NIP is empty, so an empty key is checked. For example, NIP
                // "0000000000" becomes "" and the call is SprawdzLicencje(""). Otherwise the saved
                // Licencja key is checked.
                if (L.SprawdzLicencje(NIP.Length > 0 ? key : "")) {
                    _LicencjaDla = L.DajTypLicencji;
                    UstawKontrolki();
                } else {
                    RadMessageBox.Show(this, "Licencja nie jest poprawna dla tego podmiotu.\nZgłoś się do swojego dystrybutora.\n", "Sprawdzanie licencji", MessageBoxButtons.OK, RadMessageIcon.Info);
                    Wyloguj();
                }
            } else {
                Wyloguj();
            }
            // Resets the wait cursor on every path, including after logout.
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Registers the two script files in this order and stops at the first error by throwing
        /// the registrar's LastError. The error is shown here and is not passed on, so callers
        /// carry on after it.
        /// </summary>
        private void SprawdzDB() {
            try {
                string sqlConnString = DlaNexo.Pomocne.Deszyfruj(Default.StringPolaczenia);
                using (ScrReg scrReg = new ScrReg(sqlConnString)) {
                    ScrRegResult regRes = scrReg.RegisterScript("i-KurierGLS.bin");
                    if (regRes == ScrRegResult.Error) throw scrReg.LastError;
                    regRes = scrReg.RegisterScript("i-KurierGLSNexo.bin");
                    if (regRes == ScrRegResult.Error) throw scrReg.LastError;
                }
            } catch (Exception ex) {
                RadMessageBox.Show(this, string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace), "SprawdzDB()", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }
        /// <summary>
        /// Restores size, position and theme from settings before the optional auto-login, so the
        /// window is laid out before a possibly slow connection starts.
        /// </summary>
        private void Glowny_Shown(object sender, EventArgs e) {
            this.Size = Default.Size;
            this.Location = Default.Location;
            ApplicationThemeName = Default.Thema;
            if (Default.AutoStart) Loguj();
        }
        /// <summary>
        /// Geometry is saved before logging out, so an error in Wyloguj cannot lose it. All
        /// exceptions are swallowed, so closing is never stopped.
        /// </summary>
        private void Glowny_FormClosing(object sender, FormClosingEventArgs e) {
            try {
                Default.Size = this.Size;
                Default.Location = this.Location;
                Default.Save();
                Wyloguj();
            } catch {
            }
        }
        /// <summary>
        /// A new dialog is created for each click and disposed after its modal run. It gets the
        /// current connection state along with the connection string.
        /// </summary>
        private void radMenuItemParametryOgolne_Click(object sender, EventArgs e) {
            string sConStr = DlaNexo.Pomocne.Deszyfruj(Default.StringPolaczenia);
            Parametry p = new Parametry(sConStr, _isConnected);
            p.ShowDialog();
            p.Dispose();
        }
        private void radMenuItemParametryDlaPrzesylki_Click(object sender, EventArgs e) {
            string sConStr = DlaNexo.Pomocne.Deszyfruj(Default.StringPolaczenia);
            ParametryDlaPrzesylkiGLS p = new ParametryDlaPrzesylkiGLS(sConStr, _isConnected);
            p.ShowDialog();
            p.Dispose();
        }
        private void radMenuItemParametryUstawienia_Click(object sender, EventArgs e) {
            UstawieniaGLS p = new UstawieniaGLS();
            p.ShowDialog();
            p.Dispose();
        }
        private void radMenuOProgramie_Click(object sender, EventArgs e) {
            DlaNexo.About p = new DlaNexo.About(_LicencjaDla, string.Format("{0} {1}", Default.Nazwa, Default.Wersja), Default.DaneDystrybutora);
            p.ShowDialog();
            p.Dispose();
        }
        /// <summary>
        /// The stored, still encrypted strings are compared before and after the dialog. The
        /// session is rebuilt only when the connection string changed. Changing just the logon user
        /// saves it without reconnecting.
        /// </summary>
        private void radMenuPolaczenie_Click(object sender, EventArgs e) {
            string oldConStr = Default.StringPolaczenia.ToString();
            DlaNexo.ParametryPolaczeniaNexo p = new DlaNexo.ParametryPolaczeniaNexo(Default.StringPolaczenia, Default.LogonUser);
            p.ShowDialog();
            if (p.DialogResult == DialogResult.OK) {
                Default.StringPolaczenia = p.Get_Connection;
                Default.LogonUser = p.Get_User;
                Default.Save();
                string newConStr = Default.StringPolaczenia.ToString();
                if (oldConStr != newConStr) {
                    if (_isConnected) Wyloguj();
                    Loguj();
                }
            }
        }
        /// <summary>
        /// Toggles the connection and shows a wait cursor while it runs.
        /// </summary>
        private void radMenuPolacz_Click(object sender, EventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            if (_isConnected) Wyloguj(); else Loguj();
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Theme names are the item text without spaces, so "Telerik Metro" becomes "TelerikMetro".
        /// Errors, such as no item being selected, are ignored.
        /// </summary>
        private void radMenuThemy_ComboBoxElement_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e) {
            try {
                RadDropDownListElement cbThema = (RadDropDownListElement)sender;
                ApplicationThemeName = cbThema.SelectedItem.Text.Replace(" ", "");
                Default.Thema = cbThema.SelectedItem.Text.Replace(" ", "");
                Default.Save();
                ApplicationThemeName = Default.Thema;
            } catch { }
        }

        /// <summary>
        /// Returns the NIP of the company row. If several rows match, the last one read wins. It
        /// returns empty when there is no row or on a SqlException, and Loguj treats an empty NIP
        /// as demo mode. Other exception types propagate.
        /// </summary>
        private string DajNIP() {
            string x = "";
            try {
                string sql = "SELECT NIP FROM ModelDanychContainer.Podmioty WHERE __MdmDiscriminator__ ='PodmiotMojaFirma'";
                string sConStr = DlaNexo.Pomocne.Deszyfruj(Default.StringPolaczenia);
                using (SqlConnection con = new SqlConnection(sConStr)) {
                    con.Open();
                    using (SqlCommand cmd = new SqlCommand(sql, con))
                    using (SqlDataReader reader = cmd.ExecuteReader()) {
                        while (reader.Read()) {
                            x = reader["NIP"].ToString();
                        }
                    }
                }
            } catch (SqlException) {
                RadMessageBox.Show(this, "Błąd logowania DB!");
            }
            return x;
        }

        /// <summary>
        /// Same query pattern as DajNIP, but reads the short company name. It returns empty when
        /// there is no row or on a SqlException.
        /// </summary>
        private string DajNazwe() {
            string x = "";
            try {
                string sql = "SELECT NazwaSkrocona FROM ModelDanychContainer.Podmioty WHERE __MdmDiscriminator__ ='PodmiotMojaFirma'";
                string sConStr = DlaNexo.Pomocne.Deszyfruj(Default.StringPolaczenia);
                using (SqlConnection con = new SqlConnection(sConStr)) {
                    con.Open();
                    using (SqlCommand cmd = new SqlCommand(sql, con))
                    using (SqlDataReader reader = cmd.ExecuteReader()) {
                        while (reader.Read()) {
                            x = reader["NazwaSkrocona"].ToString();
                        }
                    }
                }
            } catch (SqlException) {
                RadMessageBox.Show(this, "Błąd logowania DB!");
            }
            return x;
        }
        /// <summary>
        /// Fills the licence dialog with the company NIP, name and program details. After it
        /// closes, its description, demo flag and key are copied back and saved without checking
        /// the dialog result.
        /// </summary>
        private void radMenuLicencjaPobierz_Click(object sender, EventArgs e) {
            try {
                LicencjaDla L = new LicencjaDla();
                L.NIP = DajNIP();
                L.Opis = DajNazwe();
                L.CzyDemo = Default.CzyDemo;
                L.Program = Default.Nazwa;
                L.Wersja = Default.Wersja;
                L.ShowDialog();
                _LicencjaDla = L.Opis;
                Default.CzyDemo = L.CzyDemo;
                Default.LicencjaOpis = L.Opis;
                Default.Licencja = L.Licencja;
                Default.Save();
            } catch (Exception ex) {
                RadMessageBox.Show(this, string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace), "Pobranie licencji()", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }
        private void radMenuLicencjaWczytaj_Click(object sender, EventArgs e) {
            char[] wzorzec = { '|' };
            string k;
            DialogResult r;
            r = RadMessageBox.Show(this, "Czy chcesz wczytać plik licencji?\nOperacja ta wyczyści poprzednie ustawienia.", "Komunikat", MessageBoxButtons.YesNo);
            if (r == DialogResult.Yes) {
                OpenFileDialog o = new OpenFileDialog();
                o.Filter = "Plik licencji (*.lic)|*.lic";
                // The dialog result is not checked. Cancelling leaves FileName empty, so the
                // StreamReader constructor throws and the catch shows the load error.
                o.ShowDialog();
                string licOpen = "";
                try {
                    using (StreamReader s = new StreamReader(o.FileName)) {
                        // Only the first line is read. It is stored unchanged, still encrypted, as
                        // the licence key.
                        k = s.ReadLine();
                    }
                    licOpen = DlaNexo.Pomocne.Deszyfruj(k);
                    // An empty decrypted line makes the integer division 1 / 0 throw, which lands
                    // in the catch below. The Length check that follows therefore only ever sees
                    // non-empty text.
                    decimal x = (decimal)(1 / licOpen.Length);
                    if (licOpen.Length > 0) {
                        string[] a = licOpen.Split(wzorzec);
                        // The decrypted fields are '|' separated. Field 3 must match the program
                        // name and field 4 the version, and field 2 is saved as the licence
                        // description. Fewer than five fields throws and shows the load error.
                        if (a[3].ToString() == Default.Nazwa && a[4].ToString() == Default.Wersja) {
                            Default.LicencjaOpis = a[2].ToString();
                            Default.Licencja = k;
                            Default.Save();
                            MessageBox.Show(this, "Plik licencji został wczytany poprawnie!", "Komunikat");
                        } else {
                            RadMessageBox.Show(this, "To nie jest prawidłowy certyfikat!!", "Komunikat", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                    }
                } catch {
                    RadMessageBox.Show(this, "Błąd wczytania pliku licencji!", "Komunikat", MessageBoxButtons.OK, RadMessageIcon.Error);
                }
            }
        }
        /// <summary>
        /// Disposes the designer components container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
