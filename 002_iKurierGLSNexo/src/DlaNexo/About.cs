/*
 * Shows a fixed-size about dialog with one label that joins the product name and version, the
 * licensee and the distributor data, and an OK button that closes it.
 */
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace DlaNexo {
    public class About : RadForm {
        public About(string licencjaDla, string nazwaWersja, string daneDystrybutora) {
            RadLabel l = new RadLabel { Location = new Point(12, 12), AutoSize = false, Size = new Size(320, 90),
                Text = string.Format("{0}\nLicencja: {1}\n\n{2}", nazwaWersja, licencjaDla, daneDystrybutora) };
            RadButton ok = new RadButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(232, 110), Size = new Size(100, 24) };
            Controls.Add(l);
            Controls.Add(ok);
            // With AcceptButton set and the button's DialogResult set, Enter or OK closes a
            // ShowDialog call with DialogResult.OK.
            AcceptButton = ok;
            ClientSize = new Size(344, 146);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "O programie";
        }
    }
}
