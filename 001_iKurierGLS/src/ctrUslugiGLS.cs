/*
 * Shows a grid of services with an "Aktywny" check box and saves changes to the database.
 * UstawConnectionString must be set before ZasilGrida, which loads the grid through DB_GLS_Uslugi
 * and keeps the connection string in cs for the change handler. Any cell change writes every row's
 * activation back.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace i_KurierGLS
{
    public partial class ctrUslugiGLS : UserControl
    {
        private string cs;

        public ctrUslugiGLS()
        {
            InitializeComponent();
        }

        private string sConStr = "";
        public string UstawConnectionString
        {
            set
            {
                sConStr = value;
            }
        }

        public void ZasilGrida()
        {
            DB_GLS_Uslugi db_sUslugi = new DB_GLS_Uslugi();
            radGridUslugi.DataSource = db_sUslugi.DajUslugi(sConStr);
            // cs stays null until this runs, so edits made before the first load reach
            // AktywujUslugi with no connection string.
            cs = sConStr;
        }


        private void MasterTemplate_CellValueChanged(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            DB_GLS_Uslugi db_sUslugi = new DB_GLS_Uslugi();
            DataTable t;
            t = (DataTable)radGridUslugi.DataSource;
            DataRow[] foundRows;
            foundRows = t.Select();

            // Each row's id and Aktywny are sent as strings, not just the edited row. The cast
            // above expects the data source to be a DataTable.
            foundRows.Select(z => new { id = z["id"], ak = z["Aktywny"] }).ToList().ForEach(z => db_sUslugi.AktywujUslugi(cs, z.id.ToString(), z.ak.ToString()));
        }
    }
}
