using System.IO;
using System.Xml.Serialization;

namespace PomocneGLS
{
    /// <summary>
    /// Parametry budowania przesyłki z dokumentu, zapisywane jako XML w ustawieniu ParametryPaczki.
    /// </summary>
    public class ParametryPrzesylkiGLS
    {
        public bool nazwaNazwaP, nazwaNazwaPelnaP, nazwaSymbolP, nazwaNazwaO, nazwaNazwaPelnaO, nazwaSymbolO, nazwaDzielic;
        public bool adresDostawy, adresNabywcy, adresOdbiorcy;
        public bool osobaPrac, osobaPW;
        public string osobaPole;
        public bool telefonPodst, telefonPrac, telefonPW;
        public string telefonPole;
        public bool emailPodst, emailPrac, emailPW;
        public string emailPole;
        public bool pobranieKwotaPobrania, pobranieKwotaKredyt, pobranieKwotaDoZaplaty, pobranieKategoria, pobranieFlaga, pobraniePW, pobranieUwagi, pobraniePozycja;
        public int pobranieKategoriaId, pobranieFlagaId;
        public string pobraniePole, pobraniePoleZawiera, pobranieUwagiZawiera, pobraniePozycjaSymbolZawiera, pobraniePozycjaNazwaZawiera;
        public bool kwotaPobraniaKwotaPobrania, kwotaPobraniaKwotaDoZaplaty, kwotaPobraniaKwotaKredyt, kwotaPobraniaPW;
        public string kwotaPobraniaPole;
        public bool uwagiBezUwag, uwagiUwagiDokumentu, uwagiNrDokumentu, uwagiNrZewnetrzny, uwagiPodtytul, uwagiPW;
        public string uwagiPole;
        public bool refBez, refNrDokumentu, refNrZewnetrzny, refPodtytul, refUwagiDokumentu, refPW;
        public string refPole;
        public bool refPaczkiBez, refPaczkiNrDokumentu, refPaczkiNrZewnetrzny, refPaczkiPodtytul, refPaczkiUwagiDokumentu, refPaczkiPW;
        public string refPaczkiPole;
        public bool paczkaWyliczac, paczkaDzielic;
        public bool akcjaBrak, akcjaNumerPrzesylkiNaDokumencie, akcjaSposobDostawy, akcjaKategoria, akcjaFlaga, akcjaFlagaDopiszNr, akcjaPW, akcjaPoleDopiszNr;
        public int akcjaSposobDostawyId, akcjaKategoriaId, akcjaFlagaId;
        public string akcjaPole, akcjaPoleWartosc;

        /// <summary>
        /// Odczytuje parametry z XML; niepoprawny tekst daje InvalidOperationException.
        /// </summary>
        public static ParametryPrzesylkiGLS FromXml(string xml)
        {
            return (ParametryPrzesylkiGLS)new XmlSerializer(typeof(ParametryPrzesylkiGLS)).Deserialize(new StringReader(xml));
        }

        public override string ToString()
        {
            StringWriter w = new StringWriter();
            new XmlSerializer(typeof(ParametryPrzesylkiGLS)).Serialize(w, this);
            return w.ToString();
        }
    }
}
