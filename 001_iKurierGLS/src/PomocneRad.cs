/*
 * Helpers for Telerik WinForms controls: fill drop-down lists from query results, check items by
 * value, save and restore a grid layout as XML text, and supply Polish texts for grid and
 * message-box strings. The list fillers run the query through Pomocne.GetData and add one item per
 * row, taking the value and the text from the named columns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;

namespace PomocneRad
{
    public static class PomocneDropDownList
    {
        public static void ZasilKontrolke(ref RadDropDownList lista, SqlConnection cn, string sSql, string valueMember, string displayMember)
        {
            // Clearing first makes repeated calls replace the items rather than append; the value
            // keeps the column's own type.
            lista.Items.Clear();
            foreach (DataRow r in Pomocne.Pomocne.GetData(new SqlCommand(sSql, cn)).Rows)
            {
                DodajElement(ref lista, r[valueMember], r[displayMember].ToString());
            }
        }

        public static void DodajElement(ref RadDropDownList lista, object value, string text)
        {
            lista.Items.Add(new RadListDataItem(text, value));
        }
    }

    public static class PomocneCheckedDropDownList
    {
        public static void ZasilKontrolke(ref RadCheckedDropDownList lista, SqlConnection cn, string sSql, string valueMember, string displayMember)
        {
            lista.Items.Clear();
            foreach (DataRow r in Pomocne.Pomocne.GetData(new SqlCommand(sSql, cn)).Rows)
            {
                // Unlike the plain list, the value is stored as text and every item starts
                // unchecked.
                DodajElement(ref lista, r[valueMember].ToString(), r[displayMember].ToString(), false);
            }
        }

        public static void DodajElement(ref RadCheckedDropDownList lista, string value, string text, bool zaznaczony)
        {
            lista.Items.Add(new RadCheckedListDataItem(text, zaznaczony) { Value = value });
        }

        /// <summary>
        /// Checks exactly the items whose value is among the given ones.
        /// </summary>
        public static void UstawWybrane<T>(ref RadCheckedDropDownList lista, T[] wartosci)
        {
            foreach (RadCheckedListDataItem i in lista.Items)
            {
                // Both sides go through Convert.ToString, so an int 5 matches an item whose value
                // is "5".
                i.Checked = wartosci.Any(w => Convert.ToString(w) == Convert.ToString(i.Value));
            }
        }

        /// <summary>
        /// Matching items are checked and all others keep their state, so repeated calls add to the
        /// selection.
        /// </summary>
        public static void UstawWybrany(ref RadCheckedDropDownList lista, int wartosc)
        {
            foreach (RadCheckedListDataItem i in lista.Items.Where(i => Convert.ToString(i.Value) == wartosc.ToString()))
            {
                i.Checked = true;
            }
        }
    }

    /// <summary>
    /// A grid layout as text: the columns' order, visibility and width, and the filter and search-row flags.
    /// </summary>
    public static class PomocneGridView
    {
        public static string DajUstawieniaGrida(ref RadGridView grid)
        {
            // Gives, for example, <Grid EnableFiltering="true" AllowSearchRow="false"><Column
            // Name="Nr" IsVisible="true" Width="80" /></Grid>, with columns in their current
            // order.
            return new XElement("Grid", new XAttribute("EnableFiltering", grid.EnableFiltering), new XAttribute("AllowSearchRow", grid.AllowSearchRow),
                grid.Columns.Select(c => new XElement("Column", new XAttribute("Name", c.Name), new XAttribute("IsVisible", c.IsVisible), new XAttribute("Width", c.Width)))).ToString();
        }

        public static void WczytajUstawieniaGrida(ref RadGridView grid, string sUstawienia)
        {
            // Null or empty text leaves the grid unchanged; a missing attribute makes its cast
            // throw.
            if (string.IsNullOrEmpty(sUstawienia)) return;
            XElement x = XElement.Parse(sUstawienia);
            grid.EnableFiltering = (bool)x.Attribute("EnableFiltering");
            grid.AllowSearchRow = (bool)x.Attribute("AllowSearchRow");
            int iPozycja = 0;
            foreach (XElement k in x.Elements("Column"))
            {
                GridViewDataColumn c = grid.Columns[(string)k.Attribute("Name")];
                if (c == null) continue;
                c.IsVisible = (bool)k.Attribute("IsVisible");
                c.Width = (int)k.Attribute("Width");
                // Each found column moves to the next free position, so saved order B, A puts B at
                // 0 and then A at 1. Names missing from the grid are skipped without using a
                // position, and grid columns absent from the text end up after the saved ones.
                grid.Columns.Move(grid.Columns.IndexOf(c), iPozycja++);
            }
        }
    }

    public class PL_RadGridViewProvider : RadGridLocalizationProvider
    {
        /// <summary>
        /// Only two grid strings are replaced; any other id falls back to the base provider.
        /// </summary>
        public override string GetLocalizedString(string id)
        {
            switch (id)
            {
                case RadGridStringId.AddNewRowString: return "Kliknij tutaj, aby dodać nowy wiersz";
                case RadGridStringId.SearchRowTextBoxNullText: return "Szukaj";
                default: return base.GetLocalizedString(id);
            }
        }
    }

    public class PL_RadMessageLocalizationProvider : RadMessageLocalizationProvider
    {
        public override string GetLocalizedString(string id)
        {
            switch (id)
            {
                case "OKButton": return "OK";
                case "CancelButton": return "Anuluj";
                case "YesButton": return "Tak";
                case "NoButton": return "Nie";
                case "AbortButton": return "Przerwij";
                case "RetryButton": return "Ponów";
                case "IgnoreButton": return "Ignoruj";
                default: return base.GetLocalizedString(id);
            }
        }
    }
}
