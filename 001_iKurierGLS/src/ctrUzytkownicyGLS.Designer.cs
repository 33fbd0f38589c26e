using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace i_KurierGLS
{
    partial class ctrUzytkownicyGLS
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
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            this.radGridUzytkownicy = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.radGridUzytkownicy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridUzytkownicy.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // radGridUzytkownicy
            // 
            this.radGridUzytkownicy.BackColor = System.Drawing.SystemColors.Control;
            this.radGridUzytkownicy.Cursor = System.Windows.Forms.Cursors.Default;
            this.radGridUzytkownicy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridUzytkownicy.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radGridUzytkownicy.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radGridUzytkownicy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radGridUzytkownicy.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.radGridUzytkownicy.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id_Identyfikacja";
            gridViewDecimalColumn1.HeaderText = "id_Identyfikacja";
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "id_Identyfikacja";
            gridViewDecimalColumn1.Width = 40;
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "id_user";
            gridViewDecimalColumn2.HeaderText = "id_user";
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "id_user";
            gridViewDecimalColumn2.Width = 38;
            gridViewComboBoxColumn1.EnableExpressionEditor = false;
            gridViewComboBoxColumn1.FieldName = "Nazwa";
            gridViewComboBoxColumn1.HeaderText = "Nazwa";
            gridViewComboBoxColumn1.Name = "Nazwa";
            gridViewComboBoxColumn1.Width = 66;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "login";
            gridViewTextBoxColumn1.HeaderText = "Login";
            gridViewTextBoxColumn1.Name = "login";
            gridViewTextBoxColumn1.Width = 66;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "password";
            gridViewTextBoxColumn2.HeaderText = "Hasło";
            gridViewTextBoxColumn2.Name = "password";
            gridViewTextBoxColumn2.Width = 183;
            gridViewCommandColumn1.DefaultText = "Usuń";
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.FieldName = "Usuń";
            gridViewCommandColumn1.HeaderText =  "Usuń";
            gridViewCommandColumn1.MaxWidth = 80;
            gridViewCommandColumn1.Name = "Usuń";
            gridViewCommandColumn1.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            gridViewCommandColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn1.UseDefaultText = true;
            gridViewCommandColumn1.Width = 48;
            gridViewCommandColumn1.WrapText = true;
            this.radGridUzytkownicy.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewDecimalColumn2,
            gridViewComboBoxColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewCommandColumn1});
            this.radGridUzytkownicy.MasterTemplate.EnableGrouping = false;
            sortDescriptor1.PropertyName = "Usuń";
            this.radGridUzytkownicy.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.radGridUzytkownicy.Name = "radGridUzytkownicy";
            this.radGridUzytkownicy.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radGridUzytkownicy.Size = new System.Drawing.Size(380, 194);
            this.radGridUzytkownicy.TabIndex = 0;
            this.radGridUzytkownicy.Text = "radGridView1";
            this.radGridUzytkownicy.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridUzytkownicy_CellEndEdit);
            this.radGridUzytkownicy.UserAddingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.radGridUzytkownicy_UserAddingRow);
            this.radGridUzytkownicy.UserAddedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.radGridUzytkownicy_UserAddedRow);
            this.radGridUzytkownicy.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridUzytkownicy_CellClick);
            this.radGridUzytkownicy.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.radGridUzytkownicy_CommandCellClick);
            this.radGridUzytkownicy.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.radGridUzytkownicy_PreviewKeyDown);

            // 
            // ctrUzytkownicyGLS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radGridUzytkownicy);
            this.Name = "ctrUzytkownicyGLS";
            this.Size = new System.Drawing.Size(380, 194);
            ((System.ComponentModel.ISupportInitialize)(this.radGridUzytkownicy.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridUzytkownicy)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadGridView radGridUzytkownicy;
    }
}
