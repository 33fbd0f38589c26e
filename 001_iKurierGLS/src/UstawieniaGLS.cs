/*
 * Loads stored application settings into a form of Telerik controls and writes the edited values
 * back when the save button is clicked. The constructor fills the controls from
 * Properties.Settings.Default. radButton1_Click reverses each of those assignments and then
 * persists the settings. The two PrintDialog fields carry the label and confirmation printer
 * settings from load, through the printer-choice buttons, to save, so the printer name and copy
 * count that get stored are whatever the dialogs hold at that moment. The two format lists get a
 * fixed set of keys, and the stored value is matched against them as text.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace i_KurierGLS
{
    public partial class UstawieniaGLS : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Container for components; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadPageView Ogólne;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage1;
        private Telerik.WinControls.UI.RadCheckBox radCheckInfoOSledzeniu;
        private Telerik.WinControls.UI.RadTextBoxControl radTextUrlSerwis;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadTextBox radTextSerwis;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage2;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage3;
        private Telerik.WinControls.UI.RadPageViewPage radPageV;
        private Telerik.WinControls.UI.RadMaskedEditBox radMaskedWaga;
        private Telerik.WinControls.UI.RadTextBox radTextReferencje;
        private Telerik.WinControls.UI.RadCheckBox radCheckCzyDodPaczki;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadCheckBox radCheckOW;
        private Telerik.WinControls.UI.RadCheckBox radCheckSAT;
        private Telerik.WinControls.UI.RadCheckBox radCheck12;
        private Telerik.WinControls.UI.RadCheckBox radCheck10;
        private Telerik.WinControls.UI.RadCheckBox radCheckDAW;
        private Telerik.WinControls.UI.RadCheckBox radCheckPOD;
        private Telerik.WinControls.UI.RadCheckBox radCheckROD;
        private Telerik.WinControls.UI.RadCheckBox radCheckEXW;
        private Telerik.WinControls.UI.RadCheckBox radCheckCOD;
        private Telerik.WinControls.UI.RadSpinEditor radSpinIleKopiiEt;
        private Telerik.WinControls.UI.RadSpinEditor radSpinIleKopiiPotw;
        private Telerik.WinControls.UI.RadDropDownList radDropFormatPotwierdzenia;
        private Telerik.WinControls.UI.RadDropDownList radDropFormatEtykiet;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadCheckBox radCheckPytOWydrPot;
        private Telerik.WinControls.UI.RadCheckBox radCheckAutoWydrPot;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadCheckBox radCheckPytOWydEt;
        private Telerik.WinControls.UI.RadCheckBox radCheckAutoWydrukEt;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadTextBox radDrukarkaPotwierdzen;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadTextBox radDrukarkaEtykiet;
        private Telerik.WinControls.UI.RadButton radButton2;
        /// <summary>
        /// Holds the label printer settings between loading, the user's choice in radButton2_Click
        /// and the save; the label printer name and copy count come from this object, not from the
        /// text boxes.
        /// </summary>
        private System.Windows.Forms.PrintDialog printDialog1;
        private Telerik.WinControls.UI.RadButton radButton4;
        /// <summary>
        /// The confirmation printer's counterpart of printDialog1, used by radButton4_Click and the
        /// save handler.
        /// </summary>
        private System.Windows.Forms.PrintDialog printDialog2;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// The maximum weight is saved from its Value through Convert.ToDecimal, while
        /// radMaskedWaga is saved by parsing its Text, so the two fields fail on bad input in
        /// different ways.
        /// </summary>
        private Telerik.WinControls.UI.RadMaskedEditBox radWagaMax;
        private System.Windows.Forms.Label label5;

        public UstawieniaGLS()
        {
            // The designer setup must run first, because InicjujKontrolki writes into controls
            // that exist only after InitializeComponent has created them.
            InitializeComponent();
            InicjujKontrolki();
        }

        /// <summary>
        /// Copies each stored setting into its control, one assignment per setting, mirroring
        /// radButton1_Click in reverse; fields added to one method need matching lines in the
        /// other.
        /// </summary>
        private void InicjujKontrolki()
        {
            radTextSerwis.Text = i_KurierGLS.Properties.Settings.Default.WebAPI;
            radTextUrlSerwis.Text = i_KurierGLS.Properties.Settings.Default.URL_GLS_Sledzenie;
            radCheckInfoOSledzeniu.Checked = i_KurierGLS.Properties.Settings.Default.CzyInformowacONumerzePaczki_GLS;

            radTextReferencje.Text = i_KurierGLS.Properties.Settings.Default.Paczka_Referencje_Tekst;
            radMaskedWaga.Value = i_KurierGLS.Properties.Settings.Default.Paczka_Waga_Wartosc;
            radWagaMax.Value = i_KurierGLS.Properties.Settings.Default.Paczka_Waga_WartoscMax;
            radCheckCzyDodPaczki.Checked = i_KurierGLS.Properties.Settings.Default.Paczki_AutoDodawanie_Checked_GLS;

            radCheckCOD.Checked = i_KurierGLS.Properties.Settings.Default.Uslugi_COD_Checked_GLS;
            radCheckEXW.Checked = i_KurierGLS.Properties.Settings.Default.Uslugi_EXW_Checked_GLS;
            radCheckROD.Checked = i_KurierGLS.Properties.Settings.Default.Uslugi_ROD_Checked_GLS;
            radCheckPOD.Checked = i_KurierGLS.Properties.Settings.Default.Uslugi_POD_Checked_GLS;
            radCheckDAW.Checked = i_KurierGLS.Properties.Settings.Default.Uslugi_DAW_Checked_GLS;
            radCheck10.Checked = i_KurierGLS.Properties.Settings.Default.Uslugi_S10_Checked_GLS;
            radCheck12.Checked = i_KurierGLS.Properties.Settings.Default.Uslugi_S12_Checked_GLS;
            radCheckSAT.Checked = i_KurierGLS.Properties.Settings.Default.Uslugi_SAT_Checked_GLS;
            radCheckOW.Checked = i_KurierGLS.Properties.Settings.Default.Uslugi_OW_Checked_GLS;

            radCheckAutoWydrukEt.Checked = i_KurierGLS.Properties.Settings.Default.CzyWydrukEtykietyPoZapisie_GLS;
            radCheckAutoWydrPot.Checked = i_KurierGLS.Properties.Settings.Default.CzyWydrukPotwierdzeniaPoZapisie_GLS;
            radCheckPytOWydEt.Checked = i_KurierGLS.Properties.Settings.Default.CzyPytacoWydrukWydrukEtykietyPoZapisie_GLS;
            radCheckPytOWydrPot.Checked = i_KurierGLS.Properties.Settings.Default.CzyPytacoWydrukWydrukPotwierdzeniaPoZapisie_GLS;

            // Clearing first makes the list hold only these keys, so IndexOf below can match only
            // one of them.
            radDropFormatEtykiet.Items.Clear();
            radDropFormatEtykiet.Items.Add("one_label_on_a4_pdf");
            radDropFormatEtykiet.Items.Add("one_label_on_a4_lt_pdf");
            radDropFormatEtykiet.Items.Add("one_label_on_a4_rt_pdf");
            radDropFormatEtykiet.Items.Add("one_label_on_a4_lb_pdf");
            radDropFormatEtykiet.Items.Add("one_label_on_a4_rb_pdf");
            radDropFormatEtykiet.Items.Add("four_labels_on_a4_pdf");
            radDropFormatEtykiet.Items.Add("four_labels_on_a4_right_pdf");
            radDropFormatEtykiet.Items.Add("roll_160x100_pdf");
            // IndexOf compares the stored string with the items; an unknown or empty stored format
            // gives -1, which leaves nothing selected.
            radDropFormatEtykiet.SelectedIndex = radDropFormatEtykiet.Items.IndexOf(i_KurierGLS.Properties.Settings.Default.FormatWydrukuPrzesylki_GLS);

            radDropFormatPotwierdzenia.Items.Clear();
            radDropFormatPotwierdzenia.Items.Add("with_barcodes");
            radDropFormatPotwierdzenia.Items.Add("condensed");
            radDropFormatPotwierdzenia.Items.Add("condensed_description_of_pickup");
            // The same matching applies here: a stored confirmation format outside these three
            // keys leaves the list with no selection.
            radDropFormatPotwierdzenia.SelectedIndex = radDropFormatPotwierdzenia.Items.IndexOf(i_KurierGLS.Properties.Settings.Default.FormatWydrukuPotwierdzenia_GLS);

            // The dialog is given the stored settings object, and the spin editor and printer name
            // text box below read their values back from it rather than from separate settings.
            printDialog1.PrinterSettings = i_KurierGLS.Properties.Settings.Default.DomyslnaDrukarkaEtykiet;
            radSpinIleKopiiEt.Value = printDialog1.PrinterSettings.Copies;
            radDrukarkaEtykiet.Text = printDialog1.PrinterSettings.PrinterName;

            // This repeats the label printer setup for the confirmation printer, using
            // printDialog2.
            printDialog2.PrinterSettings = i_KurierGLS.Properties.Settings.Default.DomyslnaDrukarkaPotwierdzen;
            radSpinIleKopiiPotw.Value = printDialog2.PrinterSettings.Copies;
            radDrukarkaPotwierdzen.Text = printDialog2.PrinterSettings.PrinterName;
        }

        /// <summary>
        /// Writes every control back into the settings and then saves them and closes the form. Any
        /// exception along the way skips Save and Close and shows its message instead.
        /// </summary>
        private void radButton1_Click(object sender, EventArgs e)
        {
            try
            {
                i_KurierGLS.Properties.Settings.Default.WebAPI = radTextSerwis.Text;
                i_KurierGLS.Properties.Settings.Default.URL_GLS_Sledzenie = radTextUrlSerwis.Text;
                i_KurierGLS.Properties.Settings.Default.CzyInformowacONumerzePaczki_GLS = radCheckInfoOSledzeniu.Checked;

                i_KurierGLS.Properties.Settings.Default.Paczka_Referencje_Tekst = radTextReferencje.Text;
                // decimal.Parse reads the mask text with the current culture; text it cannot parse
                // throws FormatException, which goes to the catch block below.
                i_KurierGLS.Properties.Settings.Default.Paczka_Waga_Wartosc = decimal.Parse(radMaskedWaga.Text);
                i_KurierGLS.Properties.Settings.Default.Paczka_Waga_WartoscMax = Convert.ToDecimal(radWagaMax.Value);
                i_KurierGLS.Properties.Settings.Default.Paczki_AutoDodawanie_Checked_GLS = radCheckCzyDodPaczki.Checked;

                i_KurierGLS.Properties.Settings.Default.Uslugi_COD_Checked_GLS = radCheckCOD.Checked;
                i_KurierGLS.Properties.Settings.Default.Uslugi_EXW_Checked_GLS = radCheckEXW.Checked;
                i_KurierGLS.Properties.Settings.Default.Uslugi_ROD_Checked_GLS = radCheckROD.Checked;
                i_KurierGLS.Properties.Settings.Default.Uslugi_POD_Checked_GLS = radCheckPOD.Checked;
                i_KurierGLS.Properties.Settings.Default.Uslugi_DAW_Checked_GLS = radCheckDAW.Checked;
                i_KurierGLS.Properties.Settings.Default.Uslugi_S10_Checked_GLS = radCheck10.Checked;
                i_KurierGLS.Properties.Settings.Default.Uslugi_S12_Checked_GLS = radCheck12.Checked;
                i_KurierGLS.Properties.Settings.Default.Uslugi_SAT_Checked_GLS = radCheckSAT.Checked;
                i_KurierGLS.Properties.Settings.Default.Uslugi_OW_Checked_GLS = radCheckOW.Checked;

                i_KurierGLS.Properties.Settings.Default.CzyPytacoWydrukWydrukEtykietyPoZapisie_GLS = radCheckPytOWydEt.Checked;
                i_KurierGLS.Properties.Settings.Default.CzyWydrukEtykietyPoZapisie_GLS = radCheckAutoWydrukEt.Checked;
                i_KurierGLS.Properties.Settings.Default.CzyPytacoWydrukWydrukPotwierdzeniaPoZapisie_GLS = radCheckPytOWydrPot.Checked;
                i_KurierGLS.Properties.Settings.Default.CzyWydrukPotwierdzeniaPoZapisie_GLS = radCheckAutoWydrPot.Checked;

                // Whatever the two dialogs currently hold is stored: either what was loaded at
                // start or what the user last confirmed with OK, with the copy counts shown.
                printDialog1.PrinterSettings.Copies = (short)radSpinIleKopiiEt.Value;
                // The spin values are decimal, and the explicit conversion to short throws
                // OverflowException for values outside the short range, so an out-of-range count
                // ends the save in the catch block.
                printDialog2.PrinterSettings.Copies = (short)radSpinIleKopiiPotw.Value;
                // The copy counts are written into the dialogs' settings just above, so the
                // printer settings stored here carry the spin editor values.
                i_KurierGLS.Properties.Settings.Default.DomyslnaDrukarkaEtykiet = printDialog1.PrinterSettings;
                i_KurierGLS.Properties.Settings.Default.DomyslnaDrukarkaPotwierdzen = printDialog2.PrinterSettings;
                // If the list has no selection, SelectedItem is null and this line throws; the
                // form then stays open and shows the exception message.
                i_KurierGLS.Properties.Settings.Default.FormatWydrukuPrzesylki_GLS = radDropFormatEtykiet.SelectedItem.Text;
                i_KurierGLS.Properties.Settings.Default.FormatWydrukuPotwierdzenia_GLS = radDropFormatPotwierdzenia.SelectedItem.Text;

                // Save is reached only after every assignment above has succeeded, and the form
                // closes only after Save returns.
                i_KurierGLS.Properties.Settings.Default.Save();

                this.Close();
            }
            catch (Exception s)
            {
                // Settings assigned before the failing step remain changed in memory for the
                // running process, but nothing is persisted because Save was not called; the form
                // stays open for correction.
                MessageBox.Show(s.Message);
            }
        }

        /// <summary>
        /// Lets the user pick the label printer. Only OK updates the displayed name and copy count;
        /// Cancel leaves both the controls and the text boxes as they were.
        /// </summary>
        private void radButton2_Click(object sender, EventArgs e)
        {
            if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                radDrukarkaEtykiet.Text = printDialog1.PrinterSettings.PrinterName;
                // The spin editor now shows the copies chosen in the dialog; the save handler
                // writes the spin value back into the same dialog's settings, so later edits to
                // the spin editor win.
                radSpinIleKopiiEt.Value = printDialog1.PrinterSettings.Copies;
            }
        }

        /// <summary>
        /// Works like radButton2_Click, but for the confirmation printer, through printDialog2 and
        /// its own text box and spin editor.
        /// </summary>
        private void radButton4_Click(object sender, EventArgs e)
        {
            if (printDialog2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                radDrukarkaPotwierdzen.Text = printDialog2.PrinterSettings.PrinterName;
                radSpinIleKopiiPotw.Value = printDialog2.PrinterSettings.Copies;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
