/*
 * Edits a list of parcels in a grid with the columns Lp, Referencje and Waga. WyswietlPaczki
 * writes a list into the rows, ZwrocPaczki reads the rows back into _DanePaczkiGLS objects, and
 * CellBeginEdit numbers new rows.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace i_KurierGLS
{
    public partial class ctrPaczkiGLS : UserControl
    {
        public ctrPaczkiGLS()
        {
            InitializeComponent();

        }
        public List<_DanePaczkiGLS> ZwrocPaczki()
        {
            List<_DanePaczkiGLS> listaPaczek = new List<_DanePaczkiGLS>();
            #region zapis wszystkich paczek do list
            // Lp and Waga must hold values because ToString is called on them, while an empty
            // Referencje becomes null. Waga is parsed with decimal.Parse in the current culture.
            for (int i = 0; i < this.radGridView1.RowCount; i++)
            {
                _DanePaczkiGLS paczka = new _DanePaczkiGLS(this.radGridView1.Rows[i].Cells["Lp"].Value.ToString(),
                        this.radGridView1.Rows[i].Cells["Referencje"].Value as string,
                        decimal.Parse(this.radGridView1.Rows[i].Cells["Waga"].Value.ToString()));

                listaPaczek.Add(paczka);
            }
            #endregion zapis wszystkich paczek do list
            return listaPaczek;
        }

        public void WyswietlPaczki(List<_DanePaczkiGLS> paczki)
        {
            // Clears the grid first, so each call replaces the rows instead of adding to them.
            this.radGridView1.Rows.Clear();
            for (int i = 0; i < paczki.Count; i++)
            {
                this.radGridView1.Rows.Add(paczki[i].Number, paczki[i].Reference,paczki[i].Weight);
            }
        }


        private void radGridView1_CellBeginEdit(object sender, Telerik.WinControls.UI.GridViewCellCancelEventArgs e)
        {
            // The first row added to an empty grid gets Lp 1.
            if (e.RowIndex == -1 && this.radGridView1.Rows.Count == 0)
            {
                e.Row.Cells["Lp"].Value = 1;
                return;
            }
            if (e.Row.Cells["Lp"].Value == null)
            {
                int lp = 0;
                // Numbers the row from the last row's Lp, so if the last Lp is 3 the new row gets
                // 4.
                lp = int.Parse(this.radGridView1.Rows[this.radGridView1.Rows.Count - 1].Cells["Lp"].Value.ToString());
                e.Row.Cells["Lp"].Value = lp + 1;
            }
        }

    }
}
