/*
 * Edits login and password records, each linked to a user picked by name from a combo column.
 * UstawConnectionString must be set first. ZasilGrida then loads the name-to-id list into lista
 * and binds the grid. Handlers on the grid insert added rows, update edited rows and delete rows
 * after confirmation, all through DB_GLS_Uzytkownicy. OddajIdUz turns the chosen name back into a
 * user id using lista.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace i_KurierGLS
{
    public partial class ctrUzytkownicyGLS : UserControl
    {
        public ctrUzytkownicyGLS()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Replaced by the grid's own "Nazwa" column whenever ZasilGrida or a cell click runs, so
        /// the instance created here is not used for display.
        /// </summary>
        Telerik.WinControls.UI.GridViewComboBoxColumn nazwa = new Telerik.WinControls.UI.GridViewComboBoxColumn();
        /// <summary>
        /// Lookup table for OddajIdUz in the add and edit handlers. Only ZasilGrida fills it, so
        /// before the first load it is empty.
        /// </summary>
        List<ListDef> lista = new List<ListDef>();
        private string sConStr = "";
        public string UstawConnectionString
        {
            set
            {
                sConStr = value;
            }
        }

        /// <summary>
        /// The list is loaded before binding the grid. The delete handler calls this method again
        /// to refresh the grid.
        /// </summary>
        public void ZasilGrida()
        {
            DB_GLS_Uzytkownicy db_sUzytkownicy = new DB_GLS_Uzytkownicy();
            lista = db_sUzytkownicy.ZasilListe(sConStr);
            nazwa = (Telerik.WinControls.UI.GridViewComboBoxColumn)(radGridUzytkownicy.Columns["Nazwa"]);
            radGridUzytkownicy.DataSource = db_sUzytkownicy.DajUzytkownikow(sConStr);
        }



        private void radGridUzytkownicy_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            DB_GLS_Uzytkownicy db_sUzytkownicy = new DB_GLS_Uzytkownicy();
            // This local list hides the field of the same name, so reloading here refreshes only
            // the combo's choices, not the lookup used when saving.
            List<ListDef> lista = new List<ListDef>();
            lista = db_sUzytkownicy.ZasilListe(sConStr);
            // A clicked cell with row index -1 hides the delete column. Any other row shows it
            // again.
            if (e.RowIndex == -1)
            {
                this.radGridUzytkownicy.Columns["Usuń"].IsVisible = false;
            }
            else
            {
                this.radGridUzytkownicy.Columns["Usuń"].IsVisible = true;
            }

            nazwa = (Telerik.WinControls.UI.GridViewComboBoxColumn)(radGridUzytkownicy.Columns["Nazwa"]);

            // Rebinding on every click keeps the combo's names current. DisplayMember "sNazwa"
            // selects the property of ListDef shown in the list.
            nazwa.DataSource = lista;
            nazwa.DisplayMember = "sNazwa";
        }

        private void radGridUzytkownicy_UserAddedRow(object sender, Telerik.WinControls.UI.GridViewRowEventArgs e)
        {
            DB_GLS_Uzytkownicy.Uzykownik tmpR = new DB_GLS_Uzytkownicy.Uzykownik();
            DB_GLS_Uzytkownicy db_sUzytkownicy = new DB_GLS_Uzytkownicy();
            // UserAddingRow cancels rows with any of these three cells null, so ToString here
            // normally has a value.
            String dlogin = e.Row.Cells["login"].Value.ToString();
            String dhaslo = e.Row.Cells["password"].Value.ToString();
            int diduser = db_sUzytkownicy.OddajIdUz(lista, e.Row.Cells["Nazwa"].Value.ToString());

            tmpR.login = dlogin;
            tmpR.haslo = dhaslo;
            tmpR.iduser = diduser;

            db_sUzytkownicy.DodajUzytkownika(tmpR, sConStr);
        }

        private void radGridUzytkownicy_CellEndEdit(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // Any edit to an existing row writes the whole row back. id_Identyfikacja goes through
            // int.Parse, which throws if the cell is empty or not an integer.
            if (e.RowIndex != -1)
            {
                DB_GLS_Uzytkownicy.Uzykownik tmpR = new DB_GLS_Uzytkownicy.Uzykownik();
                DB_GLS_Uzytkownicy db_sUzytkownicy = new DB_GLS_Uzytkownicy();
                tmpR.ididn = int.Parse(e.Row.Cells["id_Identyfikacja"].Value.ToString());
                tmpR.login = e.Row.Cells["login"].Value.ToString();
                tmpR.haslo = e.Row.Cells["password"].Value.ToString();
                tmpR.iduser = db_sUzytkownicy.OddajIdUz(lista, e.Row.Cells["Nazwa"].Value.ToString());

                db_sUzytkownicy.AktualizujUzytkownika(tmpR, sConStr);
            };

            // For the row with index -1, choosing a name fills the hidden id_user cell. If the
            // lookup throws, the cell gets 0.
            if (e.RowIndex == -1 && e.Column.Name == "Nazwa")
            {
                DB_GLS_Uzytkownicy db_sUzytkownicy = new DB_GLS_Uzytkownicy();
                int iduser = 0;
                try
                {
                    iduser = db_sUzytkownicy.OddajIdUz(lista, e.Row.Cells["Nazwa"].Value.ToString());
                }
                catch (Exception)
                {

                }
                e.Row.Cells["id_user"].Value = iduser;
            };
        }

        private void radGridUzytkownicy_CommandCellClick(object sender, EventArgs e)
        {
            DB_GLS_Uzytkownicy db_sUzytkownicy = new DB_GLS_Uzytkownicy();
            // The id is taken from the current row, not from the event, and it is id_Identyfikacja
            // that is passed to UsunUzytkownika.
            int iduser = int.Parse(this.radGridUzytkownicy.CurrentRow.Cells["id_Identyfikacja"].Value.ToString());
            DialogResult result = MessageBox.Show("Potwierdź usunięcie użytkownika",
                    "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            if (result == DialogResult.OK)
            {
                db_sUzytkownicy.UsunUzytkownika(iduser, sConStr);
                ZasilGrida();
            }

        }

      private void radGridUzytkownicy_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Escape drops the pending new row and moves the current position off it, so no
            // half-filled row remains.
            if (e.KeyData == Keys.Escape)
            {
                this.radGridUzytkownicy.MasterView.TableAddNewRow.CancelAddNewRow();
                this.radGridUzytkownicy.MasterView.TableAddNewRow.IsCurrent = false;
            }
        }

        private void radGridUzytkownicy_UserAddingRow(object sender, Telerik.WinControls.UI.GridViewRowCancelEventArgs e)
        {
            // Only null is rejected. An empty string passes this check.
            if (e.Rows[0].Cells["login"].Value == null
                        || e.Rows[0].Cells["password"].Value == null || e.Rows[0].Cells["Nazwa"].Value == null)
            {
                DialogResult mb = MessageBox.Show("Wszystkie pola muszą być wypełnione. Kontynuować?", "Błąd", MessageBoxButtons.YesNo);
                // Yes stops the commit and leaves the row open for editing. No discards the new
                // row entirely.
                if (mb == DialogResult.Yes)
                {
                    e.Cancel = true;
                }
                else
                {
                    this.radGridUzytkownicy.MasterView.TableAddNewRow.CancelAddNewRow();
                    this.radGridUzytkownicy.MasterView.TableAddNewRow.IsCurrent = false;
                }
            }
        }
    }
}
