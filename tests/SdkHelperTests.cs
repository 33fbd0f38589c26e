/*
 * Checks SDK wrappers and extension helpers against the demo database: warehouse lists loaded into
 * drop-down controls, the v02 warehouse dictionaries, writing a custom document field, and two
 * formatting helpers. xUnit creates a new instance for each test, so the constructor starts an SDK
 * session before every test and Dispose ends it afterwards. Sql returns rows as colon-joined
 * strings, the same shape the tests build from items and dictionaries, so the lists compare
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using NexoHelperClass.Lists.v03;
using Telerik.WinControls.UI;
using Xunit;
using Sdk = NexoHelperClass.Core.NexoHelperClass;
using v02 = NexoHelperClass.Lists.v02.NexoLists;

public class SdkHelperTests : IDisposable
{
    const string Cs = "Data Source=localhost,1433;Initial Catalog=Nexo_Demo;User ID=sa;Password=Demo123!";

    public SdkHelperTests() => Sdk.UruchomSfere("localhost,1433", "Nexo_Demo", true, "sa", "Demo123!");
    public void Dispose() => Sdk.ZakonczSfere();

    static List<string> Sql(string sql, params object[] values)
    {
        using (var cn = new SqlConnection(Cs))
        using (var cmd = new SqlCommand(sql, cn))
        {
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
            cn.Open();
            var l = new List<string>();
            using (var r = cmd.ExecuteReader())
                while (r.Read()) l.Add(string.Join(":", Enumerable.Range(0, r.FieldCount).Select(r.GetValue)));
            return l;
        }
    }

    [Fact]
    public void ZasilMagazynyFillsBothListKindsWithTheWarehouses()
    {
        var magazyny = Sql("SELECT Id, Nazwa FROM ModelDanychContainer.Magazyny ORDER BY Id");
        Assert.NotEmpty(magazyny);
        var lista = new RadDropDownList();
        var zaznaczana = new RadCheckedDropDownList();
        // ZasilMagazyny returns the number of items it added.
        Assert.Equal(magazyny.Count, lista.ZasilMagazyny());
        Assert.Equal(magazyny.Count, zaznaczana.ZasilMagazyny());
        // Items must be Value:Text in id order, matching the query row for row.
        Assert.Equal(magazyny, lista.Items.Select(i => i.Value + ":" + i.Text));
        Assert.Equal(magazyny, zaznaczana.Items.Select(i => i.Value + ":" + i.Text));
        // The checked list must hold checked-list items, not plain ones.
        Assert.All(zaznaczana.Items, i => Assert.IsType<RadCheckedListDataItem>(i));
    }

    [Fact]
    public void V02WarehousesBySymbolAndById()
    {
        // Magazyny maps id to symbol and MagazynySymbol maps symbol to name, both in id order.
        Assert.Equal(Sql("SELECT Id, Symbol FROM ModelDanychContainer.Magazyny ORDER BY Id"), v02.Magazyny.Select(m => m.Key + ":" + m.Value));
        Assert.Equal(Sql("SELECT Symbol, Nazwa FROM ModelDanychContainer.Magazyny ORDER BY Id"), v02.MagazynySymbol.Select(m => m.Key + ":" + m.Value));
    }

    [Fact]
    public void DokumentUstawPWStoresAndOverwritesTheCustomField()
    {
        const string pole = "SELECT W.Wartosc FROM ModelDanychContainer.PolaWlasneDokumentow W JOIN ModelDanychContainer.PolaWlasneDefinicje D ON D.Id = W.PoleId WHERE W.DokumentId = @p0 AND D.Nazwa = @p1";
        // Fresh random values, so a passing check cannot come from a value left by an earlier run.
        string a = Guid.NewGuid().ToString("N"), b = Guid.NewGuid().ToString("N");
        Sdk.Dokument_UstawPW(3, "FS", "NumerListu", a, true);
        Assert.Equal(new[] { a }, Sql(pole, 3, "NumerListu"));
        // A second write to the same field must replace the value, leaving one row and not two.
        Sdk.Dokument_UstawPW(3, "FS", "NumerListu", b, true);
        Assert.Equal(new[] { b }, Sql(pole, 3, "NumerListu"));
    }

    [Fact]
    public void DokumentUstawPWOnAnUnknownFieldFailsWithTheValidationText()
    {
        // An unknown field name must throw a plain Exception carrying the validation text. It must
        // also leave the error buffer empty and leave no value rows without a definition.
        var e = Assert.Throws<Exception>(() => Sdk.Dokument_UstawPW(3, "FS", "BrakTakiegoPola", "x", true));
        Assert.Equal("Brak definicji pola własnego\nNa polach: Dokument: BrakTakiegoPola", e.Message);
        Assert.Equal("", Rozszerzenia.getBledy());
        Assert.Empty(Sql("SELECT DokumentId FROM ModelDanychContainer.PolaWlasneDokumentow W LEFT JOIN ModelDanychContainer.PolaWlasneDefinicje D ON D.Id = W.PoleId WHERE D.Id IS NULL"));
    }

    [Fact]
    public void IleCyfrAndToStringDefaultRules()
    {
        // IleCyfr counts digits ignoring the sign: 0 gives 0 and -1234 gives 4, and int.MinValue
        // gives 10.
        Assert.Equal(new[] { 0, 1, 4, 4, 10 }, new[] { 0, 7, 1234, -1234, int.MinValue }.Select(Rozszerzenia.IleCyfr));
        // Null and empty input both fall back to the given default, while 5 becomes "5". Without a
        // default, null gives "".
        Assert.Equal(new[] { "brak", "brak", "5" }, new object[] { null, "", 5 }.Select(x => Rozszerzenia.ToString(x, "brak")));
        Assert.Equal("", Rozszerzenia.ToString(null));
    }
}
