namespace De.Selmerex.NorraRia.Dialog.TxTEditor {
    partial class TextEditor {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextEditor));
            barManager = new DevExpress.XtraBars.BarManager(components);
            barMenu = new DevExpress.XtraBars.Bar();
            barSubItemFile = new DevExpress.XtraBars.BarSubItem();
            barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemSaveAs = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemClose = new DevExpress.XtraBars.BarButtonItem();
            barSubItemEdit = new DevExpress.XtraBars.BarSubItem();
            barButtonItemSetPause = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemDelPause = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemSubRoutines = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemUndo = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemRedo = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemCut = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemInsert = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemCopy = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            barSubItemSearch = new DevExpress.XtraBars.BarSubItem();
            barButtonItemFindReplace = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemGoToLine = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem1GoToPause = new DevExpress.XtraBars.BarButtonItem();
            barSubItemHotizonatlSplit = new DevExpress.XtraBars.BarSubItem();
            barCheckItemHorizontalSplit = new DevExpress.XtraBars.BarCheckItem();
            barStatus = new DevExpress.XtraBars.Bar();
            barStaticItemLineText = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemLine = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemCharacterText = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemCharacter = new DevExpress.XtraBars.BarStaticItem();
            barEditItemZoom = new DevExpress.XtraBars.BarEditItem();
            repositoryItemZoomTrackBarZoom = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
            barStaticItemScalPercent = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemRValues = new DevExpress.XtraBars.BarStaticItem();
            barButtonItemStartJobContinue = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemGoToBreakpoint = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemGoToEnd = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemAbort = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            imageCollection24 = new DevExpress.Utils.ImageCollection(components);
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            textControl = new TxtEditor.TextControl();
            timer = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemZoomTrackBarZoom).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection24).BeginInit();
            SuspendLayout();
            // 
            // barManager
            // 
            barManager.AllowCustomization = false;
            barManager.AllowMoveBarOnToolbar = false;
            barManager.AllowQuickCustomization = false;
            barManager.AllowShowToolbarsPopup = false;
            barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            barMenu,
            barStatus});
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Images = imageCollection24;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            barSubItemFile,
            barButtonItemSave,
            barButtonItemClose,
            barSubItemEdit,
            barButtonItemUndo,
            barButtonItemRedo,
            barButtonItemCut,
            barButtonItemPrint,
            barButtonItemInsert,
            barStaticItemLineText,
            barStaticItemCharacterText,
            barStaticItemLine,
            barStaticItemCharacter,
            barEditItemZoom,
            barStaticItemScalPercent,
            barButtonItemSaveAs,
            barSubItemSearch,
            barButtonItemFindReplace,
            barButtonItemGoToLine,
            barSubItemHotizonatlSplit,
            barCheckItemHorizontalSplit,
            barButtonItemSetPause,
            barButtonItem1GoToPause,
            barButtonItemCopy,
            barButtonItem1,
            barButtonItem2,
            barButtonItem3,
            barButtonItemStartJobContinue,
            barButtonItemAbort,
            barButtonItemGoToBreakpoint,
            barButtonItemGoToEnd,
            barButtonItemDelPause,
            barButtonItem4,
            barButtonItemSubRoutines,
            barStaticItemRValues});
            barManager.MainMenu = barMenu;
            barManager.MaxItemId = 49;
            barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemZoomTrackBarZoom});
            barManager.StatusBar = barStatus;
            // 
            // barMenu
            // 
            barMenu.BarName = "Hauptmenü";
            barMenu.DockCol = 0;
            barMenu.DockRow = 0;
            barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            barMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barSubItemFile),
            new DevExpress.XtraBars.LinkPersistInfo(barSubItemEdit),
            new DevExpress.XtraBars.LinkPersistInfo(barSubItemSearch),
            new DevExpress.XtraBars.LinkPersistInfo(barSubItemHotizonatlSplit)});
            barMenu.OptionsBar.AllowQuickCustomization = false;
            barMenu.OptionsBar.DrawDragBorder = false;
            barMenu.OptionsBar.RotateWhenVertical = false;
            barMenu.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(barMenu, "barMenu");
            // 
            // barSubItemFile
            // 
            resources.ApplyResources(barSubItemFile, "barSubItemFile");
            barSubItemFile.Id = 1;
            barSubItemFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemSave),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemSaveAs),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemClose, true)});
            barSubItemFile.Name = "barSubItemFile";
            // 
            // barButtonItemSave
            // 
            resources.ApplyResources(barButtonItemSave, "barButtonItemSave");
            barButtonItemSave.Id = 2;
            barButtonItemSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S);
            barButtonItemSave.Name = "barButtonItemSave";
            barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemSave_ItemClick);
            // 
            // barButtonItemSaveAs
            // 
            resources.ApplyResources(barButtonItemSaveAs, "barButtonItemSaveAs");
            barButtonItemSaveAs.Id = 24;
            barButtonItemSaveAs.Name = "barButtonItemSaveAs";
            barButtonItemSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemSaveAs_ItemClick);
            // 
            // barButtonItemPrint
            // 
            resources.ApplyResources(barButtonItemPrint, "barButtonItemPrint");
            barButtonItemPrint.Id = 11;
            barButtonItemPrint.Name = "barButtonItemPrint";
            barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemPrint_ItemClick);
            // 
            // barButtonItemClose
            // 
            resources.ApplyResources(barButtonItemClose, "barButtonItemClose");
            barButtonItemClose.Id = 3;
            barButtonItemClose.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4);
            barButtonItemClose.Name = "barButtonItemClose";
            // 
            // barSubItemEdit
            // 
            resources.ApplyResources(barSubItemEdit, "barSubItemEdit");
            barSubItemEdit.Id = 4;
            barSubItemEdit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemSetPause),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemDelPause),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemSubRoutines, true),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemUndo, true),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemRedo),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemCut, true),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemInsert),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemCopy),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem4)});
            barSubItemEdit.Name = "barSubItemEdit";
            // 
            // barButtonItemSetPause
            // 
            resources.ApplyResources(barButtonItemSetPause, "barButtonItemSetPause");
            barButtonItemSetPause.Id = 34;
            barButtonItemSetPause.Name = "barButtonItemSetPause";
            barButtonItemSetPause.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemSetPause_ItemClick);
            // 
            // barButtonItemDelPause
            // 
            resources.ApplyResources(barButtonItemDelPause, "barButtonItemDelPause");
            barButtonItemDelPause.Id = 45;
            barButtonItemDelPause.Name = "barButtonItemDelPause";
            barButtonItemDelPause.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemDelPause_ItemClick);
            // 
            // barButtonItemSubRoutines
            // 
            resources.ApplyResources(barButtonItemSubRoutines, "barButtonItemSubRoutines");
            barButtonItemSubRoutines.Id = 47;
            barButtonItemSubRoutines.Name = "barButtonItemSubRoutines";
            barButtonItemSubRoutines.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemSubRoutines_ItemClick);
            // 
            // barButtonItemUndo
            // 
            resources.ApplyResources(barButtonItemUndo, "barButtonItemUndo");
            barButtonItemUndo.Id = 5;
            barButtonItemUndo.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z);
            barButtonItemUndo.Name = "barButtonItemUndo";
            barButtonItemUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemUndo_ItemClick);
            // 
            // barButtonItemRedo
            // 
            resources.ApplyResources(barButtonItemRedo, "barButtonItemRedo");
            barButtonItemRedo.Id = 6;
            barButtonItemRedo.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y);
            barButtonItemRedo.Name = "barButtonItemRedo";
            barButtonItemRedo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemRedo_ItemClick);
            // 
            // barButtonItemCut
            // 
            resources.ApplyResources(barButtonItemCut, "barButtonItemCut");
            barButtonItemCut.Id = 7;
            barButtonItemCut.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X);
            barButtonItemCut.Name = "barButtonItemCut";
            barButtonItemCut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemCut_ItemClick);
            // 
            // barButtonItemInsert
            // 
            resources.ApplyResources(barButtonItemInsert, "barButtonItemInsert");
            barButtonItemInsert.Id = 12;
            barButtonItemInsert.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V);
            barButtonItemInsert.Name = "barButtonItemInsert";
            barButtonItemInsert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemInsert_ItemClick);
            // 
            // barButtonItemCopy
            // 
            resources.ApplyResources(barButtonItemCopy, "barButtonItemCopy");
            barButtonItemCopy.Id = 36;
            barButtonItemCopy.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C);
            barButtonItemCopy.Name = "barButtonItemCopy";
            barButtonItemCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemCopy_ItemClick);
            // 
            // barButtonItem4
            // 
            resources.ApplyResources(barButtonItem4, "barButtonItem4");
            barButtonItem4.Id = 46;
            barButtonItem4.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Delete);
            barButtonItem4.Name = "barButtonItem4";
            barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem4_ItemClick);
            // 
            // barSubItemSearch
            // 
            resources.ApplyResources(barSubItemSearch, "barSubItemSearch");
            barSubItemSearch.Id = 25;
            barSubItemSearch.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemFindReplace),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemGoToLine),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem1GoToPause, true)});
            barSubItemSearch.Name = "barSubItemSearch";
            // 
            // barButtonItemFindReplace
            // 
            resources.ApplyResources(barButtonItemFindReplace, "barButtonItemFindReplace");
            barButtonItemFindReplace.Id = 26;
            barButtonItemFindReplace.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F);
            barButtonItemFindReplace.Name = "barButtonItemFindReplace";
            barButtonItemFindReplace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemFindReplace_ItemClick);
            // 
            // barButtonItemGoToLine
            // 
            resources.ApplyResources(barButtonItemGoToLine, "barButtonItemGoToLine");
            barButtonItemGoToLine.Id = 27;
            barButtonItemGoToLine.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G);
            barButtonItemGoToLine.Name = "barButtonItemGoToLine";
            barButtonItemGoToLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemGoToLine_ItemClick);
            // 
            // barButtonItem1GoToPause
            // 
            resources.ApplyResources(barButtonItem1GoToPause, "barButtonItem1GoToPause");
            barButtonItem1GoToPause.Id = 35;
            barButtonItem1GoToPause.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P);
            barButtonItem1GoToPause.Name = "barButtonItem1GoToPause";
            barButtonItem1GoToPause.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem1GoToPause_ItemClick);
            // 
            // barSubItemHotizonatlSplit
            // 
            resources.ApplyResources(barSubItemHotizonatlSplit, "barSubItemHotizonatlSplit");
            barSubItemHotizonatlSplit.Id = 28;
            barSubItemHotizonatlSplit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barCheckItemHorizontalSplit)});
            barSubItemHotizonatlSplit.Name = "barSubItemHotizonatlSplit";
            // 
            // barCheckItemHorizontalSplit
            // 
            resources.ApplyResources(barCheckItemHorizontalSplit, "barCheckItemHorizontalSplit");
            barCheckItemHorizontalSplit.Id = 31;
            barCheckItemHorizontalSplit.Name = "barCheckItemHorizontalSplit";
            barCheckItemHorizontalSplit.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barCheckItemHorizontalSplit_CheckedChanged);
            // 
            // barStatus
            // 
            barStatus.BarName = "Statusleiste";
            barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            barStatus.DockCol = 0;
            barStatus.DockRow = 0;
            barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barStaticItemLineText),
            new DevExpress.XtraBars.LinkPersistInfo(barStaticItemLine),
            new DevExpress.XtraBars.LinkPersistInfo(barStaticItemCharacterText),
            new DevExpress.XtraBars.LinkPersistInfo(barStaticItemCharacter),
            new DevExpress.XtraBars.LinkPersistInfo(barEditItemZoom),
            new DevExpress.XtraBars.LinkPersistInfo(barStaticItemScalPercent),
            new DevExpress.XtraBars.LinkPersistInfo(barStaticItemRValues)});
            barStatus.OptionsBar.AllowQuickCustomization = false;
            barStatus.OptionsBar.DrawDragBorder = false;
            barStatus.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(barStatus, "barStatus");
            // 
            // barStaticItemLineText
            // 
            barStaticItemLineText.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(barStaticItemLineText, "barStaticItemLineText");
            barStaticItemLineText.Id = 15;
            barStaticItemLineText.Name = "barStaticItemLineText";
            // 
            // barStaticItemLine
            // 
            barStaticItemLine.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(barStaticItemLine, "barStaticItemLine");
            barStaticItemLine.Id = 19;
            barStaticItemLine.Name = "barStaticItemLine";
            // 
            // barStaticItemCharacterText
            // 
            barStaticItemCharacterText.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(barStaticItemCharacterText, "barStaticItemCharacterText");
            barStaticItemCharacterText.Id = 17;
            barStaticItemCharacterText.Name = "barStaticItemCharacterText";
            // 
            // barStaticItemCharacter
            // 
            barStaticItemCharacter.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(barStaticItemCharacter, "barStaticItemCharacter");
            barStaticItemCharacter.Id = 21;
            barStaticItemCharacter.Name = "barStaticItemCharacter";
            // 
            // barEditItemZoom
            // 
            barEditItemZoom.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(barEditItemZoom, "barEditItemZoom");
            barEditItemZoom.Edit = repositoryItemZoomTrackBarZoom;
            barEditItemZoom.EditValue = 100;
            barEditItemZoom.Id = 22;
            barEditItemZoom.Name = "barEditItemZoom";
            // 
            // repositoryItemZoomTrackBarZoom
            // 
            repositoryItemZoomTrackBarZoom.LargeChange = 25;
            repositoryItemZoomTrackBarZoom.Maximum = 300;
            repositoryItemZoomTrackBarZoom.Middle = 175;
            repositoryItemZoomTrackBarZoom.Minimum = 50;
            repositoryItemZoomTrackBarZoom.Name = "repositoryItemZoomTrackBarZoom";
            repositoryItemZoomTrackBarZoom.ScrollThumbStyle = DevExpress.XtraEditors.Repository.ScrollThumbStyle.ArrowDownRight;
            repositoryItemZoomTrackBarZoom.SmallChange = 25;
            // 
            // barStaticItemScalPercent
            // 
            barStaticItemScalPercent.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            barStaticItemScalPercent.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(barStaticItemScalPercent, "barStaticItemScalPercent");
            barStaticItemScalPercent.Id = 23;
            barStaticItemScalPercent.Name = "barStaticItemScalPercent";
            barStaticItemScalPercent.Width = 100;
            // 
            // barStaticItemRValues
            // 
            barStaticItemRValues.Id = 48;
            barStaticItemRValues.Name = "barStaticItemRValues";
            barStaticItemRValues.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemStartJobContinue
            // 
            resources.ApplyResources(barButtonItemStartJobContinue, "barButtonItemStartJobContinue");
            barButtonItemStartJobContinue.Id = 40;
            barButtonItemStartJobContinue.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemStartJobContinue.ImageOptions.ImageIndex")));
            barButtonItemStartJobContinue.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D1);
            barButtonItemStartJobContinue.Name = "barButtonItemStartJobContinue";
            barButtonItemStartJobContinue.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemStartJobContinue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemStartJobContinue_ItemClick);
            // 
            // barButtonItemGoToBreakpoint
            // 
            resources.ApplyResources(barButtonItemGoToBreakpoint, "barButtonItemGoToBreakpoint");
            barButtonItemGoToBreakpoint.Id = 43;
            barButtonItemGoToBreakpoint.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemGoToBreakpoint.ImageOptions.ImageIndex")));
            barButtonItemGoToBreakpoint.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D2);
            barButtonItemGoToBreakpoint.Name = "barButtonItemGoToBreakpoint";
            barButtonItemGoToBreakpoint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemGoToBreakpoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemGoToBreakpoint_ItemClick);
            // 
            // barButtonItemGoToEnd
            // 
            resources.ApplyResources(barButtonItemGoToEnd, "barButtonItemGoToEnd");
            barButtonItemGoToEnd.Id = 44;
            barButtonItemGoToEnd.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemGoToEnd.ImageOptions.ImageIndex")));
            barButtonItemGoToEnd.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D3);
            barButtonItemGoToEnd.Name = "barButtonItemGoToEnd";
            barButtonItemGoToEnd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemGoToEnd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemGoToEnd_ItemClick);
            // 
            // barButtonItemAbort
            // 
            resources.ApplyResources(barButtonItemAbort, "barButtonItemAbort");
            barButtonItemAbort.Id = 42;
            barButtonItemAbort.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemAbort.ImageOptions.ImageIndex")));
            barButtonItemAbort.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D4);
            barButtonItemAbort.Name = "barButtonItemAbort";
            barButtonItemAbort.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemAbort.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemAbort_ItemClick);
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.Manager = barManager;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.Manager = barManager;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.Manager = barManager;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.Manager = barManager;
            // 
            // imageCollection24
            // 
            resources.ApplyResources(imageCollection24, "imageCollection24");
            imageCollection24.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection24.ImageStream")));
            imageCollection24.Images.SetKeyName(0, "ico24_start.png");
            imageCollection24.Images.SetKeyName(1, "ico24_GoToBreakpoint.png");
            imageCollection24.Images.SetKeyName(2, "ico24_GoToEnd.png");
            imageCollection24.Images.SetKeyName(3, "ico24_End.png");
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(barButtonItem1, "barButtonItem1");
            barButtonItem1.Id = 37;
            barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(barButtonItem2, "barButtonItem2");
            barButtonItem2.Id = 38;
            barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            resources.ApplyResources(barButtonItem3, "barButtonItem3");
            barButtonItem3.Id = 39;
            barButtonItem3.Name = "barButtonItem3";
            // 
            // elementHost1
            // 
            resources.ApplyResources(elementHost1, "elementHost1");
            elementHost1.Name = "elementHost1";
            elementHost1.Child = textControl;
            // 
            // timer
            // 
            timer.Interval = 40;
            timer.Tick += new System.EventHandler(timer_Tick);
            // 
            // TextEditor
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(elementHost1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "TextEditor";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemZoomTrackBarZoom).EndInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection24).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar barMenu;
        private DevExpress.XtraBars.BarSubItem barSubItemFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClose;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private TxtEditor.TextControl textControl;
        private DevExpress.XtraBars.BarSubItem barSubItemEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUndo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRedo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCut;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonItemInsert;
        private DevExpress.XtraBars.BarStaticItem barStaticItemLineText;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCharacterText;
        private DevExpress.XtraBars.BarStaticItem barStaticItemLine;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCharacter;
        private DevExpress.XtraBars.BarEditItem barEditItemZoom;
        private DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar repositoryItemZoomTrackBarZoom;
        private DevExpress.XtraBars.BarStaticItem barStaticItemScalPercent;
        private System.Windows.Forms.Timer timer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveAs;
        private DevExpress.XtraBars.BarSubItem barSubItemSearch;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFindReplace;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGoToLine;
        private DevExpress.XtraBars.BarSubItem barSubItemHotizonatlSplit;
        private DevExpress.XtraBars.BarCheckItem barCheckItemHorizontalSplit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSetPause;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1GoToPause;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopy;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemStartJobContinue;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbort;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGoToBreakpoint;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGoToEnd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelPause;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSubRoutines;
        private DevExpress.Utils.ImageCollection imageCollection24;
        private DevExpress.XtraBars.BarStaticItem barStaticItemRValues;
    }
}
