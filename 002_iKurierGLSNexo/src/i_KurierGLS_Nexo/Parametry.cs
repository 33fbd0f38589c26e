/*
 * Shows and saves the add-on's options: the constructor fills the two checkboxes and the send
 * radio button from stored application settings, and the save button writes them back, persists
 * them and closes the form. When the form is opened with a live connection, the Load handler hands
 * the connection string to the ctrUzytkownicyGLS1 and ctrUslugiGLS1 controls and fills their
 * grids. A separate button opens the courier settings window.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using NexoHelperClass;

namespace i_KurierGLS_Nexo
{
    public partial class Parametry : RadForm
    {
        /// <summary>
        /// Read only in Parametry_Load to decide whether the embedded grid controls are filled; it
        /// defaults to false.
        /// </summary>
        private bool isConn;
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadButton radZapisz;
        private Telerik.WinControls.UI.RadCheckBox radCBAutoStart;
        private Telerik.WinControls.UI.RadButton radButtonUstawieniaGLS;
        private Telerik.WinControls.UI.RadPageView radPageView1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage2;
        private i_KurierGLS.ctrUzytkownicyGLS ctrUzytkownicyGLS1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage3;
        private i_KurierGLS.ctrUslugiGLS ctrUslugiGLS1;
        private Telerik.WinControls.UI.RadCheckBox radCBSzybkaObsluga;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadRadioButton radRBDBClickWysylka;
        private Telerik.WinControls.UI.RadRadioButton radRBDBClickBrak;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private string sConStr = "";

        public Parametry(string sConStr, bool isConnected = false)
        {
            // InitializeComponent must run first so the controls exist before ZasilKontrolki sets
            // their state.
            InitializeComponent();
            this.sConStr = sConStr;
            isConn = isConnected;
            ZasilKontrolki();
        }

        private void ZasilKontrolki()
        {
            this.radCBAutoStart.Checked = Properties.Settings.Default.AutoStart;
            this.radCBSzybkaObsluga.Checked = Properties.Settings.Default.CzySzybkaObsluga;
            // Only radRBDBClickWysylka is assigned here; radRBDBClickBrak is not touched.
            this.radRBDBClickWysylka.IsChecked = Properties.Settings.Default.DoWysylki_DBClick_Wyslij;
        }

        private void radZapisz_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.AutoStart = radCBAutoStart.Checked;
            Properties.Settings.Default.CzySzybkaObsluga = this.radCBSzybkaObsluga.IsChecked;
            Properties.Settings.Default.DoWysylki_DBClick_Wyslij = this.radRBDBClickWysylka.IsChecked;

            // Without Save the new values would hold only for this run of the program.
            Properties.Settings.Default.Save();
            this.Close();
        }

        private void radButtonUstawieniaGLS_Click(object sender, EventArgs e)
        {
            i_KurierGLS.UstawieniaGLS f = new i_KurierGLS.UstawieniaGLS();
            // Modal, so this window waits until the courier settings window closes; its result is
            // ignored, and the closed window is released.
            f.ShowDialog();
            f.Dispose();
        }

        private void Parametry_Load(object sender, EventArgs e)
        {
            // Each control gets the connection string before ZasilGrida is called on it; without a
            // connection both steps are skipped and the grids stay unfilled.
            if (isConn)
            {
                this.ctrUzytkownicyGLS1.UstawConnectionString = sConStr;
                this.ctrUzytkownicyGLS1.ZasilGrida();

                this.ctrUslugiGLS1.UstawConnectionString = sConStr;
                this.ctrUslugiGLS1.ZasilGrida();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components before the base form releases its own
            // resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
