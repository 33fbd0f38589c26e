using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using i_KurierGLS;
using i_KurierGLS.Properties;
using i_KurierGLS.glspoland;
using Xunit;

public class CourierServiceTests
{
    const string ConStr = "Data Source=localhost,1433;Initial Catalog=Nexo_Demo;User ID=sa;Password=Demo123!";

    static object Scalar(string sql, long id)
    {
        using (var c = new SqlConnection(ConStr))
        using (var cmd = new SqlCommand(sql, c))
        {
            c.Open();
            cmd.Parameters.AddWithValue("@id", id);
            return cmd.ExecuteScalar();
        }
    }

    /// <summary>
    /// Needs the demo account on a reachable service. Every call logs in anew.
    /// </summary>
    static WebApiGLS Zalogowany()
    {
        var gls = new WebApiGLS();
        gls.Login("glsdemo", "glsdemo1");
        return gls;
    }

    /// <summary>
    /// An empty recipient name makes the service return a fault. Parcel weight is text with a
    /// decimal comma.
    /// </summary>
    static Consign Przesylka(string odbiorca) => new Consign
    {
        rname1 = odbiorca, rcountry = "PL", rzipcode = "00-950", rcity = "Warszawa", rstreet = "Prosta 1", quantity = 1, weight = "1",
        date = DateTime.Today.ToShortDateString(), srv_bool = new ServicesBool(), parcels = new[] { new Parcel { reference = "", weight = "1,5" } }
    };

    [Fact]
    public void Wyslij_StoresShipmentLabelAndParcels_AndPrintsLabel()
    {
        // Printing right after saving, without asking and without the parcel-number box, keeps the
        // run from stopping at any modal dialog.
        Settings.Default.CzyWydrukEtykietyPoZapisie_GLS = true;
        Settings.Default.CzyPytacoWydrukWydrukEtykietyPoZapisie_GLS = false;
        Settings.Default.CzyInformowacONumerzePaczki_GLS = false;
        var p = new _DanePrzesylkiGLS
        {
            Odbiorca = new _DaneAdresoweGLS("Jan Kowalski", "", "", "PL", "00-950", "Warszawa", "Prosta 1", "500100200", "jan@example.com"),
            DataNadania = DateTime.Today, Referencje = "FV 1/2026", Uwagi = "ostrożnie",
            Identyfikacja = new _IdentyfikacjaGLS(1, ConStr),
        };
        p.Uslugi.COD = true;
        p.Uslugi.KwotaPobrania = 12.5m;
        p.Paczki.Add(new _DanePaczkiGLS("", "paczka A", 2.5m));
        p.Paczki.Add(new _DanePaczkiGLS("", "paczka B", 1m));

        // Running the send on a task with a 60 s limit turns a hang into a failure. When Wait
        // returns false, Result is never read.
        var wysylka = Task.Run(() => p.Wyslij(ConStr));
        Assert.True(wysylka.Wait(60000) && wysylka.Result);

        long id = p._id_przesylki;
        var numery = Zalogowany().PobierzDanePrzesylki(id).parcels.Select(x => x.number).ToArray();
        Assert.Equal(2, numery.Length);
        Assert.Equal("COD", Scalar("SELECT services FROM __GLS_Przesylki WHERE ConsignID=@id", id));
        Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM __GLS_Paczki WHERE ConsignID=@id", id)));
        // The second parcel's number from the service must match the row stored with lp_paczki 2,
        // so parcel order is kept.
        Assert.Equal(numery[1], Scalar("SELECT number FROM __GLS_Paczki WHERE ConsignID=@id AND lp_paczki=2", id));
        Assert.Equal(1, Convert.ToInt32(Scalar("SELECT Wydrukowano FROM __GLS_Przesylki WHERE ConsignID=@id", id)));
        var etykieta = DB_GLS.PobierzObrazEtykiety(ConStr, id, false);
        Assert.StartsWith("%PDF", Encoding.ASCII.GetString(etykieta, 0, 4));
        Assert.Contains(numery[1], Encoding.ASCII.GetString(etykieta));
        // The printed copy is looked for in KURIER_OUT, or in /tmp/kurier-out when that variable
        // is unset. Some file there must match the stored label byte for byte.
        Assert.Contains(Directory.GetFiles(Environment.GetEnvironmentVariable("KURIER_OUT") ?? "/tmp/kurier-out"), f => File.ReadAllBytes(f).SequenceEqual(etykieta));
    }

    [Fact]
    public void DodajPrzesylke_FaultBecomesPolishText()
    {
        var ex = Assert.Throws<Exception>(() => Zalogowany().DodajPrzesylke(Przesylka("")));
        Assert.Equal("Nazwa 1 odbiorcy jest pusta.", ex.Message);
    }

    [Fact]
    public void Login_WrongPassword_Throws()
    {
        var ex = Assert.Throws<Exception>(() => new WebApiGLS().Login("glsdemo", "zle"));
        // Login failures surface as a plain Exception whose message starts with "adeLogin:".
        Assert.StartsWith("adeLogin:", ex.Message);
    }
}
