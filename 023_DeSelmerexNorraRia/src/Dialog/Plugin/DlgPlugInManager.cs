/*
 * Shows the plugins reported by the PluginManager in an editable grid and writes the user's
 * choices back to the document's plugin settings. The constructor sets up layout persistence,
 * fills the autostart combo with three localized strings and calls InitList to add one row per
 * plugin. On OK, each row's check box and combo text are turned back into settings. The autostart
 * choice is stored in the grid as display text, so it is matched to a setting by comparing it with
 * the same resource strings. Escape closes the dialog without applying anything.
 */
using De.Selmerex.NorraRia.Plugins;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Plugin;

public class DlgPlugInManager : DevExpress.XtraEditors.XtraForm
{
    private DevExpress.XtraTreeList.TreeList treeListPlugIns;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnOn;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnFile;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDescription;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditOn;
    private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
    private DevExpress.XtraEditors.TextEdit textEditWorkDirectory;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnStartOfterFileLoad;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxStart;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPlugInList;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPluginDirectory;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
    private DevExpress.XtraEditors.LabelControl labelControlLicenseInfo;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLicenseInfo;
    private NorraRiaApp myParent;
    private PluginManager myPluginManager;
    private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;
    private IContainer components;

    public DlgPlugInManager(NorraRiaApp aParent, PluginManager aPluginManager)
    {
        this.InitializeComponent();
        myParent = aParent;
        myPluginManager = aPluginManager;
        // The layout admin is keyed by the dialog name and is disposed and cleared in OnClosing,
        // so it must not be used after the form starts closing.
        myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgPlugInManager");
        myLayoutControlAdmin.Init();
        textEditWorkDirectory.Text = myParent.Document.CurrentDirectory + "\\plugins";
        // The three strings added here are the only values the Start column can hold. InitList and
        // the OK handler both map modes to these texts, so all three places must use the same
        // resource keys.
        repositoryItemComboBoxStart.Items.Clear();
        repositoryItemComboBoxStart.Items.Add(myParent.Document.GetResourceString("norraRia_264"));
        repositoryItemComboBoxStart.Items.Add(myParent.Document.GetResourceString("norraRia_265"));
        repositoryItemComboBoxStart.Items.Add(myParent.Document.GetResourceString("norraRia_266"));
        this.InitList();
    }

    protected override void OnClosing(CancelEventArgs e)
    {
        myLayoutControlAdmin.Dispose();
        myLayoutControlAdmin = null;
        base.OnClosing(e);
    }

    protected override void OnLoad(EventArgs e)
    {
        // Any version other than Basic disables the list and directory and shows the license
        // label. Basic enables them and shows the label only in layout customization.
        if (myParent.SoftwareVersion.Version != De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Basic)
        {
            layoutControlItemPlugInList.Enabled = false;
            layoutControlItemPluginDirectory.Enabled = false;
            layoutControlItemLicenseInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
        else
        {
            layoutControlItemPlugInList.Enabled = true;
            layoutControlItemPluginDirectory.Enabled = true;
            layoutControlItemLicenseInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
        }
        base.OnLoad(e);
    }

    private void InitList()
    {
        // Begin/EndUnboundLoad batch the row appends so the tree updates once, after all rows are
        // added.
        treeListPlugIns.BeginUnboundLoad();
        foreach (string name in myPluginManager.GetPlugInNames())
        {
            // The "Path offset" plugin gets no row, so the OK handler never changes its settings.
            if (name != "Path offset")
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode node = treeListPlugIns.AppendNode(null, null);
                // These keys must match the FieldName values set on the columns in
                // InitializeComponent.
                node.SetValue("File", name);
                node.SetValue("On", myParent.Document.Settings.PlugIns.IsOn(name));
                node.SetValue("Description", myPluginManager.GetDescription(name));
                switch (myParent.Document.Settings.PlugIns.GetAutoStart(name))
                {
                    case De.Selmerex.NorraRia.Settings.PluginStart.PluginAutoStart.AfterFileLoad:
                        node.SetValue("Start", myParent.Document.GetResourceString("norraRia_265"));
                        break;
                    case De.Selmerex.NorraRia.Settings.PluginStart.PluginAutoStart.AfterAppStart:
                        node.SetValue("Start", myParent.Document.GetResourceString("norraRia_266"));
                        break;
                    // Any autostart value other than AfterFileLoad or AfterAppStart shows as the
                    // first item (norraRia_264).
                    default:
                        node.SetValue("Start", myParent.Document.GetResourceString("norraRia_264"));
                        break;
                }
            }
        }
        treeListPlugIns.EndUnboundLoad();
    }

    private void simpleButtonOK_Click(object sender, EventArgs e)
    {
        // Only top-level nodes are visited. InitList appends every row with a null parent, so this
        // covers all rows.
        for (int index = 0; index < treeListPlugIns.Nodes.Count; ++index)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode node = treeListPlugIns.Nodes[index];
            // The cast relies on "On" holding a bool, which InitList sets from IsOn and the check
            // editor keeps.
            bool flag = (bool)node.GetValue("On");
            string pluginName = (string)node.GetValue("File");
            if (flag)
                myParent.Document.Settings.PlugIns.AddOn(pluginName);
            else
                myParent.Document.Settings.PlugIns.Remove(pluginName);
            string str = (string)node.GetValue("Start");
            // Autostart is first reset to 0 and then overwritten on a text match. A row showing
            // norraRia_265 ends at 1, norraRia_266 ends at 2, and norraRia_264 (or any other text)
            // stays 0.
            myParent.Document.Settings.PlugIns.AddToAutoStart(pluginName, 0);
            if (str == myParent.Document.GetResourceString("norraRia_265"))
                myParent.Document.Settings.PlugIns.AddToAutoStart(pluginName, 1);
            if (str == myParent.Document.GetResourceString("norraRia_266"))
                myParent.Document.Settings.PlugIns.AddToAutoStart(pluginName, 2);
        }
        this.Close();
    }

    /// <summary>
    /// KeyPreview is set in InitializeComponent, so the form receives Escape even when a child
    /// control has focus. Closing this way skips the OK handler, so edits are discarded.
    /// </summary>
    private void DlgPlugInManager_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode != Keys.Escape)
            return;
        this.Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// The Start combo uses DisableTextEditor, which stops free typing. This keeps cell text
    /// limited to the listed items, so the string comparisons in the OK handler can match.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (De.Selmerex.NorraRia.Dialog.Plugin.DlgPlugInManager));
        treeListPlugIns = new DevExpress.XtraTreeList.TreeList();
        treeListColumnOn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        repositoryItemCheckEditOn = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        treeListColumnFile = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        treeListColumnDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        treeListColumnStartOfterFileLoad = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        repositoryItemComboBoxStart = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
        layoutControl = new DevExpress.XtraLayout.LayoutControl();
        textEditWorkDirectory = new DevExpress.XtraEditors.TextEdit();
        Root = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItemPlugInList = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItemPluginDirectory = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
        labelControlLicenseInfo = new DevExpress.XtraEditors.LabelControl();
        layoutControlItemLicenseInfo = new DevExpress.XtraLayout.LayoutControlItem();
        ((System.ComponentModel.ISupportInitialize) treeListPlugIns).BeginInit();
        ((System.ComponentModel.ISupportInitialize) repositoryItemCheckEditOn).BeginInit();
        ((System.ComponentModel.ISupportInitialize) repositoryItemComboBoxStart).BeginInit();
        ((System.ComponentModel.ISupportInitialize) layoutControl).BeginInit();
        layoutControl.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) textEditWorkDirectory.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize) Root).BeginInit();
        ((System.ComponentModel.ISupportInitialize) layoutControlItemPlugInList).BeginInit();
        ((System.ComponentModel.ISupportInitialize) layoutControlItemPluginDirectory).BeginInit();
        ((System.ComponentModel.ISupportInitialize) layoutControlItemOK).BeginInit();
        ((System.ComponentModel.ISupportInitialize) layoutControlItemLicenseInfo).BeginInit();
        SuspendLayout();
        treeListPlugIns.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[4]
        {
            treeListColumnOn,
            treeListColumnFile,
            treeListColumnDescription,
            treeListColumnStartOfterFileLoad
        });
        treeListPlugIns.Location = new System.Drawing.Point(12, 52);
        treeListPlugIns.Name = "treeListPlugIns";
        treeListPlugIns.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[2]
        {
            repositoryItemCheckEditOn,
            repositoryItemComboBoxStart
        });
        treeListPlugIns.Size = new System.Drawing.Size(764, 142);
        treeListPlugIns.TabIndex = 0;
        treeListColumnOn.Caption = "Active";
        treeListColumnOn.ColumnEdit = repositoryItemCheckEditOn;
        treeListColumnOn.FieldName = "On";
        treeListColumnOn.Name = "treeListColumnOn";
        treeListColumnOn.Visible = true;
        treeListColumnOn.VisibleIndex = 0;
        treeListColumnOn.Width = 52;
        repositoryItemCheckEditOn.AutoHeight = false;
        repositoryItemCheckEditOn.Caption = "Check";
        repositoryItemCheckEditOn.Name = "repositoryItemCheckEditOn";
        treeListColumnFile.Caption = "File name";
        treeListColumnFile.FieldName = "File";
        treeListColumnFile.Name = "treeListColumnFile";
        treeListColumnFile.OptionsColumn.AllowEdit = false;
        treeListColumnFile.OptionsColumn.ReadOnly = true;
        treeListColumnFile.Visible = true;
        treeListColumnFile.VisibleIndex = 1;
        treeListColumnFile.Width = 110;
        treeListColumnDescription.Caption = "Description";
        treeListColumnDescription.FieldName = "Description";
        treeListColumnDescription.Name = "treeListColumnDescription";
        treeListColumnDescription.OptionsColumn.AllowEdit = false;
        treeListColumnDescription.OptionsColumn.ReadOnly = true;
        treeListColumnDescription.Visible = true;
        treeListColumnDescription.VisibleIndex = 2;
        treeListColumnDescription.Width = 237;
        treeListColumnStartOfterFileLoad.Caption = "Autostart";
        treeListColumnStartOfterFileLoad.ColumnEdit = repositoryItemComboBoxStart;
        treeListColumnStartOfterFileLoad.FieldName = "Start";
        treeListColumnStartOfterFileLoad.Name = "treeListColumnStartOfterFileLoad";
        treeListColumnStartOfterFileLoad.Visible = true;
        treeListColumnStartOfterFileLoad.VisibleIndex = 3;
        treeListColumnStartOfterFileLoad.Width = 133;
        repositoryItemComboBoxStart.AutoHeight = false;
        repositoryItemComboBoxStart.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        repositoryItemComboBoxStart.Name = "repositoryItemComboBoxStart";
        repositoryItemComboBoxStart.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        simpleButtonOK.Location = new System.Drawing.Point(12, 222);
        simpleButtonOK.Name = "simpleButtonOK";
        simpleButtonOK.Size = new System.Drawing.Size(764, 22);
        simpleButtonOK.StyleController = layoutControl;
        simpleButtonOK.TabIndex = 1;
        simpleButtonOK.Text = "OK";
        simpleButtonOK.Click += new System.EventHandler(simpleButtonOK_Click);
        layoutControl.Controls.Add(labelControlLicenseInfo);
        layoutControl.Controls.Add(simpleButtonOK);
        layoutControl.Controls.Add(textEditWorkDirectory);
        layoutControl.Controls.Add(treeListPlugIns);
        layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutControl.Location = new System.Drawing.Point(0, 0);
        layoutControl.Name = "layoutControl";
        layoutControl.Root = Root;
        layoutControl.Size = new System.Drawing.Size(788, 256);
        layoutControl.TabIndex = 26;
        layoutControl.Text = "layoutControl1";
        textEditWorkDirectory.Location = new System.Drawing.Point(88, 198);
        textEditWorkDirectory.Name = "textEditWorkDirectory";
        textEditWorkDirectory.Properties.ReadOnly = true;
        textEditWorkDirectory.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
        textEditWorkDirectory.Size = new System.Drawing.Size(688, 20);
        textEditWorkDirectory.StyleController = layoutControl;
        textEditWorkDirectory.TabIndex = 24;
        Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        Root.GroupBordersVisible = false;
        Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[4]
        {
            layoutControlItemPlugInList,
            layoutControlItemPluginDirectory,
            layoutControlItemOK,
            layoutControlItemLicenseInfo
        });
        Root.Name = "Root";
        Root.Size = new System.Drawing.Size(788, 256);
        Root.TextVisible = false;
        layoutControlItemPlugInList.Control = treeListPlugIns;
        layoutControlItemPlugInList.CustomizationFormText = "[Plugin List]";
        layoutControlItemPlugInList.Location = new System.Drawing.Point(0, 40);
        layoutControlItemPlugInList.Name = "layoutControlItemPlugInList";
        layoutControlItemPlugInList.Size = new System.Drawing.Size(768, 146);
        layoutControlItemPlugInList.Text = "PlugIn list";
        layoutControlItemPlugInList.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItemPlugInList.TextVisible = false;
        layoutControlItemPluginDirectory.Control = textEditWorkDirectory;
        layoutControlItemPluginDirectory.CustomizationFormText = "[Plugin Directory]";
        layoutControlItemPluginDirectory.Location = new System.Drawing.Point(0, 186);
        layoutControlItemPluginDirectory.Name = "layoutControlItemPluginDirectory";
        layoutControlItemPluginDirectory.Size = new System.Drawing.Size(768, 24);
        layoutControlItemPluginDirectory.Text = "Plugin directory";
        layoutControlItemPluginDirectory.TextSize = new System.Drawing.Size(72, 13);
        layoutControlItemOK.Control = simpleButtonOK;
        layoutControlItemOK.CustomizationFormText = "[OK Button]";
        layoutControlItemOK.Location = new System.Drawing.Point(0, 210);
        layoutControlItemOK.Name = "layoutControlItemOK";
        layoutControlItemOK.Size = new System.Drawing.Size(768, 26);
        layoutControlItemOK.Text = "OK";
        layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItemOK.TextVisible = false;
        labelControlLicenseInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        labelControlLicenseInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        labelControlLicenseInfo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("labelControlLicenseInfo.ImageOptions.SvgImage");
        labelControlLicenseInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
        labelControlLicenseInfo.Location = new System.Drawing.Point(12, 12);
        labelControlLicenseInfo.Name = "labelControlLicenseInfo";
        labelControlLicenseInfo.Size = new System.Drawing.Size(764, 36);
        labelControlLicenseInfo.StyleController = layoutControl;
        labelControlLicenseInfo.TabIndex = 75;
        labelControlLicenseInfo.Text = "This feature is available from the Pro version. Update now to benefit from additional features. By doing so, you are supporting the further development of this software.";
        layoutControlItemLicenseInfo.Control = labelControlLicenseInfo;
        layoutControlItemLicenseInfo.CustomizationFormText = "[License Info]";
        layoutControlItemLicenseInfo.Location = new System.Drawing.Point(0, 0);
        layoutControlItemLicenseInfo.Name = "layoutControlItemLicenseInfo";
        layoutControlItemLicenseInfo.Size = new System.Drawing.Size(768, 40);
        layoutControlItemLicenseInfo.Text = "License info";
        layoutControlItemLicenseInfo.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItemLicenseInfo.TextVisible = false;
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        ClientSize = new System.Drawing.Size(788, 256);
        Controls.Add(layoutControl);
        IconOptions.ShowIcon = false;
        KeyPreview = true;
        MinimizeBox = false;
        Name = nameof (DlgPlugInManager);
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "Plugin manager";
        KeyDown += new System.Windows.Forms.KeyEventHandler(DlgPlugInManager_KeyDown);
        ((System.ComponentModel.ISupportInitialize) treeListPlugIns).EndInit();
        ((System.ComponentModel.ISupportInitialize) repositoryItemCheckEditOn).EndInit();
        ((System.ComponentModel.ISupportInitialize) repositoryItemComboBoxStart).EndInit();
        ((System.ComponentModel.ISupportInitialize) layoutControl).EndInit();
        layoutControl.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize) textEditWorkDirectory.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize) Root).EndInit();
        ((System.ComponentModel.ISupportInitialize) layoutControlItemPlugInList).EndInit();
        ((System.ComponentModel.ISupportInitialize) layoutControlItemPluginDirectory).EndInit();
        ((System.ComponentModel.ISupportInitialize) layoutControlItemOK).EndInit();
        ((System.ComponentModel.ISupportInitialize) layoutControlItemLicenseInfo).EndInit();
        ResumeLayout(false);
    }
}
