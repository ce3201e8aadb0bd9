/*
 * Provides a file-open panel: a lazily loaded folder tree on the left, a file list for the focused
 * folder, a file-name box with recently used files, a filter box and a preview panel hosted by the
 * caller. The host must call Init after construction, because it supplies the preview control, the
 * settings, the filter string and the host form that the Open and Abort buttons close. Focusing a
 * folder reloads the file list through the selected filter and records SelectedDirectory. Clicking
 * or focusing a file sends its name through SetFileName, which joins it with that directory,
 * updates preview, FileName and IsOpen, and moves the path to the front of LastFileNames.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.Utils.Behaviors;
using DevExpress.XtraEditors.Behaviors;
using DevExpress.XtraTreeList.Columns;
using System.IO;
using System.Drawing;
using De.Selmerex.Layout;
using DevExpress.Utils.Svg;
using De.Selmerex.NorraRia.Dialog.File.Open;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.NorraRia.Dialog.File.Open
{
    public class OpenFileExControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Holds the filter string split on '|', so even indexes are the labels shown in the filter
        /// box and odd indexes are their pattern lists.
        /// </summary>
        private string[] myFilterType       = null;
        private NorraRiaApp myParent         = null;
        private LayoutControlAdmin myLayoutControlAdmin = null;
        /// <summary>
        /// Supplied by Init and used by the selection handlers to show or clear a preview, so those
        /// handlers depend on Init having run.
        /// </summary>
        private FilePreviewControl myFilePreviewControl = null;
        private DevExpress.XtraEditors.XtraForm myXtraForm = null;
        /// <summary>
        /// Raw filter string in the "label|patterns|label|patterns" form that the Filter setter
        /// splits.
        /// </summary>
        private string myFilter = "*.*";

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.BreadCrumbEdit breadCrumbEdit;
        private DevExpress.XtraTreeList.TreeList navigationTreeList;
        private DevExpress.XtraTreeList.TreeList treeListFiles;
        private DevExpress.XtraTreeList.Columns.TreeListColumn navNameCol;
        private DevExpress.XtraTreeList.Columns.TreeListColumn displayNameCol;
        private DevExpress.XtraTreeList.Columns.TreeListColumn displayModifiedCol;
        private DevExpress.XtraTreeList.Columns.TreeListColumn displaySizeCol;
        private DevExpress.XtraTreeList.Columns.TreeListColumn displayCreateCol;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.Behaviors.BreadCrumbEvents breadCrumbEvents1;
        private DevExpress.XtraEditors.SearchControl searchControl;
        private DevExpress.XtraTreeList.Columns.TreeListColumn displayTypeColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn displayPathColumn;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem breadCrumbItem;
        private DevExpress.XtraLayout.LayoutControlItem searchControlItem;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditFileName;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOpen;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditFilter;
        private DevExpress.XtraEditors.PanelControl panelControlPreView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFileList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDirectories;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPreview;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFileName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFileFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOpen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
        private DevExpress.XtraEditors.LabelControl labelControlLicenseInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLicenseInfo;

        /// <summary>
        /// Full path of the folder focused in the navigation tree; SetFileName prefixes it to the
        /// typed name to build the file path.
        /// </summary>
        public string SelectedDirectory { get; protected set; } = "";
        /// <summary>
        /// Exposes the file list so the host can reach the control that shows the files.
        /// </summary>
        public DevExpress.XtraTreeList.TreeList MainControl
        {
            get
            {
                return this.treeListFiles;
            }
        }
        public string InitialDirectory { get; set; } = "";
        public string FileName { get; set; } = "";
        /// <summary>
        /// Recently used paths, newest first; Init takes them from the document settings and
        /// SetFileName reorders and trims them.
        /// </summary>
        public List<string> LastFileNames { get; set; } = new List<string>();

        /// <summary>
        /// Passed to the layout administrator created in Init.
        /// </summary>
        private string myFile = "";

        /// <summary>
        /// Set while SetFileName runs, so a nested call raised by its own control updates returns
        /// at once instead of repeating the work.
        /// </summary>
        private bool mySetFile = false;
        private Object LockThis = new Object();


        public OpenFileExControl()
        {
            InitializeComponent();
            // Item.ImageSize is set on the Item type rather than on this instance, so this also
            // affects the icon size used by the tree items.
            CalcImageSize();
        }

        /// <summary>
        /// Setting the filter rebuilds the filter box from the even-indexed labels and selects the
        /// first one, e.g. "Text|*.txt|Tables|*.csv;*.tsv" lists "Text" and "Tables".
        /// </summary>
        public string Filter
        {
            get
            {
                return myFilter;
            }
            set
            {
                myFilter = value;
                this.myFilterType = this.myFilter.Split(new char[] { '|' });
                this.comboBoxEditFilter.Properties.Items.Clear();
                for (int i = 0; i < this.myFilterType.Length; i += 2)
                {
                    this.comboBoxEditFilter.Properties.Items.Add(this.myFilterType[i]);
                }
                if (comboBoxEditFilter.Properties.Items.Count > 0)
                {
                    comboBoxEditFilter.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Reads and writes the filter box's selected index directly, so a value is only meaningful
        /// after the box has entries.
        /// </summary>
        public int FilterIndex
        {
            get
            {
                return this.comboBoxEditFilter.SelectedIndex;
            }
            set
            {
                this.comboBoxEditFilter.SelectedIndex = value;
            }
        }

        /// <summary>
        /// Turns the patterns of the selected entry into extension fragments: with entry 1 of
        /// "Text|*.txt|Tables|*.csv;*.tsv" it reads index 3 and returns ".csv" and ".tsv" once the
        /// asterisks are stripped. Entry 0, or no selection, yields null.
        /// </summary>
        private string[] SelectedFilter
        {
            get
            {
                if (this.comboBoxEditFilter.SelectedIndex > 0)
                {
                    return this.myFilterType[comboBoxEditFilter.SelectedIndex * 2 + 1].Replace("*", "").Split(new char[] { ';' });
                }
                return null;
            }
        }

        private void comboBoxEditFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reuses the folder-focus handler with null arguments to reload the current folder's
            // files with the newly selected filter.
            OnNavigationTreeListFocusedNodeChanged(null,null);
        }

        /// <summary>
        /// Resets the item icon size to 16 by 16 pixels and scales it by the control's scale factor
        /// only when the width factor reaches 1.5 or more; below that the base size stays.
        /// </summary>
        private void CalcImageSize()
        {
            Item.ImageSize = new Size(16, 16);
            DevExpress.Utils.Drawing.ScaleFactor scaleFac = this.ScaleHelper.ScaleFactor;
            if (scaleFac.Width < 1.5)
            {
                return;
            }
            Item.ImageSize = this.ScaleHelper.ScaleSize(Item.ImageSize);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Init must run once before the control is shown. Preview, directory and filter settings
        /// are stored before the trees are built, because ExpandInitialDirectory reads
        /// InitialDirectory and the focus handlers use the preview control.
        /// </summary>
        public void Init( NorraRiaApp aParent,
                         DevExpress.XtraEditors.XtraForm aXtraForm,
                         FilePreviewControl aFilePreviewControl,
                         string aFile,
                         string aOpenFilter)
        {
            myParent = aParent;
            myXtraForm = aXtraForm;
            myFilePreviewControl = aFilePreviewControl;
            myFile = aFile;

            // Docking to fill makes the preview control take the whole preview panel it is added
            // to.
            myFilePreviewControl.Dock = DockStyle.Fill;

            this.panelControlPreView.Controls.Add(myFilePreviewControl);

            // A configured base directory wins when it is enabled and non-empty; otherwise the
            // last used directory is the starting point.
            if (myParent.Document.Settings.BaseDirectory.Use
                && myParent.Document.Settings.BaseDirectory.Directory.Length > 0)
            {
                InitialDirectory = myParent.Document.Settings.BaseDirectory.Directory;
            }
            else
            {
                InitialDirectory = myParent.Document.Settings.BaseDirectory.DirectoryLastUsed;
            }

            InitialDirectory = InitialDirectory;

            LastFileNames = myParent.Document.Settings.FileType.LastFileNames; 
            // The saved filter index is restored only when the settings ask for it; otherwise
            // entry 1 is chosen.
            if (myParent.Document.Settings.FileType.SetLastFileType)
            {
                FilterIndex = myParent.Document.Settings.FileType.LastFilterIndex;
            }
            else
            {
                FilterIndex = 1;
            }

            InitializeBreadCrumb();
            InitializeDisplayTreeList();
            InitializeNavigationTreeList();
            InitializeLastFiles();

            // The layout administrator is kept so DisposeLayoutControlAdmin can release it later.
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, aXtraForm, myParent, myFile);
            myLayoutControlAdmin.Init();

            // Assigning Filter clears and refills the filter box and selects its first entry.
            Filter = aOpenFilter;

            // The license note is always visible for the Prod and Personal versions; for any other
            // version it appears only in layout customization mode.
            if (myParent.SoftwareVersion.Version == SoftwareVersion.Vers.Prod
                || myParent.SoftwareVersion.Version == SoftwareVersion.Vers.Personal)
            {
                layoutControlItemLicenseInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutControlItemLicenseInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            }

            PreloadNetworkDirectories();
        }

        /// <summary>
        /// Starts a background directory preload for the last child under the root node, but only
        /// when that row is a NetworkItem. It needs the root to exist and to have at least two
        /// children.
        /// </summary>
        private void PreloadNetworkDirectories()
        {
            if (this.navigationTreeList.Nodes.Count == 0 || this.navigationTreeList.Nodes[0].Nodes.Count < 2)
            {
                return;
            }

            TreeListNode networkRootNode = this.navigationTreeList.Nodes[0];
            TreeListNode lastDriveNode = networkRootNode.Nodes[networkRootNode.Nodes.Count - 1];

            // Find the NetworkItem in the data and trigger preload
            object row = this.navigationTreeList.GetRow(lastDriveNode.Id);
            if (row is NetworkItem networkItem)
            {
                networkItem.PreloadDirectoriesAsync();
            }
        }

        public void DisposeLayoutControlAdmin()
        {
            if (myLayoutControlAdmin != null)
            {
                myLayoutControlAdmin.Dispose();
                myLayoutControlAdmin = null;
            }
        }
        /// <summary>
        /// Only paths that still exist on disk are offered in the file-name box; missing ones are
        /// skipped but stay in LastFileNames.
        /// </summary>
        private void InitializeLastFiles()
        {
            comboBoxEditFileName.Properties.Items.Clear();
            foreach (string file in LastFileNames)
            {
                if (System.IO.File.Exists(file))
                {
                    comboBoxEditFileName.Properties.Items.Add(file);
                }
            }
        }
        /// <summary>
        /// The navigation tree runs in virtual mode on a RootItem, with child folders fetched on
        /// demand through VirtualTreeGetChildNodes. ForceInitialize builds the top nodes so that
        /// ExpandInitialDirectory can walk them straight away.
        /// </summary>
        private void InitializeNavigationTreeList()
        {
            this.navigationTreeList.DataSource = new RootItem();
            this.navigationTreeList.VirtualTreeGetChildNodes += OnNavigationTreeListGetChildNodes;
            this.navigationTreeList.VirtualTreeGetCellValue += OnNavigationTreeListGetCellValue;
            this.navigationTreeList.FocusedNodeChanged += OnNavigationTreeListFocusedNodeChanged;
            this.navigationTreeList.CustomDrawNodeImages += OnTreeListCustomDrawNodeImages;
            this.navigationTreeList.GetSelectImage += OnTreeListGetStateImage;

            this.navigationTreeList.ForceInitialize();

            ExpandInitialDirectory();
        }

        /// <summary>
        /// Without an initial directory, the second child of the root is expanded and focused when
        /// the root has more than two children; otherwise the root itself gets focus. With a
        /// directory, the path is walked one level at a time.
        /// </summary>
        private void ExpandInitialDirectory()
        {
            this.navigationTreeList.Nodes[0].Expand();

            if (this.InitialDirectory.Length == 0)
            {
                if (this.navigationTreeList.Nodes[0].Nodes.Count > 2)
                {
                    this.navigationTreeList.Nodes[0].Nodes[1].Expand();
                    this.navigationTreeList.FocusedNode = this.navigationTreeList.Nodes[0].Nodes[1];
                }
                else
                {
                    this.navigationTreeList.FocusedNode = this.navigationTreeList.Nodes[0];
                }
                return;
            }

            // For example, "C:\Data\Jobs" becomes "C:", "Data" and "Jobs", each uppercased and
            // matched against the children of the previously matched node.
            string[] pathPart = this.InitialDirectory.Split('\\');
           
            bool startExpand = false;
            TreeListNodes pNodes = this.navigationTreeList.Nodes[0].Nodes;
             for (int i = 0; i < pathPart.Length; i++)
            {
                // An unmatched part ends the walk, so focus stays on the deepest folder that
                // matched and the rest of the path is ignored.
                int index = GetIndexOfNode(pNodes,pathPart[i].ToUpper());
                if (index == -1)
                {
                    return;
                }
                startExpand = true;
                pNodes[index].Expand();
                this.navigationTreeList.FocusedNode = pNodes[index];
                // Expanding first makes the virtual tree load this node's children before the next
                // part is searched among them.
                pNodes = pNodes[index].Nodes;
            }
            if (!startExpand)
            {
                if (this.navigationTreeList.Nodes[0].Nodes.Count > 2)
                {
                    this.navigationTreeList.Nodes[0].Nodes[1].Expand();
                    this.navigationTreeList.FocusedNode = this.navigationTreeList.Nodes[0].Nodes[1];
                }
                else
                {
                    this.navigationTreeList.FocusedNode = this.navigationTreeList.Nodes[0];
                }
            }
        }

        /// <summary>
        /// Returns the index of the first node whose display name matches the uppercased part, or
        /// -1 when none matches. A part containing ':' is treated as a drive and matches any name
        /// that contains it, so a drive node whose label includes "C:" is found. Other parts must
        /// equal the uppercased name exactly.
        /// </summary>
        private int GetIndexOfNode(TreeListNodes aNodes, string aPathPart)
        {
            bool IsDrive = false;
            if (aPathPart.IndexOf(':') != -1)
            {
                IsDrive = true;
            }
            object row1;
            for (int i = 0; i < aNodes.Count; i++)
            {
                // The caption of column 0 is "DisplayName", the same as its field name, so it
                // serves here as the field key for the cell value.
                row1 = aNodes[i].GetValue(this.navigationTreeList.Columns[0].Caption);
                if (row1 != null)
                {
                    if (IsDrive)
                    {
                        if (((string)row1).ToUpper().IndexOf(aPathPart) != -1)
                        {
                            return i;
                        }
                    }
                    else
                    {
                        if (((string)row1).ToUpper() == aPathPart)
                        {
                            return i;
                        }
                    }
                }
            }
            return -1;
        }

        private void InitializeBreadCrumb()
        {
            this.breadCrumbEdit.Properties.RootImageIndex = 0;
            this.breadCrumbEdit.PathChanged += OnBreadCrumbEditPathChanged;
            this.breadCrumbEvents1.CustomItemContents += OnBreadCrumbEventsCustomItemContents;
        }

        private void InitializeDisplayTreeList()
        {
            this.treeListFiles.CustomDrawNodeImages += OnTreeListCustomDrawNodeImages;
            this.treeListFiles.GetSelectImage += OnTreeListGetStateImage;
            this.treeListFiles.MouseDoubleClick += OnTreeListMouseDoubleClick;
            this.treeListFiles.MouseClick += TreeListFiles_MouseClick;
            this.treeListFiles.FocusedNodeChanged += TreeListFiles_FocusedNodeChanged;
        }

        /// <summary>
        /// Keeps the file-name box in step with keyboard or programmatic focus: a file fills in its
        /// name and runs SetFileName, while a folder clears the name, FileName, IsOpen and the
        /// preview.
        /// </summary>
        private void TreeListFiles_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (this.treeListFiles.FocusedNode != null)
            {
                // Rows of the file list are cast to CustomFileInfo, so its data source must hold
                // only that type.
                CustomFileInfo fi = (CustomFileInfo)this.treeListFiles.GetRow(this.treeListFiles.FocusedNode.Id);
                if (fi.Type == FileType.File)
                {
                    comboBoxEditFileName.Text = Path.GetFileName(fi.FullName);
                    SetFileName();
                }
                else
                {
                    IsOpen = false;
                    FileName = "";
                    comboBoxEditFileName.Text = "";
                    myFilePreviewControl.Clear();
                }
            }
        }

        private void OnNavigationTreeListGetCellValue(object sender, DevExpress.XtraTreeList.VirtualTreeGetCellValueInfo e)
        {
            e.CellData = ((Item)e.Node).DisplayName;
        }

        /// <summary>
        /// Virtual-tree callback that loads a node's subfolders when it is first expanded, showing
        /// the wait cursor while Item.GetDirectories runs.
        /// </summary>
        private void OnNavigationTreeListGetChildNodes(object sender, DevExpress.XtraTreeList.VirtualTreeGetChildNodesInfo e)
        {
            System.Windows.Forms.Cursor oldCursor = System.Windows.Forms.Cursor.Current;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            e.Children = ((Item)e.Node).GetDirectories();
            System.Windows.Forms.Cursor.Current = oldCursor;
        }

        /// <summary>
        /// Central reload step: it clears the search, retitles the search prompt after the folder,
        /// sets the breadcrumb root image, binds the folder's files through SelectedFilter and
        /// records SelectedDirectory for SetFileName.
        /// </summary>
        private void OnNavigationTreeListFocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (this.navigationTreeList.FocusedNode == null)
            {
                return;
            }

            System.Windows.Forms.Cursor oldCursor = System.Windows.Forms.Cursor.Current;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            this.searchControl.ClearFilter();
            this.searchControl.Properties.NullValuePrompt = "Search " + this.navigationTreeList.FocusedNode.GetDisplayText(0);
            Item fi = (Item)this.navigationTreeList.GetRow(this.navigationTreeList.FocusedNode.Id);

            this.breadCrumbEdit.Properties.RootGlyph = fi.Image;
            this.treeListFiles.DataSource = fi.GetFilesSystemInfo(this.SelectedFilter);
            System.Windows.Forms.Cursor.Current = oldCursor;
            SelectedDirectory = fi.FullName;
        }

        /// <summary>
        /// Draws the row's own image when it has one and marks the event handled; otherwise the
        /// default drawing uses the index 0 image set by OnTreeListGetStateImage. Both trees share
        /// this handler, so their rows must implement IFileImage.
        /// </summary>
        private void OnTreeListCustomDrawNodeImages(object sender, DevExpress.XtraTreeList.CustomDrawNodeImagesEventArgs e)
        {
            IFileImage fi = (IFileImage)((TreeList)sender).GetRow(e.Node.Id);
            if (fi == null || fi.Image == null)
            {
                return;
            }
            e.Cache.DrawImage(fi.Image, e.SelectImageLocation);
            e.Handled = true;
        }

        private void OnTreeListGetStateImage(object sender, GetSelectImageEventArgs e)
        {
            e.NodeImageIndex = 0;
        }

        /// <summary>
        /// A left double-click on a file stores its full path in FileName; on a folder it moves the
        /// navigation focus to the child whose position equals the clicked row's node Id, which
        /// matches the folder only when both lists share the same order.
        /// </summary>
        private void OnTreeListMouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            TreeListHitInfo hitInfo = this.treeListFiles.CalcHitInfo(new Point(e.X, e.Y));
            if (hitInfo.Node == null)
            {
                return;
            }
            TreeListNode node = hitInfo.Node;

            CustomFileInfo fi = (CustomFileInfo)this.treeListFiles.GetRow(node.Id);
            if (fi.Type == FileType.File)
            {
                this.FileName = fi.FullName;
            }
            else
            {
                this.navigationTreeList.FocusedNode = this.navigationTreeList.FocusedNode.Nodes[node.Id];
            }
        }

        /// <summary>
        /// A single left click on a file mirrors the focus handler: it fills the name box and runs
        /// SetFileName, while clicks on folders or empty space do nothing.
        /// </summary>
        private void TreeListFiles_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            TreeListHitInfo hitInfo = this.treeListFiles.CalcHitInfo(new Point(e.X, e.Y));
            if (hitInfo.Node == null)
            {
                return;
            }
            TreeListNode node = hitInfo.Node;

            CustomFileInfo fi = (CustomFileInfo)this.treeListFiles.GetRow(node.Id);
            if (fi.Type == FileType.File)
            {
                this.comboBoxEditFileName.Text = Path.GetFileName(fi.FullName);
                this.SetFileName();
            }
        }
        private void OnBackButtonClick(object sender, EventArgs e)
        {
            this.breadCrumbEdit.GoBack();
        }

        private void OnForwardButtonClick(object sender, EventArgs e)
        {
            this.breadCrumbEdit.GoForward();
        }

        private void OnUpButtonClick(object sender, EventArgs e)
        {
            this.breadCrumbEdit.GoUp();
        }

        private void OnBreadCrumbEditPathChanged(object sender, DevExpress.XtraEditors.BreadCrumbPathChangedEventArgs e)
        {
        }

        /// <summary>
        /// Maps each breadcrumb entry to its navigation-tree row, taking the row's Name as the
        /// crumb value and its image as the crumb icon.
        /// </summary>
        private void OnBreadCrumbEventsCustomItemContents(object sender, DevExpress.XtraEditors.Behaviors.CustomItemContentsEventArgs e)
        {
            DevExpress.XtraEditors.BreadCrumbNode bcn = e.Item;
            TreeListNode node = (TreeListNode)e.Source;
            Item fi = (Item)this.navigationTreeList.GetRow(node.Id);
            bcn.Value = fi.Name;
            bcn.Image = fi.Image;
        }

        private void OnRecentButtonCheckedChanged(object sender, EventArgs e)
        {
        }

       
        /// <summary>
        /// Together with OnMouseLeaveButton this shows a button border only while the pointer is
        /// over the button.
        /// </summary>
        private void OnMouseEnterButton(object sender, EventArgs e)
        {
            ((DevExpress.XtraEditors.SimpleButton)sender).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
        }

        private void OnMouseLeaveButton(object sender, EventArgs e)
        {
            ((DevExpress.XtraEditors.SimpleButton)sender).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }

        /// <summary>
        /// True only after SetFileName has resolved the typed name to a file that exists in
        /// SelectedDirectory; the Open button closes the host form only in that case.
        /// </summary>
        public bool IsOpen { get; protected set; } = false;

        /// <summary>
        /// Clears the result before closing so that the host reads IsOpen as false after an abort.
        /// </summary>
        private void simpleButtonAbort_Click(object sender, EventArgs e)
        {
            IsOpen = false;
            this.comboBoxEditFileName.Text = "";
            myXtraForm.Close();
        }

        private void simpleButtonOpen_Click(object sender, EventArgs e)
        {
            SetFileName();
            if (IsOpen)
            {
                myXtraForm.Close();
            }
        }

        /// <summary>
        /// A double-click anywhere in the file list acts like pressing Open, after the mouse
        /// handlers have set the name.
        /// </summary>
        private void treeListFiles_DoubleClick(object sender, EventArgs e)
        {
            simpleButtonOpen_Click(null, null);
        }

        /// <summary>
        /// The flag is tested and set under the lock, but the work itself runs outside it, and the
        /// flag is cleared only at the end of a normal run.
        /// </summary>
        private void SetFileName()
        {
            lock (LockThis)
            {
                if (mySetFile)
                {
                    return;
                }
                mySetFile = true;
            }

            IsOpen = false;
            if (comboBoxEditFileName.Text.Length > 0)
            {
                // The path is joined with a backslash, e.g. "C:\Data" and "a.txt" give
                // "C:\Data\a.txt". A name that does not exist there leaves FileName unchanged and
                // IsOpen false.
                string fileWithPath = SelectedDirectory + "\\" + comboBoxEditFileName.Text;
                if (System.IO.File.Exists(fileWithPath))
                {
                    // The preview is reloaded only when the path differs from the current
                    // FileName, so re-selecting the same file does not redraw it.
                    if (FileName != fileWithPath)
                    {
                        FileName = fileWithPath;
                        myFilePreviewControl.ShowFile(FileName);
                    }
                    IsOpen = true;
                }

                if (System.IO.File.Exists(FileName))
                {
                    // Removing an existing entry first keeps each path listed once before it is
                    // put at the front.
                    for (int i = 0; i < LastFileNames.Count; i++)
                    {
                        if (LastFileNames[i] == FileName)
                        {
                            LastFileNames.RemoveAt(i);
                            break;
                        }
                    }
                    if (LastFileNames.Count > 0)
                    {
                        LastFileNames.Insert(0, FileName);
                    }
                    else
                    {
                        LastFileNames.Add(FileName);
                    }
                    // The list is trimmed from index 31 once it holds more than 32 entries.
                    if (LastFileNames.Count > 32)
                    {
                        LastFileNames.RemoveRange(31, LastFileNames.Count - 32);
                    }
                }
            }
            else
            {
                IsOpen = false;
                FileName = "";
                myFilePreviewControl.Clear();
            }
            mySetFile = false;
        }
        /// <summary>
        /// Disposes the designer component container, which holds the image collection and behavior
        /// components, before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places all child controls in the layout. The file list is named as the search
        /// box's client, and the breadcrumb behavior binds the breadcrumb to the navigation tree
        /// through its DisplayName and Name fields, which the breadcrumb handlers above depend on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpenFileExControl));
            this.navigationTreeList = new DevExpress.XtraTreeList.TreeList();
            this.navNameCol = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.breadCrumbEdit = new DevExpress.XtraEditors.BreadCrumbEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlLicenseInfo = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlPreView = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonOpen = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEditFilter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditFileName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.treeListFiles = new DevExpress.XtraTreeList.TreeList();
            this.displayNameCol = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.displayModifiedCol = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.displaySizeCol = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.displayCreateCol = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.displayTypeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.displayPathColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.searchControl = new DevExpress.XtraEditors.SearchControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDirectories = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFileList = new DevExpress.XtraLayout.LayoutControlItem();
            this.breadCrumbItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.searchControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPreview = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItemFileName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFileFilter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOpen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLicenseInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.breadCrumbEvents1 = new DevExpress.XtraEditors.Behaviors.BreadCrumbEvents(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.navigationTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.breadCrumbEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPreView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDirectories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.breadCrumbItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLicenseInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // behaviorManager1
            // 
            this.behaviorManager1.SetBehaviors(this.navigationTreeList, new DevExpress.Utils.Behaviors.Behavior[] {
                DevExpress.XtraEditors.Behaviors.BreadCrumbBehavior.Create(typeof(DevExpress.XtraTreeList.TreeListBreadCrumbSource), this.breadCrumbEdit, "DisplayName", "Name", this.breadCrumbEvents1)});
            // 
            // navigationTreeList
            // 
            this.navigationTreeList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.navigationTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
                this.navNameCol});
            this.navigationTreeList.Location = new System.Drawing.Point(5, 5);
            this.navigationTreeList.Name = "navigationTreeList";
            this.navigationTreeList.OptionsBehavior.Editable = false;
            this.navigationTreeList.OptionsFind.AllowFindPanel = false;
            this.navigationTreeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.navigationTreeList.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.navigationTreeList.OptionsView.ShowColumns = false;
            this.navigationTreeList.OptionsView.ShowHorzLines = false;
            this.navigationTreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.navigationTreeList.OptionsView.ShowIndicator = false;
            this.navigationTreeList.OptionsView.ShowVertLines = false;
            this.navigationTreeList.RowHeight = 22;
            this.navigationTreeList.SelectImageList = this.svgImageCollection;
            this.navigationTreeList.Size = new System.Drawing.Size(273, 698);
            this.navigationTreeList.TabIndex = 1;
            // 
            // navNameCol
            // 
            this.navNameCol.Caption = "DisplayName";
            this.navNameCol.FieldName = "DisplayName";
            this.navNameCol.Name = "navNameCol";
            this.navNameCol.Visible = true;
            this.navNameCol.VisibleIndex = 0;
            // 
            // svgImageCollection
            // 
            this.svgImageCollection.Add("electronics_desktopmac", "image://svgimages/icon builder/electronics_desktopmac.svg");
            // 
            // breadCrumbEdit
            // 
            this.breadCrumbEdit.Location = new System.Drawing.Point(287, 5);
            this.breadCrumbEdit.Name = "breadCrumbEdit";
            this.breadCrumbEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.breadCrumbEdit.Size = new System.Drawing.Size(672, 20);
            this.breadCrumbEdit.TabIndex = 0;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlLicenseInfo);
            this.layoutControl.Controls.Add(this.simpleButtonAbort);
            this.layoutControl.Controls.Add(this.panelControlPreView);
            this.layoutControl.Controls.Add(this.simpleButtonOpen);
            this.layoutControl.Controls.Add(this.navigationTreeList);
            this.layoutControl.Controls.Add(this.comboBoxEditFilter);
            this.layoutControl.Controls.Add(this.comboBoxEditFileName);
            this.layoutControl.Controls.Add(this.treeListFiles);
            this.layoutControl.Controls.Add(this.searchControl);
            this.layoutControl.Controls.Add(this.breadCrumbEdit);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1652, 203, 650, 400);
            this.layoutControl.OptionsView.ShareLookAndFeelWithChildren = false;
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(1425, 800);
            this.layoutControl.TabIndex = 6;
            this.layoutControl.Text = "layoutControl1";
            // 
            // labelControlLicenseInfo
            // 
            this.labelControlLicenseInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlLicenseInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlLicenseInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlLicenseInfo.ImageOptions.SvgImage")));
            this.labelControlLicenseInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlLicenseInfo.Location = new System.Drawing.Point(5, 759);
            this.labelControlLicenseInfo.Name = "labelControlLicenseInfo";
            this.labelControlLicenseInfo.Size = new System.Drawing.Size(1415, 36);
            this.labelControlLicenseInfo.TabIndex = 74;
            this.labelControlLicenseInfo.Text = "Upgrade to Pro now to be able to load DXF files and other formats. Additionally, you will gain access to many more useful features.";
            // 
            // simpleButtonAbort
            // 
            this.simpleButtonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.simpleButtonAbort.Location = new System.Drawing.Point(951, 733);
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            this.simpleButtonAbort.Size = new System.Drawing.Size(172, 22);
            this.simpleButtonAbort.TabIndex = 6;
            this.simpleButtonAbort.Text = "Abort";
            this.simpleButtonAbort.Click += new System.EventHandler(this.simpleButtonAbort_Click);
            // 
            // panelControlPreView
            // 
            this.panelControlPreView.Location = new System.Drawing.Point(1132, 5);
            this.panelControlPreView.Name = "panelControlPreView";
            this.panelControlPreView.Size = new System.Drawing.Size(288, 750);
            this.panelControlPreView.TabIndex = 0;
            // 
            // simpleButtonOpen
            // 
            this.simpleButtonOpen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOpen.Location = new System.Drawing.Point(951, 707);
            this.simpleButtonOpen.Name = "simpleButtonOpen";
            this.simpleButtonOpen.Size = new System.Drawing.Size(172, 22);
            this.simpleButtonOpen.TabIndex = 5;
            this.simpleButtonOpen.Text = "Open";
            this.simpleButtonOpen.Click += new System.EventHandler(this.simpleButtonOpen_Click);
            // 
            // comboBoxEditFilter
            // 
            this.comboBoxEditFilter.Location = new System.Drawing.Point(54, 731);
            this.comboBoxEditFilter.Name = "comboBoxEditFilter";
            this.comboBoxEditFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditFilter.Size = new System.Drawing.Size(893, 20);
            this.comboBoxEditFilter.TabIndex = 4;
            this.comboBoxEditFilter.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditFilter_SelectedIndexChanged);
            // 
            // comboBoxEditFileName
            // 
            this.comboBoxEditFileName.Location = new System.Drawing.Point(54, 707);
            this.comboBoxEditFileName.Name = "comboBoxEditFileName";
            this.comboBoxEditFileName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditFileName.Size = new System.Drawing.Size(893, 20);
            this.comboBoxEditFileName.TabIndex = 4;
            // 
            // treeListFiles
            // 
            this.treeListFiles.AutoFillColumn = this.displayNameCol;
            this.treeListFiles.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
                this.displayNameCol,
                this.displayModifiedCol,
                this.displaySizeCol,
                this.displayCreateCol,
                this.displayTypeColumn,
                this.displayPathColumn});
            this.treeListFiles.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListFiles.CustomizationFormBounds = new System.Drawing.Rectangle(1108, 497, 260, 232);
            this.treeListFiles.Location = new System.Drawing.Point(287, 31);
            this.treeListFiles.Name = "treeListFiles";
            this.treeListFiles.OptionsBehavior.Editable = false;
            this.treeListFiles.OptionsFind.AllowFindPanel = false;
            this.treeListFiles.OptionsMenu.EnableFooterMenu = false;
            this.treeListFiles.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeListFiles.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListFiles.OptionsView.AutoWidth = false;
            this.treeListFiles.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListFiles.OptionsView.ShowHorzLines = false;
            this.treeListFiles.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListFiles.OptionsView.ShowIndicator = false;
            this.treeListFiles.OptionsView.ShowVertLines = false;
            this.treeListFiles.RowHeight = 20;
            this.treeListFiles.SelectImageList = this.svgImageCollection;
            this.treeListFiles.Size = new System.Drawing.Size(836, 672);
            this.treeListFiles.TabIndex = 2;
            this.treeListFiles.DoubleClick += new System.EventHandler(this.treeListFiles_DoubleClick);
            // 
            // displayNameCol
            // 
            this.displayNameCol.Caption = "Name";
            this.displayNameCol.FieldName = "Name";
            this.displayNameCol.Name = "displayNameCol";
            this.displayNameCol.Visible = true;
            this.displayNameCol.VisibleIndex = 0;
            this.displayNameCol.Width = 455;
            // 
            // displayModifiedCol
            // 
            this.displayModifiedCol.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.displayModifiedCol.AppearanceCell.Options.UseForeColor = true;
            this.displayModifiedCol.Caption = "Date Modified";
            this.displayModifiedCol.FieldName = "DateModified";
            this.displayModifiedCol.Name = "displayModifiedCol";
            this.displayModifiedCol.Visible = true;
            this.displayModifiedCol.VisibleIndex = 1;
            this.displayModifiedCol.Width = 174;
            // 
            // displaySizeCol
            // 
            this.displaySizeCol.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.displaySizeCol.AppearanceCell.Options.UseForeColor = true;
            this.displaySizeCol.AppearanceCell.Options.UseTextOptions = true;
            this.displaySizeCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.displaySizeCol.Caption = "Size";
            this.displaySizeCol.FieldName = "Size";
            this.displaySizeCol.Name = "displaySizeCol";
            this.displaySizeCol.Visible = true;
            this.displaySizeCol.VisibleIndex = 3;
            this.displaySizeCol.Width = 99;
            // 
            // displayCreateCol
            // 
            this.displayCreateCol.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.displayCreateCol.AppearanceCell.Options.UseForeColor = true;
            this.displayCreateCol.Caption = "Date Created";
            this.displayCreateCol.FieldName = "DateCreated";
            this.displayCreateCol.Name = "displayCreateCol";
            this.displayCreateCol.Width = 135;
            // 
            // displayTypeColumn
            // 
            this.displayTypeColumn.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.displayTypeColumn.AppearanceCell.Options.UseForeColor = true;
            this.displayTypeColumn.Caption = "Type";
            this.displayTypeColumn.FieldName = "TypeName";
            this.displayTypeColumn.Name = "displayTypeColumn";
            this.displayTypeColumn.Visible = true;
            this.displayTypeColumn.VisibleIndex = 2;
            this.displayTypeColumn.Width = 106;
            // 
            // displayPathColumn
            // 
            this.displayPathColumn.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.displayPathColumn.AppearanceCell.Options.UseForeColor = true;
            this.displayPathColumn.Caption = "Path";
            this.displayPathColumn.FieldName = "FullName";
            this.displayPathColumn.Name = "displayPathColumn";
            // 
            // searchControl
            // 
            this.searchControl.Client = this.treeListFiles;
            this.searchControl.Location = new System.Drawing.Point(969, 5);
            this.searchControl.MinimumSize = new System.Drawing.Size(0, 22);
            this.searchControl.Name = "searchControl";
            this.searchControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Repository.ClearButton(),
                new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl.Properties.Client = this.treeListFiles;
            this.searchControl.Size = new System.Drawing.Size(154, 22);
            this.searchControl.TabIndex = 14;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItemDirectories,
                this.layoutControlItemFileList,
                this.breadCrumbItem,
                this.searchControlItem,
                this.layoutControlItemPreview,
                this.splitterItem1,
                this.splitterItem2,
                this.layoutControlItemFileName,
                this.layoutControlItemFileFilter,
                this.layoutControlItemOpen,
                this.layoutControlItemAbort,
                this.layoutControlItemLicenseInfo});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.Root.Size = new System.Drawing.Size(1425, 800);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemDirectories
            // 
            this.layoutControlItemDirectories.Control = this.navigationTreeList;
            this.layoutControlItemDirectories.CustomizationFormText = "[Directories]";
            this.layoutControlItemDirectories.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDirectories.Name = "layoutControlItemDirectories";
            this.layoutControlItemDirectories.Size = new System.Drawing.Size(277, 702);
            this.layoutControlItemDirectories.Text = "Directories";
            this.layoutControlItemDirectories.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDirectories.TextVisible = false;
            // 
            // layoutControlItemFileList
            // 
            this.layoutControlItemFileList.Control = this.treeListFiles;
            this.layoutControlItemFileList.CustomizationFormText = "[File List]";
            this.layoutControlItemFileList.Location = new System.Drawing.Point(282, 26);
            this.layoutControlItemFileList.Name = "layoutControlItemFileList";
            this.layoutControlItemFileList.Size = new System.Drawing.Size(840, 676);
            this.layoutControlItemFileList.Text = "File list";
            this.layoutControlItemFileList.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemFileList.TextVisible = false;
            // 
            // breadCrumbItem
            // 
            this.breadCrumbItem.Control = this.breadCrumbEdit;
            this.breadCrumbItem.Location = new System.Drawing.Point(282, 0);
            this.breadCrumbItem.MaxSize = new System.Drawing.Size(0, 26);
            this.breadCrumbItem.MinSize = new System.Drawing.Size(54, 26);
            this.breadCrumbItem.Name = "breadCrumbItem";
            this.breadCrumbItem.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.breadCrumbItem.Size = new System.Drawing.Size(679, 26);
            this.breadCrumbItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.breadCrumbItem.TextSize = new System.Drawing.Size(0, 0);
            this.breadCrumbItem.TextVisible = false;
            // 
            // searchControlItem
            // 
            this.searchControlItem.Control = this.searchControl;
            this.searchControlItem.Location = new System.Drawing.Point(961, 0);
            this.searchControlItem.MaxSize = new System.Drawing.Size(161, 26);
            this.searchControlItem.MinSize = new System.Drawing.Size(161, 26);
            this.searchControlItem.Name = "searchControlItem";
            this.searchControlItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.searchControlItem.Size = new System.Drawing.Size(161, 26);
            this.searchControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.searchControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.searchControlItem.TextVisible = false;
            // 
            // layoutControlItemPreview
            // 
            this.layoutControlItemPreview.Control = this.panelControlPreView;
            this.layoutControlItemPreview.CustomizationFormText = "[File Preview]";
            this.layoutControlItemPreview.Location = new System.Drawing.Point(1127, 0);
            this.layoutControlItemPreview.Name = "layoutControlItemPreview";
            this.layoutControlItemPreview.Size = new System.Drawing.Size(292, 754);
            this.layoutControlItemPreview.Text = "File preview";
            this.layoutControlItemPreview.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPreview.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(1122, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 754);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(277, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(5, 702);
            // 
            // layoutControlItemFileName
            // 
            this.layoutControlItemFileName.Control = this.comboBoxEditFileName;
            this.layoutControlItemFileName.CustomizationFormText = "[File Name]";
            this.layoutControlItemFileName.Location = new System.Drawing.Point(0, 702);
            this.layoutControlItemFileName.Name = "layoutControlItemFileName";
            this.layoutControlItemFileName.Size = new System.Drawing.Size(946, 24);
            this.layoutControlItemFileName.Text = "File name";
            this.layoutControlItemFileName.TextSize = new System.Drawing.Size(45, 13);
            // 
            // layoutControlItemFileFilter
            // 
            this.layoutControlItemFileFilter.Control = this.comboBoxEditFilter;
            this.layoutControlItemFileFilter.CustomizationFormText = "[File Filter]";
            this.layoutControlItemFileFilter.Location = new System.Drawing.Point(0, 726);
            this.layoutControlItemFileFilter.Name = "layoutControlItemFileFilter";
            this.layoutControlItemFileFilter.Size = new System.Drawing.Size(946, 28);
            this.layoutControlItemFileFilter.Text = "Filter";
            this.layoutControlItemFileFilter.TextSize = new System.Drawing.Size(45, 13);
            // 
            // layoutControlItemOpen
            // 
            this.layoutControlItemOpen.Control = this.simpleButtonOpen;
            this.layoutControlItemOpen.CustomizationFormText = "[Open File]";
            this.layoutControlItemOpen.Location = new System.Drawing.Point(946, 702);
            this.layoutControlItemOpen.Name = "layoutControlItemOpen";
            this.layoutControlItemOpen.Size = new System.Drawing.Size(176, 26);
            this.layoutControlItemOpen.Text = "Open file";
            this.layoutControlItemOpen.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOpen.TextVisible = false;
            // 
            // layoutControlItemAbort
            // 
            this.layoutControlItemAbort.Control = this.simpleButtonAbort;
            this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
            this.layoutControlItemAbort.Location = new System.Drawing.Point(946, 728);
            this.layoutControlItemAbort.Name = "layoutControlItemAbort";
            this.layoutControlItemAbort.Size = new System.Drawing.Size(176, 26);
            this.layoutControlItemAbort.Text = "Abort";
            this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAbort.TextVisible = false;
            // 
            // layoutControlItemLicenseInfo
            // 
            this.layoutControlItemLicenseInfo.Control = this.labelControlLicenseInfo;
            this.layoutControlItemLicenseInfo.CustomizationFormText = "[License Info]";
            this.layoutControlItemLicenseInfo.Location = new System.Drawing.Point(0, 754);
            this.layoutControlItemLicenseInfo.Name = "layoutControlItemLicenseInfo";
            this.layoutControlItemLicenseInfo.Size = new System.Drawing.Size(1419, 40);
            this.layoutControlItemLicenseInfo.Text = "Upgrade to Pro now to be able to load DXF files and other formats. Additionally, you will gain access to many more useful features.";
            this.layoutControlItemLicenseInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLicenseInfo.TextVisible = false;
            // 
            // OpenFileExControl
            // 
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Name = "OpenFileExControl";
            this.Size = new System.Drawing.Size(1425, 800);
            ((System.ComponentModel.ISupportInitialize)(this.navigationTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.breadCrumbEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPreView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDirectories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.breadCrumbItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLicenseInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
