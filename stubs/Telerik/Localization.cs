// Stand-in for Telerik UI for WinForms: localization providers (grid and message box texts).
namespace Telerik.WinControls.Localization
{
    public abstract class LocalizationProvider<T> where T : LocalizationProvider<T>, new()
    {
        static T current;
        public static T CurrentProvider { get => current ?? (current = new T()); set => current = value; }
        public abstract string GetLocalizedString(string id);
    }

    /// Message box button texts by id ("OKButton" gives "OK", "YesButton" gives "Yes", ...).
    public class RadMessageLocalizationProvider : LocalizationProvider<RadMessageLocalizationProvider>
    {
        public override string GetLocalizedString(string id) => id.EndsWith("Button") ? id.Substring(0, id.Length - 6) : id;
    }
}

namespace Telerik.WinControls.UI.Localization
{
    using Telerik.WinControls.Localization;

    public static class RadGridStringId
    {
        public const string AddNewRowString = "AddNewRowString";
        public const string SearchRowTextBoxNullText = "SearchRowTextBoxNullText";
    }

    public class RadGridLocalizationProvider : LocalizationProvider<RadGridLocalizationProvider>
    {
        public override string GetLocalizedString(string id)
        {
            switch (id)
            {
                case RadGridStringId.AddNewRowString: return "Click here to add a new row";
                case RadGridStringId.SearchRowTextBoxNullText: return "Search";
                default: return id;
            }
        }
    }
}
