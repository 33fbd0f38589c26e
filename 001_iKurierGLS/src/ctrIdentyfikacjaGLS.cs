/*
 * Shows a drop-down of identification entries for one user id, read from the database, and builds
 * an _IdentyfikacjaGLS object for the chosen entry. The caller sets the connection string through
 * UstawConnectionString and the user id through the constructor or IdUsera, then calls ZasilListe
 * to fill the list. Each selection change runs radUzytkownicy_SelectedIndexChanged, which creates
 * Ident from the selected id and the same connection string, and DajIdentyfikacje returns it.
 * Without a connection string nothing is loaded and Ident stays null.
 */
using System;
using System.Windows.Forms;

namespace i_KurierGLS
{
    public partial class ctrIdentyfikacjaGLS : UserControl
    {
        private _IdentyfikacjaGLS Ident;
        /// <summary>
        /// Starts at -1 and is used as the filter in the ZasilListe query, so it must be set before
        /// the list is filled.
        /// </summary>
        private int id_usera = -1;
 
        string sConStr = "";
        public ctrIdentyfikacjaGLS()
        {
            InitializeComponent();
        }

        public ctrIdentyfikacjaGLS(int id_usera)
            : this()
        {
            this.id_usera = id_usera;
        }

        /// <summary>
        /// Ustawienie parametrów połączenia.
        /// </summary>
        public string UstawConnectionString
        {
            set { sConStr = value; }
        }

        /// <summary>
        /// Ustawia wybraną pozycję w combo .
        /// </summary>
        public int UstawWybrany
        {
            set
            {
                int id_user = value;

                // Zero and negative ids are ignored and leave the current selection as it is.
                if(id_user > 0)
                {
                    radUzytkownicy.SelectedValue = id_user.ToString(); ;
                }
            }
        }

        /// <summary>
        /// Id Usera.
        /// </summary>
        public int IdUsera
        {
            get { return id_usera; }
            set { id_usera = value; }
        }
  

        public _IdentyfikacjaGLS DajIdentyfikacje
        {
            get
            {
                return Ident;
            }
        }

        public void ZasilListe()
        {
            if(sConStr.Length > 0)
            {
                try
                {
                    using(System.Data.SqlClient.SqlConnection cn =  new System.Data.SqlClient.SqlConnection(sConStr))
                    {
                        cn.Open();

                        // The item text joins the user's name with the login in brackets, as in
                        // "Name (login)", and the item value is the identification id.
                        string sSql = string.Format(
@"SELECT I.id_Identyfikacja AS id, U.Nazwa+' ('+I.[login]+')' AS [Nazwa] FROM [dbo].[__GLS_Identyfikacja] AS I JOIN [dbo].[vUzytkownik] AS U ON  (I.id_user=U.id_usera) WHERE I.id_user={0}", id_usera);

                        PomocneRad.PomocneDropDownList.ZasilKontrolke(ref radUzytkownicy,
                            cn, sSql, "id", "Nazwa");

                        // Selects the first loaded entry. Any exception here or earlier in the
                        // block is caught and ignored, so the list may stay empty with no message.
                        radUzytkownicy.SelectedIndex = 0;
                    }
                }catch(Exception)
                {}
            }
        }

        

        private void radUzytkownicy_SelectedIndexChanged(object sender,
            Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (sConStr.Length > 0)
            {
                try
                {
                    // If the conversion or the constructor throws, the exception is ignored and
                    // the previous Ident is kept.
                    int id = Convert.ToInt32(radUzytkownicy.SelectedValue);
                    Ident = new _IdentyfikacjaGLS(id,sConStr);
                }
                catch (Exception)
                { }
            }
        }
    }
}
