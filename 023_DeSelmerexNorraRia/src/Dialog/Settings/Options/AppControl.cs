/*
 * A settings panel for an external application, with an on/off check box, a name and an executable
 * path that callers read and set through On, AppName and File. Init enables the name box, path box
 * and browse button only while the check box is ticked. It runs when the control is first created
 * and again on every check change, so setting On from code also updates the editors. The browse
 * button writes the chosen file into the path box. The layout admin built in the constructor is
 * released by DisposeLayoutControl.
 */
using norraRia.cncDroid.Interop;
using De.Selmerex.Utility;
using DevExpress.XtraEditors;
using De.Selmerex.Layout;
using System;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Settings.Options
{
    public partial class AppControl : XtraUserControl
    {
        /// <summary>
        /// Supplies the dialog title resource and is the owner window of the file dialog.
        /// </summary>
        NorraRiaApp myParent;

        De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;

        public AppControl(NorraRiaApp aParent)
        {
            InitializeComponent();

            this.myParent = aParent;

            this.EnableAutoSelectAllOnFirstMouseUp();

            this.myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, null, aParent, "options-appcontrol");
            this.myLayoutControlAdmin.Init();
        }

        public void DisposeLayoutControl()
        {
            // Calling this twice fails, because the field is null after the first call.
            this.myLayoutControlAdmin.Dispose();
            this.myLayoutControlAdmin = null;
        }

        protected override void OnCreateControl()
        {
            // Runs before the base call, so values set before the control is shown get matching
            // enabled states.
            this.Init();

            base.OnCreateControl();
        }


        public bool On
        {
            get { return this.checkEditExternAppOn.Checked; }

            set { this.checkEditExternAppOn.Checked = value; }
        }

        public string AppName
        {
            get { return this.textEditAppName.Text; }

            set { this.textEditAppName.Text = value; }
        }

        public string File
        {
            get { return this.textBoxEditorFile.Text; }

            set { this.textBoxEditorFile.Text = value; }
        }


        private void buttonSearchFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog aOpenFileDialog1 = new OpenFileDialog();

            aOpenFileDialog1.Title = this.myParent.Document.GetResourceString("norraRia_11");
            aOpenFileDialog1.FileName = "";

            aOpenFileDialog1.Filter = "exe (*.exe)|*.exe|Alle Dateien (*.*)|*.*";
            // Only OK replaces the path; on cancel the existing text stays.
            if (aOpenFileDialog1.ShowDialog(myParent) == DialogResult.OK)
            {
                this.textBoxEditorFile.Text = aOpenFileDialog1.FileName;
            }
        }

        public void Init()
        {
            textBoxEditorFile.Enabled = this.checkEditExternAppOn.Checked;
            buttonSearchFile.Enabled = this.checkEditExternAppOn.Checked;
            this.textEditAppName.Enabled = this.checkEditExternAppOn.Checked;
        }

        private void checkEditExternAppOn_CheckedChanged(object sender, EventArgs e)
        {
            this.Init();
        }
    }
}
