// Stand-in for the ERP's SDK data model (Moria): entities, lists and documents read from and saved to the company database.
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.API;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.ModelOrganizacyjny;
using InsERT.Mox.BusinessObjects;
using InsERT.Mox.Data;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Mox.Validation;

namespace InsERT.Moria.ModelDanych
{
    public class Magazyn { public int Id { get; set; } public string Symbol { get; set; } public string Nazwa { get; set; } }
    public class FlagaWlasna { public int Id { get; set; } public string Nazwa { get; set; } }
    public class KategoriaDokumentu { public int Id { get; set; } public string Nazwa { get; set; } }
    public class Producent { public int Id { get; set; } public string Nazwa { get; set; } }
    public class Dostawca { public int Id { get; set; } public string Nazwa { get; set; } }
    public class CechaAsortymentu { public int Id { get; set; } public string Nazwa { get; set; } }
    public class GrupaAsortymentu { public int Id { get; set; } public string Nazwa { get; set; } }
    public class Dokument : ValidatedEntity
    {
        public int Id { get; set; }
        public Dictionary<string, string> PolaWlasne { get; } = new Dictionary<string, string>();
    }
}

namespace InsERT.Moria.ModelOrganizacyjny
{
    public interface IMagazynyDane : IDane<Magazyn> { }
    public interface IMagazyny : IObiektyBiznesowe<Magazyn, IMagazynyDane> { }
    public interface IFlagiWlasne : IObiektyBiznesowe<FlagaWlasna, IDane<FlagaWlasna>> { }
    public interface IKategorieDokumentow : IObiektyBiznesowe<KategoriaDokumentu, IDane<KategoriaDokumentu>> { }
    public interface IProducenci : IObiektyBiznesowe<Producent, IDane<Producent>> { }
    public interface IDostawcy : IObiektyBiznesowe<Dostawca, IDane<Dostawca>> { }
    public interface ICechyAsortymentu : IObiektyBiznesowe<CechaAsortymentu, IDane<CechaAsortymentu>> { }
    public interface IGrupyAsortymentu : IObiektyBiznesowe<GrupaAsortymentu, IDane<GrupaAsortymentu>> { }
}

namespace InsERT.Moria.API
{
    public interface IDokument : IObiektBiznesowy { Dokument Dane { get; } }
    public interface IDokumenty { IDokument Znajdz(int id); }
}

namespace InsERT
{
    // Each list reads the table of its class name, one column per property of its entity.
    class Obiekty<T, TDane> : Obiekt, IObiektyBiznesowe<T, TDane>, IDane<T> where T : new() where TDane : class
    {
        public TDane Dane => this as TDane;
        public IEnumerable<T> Wszystkie() =>
            Sfera.Czytaj<T>("SELECT " + string.Join(", ", typeof(T).GetProperties().Select(p => p.Name)) + " FROM ModelDanychContainer." + GetType().Name);
    }
    class Magazyny : Obiekty<Magazyn, IMagazynyDane>, IMagazyny, IMagazynyDane { }
    class FlagiWlasne : Obiekty<FlagaWlasna, IDane<FlagaWlasna>>, IFlagiWlasne { }
    class KategorieDokumentow : Obiekty<KategoriaDokumentu, IDane<KategoriaDokumentu>>, IKategorieDokumentow { }
    class Producenci : Obiekty<Producent, IDane<Producent>>, IProducenci { }
    class Dostawcy : Obiekty<Dostawca, IDane<Dostawca>>, IDostawcy { }
    class CechyAsortymentu : Obiekty<CechaAsortymentu, IDane<CechaAsortymentu>>, ICechyAsortymentu { }
    class GrupyAsortymentu : Obiekty<GrupaAsortymentu, IDane<GrupaAsortymentu>>, IGrupyAsortymentu { }

    class Dokumenty : Obiekt, IDokumenty
    {
        /// <summary>
        /// Only the Id column is read, so the document object carries no other data, unlike the
        /// real SDK, where a found document holds all its fields.
        /// </summary>
        public IDokument Znajdz(int id) => new ObiektDokumentu(Sfera, Sfera.Czytaj<Dokument>("SELECT Id FROM ModelDanychContainer.Dokumenty WHERE Id=@p0", id).Single());
    }

    class ObiektDokumentu : IDokument, IBusinessObject, IGetUnitOfWork
    {
        readonly Uchwyt sfera;
        public ObiektDokumentu(Uchwyt s, Dokument d) { sfera = s; Dane = d; UnitOfWork.Participants.Add(this); }
        public Dokument Dane { get; }
        public UnitOfWork UnitOfWork { get; } = new UnitOfWork();
        public IEnumerable<ValidatedEntity> InvalidData => new[] { Dane }.Where(d => d.BledyPol.Count > 0);

        // A custom field must be defined (PolaWlasneDefinicje); an unknown one is a member error and nothing is saved.
        public bool Zapisz()
        {
            Dane.BledyPol.Clear();
            var pola = Dane.PolaWlasne.Keys.ToDictionary(k => k, k => sfera.Polecenie("SELECT Id FROM ModelDanychContainer.PolaWlasneDefinicje WHERE Nazwa=@p0", k).ExecuteScalar());
            Dane.BledyPol.AddRange(pola.Where(p => p.Value == null).Select(p => new KeyValuePair<string, string>("Brak definicji pola własnego", p.Key)));
            if (Dane.BledyPol.Count > 0) return false;
            // Unlike the real SDK save, which stores the whole document, only custom-field values
            // are written here, each as a delete followed by an insert of its row.
            foreach (var p in Dane.PolaWlasne)
            {
                sfera.Polecenie("DELETE FROM ModelDanychContainer.PolaWlasneDokumentow WHERE DokumentId=@p0 AND PoleId=@p1", Dane.Id, pola[p.Key]).ExecuteNonQuery();
                sfera.Polecenie("INSERT INTO ModelDanychContainer.PolaWlasneDokumentow (DokumentId, PoleId, Wartosc) VALUES (@p0, @p1, @p2)", Dane.Id, pola[p.Key], p.Value).ExecuteNonQuery();
            }
            return true;
        }
    }
}
