/*
 * Holds one process-wide Sfera session handle. UruchomSfere connects with an explicit server,
 * database and credentials. ZalogujOperatoraSfery and Dokument_UstawPW then work through that
 * handle, and ZakonczSfere disposes it and clears it. Those two working methods read Sfera without
 * a null check, so UruchomSfere must run first; CzySferaUruchomiona tells whether it has.
 */
using System;
using InsERT;
using InsERT.Moria.API;
using InsERT.Mox.Core;
using DataAccess = InsERT.Mox.DatabaseAccess;

namespace NexoHelperClass.Core
{
    public static class NexoHelperClass
    {
        public static Uchwyt Sfera { get; private set; }

        public static void UruchomSfere(string server, string database, bool loginMode, string user, string password)
        {
            Sfera = new MenedzerPolaczen().Polacz(DataAccess.DanePolaczenia.Jawne(server, database, loginMode, user, password));
        }
        public static bool CzySferaUruchomiona() => Sfera != null;
        public static bool ZalogujOperatoraSfery(string login, string password) => Sfera.ZalogujOperatora(login, password);
        public static void ZakonczSfere()
        {
            Sfera?.Dispose();
            Sfera = null;
        }
        public static void Dokument_UstawPW(int id_dok, string typ, string pole, string wartosc, bool zapisz)
        {
            IDokument dok = Sfera.PodajObiektTypu<IDokumenty>().Znajdz(id_dok);
            dok.Dane.PolaWlasne[pole] = wartosc;
            // When zapisz is false, the value stays only on this loaded document object.
            if (zapisz && !dok.Zapisz())
            {
                dok.WypiszBledy();
                throw new Exception(Rozszerzenia.getBledy());
            }
        }
    }
}
