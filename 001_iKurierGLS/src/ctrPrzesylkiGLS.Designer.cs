namespace i_KurierGLS
{
    partial class ctrPrzesylkiGLS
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radDataOd = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radDataDo = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radOdswiez = new Telerik.WinControls.UI.RadButton();
            this.radDDDButton = new Telerik.WinControls.UI.RadDropDownButton();
            this.radMenuPokazEtykiete = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuDrukujEtykiete = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuPotwierdzenie = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuDrukujPotwierdzenie = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuSzczegoly = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuSledzenie = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuUsun = new Telerik.WinControls.UI.RadMenuItem();
            this.radGridPrzesylki = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDataOd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDataDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radOdswiez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDDButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridPrzesylki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridPrzesylki.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.radLabel1);
            this.radPanel1.Controls.Add(this.radDataOd);
            this.radPanel1.Controls.Add(this.radLabel2);
            this.radPanel1.Controls.Add(this.radDataDo);
            this.radPanel1.Controls.Add(this.radOdswiez);
            this.radPanel1.Controls.Add(this.radDDDButton);
            this.radPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radPanel1.Location = new System.Drawing.Point(0, 0);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(790, 32);
            this.radPanel1.TabIndex = 0;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(5, 7);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "Od:";
            // 
            // radDataOd
            // 
            this.radDataOd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.radDataOd.Location = new System.Drawing.Point(30, 6);
            this.radDataOd.Name = "radDataOd";
            this.radDataOd.Size = new System.Drawing.Size(100, 20);
            this.radDataOd.TabIndex = 1;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(140, 7);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Text = "Do:";
            // 
            // radDataDo
            // 
            this.radDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.radDataDo.Location = new System.Drawing.Point(165, 6);
            this.radDataDo.Name = "radDataDo";
            this.radDataDo.Size = new System.Drawing.Size(100, 20);
            this.radDataDo.TabIndex = 2;
            // 
            // radOdswiez
            // 
            this.radOdswiez.Location = new System.Drawing.Point(275, 5);
            this.radOdswiez.Name = "radOdswiez";
            this.radOdswiez.Size = new System.Drawing.Size(75, 22);
            this.radOdswiez.TabIndex = 3;
            this.radOdswiez.Text = "Odśwież";
            this.radOdswiez.Click += new System.EventHandler(this.radOdswiez_Click);
            // 
            // radDDDButton
            // 
            this.radDDDButton.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuPokazEtykiete,
            this.radMenuDrukujEtykiete,
            this.radMenuPotwierdzenie,
            this.radMenuDrukujPotwierdzenie,
            this.radMenuSzczegoly,
            this.radMenuSledzenie,
            this.radMenuUsun});
            this.radDDDButton.Location = new System.Drawing.Point(355, 5);
            this.radDDDButton.Name = "radDDDButton";
            this.radDDDButton.Size = new System.Drawing.Size(90, 22);
            this.radDDDButton.TabIndex = 4;
            this.radDDDButton.Text = "Akcja";
            // 
            // radMenuPokazEtykiete
            // 
            this.radMenuPokazEtykiete.Name = "radMenuPokazEtykiete";
            this.radMenuPokazEtykiete.Text = "Pokaż etykietę";
            this.radMenuPokazEtykiete.Click += new System.EventHandler(this.radMenuEtykieta_Click);
            // 
            // radMenuDrukujEtykiete
            // 
            this.radMenuDrukujEtykiete.Name = "radMenuDrukujEtykiete";
            this.radMenuDrukujEtykiete.Text = "Drukuj etykietę";
            this.radMenuDrukujEtykiete.Click += new System.EventHandler(this.radMenuEtykieta_Click);
            // 
            // radMenuPotwierdzenie
            // 
            this.radMenuPotwierdzenie.Name = "radMenuPotwierdzenie";
            this.radMenuPotwierdzenie.Text = "Utwórz potwierdzenie nadania";
            this.radMenuPotwierdzenie.Click += new System.EventHandler(this.radMenuPotwierdzenie_Click);
            // 
            // radMenuDrukujPotwierdzenie
            // 
            this.radMenuDrukujPotwierdzenie.Name = "radMenuDrukujPotwierdzenie";
            this.radMenuDrukujPotwierdzenie.Text = "Drukuj potwierdzenie nadania";
            this.radMenuDrukujPotwierdzenie.Click += new System.EventHandler(this.radMenuDrukujPotwierdzenie_Click);
            // 
            // radMenuSzczegoly
            // 
            this.radMenuSzczegoly.Name = "radMenuSzczegoly";
            this.radMenuSzczegoly.Text = "Szczegóły";
            this.radMenuSzczegoly.Click += new System.EventHandler(this.radMenuSzczegoly_Click);
            // 
            // radMenuSledzenie
            // 
            this.radMenuSledzenie.Name = "radMenuSledzenie";
            this.radMenuSledzenie.Text = "Śledzenie przesyłki";
            this.radMenuSledzenie.Click += new System.EventHandler(this.radMenuSledzenie_Click);
            // 
            // radMenuUsun
            // 
            this.radMenuUsun.Name = "radMenuUsun";
            this.radMenuUsun.Text = "Usuń przesyłkę";
            this.radMenuUsun.Click += new System.EventHandler(this.radMenuUsun_Click);
            // 
            // radGridPrzesylki
            // 
            this.radGridPrzesylki.BackColor = System.Drawing.SystemColors.Control;
            this.radGridPrzesylki.Cursor = System.Windows.Forms.Cursors.Default;
            this.radGridPrzesylki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridPrzesylki.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radGridPrzesylki.ForeColor = System.Drawing.Color.Black;
            this.radGridPrzesylki.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radGridPrzesylki.Location = new System.Drawing.Point(0, 32);
            this.radGridPrzesylki.MasterTemplate.AllowAddNewRow = false;
            this.radGridPrzesylki.MasterTemplate.AllowDeleteRow = false;
            this.radGridPrzesylki.MasterTemplate.AllowEditRow = false;
            this.radGridPrzesylki.MasterTemplate.MultiSelect = true;
            this.radGridPrzesylki.Name = "radGridPrzesylki";
            this.radGridPrzesylki.ReadOnly = true;
            this.radGridPrzesylki.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radGridPrzesylki.ShowGroupPanel = false;
            this.radGridPrzesylki.Size = new System.Drawing.Size(790, 558);
            this.radGridPrzesylki.TabIndex = 5;
            this.radGridPrzesylki.Text = "radGridPrzesylki";
            // 
            // ctrPrzesylkiGLS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radGridPrzesylki);
            this.Controls.Add(this.radPanel1);
            this.Name = "ctrPrzesylkiGLS";
            this.Size = new System.Drawing.Size(790, 590);
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            this.radPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDataOd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDataDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radOdswiez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDDButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridPrzesylki.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridPrzesylki)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadDateTimePicker radDataOd;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadDateTimePicker radDataDo;
        private Telerik.WinControls.UI.RadButton radOdswiez;
        private Telerik.WinControls.UI.RadDropDownButton radDDDButton;
        private Telerik.WinControls.UI.RadMenuItem radMenuPokazEtykiete;
        private Telerik.WinControls.UI.RadMenuItem radMenuDrukujEtykiete;
        private Telerik.WinControls.UI.RadMenuItem radMenuPotwierdzenie;
        private Telerik.WinControls.UI.RadMenuItem radMenuDrukujPotwierdzenie;
        private Telerik.WinControls.UI.RadMenuItem radMenuSzczegoly;
        private Telerik.WinControls.UI.RadMenuItem radMenuSledzenie;
        private Telerik.WinControls.UI.RadMenuItem radMenuUsun;
        private Telerik.WinControls.UI.RadGridView radGridPrzesylki;
    }
}
