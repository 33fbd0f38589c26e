/*
 * Builds a small dialog that shows the company NIP read-only next to an editable description. Its
 * download button posts NIP, description, program and version as form fields to the licence server
 * address from settings. The caller sets NIP, Program and Wersja before showing the dialog, and
 * Program and Wersja also form the title when the form loads. On success, the response body
 * becomes Licencja and CzyDemo is cleared. On a WebException, the server's error body, or the
 * exception message if there is no response, is shown, and both properties keep their earlier
 * values.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace DlaNexo {
    // Asks the licence server for a licence for the company's NIP.
    public class LicencjaDla : RadForm {
        /// <summary>
        /// The NIP box is read-only, so its value can be set only through the NIP property.
        /// </summary>
        private RadTextBox radNIP = new RadTextBox { ReadOnly = true }, radOpis = new RadTextBox();

        public string NIP { get { return radNIP.Text; } set { radNIP.Text = value; } }
        public string Opis { get { return radOpis.Text; } set { radOpis.Text = value; } }
        public bool CzyDemo { get; set; }
        public string Program { get; set; }
        public string Wersja { get; set; }
        /// <summary>
        /// Starts empty, so a caller that reads it after a failed or skipped download gets an empty
        /// string.
        /// </summary>
        public string Licencja { get; set; } = "";

        public LicencjaDla() {
            Controls.Add(new RadLabel { Text = "NIP:", Location = new Point(12, 14) });
            Controls.Add(new RadLabel { Text = "Licencja dla:", Location = new Point(12, 42) });
            radNIP.Location = new Point(100, 12);
            radOpis.Location = new Point(100, 40);
            radNIP.Size = radOpis.Size = new Size(230, 20);
            RadButton pobierz = new RadButton { Text = "Pobierz licencję", Location = new Point(120, 74), Size = new Size(120, 24) };
            pobierz.Click += (s, e) => Pobierz();
            RadButton zamknij = new RadButton { Text = "Zamknij", DialogResult = DialogResult.Cancel, Location = new Point(250, 74), Size = new Size(80, 24) };
            Controls.AddRange(new Control[] { radNIP, radOpis, pobierz, zamknij });
            CancelButton = zamknij;
            ClientSize = new Size(344, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            // Program and Wersja are still null at construction, so the title is built at Load,
            // after the caller has set them.
            Load += (s, e) => Text = string.Format("Pobranie licencji: {0} {1}", Program, Wersja);
        }

        private void Pobierz() {
            try {
                using (WebClient w = new WebClient()) {
                    // UploadValues posts the collection as a form body and returns the raw
                    // response bytes, which are then decoded as UTF-8.
                    byte[] odp = w.UploadValues(i_KurierGLS_Nexo.Properties.Settings.Default.SerwerLicencji,
                        new NameValueCollection { { "NIP", NIP }, { "Opis", Opis }, { "Program", Program }, { "Wersja", Wersja } });
                    Licencja = Encoding.UTF8.GetString(odp);
                    CzyDemo = false;
                }
                RadMessageBox.Show(this, "Licencja została pobrana.", "Pobranie licencji", MessageBoxButtons.OK, RadMessageIcon.Info);
            } catch (WebException ex) {
                string powod = ex.Message;
                // An HTTP error status still carries a response, and its body is read as the
                // reason in place of the generic message.
                if (ex.Response != null) using (StreamReader r = new StreamReader(ex.Response.GetResponseStream())) powod = r.ReadToEnd();
                RadMessageBox.Show(this, "Serwer licencji nie wydał licencji:\n" + powod, "Pobranie licencji", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }
    }
}
