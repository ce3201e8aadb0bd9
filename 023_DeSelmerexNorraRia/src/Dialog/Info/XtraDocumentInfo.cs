/*
 * Edits a document's title, theme, author and description. The four properties read and write the
 * editors directly, so callers set them before showing the form and read them after it closes.
 * Both OK and Escape close the form.
 */
using System;
using System.Windows.Forms;
using De.Selmerex.Layout;

namespace De.Selmerex.NorraRia.Dialog.Info
{
    public partial class XtraDocumentInfo : DevExpress.XtraEditors.XtraForm
    {
        private LayoutControlAdmin myLayoutControlAdmin;
    
        public XtraDocumentInfo(NorraRiaApp aParent)
        {
            InitializeComponent();
            // Must follow InitializeComponent, since it passes in the layoutControl created there.
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "dlgdocumentinfo");
            myLayoutControlAdmin.Init();
        }

        public string Title { get => textEditTitle.Text; set => textEditTitle.Text = value; }
        public string Theme { get => textEditTheme.Text; set => textEditTheme.Text = value; }
        public string Author { get => textEditAuthor.Text; set => textEditAuthor.Text = value; }
        public string Info { get => memoEditDescription.Text; set => memoEditDescription.Text = value; }


        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Works because KeyPreview is set, so Escape reaches this handler even while an editor has
        /// focus.
        /// </summary>
        private void XtraDocumentInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
