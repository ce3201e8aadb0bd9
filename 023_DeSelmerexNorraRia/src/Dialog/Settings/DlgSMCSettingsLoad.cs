/*
 * Lists machine parameter sets and loads the chosen one. The constructor builds the controls, then
 * fills the list from the *.xml files in the machine folder below the current directory, sorted.
 * The list box shows names without extension, while myMachineList keeps the full paths in the same
 * order, so a selected index maps straight to a path. Load and a double-click both go to
 * buttonOK_Click.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
    /// <summary>
    /// Lists the machine parameter sets saved by DlgSMCSettingsSave (CurrentDirectory\machine\*.xml)
    /// and loads the chosen one; OK closes with DialogResult.OK only after a successful load.
    /// </summary>
    public class DlgSMCSettingsLoad : DevExpress.XtraEditors.XtraForm
    {
        private NorraRiaApp myParent;
        /// <summary>
        /// The list is index-aligned with the list box items; changing one without the other would
        /// load the wrong file.
        /// </summary>
        private List<string> myMachineList = new List<string>();
        private DevExpress.XtraEditors.ListBoxControl listBoxMaschinen;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;

        public DlgSMCSettingsLoad(NorraRiaApp aParent)
        {
            InitializeComponent();
            myParent = aParent;
            // SetListBox must run after InitializeComponent, because it fills listBoxMaschinen and
            // disables buttonOK.
            SetListBox();
        }

        /// <summary>True once a parameter set has been loaded.</summary>
        public bool LoadedNewSettings { get; private set; }

        private void SetListBox()
        {
            string lDirectory = myParent.Document.CurrentDirectory + "\\machine";
            if (Directory.Exists(lDirectory))
            {
                myMachineList.AddRange(Directory.GetFiles(lDirectory, "*.xml"));
                // All paths share one folder, so sorting the full paths orders them by file name.
                myMachineList.Sort();
            }
            foreach (string lFile in myMachineList)
            {
                listBoxMaschinen.Items.Add(Path.GetFileNameWithoutExtension(lFile));
            }
            // Load stays disabled until SelectedIndexChanged sees an index of 0 or more.
            buttonOK.Enabled = false;
        }

        /// <summary>
        /// The Load button has no DialogResult, so Enter and clicks go through buttonOK_Click,
        /// which sets OK only after a successful load; Abort and Esc close with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            listBoxMaschinen = new DevExpress.XtraEditors.ListBoxControl();
            buttonOK = new DevExpress.XtraEditors.SimpleButton();
            buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            listBoxMaschinen.Location = new System.Drawing.Point(12, 12);
            listBoxMaschinen.Name = "listBoxMaschinen";
            listBoxMaschinen.Size = new System.Drawing.Size(360, 200);
            listBoxMaschinen.SelectedIndexChanged += (s, e) => buttonOK.Enabled = listBoxMaschinen.SelectedIndex >= 0;
            listBoxMaschinen.DoubleClick += buttonOK_Click;
            buttonOK.Location = new System.Drawing.Point(12, 222);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new System.Drawing.Size(176, 23);
            buttonOK.Text = "Load";
            buttonOK.Click += buttonOK_Click;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new System.Drawing.Point(196, 222);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(176, 23);
            buttonCancel.Text = "Abort";
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(384, 257);
            Controls.Add(listBoxMaschinen);
            Controls.Add(buttonOK);
            Controls.Add(buttonCancel);
            MinimizeBox = false;
            MaximizeBox = false;
            Name = "DlgSMCSettingsLoad";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Load machine parameters";
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // This guard covers a double-click on an empty list, where no item is selected.
            if (listBoxMaschinen.SelectedIndex < 0)
            {
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                new SMCFile(myParent).Load(myMachineList[listBoxMaschinen.SelectedIndex]);
                // LoadedNewSettings and DialogResult.OK are set only when SMCFile.Load returned
                // without throwing.
                LoadedNewSettings = true;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // After a failed load, the error is shown and the dialog stays open, so the user
                // can choose another set; the finally block restores the cursor in both cases.
                myParent.ShowOK("norraRia_84", 84, ex.Message, MessageBoxIcon.Hand);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
