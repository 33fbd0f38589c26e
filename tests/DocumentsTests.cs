using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using i_KurierGLS_Nexo;
using PomocneGLS;
using Telerik.WinControls.UI;
using Xunit;
using Ustawienia = i_KurierGLS_Nexo.Properties.Settings;
using UstawieniaGLS = i_KurierGLS.Properties.Settings;
using Sdk = NexoHelperClass.Core.NexoHelperClass;

public class DocumentsTests
{
    const string ConStr = "Data Source=localhost,1433;Initial Catalog=Nexo_Demo;User ID=sa;Password=Demo123!";

    /// <summary>
    /// Reads a private instance field by name, such as a designer control. A wrong name gives a
    /// null from GetField and then a NullReferenceException.
    /// </summary>
    static T Pole<T>(object o, string nazwa) => (T)o.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    /// <summary>
    /// Calls a private event handler with the object as sender and null event args, so the handler
    /// must not use e.
    /// </summary>
    static void Wywolaj(object o, string metoda) => o.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { o, null });

    /// <summary>
    /// Throws if no item has that value.
    /// </summary>
    static void Wybierz(RadDropDownList l, int id) => l.SelectedItem = l.Items.First(i => Convert.ToInt32(i.Value) == id);

    // The documents tab control on a form, listing under the saved filter; links to documents are cleared first so every demo document is listed.
    static ctrlDoWyslania Lista()
    {
        using (var c = new SqlConnection(ConStr))
        using (var cmd = new SqlCommand("DELETE FROM __GLS_Przesylki_Powiazania WHERE id_dokumentu IS NOT NULL", c)) { c.Open(); cmd.ExecuteNonQuery(); }
        // The control takes the connection string from this saved setting as well as from sConStr.
        Ustawienia.Default.StringPolaczenia = ConStr;
        var d = new ctrlDoWyslania { sConStr = ConStr, id_usera = 1, Dock = DockStyle.Fill };
        // The form is shown before the grid is filled so that the grid's controls are created.
        new Form().Controls.Add(d);
        d.FindForm().Show();
        d.ZasilGrida();
        return d;
    }

    static object Wartosc(string sql, object id)
    {
        using (var c = new SqlConnection(ConStr))
        using (var cmd = new SqlCommand(sql, c)) { c.Open(); cmd.Parameters.AddWithValue("@id", id); return cmd.ExecuteScalar(); }
    }

    /// <summary>
    /// First throws when the document is not listed under the current filter.
    /// </summary>
    static GridViewRowInfo Wiersz(ctrlDoWyslania d, int id) => Pole<RadGridView>(d, "gvDane").Rows.First(r => Convert.ToInt32(r.Cells["dok_Id"].Value) == id);

    static i_KurierGLS._DanePrzesylkiGLS Przesylka(int id, ParametryPrzesylkiGLS p)
    {
        // The filter is cleared first so that any demo document id can be found.
        BezFiltra();
        var d = Lista();
        return d.Przesylka(Wiersz(d, id), p);
    }

    static int[] Dokumenty(ctrlDoWyslania d) => Pole<RadGridView>(d, "gvDane").Rows.Select(r => Convert.ToInt32(r.Cells["dok_Id"].Value)).ToArray();

    [Fact]
    public void ParametryDlaPrzesylki_SavesChoices_AndLoadsThemBack()
    {
        // Starts from the default XML, in which cash on delivery is taken from the document's
        // KwotaPobrania.
        Ustawienia.Default.ParametryPaczki = (string)Ustawienia.Default.Properties["ParametryPaczki"].DefaultValue;
        var f = new ParametryDlaPrzesylkiGLS(ConStr, true);
        Assert.True(Pole<RadRadioButton>(f, "radPobranieKwotaPobrania").IsChecked && Pole<RadRadioButton>(f, "radKPPobierzKwotaPobrania").IsChecked);
        Pole<RadRadioButton>(f, "radSymbolO").IsChecked = true;
        Pole<RadRadioButton>(f, "radAdresDostawy").IsChecked = true;
        Pole<RadRadioButton>(f, "radKPPobierzPW").IsChecked = true;
        Pole<RadTextBox>(f, "radKPPole").Text = "KwotaPobrania";
        Pole<RadRadioButton>(f, "radReferencjeNrZewn").IsChecked = true;
        Pole<RadCheckBox>(f, "radPaczkaDziel").Checked = true;
        Pole<RadCheckBox>(f, "radAkcjaFlaga").Checked = true;
        Pole<RadCheckBox>(f, "radAkcjaKategoria").Checked = true;
        // Checked and then unchecked again, the category action must not be saved as on.
        Pole<RadCheckBox>(f, "radAkcjaKategoria").Checked = false;
        Wybierz(Pole<RadDropDownList>(f, "radAkcjaFlagaId"), 2);
        Wywolaj(f, "radZapisz_Click");

        var p = ParametryPrzesylkiGLS.FromXml(Ustawienia.Default.ParametryPaczki);
        // The choices are saved as XML in ParametryPaczki and read back with FromXml.
        Assert.True(p.nazwaSymbolO && !p.nazwaNazwaP && p.adresDostawy && p.pobranieKwotaPobrania && p.kwotaPobraniaPW && p.refNrZewnetrzny && p.paczkaDzielic && p.akcjaFlaga && !p.akcjaBrak);
        Assert.Equal(2, p.akcjaFlagaId);

        var g = new ParametryDlaPrzesylkiGLS(ConStr, true);
        Assert.True(Pole<RadRadioButton>(g, "radSymbolO").IsChecked && !Pole<RadRadioButton>(g, "radNazwaP").IsChecked);
        Assert.True(Pole<RadRadioButton>(g, "radAdresDostawy").IsChecked && Pole<RadRadioButton>(g, "radPobranieKwotaPobrania").IsChecked);
        Assert.True(Pole<RadRadioButton>(g, "radKPPobierzPW").IsChecked && !Pole<RadRadioButton>(g, "radKPPobierzKwotaPobrania").IsChecked);
        // The field box is enabled only because the custom-field source was chosen.
        Assert.True(Pole<RadTextBox>(g, "radKPPole").Enabled);
        Assert.Equal("KwotaPobrania", Pole<RadTextBox>(g, "radKPPole").Text);
        Assert.True(Pole<RadRadioButton>(g, "radReferencjeNrZewn").IsChecked && Pole<RadCheckBox>(g, "radPaczkaDziel").Checked);
        Assert.True(Pole<RadCheckBox>(g, "radAkcjaFlaga").Checked && !Pole<RadRadioButton>(g, "radAkcjaBrak").IsChecked);
        Assert.Equal(2, Convert.ToInt32(Pole<RadDropDownList>(g, "radAkcjaFlagaId").SelectedItem.Value));
    }

    static void BezFiltra()
    {
        // An empty string in each of these seven settings means no filter on that criterion.
        foreach (var s in new[] { "Filtr_Typ", "Filtr_MagazynID", "Filtr_KategoriaID", "Filtr_Flaga", "Filtr_SposobDostawyID", "Filtr_TwSymbol", "Filtr_TwNazwa" })
            Ustawienia.Default[s] = "";
    }

    [Fact]
    public void FiltrDoWysylki_SavesFilter_AndDocumentsTabListsOnlyMatching()
    {
        BezFiltra();
        Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, Dokumenty(Lista()));

        var f = new FiltrDoWysylki();
        Wywolaj(f, "FiltrDoWysylki_Load");
        var filtr = Pole<ctrlFiltrDoWyslania>(f, "ctrlFiltrDoWyslania1");
        filtr.IdTypDokumentu = new[] { "FS", "ZK" };
        filtr.IdMagazyny = new[] { 1 };
        // The filter takes effect only once saved, and only for a list built afterwards.
        Wywolaj(f, "radZapisz_Click");
        Assert.Equal("1", Ustawienia.Default.Filtr_MagazynID);
        // Types FS and ZK in warehouse 1 leave documents 1, 2 and 5. Adding symbol "LAMP" below
        // leaves only 5.
        Assert.Equal(new[] { 1, 2, 5 }, Dokumenty(Lista()));

        filtr.Symbol = "LAMP";
        Wywolaj(f, "radZapisz_Click");
        Assert.Equal(new[] { 5 }, Dokumenty(Lista()));
    }

    [Fact]
    public void FiltrWiersza_UkrywaNiepasujacyBiezacyWiersz()
    {
        BezFiltra();
        var d = Lista();
        var grid = Pole<RadGridView>(d, "gvDane");
        Pole<RadCheckBox>(d, "radCBFiltr").Checked = true;
        var natywne = grid.Controls.OfType<DataGridView>().ToList(); // the rows, the new row, the filter row
        int numer = grid.Columns["Numer"].Index;
        // Typing "FS 3" in the filter row's Numer cell must leave "FS 3/2024" as the only visible
        // data row.
        natywne[2].Rows[0].Cells[numer].Value = "FS 3";
        Assert.Equal(new[] { "FS 3/2024" }, natywne[0].Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => Convert.ToString(r.Cells[numer].Value)));
    }

    [Fact]
    public void Wyslij_DoubleClickSendsDocumentWithCodAndTwoParcels_AndRunsActions()
    {
        Ustawienia.Default.CzyDemo = false;
        Ustawienia.Default.CzySzybkaObsluga = true;
        // All prompts after saving are off so that the double-click can send without modal
        // dialogs.
        UstawieniaGLS.Default.CzyInformowacONumerzePaczki_GLS = UstawieniaGLS.Default.CzyWydrukEtykietyPoZapisie_GLS = UstawieniaGLS.Default.CzyPytacoWydrukWydrukEtykietyPoZapisie_GLS = false;
        UstawieniaGLS.Default.Paczka_Waga_WartoscMax = 31.5m;
        Ustawienia.Default.ParametryPaczki = new ParametryPrzesylkiGLS
        {
            nazwaNazwaPelnaO = true, adresDostawy = true, osobaPrac = true, telefonPodst = true, emailPodst = true, kwotaPobraniaKwotaPobrania = true,
            uwagiUwagiDokumentu = true, refNrDokumentu = true, refPaczkiNrZewnetrzny = true, paczkaWyliczac = true, paczkaDzielic = true,
            akcjaNumerPrzesylkiNaDokumencie = true, akcjaSposobDostawy = true, akcjaSposobDostawyId = 3, akcjaKategoria = true, akcjaKategoriaId = 2,
            akcjaFlaga = true, akcjaFlagaId = 2, akcjaFlagaDopiszNr = true, akcjaPW = true, akcjaPole = "NumerListu", akcjaPoleDopiszNr = true
        }.ToString();
        // The Sdk session must be open while the double-click runs the actions on the document,
        // and closed only after them.
        Sdk.UruchomSfere("localhost,1433", "Nexo_Demo", true, "sa", "Demo123!");
        BezFiltra();
        var d = Lista();
        foreach (var r in Pole<RadGridView>(d, "gvDane").Rows) r.IsSelected = Convert.ToInt32(r.Cells["dok_Id"].Value) == 1;
        // With this setting off, a double-click must send nothing, so no link to document 1 exists
        // yet.
        Ustawienia.Default.DoWysylki_DBClick_Wyslij = false;
        Wywolaj(d, "gvDane_CellDoubleClick");
        Assert.Null(Wartosc("SELECT ConsignID FROM __GLS_Przesylki_Powiazania WHERE id_dokumentu=@id", 1));

        Ustawienia.Default.DoWysylki_DBClick_Wyslij = true;
        Wywolaj(d, "gvDane_CellDoubleClick");
        Sdk.ZakonczSfere();
        long id = Convert.ToInt64(Wartosc("SELECT ConsignID FROM __GLS_Przesylki_Powiazania WHERE id_dokumentu=@id AND id_kh=2", 1));
        Assert.Equal("Hurtownia Bałtyk Piotr Wiśniewski||Piotr Wiśniewski|81-337|Gdynia|ul. Portowa 3|PL|58 301 22 44|zamowienia@baltyk.pl|",
            Wartosc("SELECT reciver FROM __GLS_Przesylki WHERE ConsignID=@id AND COD=1 AND KwotaPobrania=1845 AND IlePaczek=2 AND notes='Płatne przy odbiorze' AND [references]='FS 1/2024'", id));
        // Items weigh 54 in total. Split by the 31.5 maximum, that gives 31.50 and 22.50. Both
        // parcels take the document's external number as their reference.
        Assert.Equal("31.50|22.50", Wartosc("SELECT GROUP_CONCAT(Waga ORDER BY lp_paczki SEPARATOR '|') FROM __GLS_Paczki WHERE ConsignID=@id AND Referencje='ZAM/112/2024'", id));
        string numer = (string)Wartosc("SELECT number FROM __GLS_Paczki WHERE ConsignID=@id AND lp_paczki=1", id);
        // The actions write the parcel number to the document, set delivery method 3, category 2
        // and flag 2, copy the number into the flag comment and store it in custom field 1.
        Assert.Equal(numer, Wartosc("SELECT NumerPrzesylki FROM ModelDanychContainer.Dokumenty WHERE Id=@id AND SposobDostawyId=3 AND KategoriaDokumentuId=2 AND FlagaId=2 AND KomentarzFlagi=NumerPrzesylki", 1));
        Assert.Equal(numer, Wartosc("SELECT Wartosc FROM ModelDanychContainer.PolaWlasneDokumentow WHERE DokumentId=@id AND PoleId=1", 1));
        // A sent document drops out of the list of documents still to send.
        Assert.DoesNotContain(1, Dokumenty(d));
    }

    [Fact]
    public void Przesylka_TakesNameAddressAndContactFromChosenParty()
    {
        var w = Przesylka(5, new ParametryPrzesylkiGLS { nazwaNazwaP = true, adresNabywcy = true, osobaPrac = true, telefonPrac = true, emailPodst = true });
        // ZapiszDane gives name1|name2|name3|zip|city|street|country|phone|email|, so each source
        // choice can be checked in one string.
        Assert.Equal("Sklep Górski||Piotr Wiśniewski|34-500|Zakopane|ul. Krupówki 20|PL|601 222 333|zamowienia@baltyk.pl|", w.Odbiorca.ZapiszDane());
        w = Przesylka(5, new ParametryPrzesylkiGLS { nazwaSymbolO = true, adresOdbiorcy = true, emailPrac = true });
        Assert.Equal("BALTYK|||80-827|Gdańsk|ul. Długa 5|PL||piotr@baltyk.pl|", w.Odbiorca.ZapiszDane());
        w = Przesylka(5, new ParametryPrzesylkiGLS { nazwaNazwaPelnaP = true, adresDostawy = true });
        Assert.Equal("Sklep Górski Zofia Gąsienica|||80-001|Gdańsk|ul. Składowa 8|PL|||", w.Odbiorca.ZapiszDane());
        // Document 3's buyer address is expected to give country code DE.
        Assert.Equal("DE", Przesylka(3, new ParametryPrzesylkiGLS { adresNabywcy = true }).Odbiorca.CountryCode);
    }

    [Fact]
    public void Przesylka_DecidesCodAndTakesItsAmount()
    {
        // Gives null when the shipment is not cash on delivery, otherwise the amount.
        Func<int, ParametryPrzesylkiGLS, decimal?> kwota = (id, p) => { var u = Przesylka(id, p).Uslugi; return u.COD ? u.KwotaPobrania : (decimal?)null; };
        Assert.Equal(1845m, kwota(1, new ParametryPrzesylkiGLS { pobranieKwotaPobrania = true, kwotaPobraniaKwotaPobrania = true }));
        Assert.Null(kwota(2, new ParametryPrzesylkiGLS { pobranieKwotaPobrania = true }));
        Assert.Equal(320m, kwota(2, new ParametryPrzesylkiGLS { pobranieKwotaKredyt = true, kwotaPobraniaKwotaKredyt = true }));
        Assert.Equal(320m, kwota(2, new ParametryPrzesylkiGLS { pobraniePW = true, pobraniePole = "KwotaPobrania", pobraniePoleZawiera = "320", kwotaPobraniaPW = true, kwotaPobraniaPole = "KwotaPobrania" }));
        // A matching category turns cash on delivery on even when the amount to pay is 0.
        Assert.Equal(0m, kwota(4, new ParametryPrzesylkiGLS { pobranieKategoria = true, pobranieKategoriaId = 3, kwotaPobraniaKwotaDoZaplaty = true }));
        Assert.Equal(1845m, kwota(1, new ParametryPrzesylkiGLS { pobranieFlaga = true, kwotaPobraniaKwotaDoZaplaty = true }));
        Assert.NotNull(kwota(1, new ParametryPrzesylkiGLS { pobranieUwagi = true, pobranieUwagiZawiera = "Płatne" }));
        // An empty name filter must not block a match on the symbol.
        Assert.NotNull(kwota(2, new ParametryPrzesylkiGLS { pobraniePozycja = true, pobraniePozycjaSymbolZawiera = "WAZ", pobraniePozycjaNazwaZawiera = "" }));
    }

    [Fact]
    public void Przesylka_TakesNotesAndReferencesFromChosenSource()
    {
        var w = Przesylka(1, new ParametryPrzesylkiGLS { uwagiPodtytul = true, refNrZewnetrzny = true, refPaczkiPW = true, refPaczkiPole = "Kurier" });
        Assert.Equal(new[] { "Meble do biura", "ZAM/112/2024", "GLS" }, new[] { w.Uwagi, w.Referencje, w.Paczki[0].Reference });
        w = Przesylka(1, new ParametryPrzesylkiGLS { uwagiNrDokumentu = true, refUwagiDokumentu = true, refPaczkiBez = true });
        Assert.Equal(new[] { "FS 1/2024", "Płatne przy odbiorze", "" }, new[] { w.Uwagi, w.Referencje, w.Paczki[0].Reference });
    }

    [Fact]
    public void Przesylka_WeighsParcelsFromItems_AndSplitsByMaximum()
    {
        UstawieniaGLS.Default.Paczka_Waga_Wartosc = 2.5m;
        UstawieniaGLS.Default.Paczka_Waga_WartoscMax = 20m;
        Func<int, ParametryPrzesylkiGLS, decimal[]> wagi = (id, p) => Przesylka(id, p).Paczki.Select(x => x.Weight).ToArray();
        // Splitting alone does not weigh items, so the default 2.5 is used.
        Assert.Equal(new[] { 2.5m }, wagi(1, new ParametryPrzesylkiGLS { paczkaDzielic = true }));
        Assert.Equal(new[] { 54m }, wagi(1, new ParametryPrzesylkiGLS { paczkaWyliczac = true }));
        // 54 split by the 20 maximum gives 20 + 20 + 14.
        Assert.Equal(new[] { 20m, 20m, 14m }, wagi(1, new ParametryPrzesylkiGLS { paczkaWyliczac = true, paczkaDzielic = true }));
    }
}
