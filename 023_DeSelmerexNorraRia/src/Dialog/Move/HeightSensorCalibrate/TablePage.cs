/*
 * A page of the height sensor calibration dialog that records the table height. The user jogs the
 * machine with the embedded manual move control and can open or close the clamping device with a
 * radio group. Clicking the save link stores the current absolute Z into the height sensor
 * settings and enables the dialog's Next button. Key presses go to the document's key executor.
 * Through I_Runtime, Abort and Terminate stop the manual move only while it is running, and Check
 * refreshes the coordinates.
 */
namespace De.Selmerex.NorraRia.Dialog.Move.HeightSensorCalibrate
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  using DevExpress.Utils;

  using De.Selmerex.NorraRia.Settings;
  using De.Selmerex.NorraRia.SMC5D;
  using De.Selmerex.SMC5D.Basics;
  using De.Selmerex.SMC5D.Dialogs;
  using De.Selmerex.SMC5D.Move;
  using DevExpress.XtraEditors;
  using DevExpress.XtraLayout.Utils;

  public class TablePage : XtraUserControl, I_Runtime
  {
    #region Members

    private ManualMove myManualMove;
    private Switch mySwitch;
    private De.Selmerex.NorraRia.Settings.HeightSensorSettings myHeightSensorSettings;

    private System.ComponentModel.Container components = null;
    private NorraRiaApp myParent;
    private ManualMove3Control manualMove3Control;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraEditors.RadioGroup radioGroupOpenClose;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemManualMoveControl;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClampingDevice;
    private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControlSaveTable;
    private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSaveTableHeight;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPicture;
    private DevExpress.XtraEditors.LabelControl labelControlTitle;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTitle;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DlgHeightSensorCalibrate myDlgHeightSensorCalibrate;

    #endregion

    public TablePage(NorraRiaApp aParent, DlgHeightSensorCalibrate aDlgHeightSensorCalibrate, HeightSensorSettings aHeightSensorSettings)
    {
      myDlgHeightSensorCalibrate = aDlgHeightSensorCalibrate;
      myParent = aParent;
      myHeightSensorSettings = aHeightSensorSettings;

      InitializeComponent();

      // Must follow InitializeComponent, because that is where manualMove3Control is created.
      this.manualMove3Control.Init(aParent.Document.Connector, aParent.Document.Settings.SMC5dSettings.LayoutSettings);

      // Jog speeds are capped at 10 only when the machine maximum is higher. For example, a
      // MaximumSpeedXY of 20 sets XY to 10, while 8 leaves XY at the value the control holds after
      // Init.
      if (aParent.Document.Connector.SMCSettings.MaximumSpeedXY > 10)
      {
        this.manualMove3Control.XY = 10;
      }

      if (aParent.Document.Connector.SMCSettings.AxisZ.MaximumSpeed > 10)
      {
        this.manualMove3Control.Z = 10;
      }

      // Both helpers use the same connector. myManualMove supplies the status that Terminate and
      // Status read.
      myManualMove = new ManualMove(myParent.Document.Connector);
      mySwitch = new Switch(myParent.Document.Connector);

      this.labelControlTitle.AllowHtmlString = true;
      this.labelControlTitle.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
      this.labelControlTitle.Appearance.Options.UseTextOptions = true;
      this.labelControlTitle.AutoSizeMode = LabelAutoSizeMode.Vertical;

      LayoutAdmin admin = new LayoutAdmin();
      // The stored layout is fetched under a fixed key string and then applied to layoutControl.
      De.Selmerex.Layout.LayoutControlAdmin info = admin.Get(this.layoutControl, null, aParent, "DlgHeightSensorCalibrate-TablePageControl");
      info.Init();
    }



    /// <summary>
    /// Next stays disabled until the save link is clicked, which enables it, so the user cannot go
    /// forward without a recorded table height.
    /// </summary>
    public void SetButtons()
    {
      myDlgHeightSensorCalibrate.Next.Enabled = false;
      myDlgHeightSensorCalibrate.Back.Enabled = true;
    }

    /// <summary>
    /// Stop is only sent while the move reports Run. In any other state this does nothing.
    /// </summary>
    public void Terminate()
    {
      if (myManualMove.Status == SMCStatus.Run)
      {
        myManualMove.Stop();
      }
    }



    /// <summary>
    /// Bereinigung der verwendeten Ressourcen.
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

    #region Vom Komponenten-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode f√ºr die Designerunterst√ºtzung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor ge√§ndert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TablePage));
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
      this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
      this.hyperlinkLabelControlSaveTable = new DevExpress.XtraEditors.HyperlinkLabelControl();
      this.radioGroupOpenClose = new DevExpress.XtraEditors.RadioGroup();
      this.manualMove3Control = new De.Selmerex.SMC5D.Dialogs.ManualMove3Control();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemManualMoveControl = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemClampingDevice = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemSaveTableHeight = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemTitle = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
      this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupOpenClose.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemManualMoveControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClampingDevice)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSaveTableHeight)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitle)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.labelControlTitle);
      this.layoutControl.Controls.Add(this.pictureEdit1);
      this.layoutControl.Controls.Add(this.hyperlinkLabelControlSaveTable);
      this.layoutControl.Controls.Add(this.radioGroupOpenClose);
      this.layoutControl.Controls.Add(this.manualMove3Control);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(900, 500);
      this.layoutControl.TabIndex = 30;
      this.layoutControl.Text = "layoutControl1";
      // 
      // labelControlTitle
      // 
      this.labelControlTitle.AllowHtmlString = true;
      this.labelControlTitle.Appearance.Options.UseTextOptions = true;
      this.labelControlTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelControlTitle.Location = new System.Drawing.Point(12, 12);
      this.labelControlTitle.Name = "labelControlTitle";
      this.labelControlTitle.Size = new System.Drawing.Size(876, 80);
      this.labelControlTitle.StyleController = this.layoutControl;
      this.labelControlTitle.TabIndex = 33;
      this.labelControlTitle.Text = "<size=+4><b>Step 2 : Table height scan</b></size><br>Please fix a some tool and mo" +
    "ve in axis z till the tool tip touches the cnc milling machine table";
      // 
      // pictureEdit1
      // 
      this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
      this.pictureEdit1.Location = new System.Drawing.Point(12, 98);
      this.pictureEdit1.Name = "pictureEdit1";
      this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
      this.pictureEdit1.Size = new System.Drawing.Size(306, 390);
      this.pictureEdit1.StyleController = this.layoutControl;
      this.pictureEdit1.TabIndex = 31;
      // 
      // hyperlinkLabelControlSaveTable
      // 
      this.hyperlinkLabelControlSaveTable.Location = new System.Drawing.Point(322, 428);
      this.hyperlinkLabelControlSaveTable.Name = "hyperlinkLabelControlSaveTable";
      this.hyperlinkLabelControlSaveTable.Size = new System.Drawing.Size(566, 13);
      this.hyperlinkLabelControlSaveTable.StyleController = this.layoutControl;
      this.hyperlinkLabelControlSaveTable.TabIndex = 31;
      this.hyperlinkLabelControlSaveTable.Text = "Please click here to save the table height.";
      this.hyperlinkLabelControlSaveTable.Click += new System.EventHandler(this.hyperlinkLabelControlSaveTable_Click);
      // 
      // radioGroupOpenClose
      // 
      this.radioGroupOpenClose.Location = new System.Drawing.Point(404, 387);
      this.radioGroupOpenClose.Name = "radioGroupOpenClose";
      this.radioGroupOpenClose.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "open"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "close")});
      this.radioGroupOpenClose.Size = new System.Drawing.Size(484, 25);
      this.radioGroupOpenClose.StyleController = this.layoutControl;
      this.radioGroupOpenClose.TabIndex = 30;
      this.radioGroupOpenClose.SelectedIndexChanged += new System.EventHandler(this.radioGroupOpenClose_SelectedIndexChanged);
      // 
      // manualMove3Control
      // 
      this.manualMove3Control.Location = new System.Drawing.Point(322, 98);
      this.manualMove3Control.Name = "manualMove3Control";
      this.manualMove3Control.Size = new System.Drawing.Size(566, 285);
      this.manualMove3Control.TabIndex = 29;
      this.manualMove3Control.XY = 0M;
      this.manualMove3Control.Z = 0.5M;
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemManualMoveControl,
            this.layoutControlItemClampingDevice,
            this.layoutControlItemSaveTableHeight,
            this.layoutControlItemPicture,
            this.layoutControlItemTitle,
            this.emptySpaceItem1,
            this.simpleSeparator1,
            this.emptySpaceItem2});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(900, 500);
      this.Root.TextVisible = false;
      // 
      // layoutControlItemManualMoveControl
      // 
      this.layoutControlItemManualMoveControl.Control = this.manualMove3Control;
      this.layoutControlItemManualMoveControl.CustomizationFormText = "[Manual Move Control]";
      this.layoutControlItemManualMoveControl.Location = new System.Drawing.Point(310, 86);
      this.layoutControlItemManualMoveControl.MinSize = new System.Drawing.Size(246, 226);
      this.layoutControlItemManualMoveControl.Name = "layoutControlItemManualMoveControl";
      this.layoutControlItemManualMoveControl.Size = new System.Drawing.Size(570, 289);
      this.layoutControlItemManualMoveControl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItemManualMoveControl.Text = "Manual move";
      this.layoutControlItemManualMoveControl.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemManualMoveControl.TextVisible = false;
      // 
      // layoutControlItemClampingDevice
      // 
      this.layoutControlItemClampingDevice.Control = this.radioGroupOpenClose;
      this.layoutControlItemClampingDevice.CustomizationFormText = "[Clamping Device Open/Close]";
      this.layoutControlItemClampingDevice.Location = new System.Drawing.Point(310, 375);
      this.layoutControlItemClampingDevice.MinSize = new System.Drawing.Size(136, 29);
      this.layoutControlItemClampingDevice.Name = "layoutControlItemClampingDevice";
      this.layoutControlItemClampingDevice.Size = new System.Drawing.Size(570, 29);
      this.layoutControlItemClampingDevice.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItemClampingDevice.Text = "Clamping device";
      this.layoutControlItemClampingDevice.TextSize = new System.Drawing.Size(78, 13);
      // 
      // layoutControlItemSaveTableHeight
      // 
      this.layoutControlItemSaveTableHeight.Control = this.hyperlinkLabelControlSaveTable;
      this.layoutControlItemSaveTableHeight.CustomizationFormText = "[Link - Save The Table Height]";
      this.layoutControlItemSaveTableHeight.Location = new System.Drawing.Point(310, 416);
      this.layoutControlItemSaveTableHeight.MinSize = new System.Drawing.Size(202, 17);
      this.layoutControlItemSaveTableHeight.Name = "layoutControlItemSaveTableHeight";
      this.layoutControlItemSaveTableHeight.Size = new System.Drawing.Size(570, 17);
      this.layoutControlItemSaveTableHeight.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItemSaveTableHeight.Text = "Save the table height";
      this.layoutControlItemSaveTableHeight.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemSaveTableHeight.TextVisible = false;
      // 
      // layoutControlItemPicture
      // 
      this.layoutControlItemPicture.Control = this.pictureEdit1;
      this.layoutControlItemPicture.CustomizationFormText = "[Picture]";
      this.layoutControlItemPicture.Location = new System.Drawing.Point(0, 86);
      this.layoutControlItemPicture.Name = "layoutControlItemPicture";
      this.layoutControlItemPicture.Size = new System.Drawing.Size(310, 394);
      this.layoutControlItemPicture.Text = "Picture";
      this.layoutControlItemPicture.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemPicture.TextVisible = false;
      // 
      // layoutControlItemTitle
      // 
      this.layoutControlItemTitle.Control = this.labelControlTitle;
      this.layoutControlItemTitle.CustomizationFormText = "[Title]";
      this.layoutControlItemTitle.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemTitle.MinSize = new System.Drawing.Size(642, 33);
      this.layoutControlItemTitle.Name = "layoutControlItemTitle";
      this.layoutControlItemTitle.Size = new System.Drawing.Size(880, 84);
      this.layoutControlItemTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItemTitle.Text = "Title";
      this.layoutControlItemTitle.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemTitle.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.Location = new System.Drawing.Point(310, 433);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(570, 47);
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // simpleSeparator1
      // 
      this.simpleSeparator1.AllowHotTrack = false;
      this.simpleSeparator1.Location = new System.Drawing.Point(0, 84);
      this.simpleSeparator1.Name = "simpleSeparator1";
      this.simpleSeparator1.Size = new System.Drawing.Size(880, 2);
      // 
      // emptySpaceItem2
      // 
      this.emptySpaceItem2.AllowHotTrack = false;
      this.emptySpaceItem2.Location = new System.Drawing.Point(310, 404);
      this.emptySpaceItem2.Name = "emptySpaceItem2";
      this.emptySpaceItem2.Size = new System.Drawing.Size(570, 12);
      this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
      // 
      // TablePage
      // 
      this.Controls.Add(this.layoutControl);
      this.Name = "TablePage";
      this.Size = new System.Drawing.Size(900, 500);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupOpenClose.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemManualMoveControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClampingDevice)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSaveTableHeight)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitle)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    protected override void OnKeyDown(KeyEventArgs e)
    {
      // Every key is forwarded before the Escape check. OnKeyUp later passes the same key data to
      // Terminate, which ends what this started.
      myParent.Document.KeyExecutor.ExecuteKey(e.KeyValue, e.Control, e.Alt, e.Shift);

      // Escape aborts the document runtime only when it is running. Otherwise it is just forwarded
      // like any other key.
      if ((e.KeyCode == Keys.Escape) && (myParent.Document.RunTime.IsRun()))
      {
        myParent.Document.RunTime.Abort();
      }

      base.OnKeyDown(e);
    }

    protected override void OnKeyUp(KeyEventArgs e)
    {
      myParent.Document.KeyExecutor.Terminate(e.KeyValue, e.Control, e.Alt, e.Shift);

      base.OnKeyUp(e);
    }

    private void hyperlinkLabelControlSaveTable_Click(object sender, EventArgs e)
    {
      // The Z is read at the moment of the click, so the tool must already touch the table.
      // Clicking again overwrites the earlier value.
      myHeightSensorSettings.TableHeightZ = myParent.Document.CoordinateAdmin.GetAbsolutZ();
      myDlgHeightSensorCalibrate.Next.Enabled = true;

      // Confirms the save with a message chosen by key and number.
      myParent.ShowOK("norraRia_88", 88, MessageBoxIcon.Information);
    }

    private void radioGroupOpenClose_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Index 0 ("open") sets the clamping device pin to true and index 1 ("close") sets it to
      // false. Any other index, such as -1 when nothing is selected, changes nothing.
      if (this.radioGroupOpenClose.SelectedIndex == 0)
      {
        mySwitch.SetPin(myParent.Document.Settings.SMC.AutoToolChangeSettings.ClampingDevice, Module.SMC5DMod0InOut, true);
      }
      else if (this.radioGroupOpenClose.SelectedIndex == 1)
      {
        mySwitch.SetPin(myParent.Document.Settings.SMC.AutoToolChangeSettings.ClampingDevice, Module.SMC5DMod0InOut, false);
      }
    }

    #region Implementation of I_Runtime

    /// <summary>
    /// Abort simply reuses Terminate. Pause is intentionally a no-op on this page.
    /// </summary>
    public void Abort()
    {
      this.Terminate();
    }

    public void Pause()
    {
    }

    public SMCStatus Status
    {
      get
      {
        // The runtime status is the manual move's status.
        return myManualMove.Status;
      }
    }

    public string RunName
    {
      get
      {
        return "TablePage";
      }
    }

    public void Check()
    {
      // Keeps the displayed coordinates current while the page is polled.
      myParent.Document.CoordinateAdmin.UpdateCoordinates();
    }

    public bool LockDialog
    {
      get
      {
        return false;
      }
    }

    #endregion

    #region ICntcProgress

    /// <summary>
    /// The progress callbacks are empty because this page shows no progress.
    /// </summary>
    public void TactPlus()
    {
    }

    public void Tact(byte aPercent)
    {
    }

    public void TactMinus()
    {
    }

    #endregion
  }
}
