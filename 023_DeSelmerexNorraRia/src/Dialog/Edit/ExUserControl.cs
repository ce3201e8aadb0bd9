/*
 * A base user control that can fill its parent and holds one layout admin. Derived controls call
 * InitLayoutControl with a layout control, the app and a layout file name to create and initialise
 * the admin. They call DisposeLayoutControl to release it.
 */
using De.Selmerex.Layout;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

using System.Windows.Forms;


namespace De.Selmerex.NorraRia.Dialog.Edit
{
    public class ExUserControl : XtraUserControl
    {
        private LayoutControlAdmin myLayoutControlAdmin;

        public ExUserControl() : base()
        {
        }

        public ExUserControl(bool aDockStyleFill) : base()
        {
            if (aDockStyleFill) this.Dock = DockStyle.Fill;
        }

        protected NorraRiaApp Parent { get; set; }

        // LayoutControl initalisieren und letzte Anzeigeeigenschaften hestellen
        protected void InitLayoutControl(LayoutControl aLayoutControl, NorraRiaApp aParent, string aLayoutFileName)
        {
            myLayoutControlAdmin = new LayoutAdmin().Get(aLayoutControl, null, aParent, aLayoutFileName);
            myLayoutControlAdmin.Init();
        }

        protected void DisposeLayoutControl()
        {
            // The null check and the reset to null make a repeated call, or a call before
            // InitLayoutControl, do nothing.
            if (myLayoutControlAdmin != null)
            {
                myLayoutControlAdmin.Dispose();
                myLayoutControlAdmin = null;
            }
        }
    }
}
