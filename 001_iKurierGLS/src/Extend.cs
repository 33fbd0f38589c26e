/*
 * Extension methods that store printer settings as an XML-serialized string array of printer name
 * and copy count and rebuild them from that text, plus a helper that returns a default for an
 * empty string.
 */
using System;

namespace i_KurierGLS
{
    static class Extend
    {
        public static string ToXML(this System.Drawing.Printing.PrinterSettings x)
        {
            string[] _settings = new string[2]
            { 
                x.PrinterName,
                x.Copies.ToString()
            };

            var xmlserializer = new System.Xml.Serialization.XmlSerializer(typeof(string[]));
            var stringWriter = new System.IO.StringWriter();

            xmlserializer.Serialize(stringWriter, _settings);
            return stringWriter.ToString();
        }

        /// <summary>
        /// Reverses ToXML. Any failure returns null instead of throwing, such as malformed XML,
        /// fewer than two elements, or a copy count that is not a number or exceeds Int16.
        /// </summary>
        public static System.Drawing.Printing.PrinterSettings ToPrinterSettings(this string x)
        {
            try
            {
                var xmlserializer = new System.Xml.Serialization.XmlSerializer(typeof(string[]));
                var stringReader = new System.IO.StringReader(x);

                using (var reader = System.Xml.XmlReader.Create(stringReader))
                {
                    string[] _p = (string[])xmlserializer.Deserialize(reader);
                    System.Drawing.Printing.PrinterSettings _settings = new System.Drawing.Printing.PrinterSettings()
                    {
                        PrinterName = _p[0]
                    };

                    if (_settings != null) _settings.Copies = Convert.ToInt16(_p[1]);
                    return _settings;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns def when x is null or "", and returns x otherwise.
        /// </summary>
        public static string isNullOrEnpty(this string x,string def)
        {
            if (!string.IsNullOrEmpty(x)) return x;
            return def;
        }
    }
}
