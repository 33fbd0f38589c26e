/*
 * Exposes the warehouses read through the Sfera object as static, lazily built pair lists:
 * Magazyny maps Id to Symbol and MagazynySymbol maps Symbol to Nazwa. Each list is fetched on its
 * first read and then kept in a private static field, so warehouses changed later are not
 * reflected.
 */
using NexoHelperClass.Core;
using NexoHelperClass.Lists.v02;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.ModelOrganizacyjny;
using InsERT.Mox.ObiektyBiznesowe;
using System.Collections.Generic;
using System.Linq;

namespace NexoHelperClass.Lists.v02
{
    public static class NexoLists
    {
        private static IEnumerable<KeyValuePair<int, string>> _Magazyny = null;
        public static IEnumerable<KeyValuePair<int, string>> Magazyny
        {
            get
            {
                if (_Magazyny == null)
                {
                    // ToList fetches the warehouses once, but Select stays lazy, so the pairs are
                    // rebuilt from that stored list on each enumeration rather than re-queried.
                    _Magazyny = (((IObiektyBiznesowe<Magazyn, IMagazynyDane>)NexoHelperClass.Core.NexoHelperClass.Sfera.PodajObiektTypu<IMagazyny>()).Dane.Wszystkie().ToList())
                        .Select(z => new KeyValuePair<int, string>(z.Id, z.Symbol));
                }
                return _Magazyny;
            }
        }
        private static IEnumerable<KeyValuePair<string, string>> _MagazynySymbol = null;
        public static IEnumerable<KeyValuePair<string, string>> MagazynySymbol
        {
            get
            {
                if (_MagazynySymbol == null)
                {
                    _MagazynySymbol = (((IObiektyBiznesowe<Magazyn, IMagazynyDane>)NexoHelperClass.Core.NexoHelperClass.Sfera.PodajObiektTypu<IMagazyny>()).Dane.Wszystkie().ToList())
                        .Select(z => new KeyValuePair<string, string>(z.Symbol, z.Nazwa));
                }
                return _MagazynySymbol;
            }
        }
    }
}
