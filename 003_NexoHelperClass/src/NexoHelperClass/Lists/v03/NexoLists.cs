/*
 * Adds extension methods to Telerik's RadDropDownList and RadCheckedDropDownList, so callers can
 * write list.ZasilMagazyny() instead of calling the v01 helpers. Each method passes its receiver
 * by ref to the v01 NexoLists method of the same name and returns that method's int unchanged. All
 * the loading behaviour therefore lives in v01.
 */
using InsERT;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace NexoHelperClass.Lists.v03
{
    /// <summary>
    /// The class is static and not nested, as C# requires for extension methods. Importing the v03
    /// namespace brings these methods into scope on both control types.
    /// </summary>
    public static class NexoLists
    {
        public static int ZasilMagazyny(this RadDropDownList Lista)
        {
            // Lista is passed by ref, but it is this method's own parameter. If v01 reassigns it,
            // the caller's variable still refers to the original control.
            return Lists.v01.NexoLists.ZasilMagazyny(ref Lista);
        }
        /// <summary>
        /// The compiler picks this overload by the receiver's compile-time type. It forwards to the
        /// v01 overload that takes RadCheckedDropDownList.
        /// </summary>
        public static int ZasilMagazyny(this RadCheckedDropDownList Lista)
        {
            return Lists.v01.NexoLists.ZasilMagazyny(ref Lista);
        }

        public static int ZasilFlagi(this RadDropDownList Lista)
        {
            return Lists.v01.NexoLists.ZasilFlagi(ref Lista);
        }
        public static int ZasilFlagi(this RadCheckedDropDownList Lista)
        {
            return Lists.v01.NexoLists.ZasilFlagi(ref Lista);
        }

        public static int ZasilKategorie(this RadDropDownList Lista)
        {
            return Lists.v01.NexoLists.ZasilKategorie(ref Lista);
        }
        public static int ZasilKategorie(this RadCheckedDropDownList Lista)
        {
            return Lists.v01.NexoLists.ZasilKategorie(ref Lista);
        }

        public static int ZasilProducenci(this RadDropDownList Lista)
        {
            return Lists.v01.NexoLists.ZasilProducenci(ref Lista);
        }
        public static int ZasilProducenci(this RadCheckedDropDownList Lista)
        {
            return Lists.v01.NexoLists.ZasilProducenci(ref Lista);
        }

        public static int ZasilDostawct(this RadDropDownList Lista)
        {
            return Lists.v01.NexoLists.ZasilDostawct(ref Lista);
        }
        public static int ZasilDostawct(this RadCheckedDropDownList Lista)
        {
            return Lists.v01.NexoLists.ZasilDostawct(ref Lista);
        }

        public static int ZasilCechAsortymentu(this RadDropDownList Lista)
        {
            return Lists.v01.NexoLists.ZasilCechAsortymentu(ref Lista);
        }
        public static int ZasilCechAsortymentu(this RadCheckedDropDownList Lista)
        {
            return Lists.v01.NexoLists.ZasilCechAsortymentu(ref Lista);
        }

        public static int ZasilGrupyAsortymentu(this RadDropDownList Lista)
        {
            // Calling an extension method on a null list is legal in C#, so a null receiver
            // reaches v01 as is.
            return Lists.v01.NexoLists.ZasilGrupyAsortymentu(ref Lista);
        }
        public static int ZasilGrupyAsortymentu(this RadCheckedDropDownList Lista)
        {
            return Lists.v01.NexoLists.ZasilGrupyAsortymentu(ref Lista);
        }

    }
}
