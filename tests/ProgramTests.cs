/*
 * Drives the desktop client's windows through xUnit tests against a local demo database: saving
 * options, connecting and logging in, licence rejection, the licence-file prompt, sending a
 * selected customer, and restoring grid layouts. Private fields and methods are reached by
 * reflection through Pole and Wywolaj. Modal windows are answered by a UI timer in Okna while the
 * action runs on the same thread. Settings.Default is process-wide state that each test writes
 * before creating forms, and the forms then read it. Sql runs one scalar query per call for setup,
 * checks and restoring data.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DlaNexo;
using i_KurierGLS;
using i_KurierGLS_Nexo;
using i_KurierGLS_Nexo.Properties;
using Telerik.WinControls.UI;
using Xunit;

public class ProgramTests
{
    /// <summary>
    /// Connection string of the local demo database, used by Sql and handed to the forms and
    /// controls under test.
    /// </summary>
    const string Demo = "Data Source=localhost,1433;Initial Catalog=Nexo_Demo;User ID=sa;Password=Demo123!";

    /// <summary>
    /// Runs the action; every modal window it opens goes to obsluz (WysylkaGLS gets its OK clicked once),
    /// and message boxes are closed, giving "caption: text".
    /// </summary>
    static List<string> Okna(Action akcja)
    {
        var okna = new List<string>();
        // Tracks which shipment windows were already accepted. HashSet.Add returns false on later
        // ticks, so a window still open after its one click, for example one refused by
        // validation, is then recorded and closed like any other modal.
        var klikniete = new HashSet<Form>();
        // A WinForms timer ticks on the UI thread, so it fires only while akcja pumps messages, in
        // practice inside a modal loop. Disposing it after akcja stops any further ticks.
        using (var t = new Timer { Interval = 50 })
        {
            t.Tick += (s, e) =>
            {
                // ToList takes a snapshot, because closing a form inside the loop changes
                // Application.OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // BeginInvoke defers the click until the tick handler has returned, so it runs
                    // from the dialog's own message loop.
                    if (f is WysylkaGLS && klikniete.Add(f)) { f.BeginInvoke((Action)((Button)f.AcceptButton).PerformClick); continue; }
                    // The text comes from a non-public msgbox_text field when the form's type has
                    // one, otherwise from its first Label. A form with neither still gets an
                    // entry, ending in "caption: ".
                    var tekst = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) ?? f.Controls.OfType<Label>().FirstOrDefault()?.Text;
                    okna.Add(f.Text + ": " + tekst);
                    f.Close();
                }
            };
            t.Start();
            akcja();
        }
        return okna;
    }

    /// <summary>
    /// Looks up the method only on the runtime type. A missing name makes GetMethod return null and
    /// the call fails, and exceptions thrown inside come back wrapped in TargetInvocationException.
    /// </summary>
    static object Wywolaj(object o, string metoda, params object[] a) =>
        o.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, a);

    static T Pole<T>(object o, string nazwa) => (T)o.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

    static object Sql(string sql, params object[] values)
    {
        using (var cn = new SqlConnection(Demo))
        using (var cmd = new SqlCommand(sql, cn))
        {
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
            cn.Open();
            return cmd.ExecuteScalar();
        }
    }

    [Fact]
    public void Parametry_zapisuja_trzy_opcje_i_pokazuja_je_znowu()
    {
        // Each pass writes all three options as v, then checks them twice: once in the reloaded
        // settings and once in a freshly built window.
        foreach (bool v in new[] { true, false })
        {
            using (var p = new Parametry("", false))
            {
                p.Show();
                Pole<RadCheckBox>(p, "radCBAutoStart").Checked = v;
                Pole<RadCheckBox>(p, "radCBSzybkaObsluga").Checked = v;
                // The double-click choice is a radio pair. Checking the send button for true and
                // the none button for false makes the stored flag equal v.
                Pole<RadRadioButton>(p, v ? "radRBDBClickWysylka" : "radRBDBClickBrak").IsChecked = true;
                Pole<RadButton>(p, "radZapisz").PerformClick();
                // Saving is expected to hide the window rather than leave it open.
                Assert.False(p.Visible);
            }
            // Reload rereads the stored values, so the check below sees what was actually
            // persisted.
            Settings.Default.Reload();
            Assert.Equal(new[] { v, v, v }, new[] { Settings.Default.AutoStart, Settings.Default.CzySzybkaObsluga, Settings.Default.DoWysylki_DBClick_Wyslij });
            using (var p = new Parametry("", false))
            {
                Assert.Equal(v, Pole<RadCheckBox>(p, "radCBAutoStart").Checked);
                Assert.Equal(v, Pole<RadCheckBox>(p, "radCBSzybkaObsluga").Checked);
                // The none button is checked exactly when double-click sending is off, hence !v.
                Assert.Equal(!v, Pole<RadRadioButton>(p, "radRBDBClickBrak").IsChecked);
            }
        }
    }

    [Fact]
    public void Polaczenie_z_okna_uruchamia_sfere_i_loguje_operatora_z_listy()
    {
        // A valid password is expected to connect and a wrong one not to. Both passes must still
        // show the same server, database and user in the status line.
        foreach (var (haslo, zalogowany) in new[] { ("jkowalski1", true), ("zle", false) })
        {
            using (var d = new ParametryPolaczeniaNexo(Demo, ""))
            {
                Pole<RadTextBox>(d, "radSerwer").Text = "127.0.0.1,1433";
                var u = Pole<RadDropDownList>(d, "radUzytkownik");
                u.SelectedIndex = u.Items.IndexOf("Jan Kowalski");
                Pole<RadTextBox>(d, "radHaslo").Text = haslo;
                // The dialog's chosen connection and user are copied into settings before it is
                // disposed, and the main window reads them from there.
                Settings.Default.StringPolaczenia = d.Get_Connection;
                Settings.Default.LogonUser = d.Get_User;
            }
            // The stored user takes the form "id|name|password", so a wrong password is stored as
            // given.
            Assert.Equal("2|Jan Kowalski|" + haslo, Settings.Default.LogonUser);
            using (var g = new Glowny())
            {
                // Starting the session is expected to show exactly one modal, a database-check
                // error about a missing script file, whether or not the login succeeds.
                Assert.StartsWith("SprawdzDB(): Błąd:Brak skryptu i-KurierGLS.bin", Assert.Single(Okna(() => Wywolaj(g, "UruchomSubiekt"))));
                Assert.Equal(zalogowany, Pole<bool>(g, "_isConnected"));
                Assert.Equal("Serwer: 127.0.0.1,1433, Baza: Nexo_Demo, Użytkownik: Jan Kowalski", Pole<RadLabelElement>(g, "radLabelStatus").Text);
                Assert.Empty(Okna(() => Wywolaj(g, "UstawKontrolki")));
                // After logging out, the session must be stopped, the menu item must read as a
                // connect action again, and the page view must be disabled.
                Wywolaj(g, "Wyloguj");
                Assert.False(NexoHelperClass.Core.NexoHelperClass.CzySferaUruchomiona());
                Assert.Equal("Połącz", Pole<RadMenuItem>(g, "radMenuPolacz").Text);
                Assert.False(Pole<RadPageView>(g, "radPageView1").Enabled);
            }
        }
    }

    [Fact]
    public void Licencja_odrzucona_dla_klucza_demo_i_wczytanej_linii()
    {
        Settings.Default.StringPolaczenia = Demo;
        Settings.Default.LogonUser = "1|Administrator|szef1";
        Settings.Default.Licencja = "5261040828|Demo|Demo Handel|i-KurierGLSNexo|1.0";
        // Saves the own company's tax number so the finally block can put it back.
        string nip = (string)Sql("SELECT NIP FROM ModelDanychContainer.Podmioty WHERE __MdmDiscriminator__ = 'PodmiotMojaFirma'");
        try
        {
            foreach (bool demo in new[] { false, true })
            {
                // The second pass swaps in a different tax number, after which the demo flag is
                // expected to be set.
                if (demo) Sql("UPDATE ModelDanychContainer.Podmioty SET NIP = '1234567890' WHERE __MdmDiscriminator__ = 'PodmiotMojaFirma'");
                using (var g = new Glowny())
                {
                    var okna = Okna(() => Wywolaj(g, "Loguj"));
                    // In both passes the last window must be the licence rejection, and the
                    // connection must end down.
                    Assert.Equal("Sprawdzanie licencji: Licencja nie jest poprawna dla tego podmiotu.\nZgłoś się do swojego dystrybutora.\n", okna.Last());
                    Assert.Equal(demo, Settings.Default.CzyDemo);
                    Assert.False(Pole<bool>(g, "_isConnected"));
                    Assert.False(NexoHelperClass.Core.NexoHelperClass.CzySferaUruchomiona());
                    Assert.Equal("Brak połączenia", Pole<RadLabelElement>(g, "radLabelStatus").Text);
                }
            }
        }
        finally
        {
            // Runs even when an assertion fails, so later tests see the original tax number.
            Sql("UPDATE ModelDanychContainer.Podmioty SET NIP = @p0 WHERE __MdmDiscriminator__ = 'PodmiotMojaFirma'", nip);
        }
    }

    [Fact]
    public void Pytanie_o_plik_licencji_ma_przyciski_Tak_Nie_i_zwraca_wybrana_odpowiedz()
    {
        using (var g = new Glowny())
        using (var t = new Timer { Interval = 50 })
        {
            var okna = new List<string>();
            t.Tick += (s, e) =>
            {
                // Records each modal's caption with its button texts joined by "/". It clicks
                // "Tak" when present, otherwise it closes the window.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    var przyciski = f.Controls.OfType<Button>().ToList();
                    okna.Add(f.Text + ": " + string.Join("/", przyciski.Select(b => b.Text)));
                    var tak = przyciski.FirstOrDefault(b => b.Text == "Tak");
                    if (tak != null) tak.PerformClick(); else f.Close();
                }
            };
            t.Start();
            Wywolaj(g, "radMenuLicencjaWczytaj_Click", g, EventArgs.Empty);
            // "Tak" leads to the file dialog; closing it without a file ends in the load error.
            Assert.Equal(3, okna.Count);
            // The middle entry, the file dialog, is left unchecked.
            Assert.Equal(new[] { "Komunikat: Tak/Nie", "Komunikat: OK" }, new[] { okna[0], okna[2] });
        }
    }

    [Fact]
    public void Klienci_z_procedury_a_wyslanie_zaznaczonego_zapisuje_powiazanie()
    {
        Settings.Default.StringPolaczenia = Demo;
        Settings.Default.CzyDemo = false;
        // Resets the package options to the default declared in the settings metadata, undoing
        // values left by earlier runs.
        Settings.Default.ParametryPaczki = (string)Settings.Default.Properties["ParametryPaczki"].DefaultValue;
        // Parcels are added automatically and cash on delivery is off, so sending needs no further
        // input.
        i_KurierGLS.Properties.Settings.Default.Paczki_AutoDodawanie_Checked_GLS = true;
        i_KurierGLS.Properties.Settings.Default.Uslugi_COD_Checked_GLS = false;
        using (var f = new Form { Width = 900, Height = 650 })
        {
            var c = new ctrlKlienci { Dock = DockStyle.Fill, sConStr = Demo, id_usera = 1 };
            f.Controls.Add(c);
            f.Show();
            Assert.Empty(Okna(c.ZasilGrida));
            var grid = Pole<RadGridView>(c, "gvDane");
            var nazwy = Enumerable.Range(0, grid.RowCount).Select(i => (string)grid.Rows[i].Cells["Nazwa"].Value).ToList();
            // The grid must list every entity except the own company.
            Assert.Equal(Convert.ToInt32(Sql("SELECT COUNT(*) FROM ModelDanychContainer.Podmioty WHERE __MdmDiscriminator__ <> 'PodmiotMojaFirma'")), nazwy.Count);
            Assert.Contains("Sklep Górski", nazwy);

            // Selects only the one customer row to be sent.
            foreach (int i in Enumerable.Range(0, grid.RowCount)) grid.Rows[i].IsSelected = nazwy[i] == "Sklep Górski";
            // Highest link id before sending, or 0 for an empty table, so a newly written link can
            // be told apart.
            long przed = Convert.ToInt64(Sql("SELECT IFNULL(MAX(ConsignID), 0) FROM __GLS_Przesylki_Powiazania"));
            var okna = Okna(() => Pole<RadMenuItem>(c, "radMenuItemWyslij").PerformClick());
            // Sending must open neither a command error nor a question.
            Assert.DoesNotContain(okna, o => o.StartsWith("cmd_GLS_Wyslij") || o.StartsWith("Pytanie"));
            // The demo customer's id is taken as 3 here.
            long id = Convert.ToInt64(Sql("SELECT MAX(ConsignID) FROM __GLS_Przesylki_Powiazania WHERE id_kh = 3"));
            Assert.True(id > przed);
            // The stored receiver text starts with the customer name followed by "|".
            Assert.StartsWith("Sklep Górski|", (string)Sql("SELECT reciver FROM __GLS_Przesylki WHERE ConsignID = @p0", id));
        }
    }

    [Fact]
    public void Ustawienia_Domyslne_przywracaja_uklad_kolumn_na_obu_zakladkach()
    {
        Settings.Default.StringPolaczenia = Demo;
        // The same check runs on both tab controls, each in its own form.
        foreach (var c in new UserControl[] { new ctrlKlienci { sConStr = Demo, id_usera = 1 }, new ctrlDoWyslania { sConStr = Demo, id_usera = 1 } })
            using (var f = new Form { Width = 900, Height = 650 })
            {
                c.Dock = DockStyle.Fill;
                f.Controls.Add(c);
                f.Show();
                c.GetType().GetMethod("ZasilGrida").Invoke(c, null);
                var grid = Pole<RadGridView>(c, "gvDane");
                // Captures the serialized layout before the columns are changed.
                string uklad = PomocneRad.PomocneGridView.DajUstawieniaGrida(ref grid);
                // Changes width, order and visibility, so all three must be undone by the defaults
                // menu item.
                grid.Columns[3].Width += 150;
                grid.Columns.Move(3, 0);
                grid.Columns[5].IsVisible = false;
                Pole<RadMenuItem>(c, "radMenuItemUstawieniaDomyslne").PerformClick();
                Assert.Equal(uklad, PomocneRad.PomocneGridView.DajUstawieniaGrida(ref grid));
            }
    }
}
