/*
 * Shows a fixed gamepad notice with an OK button that closes the form. The constructor builds the
 * controls, then gets and initializes a layout admin for the layout control under the key
 * "DlgMessageGamePad", and OnClosed disposes that admin.
 */
using System;
using System.Windows.Forms;

using DevExpress.Utils;

using De.Selmerex.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;


namespace De.Selmerex.NorraRia.Dialog.Messages
{
    public partial class DlgMessageGamePad : XtraForm
    {
        private NorraRiaApp myParent = null;
        private LayoutControlAdmin myLayoutControlAdmin = null;

        public DlgMessageGamePad(NorraRiaApp aParent)
        {

            InitializeComponent();

            // Re-applies the designer's label settings so HTML text stays unwrapped and the label
            // grows only vertically.
            labelControlInfo.AllowHtmlString = true;
                labelControlInfo.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
                labelControlInfo.Appearance.Options.UseTextOptions = true;
                labelControlInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;
           
            myParent = aParent;

            // Must run after InitializeComponent, which creates layoutControl.
            this.myLayoutControlAdmin = (new LayoutAdmin()).Get(this.layoutControl,
                                                                this, myParent, 
                                                                "DlgMessageGamePad");
             this.myLayoutControlAdmin.Init();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Relies on the constructor having set the admin.
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;

            base.OnClosed(e);
        }

        void SimpleButtonOkClick(object sender, EventArgs e)
        {
            // Under ShowDialog, the button's DialogResult of Yes becomes the form's result.
            this.Close();
        }
    }
}
