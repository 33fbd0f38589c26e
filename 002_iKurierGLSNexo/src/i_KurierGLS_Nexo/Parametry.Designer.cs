namespace i_KurierGLS_Nexo {
    partial class Parametry {
        private void InitializeComponent() {
            this.radZapisz = new Telerik.WinControls.UI.RadButton();
            this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
            this.radPageViewPage1 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radCBAutoStart = new Telerik.WinControls.UI.RadCheckBox();
            this.radCBSzybkaObsluga = new Telerik.WinControls.UI.RadCheckBox();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radRBDBClickBrak = new Telerik.WinControls.UI.RadRadioButton();
            this.radRBDBClickWysylka = new Telerik.WinControls.UI.RadRadioButton();
            this.radButtonUstawieniaGLS = new Telerik.WinControls.UI.RadButton();
            this.radPageViewPage2 = new Telerik.WinControls.UI.RadPageViewPage();
            this.ctrUzytkownicyGLS1 = new i_KurierGLS.ctrUzytkownicyGLS();
            this.radPageViewPage3 = new Telerik.WinControls.UI.RadPageViewPage();
            this.ctrUslugiGLS1 = new i_KurierGLS.ctrUslugiGLS();
            ((System.ComponentModel.ISupportInitialize)(this.radZapisz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).BeginInit();
            this.radPageView1.SuspendLayout();
            this.radPageViewPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCBAutoStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCBSzybkaObsluga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRBDBClickBrak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRBDBClickWysylka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonUstawieniaGLS)).BeginInit();
            this.radPageViewPage2.SuspendLayout();
            this.radPageViewPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radZapisz
            // 
            this.radZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radZapisz.Location = new System.Drawing.Point(512, 428);
            this.radZapisz.Name = "radZapisz";
            this.radZapisz.Size = new System.Drawing.Size(110, 24);
            this.radZapisz.TabIndex = 1;
            this.radZapisz.Text = "Zapisz";
            this.radZapisz.Click += new System.EventHandler(this.radZapisz_Click);
            // 
            // radPageView1
            // 
            this.radPageView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.radPageView1.Controls.Add(this.radPageViewPage1);
            this.radPageView1.Controls.Add(this.radPageViewPage2);
            this.radPageView1.Controls.Add(this.radPageViewPage3);
            this.radPageView1.Location = new System.Drawing.Point(12, 12);
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.SelectedPage = this.radPageViewPage1;
            this.radPageView1.Size = new System.Drawing.Size(610, 408);
            this.radPageView1.TabIndex = 0;
            // 
            // radPageViewPage1
            // 
            this.radPageViewPage1.Controls.Add(this.radCBAutoStart);
            this.radPageViewPage1.Controls.Add(this.radCBSzybkaObsluga);
            this.radPageViewPage1.Controls.Add(this.radGroupBox1);
            this.radPageViewPage1.Controls.Add(this.radButtonUstawieniaGLS);
            this.radPageViewPage1.Name = "radPageViewPage1";
            this.radPageViewPage1.Text = "Ogólne";
            // 
            // radCBAutoStart
            // 
            this.radCBAutoStart.Location = new System.Drawing.Point(12, 14);
            this.radCBAutoStart.Name = "radCBAutoStart";
            this.radCBAutoStart.Size = new System.Drawing.Size(260, 18);
            this.radCBAutoStart.TabIndex = 0;
            this.radCBAutoStart.Text = "Połącz automatycznie po uruchomieniu";
            // 
            // radCBSzybkaObsluga
            // 
            this.radCBSzybkaObsluga.Location = new System.Drawing.Point(12, 40);
            this.radCBSzybkaObsluga.Name = "radCBSzybkaObsluga";
            this.radCBSzybkaObsluga.Size = new System.Drawing.Size(260, 18);
            this.radCBSzybkaObsluga.TabIndex = 1;
            this.radCBSzybkaObsluga.Text = "Szybka obsługa (wysyłka bez okna przesyłki)";
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.Controls.Add(this.radLabel4);
            this.radGroupBox1.Controls.Add(this.radRBDBClickBrak);
            this.radGroupBox1.Controls.Add(this.radRBDBClickWysylka);
            this.radGroupBox1.HeaderText = "Lista dokumentów do wysłania";
            this.radGroupBox1.Location = new System.Drawing.Point(12, 70);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(300, 90);
            this.radGroupBox1.TabIndex = 2;
            this.radGroupBox1.Text = "Lista dokumentów do wysłania";
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(10, 22);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(150, 18);
            this.radLabel4.TabIndex = 0;
            this.radLabel4.Text = "Dwukrotne kliknięcie:";
            // 
            // radRBDBClickBrak
            // 
            this.radRBDBClickBrak.IsChecked = true;
            this.radRBDBClickBrak.Location = new System.Drawing.Point(20, 44);
            this.radRBDBClickBrak.Name = "radRBDBClickBrak";
            this.radRBDBClickBrak.Size = new System.Drawing.Size(100, 18);
            this.radRBDBClickBrak.TabIndex = 1;
            this.radRBDBClickBrak.Text = "Brak akcji";
            // 
            // radRBDBClickWysylka
            // 
            this.radRBDBClickWysylka.Location = new System.Drawing.Point(20, 66);
            this.radRBDBClickWysylka.Name = "radRBDBClickWysylka";
            this.radRBDBClickWysylka.Size = new System.Drawing.Size(160, 18);
            this.radRBDBClickWysylka.TabIndex = 2;
            this.radRBDBClickWysylka.Text = "Wysłanie przesyłki";
            // 
            // radButtonUstawieniaGLS
            // 
            this.radButtonUstawieniaGLS.Location = new System.Drawing.Point(12, 174);
            this.radButtonUstawieniaGLS.Name = "radButtonUstawieniaGLS";
            this.radButtonUstawieniaGLS.Size = new System.Drawing.Size(150, 24);
            this.radButtonUstawieniaGLS.TabIndex = 3;
            this.radButtonUstawieniaGLS.Text = "Ustawienia kuriera";
            this.radButtonUstawieniaGLS.Click += new System.EventHandler(this.radButtonUstawieniaGLS_Click);
            // 
            // radPageViewPage2
            // 
            this.radPageViewPage2.Controls.Add(this.ctrUzytkownicyGLS1);
            this.radPageViewPage2.Name = "radPageViewPage2";
            this.radPageViewPage2.Text = "Konta kuriera";
            // 
            // ctrUzytkownicyGLS1
            // 
            this.ctrUzytkownicyGLS1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrUzytkownicyGLS1.Name = "ctrUzytkownicyGLS1";
            this.ctrUzytkownicyGLS1.TabIndex = 0;
            // 
            // radPageViewPage3
            // 
            this.radPageViewPage3.Controls.Add(this.ctrUslugiGLS1);
            this.radPageViewPage3.Name = "radPageViewPage3";
            this.radPageViewPage3.Text = "Usługi";
            // 
            // ctrUslugiGLS1
            // 
            this.ctrUslugiGLS1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrUslugiGLS1.Name = "ctrUslugiGLS1";
            this.ctrUslugiGLS1.TabIndex = 0;
            // 
            // Parametry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 464);
            this.Controls.Add(this.radPageView1);
            this.Controls.Add(this.radZapisz);
            this.Name = "Parametry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parametry";
            this.Load += new System.EventHandler(this.Parametry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radZapisz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCBAutoStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCBSzybkaObsluga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRBDBClickBrak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRBDBClickWysylka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonUstawieniaGLS)).EndInit();
            this.radPageViewPage1.ResumeLayout(false);
            this.radPageViewPage1.PerformLayout();
            this.radPageViewPage2.ResumeLayout(false);
            this.radPageViewPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).EndInit();
            this.radPageView1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
