using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace i_KurierGLS
{
    partial class ctrWalutyGLS
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.radGridWaluty = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.radGridWaluty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridWaluty.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // radGridWaluty
            // 
            this.radGridWaluty.BackColor = System.Drawing.SystemColors.Control;
            this.radGridWaluty.Cursor = System.Windows.Forms.Cursors.Default;
            this.radGridWaluty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridWaluty.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radGridWaluty.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radGridWaluty.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radGridWaluty.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.radGridWaluty.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.radGridWaluty.Name = "radGridWaluty";
            this.radGridWaluty.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radGridWaluty.Size = new System.Drawing.Size(353, 201);
            this.radGridWaluty.TabIndex = 0;
            this.radGridWaluty.Text = "radGridView1";

            // 
            // ctrWalutyGLS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radGridWaluty);
            this.Name = "ctrWalutyGLS";
            this.Size = new System.Drawing.Size(353, 201);
            ((System.ComponentModel.ISupportInitialize)(this.radGridWaluty.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridWaluty)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadGridView radGridWaluty;
    }
}
