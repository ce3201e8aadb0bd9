/*
 * A find-and-replace dialog that hands the typed search and replacement text to a text editor
 * control and reports each outcome through the parent application's message boxes. The constructor
 * fills both boxes from the document's text-editor settings, and every button handler first copies
 * the boxes back into those settings and into a shared search options object before calling the
 * editor's find, replace or replace-all. Search errors show message 122 with the exception text,
 * an empty result shows 124, and replace-all reports its result count through 125. A layout
 * administrator is set up with the form and released when the form closes.
 */
using ActiproSoftware.Text;
using ActiproSoftware.Text.Searching;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.TxTEditor
{
    public class FindReplaceForm : DevExpress.XtraEditors.XtraForm
    {
        public FindReplaceForm(NorraRiaApp aParent, TxtEditor.TextControl editor)
        {
            InitializeComponent();
            myParent = aParent;
            myEditor = editor;
			mySearchEditOptions = new TxtEditor.SearchEditOptions();
			// The layout administrator is fetched for this form's layout control under a fixed key
			// and must be initialised before use; OnClosing later disposes it.
			myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, this, myParent, "DlgFindReplaceForm");
			myLayoutControlAdmin.Init();
			// InitializeComponent has already wired findTextBox_TextChanged, so restoring saved
			// find text here can enable the action buttons, which start disabled.
			this.findTextBox.Text = myParent.Document.Settings.TextEditor.FindText;
            this.replaceTextBox.Text = myParent.Document.Settings.TextEditor.ReplaceText;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Nulling the reference after disposal leaves the form with no administrator once
            // closing begins.
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;
            base.OnClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.findTextBox = new DevExpress.XtraEditors.TextEdit();
            this.findButton = new DevExpress.XtraEditors.SimpleButton();
            this.replaceButton = new DevExpress.XtraEditors.SimpleButton();
            this.replaceAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.replaceTextBox = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemFind = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemReplace = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFindNext = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReplaceButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReplaceAllButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCloseButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)this.findTextBox.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.replaceTextBox.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControl).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItemFind).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItemReplace).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItemFindNext).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItemReplaceButton).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItemReplaceAllButton).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItemCloseButton).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem2).BeginInit();
            this.SuspendLayout();
            this.findTextBox.Location = new System.Drawing.Point(78, 12);
            this.findTextBox.Name = "findTextBox";
            this.findTextBox.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowOutsideEditor;
            this.findTextBox.Size = new System.Drawing.Size(384, 20);
            this.findTextBox.StyleController = this.layoutControl;
            this.findTextBox.TabIndex = 0;
            this.findTextBox.TextChanged += new System.EventHandler(this.findTextBox_TextChanged);
            this.findButton.Enabled = false;
            this.findButton.Location = new System.Drawing.Point(466, 12);
            this.findButton.Name = "findButton";
            this.findButton.Size = new System.Drawing.Size(188, 22);
            this.findButton.StyleController = this.layoutControl;
            this.findButton.TabIndex = 11;
            this.findButton.Text = "&Find Next";
            this.findButton.Click += new System.EventHandler(this.findButton_Click);
            this.replaceButton.Enabled = false;
            this.replaceButton.Location = new System.Drawing.Point(466, 38);
            this.replaceButton.Name = "replaceButton";
            this.replaceButton.Size = new System.Drawing.Size(188, 22);
            this.replaceButton.StyleController = this.layoutControl;
            this.replaceButton.TabIndex = 12;
            this.replaceButton.Text = "&Replace";
            this.replaceButton.Click += new System.EventHandler(this.replaceButton_Click);
            this.replaceAllButton.Enabled = false;
            this.replaceAllButton.Location = new System.Drawing.Point(466, 64);
            this.replaceAllButton.Name = "replaceAllButton";
            this.replaceAllButton.Size = new System.Drawing.Size(188, 22);
            this.replaceAllButton.StyleController = this.layoutControl;
            this.replaceAllButton.TabIndex = 13;
            this.replaceAllButton.Text = "Replace &All";
            this.replaceAllButton.Click += new System.EventHandler(this.replaceAllButton_Click);
            this.closeButton.DialogResult = DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(466, 140);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(188, 22);
            this.closeButton.StyleController = this.layoutControl;
            this.closeButton.TabIndex = 15;
            this.closeButton.Text = "Close";
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            this.replaceTextBox.Location = new System.Drawing.Point(78, 38);
            this.replaceTextBox.Name = "replaceTextBox";
            this.replaceTextBox.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowOutsideEditor;
            this.replaceTextBox.Size = new System.Drawing.Size(384, 20);
            this.replaceTextBox.StyleController = this.layoutControl;
            this.replaceTextBox.TabIndex = 2;
            this.layoutControl.Controls.Add(this.closeButton);
            this.layoutControl.Controls.Add(this.replaceTextBox);
            this.layoutControl.Controls.Add(this.replaceAllButton);
            this.layoutControl.Controls.Add(this.replaceButton);
            this.layoutControl.Controls.Add(this.findTextBox);
            this.layoutControl.Controls.Add(this.findButton);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1015, 370, 650, 400);
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(666, 174);
            this.layoutControl.TabIndex = 16;
            this.layoutControl.Text = "layoutControl1";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFind,
            this.emptySpaceItem1,
            this.layoutControlItemReplace,
            this.layoutControlItemFindNext,
            this.layoutControlItemReplaceButton,
            this.layoutControlItemReplaceAllButton,
            this.layoutControlItemCloseButton,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(666, 174);
            this.Root.TextVisible = false;
            this.layoutControlItemFind.Control = this.findTextBox;
            this.layoutControlItemFind.CustomizationFormText = "[Find What]";
            this.layoutControlItemFind.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemFind.Name = "layoutControlItemFind";
            this.layoutControlItemFind.Size = new System.Drawing.Size(454, 26);
            this.layoutControlItemFind.Text = "Find what";
            this.layoutControlItemFind.TextSize = new System.Drawing.Size(62, 13);
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 52);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(454, 102);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemReplace.Control = this.replaceTextBox;
            this.layoutControlItemReplace.CustomizationFormText = "[Replace With]";
            this.layoutControlItemReplace.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemReplace.Name = "layoutControlItemReplace";
            this.layoutControlItemReplace.Size = new System.Drawing.Size(454, 26);
            this.layoutControlItemReplace.Text = "Replace with";
            this.layoutControlItemReplace.TextSize = new System.Drawing.Size(62, 13);
            this.layoutControlItemFindNext.Control = this.findButton;
            this.layoutControlItemFindNext.CustomizationFormText = "[Find Next Button]";
            this.layoutControlItemFindNext.Location = new System.Drawing.Point(454, 0);
            this.layoutControlItemFindNext.Name = "layoutControlItemFindNext";
            this.layoutControlItemFindNext.Size = new System.Drawing.Size(192, 26);
            this.layoutControlItemFindNext.Text = "Find next";
            this.layoutControlItemFindNext.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemFindNext.TextVisible = false;
            this.layoutControlItemReplaceButton.Control = this.replaceButton;
            this.layoutControlItemReplaceButton.CustomizationFormText = "[Replace Button]";
            this.layoutControlItemReplaceButton.Location = new System.Drawing.Point(454, 26);
            this.layoutControlItemReplaceButton.Name = "layoutControlItemReplaceButton";
            this.layoutControlItemReplaceButton.Size = new System.Drawing.Size(192, 26);
            this.layoutControlItemReplaceButton.Text = "Replace";
            this.layoutControlItemReplaceButton.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemReplaceButton.TextVisible = false;
            this.layoutControlItemReplaceAllButton.Control = this.replaceAllButton;
            this.layoutControlItemReplaceAllButton.CustomizationFormText = "[Replace All Button]";
            this.layoutControlItemReplaceAllButton.Location = new System.Drawing.Point(454, 52);
            this.layoutControlItemReplaceAllButton.Name = "layoutControlItemReplaceAllButton";
            this.layoutControlItemReplaceAllButton.Size = new System.Drawing.Size(192, 26);
            this.layoutControlItemReplaceAllButton.Text = "Replace all";
            this.layoutControlItemReplaceAllButton.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemReplaceAllButton.TextVisible = false;
            this.layoutControlItemCloseButton.Control = this.closeButton;
            this.layoutControlItemCloseButton.CustomizationFormText = "[Close Button]";
            this.layoutControlItemCloseButton.Location = new System.Drawing.Point(454, 128);
            this.layoutControlItemCloseButton.Name = "layoutControlItemCloseButton";
            this.layoutControlItemCloseButton.Size = new System.Drawing.Size(192, 26);
            this.layoutControlItemCloseButton.Text = "Close";
            this.layoutControlItemCloseButton.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCloseButton.TextVisible = false;
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(454, 78);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(192, 50);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            this.AcceptButton = this.findButton;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(666, 174);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FindReplaceForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Find/Replace";
            ((System.ComponentModel.ISupportInitialize)this.findTextBox.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.replaceTextBox.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControl).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItemFind).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItemReplace).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItemFindNext).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItemReplaceButton).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItemReplaceAllButton).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItemCloseButton).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem2).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The close button also serves as the form's CancelButton with a Cancel dialog result, so
        /// Escape reaches the same close.
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void findButton_Click(object sender, EventArgs e)
        {
            UpdateFindReplaceOptions();
            ISearchResultSet sr = null;
            try
            { 
                // FindNext searches with the options just refreshed, so it always uses the current
                // box contents.
                sr= myEditor.FindNext(mySearchEditOptions);
                if (sr.Results.Count > 0)
                {
                    myEditor.GotoLine(sr.Results[0].FindSnapshotRange.EndPosition.Line);
                }
            }
            catch (Exception ex)
            {
                // The exception message is put on its own line after the fixed error text, and the
                // early return skips the no-match message.
                myParent.ShowOK("norraRia_122", 122, "\r\n" + ex.Message, MessageBoxIcon.Error);
                return; 
            }
            if (sr.Results.Count == 0)
            {
                myParent.ShowOK("norraRia_124", 124, MessageBoxIcon.Information);
            }
        }

        private void findTextBox_TextChanged(object sender, EventArgs e)
        {
			// An empty find box disables all three action buttons, so no search runs with empty
			// find text from this dialog.
			findButton.Enabled = findTextBox.Text.Length > 0;
            replaceButton.Enabled = findButton.Enabled;
            replaceAllButton.Enabled = findTextBox.Text.Length > 0;
        }

        private void replaceButton_Click(object sender, EventArgs e)
        {
            UpdateFindReplaceOptions();
            ISearchResultSet sr = null;
            try
            { 
                // ReplaceNext returns a result set, and only its count is used, to decide whether
                // to show the no-match message.
                sr =myEditor.ReplaceNext(mySearchEditOptions);
            }
            catch (Exception ex)
            {
                myParent.ShowOK("norraRia_122", 122, "\r\n" + ex.Message, MessageBoxIcon.Error);
                return; 
            }
            if (sr.Results.Count == 0)
            {
                myParent.ShowOK("norraRia_124", 124, MessageBoxIcon.Information);
            }
        }

        private void replaceAllButton_Click(object sender, EventArgs e)
        {
            UpdateFindReplaceOptions();
            ISearchResultSet sr = null;
            try
            { 
                sr = myEditor.ReplaceAll(mySearchEditOptions);
            }
            catch (Exception ex)
            {
                myParent.ShowOK("norraRia_122", 122, "\r\n" + ex.Message, MessageBoxIcon.Error);
                return; 
            }
            // When nothing matches, the early return skips the count message, so zero replacements
            // show 124, not 125.
            if (sr.Results.Count == 0)
            {
                myParent.ShowOK("norraRia_124", 124, MessageBoxIcon.Information);
                return;
            }
			// The number of results is passed as text to message 125, so replacing 7 matches
			// passes "7".
			myParent.ShowOK("norraRia_125", 125, sr.Results.Count.ToString(), MessageBoxIcon.Information);
        }

        /// <summary>
        /// Writing both texts to the document settings lets the next dialog built for this document
        /// start with them, since the constructor reads the same two settings.
        /// </summary>
        private void UpdateFindReplaceOptions()
        {
            mySearchEditOptions.FindText = findTextBox.Text;
            mySearchEditOptions.ReplaceText = replaceTextBox.Text;
            myParent.Document.Settings.TextEditor.FindText = findTextBox.Text;
            myParent.Document.Settings.TextEditor.ReplaceText = replaceTextBox.Text;
		}

		private TxtEditor.TextControl myEditor;
        private NorraRiaApp myParent;
		private DevExpress.XtraEditors.TextEdit findTextBox;
		private DevExpress.XtraEditors.SimpleButton findButton;
		private DevExpress.XtraEditors.SimpleButton replaceButton;
		private DevExpress.XtraEditors.SimpleButton replaceAllButton;
		private DevExpress.XtraEditors.SimpleButton closeButton;
		private DevExpress.XtraEditors.TextEdit replaceTextBox;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFind;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReplace;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFindNext;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReplaceButton;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReplaceAllButton;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCloseButton;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

		private System.ComponentModel.Container components = null;
		private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;
		private TxtEditor.SearchEditOptions mySearchEditOptions = new TxtEditor.SearchEditOptions();
    }
}
