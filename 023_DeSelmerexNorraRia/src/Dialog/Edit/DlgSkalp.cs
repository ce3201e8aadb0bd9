/*
 * Shows a dialog that collects a scale factor, an angle, a knife offset, an alignment distance and
 * length, and an align flag. The caller reads and writes these through typed properties that wrap
 * the editors. The constructor builds the designer layout, keeps the parent's document and creates
 * a layout admin keyed "dlgskalp". OnLoad decides whether OK can be used from the software version
 * and the document's file type, and OnClosing disposes the layout admin. OK and Cancel carry
 * DialogResult values, and both the Help button and F1 open the same help page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using De.Selmerex.SMC5D.Settings;


using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;


namespace De.Selmerex.NorraRia.Dialog.Edit
{
  /// <summary>
  /// Dialog to start skalp (needs license)
  /// </summary>
  public class DlgSkalp : DevExpress.XtraEditors.XtraForm
  {
    private DevExpress.XtraEditors.SimpleButton buttonOK;
    private DevExpress.XtraEditors.SimpleButton buttonCancel;
    private DevExpress.XtraEditors.SimpleButton buttonHelp;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;

    /// <summary>
    /// reference to document to access settings and help files 
    /// </summary>
    private De.Selmerex.NorraRia.Document.NorraRiaDoc myDocument;
    private DevExpress.XtraEditors.SpinEdit spinEditOffset;
    private DevExpress.XtraEditors.LabelControl labelScalingMM;
    private DevExpress.XtraEditors.SpinEdit spinEditAngle;
    private DevExpress.XtraEditors.SpinEdit spinEditSkal;
    private DevExpress.XtraEditors.LabelControl labelKnifeOffsetMM;
    private DevExpress.XtraEditors.LabelControl labelDegree;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupParameters;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKnifeOffset;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKnifeOffsetMM;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartAngle;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemScaling;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemScaleMM;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDegree;
    private DevExpress.XtraEditors.SpinEdit spinEditDistance;
    private DevExpress.XtraEditors.LabelControl labelDistanceMM;
    private DevExpress.XtraEditors.SpinEdit spinEditLength;
    private DevExpress.XtraEditors.LabelControl labellengthMM;
    private DevExpress.XtraEditors.CheckEdit checkEditAlignOn;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAlignment;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDistance;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAlignOffsetMM;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLength;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAlignLengthMM;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAlign;
    private DevExpress.XtraEditors.LabelControl labelControlInfo;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHelp;



    private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;
    private DevExpress.XtraEditors.LabelControl labelControlLicenseInfo;
    private LayoutControlItem layoutControlItemLicenseInfo;


    private System.ComponentModel.Container components = null;

    // parent
    private NorraRiaApp myParent;

    public DlgSkalp( NorraRiaApp aParent )
    {
      // Must run first: the layout admin and the label settings below work on controls that this
      // call creates.
      InitializeComponent();

      myParent = aParent;

      myDocument = aParent.Document;

      // Layoutadmin
      myLayoutControlAdmin = new De.Selmerex.NorraRia.Dialog.LayoutAdmin().Get( layoutControl, this, aParent, "dlgskalp" );
      myLayoutControlAdmin.Init();

      // Lets the info label render HTML without wrapping and grow only in height, so long text
      // extends the row downward instead of widening the dialog.
      labelControlInfo.AllowHtmlString = true;
      labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      labelControlInfo.Appearance.Options.UseTextOptions = true;
      labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

      De.Selmerex.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp( layoutControl );
    }



    protected override void OnLoad( EventArgs e )
    {
      // deactivate export button on free version
      if ( myParent.SoftwareVersion.Version != SoftwareVersion.Vers.projectDongle )
      {
        // Any version other than projectDongle gets a disabled OK and a license row that is always
        // visible; projectDongle shows that row only while the layout is being customized.
        buttonOK.Enabled = false;
        layoutControlItemLicenseInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
      }
      else
      {
        buttonOK.Enabled = true;
        layoutControlItemLicenseInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
      }

      // Runs after the license branch and can only disable, never enable, so OK ends up enabled
      // only when the version is projectDongle and FileType equals "*.plt" exactly, with
      // case-sensitive string equality.
      if ( myParent.Document.FileType != ( "*.plt" ) )
      {
        // only hpgl files are supported
        buttonOK.Enabled = false;
      }
      // Called last so Load handlers see the final button state.
      base.OnLoad( e );
    }

    protected override void OnClosing( CancelEventArgs e )
    {
      // The admin is released before base raises Closing, and the field is nulled.
      myLayoutControlAdmin.Dispose();
      myLayoutControlAdmin = null;
      base.OnClosing( e );
    }


    /// <summary> scalefactor </summary>
    public double Scal
    {
      // EditValue is unboxed as decimal and then converted, so it must hold a decimal; the setter
      // stores one, so writing 1.5 reads back as 1.5. Casting a double outside decimal's range to
      // decimal throws OverflowException.
      get { return ( double )( decimal )spinEditSkal.EditValue; }
      set { spinEditSkal.EditValue = ( decimal )value; }
    }

    /// <summary> angle </summary>
    public double Angle
    {
      // The angle editor is limited to the range 1 to 32 by its MinValue and MaxValue.
      get { return ( double )( decimal )spinEditAngle.EditValue; }
      set { spinEditAngle.EditValue = ( decimal )value; }
    }

    /// <summary> knife offset </summary>
    public double Offset
    {
      // Same decimal round-trip as Scal, applied to the knife offset editor.
      get { return ( double )( decimal )spinEditOffset.EditValue; }
      set { spinEditOffset.EditValue = ( decimal )value; }
    }

    /// <summary> distance </summary>
    public double Distance
    {
      // Same decimal round-trip, applied to the alignment distance editor.
      get { return ( double )( decimal )spinEditDistance.EditValue; }
      set { spinEditDistance.EditValue = ( decimal )value; }
    }

    /// <summary> length </summary>
    public double Length
    {
      // Same decimal round-trip, applied to the alignment length editor.
      get { return ( double )( decimal )spinEditLength.EditValue; }
      set { spinEditLength.EditValue = ( decimal )value; }
    }

    /// <summary> align </summary>
    public bool Align
    {
      // Reads and writes the check box directly, with no conversion.
      get { return checkEditAlignOn.Checked; }
      set { checkEditAlignOn.Checked = value; }

    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Disposes the designer container only on an explicit dispose and only when one exists.
      if ( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung. Der Inhalt der Methode kann nicht mit dem Code-Editor geändert
    /// werden.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSkalp));
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.labelScalingMM = new DevExpress.XtraEditors.LabelControl();
            this.labelDegree = new DevExpress.XtraEditors.LabelControl();
            this.spinEditSkal = new DevExpress.XtraEditors.SpinEdit();
            this.labelKnifeOffsetMM = new DevExpress.XtraEditors.LabelControl();
            this.spinEditAngle = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditOffset = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroupParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemKnifeOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKnifeOffsetMM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStartAngle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemScaling = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemScaleMM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDegree = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditLength = new DevExpress.XtraEditors.SpinEdit();
            this.labellengthMM = new DevExpress.XtraEditors.LabelControl();
            this.checkEditAlignOn = new DevExpress.XtraEditors.CheckEdit();
            this.labelDistanceMM = new DevExpress.XtraEditors.LabelControl();
            this.spinEditDistance = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroupAlignment = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDistance = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAlignOffsetMM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAlignLengthMM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAlign = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControlLicenseInfo = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItemLicenseInfo = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSkal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKnifeOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKnifeOffsetMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScaling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScaleMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDegree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlignOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAlignment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlignOffsetMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlignLengthMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLicenseInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.StyleController = this.layoutControl;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.StyleController = this.layoutControl;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonHelp
            // 
            resources.ApplyResources(this.buttonHelp, "buttonHelp");
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.StyleController = this.layoutControl;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlLicenseInfo);
            this.layoutControl.Controls.Add(this.labelControlInfo);
            this.layoutControl.Controls.Add(this.buttonHelp);
            this.layoutControl.Controls.Add(this.buttonCancel);
            this.layoutControl.Controls.Add(this.buttonOK);
            this.layoutControl.Controls.Add(this.spinEditOffset);
            this.layoutControl.Controls.Add(this.labelScalingMM);
            this.layoutControl.Controls.Add(this.spinEditAngle);
            this.layoutControl.Controls.Add(this.spinEditSkal);
            this.layoutControl.Controls.Add(this.labelKnifeOffsetMM);
            this.layoutControl.Controls.Add(this.labelDegree);
            this.layoutControl.Controls.Add(this.spinEditDistance);
            this.layoutControl.Controls.Add(this.labelDistanceMM);
            this.layoutControl.Controls.Add(this.spinEditLength);
            this.layoutControl.Controls.Add(this.labellengthMM);
            this.layoutControl.Controls.Add(this.checkEditAlignOn);
            resources.ApplyResources(this.layoutControl, "layoutControl");
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupParameters,
            this.layoutControlGroupAlignment,
            this.layoutControlItemInfo,
            this.layoutControlItemOK,
            this.layoutControlItemAbort,
            this.layoutControlItemHelp,
            this.layoutControlItemLicenseInfo});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(917, 387);
            this.Root.TextVisible = false;
            // 
            // labelScalingMM
            // 
            resources.ApplyResources(this.labelScalingMM, "labelScalingMM");
            this.labelScalingMM.Name = "labelScalingMM";
            this.labelScalingMM.StyleController = this.layoutControl;
            // 
            // labelDegree
            // 
            resources.ApplyResources(this.labelDegree, "labelDegree");
            this.labelDegree.Name = "labelDegree";
            this.labelDegree.StyleController = this.layoutControl;
            // 
            // spinEditSkal
            // 
            resources.ApplyResources(this.spinEditSkal, "spinEditSkal");
            this.spinEditSkal.Name = "spinEditSkal";
            this.spinEditSkal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditSkal.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditSkal.StyleController = this.layoutControl;
            // 
            // labelKnifeOffsetMM
            // 
            resources.ApplyResources(this.labelKnifeOffsetMM, "labelKnifeOffsetMM");
            this.labelKnifeOffsetMM.Name = "labelKnifeOffsetMM";
            this.labelKnifeOffsetMM.StyleController = this.layoutControl;
            // 
            // spinEditAngle
            // 
            resources.ApplyResources(this.spinEditAngle, "spinEditAngle");
            this.spinEditAngle.Name = "spinEditAngle";
            this.spinEditAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAngle.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditAngle.Properties.MaxValue = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.spinEditAngle.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditAngle.StyleController = this.layoutControl;
            // 
            // spinEditOffset
            // 
            resources.ApplyResources(this.spinEditOffset, "spinEditOffset");
            this.spinEditOffset.Name = "spinEditOffset";
            this.spinEditOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditOffset.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditOffset.StyleController = this.layoutControl;
            // 
            // layoutControlGroupParameters
            // 
            this.layoutControlGroupParameters.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroupParameters.AppearanceGroup.Font")));
            this.layoutControlGroupParameters.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroupParameters.AppearanceItemCaption.Font")));
            this.layoutControlGroupParameters.AppearanceTabPage.Header.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroupParameters.AppearanceTabPage.Header.Font")));
            this.layoutControlGroupParameters.AppearanceTabPage.HeaderActive.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroupParameters.AppearanceTabPage.HeaderActive.Font")));
            this.layoutControlGroupParameters.AppearanceTabPage.HeaderDisabled.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroupParameters.AppearanceTabPage.HeaderDisabled.Font")));
            this.layoutControlGroupParameters.AppearanceTabPage.HeaderHotTracked.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroupParameters.AppearanceTabPage.HeaderHotTracked.Font")));
            this.layoutControlGroupParameters.AppearanceTabPage.PageClient.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroupParameters.AppearanceTabPage.PageClient.Font")));
            resources.ApplyResources(this.layoutControlGroupParameters, "layoutControlGroupParameters");
            this.layoutControlGroupParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemKnifeOffset,
            this.layoutControlItemKnifeOffsetMM,
            this.layoutControlItemStartAngle,
            this.layoutControlItemScaling,
            this.layoutControlItemScaleMM,
            this.layoutControlItemDegree});
            this.layoutControlGroupParameters.Location = new System.Drawing.Point(0, 40);
            this.layoutControlGroupParameters.Name = "layoutControlGroupParameters";
            this.layoutControlGroupParameters.OptionsItemText.TextToControlDistance = 3;
            this.layoutControlGroupParameters.OptionsPrint.AppearanceGroupCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroupParameters.OptionsPrint.AppearanceGroupCaption.Font")));
            this.layoutControlGroupParameters.OptionsPrint.AppearanceItem.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroupParameters.OptionsPrint.AppearanceItem.Font")));
            this.layoutControlGroupParameters.OptionsPrint.AppearanceItemControl.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroupParameters.OptionsPrint.AppearanceItemControl.Font")));
            this.layoutControlGroupParameters.OptionsPrint.AppearanceItemText.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroupParameters.OptionsPrint.AppearanceItemText.Font")));
            this.layoutControlGroupParameters.Size = new System.Drawing.Size(897, 114);
            // 
            // layoutControlItemKnifeOffset
            // 
            this.layoutControlItemKnifeOffset.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItemKnifeOffset.AppearanceItemCaption.Font")));
            this.layoutControlItemKnifeOffset.AppearanceItemCaptionDisabled.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItemKnifeOffset.AppearanceItemCaptionDisabled.Font")));
            this.layoutControlItemKnifeOffset.Control = this.spinEditOffset;
            resources.ApplyResources(this.layoutControlItemKnifeOffset, "layoutControlItemKnifeOffset");
            this.layoutControlItemKnifeOffset.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemKnifeOffset.Name = "layoutControlItemKnifeOffset";
            this.layoutControlItemKnifeOffset.OptionsPrint.AppearanceItem.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font")));
            this.layoutControlItemKnifeOffset.OptionsPrint.AppearanceItemControl.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font1")));
            this.layoutControlItemKnifeOffset.OptionsPrint.AppearanceItemText.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font2")));
            this.layoutControlItemKnifeOffset.Size = new System.Drawing.Size(836, 24);
            this.layoutControlItemKnifeOffset.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItemKnifeOffsetMM
            // 
            this.layoutControlItemKnifeOffsetMM.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItemKnifeOffsetMM.AppearanceItemCaption.Font")));
            this.layoutControlItemKnifeOffsetMM.AppearanceItemCaptionDisabled.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItemKnifeOffsetMM.AppearanceItemCaptionDisabled.Font")));
            this.layoutControlItemKnifeOffsetMM.Control = this.labelScalingMM;
            resources.ApplyResources(this.layoutControlItemKnifeOffsetMM, "layoutControlItemKnifeOffsetMM");
            this.layoutControlItemKnifeOffsetMM.Location = new System.Drawing.Point(836, 0);
            this.layoutControlItemKnifeOffsetMM.Name = "layoutControlItemKnifeOffsetMM";
            this.layoutControlItemKnifeOffsetMM.OptionsPrint.AppearanceItem.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font3")));
            this.layoutControlItemKnifeOffsetMM.OptionsPrint.AppearanceItemControl.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font4")));
            this.layoutControlItemKnifeOffsetMM.OptionsPrint.AppearanceItemText.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font5")));
            this.layoutControlItemKnifeOffsetMM.Size = new System.Drawing.Size(37, 24);
            this.layoutControlItemKnifeOffsetMM.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKnifeOffsetMM.TextVisible = false;
            // 
            // layoutControlItemStartAngle
            // 
            this.layoutControlItemStartAngle.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItemStartAngle.AppearanceItemCaption.Font")));
            this.layoutControlItemStartAngle.AppearanceItemCaptionDisabled.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItemStartAngle.AppearanceItemCaptionDisabled.Font")));
            this.layoutControlItemStartAngle.Control = this.spinEditAngle;
            resources.ApplyResources(this.layoutControlItemStartAngle, "layoutControlItemStartAngle");
            this.layoutControlItemStartAngle.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemStartAngle.Name = "layoutControlItemStartAngle";
            this.layoutControlItemStartAngle.OptionsPrint.AppearanceItem.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font6")));
            this.layoutControlItemStartAngle.OptionsPrint.AppearanceItemControl.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font7")));
            this.layoutControlItemStartAngle.OptionsPrint.AppearanceItemText.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font8")));
            this.layoutControlItemStartAngle.Size = new System.Drawing.Size(836, 24);
            this.layoutControlItemStartAngle.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItemScaling
            // 
            this.layoutControlItemScaling.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItemScaling.AppearanceItemCaption.Font")));
            this.layoutControlItemScaling.AppearanceItemCaptionDisabled.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItemScaling.AppearanceItemCaptionDisabled.Font")));
            this.layoutControlItemScaling.Control = this.spinEditSkal;
            resources.ApplyResources(this.layoutControlItemScaling, "layoutControlItemScaling");
            this.layoutControlItemScaling.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemScaling.Name = "layoutControlItemScaling";
            this.layoutControlItemScaling.OptionsPrint.AppearanceItem.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font9")));
            this.layoutControlItemScaling.OptionsPrint.AppearanceItemControl.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font10")));
            this.layoutControlItemScaling.OptionsPrint.AppearanceItemText.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font11")));
            this.layoutControlItemScaling.Size = new System.Drawing.Size(836, 24);
            this.layoutControlItemScaling.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItemScaleMM
            // 
            this.layoutControlItemScaleMM.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItemScaleMM.AppearanceItemCaption.Font")));
            this.layoutControlItemScaleMM.AppearanceItemCaptionDisabled.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItemScaleMM.AppearanceItemCaptionDisabled.Font")));
            this.layoutControlItemScaleMM.Control = this.labelKnifeOffsetMM;
            resources.ApplyResources(this.layoutControlItemScaleMM, "layoutControlItemScaleMM");
            this.layoutControlItemScaleMM.Location = new System.Drawing.Point(836, 48);
            this.layoutControlItemScaleMM.Name = "layoutControlItemScaleMM";
            this.layoutControlItemScaleMM.OptionsPrint.AppearanceItem.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font12")));
            this.layoutControlItemScaleMM.OptionsPrint.AppearanceItemControl.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font13")));
            this.layoutControlItemScaleMM.OptionsPrint.AppearanceItemText.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font14")));
            this.layoutControlItemScaleMM.Size = new System.Drawing.Size(37, 24);
            this.layoutControlItemScaleMM.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemScaleMM.TextVisible = false;
            // 
            // layoutControlItemDegree
            // 
            this.layoutControlItemDegree.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItemDegree.AppearanceItemCaption.Font")));
            this.layoutControlItemDegree.AppearanceItemCaptionDisabled.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItemDegree.AppearanceItemCaptionDisabled.Font")));
            this.layoutControlItemDegree.Control = this.labelDegree;
            resources.ApplyResources(this.layoutControlItemDegree, "layoutControlItemDegree");
            this.layoutControlItemDegree.Location = new System.Drawing.Point(836, 24);
            this.layoutControlItemDegree.Name = "layoutControlItemDegree";
            this.layoutControlItemDegree.OptionsPrint.AppearanceItem.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font15")));
            this.layoutControlItemDegree.OptionsPrint.AppearanceItemControl.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font16")));
            this.layoutControlItemDegree.OptionsPrint.AppearanceItemText.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font17")));
            this.layoutControlItemDegree.Size = new System.Drawing.Size(37, 24);
            this.layoutControlItemDegree.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDegree.TextVisible = false;
            // 
            // spinEditLength
            // 
            resources.ApplyResources(this.spinEditLength, "spinEditLength");
            this.spinEditLength.Name = "spinEditLength";
            this.spinEditLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditLength.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditLength.StyleController = this.layoutControl;
            // 
            // labellengthMM
            // 
            resources.ApplyResources(this.labellengthMM, "labellengthMM");
            this.labellengthMM.Name = "labellengthMM";
            this.labellengthMM.StyleController = this.layoutControl;
            // 
            // checkEditAlignOn
            // 
            resources.ApplyResources(this.checkEditAlignOn, "checkEditAlignOn");
            this.checkEditAlignOn.Name = "checkEditAlignOn";
            this.checkEditAlignOn.Properties.Caption = resources.GetString("checkEditAlignOn.Properties.Caption");
            this.checkEditAlignOn.StyleController = this.layoutControl;
            // 
            // labelDistanceMM
            // 
            resources.ApplyResources(this.labelDistanceMM, "labelDistanceMM");
            this.labelDistanceMM.Name = "labelDistanceMM";
            this.labelDistanceMM.StyleController = this.layoutControl;
            // 
            // spinEditDistance
            // 
            resources.ApplyResources(this.spinEditDistance, "spinEditDistance");
            this.spinEditDistance.Name = "spinEditDistance";
            this.spinEditDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDistance.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditDistance.StyleController = this.layoutControl;
            // 
            // layoutControlGroupAlignment
            // 
            this.layoutControlGroupAlignment.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroupAlignment.AppearanceGroup.Font")));
            this.layoutControlGroupAlignment.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroupAlignment.AppearanceItemCaption.Font")));
            this.layoutControlGroupAlignment.AppearanceTabPage.Header.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroupAlignment.AppearanceTabPage.Header.Font")));
            this.layoutControlGroupAlignment.AppearanceTabPage.HeaderActive.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroupAlignment.AppearanceTabPage.HeaderActive.Font")));
            this.layoutControlGroupAlignment.AppearanceTabPage.HeaderDisabled.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroupAlignment.AppearanceTabPage.HeaderDisabled.Font")));
            this.layoutControlGroupAlignment.AppearanceTabPage.HeaderHotTracked.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroupAlignment.AppearanceTabPage.HeaderHotTracked.Font")));
            this.layoutControlGroupAlignment.AppearanceTabPage.PageClient.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroupAlignment.AppearanceTabPage.PageClient.Font")));
            resources.ApplyResources(this.layoutControlGroupAlignment, "layoutControlGroupAlignment");
            this.layoutControlGroupAlignment.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDistance,
            this.layoutControlItemAlignOffsetMM,
            this.layoutControlItemLength,
            this.layoutControlItemAlignLengthMM,
            this.layoutControlItemAlign});
            this.layoutControlGroupAlignment.Location = new System.Drawing.Point(0, 154);
            this.layoutControlGroupAlignment.Name = "layoutControlGroupAlignment";
            this.layoutControlGroupAlignment.OptionsItemText.TextToControlDistance = 3;
            this.layoutControlGroupAlignment.OptionsPrint.AppearanceGroupCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroupAlignment.OptionsPrint.AppearanceGroupCaption.Font")));
            this.layoutControlGroupAlignment.OptionsPrint.AppearanceItem.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroupAlignment.OptionsPrint.AppearanceItem.Font")));
            this.layoutControlGroupAlignment.OptionsPrint.AppearanceItemControl.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroupAlignment.OptionsPrint.AppearanceItemControl.Font")));
            this.layoutControlGroupAlignment.OptionsPrint.AppearanceItemText.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroupAlignment.OptionsPrint.AppearanceItemText.Font")));
            this.layoutControlGroupAlignment.Size = new System.Drawing.Size(897, 113);
            // 
            // layoutControlItemDistance
            // 
            this.layoutControlItemDistance.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItemDistance.AppearanceItemCaption.Font")));
            this.layoutControlItemDistance.AppearanceItemCaptionDisabled.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItemDistance.AppearanceItemCaptionDisabled.Font")));
            this.layoutControlItemDistance.Control = this.spinEditDistance;
            resources.ApplyResources(this.layoutControlItemDistance, "layoutControlItemDistance");
            this.layoutControlItemDistance.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDistance.Name = "layoutControlItemDistance";
            this.layoutControlItemDistance.OptionsPrint.AppearanceItem.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font18")));
            this.layoutControlItemDistance.OptionsPrint.AppearanceItemControl.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font19")));
            this.layoutControlItemDistance.OptionsPrint.AppearanceItemText.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font20")));
            this.layoutControlItemDistance.Size = new System.Drawing.Size(853, 24);
            this.layoutControlItemDistance.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItemAlignOffsetMM
            // 
            this.layoutControlItemAlignOffsetMM.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItemAlignOffsetMM.AppearanceItemCaption.Font")));
            this.layoutControlItemAlignOffsetMM.AppearanceItemCaptionDisabled.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItemAlignOffsetMM.AppearanceItemCaptionDisabled.Font")));
            this.layoutControlItemAlignOffsetMM.Control = this.labelDistanceMM;
            resources.ApplyResources(this.layoutControlItemAlignOffsetMM, "layoutControlItemAlignOffsetMM");
            this.layoutControlItemAlignOffsetMM.Location = new System.Drawing.Point(853, 0);
            this.layoutControlItemAlignOffsetMM.Name = "layoutControlItemAlignOffsetMM";
            this.layoutControlItemAlignOffsetMM.OptionsPrint.AppearanceItem.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font21")));
            this.layoutControlItemAlignOffsetMM.OptionsPrint.AppearanceItemControl.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font22")));
            this.layoutControlItemAlignOffsetMM.OptionsPrint.AppearanceItemText.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font23")));
            this.layoutControlItemAlignOffsetMM.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemAlignOffsetMM.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAlignOffsetMM.TextVisible = false;
            // 
            // layoutControlItemLength
            // 
            this.layoutControlItemLength.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItemLength.AppearanceItemCaption.Font")));
            this.layoutControlItemLength.AppearanceItemCaptionDisabled.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItemLength.AppearanceItemCaptionDisabled.Font")));
            this.layoutControlItemLength.Control = this.spinEditLength;
            resources.ApplyResources(this.layoutControlItemLength, "layoutControlItemLength");
            this.layoutControlItemLength.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemLength.Name = "layoutControlItemLength";
            this.layoutControlItemLength.OptionsPrint.AppearanceItem.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font24")));
            this.layoutControlItemLength.OptionsPrint.AppearanceItemControl.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font25")));
            this.layoutControlItemLength.OptionsPrint.AppearanceItemText.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font26")));
            this.layoutControlItemLength.Size = new System.Drawing.Size(853, 24);
            this.layoutControlItemLength.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItemAlignLengthMM
            // 
            this.layoutControlItemAlignLengthMM.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItemAlignLengthMM.AppearanceItemCaption.Font")));
            this.layoutControlItemAlignLengthMM.AppearanceItemCaptionDisabled.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItemAlignLengthMM.AppearanceItemCaptionDisabled.Font")));
            this.layoutControlItemAlignLengthMM.Control = this.labellengthMM;
            resources.ApplyResources(this.layoutControlItemAlignLengthMM, "layoutControlItemAlignLengthMM");
            this.layoutControlItemAlignLengthMM.Location = new System.Drawing.Point(853, 24);
            this.layoutControlItemAlignLengthMM.Name = "layoutControlItemAlignLengthMM";
            this.layoutControlItemAlignLengthMM.OptionsPrint.AppearanceItem.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font27")));
            this.layoutControlItemAlignLengthMM.OptionsPrint.AppearanceItemControl.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font28")));
            this.layoutControlItemAlignLengthMM.OptionsPrint.AppearanceItemText.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font29")));
            this.layoutControlItemAlignLengthMM.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemAlignLengthMM.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAlignLengthMM.TextVisible = false;
            // 
            // layoutControlItemAlign
            // 
            this.layoutControlItemAlign.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItemAlign.AppearanceItemCaption.Font")));
            this.layoutControlItemAlign.AppearanceItemCaptionDisabled.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItemAlign.AppearanceItemCaptionDisabled.Font")));
            this.layoutControlItemAlign.Control = this.checkEditAlignOn;
            resources.ApplyResources(this.layoutControlItemAlign, "layoutControlItemAlign");
            this.layoutControlItemAlign.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemAlign.Name = "layoutControlItemAlign";
            this.layoutControlItemAlign.OptionsPrint.AppearanceItem.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font30")));
            this.layoutControlItemAlign.OptionsPrint.AppearanceItemControl.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font31")));
            this.layoutControlItemAlign.OptionsPrint.AppearanceItemText.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font32")));
            this.layoutControlItemAlign.Size = new System.Drawing.Size(873, 23);
            this.layoutControlItemAlign.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAlign.TextVisible = false;
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.AllowHtmlString = true;
            this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
            this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            resources.ApplyResources(this.labelControlInfo, "labelControlInfo");
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.StyleController = this.layoutControl;
            // 
            // layoutControlItemInfo
            // 
            this.layoutControlItemInfo.Control = this.labelControlInfo;
            resources.ApplyResources(this.layoutControlItemInfo, "layoutControlItemInfo");
            this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 267);
            this.layoutControlItemInfo.MinSize = new System.Drawing.Size(398, 40);
            this.layoutControlItemInfo.Name = "layoutControlItemInfo";
            this.layoutControlItemInfo.Size = new System.Drawing.Size(897, 74);
            this.layoutControlItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfo.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.buttonOK;
            resources.ApplyResources(this.layoutControlItemOK, "layoutControlItemOK");
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 341);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(448, 26);
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemAbort
            // 
            this.layoutControlItemAbort.Control = this.buttonCancel;
            resources.ApplyResources(this.layoutControlItemAbort, "layoutControlItemAbort");
            this.layoutControlItemAbort.Location = new System.Drawing.Point(448, 341);
            this.layoutControlItemAbort.Name = "layoutControlItemAbort";
            this.layoutControlItemAbort.Size = new System.Drawing.Size(224, 26);
            this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAbort.TextVisible = false;
            // 
            // layoutControlItemHelp
            // 
            this.layoutControlItemHelp.Control = this.buttonHelp;
            resources.ApplyResources(this.layoutControlItemHelp, "layoutControlItemHelp");
            this.layoutControlItemHelp.Location = new System.Drawing.Point(672, 341);
            this.layoutControlItemHelp.Name = "layoutControlItemHelp";
            this.layoutControlItemHelp.Size = new System.Drawing.Size(225, 26);
            this.layoutControlItemHelp.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemHelp.TextVisible = false;
            // 
            // labelControlLicenseInfo
            // 
            resources.ApplyResources(this.labelControlLicenseInfo, "labelControlLicenseInfo");
            this.labelControlLicenseInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlLicenseInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlLicenseInfo.ImageOptions.SvgImage")));
            this.labelControlLicenseInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlLicenseInfo.Name = "labelControlLicenseInfo";
            this.labelControlLicenseInfo.StyleController = this.layoutControl;
            // 
            // layoutControlItemLicenseInfo
            // 
            this.layoutControlItemLicenseInfo.Control = this.labelControlLicenseInfo;
            resources.ApplyResources(this.layoutControlItemLicenseInfo, "layoutControlItemLicenseInfo");
            this.layoutControlItemLicenseInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemLicenseInfo.Name = "layoutControlItemLicenseInfo";
            this.layoutControlItemLicenseInfo.Size = new System.Drawing.Size(897, 40);
            this.layoutControlItemLicenseInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLicenseInfo.TextVisible = false;
            // 
            // DlgSkalp
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.layoutControl);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("DlgSkalp.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgSkalp";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSkal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKnifeOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKnifeOffsetMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScaling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScaleMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDegree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlignOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAlignment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlignOffsetMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlignLengthMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLicenseInfo)).EndInit();
            this.ResumeLayout(false);

    }
    #endregion


    /// <summary>
    ///buttonOK
    /// </summary>
    private void buttonOK_Click( object sender, System.EventArgs e )
    {
      // The button's DialogResult is OK, so after this Close the caller sees OK and can read the
      // properties.
      Close();
    }

    /// <summary>
    ///buttonCancel
    /// </summary>
    private void buttonCancel_Click( object sender, System.EventArgs e )
    {

      // The button's DialogResult is Cancel, so the caller sees Cancel.
      Close();
    }

    /// <summary>
    /// button for help button
    /// </summary>
    private void buttonHelp_Click( object sender, System.EventArgs e )
    {
      // Asks the document to show the "Skalp.htm" help page with this form as owner, the same page
      // F1 opens.
      myDocument.ShowHelp( "Skalp.htm", this );
    }

    /// <summary>
    /// keydown for help
    /// </summary>
    protected override void OnKeyDown( KeyEventArgs e )
    {
      // KeyPreview is enabled, so F1 reaches the form even while an editor has focus.
      switch ( e.KeyCode )
      {
        case Keys.F1:
          {
            myDocument.ShowHelp( "Skalp.htm", this );
            break;
          }
      }
      // The base handler runs for every key, including F1.
      base.OnKeyDown( e );
    }


  }
}
