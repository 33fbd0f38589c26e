/*
 * A WinForms user control that holds a filter for documents to send. It has five checked drop-down
 * lists (document type, warehouse, category, flag, delivery method) and two text boxes for an item
 * symbol and an item name. Call ZasilListy after construction: it fills the lists and applies the
 * selections stored in application settings. The typed properties read the checked values back or
 * check given ones. ZapiszZmiany writes all seven values back to settings, so the next ZasilListy
 * call starts from the same filter.
 */
namespace i_KurierGLS_Nexo {
    using PomocneRad;
    using System;
    using System.Data.SqlClient;
    using System.Linq;
    using Telerik.WinControls.UI;
    
    
    public class ctrlFiltrDoWyslania : System.Windows.Forms.UserControl {
        
        private System.ComponentModel.IContainer components;

        private Telerik.WinControls.UI.RadLabel radLabel3;

        private Telerik.WinControls.UI.RadLabel radLabel1;

        private Telerik.WinControls.UI.RadLabel radLabel2;

        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;

        private Telerik.WinControls.UI.RadLabel radLabel4;

        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;

        private Telerik.WinControls.UI.RadLabel radLabel5;

        private RadTextBox radTwNazwa;

        private Telerik.WinControls.UI.RadLabel radLabel6;

        private RadTextBox radTwSymbol;

        private Telerik.WinControls.UI.RadLabel radLabel7;

		private Telerik.WinControls.UI.RadCheckedDropDownList radDDLSposobDostawy;

		private Telerik.WinControls.UI.RadCheckedDropDownList radDDLFlagi;

		private Telerik.WinControls.UI.RadCheckedDropDownList radDDLKategorie;

		private Telerik.WinControls.UI.RadCheckedDropDownList radDDLMagazyny;

		private Telerik.WinControls.UI.RadCheckedDropDownList radDDLTypy;


		/// <summary>
		/// One open connection serves all four queries and is closed when the using block ends.
		/// Each list is filled before UstawWybrane gets its saved ids, so the ids are matched
		/// against entries that already exist. The two text boxes take their saved text last.
		/// </summary>
		public void ZasilListy(string sConStr) {
			using (SqlConnection sq = new SqlConnection(sConStr)) {
				sq.Open();
				PomocneCheckedDropDownList.DodajElement(ref radDDLTypy, "FS", "Faktura VAT sprzedaży", false);
				PomocneCheckedDropDownList.DodajElement(ref radDDLTypy, "PI", "Paragon imienny", false);
				PomocneCheckedDropDownList.DodajElement(ref radDDLTypy, "ZK", "Zamówienie od klienta", false);
				PomocneCheckedDropDownList.DodajElement(ref radDDLTypy, "WZ", "Wydanie zewnętrzne", false);
				// The type list holds four fixed string codes rather than database ids, so its
				// setting is converted with ToArray<string>, not ToArray<int>.
				PomocneCheckedDropDownList.UstawWybrane(ref radDDLTypy, Properties.Settings.Default.Filtr_Typ.ToArray<string>());
				PomocneCheckedDropDownList.ZasilKontrolke(ref radDDLKategorie, sq, "SELECT Id AS kat_id, Nazwa AS kat_Nazwa FROM ModelDanychContainer.KategorieDokumentow", "kat_id", "kat_Nazwa");
				PomocneCheckedDropDownList.UstawWybrane(ref radDDLKategorie, Properties.Settings.Default.Filtr_KategoriaID.ToArray<int>());
				PomocneCheckedDropDownList.ZasilKontrolke(ref radDDLMagazyny, sq, "SELECT Id AS [mag_Id],Nazwa AS [mag_Nazwa] FROM ModelDanychContainer.Magazyny WHERE 1=1", "mag_Id", "mag_Nazwa");
				PomocneCheckedDropDownList.UstawWybrane(ref radDDLMagazyny, Properties.Settings.Default.Filtr_MagazynID.ToArray<int>());
				PomocneCheckedDropDownList.ZasilKontrolke(ref radDDLFlagi, sq, "SELECT Id AS flg_Id, Nazwa AS flg_Text FROM ModelDanychContainer.FlagiWlasne WHERE 1=1", "flg_Id", "flg_Text");
				PomocneCheckedDropDownList.UstawWybrane(ref radDDLFlagi, Properties.Settings.Default.Filtr_Flaga.ToArray<int>());
				PomocneCheckedDropDownList.ZasilKontrolke(ref radDDLSposobDostawy, sq, "select id,nazwa from [ModelDanychContainer].[SposobyDostaw]", "id", "nazwa");
				PomocneCheckedDropDownList.UstawWybrane(ref radDDLSposobDostawy, Properties.Settings.Default.Filtr_SposobDostawyID.ToArray<int>());
				radTwNazwa.Text = Properties.Settings.Default.Filtr_TwNazwa;
				radTwSymbol.Text = Properties.Settings.Default.Filtr_TwSymbol;
			}
		}

		/// <summary>
		/// The getter runs Convert.ToInt32 on each checked item's Value, so the list must hold
		/// numeric ids. For example, checked values 3 and 7 give [3, 7]. The setter calls
		/// UstawWybrany once per id and unchecks nothing itself. A null array throws at ToList.
		/// </summary>
		public int[] IdKategorii {
			get => (from z in this.radDDLKategorie.CheckedItems select Convert.ToInt32(z.Value)).ToArray();
			set => value.ToList().ForEach(z => PomocneCheckedDropDownList.UstawWybrany(ref radDDLKategorie, z));
		}
		public int[] IdMagazyny {
			get => (from z in this.radDDLMagazyny.CheckedItems select Convert.ToInt32(z.Value)).ToArray();
			set => value.ToList().ForEach(z => PomocneCheckedDropDownList.UstawWybrany(ref radDDLMagazyny, z));
		}
		/// <summary>
		/// Type codes stay strings here. Unlike the int setters, this one passes the whole array to
		/// UstawWybrane in a single call.
		/// </summary>
		public string[] IdTypDokumentu {
			get => (from z in radDDLTypy.CheckedItems select z.Value.ToString()).ToArray();
			set => PomocneCheckedDropDownList.UstawWybrane(ref radDDLTypy, value);
		}
		public int[] IdSposobDostawy {
			get => (from z in this.radDDLSposobDostawy.CheckedItems select Convert.ToInt32(z.Value)).ToArray();
			set => value.ToList().ForEach(z => PomocneCheckedDropDownList.UstawWybrany(ref radDDLSposobDostawy, z));
		}
		public int[] IdFlagi {
			get => (from z in this.radDDLFlagi.CheckedItems select Convert.ToInt32(z.Value)).ToArray();
			set => value.ToList().ForEach(z => PomocneCheckedDropDownList.UstawWybrany(ref radDDLFlagi, z));
		}
		public string Symbol { get => this.radTwSymbol.Text; set => this.radTwSymbol.Text = value; }
		public string Nazwa { get => this.radTwNazwa.Text; set => this.radTwNazwa.Text = value; }

        /// <summary>
        /// Each property's current value is stored in its setting: arrays go through FromArray and
        /// the two texts are stored as they are. Save comes last; without it the changes stay only
        /// in the in-memory Settings.Default of the running process.
        /// </summary>
        public void ZapiszZmiany() {
            Properties.Settings.Default.Filtr_KategoriaID = IdKategorii.FromArray<int>();
            Properties.Settings.Default.Filtr_Flaga = IdFlagi.FromArray<int>();
            Properties.Settings.Default.Filtr_MagazynID = IdMagazyny.FromArray<int>();
            Properties.Settings.Default.Filtr_TwNazwa = Nazwa;
            Properties.Settings.Default.Filtr_TwSymbol = Symbol;
            Properties.Settings.Default.Filtr_Typ = IdTypDokumentu.FromArray<string>();
            Properties.Settings.Default.Filtr_SposobDostawyID = IdSposobDostawy.FromArray<int>();
            Properties.Settings.Default.Save();
        }

        public ctrlFiltrDoWyslania() {
            InitializeComponent();
        }
        
        /// <summary>
        /// The designer container is disposed only when it exists. The base call then disposes the
        /// control and the child controls it holds.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every BeginInit and SuspendLayout here is matched by an EndInit or ResumeLayout at the
        /// end, so all property settings are applied in one batch. The upper group box holds the
        /// five lists at x=81, spaced roughly 25 pixels apart. The lower group box holds the symbol
        /// and name boxes.
        /// </summary>
        private void InitializeComponent() {
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.radTwNazwa = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radTwSymbol = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radDDLTypy = new Telerik.WinControls.UI.RadCheckedDropDownList();
            this.radDDLMagazyny = new Telerik.WinControls.UI.RadCheckedDropDownList();
            this.radDDLKategorie = new Telerik.WinControls.UI.RadCheckedDropDownList();
            this.radDDLFlagi = new Telerik.WinControls.UI.RadCheckedDropDownList();
            this.radDDLSposobDostawy = new Telerik.WinControls.UI.RadCheckedDropDownList();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
            this.radGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTwNazwa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTwSymbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLTypy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLMagazyny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLKategorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLFlagi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLSposobDostawy)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(21, 47);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(54, 18);
            this.radLabel3.TabIndex = 7;
            this.radLabel3.Text = "Magazyn:";
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(24, 21);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(51, 18);
            this.radLabel1.TabIndex = 9;
            this.radLabel1.Text = "Typ dok.:";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(19, 71);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(56, 18);
            this.radLabel2.TabIndex = 11;
            this.radLabel2.Text = "Kategoria:";
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Controls.Add(this.radDDLSposobDostawy);
            this.radGroupBox1.Controls.Add(this.radDDLFlagi);
            this.radGroupBox1.Controls.Add(this.radDDLKategorie);
            this.radGroupBox1.Controls.Add(this.radDDLMagazyny);
            this.radGroupBox1.Controls.Add(this.radDDLTypy);
            this.radGroupBox1.Controls.Add(this.radLabel7);
            this.radGroupBox1.Controls.Add(this.radLabel4);
            this.radGroupBox1.Controls.Add(this.radLabel1);
            this.radGroupBox1.Controls.Add(this.radLabel2);
            this.radGroupBox1.Controls.Add(this.radLabel3);
            this.radGroupBox1.HeaderText = "Dokumety:";
            this.radGroupBox1.Location = new System.Drawing.Point(5, 5);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(250, 167);
            this.radGroupBox1.TabIndex = 13;
            this.radGroupBox1.Text = "Dokumety:";
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(1, 121);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(74, 18);
            this.radLabel7.TabIndex = 15;
            this.radLabel7.Text = "Sposób dost.:";
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(40, 95);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(35, 18);
            this.radLabel4.TabIndex = 13;
            this.radLabel4.Text = "Flaga:";
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox2.Controls.Add(this.radTwNazwa);
            this.radGroupBox2.Controls.Add(this.radLabel6);
            this.radGroupBox2.Controls.Add(this.radTwSymbol);
            this.radGroupBox2.Controls.Add(this.radLabel5);
            this.radGroupBox2.HeaderText = "Pozycja dokumentu zawiera:";
            this.radGroupBox2.Location = new System.Drawing.Point(5, 178);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Size = new System.Drawing.Size(250, 71);
            this.radGroupBox2.TabIndex = 14;
            this.radGroupBox2.Text = "Pozycja dokumentu zawiera:";
            // 
            // radTwNazwa
            // 
            this.radTwNazwa.Location = new System.Drawing.Point(80, 45);
            this.radTwNazwa.Name = "radTwNazwa";
            this.radTwNazwa.Size = new System.Drawing.Size(160, 20);
            this.radTwNazwa.TabIndex = 13;
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(32, 45);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(42, 18);
            this.radLabel6.TabIndex = 12;
            this.radLabel6.Text = "Nazwa:";
            // 
            // radTwSymbol
            // 
            this.radTwSymbol.Location = new System.Drawing.Point(80, 20);
            this.radTwSymbol.Name = "radTwSymbol";
            this.radTwSymbol.Size = new System.Drawing.Size(160, 20);
            this.radTwSymbol.TabIndex = 11;
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(28, 20);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(46, 18);
            this.radLabel5.TabIndex = 10;
            this.radLabel5.Text = "Symbol:";
            // 
            // radDDLTypy
            // 
            this.radDDLTypy.Location = new System.Drawing.Point(81, 21);
            this.radDDLTypy.Name = "radDDLTypy";
            this.radDDLTypy.Size = new System.Drawing.Size(159, 20);
            this.radDDLTypy.TabIndex = 17;
            this.radDDLTypy.Text = "radCheckedDropDownList1";
            // 
            // radDDLMagazyny
            // 
            this.radDDLMagazyny.Location = new System.Drawing.Point(81, 45);
            this.radDDLMagazyny.Name = "radDDLMagazyny";
            this.radDDLMagazyny.Size = new System.Drawing.Size(159, 20);
            this.radDDLMagazyny.TabIndex = 18;
            this.radDDLMagazyny.Text = "radCheckedDropDownList2";
            // 
            // radDDLKategorie
            // 
            this.radDDLKategorie.Location = new System.Drawing.Point(81, 70);
            this.radDDLKategorie.Name = "radDDLKategorie";
            this.radDDLKategorie.Size = new System.Drawing.Size(159, 20);
            this.radDDLKategorie.TabIndex = 19;
            // 
            // radDDLFlagi
            // 
            this.radDDLFlagi.Location = new System.Drawing.Point(81, 95);
            this.radDDLFlagi.Name = "radDDLFlagi";
            this.radDDLFlagi.Size = new System.Drawing.Size(159, 20);
            this.radDDLFlagi.TabIndex = 0;
            this.radDDLFlagi.Text = "radCheckedDropDownList4";
            // 
            // radDDLSposobDostawy
            // 
            this.radDDLSposobDostawy.Location = new System.Drawing.Point(81, 121);
            this.radDDLSposobDostawy.Name = "radDDLSposobDostawy";
            this.radDDLSposobDostawy.Size = new System.Drawing.Size(159, 20);
            this.radDDLSposobDostawy.TabIndex = 20;
            this.radDDLSposobDostawy.Text = "radCheckedDropDownList5";
            // 
            // ctrlFiltrDoWyslania
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radGroupBox2);
            this.Controls.Add(this.radGroupBox1);
            this.Name = "ctrlFiltrDoWyslania";
            this.Size = new System.Drawing.Size(260, 259);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
            this.radGroupBox2.ResumeLayout(false);
            this.radGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTwNazwa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTwSymbol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLTypy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLMagazyny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLKategorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLFlagi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLSposobDostawy)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
