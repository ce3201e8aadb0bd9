/*
 * A borderless DevExpress form centred on screen and kept out of the taskbar, with a tiled
 * background image read from its resources. Its I_Entry Show and Close only forward to the form's
 * own methods.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace De.Selmerex.NorraRia.Entries
{
    public class EntryCytaro : XtraForm, I_Entry
    {
        private IContainer components;

        public EntryCytaro()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EntryCytaro));
            base.SuspendLayout();
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Tile;
            base.BackgroundImageStore = (System.Drawing.Image)resources.GetObject("$this.BackgroundImageStore");
            base.ClientSize = new System.Drawing.Size(801, 320);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            base.Name = "EntryCytaro";
            base.ShowInTaskbar = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EntryCytaro";
            base.ResumeLayout(false);
        }

        void I_Entry.Show()
        {
            base.Show();
        }

        void I_Entry.Close()
        {
            base.Close();
        }
    }
}
