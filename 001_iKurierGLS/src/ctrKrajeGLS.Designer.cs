namespace i_KurierGLS
{
    partial class ctrKrajeGLS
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
            this.radGridKraje = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.radGridKraje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridKraje.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // radGridKraje
            // 
            this.radGridKraje.BackColor = System.Drawing.SystemColors.Control;
            this.radGridKraje.Cursor = System.Windows.Forms.Cursors.Default;
            this.radGridKraje.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radGridKraje.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radGridKraje.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radGridKraje.Location = new System.Drawing.Point(0, 0);
            this.radGridKraje.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.radGridKraje.Name = "radGridKraje";
            this.radGridKraje.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radGridKraje.Size = new System.Drawing.Size(409, 255);
            this.radGridKraje.TabIndex = 0;
            this.radGridKraje.Text = "radGridView1";
            // 
            // ctrKrajeGLS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radGridKraje);
            this.Name = "ctrKrajeGLS";
            this.Size = new System.Drawing.Size(409, 255);
            ((System.ComponentModel.ISupportInitialize)(this.radGridKraje.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridKraje)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView radGridKraje;
    }
}
