namespace i_KurierGLS_Nexo
{
    partial class ctrlDoWyslania
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.radCBWyszukiwanie = new Telerik.WinControls.UI.RadCheckBox();
            this.radCBFiltr = new Telerik.WinControls.UI.RadCheckBox();
            this.radDDDButton = new Telerik.WinControls.UI.RadDropDownButton();
            this.radMenuItemWyslij = new Telerik.WinControls.UI.RadMenuItem();
            this.radDDBUstawienia = new Telerik.WinControls.UI.RadDropDownButton();
            this.radMenuItemUstawieniaDomyslne = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemUstawieniaZapisz = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemUstawieniaWczytaj = new Telerik.WinControls.UI.RadMenuItem();
            this.radOdswiez = new Telerik.WinControls.UI.RadButton();
            this.radBtnFiltr = new Telerik.WinControls.UI.RadButton();
            this.gvDane = new Telerik.WinControls.UI.RadGridView();
            this.ctrIdentyfikacjaGLS1 = new i_KurierGLS.ctrIdentyfikacjaGLS();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.radPanel2 = new Telerik.WinControls.UI.RadPanel();
            this.radPanel3 = new Telerik.WinControls.UI.RadPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.radPanel1.SuspendLayout();
            this.radPanel2.SuspendLayout();
            this.radPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // radCBFiltr
            // 
            this.radCBFiltr.Location = new System.Drawing.Point(3, 5);
            this.radCBFiltr.Name = "radCBFiltr";
            this.radCBFiltr.Size = new System.Drawing.Size(39, 18);
            this.radCBFiltr.Text = "Filtr";
            this.radCBFiltr.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCBFiltr_ToggleStateChanged);
            // 
            // radCBWyszukiwanie
            // 
            this.radCBWyszukiwanie.Location = new System.Drawing.Point(48, 5);
            this.radCBWyszukiwanie.Name = "radCBWyszukiwanie";
            this.radCBWyszukiwanie.Size = new System.Drawing.Size(90, 18);
            this.radCBWyszukiwanie.Text = "Wyszukiwanie";
            this.radCBWyszukiwanie.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCBWyszukiwanie_ToggleStateChanged);
            // 
            // radOdswiez
            // 
            this.radOdswiez.Image = global::i_KurierGLS_Nexo.Properties.Resources.refresh_icon;
            this.radOdswiez.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radOdswiez.Location = new System.Drawing.Point(144, 2);
            this.radOdswiez.Name = "radOdswiez";
            this.radOdswiez.Size = new System.Drawing.Size(23, 23);
            this.radOdswiez.Click += new System.EventHandler(this.radOdswiez_Click);
            // 
            // radBtnFiltr
            // 
            this.radBtnFiltr.Location = new System.Drawing.Point(258, 5);
            this.radBtnFiltr.Name = "radBtnFiltr";
            this.radBtnFiltr.Size = new System.Drawing.Size(110, 20);
            this.radBtnFiltr.Text = "Filtr dokumentów";
            this.radBtnFiltr.Click += new System.EventHandler(this.radBtnFiltr_Click);
            // 
            // radDDDButton
            // 
            this.radDDDButton.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemWyslij});
            this.radDDDButton.Location = new System.Drawing.Point(173, 5);
            this.radDDDButton.Name = "radDDDButton";
            this.radDDDButton.Size = new System.Drawing.Size(80, 20);
            this.radDDDButton.Text = "Akcja";
            this.radMenuItemWyslij.Text = "Wyślij zaznaczone";
            this.radMenuItemWyslij.Click += new System.EventHandler(this.radMenuItemWyslij_Click);
            // 
            // radDDBUstawienia
            // 
            this.radDDBUstawienia.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemUstawieniaDomyslne,
            this.radMenuItemUstawieniaZapisz,
            this.radMenuItemUstawieniaWczytaj});
            this.radDDBUstawienia.Location = new System.Drawing.Point(374, 5);
            this.radDDBUstawienia.Name = "radDDBUstawienia";
            this.radDDBUstawienia.Size = new System.Drawing.Size(80, 20);
            this.radDDBUstawienia.Text = "Ustawienia";
            this.radMenuItemUstawieniaDomyslne.Text = "Domyślne";
            this.radMenuItemUstawieniaDomyslne.Click += new System.EventHandler(this.radMenuItemUstawieniaDomyslne_Click);
            this.radMenuItemUstawieniaZapisz.Text = "Zapisz";
            this.radMenuItemUstawieniaZapisz.Click += new System.EventHandler(this.radMenuItemUstawieniaZapisz_Click);
            this.radMenuItemUstawieniaWczytaj.Text = "Wczytaj";
            this.radMenuItemUstawieniaWczytaj.Click += new System.EventHandler(this.radMenuItemUstawieniaWczytaj_Click);
            // 
            // gvDane
            // 
            this.gvDane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvDane.MasterTemplate.AllowAddNewRow = false;
            this.gvDane.MasterTemplate.AllowDeleteRow = false;
            this.gvDane.MasterTemplate.AllowEditRow = false;
            this.gvDane.MasterTemplate.MultiSelect = true;
            this.gvDane.Name = "gvDane";
            this.gvDane.ReadOnly = true;
            this.gvDane.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gvDane_CellDoubleClick);
            // 
            // ctrIdentyfikacjaGLS1
            // 
            this.ctrIdentyfikacjaGLS1.IdUsera = -1;
            this.ctrIdentyfikacjaGLS1.Location = new System.Drawing.Point(3, 4);
            this.ctrIdentyfikacjaGLS1.Name = "ctrIdentyfikacjaGLS1";
            this.ctrIdentyfikacjaGLS1.Size = new System.Drawing.Size(250, 20);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.radPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.radPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.radPanel3, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.radDDDButton);
            this.radPanel1.Controls.Add(this.radDDBUstawienia);
            this.radPanel1.Controls.Add(this.radBtnFiltr);
            this.radPanel1.Controls.Add(this.radCBWyszukiwanie);
            this.radPanel1.Controls.Add(this.radCBFiltr);
            this.radPanel1.Controls.Add(this.radOdswiez);
            this.radPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPanel1.Name = "radPanel1";
            // 
            // radPanel2
            // 
            this.radPanel2.Controls.Add(this.gvDane);
            this.radPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPanel2.Name = "radPanel2";
            // 
            // radPanel3
            // 
            this.radPanel3.Controls.Add(this.ctrIdentyfikacjaGLS1);
            this.radPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPanel3.Name = "radPanel3";
            // 
            // ctrlDoWyslania
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctrlDoWyslania";
            this.Size = new System.Drawing.Size(790, 590);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.radPanel1.ResumeLayout(false);
            this.radPanel2.ResumeLayout(false);
            this.radPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadGridView gvDane;
        private Telerik.WinControls.UI.RadCheckBox radCBWyszukiwanie;
        private Telerik.WinControls.UI.RadCheckBox radCBFiltr;
        private Telerik.WinControls.UI.RadDropDownButton radDDDButton;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemWyslij;
        private Telerik.WinControls.UI.RadDropDownButton radDDBUstawienia;
        private Telerik.WinControls.UI.RadButton radOdswiez;
        private Telerik.WinControls.UI.RadButton radBtnFiltr;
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
