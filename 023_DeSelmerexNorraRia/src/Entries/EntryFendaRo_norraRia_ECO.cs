/*
 * A borderless, topmost DevExpress form without a control box. Its size and other form properties
 * come from the resource file through ApplyResources, and it shows a tiled background image. Its
 * I_Entry Show and Close forward to the form.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace De.Selmerex.NorraRia.Entries
{
    public class EntryFendaRo_norraRia_ECO : XtraForm, I_Entry
    {
        private IContainer components;

        public EntryFendaRo_norraRia_ECO()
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EntryFendaRo_norraRia_ECO));
            base.SuspendLayout();
            resources.ApplyResources(this, "$this");
            base.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Tile;
            base.BackgroundImageStore = (System.Drawing.Image)resources.GetObject("$this.BackgroundImageStore");
            base.ControlBox = false;
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            base.Name = "EntryFendaRo_norraRia_ECO";
            base.ShowInTaskbar = false;
            base.TopMost = true;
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
