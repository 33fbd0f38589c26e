namespace i_KurierGLS
{
    partial class ctrIdentyfikacjaGLS
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.radUzytkownicy = new Telerik.WinControls.UI.RadDropDownList();
            ((System.ComponentModel.ISupportInitialize)(this.radUzytkownicy)).BeginInit();
            this.SuspendLayout();
            // 
            // radUzytkownicy
            // 
            this.radUzytkownicy.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radUzytkownicy.Location = new System.Drawing.Point(0, 0);
            this.radUzytkownicy.Name = "radUzytkownicy";
            this.radUzytkownicy.Size = new System.Drawing.Size(247, 20);
            this.radUzytkownicy.TabIndex = 0;
            this.radUzytkownicy.Text = "(wybierz)";
            this.radUzytkownicy.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radUzytkownicy_SelectedIndexChanged);
            // 
            // ctrIdentyfikacjaGLS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radUzytkownicy);
            this.Name = "ctrIdentyfikacjaGLS";
            this.Size = new System.Drawing.Size(250, 20);
            ((System.ComponentModel.ISupportInitialize)(this.radUzytkownicy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadDropDownList radUzytkownicy;

    }
}
