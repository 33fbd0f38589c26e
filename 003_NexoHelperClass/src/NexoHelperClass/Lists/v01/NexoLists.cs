/*
 * Fills Telerik drop-down lists, single- or multi-select, with id and name pairs from several ERP
 * dictionaries, read through the Sfera handle shared by NexoHelperClass. Each public method joins
 * one dictionary source with one of the two Zasil overloads. Zasil clears the list, adds one item
 * per record with the name as text and the id as value, and returns the item count. The sources
 * are queried again on every call, so a list shows the data as it is at fill time, and the session
 * must already be started.
 */
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.ModelOrganizacyjny;
using Telerik.WinControls.UI;

namespace NexoHelperClass.Lists.v01
{
    public static class NexoLists
    {
        /// <summary>
        /// This is a property, not a stored copy, so each use sees the handle NexoHelperClass holds
        /// at that moment, including after a restart.
        /// </summary>
        static InsERT.Uchwyt Sfera => Core.NexoHelperClass.Sfera;
        /// <summary>
        /// Every source maps all records of one dictionary to (Id, Nazwa) without filtering or
        /// sorting, so items keep the order Wszystkie returns.
        /// </summary>
        static IEnumerable<KeyValuePair<int, string>> Magazyny => Sfera.PodajObiektTypu<IMagazyny>().Dane.Wszystkie().Select(z => new KeyValuePair<int, string>(z.Id, z.Nazwa));
        static IEnumerable<KeyValuePair<int, string>> Flagi => Sfera.PodajObiektTypu<IFlagiWlasne>().Dane.Wszystkie().Select(z => new KeyValuePair<int, string>(z.Id, z.Nazwa));
        static IEnumerable<KeyValuePair<int, string>> Kategorie => Sfera.PodajObiektTypu<IKategorieDokumentow>().Dane.Wszystkie().Select(z => new KeyValuePair<int, string>(z.Id, z.Nazwa));
        static IEnumerable<KeyValuePair<int, string>> Producenci => Sfera.PodajObiektTypu<IProducenci>().Dane.Wszystkie().Select(z => new KeyValuePair<int, string>(z.Id, z.Nazwa));
        static IEnumerable<KeyValuePair<int, string>> Dostawcy => Sfera.PodajObiektTypu<IDostawcy>().Dane.Wszystkie().Select(z => new KeyValuePair<int, string>(z.Id, z.Nazwa));
        static IEnumerable<KeyValuePair<int, string>> Cechy => Sfera.PodajObiektTypu<ICechyAsortymentu>().Dane.Wszystkie().Select(z => new KeyValuePair<int, string>(z.Id, z.Nazwa));
        static IEnumerable<KeyValuePair<int, string>> Grupy => Sfera.PodajObiektTypu<IGrupyAsortymentu>().Dane.Wszystkie().Select(z => new KeyValuePair<int, string>(z.Id, z.Nazwa));

        /// <summary>
        /// Clearing first lets the same control be refilled without duplicates. The result is the
        /// count after filling: for example, 3 for three warehouses and 0 for an empty dictionary.
        /// </summary>
        static int Zasil(RadDropDownList Lista, IEnumerable<KeyValuePair<int, string>> dane)
        {
            Lista.Items.Clear();
            foreach (var z in dane) Lista.Items.Add(new RadListDataItem(z.Value, z.Key));
            return Lista.Items.Count;
        }
        static int Zasil(RadCheckedDropDownList Lista, IEnumerable<KeyValuePair<int, string>> dane)
        {
            Lista.Items.Clear();
            foreach (var z in dane) Lista.Items.Add(new RadCheckedListDataItem { Text = z.Value, Value = z.Key });
            return Lista.Items.Count;
        }

        /// <summary>
        /// Lista is taken by ref but never reassigned; the items of the caller's control are
        /// changed in place.
        /// </summary>
        public static int ZasilMagazyny(ref RadDropDownList Lista) => Zasil(Lista, Magazyny);
        public static int ZasilMagazyny(ref RadCheckedDropDownList Lista) => Zasil(Lista, Magazyny);
        public static int ZasilFlagi(ref RadDropDownList Lista) => Zasil(Lista, Flagi);
        public static int ZasilFlagi(ref RadCheckedDropDownList Lista) => Zasil(Lista, Flagi);
        public static int ZasilKategorie(ref RadDropDownList Lista) => Zasil(Lista, Kategorie);
        public static int ZasilKategorie(ref RadCheckedDropDownList Lista) => Zasil(Lista, Kategorie);
        public static int ZasilProducenci(ref RadDropDownList Lista) => Zasil(Lista, Producenci);
        public static int ZasilProducenci(ref RadCheckedDropDownList Lista) => Zasil(Lista, Producenci);
        public static int ZasilDostawct(ref RadDropDownList Lista) => Zasil(Lista, Dostawcy);
        public static int ZasilDostawct(ref RadCheckedDropDownList Lista) => Zasil(Lista, Dostawcy);
        public static int ZasilCechAsortymentu(ref RadDropDownList Lista) => Zasil(Lista, Cechy);
        public static int ZasilCechAsortymentu(ref RadCheckedDropDownList Lista) => Zasil(Lista, Cechy);
        public static int ZasilGrupyAsortymentu(ref RadDropDownList Lista) => Zasil(Lista, Grupy);
        public static int ZasilGrupyAsortymentu(ref RadCheckedDropDownList Lista) => Zasil(Lista, Grupy);
    }
}
