/*
 * Exercises the courier module's shipment windows and list against the demo database and the
 * service's demo account: validating and filling a new shipment, showing a label, pickup
 * confirmations, deletion, details and tracking. Most tests first send a real shipment through
 * Wyslana, then open the list with Lista and press a menu item inside Prowadz. Prowadz answers
 * message boxes and runs follow-up steps on UI timers while the modal code runs. Captions of the
 * answered boxes collect in okna. Printed files and opened links are looked for in an output
 * folder.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using i_KurierGLS;
using i_KurierGLS.Properties;
using Telerik.WinControls.UI;
using Xunit;

public class ShipmentWindowsTests : IDisposable
{
    const string ConStr = "Data Source=localhost,1433;Initial Catalog=Nexo_Demo;User ID=sa;Password=Demo123!";
    /// <summary>
    /// Captions of the message boxes answered by Prowadz. It is per test, since xUnit builds a new
    /// instance for each test.
    /// </summary>
    readonly List<string> okna = new List<string>();

    public ShipmentWindowsTests()
    {
        // Turns off the parcel-number notice and the print prompts, so saving raises no boxes
        // beyond those a test expects.
        Settings.Default.CzyInformowacONumerzePaczki_GLS = false;
        Settings.Default.CzyWydrukEtykietyPoZapisie_GLS = false;
        Settings.Default.CzyPytacoWydrukWydrukEtykietyPoZapisie_GLS = false;
        Settings.Default.CzyPytacoWydrukWydrukPotwierdzeniaPoZapisie_GLS = false;
    }

    /// <summary>
    /// Reload rereads the stored values, discarding the setting changes each test made in memory.
    /// </summary>
    public void Dispose() => Settings.Default.Reload();

    static object Scalar(string sql, object id)
    {
        using (var c = new SqlConnection(ConStr))
        using (var cmd = new SqlCommand(sql, c))
        {
            c.Open();
            cmd.Parameters.AddWithValue("@id", id);
            return cmd.ExecuteScalar();
        }
    }

    static T Pole<T>(object o, string nazwa) =>
        (T)o.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

    /// <summary>
    /// Builds the identification from the row whose login matches the demo account.
    /// </summary>
    static _IdentyfikacjaGLS Konto() =>
        new _IdentyfikacjaGLS(Convert.ToInt32(Scalar("SELECT id_Identyfikacja FROM __GLS_Identyfikacja WHERE login=@id", "glsdemo")), ConStr);

    // Runs akcja while UI timers answer each message box with its default button (keeping its
    // caption) and run the steps one by one; each step gets a new timer, as Mono does not re-enter one.
    void Prowadz(Action akcja, params Action[] kroki)
    {
        var q = new Queue<Action>(kroki);
        var timery = new List<System.Windows.Forms.Timer>();
        // Every timer made here is kept in timery so it can be disposed after akcja returns.
        void Start(EventHandler h) { var t = new System.Windows.Forms.Timer { Interval = 150 }; t.Tick += h; timery.Add(t); t.Start(); }
        // Message boxes are found by their type name.
        Form Komunikat() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
        // Answers any open box with its accept button and records its caption first.
        Start((s, e) => { var mb = Komunikat(); if (mb != null) { okna.Add(mb.Text); ((IButtonControl)mb.AcceptButton).PerformClick(); } });
        EventHandler krok = null;
        // A step runs only when no box is open. The tick stops its own timer and starts a new one
        // before running the step, so the next step can still fire if this one opens a modal loop.
        krok = (s, e) => { if (Komunikat() != null || q.Count == 0) return; ((System.Windows.Forms.Timer)s).Stop(); var k = q.Dequeue(); Start(krok); k(); };
        Start(krok);
        // Timers are disposed even when akcja throws. Steps still queued at that point never run.
        try { akcja(); } finally { timery.ForEach(t => t.Dispose()); }
    }

    /// <summary>
    /// Sends a shipment to a fixed Warsaw address, dated today, on the demo account, with one
    /// parcel per weight. It asserts that sending succeeded and returns the stored shipment id.
    /// </summary>
    static long Wyslana(string odbiorca, params decimal[] wagi)
    {
        var p = new _DanePrzesylkiGLS
        {
            Odbiorca = new _DaneAdresoweGLS(odbiorca, "", "", "PL", "00-950", "Warszawa", "Prosta 1", "500100200", ""),
            DataNadania = DateTime.Today,
            Identyfikacja = Konto(),
        };
        foreach (var w in wagi) p.Paczki.Add(new _DanePaczkiGLS("", "", w));
        Assert.True(p.Wyslij(ConStr));
        return p._id_przesylki;
    }

    /// <summary>
    /// The host form stays open. Each test closes it through FindForm at the end.
    /// </summary>
    ctrPrzesylkiGLS Lista(params long[] zaznacz)
    {
        var f = new Form { Size = new System.Drawing.Size(800, 400) };
        var c = new ctrPrzesylkiGLS { Dock = DockStyle.Fill };
        f.Controls.Add(c);
        f.Show();
        Zaznacz(c, zaznacz);
        return c;
    }

    static void Zaznacz(ctrPrzesylkiGLS c, params long[] zaznacz)
    {
        // Reloads the list for the demo account's user, then selects exactly the rows whose
        // ConsignID is in zaznacz and deselects the rest.
        c.Wyswietl(ConStr, Konto().id_user, -1);
        foreach (var r in Pole<RadGridView>(c, "radGridPrzesylki").Rows)
            r.IsSelected = zaznacz.Contains(Convert.ToInt64(r.Cells["ConsignID"].Value));
    }

    /// <summary>
    /// Polls up to 50 times, 100 ms apart (about 5 s), for a file whose bytes equal pdf. Returns
    /// its path, or null if none appears.
    /// </summary>
    static string Wydruk(byte[] pdf)
    {
        var dir = Environment.GetEnvironmentVariable("KURIER_OUT") ?? "/tmp/kurier-out";
        for (int i = 0; i < 50; i++, Thread.Sleep(100))
        {
            var plik = Directory.Exists(dir) ? Directory.GetFiles(dir).FirstOrDefault(p => File.ReadAllBytes(p).SequenceEqual(pdf)) : null;
            if (plik != null) return plik;
        }
        return null;
    }

    [Fact]
    public void NewShipment_ZeroWeightIsRejected_ThenFormFillsShipment()
    {
        Settings.Default.Paczki_AutoDodawanie_Checked_GLS = true;
        // A zero default weight and empty address make the first OK fail validation.
        Settings.Default.Paczka_Waga_Wartosc = 0;
        Settings.Default.Paczka_Referencje_Tekst = "karton";
        Settings.Default.Uslugi_COD_Checked_GLS = true;
        Settings.Default.Uslugi_ROD_Checked_GLS = false;
        var w = new _DanePrzesylkiGLS { Identyfikacja = Konto(), Odbiorca = new _DaneAdresoweGLS() };
        var f = new WysylkaGLS(ConStr) { wysylka = w, id_usera = w.Identyfikacja.id_user };
        var wynik = DialogResult.None;
        int paczkiPoOdrzuceniu = -1;
        void Tekst(string pole, string tekst) => Pole<RadTextBox>(f, pole).Text = tekst;

        // The first step presses OK on the empty form. The second runs only after the box is gone,
        // fills the form and presses OK again.
        Prowadz(() => wynik = f.ShowDialog(),
            () => Pole<RadButton>(f, "radOK").PerformClick(),
            () =>
            {
                // The refused attempt must leave the shipment with no parcels.
                paczkiPoOdrzuceniu = w.Paczki.Count;
                Tekst("radName1", "Firma Testowa"); Tekst("radStreet", "Prosta 1"); Tekst("radZipCode", "00-950"); Tekst("radCity", "Warszawa");
                Pole<RadSpinEditor>(f, "radKwotaPobrania").Value = 120;
                // Sets the weight in the first parcel row.
                Pole<RadGridView>(Pole<ctrPaczkiGLS>(f, "ctrPaczkiGLS1"), "radGridView1").Rows[0].Cells["Waga"].Value = 2.5m;
                Pole<RadButton>(f, "radOK").PerformClick();
            });

        Assert.Equal(new[] { "Nie wypełniono wymaganych pól\n" }, okna);
        Assert.Equal(0, paczkiPoOdrzuceniu);
        Assert.Equal(DialogResult.OK, wynik);
        Assert.Equal("PL", w.Odbiorca.CountryCode);
        Assert.Equal(DateTime.Today, w.DataNadania);
        Assert.True(w.Uslugi.COD && !w.Uslugi.ROD);
        Assert.Equal(120m, w.Uslugi.KwotaPobrania);
        Assert.Equal("karton", w.Paczki.Single().Reference);
        Assert.Equal(new[] { "Firma Testowa", "Warszawa" }, new[] { w.Odbiorca.Name1, w.Odbiorca.City });
        Assert.Equal(2.5m, w.Paczki.Single().Weight);

        // The account picker for the same user must come up with the shipment's account selected.
        var konta = new ctrIdentyfikacjaGLS(w.Identyfikacja.id_user) { UstawConnectionString = ConStr };
        konta.ZasilListe();
        Assert.Equal(w.Identyfikacja.ID, konta.DajIdentyfikacje.ID);
    }

    [Fact]
    public void ShipmentsList_ShowsTodaysShipment_AndItsLabelReachesTheViewer()
    {
        long id = Wyslana("Etykieta Sp. z o.o.", 1m);
        var c = Lista(id);
        Assert.Single(Pole<RadGridView>(c, "radGridPrzesylki").SelectedRows);

        Prowadz(() => Pole<RadMenuItem>(c, "radMenuPokazEtykiete").PerformClick());

        Assert.Empty(okna);
        Assert.NotNull(Wydruk(DB_GLS.PobierzObrazEtykiety(ConStr, id, false)));
        // Showing the label must also mark the shipment as printed.
        Assert.Equal(1, Convert.ToInt32(Scalar("SELECT Wydrukowano FROM __GLS_Przesylki WHERE ConsignID=@id", id)));
        c.FindForm().Close();
    }

    [Fact]
    public void Confirmation_MarksOnlySelectedShipments_PrintsAndReprints()
    {
        // Turns on printing the confirmation after saving, so pressing the menu item also produces
        // a file.
        Settings.Default.CzyWydrukPotwierdzeniaPoZapisie_GLS = true;
        long a = Wyslana("Odbiorca A", 1m), b = Wyslana("Odbiorca B", 2m), pominieta = Wyslana("Odbiorca C", 3m);
        var c = Lista(a, b);

        Prowadz(() => Pole<RadMenuItem>(c, "radMenuPotwierdzenie").PerformClick());

        Assert.Empty(okna);
        // Both selected shipments must share one confirmation id.
        long pickup = Convert.ToInt64(Scalar("SELECT id_potwierdzenia FROM __GLS_Przesylki WHERE ConsignID=@id", a));
        Assert.Equal(pickup, Convert.ToInt64(Scalar("SELECT id_potwierdzenia FROM __GLS_Przesylki WHERE ConsignID=@id", b)));
        Assert.Equal(1, Convert.ToInt32(Scalar("SELECT Potwierdzono FROM __GLS_Przesylki WHERE ConsignID=@id", b)));
        // The unselected shipment must stay unconfirmed.
        Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM __GLS_Przesylki WHERE ConsignID=@id AND Potwierdzono=1", pominieta)));
        var potwierdzenie = DB_GLS.PobierzObrazPotwierdzenia(ConStr, pickup, false);
        var wydruk = Wydruk(potwierdzenie);
        // The confirmation bytes must contain b's id as ASCII text.
        Assert.Contains(b.ToString(), System.Text.Encoding.ASCII.GetString(potwierdzenie));
        Assert.NotNull(wydruk);

        // Deletes the first print, so the reprint check can only pass on a newly written file.
        File.Delete(wydruk);
        Zaznacz(c, a);
        Prowadz(() => Pole<RadMenuItem>(c, "radMenuDrukujPotwierdzenie").PerformClick());
        Assert.NotNull(Wydruk(potwierdzenie));
        c.FindForm().Close();
    }

    [Fact]
    public void Delete_RemovesShipmentFromServiceAndDatabase_LeavingNoParcels()
    {
        // Two parcels, so the check below covers removing more than one parcel row.
        long id = Wyslana("Do usunięcia", 1m, 2m);
        var c = Lista(id);

        Prowadz(() => Pole<RadMenuItem>(c, "radMenuUsun").PerformClick());

        // Exactly one box, answered with its default button.
        Assert.Single(okna);
        Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM __GLS_Przesylki WHERE ConsignID=@id", id)));
        Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM __GLS_Paczki WHERE ConsignID=@id", id)));
        var gls = new WebApiGLS();
        gls.Login("glsdemo", "glsdemo1");
        // After deletion the service must no longer return the shipment.
        Assert.Throws<Exception>(() => gls.PobierzDanePrzesylki(id));
        Assert.DoesNotContain(Pole<RadGridView>(c, "radGridPrzesylki").Rows, r => Convert.ToInt64(r.Cells["ConsignID"].Value) == id);
        c.FindForm().Close();
    }

    [Fact]
    public void Details_ShowStoredShipmentInShipmentForm()
    {
        long id = Wyslana("Szczegóły S.A.", 4m);
        var c = Lista(id);
        string nazwa = null, waga = null;

        // The step reads the name and first parcel weight from the details window, then closes it
        // so the click can return.
        Prowadz(() => Pole<RadMenuItem>(c, "radMenuSzczegoly").PerformClick(), () =>
        {
            var f = Application.OpenForms.OfType<WysylkaGLS>().Single();
            nazwa = Pole<RadTextBox>(f, "radName1").Text;
            waga = Convert.ToString(Pole<RadGridView>(Pole<ctrPaczkiGLS>(f, "ctrPaczkiGLS1"), "radGridView1").Rows[0].Cells["Waga"].Value);
            f.Close();
        });

        Assert.Equal("Szczegóły S.A.", nazwa);
        Assert.Equal(4m, Convert.ToDecimal(waga));
        c.FindForm().Close();
    }

    [Fact]
    public void Tracking_OpensTrackingPageOfFirstParcel()
    {
        long id = Wyslana("Śledzony", 1m, 2m);
        var c = Lista(id);
        // Links opened by the program are expected to be appended to this file in the output
        // folder.
        var urls = Path.Combine(Environment.GetEnvironmentVariable("KURIER_OUT") ?? "/tmp/kurier-out", "urls.txt");
        // Tracking uses the number of the first parcel.
        string numer = Convert.ToString(Scalar("SELECT number FROM __GLS_Paczki WHERE ConsignID=@id AND lp_paczki=1", id));

        Prowadz(() => Pole<RadMenuItem>(c, "radMenuSledzenie").PerformClick());

        // Waits up to about 5 s for the number to appear in the links file.
        for (int i = 0; i < 50 && !(File.Exists(urls) && File.ReadAllText(urls).Contains(numer)); i++) Thread.Sleep(100);
        // The whole line must be the configured tracking address followed directly by the parcel
        // number.
        Assert.Contains(Settings.Default.URL_GLS_Sledzenie + numer, File.ReadAllLines(urls));
        c.FindForm().Close();
    }
}
