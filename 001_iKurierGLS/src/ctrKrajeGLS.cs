/*
 * Fills a grid with the countries that DB_GLS_Kraje returns for a given connection string.
 */
using System.Windows.Forms;

namespace i_KurierGLS
{
    public partial class ctrKrajeGLS : UserControl
    {
        string sConStr = "";
        public ctrKrajeGLS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ustawienie parametrów połączenia.
        /// </summary>
        public string UstawConnectionString
        {
            set { sConStr = value; }
        }

        public void ZasilGrida(string sConStr)
        {
            DB_GLS_Kraje dbGLSKraje = new DB_GLS_Kraje();
            radGridKraje.DataSource = dbGLSKraje.DajKraje(sConStr);
           
            // Hides the key column; it stays in the bound data.
            radGridKraje.Columns["id_kraju"].IsVisible = false;
            
        }
    }
}
