using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using i_KurierGLS;
using i_KurierGLS.Properties;
using Telerik.WinControls.UI;
using Xunit;

public class CourierLibraryTests
{
    /// <summary>
    /// Runs the action and closes every message box it opens, returning their titles.
    /// </summary>
    static List<string> Komunikaty(Action akcja)
    {
        var tytuly = new List<string>();
        // A WinForms timer ticks only while a message loop runs, so the ticks come from the loop
        // each modal box starts on this thread. Modal forms are closed in the order seen, and
        // their titles are collected in that order. If the action opens no box, no tick closes
        // anything and the list stays empty.
        using (var t = new Timer { Interval = 50 })
        {
            t.Tick += (s, e) =>
            {
                // The list is copied first because closing a form removes it from OpenForms during
                // the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { tytuly.Add(f.Text); f.Close(); }
            };
            t.Start();
            akcja();
        }
        return tytuly;
    }

    /// <summary>
    /// Searches all nested controls. Single throws when the name matches no control or more than
    /// one.
    /// </summary>
    static T Pole<T>(Control okno, string nazwa) where T : Control => (T)okno.Controls.Find(nazwa, true).Single();

    static _DanePrzesylkiGLS Przesylka(bool pobranie, decimal kwota, params decimal[] wagi)
    {
        var p = new _DanePrzesylkiGLS();
        p.Uslugi.COD = pobranie;
        p.Uslugi.KwotaPobrania = kwota;
        // Parcels are numbered "1", "2", ... in argument order, each with an empty reference.
        p.Paczki.AddRange(wagi.Select((w, i) => new _DanePaczkiGLS((i + 1).ToString(), "", w)));
        return p;
    }

    [Fact]
    public void Walidacja_wymaga_paczki_z_waga_i_kwoty_pobrania()
    {
        bool ok = true;
        Assert.Empty(Komunikaty(() => ok = Przesylka(true, 120m, 2.5m, 1m).Walidacja()));
        Assert.True(ok);

        // Each invalid case gives one box: no parcels at all, a parcel weighing 0, or cash on
        // delivery with an amount of 0. The expected title includes the trailing "\n".
        foreach (var zla in new[] { Przesylka(false, 0m), Przesylka(false, 0m, 2m, 0m), Przesylka(true, 0m, 2m) })
        {
            Assert.Equal(new[] { "Nie wypełniono wymaganych pól\n" }, Komunikaty(() => ok = zla.Walidacja()));
            Assert.False(ok);
        }
    }

    [Fact]
    public void Paczki_wyswietlone_w_kontrolce_wracaja_z_niej()
    {
        var c = new ctrPaczkiGLS();
        c.WyswietlPaczki(new List<_DanePaczkiGLS> { new _DanePaczkiGLS("1", "FV/1", 2.5m), new _DanePaczkiGLS("2", null, 10m) });
        // The second call must replace the rows, not append to them. The read-back then has two
        // parcels carrying the second set of references, and a null reference comes back as null.
        c.WyswietlPaczki(new List<_DanePaczkiGLS> { new _DanePaczkiGLS("1", "FV/2", 2.5m), new _DanePaczkiGLS("2", null, 10m) });

        var p = c.ZwrocPaczki();
        Assert.Equal(new[] { "1", "2" }, p.Select(z => z.Number));
        Assert.Equal(new[] { "FV/2", null }, p.Select(z => z.Reference));
        Assert.Equal(new[] { 2.5m, 10m }, p.Select(z => z.Weight));
    }

    [Fact]
    public void Nowa_paczka_dostaje_kolejny_numer_Lp()
    {
        foreach (var (paczki, lp) in new[] { (new decimal[0], 1), (new[] { 1m, 2m, 3m }, 4) })
        {
            using (var f = new Form())
            {
                var c = new ctrPaczkiGLS { Dock = DockStyle.Fill };
                f.Controls.Add(c);
                // The form is shown so that the grid's child controls exist before the new-row
                // editor is searched for.
                f.Show();
                c.WyswietlPaczki(paczki.Select((w, i) => new _DanePaczkiGLS((i + 1).ToString(), "", w)).ToList());
                var grid = Pole<RadGridView>(c, "radGridView1");
                var nowy = grid.Controls.OfType<DataGridView>().Single(g => g.Dock == DockStyle.Bottom);
                // Starting an edit in the new row fills Lp with one more than the row count: 0
                // parcels gives 1, and 3 parcels give 4.
                nowy.CurrentCell = nowy.Rows[0].Cells[grid.Columns["Referencje"].Index];
                nowy.BeginEdit(true);
                Assert.Equal(lp, Convert.ToInt32(grid.MasterView.TableAddNewRow.Cells["Lp"].Value));
            }
        }
    }

    [Fact]
    public void Okno_ustawien_kuriera_zapisuje_i_wczytuje_wartosci()
    {
        var s = Settings.Default;
        s.WebAPI = "http://localhost:8088/ade_webapi2.php";
        s.URL_GLS_Sledzenie = "https://gls-group.eu/PL/pl/sledzenie-paczek?match=";
        s.Paczka_Referencje_Tekst = "Zamówienie";
        s.Paczka_Waga_Wartosc = 2.5m;
        s.Paczka_Waga_WartoscMax = 31.5m;
        s.Uslugi_COD_Checked_GLS = true;
        s.Uslugi_SAT_Checked_GLS = false;
        s.FormatWydrukuPrzesylki_GLS = "roll_160x100_pdf";
        s.FormatWydrukuPotwierdzenia_GLS = "with_barcodes";
        s.DomyslnaDrukarkaEtykiet = new PrinterSettings { Copies = 2 };
        s.DomyslnaDrukarkaPotwierdzen = new PrinterSettings { Copies = 1 };
        // Save persists the user settings, so this test leaves these values behind for later runs.
        s.Save();

        using (var f = new UstawieniaGLS())
        {
            f.Show();
            Assert.Equal("Zamówienie", Pole<RadTextBox>(f, "radTextReferencje").Text);
            Assert.Equal(2.5m, Pole<RadMaskedEditBox>(f, "radMaskedWaga").Value);
            Assert.True(Pole<RadCheckBox>(f, "radCheckCOD").Checked);
            Assert.Equal("roll_160x100_pdf", Pole<RadDropDownList>(f, "radDropFormatEtykiet").SelectedItem.Text);
            Assert.Equal(2m, Pole<RadSpinEditor>(f, "radSpinIleKopiiEt").Value);

            Pole<RadTextBox>(f, "radTextReferencje").Text = "Faktura";
            // The mask text uses a comma as the decimal separator. It is expected to be stored as
            // 3.75.
            Pole<RadMaskedEditBox>(f, "radMaskedWaga").Text = "3,75";
            Pole<RadCheckBox>(f, "radCheckSAT").Checked = true;
            Pole<RadDropDownList>(f, "radDropFormatPotwierdzenia").SelectedIndex = 1;
            Pole<RadSpinEditor>(f, "radSpinIleKopiiEt").Value = 3;
            Assert.Empty(Komunikaty(() => Pole<RadButton>(f, "radButton1").PerformClick()));
            Assert.False(f.Visible);
        }

        // Reload rereads the saved file, which proves the button wrote the values and did not only
        // change them in memory.
        s.Reload();
        Assert.Equal("Faktura", s.Paczka_Referencje_Tekst);
        Assert.Equal(3.75m, s.Paczka_Waga_Wartosc);
        Assert.True(s.Uslugi_SAT_Checked_GLS);
        // Index 1 of the confirmation format list is expected to store "condensed".
        Assert.Equal("condensed", s.FormatWydrukuPotwierdzenia_GLS);
        Assert.Equal(3, s.DomyslnaDrukarkaEtykiet.Copies);

        // This form is never shown, so the values must already be loaded when it is constructed.
        using (var f = new UstawieniaGLS())
        {
            Assert.Equal("Faktura", Pole<RadTextBox>(f, "radTextReferencje").Text);
            Assert.True(Pole<RadCheckBox>(f, "radCheckSAT").Checked);
        }
    }
}
