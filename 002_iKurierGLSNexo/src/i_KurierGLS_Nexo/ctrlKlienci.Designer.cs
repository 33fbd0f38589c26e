namespace i_KurierGLS_Nexo
{
    partial class ctrlKlienci
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.radSplitContainer1 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel1 = new Telerik.WinControls.UI.SplitPanel();
            this.splitPanel2 = new Telerik.WinControls.UI.SplitPanel();
            this.splitPanel3 = new Telerik.WinControls.UI.SplitPanel();
            this.radCBWyszukiwanie = new Telerik.WinControls.UI.RadCheckBox();
            this.radCBFiltr = new Telerik.WinControls.UI.RadCheckBox();
            this.radDDDButton = new Telerik.WinControls.UI.RadDropDownButton();
            this.radMenuItemDodajPrzesylke = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemWyslij = new Telerik.WinControls.UI.RadMenuItem();
            this.radDDBUstawienia = new Telerik.WinControls.UI.RadDropDownButton();
            this.radMenuItemUstawieniaDomyslne = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemUstawieniaZapisz = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemUstawieniaWczytaj = new Telerik.WinControls.UI.RadMenuItem();
            this.radOdswiez = new Telerik.WinControls.UI.RadButton();
            this.gvDane = new Telerik.WinControls.UI.RadGridView();
            this.ctrIdentyfikacjaGLS1 = new i_KurierGLS.ctrIdentyfikacjaGLS();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.radPanel2 = new Telerik.WinControls.UI.RadPanel();
            this.radPanel3 = new Telerik.WinControls.UI.RadPanel();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCBWyszukiwanie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCBFiltr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDDButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDBUstawienia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radOdswiez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDane.MasterTemplate)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).BeginInit();
            this.radPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel3)).BeginInit();
            this.radPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Controls.Add(this.splitPanel1);
            this.radSplitContainer1.Controls.Add(this.splitPanel2);
            this.radSplitContainer1.Controls.Add(this.splitPanel3);
            this.radSplitContainer1.Location = new System.Drawing.Point(0, 147);
            this.radSplitContainer1.Name = "radSplitContainer1";
            this.radSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.radSplitContainer1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radSplitContainer1.Size = new System.Drawing.Size(835, 443);
            this.radSplitContainer1.TabIndex = 0;
            this.radSplitContainer1.TabStop = false;
            this.radSplitContainer1.Text = "radSplitContainer1";
            // 
            // splitPanel1
            // 
            this.splitPanel1.Location = new System.Drawing.Point(0, 0);
            this.splitPanel1.Name = "splitPanel1";
            // 
            // 
            // 
            this.splitPanel1.RootElement.MaxSize = new System.Drawing.Size(0, 30);
            this.splitPanel1.RootElement.MinSize = new System.Drawing.Size(0, 30);
            this.splitPanel1.Size = new System.Drawing.Size(835, 30);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.2817869F);
            this.splitPanel1.SizeInfo.MaximumSize = new System.Drawing.Size(0, 30);
            this.splitPanel1.SizeInfo.MinimumSize = new System.Drawing.Size(0, 30);
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -278);
            this.splitPanel1.TabIndex = 0;
            this.splitPanel1.TabStop = false;
            this.splitPanel1.Text = "splitPanel1";
            // 
            // splitPanel2
            // 
            this.splitPanel2.Location = new System.Drawing.Point(0, 34);
            this.splitPanel2.Margin = new System.Windows.Forms.Padding(3);
            this.splitPanel2.Name = "splitPanel2";
            // 
            // 
            // 
            this.splitPanel2.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanel2.Size = new System.Drawing.Size(835, 375);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.5137457F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 386);
            this.splitPanel2.TabIndex = 1;
            this.splitPanel2.TabStop = false;
            // 
            // splitPanel3
            // 
            this.splitPanel3.Location = new System.Drawing.Point(0, 413);
            this.splitPanel3.Name = "splitPanel3";
            // 
            // 
            // 
            this.splitPanel3.RootElement.MaxSize = new System.Drawing.Size(0, 30);
            this.splitPanel3.RootElement.MinSize = new System.Drawing.Size(0, 30);
            this.splitPanel3.Size = new System.Drawing.Size(835, 30);
            this.splitPanel3.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.2319588F);
            this.splitPanel3.SizeInfo.MaximumSize = new System.Drawing.Size(0, 30);
            this.splitPanel3.SizeInfo.MinimumSize = new System.Drawing.Size(0, 30);
            this.splitPanel3.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -61);
            this.splitPanel3.TabIndex = 2;
            this.splitPanel3.TabStop = false;
            this.splitPanel3.Text = "splitPanel3";
            // 
            // radCBWyszukiwanie
            // 
            this.radCBWyszukiwanie.Location = new System.Drawing.Point(48, 5);
            this.radCBWyszukiwanie.Name = "radCBWyszukiwanie";
            this.radCBWyszukiwanie.Size = new System.Drawing.Size(90, 18);
            this.radCBWyszukiwanie.TabIndex = 46;
            this.radCBWyszukiwanie.Text = "Wyszukiwanie";
            this.radCBWyszukiwanie.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCBWyszukiwanie_ToggleStateChanged);
            // 
            // radCBFiltr
            // 
            this.radCBFiltr.Location = new System.Drawing.Point(3, 5);
            this.radCBFiltr.Name = "radCBFiltr";
            this.radCBFiltr.Size = new System.Drawing.Size(39, 18);
            this.radCBFiltr.TabIndex = 45;
            this.radCBFiltr.Text = "Filtr";
            this.radCBFiltr.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCBFiltr_ToggleStateChanged);
            // 
            // radDDDButton
            // 
            this.radDDDButton.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemDodajPrzesylke,
            this.radMenuItemWyslij});
            this.radDDDButton.Location = new System.Drawing.Point(173, 5);
            this.radDDDButton.Name = "radDDDButton";
            this.radDDDButton.Size = new System.Drawing.Size(80, 20);
            this.radDDDButton.TabIndex = 44;
            this.radDDDButton.Text = "Akcja";
            // 
            // radMenuItemDodajPrzesylke
            // 
            this.radMenuItemDodajPrzesylke.AccessibleDescription = "radMenuItem4";
            this.radMenuItemDodajPrzesylke.AccessibleName = "radMenuItem4";
            this.radMenuItemDodajPrzesylke.Name = "radMenuItemDodajPrzesylke";
            this.radMenuItemDodajPrzesylke.Text = "Dodaj przesyłkę";
            this.radMenuItemDodajPrzesylke.Click += new System.EventHandler(this.radMenuItemDodajPrzesylke_Click);
            // 
            // radMenuItemWyslij
            // 
            this.radMenuItemWyslij.AccessibleDescription = "radMenuItem5";
            this.radMenuItemWyslij.AccessibleName = "radMenuItem5";
            this.radMenuItemWyslij.Name = "radMenuItemWyslij";
            this.radMenuItemWyslij.Text = "Wyślij zaznaczone";
            this.radMenuItemWyslij.Click += new System.EventHandler(this.radMenuItemWyslij_Click);
            // 
            // radDDBUstawienia
            // 
            this.radDDBUstawienia.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemUstawieniaDomyslne,
            this.radMenuItemUstawieniaZapisz,
            this.radMenuItemUstawieniaWczytaj});
            this.radDDBUstawienia.Location = new System.Drawing.Point(258, 5);
            this.radDDBUstawienia.Name = "radDDBUstawienia";
            this.radDDBUstawienia.Size = new System.Drawing.Size(80, 20);
            this.radDDBUstawienia.TabIndex = 43;
            this.radDDBUstawienia.Text = "Ustawienia";
            // 
            // radMenuItemUstawieniaDomyslne
            // 
            this.radMenuItemUstawieniaDomyslne.AccessibleDescription = "Domyślne";
            this.radMenuItemUstawieniaDomyslne.AccessibleName = "Domyślne";
            this.radMenuItemUstawieniaDomyslne.Name = "radMenuItemUstawieniaDomyslne";
            this.radMenuItemUstawieniaDomyslne.Text = "Domyślne";
            this.radMenuItemUstawieniaDomyslne.Click += new System.EventHandler(this.radMenuItemUstawieniaDomyslne_Click);
            // 
            // radMenuItemUstawieniaZapisz
            // 
            this.radMenuItemUstawieniaZapisz.AccessibleDescription = "Zapisz";
            this.radMenuItemUstawieniaZapisz.AccessibleName = "Zapisz";
            this.radMenuItemUstawieniaZapisz.Name = "radMenuItemUstawieniaZapisz";
            this.radMenuItemUstawieniaZapisz.Text = "Zapisz";
            this.radMenuItemUstawieniaZapisz.Click += new System.EventHandler(this.radMenuItemUstawieniaZapisz_Click);
            // 
            // radMenuItemUstawieniaWczytaj
            // 
            this.radMenuItemUstawieniaWczytaj.AccessibleDescription = "Wczytaj";
            this.radMenuItemUstawieniaWczytaj.AccessibleName = "Wczytaj";
            this.radMenuItemUstawieniaWczytaj.Name = "radMenuItemUstawieniaWczytaj";
            this.radMenuItemUstawieniaWczytaj.Text = "Wczytaj";
            this.radMenuItemUstawieniaWczytaj.Click += new System.EventHandler(this.radMenuItemUstawieniaWczytaj_Click);
            // 
            // radOdswiez
            // 
            this.radOdswiez.Image = global::i_KurierGLS_Nexo.Properties.Resources.refresh_icon;
            this.radOdswiez.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radOdswiez.Location = new System.Drawing.Point(144, 2);
            this.radOdswiez.Name = "radOdswiez";
            this.radOdswiez.Size = new System.Drawing.Size(23, 23);
            this.radOdswiez.TabIndex = 42;
            this.radOdswiez.Click += new System.EventHandler(this.radOdswiez_Click);
            // 
            // gvDane
            // 
            this.gvDane.BackColor = System.Drawing.SystemColors.Control;
            this.gvDane.Cursor = System.Windows.Forms.Cursors.Default;
            this.gvDane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvDane.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gvDane.ForeColor = System.Drawing.Color.Black;
            this.gvDane.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gvDane.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.gvDane.MasterTemplate.AllowAddNewRow = false;
            this.gvDane.MasterTemplate.AllowDeleteRow = false;
            this.gvDane.MasterTemplate.AllowEditRow = false;
            this.gvDane.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.gvDane.Name = "gvDane";
            this.gvDane.ReadOnly = true;
            this.gvDane.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gvDane.Size = new System.Drawing.Size(784, 514);
            this.gvDane.TabIndex = 1;
            this.gvDane.Text = "radGridView2";
            // 
            // ctrIdentyfikacjaGLS1
            // 
            this.ctrIdentyfikacjaGLS1.IdUsera = -1;
            this.ctrIdentyfikacjaGLS1.Location = new System.Drawing.Point(3, 4);
            this.ctrIdentyfikacjaGLS1.Name = "ctrIdentyfikacjaGLS1";
            this.ctrIdentyfikacjaGLS1.Size = new System.Drawing.Size(250, 20);
            this.ctrIdentyfikacjaGLS1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.radPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.radPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.radPanel3, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(790, 590);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.radDDDButton);
            this.radPanel1.Controls.Add(this.radDDBUstawienia);
            this.radPanel1.Controls.Add(this.radCBWyszukiwanie);
            this.radPanel1.Controls.Add(this.radCBFiltr);
            this.radPanel1.Controls.Add(this.radOdswiez);
            this.radPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPanel1.Location = new System.Drawing.Point(3, 3);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(784, 29);
            this.radPanel1.TabIndex = 0;
            // 
            // radPanel2
            // 
            this.radPanel2.Controls.Add(this.gvDane);
            this.radPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPanel2.Location = new System.Drawing.Point(3, 38);
            this.radPanel2.Name = "radPanel2";
            this.radPanel2.Size = new System.Drawing.Size(784, 514);
            this.radPanel2.TabIndex = 1;
            this.radPanel2.Text = "radPanel2";
            // 
            // radPanel3
            // 
            this.radPanel3.Controls.Add(this.ctrIdentyfikacjaGLS1);
            this.radPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPanel3.Location = new System.Drawing.Point(3, 558);
            this.radPanel3.Name = "radPanel3";
            this.radPanel3.Size = new System.Drawing.Size(784, 29);
            this.radPanel3.TabIndex = 2;
            // 
            // ctrlKlienci
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.radSplitContainer1);
            this.Name = "ctrlKlienci";
            this.Size = new System.Drawing.Size(790, 590);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCBWyszukiwanie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCBFiltr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDDButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDBUstawienia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radOdswiez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDane.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDane)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            this.radPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).EndInit();
            this.radPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radPanel3)).EndInit();
            this.radPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadSplitContainer radSplitContainer1;
        private Telerik.WinControls.UI.SplitPanel splitPanel1;
        private Telerik.WinControls.UI.SplitPanel splitPanel2;
        private Telerik.WinControls.UI.RadGridView gvDane;
        private Telerik.WinControls.UI.RadCheckBox radCBWyszukiwanie;
        private Telerik.WinControls.UI.RadCheckBox radCBFiltr;
        private Telerik.WinControls.UI.RadDropDownButton radDDDButton;
        private Telerik.WinControls.UI.RadDropDownButton radDDBUstawienia;
        private Telerik.WinControls.UI.RadButton radOdswiez;
        private Telerik.WinControls.UI.SplitPanel splitPanel3;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemDodajPrzesylke;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemWyslij;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemUstawieniaDomyslne;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemUstawieniaZapisz;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemUstawieniaWczytaj;
        private i_KurierGLS.ctrIdentyfikacjaGLS ctrIdentyfikacjaGLS1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadPanel radPanel2;
        private Telerik.WinControls.UI.RadPanel radPanel3;
    }
}
