using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace i_KurierGLS
{
    partial class ctrUslugiGLS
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            this.radGridUslugi = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.radGridUslugi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridUslugi.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // radGridUslugi
            // 
            this.radGridUslugi.BackColor = System.Drawing.SystemColors.Control;
            this.radGridUslugi.Cursor = System.Windows.Forms.Cursors.Default;
            this.radGridUslugi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridUslugi.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radGridUslugi.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radGridUslugi.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radGridUslugi.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.radGridUslugi.MasterTemplate.AutoGenerateColumns = false;
            this.radGridUslugi.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "id";
            gridViewTextBoxColumn1.HeaderText = "id";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "id";
            gridViewTextBoxColumn1.Width = 602;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "Nazwa";
            gridViewTextBoxColumn2.HeaderText = "Nazwa usługi";
            gridViewTextBoxColumn2.Name = "Nazwa";
            gridViewTextBoxColumn2.Width = 114;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "Typ";
            gridViewTextBoxColumn3.HeaderText = "Typ";
            gridViewTextBoxColumn3.Name = "Typ";
            gridViewTextBoxColumn3.Width = 61;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "Aktywny";
            gridViewCheckBoxColumn1.HeaderText = "Aktywny";
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "Aktywny";
            gridViewCheckBoxColumn1.Width = 242;
            this.radGridUslugi.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewCheckBoxColumn1});
            this.radGridUslugi.Name = "radGridUslugi";
            this.radGridUslugi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radGridUslugi.Size = new System.Drawing.Size(435, 198);
            this.radGridUslugi.TabIndex = 0;
            this.radGridUslugi.Text = "radGridView1";

            this.radGridUslugi.CellValueChanged += MasterTemplate_CellValueChanged;
            // 
            // ctrUslugiGLS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radGridUslugi);
            this.Name = "ctrUslugiGLS";
            this.Size = new System.Drawing.Size(435, 198);
            ((System.ComponentModel.ISupportInitialize)(this.radGridUslugi.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridUslugi)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView radGridUslugi;
    }
}
