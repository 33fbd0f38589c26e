using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace i_KurierGLS_Nexo {
    public class FiltrDoWysylki : RadForm {
        private IContainer components;
        private RadButton radZapisz;
        private ctrlFiltrDoWyslania ctrlFiltrDoWyslania1;

        public FiltrDoWysylki() {
            InitializeComponent();
        }
        private void FiltrDoWysylki_Load(object sender, EventArgs e) {
            string sConStr = DlaNexo.Pomocne.Deszyfruj(Properties.Settings.Default.StringPolaczenia);
            ctrlFiltrDoWyslania1.ZasilListy(sConStr);
        }
        private void radZapisz_Click(object sender, EventArgs e) {
            Properties.Settings.Default.Filtr_KategoriaID = Rozszerzenia.FromArray<int>(ctrlFiltrDoWyslania1.IdKategorii);
            Properties.Settings.Default.Filtr_Flaga = Rozszerzenia.FromArray<int>(ctrlFiltrDoWyslania1.IdFlagi);
            Properties.Settings.Default.Filtr_MagazynID = Rozszerzenia.FromArray<int>(ctrlFiltrDoWyslania1.IdMagazyny);
            Properties.Settings.Default.Filtr_TwNazwa = ctrlFiltrDoWyslania1.Nazwa;
            Properties.Settings.Default.Filtr_TwSymbol = ctrlFiltrDoWyslania1.Symbol;
            Properties.Settings.Default.Filtr_Typ = Rozszerzenia.FromArray<string>(ctrlFiltrDoWyslania1.IdTypDokumentu);
            Properties.Settings.Default.Filtr_SposobDostawyID = Rozszerzenia.FromArray<int>(ctrlFiltrDoWyslania1.IdSposobDostawy);
            Properties.Settings.Default.Save();
        }
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FiltrDoWysylki));
            radZapisz = new RadButton();
            ctrlFiltrDoWyslania1 = new ctrlFiltrDoWyslania();
            ((ISupportInitialize)(radZapisz)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            radZapisz.DialogResult = DialogResult.OK;
            this.radZapisz.Location = new System.Drawing.Point(162, 263);
            this.radZapisz.Name = "radZapisz";
            this.radZapisz.Size = new System.Drawing.Size(110, 24);
            this.radZapisz.TabIndex = 1;
            this.radZapisz.Text = "Zapisz";
            this.radZapisz.Click += new System.EventHandler(this.radZapisz_Click);
            this.ctrlFiltrDoWyslania1.Location = new System.Drawing.Point(12, 2);
            this.ctrlFiltrDoWyslania1.Name = "ctrlFiltrDoWyslania1";
            this.ctrlFiltrDoWyslania1.Nazwa = null;
            this.ctrlFiltrDoWyslania1.Size = new System.Drawing.Size(260, 255);
            this.ctrlFiltrDoWyslania1.Symbol = null;
            this.ctrlFiltrDoWyslania1.TabIndex = 2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(282, 301);
            this.Controls.Add(this.ctrlFiltrDoWyslania1);
            this.Controls.Add(this.radZapisz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FiltrDoWysylki";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filtr do wysyłki";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.FiltrDoWysylki_Load);
            ((ISupportInitialize)(radZapisz)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
