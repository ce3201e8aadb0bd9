namespace De.Selmerex.NorraRia.Dialog.Info
{
    partial class DlgShowAgbs
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Bereinigung der verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.userControlAgbs1 = new De.Selmerex.NorraRia.Dialog.Info.UserControlAgbs();
            this.SuspendLayout();
            // 
            // userControlAgbs1
            // 
            this.userControlAgbs1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlAgbs1.Location = new System.Drawing.Point(0, 0);
            this.userControlAgbs1.Name = "userControlAgbs1";
            this.userControlAgbs1.Size = new System.Drawing.Size(1008, 561);
            this.userControlAgbs1.TabIndex = 0;
            // 
            // DlgShowAgbs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 561);
            this.Controls.Add(this.userControlAgbs1);
            this.MinimizeBox = false;
            this.Name = "DlgShowAgbs";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);

        }

        #endregion

        private UserControlAgbs userControlAgbs1;
    }
}
