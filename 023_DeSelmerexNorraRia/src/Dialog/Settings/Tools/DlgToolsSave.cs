using System;
using System.IO;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Settings.Tools
{
    /// <summary>
    /// Saves the current tools as a named tool set (CurrentDirectory\tools\&lt;name&gt;\vectortools.xml
    /// and drilltools.xml), the sets that DlgToolsLoad lists.
    /// </summary>
    public class DlgToolsSave : DevExpress.XtraEditors.XtraForm
    {
        private NorraRiaApp myParent;
        private DevExpress.XtraEditors.TextEdit textBoxName;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SimpleButton buttonClose;

        public DlgToolsSave(NorraRiaApp aParent)
        {
            InitializeComponent();
            myParent = aParent;
        }

        private void InitializeComponent()
        {
            textBoxName = new DevExpress.XtraEditors.TextEdit();
            buttonSave = new DevExpress.XtraEditors.SimpleButton();
            buttonClose = new DevExpress.XtraEditors.SimpleButton();
            textBoxName.Location = new System.Drawing.Point(12, 12);
            textBoxName.Name = "textBoxName";
            textBoxName.Size = new System.Drawing.Size(360, 20);
            textBoxName.TextChanged += (s, e) => buttonSave.Enabled = textBoxName.Text.Trim().Length > 0;
            buttonSave.Enabled = false;
            buttonSave.Location = new System.Drawing.Point(12, 42);
            buttonSave.Name = "buttonSave";
            buttonSave.Size = new System.Drawing.Size(176, 23);
            buttonSave.Text = "OK";
            buttonSave.Click += buttonSave_Click;
            buttonClose.DialogResult = DialogResult.Cancel;
            buttonClose.Location = new System.Drawing.Point(196, 42);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new System.Drawing.Size(176, 23);
            buttonClose.Text = "Abort";
            AcceptButton = buttonSave;
            CancelButton = buttonClose;
            ClientSize = new System.Drawing.Size(384, 77);
            Controls.Add(textBoxName);
            Controls.Add(buttonSave);
            Controls.Add(buttonClose);
            MinimizeBox = false;
            MaximizeBox = false;
            Name = "DlgToolsSave";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Save tools as";
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            string lDirectory = myParent.Document.CurrentDirectory + "\\tools\\" + textBoxName.Text.Trim();
            try
            {
                // An existing set is overwritten only when the user confirms.
                if (Directory.Exists(lDirectory) && !myParent.ShowYesNoAndIgnoreDisableMessageBoxes("norraRia_21", 21, lDirectory,
                                                                      MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2))
                {
                    return;
                }
                Directory.CreateDirectory(lDirectory);
                myParent.Document.SaveTools(lDirectory);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                myParent.ShowOK("norraRia_84", 84, ex.Message, MessageBoxIcon.Hand);
            }
        }
    }
}
