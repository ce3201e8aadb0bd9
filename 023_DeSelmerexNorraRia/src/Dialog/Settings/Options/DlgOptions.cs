/*
 * Implements the options dialog, a DevExpress form whose main menu switches one panel between
 * fourteen settings pages, each created once in advance from the parent application and its
 * document settings. The constructor builds the designer layout, lets LayoutAdmin restore the form
 * layout, creates the pages, reopens the page whose index is stored in
 * Settings.Options.LastOpenedSite and then hides menu items depending on the software version.
 * Every menu handler swaps the page through SetControl, leaves only its own button pressed and
 * writes its page index back, so the next dialog opens on the same page. The menu bar layout is
 * restored when the form's control is created and saved under the same key when the form closes.
 * DisposeLayoutControls, which is public and separate from Dispose, releases the layout admin and
 * all pages.
 */
namespace De.Selmerex.NorraRia.Dialog.Settings.Options
{
  using System;
  using De.Selmerex.Layout;
  using De.Selmerex.SMC5D.Settings;
  using DevExpress.XtraBars;
  using System.Collections.Generic;

  /// <summary>
  /// Dialog zum Anzeigen oder zum Konfigurieren mit den
  /// zum Renderer gehörigen Einstellungen
  /// </summary>
  public class DlgOptions : DevExpress.XtraEditors.XtraForm
   {
    #region -> Members

    /// <summary>
    /// Parent application. It supplies the icon collection, the document with its settings and
    /// help, the software version, and it is passed to every page and to LayoutAdmin. The
    /// constructor sets it before anything else reads it.
    /// </summary>
    NorraRiaApp myParent = null;

    DevExpress.XtraEditors.SimpleButton buttonOK;
    DevExpress.XtraEditors.SimpleButton buttonHelp;
    DevExpress.XtraEditors.SimpleButton buttonAbort;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHelp;
    /// <summary>
    /// Admin returned by LayoutAdmin.Get for this form's layoutControl. It is created in the
    /// constructor and disposed and cleared in DisposeLayoutControls.
    /// </summary>
    private LayoutControlAdmin myLayoutControlAdmin = null;
    private DevExpress.XtraBars.BarManager barManager;
    private DevExpress.XtraBars.Bar barMenu;
    /// <summary>
    /// Page buttons of the main menu. All fourteen are Check-style, and each handler below sets the
    /// Down state of every one of them, so a new page button has to be added to every handler.
    /// </summary>
    private DevExpress.XtraBars.BarButtonItem barButtonItemGeneral;
    private DevExpress.XtraBars.BarButtonItem barButtonItemMessages;
    private DevExpress.XtraBars.BarButtonItem barButtonItemColorAndRaster;
    private DevExpress.XtraBars.BarButtonItem barButtonItem3DView;
    private DevExpress.XtraBars.BarButtonItem barButtonItemTextEditor;
    private DevExpress.XtraBars.BarButtonItem barButtonItemDIN66025;
    private DevExpress.XtraBars.BarButtonItem barButtonItemHPGL;
    private DevExpress.XtraBars.BarButtonItem barButtonItemSiebAndMaier;
    private DevExpress.XtraBars.BarButtonItem barButtonItemDXF;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarButtonItem barButtonItemPostscript;
    private DevExpress.XtraBars.BarButtonItem barButtonItem2DView;
    private DevExpress.XtraEditors.PanelControl panelControlView;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemControlView;
    private DevExpress.XtraBars.BarButtonItem barButtonItemFileGeneral;
    private DevExpress.XtraBars.BarButtonItem barButtonItem1;
    private DevExpress.XtraBars.BarButtonItem barButtonItem2;
    private DevExpress.XtraBars.BarButtonItem barButtonItemSVG;
    private DevExpress.XtraBars.BarSubItem barSubItemFiles;
    private DevExpress.XtraBars.BarButtonItem barButtonItemExternApp;
    /// <summary>
    /// All fourteen page controls in creation order. SetControl uses this list to find which pages
    /// to take out of panelControlView, so a page missing from it would stay in the panel next to
    /// the newly shown one.
    /// </summary>
    private List<System.Windows.Forms.Control> myControls = new List<System.Windows.Forms.Control>();
    /// <summary>
    /// Customization form created by barManager_CreateCustomizationForm. It is kept so the dialog
    /// holds a reference while the menu is being customized.
    /// </summary>
    private DlgCustomizationMenuForm myDlgCustomizationMenuForm;
    #endregion

    #region --> Initialization

    /// <summary>
    /// Init Dialog
    /// </summary>
    /// <param name="aParent">NorraRia Dokument</param>
    /// <param name="aSpeedList">Liste aus möglichen Verfahrgeschwindigkeiten</param>
    public DlgOptions( NorraRiaApp aParent, List<float> aSpeedList )
      {
      // Must run first: it creates layoutControl, barManager and the menu items that the following
      // lines and the page handlers called by OpenSite use.
      InitializeComponent( );

      // Indexes the parent's SVG image collection, so aParent must not be null and the collection
      // must hold at least seven images, or the constructor throws before the form is set up.
      IconOptions.SvgImage = aParent.SvgImageCollection[ 6 ];

      // Stored before LayoutAdmin.Get, InitControls, OpenSite and InitVersion, because each of
      // them reads myParent.
      this.myParent = aParent;
      
      // Fenster aus Layoutsettings öffnen
      this.myLayoutControlAdmin = new LayoutAdmin( ).Get( layoutControl, this, this.myParent, "dlgoptions" );
      // Init runs on the admin that Get returned for layoutControl, this form, the parent and the
      // key string. The admin is kept in a field so DisposeLayoutControls can release it later.
      this.myLayoutControlAdmin.Init();

      // Init control
      this.InitControls(aSpeedList);

      // Site öffnen
      this.OpenSite( );

      // Version auswerten
      this.InitVersion( );
      }


    protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
      {
      base.OnClosing(e);
      }

    /// <summary>
    /// Dispose LayoutControls
    /// </summary>
    public void DisposeLayoutControls()
      {
      // Disposes the admin and then clears the field, so a second call finds null here and throws.
      // Call this at most once per dialog, and only after the constructor has completed.
      this.myLayoutControlAdmin.Dispose();
      this.myLayoutControlAdmin = null;

      // Dispose
      this.DisposeControls();
      }

    #endregion

    #region --> Overrides

    /// <summary>
    /// Runs when the form's control is first created, before it is shown. It restores the menu
    /// layout saved by DlgOptions_FormClosed under the same key, "DlgOptions-Menu".
    /// </summary>
    protected override void OnCreateControl()
      {
      try
        {
        LayoutAdmin myLayoutAdmin = new LayoutAdmin();
        myLayoutAdmin.RestoreBarMenuLayout( this.myParent, this.barManager, "DlgOptions-Menu" );
        }
      catch( System.Exception ex )
        {
        // Any failure while restoring is shown to the user with this dialog as owner and is not
        // rethrown, so the dialog still opens with the menu layout from InitializeComponent.
        System.Windows.Forms.MessageBox.Show( this, ex.Message );
        }
      // Called after the restore attempt whether the restore succeeded or failed.
      base.OnCreateControl();
      }

    /// <summary>
    /// Init gui, when other Version then ScanMaster is used
    /// </summary>
    private void InitVersion()
      {
      // DXF bei anderen Versionen als ScanMaster ausblenden
      if( this.myParent.SoftwareVersion.Version != SoftwareVersion.Vers.ScanMaster )
        this.barButtonItemDXF.Visibility = BarItemVisibility.Never;

      // Postscript, Sieb&Maier, SVG und externe Anwendung nur bei ScanMaster und CncDroid zeigen
      if( this.myParent.SoftwareVersion.Version != SoftwareVersion.Vers.ScanMaster &&
        this.myParent.SoftwareVersion.Version != SoftwareVersion.Vers.CncDroid ) 
        {

        // These four items are hidden only when both tests fail, meaning the version is neither
        // ScanMaster nor CncDroid.
        this.barButtonItemSiebAndMaier.Visibility = BarItemVisibility.Never;
        this.barButtonItemPostscript.Visibility = BarItemVisibility.Never;
        this.barButtonItemSVG.Visibility = BarItemVisibility.Never;
        this.barButtonItemExternApp.Visibility = BarItemVisibility.Never;
        }
      }


    #endregion

    #region --> Opens site

    /// <summary>
    /// Reopens the page stored by the last handler that ran. The handlers ignore sender and event
    /// args, so passing null for both is enough. The pages must already exist, which is why the
    /// constructor calls InitControls first.
    /// </summary>
    private void OpenSite()
      {
      // Indices follow the handlers, not the menu order. For example, 11 opens DXF, which the File
      // submenu lists before Postscript (12) and Sieb & Maier (10). Any value outside 0 to 13
      // falls to default and opens General.
      switch(this.myParent.Document.Settings.Options.LastOpenedSite)
        {
        case 0:
          this.BarButtonItemGeneralItemClick(null, null);
          break;

        case 1:
          this.BarButtonItemMessagesItemClick(null, null);
          break;

        case 2:
          this.barButtonItemTextEditor_ItemClick(null, null);
          break;

        case 3:
          this.barButtonItemExternApp_ItemClick(null, null);
          break;

        case 4:
          this.barButtonItemColorAndRaster_ItemClick(null, null);
          break;

        case 5:
          this.barButtonItem2DView_ItemClick(null, null);
          break;

        case 6:
          this.barButtonItem3DView_ItemClick(null, null);
          break;

        case 7:
          this.barButtonItemFileGeneral_ItemClick(null, null);
          break;

        case 8:
          this.barButtonItemDIN66025_ItemClick(null, null);
          break;

        case 9:
          this.barButtonItemHPGL_ItemClick(null, null);
          break;

        case 10:
          this.barButtonItemSiebAndMaier_ItemClick(null, null);
          break;

        case 11:
          this.barButtonItemDXF_ItemClick(null, null);
          break;

        case 12:
          this.barButtonItemPostscript_ItemClick(null, null);
          break;

        case 13:
          this.barButtonItemSVG_ItemClick(null, null);
          break;

        // Covers negative or unknown stored values, including indices that a newer page list might
        // write. The General page is shown and the handler stores 0, which overwrites the unknown
        // value.
        default:
          this.BarButtonItemGeneralItemClick(null, null);
          break;
        }
      }
    #endregion
    
    #region --> Init controls
    /// <summary>
    /// Init Controls
    /// </summary>
    /// <param name="aSpeedList">Liste aus möglichen Verfahrgeschwindigkeiten</param>
    private void InitControls(List<float> aSpeedList)
      {
      // General
      this.General = new GeneralControl(this.myParent);
      // Dock Fill makes each page fill panelControlView once SetControl adds it. The first eight
      // pages take the parent in their constructors. The six file-format pages further down are
      // constructed without it and then configured through Init.
      this.General.Dock = System.Windows.Forms.DockStyle.Fill;
      // Each page is registered in myControls right after creation, and DisposeControls releases
      // them in the same order.
      this.myControls.Add(this.General);

      // Message
      this.Message = new MessageControl(this.myParent);
      this.Message.Dock = System.Windows.Forms.DockStyle.Fill;
      this.myControls.Add(this.Message);

      // View
      this.View = new ViewControl(this.myParent);
      this.View.Dock = System.Windows.Forms.DockStyle.Fill;
      this.myControls.Add(this.View);

      // View2D
      this.View2D = new View2DControl(this.myParent);
      this.View2D.Dock = System.Windows.Forms.DockStyle.Fill;
      this.myControls.Add(this.View2D);

      // View3D
      this.View3D = new View3DControl(this.myParent);
      this.View3D.Dock = System.Windows.Forms.DockStyle.Fill;
      this.myControls.Add(this.View3D);

      // TextEditor
      this.TextEditor = new TextControl(this.myParent);
      this.TextEditor.Dock = System.Windows.Forms.DockStyle.Fill;
      this.myControls.Add(this.TextEditor);

      // ExternApp
      this.ExternApp = new AppControl(this.myParent);
      this.ExternApp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.myControls.Add(this.ExternApp);

      // FileType
      this.FileType = new FileTypeControl(this.myParent);
      this.FileType.Dock = System.Windows.Forms.DockStyle.Fill;
      this.myControls.Add(this.FileType);

      //
      // DIN66025
      //
      this.Din66025 = new De.Selmerex.Din66025.FileDin66025Control();
      // Din66025 is the only page that receives the speed list from the constructor argument.
      // SpeedList is assigned before Init, which gets the DIN file properties and the whole
      // SMC5dSettings object.
      this.Din66025.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Din66025.SpeedList = aSpeedList;
      this.Din66025.Init(this.myParent.Document.Settings.FileType.DinProperties, this.myParent.Document.Settings.SMC5dSettings);
      this.myControls.Add(this.Din66025);

      //
      // Hpgl
      //
      this.Hpgl = new De.Selmerex.Hpgl.FileHpglControl();
      this.Hpgl.Dock = System.Windows.Forms.DockStyle.Fill;
      // Hpgl, Sieb & Maier, DXF, Postscript and SVG are all initialised with the same
      // LayoutSettings object from SMC5dSettings.
      this.Hpgl.Init(this.myParent.Document.Settings.SMC5dSettings.LayoutSettings);
      this.myControls.Add(this.Hpgl);

      //
      // SiebMaier
      //
      this.SiebMaier = new De.Selmerex.SiebMaier.FileSiebMaierControl();
      this.SiebMaier.Dock = System.Windows.Forms.DockStyle.Fill;
      this.SiebMaier.Init(this.myParent.Document.Settings.SMC5dSettings.LayoutSettings);
      this.myControls.Add(this.SiebMaier);

      //
      // DXF
      //
      this.DXF = new De.Selmerex.DXF.FileDxfControl();
      this.DXF.Dock = System.Windows.Forms.DockStyle.Fill;
      this.DXF.Init(this.myParent.Document.Settings.SMC5dSettings.LayoutSettings);
      this.myControls.Add(this.DXF);

      //
      // Postscript
      //
      this.Postscript = new De.Selmerex.AIEPS.FilePostscriptControl();
      this.Postscript.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Postscript.Init(this.myParent.Document.Settings.SMC5dSettings.LayoutSettings);
      this.myControls.Add(this.Postscript);

      //
      // SVG
      //
      this.SVG = new De.Selmerex.SVG.FileSVGControl();
      this.SVG.Dock = System.Windows.Forms.DockStyle.Fill;
      this.SVG.Init(this.myParent.Document.Settings.SMC5dSettings.LayoutSettings);
      this.myControls.Add(this.SVG);
      }


    /// <summary>
    /// Dispose Controls
    /// </summary>
    private void DisposeControls()
      {
      // Each page first releases its own layout control and is then disposed, in the same order as
      // InitControls. The method assumes InitControls ran, since none of the fourteen properties
      // is checked for null.
      this.General.DisposeLayoutControl();
      this.General.Dispose();

      this.Message.DisposeLayoutControl();
      this.Message.Dispose();

      this.View.DisposeLayoutControl();
      this.View.Dispose();
      this.View2D.DisposeLayoutControl();
      this.View2D.Dispose();

      this.View3D.DisposeLayoutControl();
      this.View3D.Dispose();

      this.TextEditor.DisposeLayoutControl();
      this.TextEditor.Dispose();

      this.ExternApp.DisposeLayoutControl();
      this.ExternApp.Dispose();

      this.FileType.DisposeLayoutControl();
      this.FileType.Dispose();

      this.Din66025.DisposeLayoutControl();
      this.Din66025.Dispose();

      this.Hpgl.DisposeLayoutControl();
      this.Hpgl.Dispose();

      this.SiebMaier.DisposeLayoutControl();
      this.SiebMaier.Dispose();

      this.DXF.DisposeLayoutControl();
      this.DXF.Dispose();

      this.Postscript.DisposeLayoutControl();
      this.Postscript.Dispose();

      this.SVG.DisposeLayoutControl();
      this.SVG.Dispose();
      }



#endregion

    #region -> Properties

    /// <summary>
    /// General
    /// </summary>
    public GeneralControl General { get; protected set;}

    /// <summary>
    /// Message
    /// </summary>
    public MessageControl Message { get; protected set;}

    /// <summary>
    /// View
    /// </summary>
    public ViewControl View { get; protected set;}

    /// <summary>
    /// View2D
    /// </summary>
    public View2DControl View2D { get; protected set;}

    /// <summary>
    /// View3D
    /// </summary>
    public View3DControl View3D { get; protected set;}

    /// <summary>
    /// TextEditor
    /// </summary>
    public TextControl TextEditor { get; protected set;}

    /// <summary>
    /// ExternApp
    /// </summary>
    public AppControl ExternApp { get; protected set;}

    /// <summary>
    /// FileType
    /// </summary>
    public FileTypeControl FileType { get; protected set;}

    /// <summary>
    /// Din66025
    /// </summary>
    public Din66025.FileDin66025Control Din66025 { get; protected set;}


    /// <summary>
    /// Hpgl
    /// </summary>
    public Hpgl.FileHpglControl Hpgl { get; protected set;}

    /// <summary>
    /// SiebMaier
    /// </summary>
    public SiebMaier.FileSiebMaierControl SiebMaier { get; protected set;}


    /// <summary>
    /// DXF
    /// </summary>
    public DXF.FileDxfControl DXF { get; protected set;}

    /// <summary>
    /// Postscript
    /// </summary>
    public AIEPS.FilePostscriptControl Postscript { get; protected set;}

    /// <summary>
    /// SVG
    /// </summary>
    public SVG.FileSVGControl SVG { get; protected set;}

    #endregion

    #region -> Internals


    /// <summary>
    /// Builds the designer layout. layoutControl fills the form below the top bar dock, with
    /// panelControlView above a bottom row of OK, Abort and Help buttons. OK carries DialogResult
    /// OK. Abort carries Cancel and is also the form's CancelButton, so Escape cancels. barManager
    /// is created on the components container, which makes Dispose release it. Its main menu holds
    /// the File submenu with seven file pages plus seven further page buttons, each wired to its
    /// handler. KeyPreview is set so OnKeyDown sees F1 from any child control.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
      this.panelControlView = new DevExpress.XtraEditors.PanelControl();
      this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemControlView = new DevExpress.XtraLayout.LayoutControlItem();
      this.barManager = new DevExpress.XtraBars.BarManager(this.components);
      this.barMenu = new DevExpress.XtraBars.Bar();
      this.barSubItemFiles = new DevExpress.XtraBars.BarSubItem();
      this.barButtonItemFileGeneral = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemDIN66025 = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemHPGL = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemDXF = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemPostscript = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemSiebAndMaier = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemSVG = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemGeneral = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemMessages = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemTextEditor = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemExternApp = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemColorAndRaster = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem2DView = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem3DView = new DevExpress.XtraBars.BarButtonItem();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemControlView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
      this.SuspendLayout();
      // 
      // buttonOK
      // 
      this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonOK.Location = new System.Drawing.Point(12, 764);
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Size = new System.Drawing.Size(415, 22);
      this.buttonOK.StyleController = this.layoutControl;
      this.buttonOK.TabIndex = 3;
      this.buttonOK.Text = "OK";
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.buttonHelp);
      this.layoutControl.Controls.Add(this.panelControlView);
      this.layoutControl.Controls.Add(this.buttonAbort);
      this.layoutControl.Controls.Add(this.buttonOK);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 20);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(1276, 798);
      this.layoutControl.TabIndex = 16;
      this.layoutControl.Text = "layoutControl1";
      // 
      // buttonHelp
      // 
      this.buttonHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonHelp.Location = new System.Drawing.Point(849, 764);
      this.buttonHelp.Name = "buttonHelp";
      this.buttonHelp.Size = new System.Drawing.Size(415, 22);
      this.buttonHelp.StyleController = this.layoutControl;
      this.buttonHelp.TabIndex = 5;
      this.buttonHelp.Text = "Help";
      this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
      // 
      // panelControlView
      // 
      this.panelControlView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControlView.Location = new System.Drawing.Point(12, 12);
      this.panelControlView.Name = "panelControlView";
      this.panelControlView.Size = new System.Drawing.Size(1252, 748);
      this.panelControlView.TabIndex = 11;
      // 
      // buttonAbort
      // 
      this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.buttonAbort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonAbort.Location = new System.Drawing.Point(431, 764);
      this.buttonAbort.Name = "buttonAbort";
      this.buttonAbort.Size = new System.Drawing.Size(414, 22);
      this.buttonAbort.StyleController = this.layoutControl;
      this.buttonAbort.TabIndex = 4;
      this.buttonAbort.Text = "Abort";
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOK,
            this.layoutControlItemAbort,
            this.layoutControlItemHelp,
            this.layoutControlItemControlView});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(1276, 798);
      this.Root.TextVisible = false;
      // 
      // layoutControlItemOK
      // 
      this.layoutControlItemOK.Control = this.buttonOK;
      this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
      this.layoutControlItemOK.Location = new System.Drawing.Point(0, 752);
      this.layoutControlItemOK.Name = "layoutControlItemOK";
      this.layoutControlItemOK.Size = new System.Drawing.Size(419, 26);
      this.layoutControlItemOK.Text = "OK";
      this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemOK.TextVisible = false;
      // 
      // layoutControlItemAbort
      // 
      this.layoutControlItemAbort.Control = this.buttonAbort;
      this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
      this.layoutControlItemAbort.Location = new System.Drawing.Point(419, 752);
      this.layoutControlItemAbort.Name = "layoutControlItemAbort";
      this.layoutControlItemAbort.Size = new System.Drawing.Size(418, 26);
      this.layoutControlItemAbort.Text = "Abort";
      this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemAbort.TextVisible = false;
      // 
      // layoutControlItemHelp
      // 
      this.layoutControlItemHelp.Control = this.buttonHelp;
      this.layoutControlItemHelp.CustomizationFormText = "[Help Button]";
      this.layoutControlItemHelp.Location = new System.Drawing.Point(837, 752);
      this.layoutControlItemHelp.Name = "layoutControlItemHelp";
      this.layoutControlItemHelp.Size = new System.Drawing.Size(419, 26);
      this.layoutControlItemHelp.Text = "Help";
      this.layoutControlItemHelp.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemHelp.TextVisible = false;
      // 
      // layoutControlItemControlView
      // 
      this.layoutControlItemControlView.Control = this.panelControlView;
      this.layoutControlItemControlView.CustomizationFormText = "[Control View]";
      this.layoutControlItemControlView.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemControlView.MinSize = new System.Drawing.Size(5, 5);
      this.layoutControlItemControlView.Name = "layoutControlItemControlView";
      this.layoutControlItemControlView.Size = new System.Drawing.Size(1256, 752);
      this.layoutControlItemControlView.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItemControlView.Text = "Control view";
      this.layoutControlItemControlView.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemControlView.TextVisible = false;
      // 
      // barManager
      // 
      this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMenu});
      this.barManager.DockControls.Add(this.barDockControlTop);
      this.barManager.DockControls.Add(this.barDockControlBottom);
      this.barManager.DockControls.Add(this.barDockControlLeft);
      this.barManager.DockControls.Add(this.barDockControlRight);
      this.barManager.Form = this;
      this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemGeneral,
            this.barButtonItemMessages,
            this.barButtonItemTextEditor,
            this.barButtonItemColorAndRaster,
            this.barButtonItem3DView,
            this.barButtonItemDIN66025,
            this.barButtonItemHPGL,
            this.barButtonItemSiebAndMaier,
            this.barButtonItemDXF,
            this.barButtonItemPostscript,
            this.barButtonItem2DView,
            this.barButtonItemFileGeneral,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItemSVG,
            this.barSubItemFiles,
            this.barButtonItemExternApp});
      this.barManager.MainMenu = this.barMenu;
      this.barManager.MaxItemId = 22;
      this.barManager.CreateCustomizationForm += new DevExpress.XtraBars.CreateCustomizationFormEventHandler(this.barManager_CreateCustomizationForm);
      // 
      // barMenu
      // 
      this.barMenu.BarName = "Main menu";
      this.barMenu.DockCol = 0;
      this.barMenu.DockRow = 0;
      this.barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.barMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemFiles, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGeneral, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMessages),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTextEditor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExternApp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemColorAndRaster),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2DView),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3DView)});
      this.barMenu.OptionsBar.AllowQuickCustomization = false;
      this.barMenu.OptionsBar.DrawDragBorder = false;
      this.barMenu.OptionsBar.MultiLine = true;
      this.barMenu.OptionsBar.RotateWhenVertical = false;
      this.barMenu.Text = "Main menu";
      // 
      // barSubItemFiles
      // 
      this.barSubItemFiles.Caption = "File";
      this.barSubItemFiles.Id = 19;
      this.barSubItemFiles.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileGeneral),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDIN66025, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHPGL),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDXF),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPostscript),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSiebAndMaier),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSVG)});
      this.barSubItemFiles.Name = "barSubItemFiles";
      // 
      // barButtonItemFileGeneral
      // 
      this.barButtonItemFileGeneral.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.barButtonItemFileGeneral.Caption = "File properties";
      this.barButtonItemFileGeneral.Id = 13;
      this.barButtonItemFileGeneral.Name = "barButtonItemFileGeneral";
      this.barButtonItemFileGeneral.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileGeneral_ItemClick);
      // 
      // barButtonItemDIN66025
      // 
      this.barButtonItemDIN66025.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.barButtonItemDIN66025.Caption = "G-Code";
      this.barButtonItemDIN66025.Id = 7;
      this.barButtonItemDIN66025.Name = "barButtonItemDIN66025";
      this.barButtonItemDIN66025.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDIN66025_ItemClick);
      // 
      // barButtonItemHPGL
      // 
      this.barButtonItemHPGL.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.barButtonItemHPGL.Caption = "Hpgl";
      this.barButtonItemHPGL.Id = 8;
      this.barButtonItemHPGL.Name = "barButtonItemHPGL";
      this.barButtonItemHPGL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHPGL_ItemClick);
      // 
      // barButtonItemDXF
      // 
      this.barButtonItemDXF.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.barButtonItemDXF.Caption = "DXF";
      this.barButtonItemDXF.Id = 10;
      this.barButtonItemDXF.Name = "barButtonItemDXF";
      this.barButtonItemDXF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDXF_ItemClick);
      // 
      // barButtonItemPostscript
      // 
      this.barButtonItemPostscript.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.barButtonItemPostscript.Caption = "Postscript";
      this.barButtonItemPostscript.Id = 11;
      this.barButtonItemPostscript.Name = "barButtonItemPostscript";
      this.barButtonItemPostscript.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPostscript_ItemClick);
      // 
      // barButtonItemSiebAndMaier
      // 
      this.barButtonItemSiebAndMaier.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.barButtonItemSiebAndMaier.Caption = "Sieb && Maier";
      this.barButtonItemSiebAndMaier.Id = 9;
      this.barButtonItemSiebAndMaier.Name = "barButtonItemSiebAndMaier";
      this.barButtonItemSiebAndMaier.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSiebAndMaier_ItemClick);
      // 
      // barButtonItemSVG
      // 
      this.barButtonItemSVG.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.barButtonItemSVG.Caption = "SVG";
      this.barButtonItemSVG.Id = 18;
      this.barButtonItemSVG.Name = "barButtonItemSVG";
      this.barButtonItemSVG.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSVG_ItemClick);
      // 
      // barButtonItemGeneral
      // 
      this.barButtonItemGeneral.AllowAllUp = true;
      this.barButtonItemGeneral.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.barButtonItemGeneral.Caption = "General && Tool palette";
      this.barButtonItemGeneral.Id = 0;
      this.barButtonItemGeneral.Name = "barButtonItemGeneral";
      this.barButtonItemGeneral.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemGeneralItemClick);
      // 
      // barButtonItemMessages
      // 
      this.barButtonItemMessages.AllowAllUp = true;
      this.barButtonItemMessages.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.barButtonItemMessages.Caption = "Messages";
      this.barButtonItemMessages.Id = 1;
      this.barButtonItemMessages.Name = "barButtonItemMessages";
      this.barButtonItemMessages.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemMessagesItemClick);
      // 
      // barButtonItemTextEditor
      // 
      this.barButtonItemTextEditor.AllowAllUp = true;
      this.barButtonItemTextEditor.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.barButtonItemTextEditor.Caption = "Text editor";
      this.barButtonItemTextEditor.Id = 2;
      this.barButtonItemTextEditor.Name = "barButtonItemTextEditor";
      this.barButtonItemTextEditor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTextEditor_ItemClick);
      // 
      // barButtonItemExternApp
      // 
      this.barButtonItemExternApp.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.barButtonItemExternApp.Caption = "Extern app";
      this.barButtonItemExternApp.Id = 21;
      this.barButtonItemExternApp.Name = "barButtonItemExternApp";
      this.barButtonItemExternApp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExternApp_ItemClick);
      // 
      // barButtonItemColorAndRaster
      // 
      this.barButtonItemColorAndRaster.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.barButtonItemColorAndRaster.Caption = "Colors && Grid";
      this.barButtonItemColorAndRaster.Id = 5;
      this.barButtonItemColorAndRaster.Name = "barButtonItemColorAndRaster";
      this.barButtonItemColorAndRaster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemColorAndRaster_ItemClick);
      // 
      // barButtonItem2DView
      // 
      this.barButtonItem2DView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.barButtonItem2DView.Caption = "Fonts, Icons && Touchscreen";
      this.barButtonItem2DView.Id = 12;
      this.barButtonItem2DView.Name = "barButtonItem2DView";
      this.barButtonItem2DView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2DView_ItemClick);
      // 
      // barButtonItem3DView
      // 
      this.barButtonItem3DView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.barButtonItem3DView.Caption = "3D";
      this.barButtonItem3DView.Id = 6;
      this.barButtonItem3DView.Name = "barButtonItem3DView";
      this.barButtonItem3DView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3DView_ItemClick);
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
      this.barDockControlTop.Manager = this.barManager;
      this.barDockControlTop.Size = new System.Drawing.Size(1276, 20);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 818);
      this.barDockControlBottom.Manager = this.barManager;
      this.barDockControlBottom.Size = new System.Drawing.Size(1276, 0);
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 20);
      this.barDockControlLeft.Manager = this.barManager;
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 798);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(1276, 20);
      this.barDockControlRight.Manager = this.barManager;
      this.barDockControlRight.Size = new System.Drawing.Size(0, 798);
      // 
      // barButtonItem1
      // 
      this.barButtonItem1.Caption = "Dateien";
      this.barButtonItem1.Id = 15;
      this.barButtonItem1.Name = "barButtonItem1";
      // 
      // barButtonItem2
      // 
      this.barButtonItem2.Caption = "DIN66025";
      this.barButtonItem2.Id = 16;
      this.barButtonItem2.Name = "barButtonItem2";
      // 
      // DlgOptions
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this.buttonAbort;
      this.ClientSize = new System.Drawing.Size(1276, 818);
      this.Controls.Add(this.layoutControl);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.KeyPreview = true;
      this.MinimizeBox = false;
      this.Name = "DlgOptions";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Options";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DlgOptions_FormClosed);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControlView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemControlView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }


    /// <summary>
    /// Handles Click event from OK-Button
    /// OK-Button Click -> Close Form
    /// </summary>
    /// <param name="sender">The button which raised the click event</param>
    /// <param name="e">Event data</param>
    private void buttonOK_Click(object sender, System.EventArgs e)
      {
      // buttonOK also has DialogResult OK, so a modal caller receives OK. The page controls'
      // values are not read back here.
      this.Close( );
      }

    /// <summary>
    /// Hilfe bei F1
    /// </summary>
    /// <param name="e"></param>
    protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
      {
      // KeyPreview, set in InitializeComponent, routes keys here before the focused child control,
      // so F1 opens the Options help page from any page. The key is still passed on to base
      // afterwards.
      if(e.KeyCode == System.Windows.Forms.Keys.F1)
        this.myParent.Document.ShowHelp("Options.htm", this);
      base.OnKeyDown(e);
      }

    private void buttonHelp_Click(object sender, System.EventArgs e)
      {
      // Opens the same help page as F1, with this dialog as owner.
      this.myParent.Document.ShowHelp("Options.htm", this);
      }

    /// <summary>
    /// Free resources
    /// </summary>
    /// <param name="disposing">has component be disposed</param>
    protected override void Dispose( bool disposing )
      {
      // Releases the components container, which holds barManager. The pages and
      // myLayoutControlAdmin are released only through DisposeLayoutControls, not here.
      if( disposing && (components != null) )
        components.Dispose();

      base.Dispose( disposing );
      }

    /// <summary>
    /// Setzt das aktuelle View
    /// </summary>
    /// <param name="aControl">das neue Control</param>
    private void SetControl( System.Windows.Forms.Control aControl )
      {
      // richst nicht benötigte Controls runter
      foreach( System.Windows.Forms.Control ctrl in this.myControls )
        {
        // Every registered page is removed from the panel, including aControl if it is already
        // shown. Example: going from General to Messages removes General from the panel, Messages
        // is not found, and the check below then adds it.
        int idx = this.panelControlView.Controls.IndexOf( ctrl );
        // IndexOf returns -1 for pages that are not in the panel, so only the page currently shown
        // is removed.
        if( idx != -1 )
          this.panelControlView.Controls.RemoveAt( idx );
        }

      // ggf. neues Control in das View legen
      if( this.panelControlView.Controls.IndexOf(aControl) == -1)
        this.panelControlView.Controls.Add( aControl );
      }

    /// <summary>
    /// View General
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void BarButtonItemGeneralItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      // Pattern shared by every page handler: show the page through SetControl, set Down on all
      // fourteen page buttons with only this one true, and store the page's index in
      // LastOpenedSite. OpenSite reads that index when the next dialog opens.
      this.SetControl( this.General );

      // Check-style buttons keep their own pressed state. Setting all fourteen here leaves exactly
      // one button down, even when the page was opened from OpenSite rather than by a click.
      this.barButtonItemGeneral.Down = true;
      this.barButtonItemMessages.Down = false;
      this.barButtonItemTextEditor.Down = false;
      this.barButtonItemExternApp.Down = false;
      this.barButtonItemColorAndRaster.Down = false;
      this.barButtonItem2DView.Down = false;
      this.barButtonItem3DView.Down = false;
      this.barButtonItemFileGeneral.Down = false;
      this.barButtonItemDIN66025.Down = false;
      this.barButtonItemHPGL.Down = false;
      this.barButtonItemDXF.Down = false;
      this.barButtonItemSiebAndMaier.Down = false;
      this.barButtonItemPostscript.Down = false;
      this.barButtonItemSVG.Down = false;
      
      // Index 0 matches case 0 in OpenSite. The value goes into the document settings, and every
      // other handler overwrites it with its own index.
      this.myParent.Document.Settings.Options.LastOpenedSite = 0;
      }

    /// <summary>
    /// View Messages
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void BarButtonItemMessagesItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      // Shows the Messages page and stores index 1, which matches case 1 in OpenSite.
      this.SetControl( this.Message );

      this.barButtonItemGeneral.Down = false;
      this.barButtonItemMessages.Down = true;
      this.barButtonItemTextEditor.Down = false;
      this.barButtonItemExternApp.Down = false;
      this.barButtonItemColorAndRaster.Down = false;
      this.barButtonItem2DView.Down = false;
      this.barButtonItem3DView.Down = false;
      this.barButtonItemFileGeneral.Down = false;
      this.barButtonItemDIN66025.Down = false;
      this.barButtonItemHPGL.Down = false;
      this.barButtonItemDXF.Down = false;
      this.barButtonItemSiebAndMaier.Down = false;
      this.barButtonItemPostscript.Down = false;
      this.barButtonItemSVG.Down = false;

      // Written last, after the page and the button states have changed.
      this.myParent.Document.Settings.Options.LastOpenedSite = 1;
      }

    /// <summary>
    /// View TextEditor
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void barButtonItemTextEditor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      // Shows the text editor page. Its index 2 matches case 2 in OpenSite.
      this.SetControl( this.TextEditor );
      this.barButtonItemGeneral.Down = false;
      this.barButtonItemMessages.Down = false;
      this.barButtonItemTextEditor.Down = true;
      this.barButtonItemExternApp.Down = false;
      this.barButtonItemColorAndRaster.Down = false;
      this.barButtonItem2DView.Down = false;
      this.barButtonItem3DView.Down = false;
      this.barButtonItemFileGeneral.Down = false;
      this.barButtonItemDIN66025.Down = false;
      this.barButtonItemHPGL.Down = false;
      this.barButtonItemDXF.Down = false;
      this.barButtonItemSiebAndMaier.Down = false;
      this.barButtonItemPostscript.Down = false;
      this.barButtonItemSVG.Down = false;
      this.myParent.Document.Settings.Options.LastOpenedSite = 2;
      }

    /// <summary>
    /// View extern app
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void barButtonItemExternApp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      // Shows the external application page with index 3. InitVersion may hide the menu item, but
      // OpenSite can still open this page from a stored 3.
      this.SetControl( this.ExternApp );
      this.barButtonItemGeneral.Down = false;
      this.barButtonItemMessages.Down = false;
      this.barButtonItemTextEditor.Down = false;
      this.barButtonItemExternApp.Down = true;
      this.barButtonItemColorAndRaster.Down = false;
      this.barButtonItem2DView.Down = false;
      this.barButtonItem3DView.Down = false;
      this.barButtonItemFileGeneral.Down = false;
      this.barButtonItemDIN66025.Down = false;
      this.barButtonItemHPGL.Down = false;
      this.barButtonItemDXF.Down = false;
      this.barButtonItemSiebAndMaier.Down = false;
      this.barButtonItemPostscript.Down = false;
      this.barButtonItemSVG.Down = false;
      this.myParent.Document.Settings.Options.LastOpenedSite = 3;
      }

    /// <summary>
    /// View Colors and raster
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void barButtonItemColorAndRaster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      // The Colors & Grid button shows the View2D page and stores index 4.
      this.SetControl( this.View2D );
      this.barButtonItemGeneral.Down = false;
      this.barButtonItemMessages.Down = false;
      this.barButtonItemTextEditor.Down = false;
      this.barButtonItemExternApp.Down = false;
      this.barButtonItemColorAndRaster.Down = true;
      this.barButtonItem2DView.Down = false;
      this.barButtonItem3DView.Down = false;
      this.barButtonItemFileGeneral.Down = false;
      this.barButtonItemDIN66025.Down = false;
      this.barButtonItemHPGL.Down = false;
      this.barButtonItemDXF.Down = false;
      this.barButtonItemSiebAndMaier.Down = false;
      this.barButtonItemPostscript.Down = false;
      this.barButtonItemSVG.Down = false;
      this.myParent.Document.Settings.Options.LastOpenedSite = 4;
      }

    /// <summary>
    /// View 2DView
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void barButtonItem2DView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      // The button captioned Fonts, Icons & Touchscreen shows the View page and stores index 5.
      this.SetControl( this.View );
      this.barButtonItemGeneral.Down = false;
      this.barButtonItemMessages.Down = false;
      this.barButtonItemTextEditor.Down = false;
      this.barButtonItemExternApp.Down = false;
      this.barButtonItemColorAndRaster.Down = false;
      this.barButtonItem2DView.Down = true;
      this.barButtonItem3DView.Down = false;
      this.barButtonItemFileGeneral.Down = false;
      this.barButtonItemDIN66025.Down = false;
      this.barButtonItemHPGL.Down = false;
      this.barButtonItemDXF.Down = false;
      this.barButtonItemSiebAndMaier.Down = false;
      this.barButtonItemPostscript.Down = false;
      this.barButtonItemSVG.Down = false;
      this.myParent.Document.Settings.Options.LastOpenedSite = 5;
      }

    /// <summary>
    /// View 3D
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void barButtonItem3DView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      // Shows the View3D page and stores index 6, which matches case 6 in OpenSite.
      this.SetControl( this.View3D );
      this.barButtonItemGeneral.Down = false;
      this.barButtonItemMessages.Down = false;
      this.barButtonItemTextEditor.Down = false;
      this.barButtonItemExternApp.Down = false;
      this.barButtonItemColorAndRaster.Down = false;
      this.barButtonItem2DView.Down = false;
      this.barButtonItem3DView.Down = true;
      this.barButtonItemFileGeneral.Down = false;
      this.barButtonItemDIN66025.Down = false;
      this.barButtonItemHPGL.Down = false;
      this.barButtonItemDXF.Down = false;
      this.barButtonItemSiebAndMaier.Down = false;
      this.barButtonItemPostscript.Down = false;
      this.barButtonItemSVG.Down = false;
      this.myParent.Document.Settings.Options.LastOpenedSite = 6;
      }

    /// <summary>
    /// View file preferences
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void barButtonItemFileGeneral_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      // The File properties item shows the FileType page. Index 7 is the first of the file-format
      // indices 7 to 13.
      this.SetControl( this.FileType );
      this.barButtonItemGeneral.Down = false;
      this.barButtonItemMessages.Down = false;
      this.barButtonItemTextEditor.Down = false;
      this.barButtonItemExternApp.Down = false;
      this.barButtonItemColorAndRaster.Down = false;
      this.barButtonItem2DView.Down = false;
      this.barButtonItem3DView.Down = false;
      this.barButtonItemFileGeneral.Down = true;
      this.barButtonItemDIN66025.Down = false;
      this.barButtonItemHPGL.Down = false;
      this.barButtonItemDXF.Down = false;
      this.barButtonItemSiebAndMaier.Down = false;
      this.barButtonItemPostscript.Down = false;
      this.barButtonItemSVG.Down = false;
      this.myParent.Document.Settings.Options.LastOpenedSite = 7;
      }

    /// <summary>
    /// View DIN66025
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void barButtonItemDIN66025_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      // Shows the G-Code page, the only page that was given the speed list, and stores index 8.
      this.SetControl( this.Din66025 );
      this.barButtonItemGeneral.Down = false;
      this.barButtonItemMessages.Down = false;
      this.barButtonItemTextEditor.Down = false;
      this.barButtonItemExternApp.Down = false;
      this.barButtonItemColorAndRaster.Down = false;
      this.barButtonItem2DView.Down = false;
      this.barButtonItem3DView.Down = false;
      this.barButtonItemFileGeneral.Down = false;
      this.barButtonItemDIN66025.Down = true;
      this.barButtonItemHPGL.Down = false;
      this.barButtonItemDXF.Down = false;
      this.barButtonItemSiebAndMaier.Down = false;
      this.barButtonItemPostscript.Down = false;
      this.barButtonItemSVG.Down = false;
      this.myParent.Document.Settings.Options.LastOpenedSite = 8;
      }


    /// <summary>
    /// View HPGL
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void barButtonItemHPGL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      // Shows the Hpgl page and stores index 9.
      this.SetControl( this.Hpgl );
      this.barButtonItemGeneral.Down = false;
      this.barButtonItemMessages.Down = false;
      this.barButtonItemTextEditor.Down = false;
      this.barButtonItemExternApp.Down = false;
      this.barButtonItemColorAndRaster.Down = false;
      this.barButtonItem2DView.Down = false;
      this.barButtonItem3DView.Down = false;
      this.barButtonItemFileGeneral.Down = false;
      this.barButtonItemDIN66025.Down = false;
      this.barButtonItemHPGL.Down = true;
      this.barButtonItemDXF.Down = false;
      this.barButtonItemSiebAndMaier.Down = false;
      this.barButtonItemPostscript.Down = false;
      this.barButtonItemSVG.Down = false;
      this.myParent.Document.Settings.Options.LastOpenedSite = 9;
      }


    /// <summary>
    /// View SiebAndMaier
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void barButtonItemSiebAndMaier_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      // Shows the Sieb & Maier page. Its index 10 is lower than DXF's 11 even though the menu
      // lists it after DXF and Postscript.
      this.SetControl( this.SiebMaier );
      this.barButtonItemGeneral.Down = false;
      this.barButtonItemMessages.Down = false;
      this.barButtonItemTextEditor.Down = false;
      this.barButtonItemExternApp.Down = false;
      this.barButtonItemColorAndRaster.Down = false;
      this.barButtonItem2DView.Down = false;
      this.barButtonItem3DView.Down = false;
      this.barButtonItemFileGeneral.Down = false;
      this.barButtonItemDIN66025.Down = false;
      this.barButtonItemHPGL.Down = false;
      this.barButtonItemDXF.Down = false;
      this.barButtonItemSiebAndMaier.Down = true;
      this.barButtonItemPostscript.Down = false;
      this.barButtonItemSVG.Down = false;
      this.myParent.Document.Settings.Options.LastOpenedSite = 10;
      }

    /// <summary>
    /// View DXF
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void barButtonItemDXF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      // Shows the DXF page and stores index 11. InitVersion hides this menu item for every version
      // except ScanMaster.
      this.SetControl( this.DXF );
      this.barButtonItemGeneral.Down = false;
      this.barButtonItemMessages.Down = false;
      this.barButtonItemTextEditor.Down = false;
      this.barButtonItemExternApp.Down = false;
      this.barButtonItemColorAndRaster.Down = false;
      this.barButtonItem2DView.Down = false;
      this.barButtonItem3DView.Down = false;
      this.barButtonItemFileGeneral.Down = false;
      this.barButtonItemDIN66025.Down = false;
      this.barButtonItemHPGL.Down = false;
      this.barButtonItemDXF.Down = true;
      this.barButtonItemSiebAndMaier.Down = false;
      this.barButtonItemPostscript.Down = false;
      this.barButtonItemSVG.Down = false;
      this.myParent.Document.Settings.Options.LastOpenedSite = 11;
      }

    /// <summary>
    /// View Postscript
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void barButtonItemPostscript_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      // Shows the Postscript page and stores index 12.
      this.SetControl( this.Postscript );
      this.barButtonItemGeneral.Down = false;
      this.barButtonItemMessages.Down = false;
      this.barButtonItemTextEditor.Down = false;
      this.barButtonItemExternApp.Down = false;
      this.barButtonItemColorAndRaster.Down = false;
      this.barButtonItem2DView.Down = false;
      this.barButtonItem3DView.Down = false;
      this.barButtonItemFileGeneral.Down = false;
      this.barButtonItemDIN66025.Down = false;
      this.barButtonItemHPGL.Down = false;
      this.barButtonItemDXF.Down = false;
      this.barButtonItemSiebAndMaier.Down = false;
      this.barButtonItemPostscript.Down = true;
      this.barButtonItemSVG.Down = false;
      this.myParent.Document.Settings.Options.LastOpenedSite = 12;
      }

    

    /// <summary>
    /// View SVG
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void barButtonItemSVG_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      // Shows the SVG page and stores index 13, the highest index OpenSite maps before falling to
      // default.
      this.SetControl( this.SVG );
      this.barButtonItemGeneral.Down = false;
      this.barButtonItemMessages.Down = false;
      this.barButtonItemTextEditor.Down = false;
      this.barButtonItemExternApp.Down = false;
      this.barButtonItemColorAndRaster.Down = false;
      this.barButtonItem2DView.Down = false;
      this.barButtonItem3DView.Down = false;
      this.barButtonItemFileGeneral.Down = false;
      this.barButtonItemDIN66025.Down = false;
      this.barButtonItemHPGL.Down = false;
      this.barButtonItemDXF.Down = false;
      this.barButtonItemSiebAndMaier.Down = false;
      this.barButtonItemPostscript.Down = false;
      this.barButtonItemSVG.Down = true;
      this.myParent.Document.Settings.Options.LastOpenedSite = 13;
      }

    /// <summary>
    /// Sorgt für ein Layout aus übereinander liegenden Top-Leisten.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void barManager_CreateCustomizationForm(object sender, DevExpress.XtraBars.CreateCustomizationFormEventArgs e)
      {
      // The as-cast yields null if sender is not a BarManager, and that null is then passed on to
      // DlgCustomizationMenuForm.
      DevExpress.XtraBars.BarManager myManager = sender as DevExpress.XtraBars.BarManager;
      // A new customization form is created for each request and replaces the reference held from
      // any earlier one. Its FormClosed is handled by MyDlgCustomizationMenuForm_FormClosed.
      this.myDlgCustomizationMenuForm = new DlgCustomizationMenuForm( myManager );
      this.myDlgCustomizationMenuForm.FormClosed += new System.Windows.Forms.FormClosedEventHandler( this.MyDlgCustomizationMenuForm_FormClosed );
      // Assigning the form here makes barManager use it instead of its default customization
      // window.
      e.CustomizationForm = this.myDlgCustomizationMenuForm;
      }


    /// <summary>
    /// Handles The FormClosed Event of the Customization Form
    /// </summary>
    /// <param name="sender">The event sender</param>
    /// <param name="e">The event data</param>
    private void MyDlgCustomizationMenuForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
      {
      // Barmanager is also accessible via DlgCustomizationMenuForm reference in sender
      DevExpress.XtraBars.BarManager barmanager = ((DlgCustomizationMenuForm)sender).BarManager;
      }
    #endregion

    
    /// <summary>
    /// OnFormClosed
    /// </summary>
    private void DlgOptions_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
      {
      // Saves the menu layout under "DlgOptions-Menu", the key OnCreateControl restores from. This
      // runs for both OK and Abort. Unlike the restore, there is no exception handling around this
      // call.
      LayoutAdmin myLayoutAdmin = new LayoutAdmin();
      myLayoutAdmin.SaveBarMenuLayout( this.myParent, this.barManager, "DlgOptions-Menu" );
      }


    }
}
