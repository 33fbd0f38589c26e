using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using i_KurierGLS;
using Xunit;

public class DatabaseTests
{
    const string Cs = "Data Source=localhost,1433;Initial Catalog=Nexo_Demo;User ID=sa;Password=Demo123!";
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own shipment id. The Guid
    /// seed keeps instances created together from drawing the same value. The upper bound keeps id
    /// + 1 within int range.
    /// </summary>
    readonly long id = new Random(Guid.NewGuid().GetHashCode()).Next(1000000, int.MaxValue - 1);

    static void Sql(string sql, params object[] values)
    {
        using (var cn = new SqlConnection(Cs))
        using (var cmd = new SqlCommand(sql, cn))
        {
            // Values bind by position to @p0, @p1, ...
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
            cn.Open();
            cmd.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Lists shipments for that single day and picks the one with this id. The result is null when
    /// it is absent, and SingleOrDefault throws if there are two.
    /// </summary>
    static DataRow Shipment(long id, DateTime day) =>
        ((DataTable)new DB_GLS_Przesylki().DajPrzesylki(day, day, Cs).DataSource).Rows.Cast<DataRow>().SingleOrDefault(r => Convert.ToInt64(r["ConsignID"]) == id);

    bool Save(DateTime day) => DB_GLS.ZapiszPrzesylke(Cs, id, 1, day, 2, 3.5m,
        new _DaneAdresoweGLS("Demo Handel", "", "", "PL", "00-950", "Warszawa", "ul. Przykładowa 12", "221112233", "biuro@demo-handel.pl").ZapiszDane(),
        new _DaneAdresoweGLS("Hurtownia Bałtyk", "", "Piotr Wiśniewski", "PL", "80-827", "Gdańsk", "ul. Długa 5", "583012244", "piotr@baltyk.pl").ZapiszDane(),
        "COD,POD", true, false, false, true, false, false, false, false, false, 123.45m, "FS 1/2024", "Ostrożnie", false);

    [Fact]
    public void ShipmentWithLabelParcelsAndLinkIsReadBack()
    {
        var day = new DateTime(2024, 3, 14, 10, 30, 0);
        var label = new byte[70000];
        new Random().NextBytes(label);
        Assert.True(Save(day));
        // The label is 70000 random bytes. It must come back byte-equal.
        Assert.True(DB_GLS.ZapiszObrazEtykiety(Cs, id, label, false));
        Assert.True(DB_GLS.ZapiszPaczke(Cs, id, 1, "N1", 1.5m, "R1", false));
        Assert.True(DB_GLS.ZapiszPaczke(Cs, id, 2, "N2", 2m, "R2", false));
        Assert.True(DB_GLS.ZapiszPowiazanie(Cs, id, 2, 1, false));

        Assert.Equal(label, DB_GLS.PobierzObrazEtykiety(Cs, id, false));
        var p = new DB_GLS_Przesylki().DajPrzesylke(id, Cs);
        Assert.Equal(new[] { "Demo Handel", "Hurtownia Bałtyk", "Piotr Wiśniewski", "Gdańsk", "ul. Długa 5" }, new[] { p.Nadawca.Name1, p.Odbiorca.Name1, p.Odbiorca.Name3, p.Odbiorca.City, p.Odbiorca.Street });
        Assert.Equal(new[] { true, true, false }, new[] { p.Uslugi.COD, p.Uslugi.POD, p.Uslugi.EXW });
        Assert.Equal(123.45m, p.Uslugi.KwotaPobrania);
        Assert.Equal(new[] { 1.5m, 2m }, p.Paczki.Select(x => x.Weight));
        Assert.Equal("R2", p.Paczki[1].Reference);
        Assert.Equal("FS 1/2024|Ostrożnie|glsdemo", p.Referencje + "|" + p.Uwagi + "|" + p.Identyfikacja.Login);
        // The saved time of day (10:30) must survive, while the listing below is queried by date
        // only.
        Assert.Equal(day, p.DataNadania);
        // IlePaczek counts the two parcels saved after the shipment.
        Assert.Equal(2, Shipment(id, day.Date)["IlePaczek"]);
        // Saving a label for an id with no shipment reports false.
        Assert.False(DB_GLS.ZapiszObrazEtykiety(Cs, id + 1, label, false));
        Assert.True(DB_GLS.UsunPrzesykle(Cs, id, false));
    }

    [Fact]
    public void PrintAndConfirmationMarksThenDeleteThroughProcedure()
    {
        var day = new DateTime(2024, 3, 15);
        var receipt = new byte[] { 37, 80, 68, 70, 0, 255 };
        Assert.True(Save(day));
        Assert.True(DB_GLS.ZapiszWydrukEtykiety(Cs, id, false));
        // One confirmation (id = id) marks both listed shipments. An empty list reports false.
        Assert.True(DB_GLS.ZapiszPotwierdzenie(Cs, new List<long> { id - 1, id }, id, false));
        Assert.False(DB_GLS.ZapiszPotwierdzenie(Cs, new List<long>(), id, false));
        Assert.True(DB_GLS.ZapiszObrazPotwierdzenia(Cs, id, receipt, false));
        Assert.Equal(receipt, DB_GLS.PobierzObrazPotwierdzenia(Cs, id, false));
        var row = Shipment(id, day);
        Assert.Equal(new object[] { true, true, id }, new[] { row["Wydrukowano"], row["Potwierdzono"], row["id_potwierdzenia"] });
        Assert.IsType<DateTime>(row["DataWydruku"]);

        // After deletion, the shipment is gone from both lookups, and a second delete reports
        // false.
        Assert.True(DB_GLS.UsunPrzesykle(Cs, id, false));
        Assert.Null(new DB_GLS_Przesylki().DajPrzesylke(id, Cs));
        Assert.Null(Shipment(id, day));
        Assert.False(DB_GLS.UsunPrzesykle(Cs, id, false));
    }

    [Fact]
    public void CountryCodesByIdByNameWithQuoteAndActiveList()
    {
        Assert.Equal("DE", DB_GLS.DajKodPanstwaDla(Cs, 2));
        Assert.Equal("CZ", DB_GLS.DajKodPanstwaDla(Cs, "Czechy"));
        Assert.Equal(3, DB_GLS.DajKodKrajuDla(Cs, "CZ"));
        // A quote in the code must not break the query. An unknown code gives 0.
        Assert.Equal(0, DB_GLS.DajKodKrajuDla(Cs, "X'"));
        Sql("DELETE FROM ModelDanychContainer.Panstwa WHERE Id=@p0; DELETE FROM __GLS_Kraje WHERE id_panstwa=@p0;" +
            "INSERT INTO ModelDanychContainer.Panstwa (Id, Kod, Nazwa) VALUES (@p0, @p1, @p2); INSERT INTO __GLS_Kraje (id_panstwa, Kod, Opis, Aktywny) VALUES (@p0, @p1, @p2, 0)", 99, "CI", "Wybrzeże d'Ivoire");
        Assert.Equal("CI", DB_GLS.DajKodPanstwaDla(Cs, "Wybrzeże d'Ivoire"));
        Sql("DELETE FROM ModelDanychContainer.Panstwa WHERE Id=@p0; DELETE FROM __GLS_Kraje WHERE id_panstwa=@p0", 99);

        var list = new DB_GLS_Kraje().ZwrocListeKrajow(Cs);
        // Only active countries are listed, as "code - name" with ids as text. "???" is the name
        // as stored.
        Assert.Equal(new[] { "PL - Polska", "DE - Niemcy", "CZ - Czechy", "SK - ???" }, list.Select(x => x.sNazwa));
        Assert.Equal(new[] { "1", "2", "3", "4" }, list.Select(x => x.sId));
    }

    [Fact]
    public void CourierAccountsAreAddedUpdatedAndDeleted()
    {
        var db = new DB_GLS_Uzytkownicy();
        // The login carries the per-test id so that parallel or repeated runs do not collide.
        string login = "test" + id;
        Func<DataRow> account = () => db.DajUzytkownikow(Cs).Rows.Cast<DataRow>().SingleOrDefault(r => (string)r["login"] == login);
        db.DodajUzytkownika(new DB_GLS_Uzytkownicy.Uzykownik { iduser = db.OddajIdUz(db.ZasilListe(Cs), "Jan Kowalski"), login = login, haslo = "h1" }, Cs);
        Assert.Equal("Jan Kowalski|h1", account()["Nazwa"] + "|" + account()["password"]);

        int idn = Convert.ToInt32(account()["id_Identyfikacja"]);
        // Changing iduser to 3 must change the account's Nazwa to that user's name. Row
        // id_Identyfikacja selects the account.
        db.AktualizujUzytkownika(new DB_GLS_Uzytkownicy.Uzykownik { ididn = idn, iduser = 3, login = login, haslo = "h2" }, Cs);
        Assert.Equal("Anna Nowak|h2", account()["Nazwa"] + "|" + account()["password"]);

        db.UsunUzytkownika(idn, Cs);
        Assert.Null(account());
    }

    [Fact]
    public void ServiceActivationStoresTrueAndFalseText()
    {
        var db = new DB_GLS_Uslugi();
        Func<DataRow> sat = () => db.DajUslugi(Cs).Rows.Cast<DataRow>().Single(r => (string)r["Wartość"] == "SAT");
        string sid = sat()["id"].ToString();
        // Activation takes the text "True" or "False" and stores a bit that reads back as bool.
        db.AktywujUslugi(Cs, sid, "True");
        Assert.Equal(true, sat()["Aktywny"]);
        db.AktywujUslugi(Cs, sid, "False");
        Assert.Equal(false, sat()["Aktywny"]);
        Assert.Contains("PLN", new DB_GLS_Waluty().DajWaluty(Cs).Rows.Cast<DataRow>().Select(r => r["Wartość"]));
    }
}
