/*
 * Customization dialog bound to a host layout control. Init must run before the handlers, which
 * read the layout control, owning form, admin object and restore paths it stores. The title box
 * edits the owning form's caption, the load button restores a chosen layout together with its
 * matching texts file, the toolbar undoes and redoes through the layout control's undo manager,
 * and export hands a zip path to the admin object.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.IO;
using System.Windows.Forms;

namespace De.Selmerex.Layout
{
    public partial class DlgCustomizationForm : DevExpress.XtraLayout.Customization.UserCustomizationForm
    {
        private string myText;
        private LayoutControl myLayoutControl;
        private XtraForm myXtraForm;
        private LayoutControlAdmin myLayoutControlAdmin;
        private string myRestoreLayoutFile;
        private string myRestoreTxtFile;
        private string myRestoreDirectory;

        public DlgCustomizationForm()
        {
            InitializeComponent();
            // Keeps the designer caption so each Init call appends the file name to the same base
            // instead of stacking suffixes.
            myText = this.Text;
        }

        public void Init(LayoutControlAdmin aLayoutControlAdmin, LayoutControl aLayoutControl, XtraForm aXtraForm, string aRestoreLayoutFile, string aRestoreTxtFile, string aRestoreDirectory)
        {
            myLayoutControlAdmin = aLayoutControlAdmin;  
            myLayoutControl = aLayoutControl;
            myXtraForm = aXtraForm;
            myRestoreLayoutFile = aRestoreLayoutFile;
            myRestoreTxtFile = aRestoreTxtFile;
            myRestoreDirectory = aRestoreDirectory;
            // For a restore file "C:\L\Main.xml" the caption becomes "Layout customization -
            // [Main.xml]".
            this.Text = myText + " - [" + Path.GetFileName(aRestoreLayoutFile)+"]";
            // Without an owning form there is no caption to edit, so the title box is disabled.
            if (myXtraForm != null)
            {
                textEditTitle.Enabled = true;
                textEditTitle.Text = myXtraForm.Text;
            }
            else
            {
                textEditTitle.Enabled = false;
            }
        }

        public TextEdit GetTitleTextEdit()
        {
            return textEditTitle;
        }

        private void simpleButtonRestoreAll_Click(object sender, EventArgs e)
        {
            DlgLayoutSelector dlg = new DlgLayoutSelector(Path.GetFileNameWithoutExtension(myRestoreLayoutFile), myRestoreDirectory);
            dlg.ShowDialog(this.Parent);
            // An empty selection leaves the current layout untouched.
            if (dlg.SelectedLayoutFile.Length > 0)
            {
                string[] part = Path.GetFileName(dlg.SelectedLayoutFile).Split('.');
                // Only names with exactly three dot-separated parts are restored. For example,
                // "Main.v2.xml" yields the texts file "Main.txt.v2.xml".
                if ((part.Length == 3) && (File.Exists(dlg.SelectedLayoutFile)))
                {
                    myLayoutControl.RestoreLayoutFromXml(dlg.SelectedLayoutFile);
                    string myRestore_textsFileName = part[0] + ".txt." + part[1] + "." + part[2];

                    ControlText lControlText = new ControlText();
                    // The path is joined by plain concatenation, so myRestoreDirectory must end
                    // with a separator.
                    lControlText.RestoreTextFromXml(myLayoutControl, myXtraForm, myRestoreDirectory + myRestore_textsFileName);
                }
            }
        }

        private void textEditTitle_EditValueChanged(object sender, EventArgs e)
        {
            // The caption is copied only if the layout control holds at least one LabelControl;
            // otherwise edits in the title box change nothing.
            foreach (Control control in myLayoutControl.Controls) 
            { 
                if (control is DevExpress.XtraEditors.LabelControl)
                {
                    if (myXtraForm != null)
                    {
                        myXtraForm.Text = textEditTitle.Text;
                    }
                    break;
                }
            }
        }

        private void barButtonItemUndo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Does nothing until Init has supplied a layout control.
            if (myLayoutControl != null)
            {
                myLayoutControl.UndoManager.Undo();
            }
        }

        private void barButtonItemRedo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (myLayoutControl != null)
            {
                myLayoutControl.UndoManager.Redo();
            }
        }

        private void barButtonItemExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveFileDialog lSaveFileDialog = new SaveFileDialog();
            lSaveFileDialog.AddExtension = true;
            lSaveFileDialog.Filter = "Zip file (*.zip)|*.zip";
            // Suggests the layout file's base name. Any exception from SaveToZip is shown in an
            // error box rather than thrown.
            lSaveFileDialog.FileName = Path.GetFileNameWithoutExtension(myRestoreLayoutFile);
            if (lSaveFileDialog.ShowDialog (this) == DialogResult.OK)
            {
                try
                {
                    myLayoutControlAdmin.SaveToZip(lSaveFileDialog.FileName); 
                }
                catch (Exception lException)
                {
                    MessageBox.Show(lException.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
