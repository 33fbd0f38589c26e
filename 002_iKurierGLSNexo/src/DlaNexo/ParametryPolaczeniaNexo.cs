using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using PomocneRad;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace DlaNexo {
    // Connection dialog: SQL server, company database, SQL login and the program user (an ERP operator) with its password.
    public class ParametryPolaczeniaNexo : RadForm {
        private RadTextBox radSerwer = new RadTextBox(), radBaza = new RadTextBox(), radLoginSql = new RadTextBox(), radHasloSql = new RadTextBox(), radHaslo = new RadTextBox();
        private RadDropDownList radUzytkownik = new RadDropDownList();

        public ParametryPolaczeniaNexo(string connection, string logonUser) {
            Dodaj("Serwer:", radSerwer, 0);
            Dodaj("Baza:", radBaza, 1);
            Dodaj("Login SQL:", radLoginSql, 2);
            Dodaj("Hasło SQL:", radHasloSql, 3);
            Dodaj("Użytkownik:", radUzytkownik, 4);
            Dodaj("Hasło:", radHaslo, 5);
            radHasloSql.PasswordChar = radHaslo.PasswordChar = '*';
            radUzytkownik.DropDownStyle = RadDropDownStyle.DropDownList;
            RadButton pobierz = new RadButton { Text = "Pobierz użytkowników", Location = new Point(12, 190), Size = new Size(150, 24) };
            pobierz.Click += (s, e) => ZasilUzytkownikow();
            RadButton ok = new RadButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(172, 190), Size = new Size(75, 24) };
            RadButton anuluj = new RadButton { Text = "Anuluj", DialogResult = DialogResult.Cancel, Location = new Point(252, 190), Size = new Size(75, 24) };
            Controls.AddRange(new Control[] { pobierz, ok, anuluj });
            AcceptButton = ok;
            CancelButton = anuluj;
            ClientSize = new Size(340, 226);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Parametry połączenia";

            SqlConnectionStringBuilder b = new SqlConnectionStringBuilder(connection ?? "");
            radSerwer.Text = b.DataSource;
            radBaza.Text = b.InitialCatalog;
            radLoginSql.Text = b.UserID;
            radHasloSql.Text = b.Password;
            string[] u = (logonUser ?? "").Split('|');
            ZasilUzytkownikow();
            if (u.Length > 2) {
                if (radUzytkownik.Items.IndexOf(u[1]) < 0) PomocneDropDownList.DodajElement(ref radUzytkownik, u[0], u[1]);
                radUzytkownik.SelectedIndex = radUzytkownik.Items.IndexOf(u[1]);
                radHaslo.Text = u[2];
            }
        }

        public string Get_Connection {
            get { return string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3}", radSerwer.Text, radBaza.Text, radLoginSql.Text, radHasloSql.Text); }
        }

        public string Get_User {
            get { return radUzytkownik.SelectedItem == null ? "" : string.Format("{0}|{1}|{2}", radUzytkownik.SelectedItem.Value, radUzytkownik.SelectedItem.Text, radHaslo.Text); }
        }

        private void Dodaj(string opis, Control c, int i) {
            Controls.Add(new RadLabel { Text = opis, Location = new Point(12, 14 + i * 28) });
            c.Location = new Point(110, 12 + i * 28);
            c.Size = new Size(217, 20);
            Controls.Add(c);
        }

        private void ZasilUzytkownikow() {
            try {
                radUzytkownik.Items.Clear();
                using (SqlConnection cn = new SqlConnection(Get_Connection)) {
                    cn.Open();
                    PomocneDropDownList.ZasilKontrolke(ref radUzytkownik, cn, "SELECT id_usera, Nazwa FROM vUzytkownik", "id_usera", "Nazwa");
                }
            } catch (Exception ex) {
                RadMessageBox.Show(this, ex.Message, "Użytkownicy", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }
    }
}
