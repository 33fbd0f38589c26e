/*
 * Shows currencies read through DB_GLS_Waluty in a grid that generates its own columns.
 */
using System.Windows.Forms;

namespace i_KurierGLS
{
    public partial class ctrWalutyGLS : UserControl
    {
        public ctrWalutyGLS()
        {
            InitializeComponent();
        }
        public void ZasilGrida(string sConStr)
        {
            DB_GLS_Waluty db_sWaluty = new DB_GLS_Waluty();
            radGridWaluty.DataSource = db_sWaluty.DajWaluty(sConStr);
            // The returned data must contain an "id" column, which is hidden after binding.
            radGridWaluty.Columns["id"].IsVisible = false;
        }
    }
}
