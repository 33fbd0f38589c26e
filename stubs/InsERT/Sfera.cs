// Stand-in for the ERP's SDK (Sfera): connection data, connection manager and session handle over the company database (SqlClient).
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

namespace InsERT.Mox.DatabaseAccess
{
    public class DanePolaczenia
    {
        internal string ConnectionString;
        public static DanePolaczenia Jawne(string serwer, string baza, bool logowanieSql, string uzytkownik, string haslo) =>
            new DanePolaczenia { ConnectionString = new SqlConnectionStringBuilder { DataSource = serwer, InitialCatalog = baza, IntegratedSecurity = !logowanieSql, UserID = uzytkownik, Password = haslo }.ConnectionString };
    }
}

namespace InsERT.Mox.Core
{
    public class MenedzerPolaczen
    {
        public Uchwyt Polacz(DatabaseAccess.DanePolaczenia dane) => new Uchwyt(dane.ConnectionString);
    }
}

namespace InsERT
{
    public class Uchwyt : IDisposable
    {
        readonly SqlConnection polaczenie;
        internal Uchwyt(string conStr) { polaczenie = new SqlConnection(conStr); polaczenie.Open(); }

        public T PodajObiektTypu<T>()
        {
            var o = (Obiekt)Activator.CreateInstance(typeof(Obiekt).Assembly.GetTypes().First(t => !t.IsAbstract && t.IsSubclassOf(typeof(Obiekt)) && typeof(T).IsAssignableFrom(t)), true);
            o.Sfera = this;
            return (T)(object)o;
        }
        public bool ZalogujOperatora(string login, string haslo) =>
            Convert.ToInt32(Polecenie("SELECT COUNT(*) FROM ModelDanychContainer.Uzytkownicy WHERE Login=@p0 AND Haslo=@p1", login, haslo).ExecuteScalar()) > 0;
        public void Dispose() => polaczenie.Dispose();

        internal SqlCommand Polecenie(string sql, params object[] p)
        {
            var c = new SqlCommand(sql, polaczenie);
            for (int i = 0; i < p.Length; i++) c.Parameters.AddWithValue("@p" + i, p[i]);
            return c;
        }
        internal List<T> Czytaj<T>(string sql, params object[] p) where T : new()
        {
            var l = new List<T>();
            using (var r = Polecenie(sql, p).ExecuteReader())
                while (r.Read())
                {
                    var o = new T();
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        var w = typeof(T).GetProperty(r.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                        w.SetValue(o, r.IsDBNull(i) ? null : Convert.ChangeType(r[i], w.PropertyType));
                    }
                    l.Add(o);
                }
            return l;
        }
    }

    abstract class Obiekt { internal Uchwyt Sfera; }
}
