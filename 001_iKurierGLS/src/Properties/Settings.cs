using System.Drawing.Printing;

namespace i_KurierGLS.Properties
{
    /// <summary>
    /// The printers are stored as text (printer name and copy count) through Extend.ToXML / ToPrinterSettings.
    /// </summary>
    internal sealed partial class Settings
    {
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
