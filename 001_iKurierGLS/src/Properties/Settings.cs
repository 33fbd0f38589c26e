using System.Configuration;
using System.Drawing.Printing;

namespace i_KurierGLS.Properties
{
    /// <summary>
    /// The printers are stored as text (printer name and copy count) through Extend.ToXML / ToPrinterSettings.
    /// </summary>
    internal sealed partial class Settings
    {
        public Settings()
        {
            // Mono saves a setting that was never read or set as empty text: touch each one before saving.
            SettingsSaving += (s, e) => { foreach (SettingsProperty p in Properties) this[p.Name] = this[p.Name]; };
        }

        public PrinterSettings DomyslnaDrukarkaEtykiet
        {
            get { return DomyslnaDrukarkaEtykietXML.ToPrinterSettings(); }
            set { DomyslnaDrukarkaEtykietXML = value.ToXML(); }
        }

        public PrinterSettings DomyslnaDrukarkaPotwierdzen
        {
            get { return DomyslnaDrukarkaPotwierdzenXML.ToPrinterSettings(); }
            set { DomyslnaDrukarkaPotwierdzenXML = value.ToXML(); }
        }
    }
}
