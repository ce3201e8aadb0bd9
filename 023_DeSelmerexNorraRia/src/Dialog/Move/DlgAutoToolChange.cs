/*
 * A modal dialog that lets the user choose a tool number to fetch, or put off the tool already in
 * use. SetAutoToolOffsetList fills the combo box with 99 entries, numbered 0–98 when aT0 is true
 * and 1–99 otherwise, and then calls InitDialog. When a tool is in use, its entry is shown locked
 * and only Put-off or Abort is left; otherwise Put-off is disabled. After the dialog closes, Fetch
 * and SelectedTxx give the result, and DialogResult tells OK from Abort.
 */
using System;
using System.Windows.Forms;
using De.Selmerex.NorraRia.Document;

namespace De.Selmerex.NorraRia.Dialog.Move
{
    public class DlgAutoToolChange : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton buttonAbort;
        private DevExpress.XtraEditors.SimpleButton buttonFetch;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxTool;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.SimpleButton buttonPutOff;
        private DevExpress.XtraEditors.SimpleButton buttonHelp;
        private DevExpress.XtraEditors.GroupControl groupControlTool;
        /// <summary>
        /// Chooses the numbering of the combo entries; it is set only by SetAutoToolOffsetList.
        /// </summary>
        private bool myT0 = false;
        private NorraRiaDoc myDocument;
        /// <summary>
        /// Starts true and is cleared only by Put-off, so an aborted dialog still reads true.
        /// </summary>
        private bool myFetch = true;
		public DlgAutoToolChange(NorraRiaDoc aDocument)
		{

            InitializeComponent();
            this.myT0 = false;
            myDocument = aDocument;
        }       
		private void InitDialog(int aUsedTxx)
		{
            // A value of -1 means no tool is in use.
            if (aUsedTxx != -1)
			{
				
                // This turns a tool number into a list index: without T0 the list starts at "1",
                // so tool 5 is at index 4; with T0, tool 5 is at index 5.
                if (!myT0 && aUsedTxx > 0)
				{
                    this.comboBoxTool.SelectedIndex = aUsedTxx-1;
				}
				else
				{
                    this.comboBoxTool.SelectedIndex = aUsedTxx;
				}
                // The selection handler enables Fetch, so Fetch is disabled only after the index
                // has been set.
                this.comboBoxTool.Enabled = false;
                this.buttonFetch.Enabled = false;
			}
			else
			{
                this.buttonPutOff.Enabled = false;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code

        /// <summary>
        /// Call this before showing the dialog or using SelectedTxx, since both depend on myT0 and
        /// on the filled list.
        /// </summary>
        public void SetAutoToolOffsetList(bool aT0, int aUsedTxx)
		{
            this.myT0 = aT0;
            comboBoxTool.Properties.Items.Clear();
			for (int i = 0; i < 99; i++)
			{
                if (this.myT0)
                {
                    comboBoxTool.Properties.Items.Add(i.ToString());
                }
                else
                {
                    comboBoxTool.Properties.Items.Add((i + 1).ToString());
                }
            }
            InitDialog(aUsedTxx);
        }

        private void comboBoxTool_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((DevExpress.XtraEditors.ComboBoxEdit)sender).SelectedIndex > -1)
            {
                this.buttonFetch.Enabled = true;
            }
        }

        public int SelectedTxx
        {
            get
            {
                // This returns the tool number parsed from the entry text, not the index, and it
                // needs an entry to be selected.
                return int.Parse((string)comboBoxTool.SelectedItem);
            }
            set
            {
                // This uses the same number-to-index mapping as InitDialog, and it ignores
                // negative values.
                if (!this.myT0 && value > 0)
                {
                    comboBoxTool.SelectedIndex = value - 1;
                }
                else
                {
                    if (value > -1)
                    {
                        this.comboBoxTool.SelectedIndex = value;
                    }
                }

            }
        }

        private void buttonAbort_Click(object sender, EventArgs e)
        {
            Close();
        }

        public bool Fetch
        {
            get { return myFetch; }
        }

        private void buttonPutOff_Click(object sender, EventArgs e)
        {
            this.myFetch = false;
            Close();
        }

        private void buttonFetch_Click(object sender, EventArgs e)
        {
            this.myFetch = true;
            Close();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgAutoToolChange));
            this.buttonPutOff = new DevExpress.XtraEditors.SimpleButton();
            this.buttonFetch = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxTool = new DevExpress.XtraEditors.ComboBoxEdit();
            this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlTool = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxTool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTool)).BeginInit();
            this.groupControlTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonPutOff
            // 
            this.buttonPutOff.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonPutOff, "buttonPutOff");
            this.buttonPutOff.Name = "buttonPutOff";
            this.buttonPutOff.Click += new System.EventHandler(this.buttonPutOff_Click);
            // 
            // buttonFetch
            // 
            this.buttonFetch.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonFetch, "buttonFetch");
            this.buttonFetch.Name = "buttonFetch";
            this.buttonFetch.Click += new System.EventHandler(this.buttonFetch_Click);
            // 
            // buttonAbort
            // 
            this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
            resources.ApplyResources(this.buttonAbort, "buttonAbort");
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // comboBoxTool
            // 
            resources.ApplyResources(this.comboBoxTool, "comboBoxTool");
            this.comboBoxTool.Name = "comboBoxTool";
            this.comboBoxTool.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxTool.Properties.Buttons"))))});
            this.comboBoxTool.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxTool.SelectedIndexChanged += new System.EventHandler(this.comboBoxTool_SelectedIndexChanged);
            // 
            // buttonHelp
            // 
            resources.ApplyResources(this.buttonHelp, "buttonHelp");
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // groupControlTool
            // 
            this.groupControlTool.Controls.Add(this.label1);
            this.groupControlTool.Controls.Add(this.comboBoxTool);
            resources.ApplyResources(this.groupControlTool, "groupControlTool");
            this.groupControlTool.Name = "groupControlTool";
            // 
            // DlgAutoToolChange
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControlTool);
            this.Controls.Add(this.buttonAbort);
            this.Controls.Add(this.buttonFetch);
            this.Controls.Add(this.buttonPutOff);
            this.Controls.Add(this.buttonHelp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgAutoToolChange";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxTool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTool)).EndInit();
            this.groupControlTool.ResumeLayout(false);
            this.groupControlTool.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // This opens the tool-change help page through the document, with the dialog as owner.
            this.myDocument.ShowHelp("ToolChange.htm", this);
        }
	}
}
