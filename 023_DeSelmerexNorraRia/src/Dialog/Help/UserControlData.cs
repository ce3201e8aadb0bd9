using De.Selmerex.NorraRia.Dialog.Info;
using System;
using System.IO;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Help
{
    public partial class UserControlData : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes the UserControlData.
        /// </summary>
        public UserControlData()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the text entered in the firm name text edit box.
        /// </summary>
        public String Firmname { get { return textEditFirmname.Text; } }

        /// <summary>
        /// Gets the text entered in the username text edit box.
        /// </summary>
        public String UserName { get { return textEditUserName.Text; } }

        /// <summary>
        /// Gets the text entered in the first name text edit box.
        /// </summary>
        public String FirstName { get { return textEditFirstName.Text; } }

        /// <summary>
        /// Gets the text entered in the surname text edit box.
        /// </summary>
        public String SurName { get { return textEditSurName.Text; } }

        /// <summary>
        /// Gets the text entered in the user email text edit box.
        /// </summary>
        public String UserEmail { get { return textEditUserEmail.Text; } }

        /// <summary>
        /// Returns true if the "Next" button should be enabled, based on whether the required fields have been filled.
        /// </summary>
        public Boolean AllowNext()
        {
            // Firm name is not required here. The repeated e-mail must match exactly
            // (case-sensitive, no trimming), and a single '@' anywhere is the only format check,
            // so "a@" passes.
            if
            (
                textEditFirstName.Text.Length > 0 &&
                textEditSurName.Text.Length > 0 &&
                textEditUserName.Text.Length > 0 &&
                textEditUserEmail.Text == textEditUserEmailValidate.Text &&
                textEditUserEmail.Text.IndexOf('@') != -1 &&
                checkEditOK.Checked
            )
                return true;

            return false;
        }

        /// <summary>
        /// Path to the terms document shown by the hyperlink; may stay null.
        /// </summary>
        public String PDFFile { set; get; }
        #endregion

        #region EventHandler

        private void hyperlinkLabelControlAcceptGeneralTerms_Click(object sender, EventArgs e)
        {
            DlgShowAgbs dlgShowAgbs = new DlgShowAgbs();
            // When the path is null or the file does not exist, the dialog still opens, just
            // without a loaded document.
            if (PDFFile != null && System.IO.File.Exists(PDFFile))
            {
                dlgShowAgbs.SetPDF(PDFFile);
            }
            // Modal with this control as owner, so the registration page stays blocked until the
            // terms dialog is closed.
            dlgShowAgbs.ShowDialog(this);
            
        }
        #endregion
    }
}
