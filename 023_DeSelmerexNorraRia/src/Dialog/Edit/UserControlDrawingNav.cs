/*
 * A WinForms user control that hosts a DevExpress navigation bar with File, Draw, Tool operations,
 * Path optimizations and Extras groups of drawing commands. Almost every item click becomes a
 * Function value raised through OnButtonEventHandler, so the host decides what each command does.
 * Init must run after construction and before the control loads, because Update, InitFunctions and
 * OnLoad all read settings through myParent.Document. Update enables items by document file type,
 * and InitFunctions shows items from the tool palette settings and hides empty groups. The
 * expanded state of the five groups round-trips through ToolPalette.NavBarExpandedGroups in the
 * fixed order File, Drawing, ToolOperations, Path, Extras.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using De.Selmerex.NorraRia.Settings.Start;
using DevExpress.XtraNavBar;
using De.Selmerex.Layout;
using De.Selmerex.NorraRia.Creator.Edit;

namespace De.Selmerex.NorraRia.Dialog.Edit
{
    /// <summary>
    /// Reports commands to the host only as Function values, apart from the remove-all item, which
    /// acts on its own.
    /// </summary>
    public class UserControlDrawingNav : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Each click handler below sends exactly one of these values, and the host switches on it
        /// to run the matching command.
        /// </summary>
        public enum Function {NewFile,OpenFile, SaveFile, InsertFile, Nesting, DrawPosition, DrawRotate, DrawCopy, DrawMirror, DrawStretch, DrawRound, DrawConvertPoints, ToolCorrection, ToolCorrectionSelectedPolyline, DrawBridge, DrawInOut, DrawBorehole, DrawProperties, DrawStartPoint, DrawPocket, DrawRoute, DrawShowWorkSequencing, DrawPolylineBevore, DrawPolylineAtBegin, DrawPolylineAtEnd, DrawWorkSequencing, ToolCorrectionDelete, Skalp, TeachIn}
        public delegate void ButtonEventHandler(object source, UserControlDrawingNav.Function aFunction);
        /// <summary>
        /// Subscribers receive this control as the source and the Function value of the clicked
        /// item.
        /// </summary>
        public event ButtonEventHandler OnButtonEventHandler;

        private void SendEvent(Function aFunction)
        {
            // With no subscriber attached, a click is dropped silently instead of throwing.
            if (OnButtonEventHandler != null)
                OnButtonEventHandler(this, aFunction);
        }

        /// <summary>
        /// Set only by Init; every settings read and the document list go through it, so it must be
        /// set before OnLoad or Update run.
        /// </summary>
        private NorraRiaApp myParent;

        /// <summary>
        /// Layout administration for the inner layoutControl, created under the key
        /// "drawnavigation" in Init.
        /// </summary>
        LayoutControlAdmin myLayoutControlAdmin;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private DevExpress.XtraNavBar.NavBarControl navBarDrawToolsControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNavBar;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFileOpen;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFileAdd;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFileSave;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupDrawing;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDrawingPositioning;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDrawingRotate;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDrawingCopy;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDrawingMirror;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDrawingStretch;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDrawingRoundCorners;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDrawingPointsToDrillPoints;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDrawingTeachIn;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDrawingNesting;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDrawingSkalp;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupToolOperations;
        private DevExpress.XtraNavBar.NavBarItem navBarItemToolCorrection;
        private DevExpress.XtraNavBar.NavBarItem navBarItemToolCorrectionPolyline;
        private DevExpress.XtraNavBar.NavBarItem navBarItemToolPocket;
        private DevExpress.XtraNavBar.NavBarItem navBarItemToolRemove;
        private DevExpress.XtraNavBar.NavBarItem navBarItemToolProperties;
        private DevExpress.XtraNavBar.NavBarItem navBarItemToolBorehole;
        private DevExpress.XtraNavBar.NavBarItem navBarItemToolBridge;
        private DevExpress.XtraNavBar.NavBarItem navBarItemToolInOut;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupPath;
        private DevExpress.XtraNavBar.NavBarItem navBarItemPathRoute;
        private DevExpress.XtraNavBar.NavBarItem navBarItemPathStartposition;
        private DevExpress.XtraNavBar.NavBarItem navBarItemPathPolyAtBegin;
        private DevExpress.XtraNavBar.NavBarItem navBarItemPathPolyAtEnd;
        private DevExpress.XtraNavBar.NavBarItem navBarItemPathBevore;
        private DevExpress.XtraNavBar.NavBarItem navBarItemPathSetSequence;
        private DevExpress.XtraNavBar.NavBarItem navBarItemPathShowSequence;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupExtras;
        private DevExpress.XtraNavBar.NavBarItem navBarItemToolRemoveAll;



        /// <summary>
        /// Builds the designer components only; enabled states, visibility, icon size and group
        /// expansion are applied later by Init and OnLoad.
        /// </summary>
        public UserControlDrawingNav()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: the document list and news folder come first, then the layout admin,
        /// then item enabling, icon size and item visibility, all of which need myParent to be set.
        /// </summary>
        public void Init(NorraRiaApp aParent)
        {
            this.myParent = aParent;
            // Create/load recent documents.
            InitDocumentList();
            if (!Directory.Exists(myParent.Document.CurrentDirectory + @"\news\"))
            {
                Directory.CreateDirectory(myParent.Document.CurrentDirectory + @"\news\");
            }
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, null, myParent, "drawnavigation");
            myLayoutControlAdmin.Init();
            // Calls this class's own Update below, not the control repaint, so item enabled states
            // match the current FileType before the palette is shown.
            this.Update();

            IconSize(myParent.Document.Settings.Options.IconSize);

            InitFunctions();
        }

        /// <summary>
        /// Sets every SVG icon to a square of the given side, for example 32 gives 32x32 in place
        /// of the designer's 42x42, and applies to all items at once.
        /// </summary>
        public void IconSize(int aIconSize)
        {
            svgImageCollection.ImageSize = new System.Drawing.Size(aIconSize, aIconSize);
        }


        /// <summary>
        /// Public so the palette can be refreshed after the settings change; BeginUpdate and
        /// EndUpdate batch the changes into a single redraw.
        /// </summary>
        public void InitFunctions()
        {
            navBarDrawToolsControl.BeginUpdate();

            // Each item's Name is the key into the tool palette settings, for example
            // "navBarItemToolPocket", so renaming an item in the designer changes which setting
            // controls it.
            for (int i = 0; i < navBarDrawToolsControl.Items.Count; i++)
                navBarDrawToolsControl.Items[i].Visible = myParent.Document.Settings.ToolPalette.IsNavBarVisible(navBarDrawToolsControl.Items[i].Name);

            // The groups are checked after the item loop because InitGroup reads the links'
            // Visible state, which is only final once the items are set.
            InitGroup(navBarGroupFile);
            InitGroup(navBarGroupDrawing);
            InitGroup(navBarGroupToolOperations);
            InitGroup(navBarGroupPath);
            InitGroup(navBarGroupExtras);
            navBarDrawToolsControl.EndUpdate();
        }

        /// <summary>
        /// Shows the group if at least one link is visible and stops at the first one found; a
        /// group with no links, or with none visible, is hidden.
        /// </summary>
        private void InitGroup(NavBarGroup aGroup)
        {
            bool tmpAnyVisible = false;
            for (int i = 0; i < aGroup.ItemLinks.Count; i++)
            {
                if(aGroup.ItemLinks[i].Visible)
                {
                    tmpAnyVisible = true;
                    break;
                }
            }
            aGroup.Visible = tmpAnyVisible;
        }

        /// <summary>
        /// Exposes the inner nav bar so the host can work with it directly.
        /// </summary>
        public NavBarControl NavBarControl { get { return navBarDrawToolsControl; } }

        /// <summary>
        /// The saved state is restored only when the list holds at least five entries; otherwise
        /// the designer defaults stay, with Tool operations collapsed and the other four groups
        /// expanded. Index 0 to 4 follows the same order GroupExpandedOrCollapsed writes.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // optional: expand a group in navbar from settings
            if (myParent.Document.Settings.ToolPalette.NavBarExpandedGroups.Count > 4)
            {
                // expand a group in navbar from settings
                navBarGroupFile.Expanded = myParent.Document.Settings.ToolPalette.NavBarExpandedGroups[0];
                navBarGroupDrawing.Expanded = myParent.Document.Settings.ToolPalette.NavBarExpandedGroups[1];
                navBarGroupToolOperations.Expanded = myParent.Document.Settings.ToolPalette.NavBarExpandedGroups[2];
                navBarGroupPath.Expanded = myParent.Document.Settings.ToolPalette.NavBarExpandedGroups[3];
                navBarGroupExtras.Expanded = myParent.Document.Settings.ToolPalette.NavBarExpandedGroups[4];
            }

            // events when group shrink or expands 
            navBarDrawToolsControl.GroupExpanded += GroupExpandedOrCollapsed;
            // Both handlers are attached only after the restore, so setting Expanded above does
            // not write the list back. Expand and collapse share one handler because it rebuilds
            // the whole list either way.
            navBarDrawToolsControl.GroupCollapsed += GroupExpandedOrCollapsed;

            // must be at the end
            base.OnLoad(e);
        }

        /// <summary>
        /// Rebuilds the list from scratch, so after any toggle it holds exactly five entries in the
        /// order OnLoad reads them, which meets its count check on the next load.
        /// </summary>
        private void GroupExpandedOrCollapsed(Object sender, NavBarGroupEventArgs e)
        {
            myParent.Document.Settings.ToolPalette.NavBarExpandedGroups.Clear();
            myParent.Document.Settings.ToolPalette.NavBarExpandedGroups.Add(navBarGroupFile.Expanded);
            myParent.Document.Settings.ToolPalette.NavBarExpandedGroups.Add(navBarGroupDrawing.Expanded);
            myParent.Document.Settings.ToolPalette.NavBarExpandedGroups.Add(navBarGroupToolOperations.Expanded);
            myParent.Document.Settings.ToolPalette.NavBarExpandedGroups.Add(navBarGroupPath.Expanded);
            myParent.Document.Settings.ToolPalette.NavBarExpandedGroups.Add(navBarGroupExtras.Expanded);
        }

        /// <summary>
        /// Sets item enabled states for three cases of FileType. With an empty string, every item
        /// handled here is off except TeachIn, and Open is never touched so it keeps its designer
        /// state. With exactly "*.nc;*.ncp", only Positioning, Rotate, Copy, Mirror and TeachIn are
        /// on. Any other string enables them all.
        /// </summary>
        public void Update()
        {
            bool menuDrawingFunctions=true;
            bool menuAddFunctions;

            // This is an exact, case-sensitive string match, so the same extensions in a different
            // order or case fall into the fully enabled case.
            if (myParent.Document.FileType == "*.nc;*.ncp" || myParent.Document.FileType == "")
            {
                menuAddFunctions = false;
            }
            else
            {
                menuAddFunctions = true;
            }
            if (myParent.Document.FileType == "")
            {
                menuDrawingFunctions= false; //alle functions false
            }

            // Add and Save follow menuAddFunctions, so neither is enabled for an empty or
            // "*.nc;*.ncp" file type.
            navBarItemFileAdd.Enabled = menuAddFunctions;
            navBarItemFileSave.Enabled = menuAddFunctions;
            // Only these four items read menuDrawingFunctions; every other item below uses
            // menuAddFunctions or is fixed.
            navBarItemDrawingPositioning.Enabled = menuDrawingFunctions;
            navBarItemDrawingRotate.Enabled = menuDrawingFunctions;
            navBarItemDrawingCopy.Enabled = menuDrawingFunctions;
            navBarItemDrawingMirror.Enabled = menuDrawingFunctions;
            navBarItemDrawingRoundCorners.Enabled = menuAddFunctions;
            navBarItemDrawingStretch.Enabled = menuAddFunctions;
            navBarItemToolCorrection.Enabled = menuAddFunctions;
            navBarItemToolCorrectionPolyline.Enabled = menuAddFunctions;
            navBarItemToolPocket.Enabled = menuAddFunctions;
            navBarItemToolRemove.Enabled = menuAddFunctions;
            navBarItemToolRemoveAll.Enabled = menuAddFunctions;
            navBarItemToolProperties.Enabled = menuAddFunctions;
            navBarItemToolBorehole.Enabled = menuAddFunctions;
            navBarItemToolBridge.Enabled = menuAddFunctions;
            navBarItemToolInOut.Enabled = menuAddFunctions;
            navBarItemPathRoute.Enabled = menuAddFunctions;
            navBarItemPathStartposition.Enabled = menuAddFunctions;
            navBarItemPathPolyAtBegin.Enabled = menuAddFunctions;
            navBarItemPathPolyAtEnd.Enabled = menuAddFunctions;
            navBarItemPathBevore.Enabled = menuAddFunctions;
            navBarItemPathSetSequence.Enabled = menuAddFunctions;
            navBarItemPathShowSequence.Enabled = menuAddFunctions;

            // TeachIn is enabled in every case, even with no document type.
            navBarItemDrawingTeachIn.Enabled = true;
            navBarItemDrawingSkalp.Enabled = menuAddFunctions;
            navBarItemDrawingPointsToDrillPoints.Enabled = menuAddFunctions;
            navBarItemDrawingNesting.Enabled = menuAddFunctions;
        }

        /// <summary>
        /// Load the recent document list, or create an empty one if none exists
        /// </summary>
        private void InitDocumentList()
        {
            // Create/load recent documents.
            if (!Directory.Exists(myParent.Document.CurrentDirectory + @"\news\"))
            {
                // The folder is created first so that the documents.xml path below has a directory
                // to live in.
                Directory.CreateDirectory(myParent.Document.CurrentDirectory + @"\news\");
            }

            // If Load returns null, the next lines put an empty list in its place, so
            // myParent.DocumentList is never null after this method.
            myParent.DocumentList = De.Selmerex.NorraRia.Settings.Start.DocumentList.Load(myParent.Document.CurrentDirectory + @"\news\documents.xml");
            if (myParent.DocumentList == null)
            {
                myParent.DocumentList = new De.Selmerex.NorraRia.Settings.Start.DocumentList();
            }
        }

        #region Button events

        /// <summary>
        /// Each handler in this region forwards one fixed Function value through SendEvent; which
        /// item maps to which value is set only here.
        /// </summary>
        private void navBarItemFileOpen_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.OpenFile);
        }

        private void navBarItemFileAdd_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.InsertFile);
        }

        private void navBarItemFileSave_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.SaveFile);
        }

        private void navBarItemDrawingNesting_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.Nesting);
        }

        private void navBarItemDrawingPositioning_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.DrawPosition);
        }

        private void navBarItemDrawingRotate_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.DrawRotate);
        }

        private void navBarItemDrawingMirror_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.DrawMirror);
        }

        private void navBarItemDrawingCopy_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.DrawCopy);
        }

        private void navBarItemDrawingStretch_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.DrawStretch);
        }

        private void navBarItemDrawingRoundCorners_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.DrawRound);
        }

        private void navBarItemDrawingPointsToDrillPoints_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.DrawConvertPoints);
        }

        private void navBarItemToolCorrection_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.ToolCorrection);
        }

        private void navBarItemToolCorrectionPolyline_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.ToolCorrectionSelectedPolyline);
        }

        private void navBarItemToolBridge_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.DrawBridge);
        }

        private void navBarItemToolInOut_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.DrawInOut);
        }

        private void navBarItemToolBorehole_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.DrawBorehole);
        }

        private void navBarItemToolProperties_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.DrawProperties);
        }

        private void navBarItemPathStartposition_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.DrawStartPoint);
        }

        private void navBarItemToolPocket_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.DrawPocket);
        }

        private void navBarItemPathRoute_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.DrawRoute);
        }

        private void navBarItemPathShowSequence_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.DrawShowWorkSequencing);
        }

        private void navBarItemPathBevore_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.DrawPolylineBevore);
        }

        private void navBarItemPathPolyAtBegin_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.DrawPolylineAtBegin);
        }

        private void navBarItemPathPolyAtEnd_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.DrawPolylineAtEnd);
        }

        private void navBarItemPathSetSequence_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.DrawWorkSequencing);
        }

        private void navBarItemToolRemove_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.ToolCorrectionDelete);
        }

        /// <summary>
        /// This item raises no event; it builds a RadiusCorrection for the parent and calls Del
        /// directly, so OnButtonEventHandler subscribers never see this command.
        /// </summary>
        private void navBarItemToolRemoveAll_LinkClicked(object sender, NavBarLinkEventArgs e)
        {

            RadiusCorrection aRadiusCorrection = new RadiusCorrection(myParent);
            aRadiusCorrection.Del();
       }

        private void navBarItemDrawingTeachIn_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.TeachIn);
        }

        private void navBarItemDrawingSkalp_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SendEvent(Function.Skalp);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// components owns the SVG image collection, which was created with it. The layout and nav
        /// bar controls sit in Controls and are disposed by the base class.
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
        /// Each item's SmallImageIndex is a position in svgImageCollection, counted from zero in
        /// the order of the Add calls, so reordering or inserting images changes the icons shown.
        /// The groups' ItemLinks decide which group an item appears in, while Items holds all 29
        /// items that InitFunctions walks.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDrawingNav));
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.navBarDrawToolsControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupDrawing = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemDrawingPositioning = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemDrawingRotate = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemDrawingCopy = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemDrawingMirror = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemDrawingStretch = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemDrawingRoundCorners = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupFile = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemFileOpen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFileAdd = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFileSave = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupToolOperations = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemToolCorrection = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemToolCorrectionPolyline = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemToolPocket = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemToolRemove = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemToolRemoveAll = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemToolProperties = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemToolBorehole = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemToolBridge = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemToolInOut = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupPath = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemPathRoute = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemPathStartposition = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemPathPolyAtBegin = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemPathPolyAtEnd = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemPathBevore = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemPathSetSequence = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemPathShowSequence = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupExtras = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemDrawingTeachIn = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemDrawingSkalp = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemDrawingPointsToDrillPoints = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemDrawingNesting = new DevExpress.XtraNavBar.NavBarItem();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemNavBar = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarDrawToolsControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNavBar)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.navBarDrawToolsControl);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(865, 627, 650, 400);
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(498, 998);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // navBarDrawToolsControl
            // 
            this.navBarDrawToolsControl.ActiveGroup = this.navBarGroupDrawing;
            this.navBarDrawToolsControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupFile,
            this.navBarGroupDrawing,
            this.navBarGroupToolOperations,
            this.navBarGroupPath,
            this.navBarGroupExtras});
            this.navBarDrawToolsControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemFileOpen,
            this.navBarItemFileAdd,
            this.navBarItemFileSave,
            this.navBarItemDrawingPositioning,
            this.navBarItemDrawingRotate,
            this.navBarItemDrawingCopy,
            this.navBarItemDrawingMirror,
            this.navBarItemDrawingStretch,
            this.navBarItemDrawingRoundCorners,
            this.navBarItemDrawingPointsToDrillPoints,
            this.navBarItemDrawingTeachIn,
            this.navBarItemDrawingNesting,
            this.navBarItemDrawingSkalp,
            this.navBarItemToolCorrection,
            this.navBarItemToolCorrectionPolyline,
            this.navBarItemToolPocket,
            this.navBarItemToolRemove,
            this.navBarItemToolProperties,
            this.navBarItemToolBorehole,
            this.navBarItemToolBridge,
            this.navBarItemToolInOut,
            this.navBarItemPathRoute,
            this.navBarItemPathStartposition,
            this.navBarItemPathPolyAtBegin,
            this.navBarItemPathPolyAtEnd,
            this.navBarItemPathBevore,
            this.navBarItemPathSetSequence,
            this.navBarItemPathShowSequence,
            this.navBarItemToolRemoveAll});
            this.navBarDrawToolsControl.Location = new System.Drawing.Point(12, 12);
            this.navBarDrawToolsControl.Name = "navBarDrawToolsControl";
            this.navBarDrawToolsControl.OptionsNavPane.ExpandedWidth = 474;
            this.navBarDrawToolsControl.OptionsNavPane.ShowExpandButton = false;
            this.navBarDrawToolsControl.OptionsNavPane.ShowOverflowButton = false;
            this.navBarDrawToolsControl.Size = new System.Drawing.Size(474, 974);
            this.navBarDrawToolsControl.SmallImages = this.svgImageCollection;
            this.navBarDrawToolsControl.TabIndex = 55;
            this.navBarDrawToolsControl.Text = "navBarControl1";
            // 
            // navBarGroupDrawing
            // 
            this.navBarGroupDrawing.Caption = "Draw";
            this.navBarGroupDrawing.Expanded = true;
            this.navBarGroupDrawing.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDrawingPositioning),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDrawingRotate),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDrawingCopy),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDrawingMirror),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDrawingStretch),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDrawingRoundCorners)});
            this.navBarGroupDrawing.Name = "navBarGroupDrawing";
            // 
            // navBarItemDrawingPositioning
            // 
            this.navBarItemDrawingPositioning.Caption = "Positioning";
            this.navBarItemDrawingPositioning.ImageOptions.SmallImageIndex = 16;
            this.navBarItemDrawingPositioning.Name = "navBarItemDrawingPositioning";
            this.navBarItemDrawingPositioning.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDrawingPositioning_LinkClicked);
            // 
            // navBarItemDrawingRotate
            // 
            this.navBarItemDrawingRotate.Caption = "Rotate";
            this.navBarItemDrawingRotate.ImageOptions.SmallImageIndex = 17;
            this.navBarItemDrawingRotate.Name = "navBarItemDrawingRotate";
            this.navBarItemDrawingRotate.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDrawingRotate_LinkClicked);
            // 
            // navBarItemDrawingCopy
            // 
            this.navBarItemDrawingCopy.Caption = "Copy";
            this.navBarItemDrawingCopy.ImageOptions.SmallImageIndex = 18;
            this.navBarItemDrawingCopy.Name = "navBarItemDrawingCopy";
            this.navBarItemDrawingCopy.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDrawingCopy_LinkClicked);
            // 
            // navBarItemDrawingMirror
            // 
            this.navBarItemDrawingMirror.Caption = "Mirror";
            this.navBarItemDrawingMirror.ImageOptions.SmallImageIndex = 19;
            this.navBarItemDrawingMirror.Name = "navBarItemDrawingMirror";
            this.navBarItemDrawingMirror.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDrawingMirror_LinkClicked);
            // 
            // navBarItemDrawingStretch
            // 
            this.navBarItemDrawingStretch.Caption = "Stretch";
            this.navBarItemDrawingStretch.ImageOptions.SmallImageIndex = 20;
            this.navBarItemDrawingStretch.Name = "navBarItemDrawingStretch";
            this.navBarItemDrawingStretch.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDrawingStretch_LinkClicked);
            // 
            // navBarItemDrawingRoundCorners
            // 
            this.navBarItemDrawingRoundCorners.Caption = "Round corners";
            this.navBarItemDrawingRoundCorners.ImageOptions.SmallImageIndex = 21;
            this.navBarItemDrawingRoundCorners.Name = "navBarItemDrawingRoundCorners";
            this.navBarItemDrawingRoundCorners.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDrawingRoundCorners_LinkClicked);
            // 
            // navBarGroupFile
            // 
            this.navBarGroupFile.Caption = "File";
            this.navBarGroupFile.Expanded = true;
            this.navBarGroupFile.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFileOpen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFileAdd),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFileSave)});
            this.navBarGroupFile.Name = "navBarGroupFile";
            // 
            // navBarItemFileOpen
            // 
            this.navBarItemFileOpen.Caption = "Open";
            this.navBarItemFileOpen.ImageOptions.SmallImageIndex = 1;
            this.navBarItemFileOpen.Name = "navBarItemFileOpen";
            this.navBarItemFileOpen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemFileOpen_LinkClicked);
            // 
            // navBarItemFileAdd
            // 
            this.navBarItemFileAdd.Caption = "Add";
            this.navBarItemFileAdd.ImageOptions.SmallImageIndex = 3;
            this.navBarItemFileAdd.Name = "navBarItemFileAdd";
            this.navBarItemFileAdd.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemFileAdd_LinkClicked);
            // 
            // navBarItemFileSave
            // 
            this.navBarItemFileSave.Caption = "Save";
            this.navBarItemFileSave.ImageOptions.SmallImageIndex = 2;
            this.navBarItemFileSave.Name = "navBarItemFileSave";
            this.navBarItemFileSave.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemFileSave_LinkClicked);
            // 
            // navBarGroupToolOperations
            // 
            this.navBarGroupToolOperations.Caption = "Tool operations";
            this.navBarGroupToolOperations.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemToolCorrection),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemToolCorrectionPolyline),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemToolPocket),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemToolRemove),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemToolRemoveAll),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemToolProperties),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemToolBorehole),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemToolBridge),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemToolInOut)});
            this.navBarGroupToolOperations.Name = "navBarGroupToolOperations";
            // 
            // navBarItemToolCorrection
            // 
            this.navBarItemToolCorrection.Caption = "Tool correction";
            this.navBarItemToolCorrection.ImageOptions.SmallImageIndex = 12;
            this.navBarItemToolCorrection.Name = "navBarItemToolCorrection";
            this.navBarItemToolCorrection.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemToolCorrection_LinkClicked);
            // 
            // navBarItemToolCorrectionPolyline
            // 
            this.navBarItemToolCorrectionPolyline.Caption = "Tool correction for polyline";
            this.navBarItemToolCorrectionPolyline.ImageOptions.SmallImageIndex = 13;
            this.navBarItemToolCorrectionPolyline.Name = "navBarItemToolCorrectionPolyline";
            this.navBarItemToolCorrectionPolyline.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemToolCorrectionPolyline_LinkClicked);
            // 
            // navBarItemToolPocket
            // 
            this.navBarItemToolPocket.Caption = "Pocket for polyline";
            this.navBarItemToolPocket.ImageOptions.SmallImageIndex = 27;
            this.navBarItemToolPocket.Name = "navBarItemToolPocket";
            this.navBarItemToolPocket.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemToolPocket_LinkClicked);
            // 
            // navBarItemToolRemove
            // 
            this.navBarItemToolRemove.Caption = "Remove tool correction";
            this.navBarItemToolRemove.ImageOptions.SmallImageIndex = 15;
            this.navBarItemToolRemove.Name = "navBarItemToolRemove";
            this.navBarItemToolRemove.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemToolRemove_LinkClicked);
            // 
            // navBarItemToolRemoveAll
            // 
            this.navBarItemToolRemoveAll.Caption = "Delete entire tool correction";
            this.navBarItemToolRemoveAll.ImageOptions.SmallImageIndex = 32;
            this.navBarItemToolRemoveAll.Name = "navBarItemToolRemoveAll";
            this.navBarItemToolRemoveAll.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemToolRemoveAll_LinkClicked);
            // 
            // navBarItemToolProperties
            // 
            this.navBarItemToolProperties.Caption = "Tool properties";
            this.navBarItemToolProperties.ImageOptions.SmallImageIndex = 25;
            this.navBarItemToolProperties.Name = "navBarItemToolProperties";
            this.navBarItemToolProperties.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemToolProperties_LinkClicked);
            // 
            // navBarItemToolBorehole
            // 
            this.navBarItemToolBorehole.Caption = "Set drill point as tool correction";
            this.navBarItemToolBorehole.ImageOptions.SmallImageIndex = 22;
            this.navBarItemToolBorehole.Name = "navBarItemToolBorehole";
            this.navBarItemToolBorehole.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemToolBorehole_LinkClicked);
            // 
            // navBarItemToolBridge
            // 
            this.navBarItemToolBridge.Caption = "Insert bridge";
            this.navBarItemToolBridge.ImageOptions.SmallImageIndex = 23;
            this.navBarItemToolBridge.Name = "navBarItemToolBridge";
            this.navBarItemToolBridge.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemToolBridge_LinkClicked);
            // 
            // navBarItemToolInOut
            // 
            this.navBarItemToolInOut.Caption = "Immersion and leave the contour";
            this.navBarItemToolInOut.ImageOptions.SmallImageIndex = 24;
            this.navBarItemToolInOut.Name = "navBarItemToolInOut";
            this.navBarItemToolInOut.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemToolInOut_LinkClicked);
            // 
            // navBarGroupPath
            // 
            this.navBarGroupPath.Caption = "Path optimizations";
            this.navBarGroupPath.Expanded = true;
            this.navBarGroupPath.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPathRoute),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPathStartposition),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPathPolyAtBegin),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPathPolyAtEnd),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPathBevore),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPathSetSequence),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPathShowSequence)});
            this.navBarGroupPath.Name = "navBarGroupPath";
            // 
            // navBarItemPathRoute
            // 
            this.navBarItemPathRoute.Caption = "Path optimisation";
            this.navBarItemPathRoute.ImageOptions.SmallImageIndex = 5;
            this.navBarItemPathRoute.Name = "navBarItemPathRoute";
            this.navBarItemPathRoute.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemPathRoute_LinkClicked);
            // 
            // navBarItemPathStartposition
            // 
            this.navBarItemPathStartposition.Caption = "Change starting points";
            this.navBarItemPathStartposition.ImageOptions.SmallImageIndex = 26;
            this.navBarItemPathStartposition.Name = "navBarItemPathStartposition";
            this.navBarItemPathStartposition.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemPathStartposition_LinkClicked);
            // 
            // navBarItemPathPolyAtBegin
            // 
            this.navBarItemPathPolyAtBegin.Caption = "Polyline at the beginning";
            this.navBarItemPathPolyAtBegin.ImageOptions.SmallImageIndex = 8;
            this.navBarItemPathPolyAtBegin.Name = "navBarItemPathPolyAtBegin";
            this.navBarItemPathPolyAtBegin.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemPathPolyAtBegin_LinkClicked);
            // 
            // navBarItemPathPolyAtEnd
            // 
            this.navBarItemPathPolyAtEnd.Caption = "Polyline at the ending";
            this.navBarItemPathPolyAtEnd.ImageOptions.SmallImageIndex = 9;
            this.navBarItemPathPolyAtEnd.Name = "navBarItemPathPolyAtEnd";
            this.navBarItemPathPolyAtEnd.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemPathPolyAtEnd_LinkClicked);
            // 
            // navBarItemPathBevore
            // 
            this.navBarItemPathBevore.Caption = "Polyline bevore";
            this.navBarItemPathBevore.ImageOptions.SmallImageIndex = 7;
            this.navBarItemPathBevore.Name = "navBarItemPathBevore";
            this.navBarItemPathBevore.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemPathBevore_LinkClicked);
            // 
            // navBarItemPathSetSequence
            // 
            this.navBarItemPathSetSequence.Caption = "Set processing sequence";
            this.navBarItemPathSetSequence.ImageOptions.SmallImageIndex = 6;
            this.navBarItemPathSetSequence.Name = "navBarItemPathSetSequence";
            this.navBarItemPathSetSequence.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemPathSetSequence_LinkClicked);
            // 
            // navBarItemPathShowSequence
            // 
            this.navBarItemPathShowSequence.Caption = "Show processing sequence";
            this.navBarItemPathShowSequence.ImageOptions.SmallImageIndex = 10;
            this.navBarItemPathShowSequence.Name = "navBarItemPathShowSequence";
            this.navBarItemPathShowSequence.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemPathShowSequence_LinkClicked);
            // 
            // navBarGroupExtras
            // 
            this.navBarGroupExtras.Caption = "Extras";
            this.navBarGroupExtras.Expanded = true;
            this.navBarGroupExtras.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDrawingTeachIn),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDrawingSkalp),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDrawingPointsToDrillPoints),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDrawingNesting)});
            this.navBarGroupExtras.Name = "navBarGroupExtras";
            // 
            // navBarItemDrawingTeachIn
            // 
            this.navBarItemDrawingTeachIn.Caption = "TeachIn";
            this.navBarItemDrawingTeachIn.ImageOptions.SmallImageIndex = 30;
            this.navBarItemDrawingTeachIn.Name = "navBarItemDrawingTeachIn";
            this.navBarItemDrawingTeachIn.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDrawingTeachIn_LinkClicked);
            // 
            // navBarItemDrawingSkalp
            // 
            this.navBarItemDrawingSkalp.Caption = "Trailing knife correction";
            this.navBarItemDrawingSkalp.ImageOptions.SmallImageIndex = 28;
            this.navBarItemDrawingSkalp.Name = "navBarItemDrawingSkalp";
            this.navBarItemDrawingSkalp.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDrawingSkalp_LinkClicked);
            // 
            // navBarItemDrawingPointsToDrillPoints
            // 
            this.navBarItemDrawingPointsToDrillPoints.Caption = "Points to drill points";
            this.navBarItemDrawingPointsToDrillPoints.ImageOptions.SmallImageIndex = 11;
            this.navBarItemDrawingPointsToDrillPoints.Name = "navBarItemDrawingPointsToDrillPoints";
            this.navBarItemDrawingPointsToDrillPoints.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDrawingPointsToDrillPoints_LinkClicked);
            // 
            // navBarItemDrawingNesting
            // 
            this.navBarItemDrawingNesting.Caption = "Nesting";
            this.navBarItemDrawingNesting.ImageOptions.SmallImageIndex = 4;
            this.navBarItemDrawingNesting.Name = "navBarItemDrawingNesting";
            this.navBarItemDrawingNesting.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDrawingNesting_LinkClicked);
            // 
            // svgImageCollection
            // 
            this.svgImageCollection.ImageSize = new System.Drawing.Size(42, 42);
            this.svgImageCollection.Add("aaaa", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.aaaa"))));
            this.svgImageCollection.Add("aaab", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.aaab"))));
            this.svgImageCollection.Add("aaac", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.aaac"))));
            this.svgImageCollection.Add("OpenAdd", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.OpenAdd"))));
            this.svgImageCollection.Add("nesting", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.nesting"))));
            this.svgImageCollection.Add("0_Routev3", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.0_Routev3"))));
            this.svgImageCollection.Add("1_Sequencev3", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.1_Sequencev3"))));
            this.svgImageCollection.Add("aaoz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.aaoz"))));
            this.svgImageCollection.Add("aapz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.aapz"))));
            this.svgImageCollection.Add("aarz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.aarz"))));
            this.svgImageCollection.Add("5_SequenceShowv3", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.5_SequenceShowv3"))));
            this.svgImageCollection.Add("convertTopoints", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.convertTopoints"))));
            this.svgImageCollection.Add("0_RadiusTaschev3", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.0_RadiusTaschev3"))));
            this.svgImageCollection.Add("0_RadiusPolylinie", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.0_RadiusPolylinie"))));
            this.svgImageCollection.Add("aayz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.aayz"))));
            this.svgImageCollection.Add("3_DelRadiusv4_1", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.3_DelRadiusv4_1"))));
            this.svgImageCollection.Add("0_MoveDrawingv3", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.0_MoveDrawingv3"))));
            this.svgImageCollection.Add("1_RotateDrawingv3", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.1_RotateDrawingv3"))));
            this.svgImageCollection.Add("2_CopyDrawingv3", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.2_CopyDrawingv3"))));
            this.svgImageCollection.Add("3_MirrorDrawingv3", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.3_MirrorDrawingv3"))));
            this.svgImageCollection.Add("4_StretchDrawingv3", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.4_StretchDrawingv3"))));
            this.svgImageCollection.Add("round", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.round"))));
            this.svgImageCollection.Add("Borehole", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.Borehole"))));
            this.svgImageCollection.Add("Bridges", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.Bridges"))));
            this.svgImageCollection.Add("inout", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.inout"))));
            this.svgImageCollection.Add("toolproperties", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.toolproperties"))));
            this.svgImageCollection.Add("startpoint", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.startpoint"))));
            this.svgImageCollection.Add("pocket_1", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.pocket_1"))));
            this.svgImageCollection.Add("skalp", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.skalp"))));
            this.svgImageCollection.Add("baustelle", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.baustelle"))));
            this.svgImageCollection.Add("TeachIn", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.TeachIn"))));
            this.svgImageCollection.Add("createPoints", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.createPoints"))));
            this.svgImageCollection.Add("3_DelRadiusAllv4", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.3_DelRadiusAllv4"))));
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemNavBar});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(498, 998);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemNavBar
            // 
            this.layoutControlItemNavBar.Control = this.navBarDrawToolsControl;
            this.layoutControlItemNavBar.CustomizationFormText = "[Navigation Bar]";
            this.layoutControlItemNavBar.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemNavBar.Name = "layoutControlItemNavBar";
            this.layoutControlItemNavBar.Size = new System.Drawing.Size(478, 978);
            this.layoutControlItemNavBar.Text = "NavBar";
            this.layoutControlItemNavBar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemNavBar.TextVisible = false;
            // 
            // UserControlDrawingNav
            // 
            this.Controls.Add(this.layoutControl);
            this.Name = "UserControlDrawingNav";
            this.Size = new System.Drawing.Size(498, 998);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarDrawToolsControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNavBar)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
