/*
 * Edits one DataFilterSettings record in a modal form. The constructor copies the record's name,
 * start and end strings, hex flag, example text, receive-filter rows and data channel into the
 * controls. OnClosing builds a new record from the controls through CreateDataFilterSettings and
 * stores it in DataFilterSettings. The channel list comes from the parent document's
 * DataChannelLinks, and InitTypeMenu enables either the send fields (start, end, hex) or the
 * receive-filter grid, depending on whether the selected link is a send command. Each grid row
 * becomes a DataReceiveFilter whose EditFilterNumber is the row's position in the action combo
 * list, so that list must be filled before rows are loaded or saved. UpdateExample passes the
 * example string through the rows in order and shows each intermediate result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using De.Selmerex.NorraRia;
using De.Selmerex.Layout;
using De.Selmerex.Communication;
using De.Selmerex.Communication.Filter;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.Communication.TcpIp;

namespace De.Selmerex.NorraRia.Dialog.Extensions
{
    public class DlgTCPFilter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Owning application; its Document supplies resource strings and the DataChannelLinks that
        /// fill and resolve the channel combo.
        /// </summary>
        private NorraRiaApp myParent;
        /// <summary>
        /// Created in the constructor and disposed and cleared in OnClosing, so it lives only while
        /// the form is open.
        /// </summary>
        private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;

        public DlgTCPFilter(NorraRiaApp aParent, DataFilterSettings aDataFilterSettings)
        {
            InitializeComponent();
            this.myParent = aParent;
            this.DataFilterSettings = aDataFilterSettings;

            // "DlgTCPFilter" is the key under which this form's layout is handled; Init must run
            // after InitializeComponent has created layoutControl.
            this.myLayoutControlAdmin = new De.Selmerex.NorraRia.Dialog.LayoutAdmin().Get(this.layoutControl, this,
                aParent, "DlgTCPFilter");
            this.myLayoutControlAdmin.Init();

            this.FilterName = this.DataFilterSettings.Name;
            this.StartString = this.DataFilterSettings.StartString;
            this.EndString = this.DataFilterSettings.EndString;
            this.comboBoxEditExample.Text = this.DataFilterSettings.ExampleString;
            this.SendAsHex = this.DataFilterSettings.IsHex;

            // The designer's seven action texts are replaced by nine localized ones. The order of
            // these Add calls defines the EditFilterNumber values: the first text is 0 and the
            // last is 8.
            this.repositoryItemComboBoxFilter.Items.Clear();
            this.repositoryItemComboBoxFilter.Items.Add(myParent.Document.GetResourceString("norraRia_369"));
            this.repositoryItemComboBoxFilter.Items.Add(myParent.Document.GetResourceString("norraRia_370"));
            this.repositoryItemComboBoxFilter.Items.Add(myParent.Document.GetResourceString("norraRia_371"));
            this.repositoryItemComboBoxFilter.Items.Add(myParent.Document.GetResourceString("norraRia_372"));
            this.repositoryItemComboBoxFilter.Items.Add(myParent.Document.GetResourceString("norraRia_373"));
            this.repositoryItemComboBoxFilter.Items.Add(myParent.Document.GetResourceString("norraRia_374"));
            this.repositoryItemComboBoxFilter.Items.Add(myParent.Document.GetResourceString("norraRia_375"));
            this.repositoryItemComboBoxFilter.Items.Add(myParent.Document.GetResourceString("norraRia_376"));
            this.repositoryItemComboBoxFilter.Items.Add(myParent.Document.GetResourceString("norraRia_379"));
            // Must run after the action list is filled, because each row's text is looked up as
            // Items[EditFilterNumber]; a stored number outside 0 to 8 has no entry to show.
            this.SetDataReceiveFilterToList(this.DataFilterSettings.DataReceiveFilters);

            this.comboBoxEditVariables.Properties.Items.Clear();
            this.comboBoxEditVariables.Properties.Items.AddRange(this.GetDataChannels());

            // Matches on Guid rather than object identity, and skips links without a channel
            // before reading Guid.
            DataChannelLink theDataChannelLink = myParent.Document.Settings.DataChannelLinks.Find(
                (DataChannelLink channel) => { return channel.DataChannel != null && channel.DataChannel.Guid == this.DataFilterSettings.DataChannelGuid; });
            if (theDataChannelLink != null)
            {
                this.comboBoxEditVariables.Text = theDataChannelLink.DataChannel.Name;
                // Setting SelectedIndex raises SelectedIndexChanged, which already calls
                // InitTypeMenu; IndexOf returns -1 if the channel is missing from the combo, which
                // leaves nothing selected.
                this.comboBoxEditVariables.SelectedIndex = IndexOf(theDataChannelLink);
            }

            // Also covers the case where no link matched. If SelectedIndex is still -1,
            // InitTypeMenu changes nothing and the designer's enabled states remain.
            this.InitTypeMenu();
        }

        /// <summary>
        /// Returns the DataChannel of every link that has one, in link order; comboBoxEditVariables
        /// items are these objects, which later code casts back to DataChannel.
        /// </summary>
        private List<DataChannel> GetDataChannels()
        {
            return myParent.Document.Settings.DataChannelLinks.Where((DataChannelLink link) =>
            {
                return (link.DataChannel != null);
            }).Select((link) => { return link.DataChannel; }).ToList();
        }

        /// <summary>
        /// Linear search of the combo items by Guid. It returns the first matching position, or -1
        /// when none matches, and assumes every item is a DataChannel.
        /// </summary>
        private int IndexOf(DataChannelLink theDataChannelLink)
        {
            for (int i = 0; i < comboBoxEditVariables.Properties.Items.Count; i++)
            {
                DataChannel theChannel = (DataChannel)comboBoxEditVariables.Properties.Items[i];
                if (theChannel.Guid == theDataChannelLink.DataChannel.Guid) { return i; }
            }
            return -1;
        }

        /// <summary>
        /// Enables one of two edit modes. A send-command link enables the start, end and hex fields
        /// and locks the filter grid, its buttons and the example. Any other link reverses this. A
        /// selected channel with no link locks all of them. With nothing selected, nothing changes.
        /// </summary>
        private void InitTypeMenu()
        {
            if (this.comboBoxEditVariables.SelectedIndex != -1)
            {
                DataChannel theChannel = (DataChannel)this.comboBoxEditVariables.Properties.Items[this.comboBoxEditVariables.SelectedIndex];
                // Unlike the constructor, this compares the DataChannel by reference, so it only
                // finds the object that GetDataChannels put into the combo.
                DataChannelLink theDataChannelLink = myParent.Document.Settings.DataChannelLinks.Find((DataChannelLink dataChannelLink) =>
                {
                    return dataChannelLink.DataChannel == theChannel;
                });
                if (theDataChannelLink != null)
                {
                    if (theDataChannelLink.IsSendCommand())
                    {
                        this.treeListDataReceiveFilter.Enabled = false;
                        this.simpleButtonAddAction.Enabled = false;
                        this.simpleButtonDeleteAction.Enabled = false;
                        this.comboBoxEditExample.Enabled = false;

                        this.textEditStart.Enabled = true;
                        this.textEditEndString.Enabled = true;
                        this.checkEditSendAsHex.Enabled = true;
                    }
                    else
                    {
                        this.treeListDataReceiveFilter.Enabled = true;
                        this.simpleButtonAddAction.Enabled = true;
                        this.simpleButtonDeleteAction.Enabled = true;
                        this.comboBoxEditExample.Enabled = true;

                        this.textEditStart.Enabled = false;
                        this.textEditEndString.Enabled = false;
                        this.checkEditSendAsHex.Enabled = false;
                    }
                }
                else
                {
                    this.treeListDataReceiveFilter.Enabled = false;
                    this.simpleButtonAddAction.Enabled = false;
                    this.simpleButtonDeleteAction.Enabled = false;
                    this.comboBoxEditExample.Enabled = false;
                    this.textEditStart.Enabled = false;
                    this.checkEditSendAsHex.Enabled = false;
                    this.textEditEndString.Enabled = false;
                }
            }  
        }

        /// <summary>
        /// Builds one DataReceiveFilter per top-level grid row, in row order. UpdateExample relies
        /// on this order by indexing the result with the node index.
        /// </summary>
        private List<DataReceiveFilter> SaveDataReceiveFilterList()
        {
            List<DataReceiveFilter> theList = new List<DataReceiveFilter>();
            for (int i = 0; i < this.treeListDataReceiveFilter.Nodes.Count; i++)
            {
                string theAction = (string)this.treeListDataReceiveFilter.Nodes[i].GetValue("Action");
                // Turns the displayed action text back into its number; for example, the third
                // localized text gives EditFilterNumber 2.
                int theIndex = this.GetIndex(theAction);

                string theP1 = (string)this.treeListDataReceiveFilter.Nodes[i].GetValue("P1");
                string theP2 = (string)this.treeListDataReceiveFilter.Nodes[i].GetValue("P2");
                string theP3 = (string)this.treeListDataReceiveFilter.Nodes[i].GetValue("P3");

                DataReceiveFilter theItem = new DataReceiveFilter()
                {
                    EditFilterNumber = (DataReceiveFilter.EditFilter)theIndex,
                    P1 = theP1,
                    P2 = theP2
                };
                theList.Add(theItem);
            }
            return theList;
        }

        /// <summary>
        /// Returns the position of the first combo entry that compares equal to the action text.
        /// When none matches it returns 0, so the row is saved as the first action.
        /// </summary>
        private int GetIndex(string aAction)
        {
            for (int i = 0; i < this.repositoryItemComboBoxFilter.Items.Count; i++)
            {
                if (this.repositoryItemComboBoxFilter.Items[i] == aAction) { return i; }
            }
            return 0;
        }

        /// <summary>
        /// Appends one grid row per stored filter in list order, filling Action, P1 and P2; the
        /// Example column is left for UpdateExample.
        /// </summary>
        private void SetDataReceiveFilterToList(List<DataReceiveFilter> aDataReceiveFilter)
        {
            for (int j = 0; j < aDataReceiveFilter.Count; j++)
            {
                TreeListNode theNode = this.treeListDataReceiveFilter.AppendNode(null, null);
                theNode.SetValue("Action", this.repositoryItemComboBoxFilter.Items[(int)aDataReceiveFilter[j].EditFilterNumber]);
                theNode.SetValue("P1", aDataReceiveFilter[j].P1);
                theNode.SetValue("P2", aDataReceiveFilter[j].P2);
            }
        }

        /// <summary>
        /// The settings are rebuilt on every close, whether OK or Abort was pressed; only the
        /// DialogResult set by the buttons tells the two apart.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            this.myLayoutControlAdmin.Dispose();
            this.myLayoutControlAdmin = null;

            this.DataFilterSettings = this.CreateDataFilterSettings();
            base.OnClosing(e);
        }

        /// <summary>
        /// Runs before the base call so the Example column already holds values the first time the
        /// form is shown.
        /// </summary>
        protected override void OnCreateControl()
        {
            this.UpdateExample();
            base.OnCreateControl();
        }

        /// <summary>
        /// Returns a new object each time and does not change DataFilterSettings. DataChannelGuid
        /// keeps the new object's default when no channel is selected.
        /// </summary>
        private DataFilterSettings CreateDataFilterSettings()
        {
            DataFilterSettings theDataFilterSettings = new DataFilterSettings();

            theDataFilterSettings.Name = this.FilterName;
            theDataFilterSettings.StartString = this.StartString;
            theDataFilterSettings.EndString = this.EndString;
            theDataFilterSettings.ExampleString = this.comboBoxEditExample.Text;
            theDataFilterSettings.IsHex = this.SendAsHex;

            if (this.comboBoxEditVariables.SelectedIndex != -1)
            {
                DataChannel theChannel = (DataChannel)this.comboBoxEditVariables.Properties.Items[this.comboBoxEditVariables.SelectedIndex];
                theDataFilterSettings.DataChannelGuid = theChannel.Guid;
            }

            theDataFilterSettings.DataReceiveFilters = this.SaveDataReceiveFilterList();
            return theDataFilterSettings;
        }

        /// <summary>
        /// Holds the caller's record from construction until close, then the record rebuilt by
        /// OnClosing.
        /// </summary>
        public DataFilterSettings DataFilterSettings { get; protected set; }

        /// <summary>
        /// FilterName, StartString, SendAsHex and EndString read and write the editor controls
        /// directly, with no copy held in the form.
        /// </summary>
        private string FilterName
        {
            get { return this.textEditName.Text; }
            set { this.textEditName.Text = value; }
        }
        private string StartString
        {
            get { return this.textEditStart.Text; }
            set { this.textEditStart.Text = value; }
        }
        private bool SendAsHex
        {
            get { return this.checkEditSendAsHex.Checked; }
            set { this.checkEditSendAsHex.Checked = value; }
        }
        private string EndString
        {
            get { return this.textEditEndString.Text; }
            set { this.textEditEndString.Text = value; }
        }

        /// <summary>
        /// Close runs OnClosing, which captures the edited settings; the button's DialogResult of
        /// OK tells the caller the edit was accepted.
        /// </summary>
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void radioGroupType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.InitTypeMenu();
        }

        /// <summary>
        /// Adds a row with an empty action, which GetIndex saves as action 0. The Example column
        /// for the new row stays empty until the next cell or example change.
        /// </summary>
        private void simpleButtonAddAction_Click(object sender, EventArgs e)
        {
            TreeListNode theNode = this.treeListDataReceiveFilter.AppendNode(null, null);
            theNode.SetValue("Action", "");
            theNode.SetValue("P1", "");
            theNode.SetValue("P2", "");
        }

        /// <summary>
        /// Removes only the focused row, if any; remaining rows keep their Example values until
        /// UpdateExample runs again.
        /// </summary>
        private void simpleButtonDeleteAction_Click(object sender, EventArgs e)
        {
            if (this.treeListDataReceiveFilter.FocusedNode != null)
            {
                this.treeListDataReceiveFilter.Nodes.Remove(this.treeListDataReceiveFilter.FocusedNode);
            }
        }

        private void treeListDataReceiveFilter_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            this.UpdateExample();
        }

        /// <summary>
        /// Chains the filters: row 0 gets the example text, and each later row gets the previous
        /// row's result. With three rows, row 2 shows the text after rows 0, 1 and 2 have been
        /// applied. An empty example clears every row's Example cell instead.
        /// </summary>
        private void UpdateExample()
        {
            if (this.comboBoxEditExample.Text.Length > 0)
            {
                string theFilterString = this.comboBoxEditExample.Text;

                // Rebuilds the whole settings object so that DataReceiveFilters[i] reflects the
                // current contents of grid row i, including the edit that triggered this call.
                DataFilterSettings theDataFilterSettings = this.CreateDataFilterSettings();
                DataFilter theDataFilter = new DataFilter();

                for (int i = 0; i < this.treeListDataReceiveFilter.Nodes.Count; i++)
                {
                    theFilterString = theDataFilter.GetStringAfterFilter(
                        theFilterString, theDataFilterSettings.DataReceiveFilters[i]);

                    this.treeListDataReceiveFilter.Nodes[i].SetValue("Example", theFilterString);
                }
            }
            else
            {
                for (int i = 0; i < this.treeListDataReceiveFilter.Nodes.Count; i++)
                {
                    this.treeListDataReceiveFilter.Nodes[i].SetValue("Example", "");
                }
            }
        }

        private void comboBoxEditExample_EditValueChanged(object sender, EventArgs e)
        {
            this.UpdateExample();
        }

        /// <summary>
        /// Changing the channel switches the enabled fields; the other field values are kept.
        /// </summary>
        private void comboBoxEditVariables_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.InitTypeMenu();
        }

        /// <summary>
        /// Closes like OK, so OnClosing still rebuilds DataFilterSettings; the caller sees
        /// DialogResult Abort.
        /// </summary>
        private void simpleButtonAbort_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Vom Designer generiert
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEditExample = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButtonDeleteAction = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAddAction = new DevExpress.XtraEditors.SimpleButton();
            this.treeListDataReceiveFilter = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnAction = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBoxFilter = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.treeListColumnP1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEditP123 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.treeListColumnP2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnExample = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEditExample = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEditVariables = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditEndString = new DevExpress.XtraEditors.TextEdit();
            this.textEditStart = new DevExpress.XtraEditors.TextEdit();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDataChannel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDataReceiveFilters = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAddDataReceiveFilter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDeleteDataReceiveFilter = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemExample = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditSendAsHex = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemSendAsHex = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditExample.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDataReceiveFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditP123)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditExample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditVariables.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEndString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDataChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDataReceiveFilters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddDataReceiveFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleteDataReceiveFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendAsHex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendAsHex)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditSendAsHex);
            this.layoutControl.Controls.Add(this.simpleButtonAbort);
            this.layoutControl.Controls.Add(this.comboBoxEditExample);
            this.layoutControl.Controls.Add(this.simpleButtonDeleteAction);
            this.layoutControl.Controls.Add(this.simpleButtonAddAction);
            this.layoutControl.Controls.Add(this.treeListDataReceiveFilter);
            this.layoutControl.Controls.Add(this.simpleButtonOK);
            this.layoutControl.Controls.Add(this.comboBoxEditVariables);
            this.layoutControl.Controls.Add(this.textEditEndString);
            this.layoutControl.Controls.Add(this.textEditStart);
            this.layoutControl.Controls.Add(this.textEditName);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(1445, 794);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonAbort
            // 
            this.simpleButtonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.simpleButtonAbort.Location = new System.Drawing.Point(724, 760);
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            this.simpleButtonAbort.Size = new System.Drawing.Size(709, 22);
            this.simpleButtonAbort.StyleController = this.layoutControl;
            this.simpleButtonAbort.TabIndex = 26;
            this.simpleButtonAbort.Text = "Abort";
            this.simpleButtonAbort.Click += new System.EventHandler(this.simpleButtonAbort_Click);
            // 
            // comboBoxEditExample
            // 
            this.comboBoxEditExample.Location = new System.Drawing.Point(82, 131);
            this.comboBoxEditExample.Name = "comboBoxEditExample";
            this.comboBoxEditExample.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditExample.Properties.Items.AddRange(new object[] {
            "SR,01,037,-000099998;-000099998;+000129400"});
            this.comboBoxEditExample.Size = new System.Drawing.Size(1351, 20);
            this.comboBoxEditExample.StyleController = this.layoutControl;
            this.comboBoxEditExample.TabIndex = 25;
            this.comboBoxEditExample.EditValueChanged += new System.EventHandler(this.comboBoxEditExample_EditValueChanged);
            // 
            // simpleButtonDeleteAction
            // 
            this.simpleButtonDeleteAction.Location = new System.Drawing.Point(1353, 181);
            this.simpleButtonDeleteAction.Name = "simpleButtonDeleteAction";
            this.simpleButtonDeleteAction.Size = new System.Drawing.Size(80, 22);
            this.simpleButtonDeleteAction.StyleController = this.layoutControl;
            this.simpleButtonDeleteAction.TabIndex = 24;
            this.simpleButtonDeleteAction.Text = "löschen";
            this.simpleButtonDeleteAction.Click += new System.EventHandler(this.simpleButtonDeleteAction_Click);
            // 
            // simpleButtonAddAction
            // 
            this.simpleButtonAddAction.Location = new System.Drawing.Point(1353, 155);
            this.simpleButtonAddAction.Name = "simpleButtonAddAction";
            this.simpleButtonAddAction.Size = new System.Drawing.Size(80, 22);
            this.simpleButtonAddAction.StyleController = this.layoutControl;
            this.simpleButtonAddAction.TabIndex = 23;
            this.simpleButtonAddAction.Text = "hinzufügen";
            this.simpleButtonAddAction.Click += new System.EventHandler(this.simpleButtonAddAction_Click);
            // 
            // treeListDataReceiveFilter
            // 
            this.treeListDataReceiveFilter.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnAction,
            this.treeListColumnP1,
            this.treeListColumnP2,
            this.treeListColumnExample});
            this.treeListDataReceiveFilter.Location = new System.Drawing.Point(12, 155);
            this.treeListDataReceiveFilter.Name = "treeListDataReceiveFilter";
            this.treeListDataReceiveFilter.OptionsCustomization.AllowFilter = false;
            this.treeListDataReceiveFilter.OptionsCustomization.AllowSort = false;
            this.treeListDataReceiveFilter.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditP123,
            this.repositoryItemComboBoxFilter,
            this.repositoryItemTextEditExample});
            this.treeListDataReceiveFilter.Size = new System.Drawing.Size(1337, 601);
            this.treeListDataReceiveFilter.TabIndex = 22;
            this.treeListDataReceiveFilter.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListDataReceiveFilter_CellValueChanged);
            // 
            // treeListColumnAction
            // 
            this.treeListColumnAction.Caption = "Aktion";
            this.treeListColumnAction.ColumnEdit = this.repositoryItemComboBoxFilter;
            this.treeListColumnAction.FieldName = "Action";
            this.treeListColumnAction.Name = "treeListColumnAction";
            this.treeListColumnAction.Visible = true;
            this.treeListColumnAction.VisibleIndex = 0;
            this.treeListColumnAction.Width = 531;
            // 
            // repositoryItemComboBoxFilter
            // 
            this.repositoryItemComboBoxFilter.AutoHeight = false;
            this.repositoryItemComboBoxFilter.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxFilter.Items.AddRange(new object[] {
            "Keine Aktion",
            "Anfang-Zeichenkette dass zum erkennen dient, wird entfernt",
            "Die ersten Zeichen-Anzahl \'P1\' entfernen",
            "Die letzten Zeichen-Anzahl \'P1\' entfernen",
            "String mit einem Zeichen \'P1\' splitten und Split Nummer \'P2\' nehmen",
            "Alles hinter dem Zeichen \'P1\' entfernen",
            "Alles vor dem Zeichen \'P1\' entfernen"});
            this.repositoryItemComboBoxFilter.Name = "repositoryItemComboBoxFilter";
            this.repositoryItemComboBoxFilter.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // treeListColumnP1
            // 
            this.treeListColumnP1.Caption = "P1";
            this.treeListColumnP1.ColumnEdit = this.repositoryItemTextEditP123;
            this.treeListColumnP1.FieldName = "P1";
            this.treeListColumnP1.Name = "treeListColumnP1";
            this.treeListColumnP1.Visible = true;
            this.treeListColumnP1.VisibleIndex = 1;
            this.treeListColumnP1.Width = 100;
            // 
            // repositoryItemTextEditP123
            // 
            this.repositoryItemTextEditP123.AutoHeight = false;
            this.repositoryItemTextEditP123.Name = "repositoryItemTextEditP123";
            // 
            // treeListColumnP2
            // 
            this.treeListColumnP2.Caption = "P2";
            this.treeListColumnP2.ColumnEdit = this.repositoryItemTextEditP123;
            this.treeListColumnP2.FieldName = "P2";
            this.treeListColumnP2.Name = "treeListColumnP2";
            this.treeListColumnP2.Visible = true;
            this.treeListColumnP2.VisibleIndex = 2;
            this.treeListColumnP2.Width = 88;
            // 
            // treeListColumnExample
            // 
            this.treeListColumnExample.Caption = "Aus Beispiel";
            this.treeListColumnExample.ColumnEdit = this.repositoryItemTextEditExample;
            this.treeListColumnExample.FieldName = "Example";
            this.treeListColumnExample.Name = "treeListColumnExample";
            this.treeListColumnExample.Visible = true;
            this.treeListColumnExample.VisibleIndex = 3;
            this.treeListColumnExample.Width = 485;
            // 
            // repositoryItemTextEditExample
            // 
            this.repositoryItemTextEditExample.AutoHeight = false;
            this.repositoryItemTextEditExample.Name = "repositoryItemTextEditExample";
            this.repositoryItemTextEditExample.ReadOnly = true;
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOK.Location = new System.Drawing.Point(12, 760);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(708, 22);
            this.simpleButtonOK.StyleController = this.layoutControl;
            this.simpleButtonOK.TabIndex = 18;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // comboBoxEditVariables
            // 
            this.comboBoxEditVariables.EditValue = "";
            this.comboBoxEditVariables.Location = new System.Drawing.Point(82, 36);
            this.comboBoxEditVariables.Name = "comboBoxEditVariables";
            this.comboBoxEditVariables.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditVariables.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditVariables.Size = new System.Drawing.Size(1351, 20);
            this.comboBoxEditVariables.StyleController = this.layoutControl;
            this.comboBoxEditVariables.TabIndex = 17;
            this.comboBoxEditVariables.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditVariables_SelectedIndexChanged);
            // 
            // textEditEndString
            // 
            this.textEditEndString.Location = new System.Drawing.Point(82, 107);
            this.textEditEndString.Name = "textEditEndString";
            this.textEditEndString.Size = new System.Drawing.Size(1351, 20);
            this.textEditEndString.StyleController = this.layoutControl;
            this.textEditEndString.TabIndex = 6;
            // 
            // textEditStart
            // 
            this.textEditStart.Location = new System.Drawing.Point(82, 83);
            this.textEditStart.Name = "textEditStart";
            this.textEditStart.Size = new System.Drawing.Size(1351, 20);
            this.textEditStart.StyleController = this.layoutControl;
            this.textEditStart.TabIndex = 5;
            // 
            // textEditName
            // 
            this.textEditName.Location = new System.Drawing.Point(82, 12);
            this.textEditName.Name = "textEditName";
            this.textEditName.Size = new System.Drawing.Size(1351, 20);
            this.textEditName.StyleController = this.layoutControl;
            this.textEditName.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemName,
            this.layoutControlItemStart,
            this.layoutControlItemEnd,
            this.layoutControlItemOK,
            this.layoutControlItemDataChannel,
            this.layoutControlItemDataReceiveFilters,
            this.layoutControlItemAddDataReceiveFilter,
            this.layoutControlItemDeleteDataReceiveFilter,
            this.emptySpaceItem1,
            this.layoutControlItemExample,
            this.layoutControlItemAbort,
            this.layoutControlItemSendAsHex});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1445, 794);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.Control = this.textEditName;
            this.layoutControlItemName.CustomizationFormText = "[Filter- Name]";
            this.layoutControlItemName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Size = new System.Drawing.Size(1425, 24);
            this.layoutControlItemName.Text = "Name";
            this.layoutControlItemName.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItemStart
            // 
            this.layoutControlItemStart.Control = this.textEditStart;
            this.layoutControlItemStart.CustomizationFormText = "[Start String]";
            this.layoutControlItemStart.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItemStart.Name = "layoutControlItemStart";
            this.layoutControlItemStart.Size = new System.Drawing.Size(1425, 24);
            this.layoutControlItemStart.Text = "Start string";
            this.layoutControlItemStart.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItemEnd
            // 
            this.layoutControlItemEnd.Control = this.textEditEndString;
            this.layoutControlItemEnd.CustomizationFormText = "[End String]";
            this.layoutControlItemEnd.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItemEnd.Name = "layoutControlItemEnd";
            this.layoutControlItemEnd.Size = new System.Drawing.Size(1425, 24);
            this.layoutControlItemEnd.Text = "End string";
            this.layoutControlItemEnd.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.simpleButtonOK;
            this.layoutControlItemOK.CustomizationFormText = "[Button - OK]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 748);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(712, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemDataChannel
            // 
            this.layoutControlItemDataChannel.Control = this.comboBoxEditVariables;
            this.layoutControlItemDataChannel.CustomizationFormText = "[Data Channel]";
            this.layoutControlItemDataChannel.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemDataChannel.Name = "layoutControlItemDataChannel";
            this.layoutControlItemDataChannel.Size = new System.Drawing.Size(1425, 24);
            this.layoutControlItemDataChannel.Text = "Data Channel";
            this.layoutControlItemDataChannel.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItemDataReceiveFilters
            // 
            this.layoutControlItemDataReceiveFilters.Control = this.treeListDataReceiveFilter;
            this.layoutControlItemDataReceiveFilters.CustomizationFormText = "[Data Receive Filters]";
            this.layoutControlItemDataReceiveFilters.Location = new System.Drawing.Point(0, 143);
            this.layoutControlItemDataReceiveFilters.Name = "layoutControlItemDataReceiveFilters";
            this.layoutControlItemDataReceiveFilters.Size = new System.Drawing.Size(1341, 605);
            this.layoutControlItemDataReceiveFilters.Text = "Data Receive Filters";
            this.layoutControlItemDataReceiveFilters.TextVisible = false;
            // 
            // layoutControlItemAddDataReceiveFilter
            // 
            this.layoutControlItemAddDataReceiveFilter.Control = this.simpleButtonAddAction;
            this.layoutControlItemAddDataReceiveFilter.CustomizationFormText = "[Add Data Receive Filter]";
            this.layoutControlItemAddDataReceiveFilter.Location = new System.Drawing.Point(1341, 143);
            this.layoutControlItemAddDataReceiveFilter.Name = "layoutControlItemAddDataReceiveFilter";
            this.layoutControlItemAddDataReceiveFilter.Size = new System.Drawing.Size(84, 26);
            this.layoutControlItemAddDataReceiveFilter.Text = "Add data receive filter";
            this.layoutControlItemAddDataReceiveFilter.TextVisible = false;
            // 
            // layoutControlItemDeleteDataReceiveFilter
            // 
            this.layoutControlItemDeleteDataReceiveFilter.Control = this.simpleButtonDeleteAction;
            this.layoutControlItemDeleteDataReceiveFilter.CustomizationFormText = "[Delete data receive filter]";
            this.layoutControlItemDeleteDataReceiveFilter.Location = new System.Drawing.Point(1341, 169);
            this.layoutControlItemDeleteDataReceiveFilter.Name = "layoutControlItemDeleteDataReceiveFilter";
            this.layoutControlItemDeleteDataReceiveFilter.Size = new System.Drawing.Size(84, 26);
            this.layoutControlItemDeleteDataReceiveFilter.Text = "Delete data receive filter";
            this.layoutControlItemDeleteDataReceiveFilter.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(1341, 195);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(84, 553);
            // 
            // layoutControlItemExample
            // 
            this.layoutControlItemExample.Control = this.comboBoxEditExample;
            this.layoutControlItemExample.CustomizationFormText = "[Example String]";
            this.layoutControlItemExample.Location = new System.Drawing.Point(0, 119);
            this.layoutControlItemExample.Name = "layoutControlItemExample";
            this.layoutControlItemExample.Size = new System.Drawing.Size(1425, 24);
            this.layoutControlItemExample.Text = "Beispiel-String";
            this.layoutControlItemExample.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItemAbort
            // 
            this.layoutControlItemAbort.Control = this.simpleButtonAbort;
            this.layoutControlItemAbort.CustomizationFormText = "[Abort - Button]";
            this.layoutControlItemAbort.Location = new System.Drawing.Point(712, 748);
            this.layoutControlItemAbort.Name = "layoutControlItemAbort";
            this.layoutControlItemAbort.Size = new System.Drawing.Size(713, 26);
            this.layoutControlItemAbort.Text = "Abort";
            this.layoutControlItemAbort.TextVisible = false;
            // 
            // checkEditSendAsHex
            // 
            this.checkEditSendAsHex.Location = new System.Drawing.Point(12, 60);
            this.checkEditSendAsHex.Name = "checkEditSendAsHex";
            this.checkEditSendAsHex.Properties.Caption = "Send as hex";
            this.checkEditSendAsHex.Size = new System.Drawing.Size(1421, 19);
            this.checkEditSendAsHex.StyleController = this.layoutControl;
            this.checkEditSendAsHex.TabIndex = 27;
            // 
            // layoutControlItemSendAsHex
            // 
            this.layoutControlItemSendAsHex.Control = this.checkEditSendAsHex;
            this.layoutControlItemSendAsHex.CustomizationFormText = "[Send As Hex]";
            this.layoutControlItemSendAsHex.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemSendAsHex.Name = "layoutControlItemSendAsHex";
            this.layoutControlItemSendAsHex.Size = new System.Drawing.Size(1425, 23);
            this.layoutControlItemSendAsHex.TextVisible = false;
            // 
            // DlgTCPFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 794);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "DlgTCPFilter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filter";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditExample.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDataReceiveFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditP123)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditExample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditVariables.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEndString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDataChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDataReceiveFilters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddDataReceiveFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleteDataReceiveFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendAsHex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendAsHex)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraEditors.TextEdit textEditEndString;
        private DevExpress.XtraEditors.TextEdit textEditStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEnd;
        /// <summary>
        /// Items are DataChannel objects from GetDataChannels, not strings; SelectedIndex is the
        /// position used by IndexOf, InitTypeMenu and CreateDataFilterSettings.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditVariables;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDataChannel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        /// <summary>
        /// Rows are flat top-level nodes with the fields Action, P1, P2 and the read-only Example;
        /// row order is filter order.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeListDataReceiveFilter;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnAction;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnP1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnP2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDataReceiveFilters;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditP123;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDeleteAction;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddAction;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddDataReceiveFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeleteDataReceiveFilter;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Editor for the Action column; its item positions are the EditFilterNumber values, set by
        /// the constructor.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxFilter;
        /// <summary>
        /// Source text for the Example column; its value is also saved as ExampleString.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditExample;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnExample;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExample;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditExample;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
        private DevExpress.XtraEditors.CheckEdit checkEditSendAsHex;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendAsHex;
    }
}
