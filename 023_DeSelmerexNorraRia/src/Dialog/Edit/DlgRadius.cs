/*
 * Shows a dialog in which the user edits settings for each tool and writes them back into the
 * tools of a PolygonList. The editable settings are diameter, radius correction side, whether the
 * tool is added, and milling direction. The constructor fills a TreeList through CreateList,
 * turning enum and flag values into localized strings from the document's resources. SetCorrection
 * later maps those same strings back, so both methods must use the same resource keys. Coverage,
 * calculation resolution and the overlap settings are exposed as properties for the caller. For
 * Freeware and Prod versions the OK path is blocked and a licensing message is shown instead.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using De.Selmerex.Utility;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Parser;

namespace De.Selmerex.NorraRia.Dialog.Edit
{
	/// <summary>
	/// Edits tool settings in place: SetCorrection writes straight into the ToolProperty objects
	/// held by the polygon list, so the changes take effect on OK without a separate apply step.
	/// </summary>
	public class DlgRadius : DevExpress.XtraEditors.XtraForm
	{
      private NorraRiaApp				myParent;
      private De.Selmerex.Help.HelpSettings	myHelpSettings;
      /// <summary>
      /// Set by CreateList to the polygon list's tool list and iterated there to build rows, while
      /// SetCorrection looks tools up again through myPolygonList.Tools.
      /// </summary>
      private ToolList				mySelectedToolList   = null;
      private PolygonList			myPolygonList        = null;
        /// <summary>
        /// Caption for the warning box shown when the help file cannot be opened.
        /// </summary>
        private string myMessageCaption;
        private SimpleButton buttonOK;
        private SimpleButton buttonAbort;
        private SimpleButton buttonHelp;
        private CheckEdit checkBoxSynchronizeWithDirection;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnTool;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDiameter;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnAlign;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnAddToCorrection;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDirection;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditDiameter;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxAlign;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxDirection;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxYesNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroupRadius;
        private OverlapControl OverlapControl;
        private SpinEdit spinEditcoverage;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToolList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOverlapOfMillingPath;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSynchronizeWithDirection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToolOverlap;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCancel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHelp;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.ComponentModel.IContainer components;
        private LabelControl labelControlLicenseInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLicenseInfo;
        private SpinEdit spinEditCalculationResolution;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCalculationResolution;
        /// <summary>
        /// Created after InitializeComponent because it is handed the finished layoutControl;
        /// disposed and cleared in OnClosing.
        /// </summary>
        private Layout.LayoutControlAdmin myLayoutControlAdmin;

        public DlgRadius(NorraRiaApp aParent, DevExpress.Utils.Svg.SvgImage aSvgImage, PolygonList aPolygonList,
         De.Selmerex.Help.HelpSettings aHelpSettings, bool aAllowAbort, string aMessageCaption, bool aSynchronizeWithDirection) 
         
		{
         myParent            = aParent;
            this.IconOptions.SvgImage = aSvgImage;
         myPolygonList       = aPolygonList;
         myHelpSettings      = aHelpSettings;
            myMessageCaption = aMessageCaption;

            // Must run before the steps below, since each of them touches controls created here.
            InitializeComponent();
            myLayoutControlAdmin =  new De.Selmerex.NorraRia.Dialog.LayoutAdmin().
                Get(layoutControl, this, aParent, "DlgRadius");
            myLayoutControlAdmin.Init();

            // When abort is not allowed the Cancel button is disabled, but Escape still closes the
            // form through DlgRadius_KeyDown.
            buttonAbort.Enabled = aAllowAbort;

            // Set before CreateList because CreateList reads the check box to decide how Direction
            // is filled; any CheckedChanged event raised here finds no rows yet.
            checkBoxSynchronizeWithDirection.Checked = aSynchronizeWithDirection;

            CreateList();
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(layoutControl.Controls);

            OverlapControl.Init(aParent);
      }
      // *********************************************************************************************

      protected override void OnLoad(EventArgs e)
      {
            // Freeware and Prod versions get a disabled OK button and a license notice that is
            // always visible; other versions hide the notice outside layout customization.
            if (myParent.SoftwareVersion.Version == global::De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Freeware
                || myParent.SoftwareVersion.Version == global::De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Prod)
            {
                buttonOK.Enabled = false;
                layoutControlItemLicenseInfo.Visibility
                    = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                buttonOK.Enabled = true;
                layoutControlItemLicenseInfo.Visibility
                    = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            }            
            base.OnLoad(e);
        }

        // *********************************************************************************************

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Reached on every close path, whether OK, Cancel or Escape, because each of them
            // calls Close; the field is nulled after disposal.
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;
            OverlapControl.DisposeLayoutControlAdmin();

            base.OnClosing(e);
        }
        // *********************************************************************************************

        protected override void OnShown(EventArgs e)
        {
            // Clearing DialogResult stops a click on OK from ending the modal dialog by itself;
            // buttonOK_Click applies the same version test and shows the licensing message instead
            // of closing.
            if(layoutControlItemOK.Enabled && myParent.SoftwareVersion.Version == global::De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Freeware
                || myParent.SoftwareVersion.Version == global::De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Prod)
            {
                this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.None;
            }
            base.OnShown(e);
        }
        #region Properties
        public byte Coverage
      {
         // The spin edit holds a boxed decimal limited to 10 through 90 with no decimals, so it is
         // unboxed as decimal first and then narrowed to byte; unboxing it directly as byte would
         // throw.
         get { return (byte)(decimal)spinEditcoverage.EditValue; }
         set { spinEditcoverage.EditValue = (decimal)value; }
      }
      // *********************************************************************************************

      public decimal CalculationResolution
      {
         // Limited by the spin edit to 0.001 through 0.1 in steps of 0.001.
         get { return (decimal)spinEditCalculationResolution.EditValue; }
         set { spinEditCalculationResolution.EditValue = (decimal)value; }
      }
      // *********************************************************************************************

        public bool Intersect
        {
            // Intersect, IntersectType and IntersectValue only forward to OverlapControl, which
            // holds their state and editing.
            get { return OverlapControl.Intersect; }
            set { OverlapControl.Intersect = value; }
        }

        public bool SynchronizeWithDirection
        {
            // Read-only: reports the final check box state, which the constructor seeded from
            // aSynchronizeWithDirection.
            get { return checkBoxSynchronizeWithDirection.Checked; }
        }

        public int IntersectType
        {
            get { return OverlapControl.IntersectType; }
            set { OverlapControl.IntersectType = value; }
        }

        public int IntersectValue
        {
            get { return OverlapControl.IntersectValue; }
            set { OverlapControl.IntersectValue = value; }
        }
        // *********************************************************************************************

        #endregion
        #region private

        private void CreateList()
      {
         // Clears old rows before refilling, so a second call does not stack rows.
         treeList.Nodes.Clear();

         mySelectedToolList       = myPolygonList.Tools;

            // YesNo
            repositoryItemComboBoxYesNo.Items.Clear();
            // These combo items are the same localized strings written into cells below and
            // compared in SetCorrection; all three places must use matching resource keys.
            repositoryItemComboBoxYesNo.Items.Add(
                myParent.Document.GetResourceString("norraRia_Yes"));
            repositoryItemComboBoxYesNo.Items.Add(
                myParent.Document.GetResourceString("norraRia_No"));

            // repositoryItemComboBoxDirection
            repositoryItemComboBoxDirection.Items.Clear();
            repositoryItemComboBoxDirection.Items.Add(
                myParent.Document.GetResourceString("norraRia_337"));  // No direction
            repositoryItemComboBoxDirection.Items.Add(
                myParent.Document.GetResourceString("norraRia_338")); // Clockwise
            repositoryItemComboBoxDirection.Items.Add(
                myParent.Document.GetResourceString("norraRia_339")); // Counter clockwise
            // repositoryItemComboBoxAlign
            repositoryItemComboBoxAlign.Items.Clear();
            repositoryItemComboBoxAlign.Items.Add(
                myParent.Document.GetResourceString("norraRia_InsideClosed"));
            repositoryItemComboBoxAlign.Items.Add(
                myParent.Document.GetResourceString("norraRia_ExternalClosed"));
            repositoryItemComboBoxAlign.Items.Add(
                myParent.Document.GetResourceString("norraRia_PocketToIn"));
            repositoryItemComboBoxAlign.Items.Add(
                myParent.Document.GetResourceString("norraRia_PocketToOut"));
            // norraRia_337 serves both as the no-correction entry in Align and as the no-direction
            // entry in Direction.
            repositoryItemComboBoxAlign.Items.Add(
                myParent.Document.GetResourceString("norraRia_337"));
            // BeginUnboundLoad and EndUnboundLoad bracket the appends so the tree is updated once
            // after all rows are added.
            treeList.BeginUnboundLoad();
            // A tool gets a row only if IsToolUsed reports it among the polygon list's active
            // tools and its Activ flag is set; SetCorrection therefore touches only these tools.
            foreach(ToolProperty myToolProperty in mySelectedToolList.List)
         {
             // only used tools
             if(mySelectedToolList.IsToolUsed(
                myPolygonList.ActiveTools, myToolProperty.T) && myToolProperty.Activ)
            {
               // A 10x10 bitmap filled with the tool's ARGB color is the swatch shown in the
               // read-only Color column.
               Bitmap  bitmap = new System.Drawing.Bitmap(10, 10, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
               System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap);
               graphics.Clear(Color.FromArgb(myToolProperty.Argb));

               DevExpress.XtraTreeList.Nodes.TreeListNode  node
                  = treeList.AppendNode(null, null);
               node.SetValue("Color", bitmap);
               node.SetValue("Tool", myToolProperty.T);
               // Stored as decimal to match the calc edit; SetCorrection converts it back to
               // double.
               node.SetValue("Diameter", (decimal)myToolProperty.Diameter);
               // Only the two closed types and the two pocket types have an Align entry. Any other
               // RadiusType, including External and Inside, falls to default and shows the
               // norraRia_337 entry.
               switch(myToolProperty.RadiusPType)
                  {
                   case RadiusType.ExternalClosed:
                     node.SetValue("Align", myParent.Document.GetResourceString("norraRia_ExternalClosed"));
                     break;
                    case RadiusType.InsideClosed:
                     node.SetValue("Align", myParent.Document.GetResourceString("norraRia_InsideClosed"));
                     break;
                    case RadiusType.PocketIn:
                       node.SetValue("Align", myParent.Document.GetResourceString("norraRia_PocketToIn"));
                     break;
                    case RadiusType.PocketOut:
                       node.SetValue("Align", myParent.Document.GetResourceString("norraRia_PocketToOut"));
                     break;
                  default:
                     node.SetValue("Align", myParent.Document.GetResourceString("norraRia_337"));
                     break;
                  }
               // Correction switched off overrides the type. For example, a tool with RadiusPType
               // ExternalClosed and RadiusCorrection false shows the norraRia_337 entry.
               // SetCorrection then keeps RadiusCorrection false and leaves RadiusPType unchanged.
               if(!myToolProperty.RadiusCorrection)
                  {
                     node.SetValue("Align", myParent.Document.GetResourceString("norraRia_337"));
                  }

               if(myToolProperty.AddToEditing)
                  {
                     node.SetValue("Add",  myParent.Document.GetResourceString("norraRia_Yes"));
                  }
               else
                  {
                     node.SetValue("Add", myParent.Document.GetResourceString("norraRia_No"));
                  }
               // With synchronization on, type External gets the 338 (clockwise) entry and type
               // Inside gets the 339 (counter clockwise) entry. The continue then skips the
               // Clockwise lookup; every other type still uses its Clockwise value.
               if(checkBoxSynchronizeWithDirection.Checked)
               {
                    // synchronize with type
                    if (myToolProperty.RadiusPType == RadiusType.External
                        || myToolProperty.RadiusPType == RadiusType.Inside)
                    {
                        switch (myToolProperty.RadiusPType)
                        {
                            case RadiusType.External: // Inside / External
                                node.SetValue("Direction", myParent.Document.GetResourceString("norraRia_338"));
                                break;
                            case RadiusType.Inside:
                                node.SetValue("Direction", myParent.Document.GetResourceString("norraRia_339"));
                                break;
                        }
                        continue;
                    }
                }
                // Clockwise 1 maps to 338, 2 maps to 339, and 0 or any other value maps to 337,
                // the inverse of the mapping in SetCorrection.
                switch (myToolProperty.Clockwise)
                {
                    default:
                        node.SetValue("Direction", myParent.Document.GetResourceString("norraRia_337"));
                        break;
                    case (byte)1:
                        node.SetValue("Direction", myParent.Document.GetResourceString("norraRia_338"));
                        break;
                    case (byte)2:
                        node.SetValue("Direction", myParent.Document.GetResourceString("norraRia_339"));
                        break;
                }
            }
         }
            treeList.EndUnboundLoad();
      }
        #endregion
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgRadius));
            this.repositoryItemRadioGroupRadius = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlLicenseInfo = new DevExpress.XtraEditors.LabelControl();
            this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditcoverage = new DevExpress.XtraEditors.SpinEdit();
            this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.OverlapControl = new De.Selmerex.NorraRia.Dialog.Edit.OverlapControl();
            this.checkBoxSynchronizeWithDirection = new DevExpress.XtraEditors.CheckEdit();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnColor = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEditColor = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.treeListColumnTool = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnDiameter = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCalcEditDiameter = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.treeListColumnAlign = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBoxAlign = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.treeListColumnAddToCorrection = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBoxYesNo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.treeListColumnDirection = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBoxDirection = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemToolList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOverlapOfMillingPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSynchronizeWithDirection = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemToolOverlap = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemLicenseInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditCalculationResolution = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemCalculationResolution = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditcoverage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSynchronizeWithDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxAlign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxYesNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOverlapOfMillingPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSynchronizeWithDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolOverlap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLicenseInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCalculationResolution.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCalculationResolution)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemRadioGroupRadius
            // 
            this.repositoryItemRadioGroupRadius.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Ja"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Nein")});
            this.repositoryItemRadioGroupRadius.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.repositoryItemRadioGroupRadius.Name = "repositoryItemRadioGroupRadius";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOK.Location = new System.Drawing.Point(12, 409);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(401, 22);
            this.buttonOK.StyleController = this.layoutControl;
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.spinEditCalculationResolution);
            this.layoutControl.Controls.Add(this.labelControlLicenseInfo);
            this.layoutControl.Controls.Add(this.buttonHelp);
            this.layoutControl.Controls.Add(this.spinEditcoverage);
            this.layoutControl.Controls.Add(this.buttonAbort);
            this.layoutControl.Controls.Add(this.buttonOK);
            this.layoutControl.Controls.Add(this.OverlapControl);
            this.layoutControl.Controls.Add(this.checkBoxSynchronizeWithDirection);
            this.layoutControl.Controls.Add(this.treeList);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(890, 443);
            this.layoutControl.TabIndex = 12;
            this.layoutControl.Text = "layoutControl1";
            // 
            // labelControlLicenseInfo
            // 
            this.labelControlLicenseInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlLicenseInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlLicenseInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlLicenseInfo.ImageOptions.SvgImage")));
            this.labelControlLicenseInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlLicenseInfo.Location = new System.Drawing.Point(12, 12);
            this.labelControlLicenseInfo.Name = "labelControlLicenseInfo";
            this.labelControlLicenseInfo.Size = new System.Drawing.Size(866, 36);
            this.labelControlLicenseInfo.StyleController = this.layoutControl;
            this.labelControlLicenseInfo.TabIndex = 90;
            this.labelControlLicenseInfo.Text = "This feature is available from the Pro version. Update now to benefit from additi" +
    "onal features. By doing so, you are supporting the further development of this s" +
    "oftware.";
            // 
            // buttonHelp
            // 
            this.buttonHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonHelp.Location = new System.Drawing.Point(663, 409);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(215, 22);
            this.buttonHelp.StyleController = this.layoutControl;
            this.buttonHelp.TabIndex = 2;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // spinEditcoverage
            // 
            this.spinEditcoverage.EditValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditcoverage.Location = new System.Drawing.Point(125, 267);
            this.spinEditcoverage.Name = "spinEditcoverage";
            this.spinEditcoverage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditcoverage.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditcoverage.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.spinEditcoverage.Properties.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditcoverage.Size = new System.Drawing.Size(288, 20);
            this.spinEditcoverage.StyleController = this.layoutControl;
            this.spinEditcoverage.TabIndex = 78;
            // 
            // buttonAbort
            // 
            this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.buttonAbort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonAbort.Location = new System.Drawing.Point(417, 409);
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Size = new System.Drawing.Size(242, 22);
            this.buttonAbort.StyleController = this.layoutControl;
            this.buttonAbort.TabIndex = 1;
            this.buttonAbort.Text = "Cancel";
            this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
            // 
            // OverlapControl
            // 
            this.OverlapControl.Intersect = false;
            this.OverlapControl.IntersectType = 0;
            this.OverlapControl.IntersectValue = 1;
            this.OverlapControl.Location = new System.Drawing.Point(417, 244);
            this.OverlapControl.Name = "OverlapControl";
            this.OverlapControl.Size = new System.Drawing.Size(461, 161);
            this.OverlapControl.TabIndex = 11;
            // 
            // checkBoxSynchronizeWithDirection
            // 
            this.checkBoxSynchronizeWithDirection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxSynchronizeWithDirection.Location = new System.Drawing.Point(12, 244);
            this.checkBoxSynchronizeWithDirection.Name = "checkBoxSynchronizeWithDirection";
            this.checkBoxSynchronizeWithDirection.Properties.Caption = "Link mill direction with radius correction orientation inside/outside";
            this.checkBoxSynchronizeWithDirection.Size = new System.Drawing.Size(401, 19);
            this.checkBoxSynchronizeWithDirection.StyleController = this.layoutControl;
            this.checkBoxSynchronizeWithDirection.TabIndex = 16;
            this.checkBoxSynchronizeWithDirection.CheckedChanged += new System.EventHandler(this.checkBoxSynchronizeWithDirection_CheckedChanged);
            // 
            // treeList
            // 
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnColor,
            this.treeListColumnTool,
            this.treeListColumnDiameter,
            this.treeListColumnAlign,
            this.treeListColumnAddToCorrection,
            this.treeListColumnDirection});
            this.treeList.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeList.Location = new System.Drawing.Point(12, 52);
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.EditorShowMode = DevExpress.XtraTreeList.TreeListEditorShowMode.MouseUp;
            this.treeList.OptionsCustomization.AllowBandMoving = false;
            this.treeList.OptionsCustomization.AllowFilter = false;
            this.treeList.OptionsCustomization.AllowSort = false;
            this.treeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEditColor,
            this.repositoryItemCalcEditDiameter,
            this.repositoryItemComboBoxAlign,
            this.repositoryItemComboBoxDirection,
            this.repositoryItemComboBoxYesNo});
            this.treeList.Size = new System.Drawing.Size(866, 188);
            this.treeList.TabIndex = 8;
            // 
            // treeListColumnColor
            // 
            this.treeListColumnColor.Caption = "Color";
            this.treeListColumnColor.ColumnEdit = this.repositoryItemPictureEditColor;
            this.treeListColumnColor.FieldName = "Color";
            this.treeListColumnColor.Name = "treeListColumnColor";
            this.treeListColumnColor.OptionsColumn.AllowEdit = false;
            this.treeListColumnColor.OptionsColumn.ReadOnly = true;
            this.treeListColumnColor.Visible = true;
            this.treeListColumnColor.VisibleIndex = 0;
            this.treeListColumnColor.Width = 80;
            // 
            // repositoryItemPictureEditColor
            // 
            this.repositoryItemPictureEditColor.Name = "repositoryItemPictureEditColor";
            // 
            // treeListColumnTool
            // 
            this.treeListColumnTool.Caption = "Tool number";
            this.treeListColumnTool.FieldName = "Tool";
            this.treeListColumnTool.Name = "treeListColumnTool";
            this.treeListColumnTool.OptionsColumn.AllowEdit = false;
            this.treeListColumnTool.OptionsColumn.ReadOnly = true;
            this.treeListColumnTool.Visible = true;
            this.treeListColumnTool.VisibleIndex = 1;
            this.treeListColumnTool.Width = 146;
            // 
            // treeListColumnDiameter
            // 
            this.treeListColumnDiameter.Caption = "Tool diameter";
            this.treeListColumnDiameter.ColumnEdit = this.repositoryItemCalcEditDiameter;
            this.treeListColumnDiameter.FieldName = "Diameter";
            this.treeListColumnDiameter.Name = "treeListColumnDiameter";
            this.treeListColumnDiameter.Visible = true;
            this.treeListColumnDiameter.VisibleIndex = 2;
            this.treeListColumnDiameter.Width = 107;
            // 
            // repositoryItemCalcEditDiameter
            // 
            this.repositoryItemCalcEditDiameter.AutoHeight = false;
            this.repositoryItemCalcEditDiameter.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEditDiameter.MaskSettings.Set("mask", "f3");
            this.repositoryItemCalcEditDiameter.Name = "repositoryItemCalcEditDiameter";
            // 
            // treeListColumnAlign
            // 
            this.treeListColumnAlign.Caption = "Align";
            this.treeListColumnAlign.ColumnEdit = this.repositoryItemComboBoxAlign;
            this.treeListColumnAlign.FieldName = "Align";
            this.treeListColumnAlign.MinWidth = 50;
            this.treeListColumnAlign.Name = "treeListColumnAlign";
            this.treeListColumnAlign.Visible = true;
            this.treeListColumnAlign.VisibleIndex = 3;
            this.treeListColumnAlign.Width = 222;
            // 
            // repositoryItemComboBoxAlign
            // 
            this.repositoryItemComboBoxAlign.AutoHeight = false;
            this.repositoryItemComboBoxAlign.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxAlign.Name = "repositoryItemComboBoxAlign";
            this.repositoryItemComboBoxAlign.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // treeListColumnAddToCorrection
            // 
            this.treeListColumnAddToCorrection.Caption = "Add a tool to milling";
            this.treeListColumnAddToCorrection.ColumnEdit = this.repositoryItemComboBoxYesNo;
            this.treeListColumnAddToCorrection.FieldName = "Add";
            this.treeListColumnAddToCorrection.Name = "treeListColumnAddToCorrection";
            this.treeListColumnAddToCorrection.Visible = true;
            this.treeListColumnAddToCorrection.VisibleIndex = 4;
            this.treeListColumnAddToCorrection.Width = 136;
            // 
            // repositoryItemComboBoxYesNo
            // 
            this.repositoryItemComboBoxYesNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxYesNo.Name = "repositoryItemComboBoxYesNo";
            this.repositoryItemComboBoxYesNo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // treeListColumnDirection
            // 
            this.treeListColumnDirection.Caption = "Milling direction";
            this.treeListColumnDirection.ColumnEdit = this.repositoryItemComboBoxDirection;
            this.treeListColumnDirection.FieldName = "Direction";
            this.treeListColumnDirection.Name = "treeListColumnDirection";
            this.treeListColumnDirection.Visible = true;
            this.treeListColumnDirection.VisibleIndex = 5;
            this.treeListColumnDirection.Width = 164;
            // 
            // repositoryItemComboBoxDirection
            // 
            this.repositoryItemComboBoxDirection.AutoHeight = false;
            this.repositoryItemComboBoxDirection.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxDirection.Name = "repositoryItemComboBoxDirection";
            this.repositoryItemComboBoxDirection.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemToolList,
            this.layoutControlItemOverlapOfMillingPath,
            this.layoutControlItemOK,
            this.layoutControlItemCancel,
            this.layoutControlItemHelp,
            this.layoutControlItemSynchronizeWithDirection,
            this.layoutControlItemToolOverlap,
            this.emptySpaceItem1,
            this.layoutControlItemLicenseInfo,
            this.layoutControlItemCalculationResolution});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(890, 443);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemToolList
            // 
            this.layoutControlItemToolList.Control = this.treeList;
            this.layoutControlItemToolList.CustomizationFormText = "[Tool List]";
            this.layoutControlItemToolList.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItemToolList.Name = "layoutControlItemToolList";
            this.layoutControlItemToolList.Size = new System.Drawing.Size(870, 192);
            this.layoutControlItemToolList.Text = "Tool list";
            this.layoutControlItemToolList.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemToolList.TextVisible = false;
            // 
            // layoutControlItemOverlapOfMillingPath
            // 
            this.layoutControlItemOverlapOfMillingPath.Control = this.OverlapControl;
            this.layoutControlItemOverlapOfMillingPath.CustomizationFormText = "[Overlap Of The Milling Path Control]";
            this.layoutControlItemOverlapOfMillingPath.Location = new System.Drawing.Point(405, 232);
            this.layoutControlItemOverlapOfMillingPath.Name = "layoutControlItemOverlapOfMillingPath";
            this.layoutControlItemOverlapOfMillingPath.Size = new System.Drawing.Size(465, 165);
            this.layoutControlItemOverlapOfMillingPath.Text = "Overlap of the milling path";
            this.layoutControlItemOverlapOfMillingPath.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOverlapOfMillingPath.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.buttonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 397);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(405, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Control = this.buttonAbort;
            this.layoutControlItemCancel.CustomizationFormText = "[Cancel Button]";
            this.layoutControlItemCancel.Location = new System.Drawing.Point(405, 397);
            this.layoutControlItemCancel.Name = "layoutControlItemCancel";
            this.layoutControlItemCancel.Size = new System.Drawing.Size(246, 26);
            this.layoutControlItemCancel.Text = "Cancel";
            this.layoutControlItemCancel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCancel.TextVisible = false;
            // 
            // layoutControlItemHelp
            // 
            this.layoutControlItemHelp.Control = this.buttonHelp;
            this.layoutControlItemHelp.CustomizationFormText = "[Help Button]";
            this.layoutControlItemHelp.Location = new System.Drawing.Point(651, 397);
            this.layoutControlItemHelp.Name = "layoutControlItemHelp";
            this.layoutControlItemHelp.Size = new System.Drawing.Size(219, 26);
            this.layoutControlItemHelp.Text = "Help";
            this.layoutControlItemHelp.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemHelp.TextVisible = false;
            // 
            // layoutControlItemSynchronizeWithDirection
            // 
            this.layoutControlItemSynchronizeWithDirection.Control = this.checkBoxSynchronizeWithDirection;
            this.layoutControlItemSynchronizeWithDirection.CustomizationFormText = "[Link Mill Direction With Radius Correction Orientation Inside/Outside On/Off]";
            this.layoutControlItemSynchronizeWithDirection.Location = new System.Drawing.Point(0, 232);
            this.layoutControlItemSynchronizeWithDirection.Name = "layoutControlItemSynchronizeWithDirection";
            this.layoutControlItemSynchronizeWithDirection.Size = new System.Drawing.Size(405, 23);
            this.layoutControlItemSynchronizeWithDirection.Text = "Link mill direction with radius correction orientation inside/outside";
            this.layoutControlItemSynchronizeWithDirection.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSynchronizeWithDirection.TextVisible = false;
            // 
            // layoutControlItemToolOverlap
            // 
            this.layoutControlItemToolOverlap.Control = this.spinEditcoverage;
            this.layoutControlItemToolOverlap.CustomizationFormText = "[Tool Overlap In Percent]";
            this.layoutControlItemToolOverlap.Location = new System.Drawing.Point(0, 255);
            this.layoutControlItemToolOverlap.Name = "layoutControlItemToolOverlap";
            this.layoutControlItemToolOverlap.Size = new System.Drawing.Size(405, 24);
            this.layoutControlItemToolOverlap.Text = "Tool overlap in percent";
            this.layoutControlItemToolOverlap.TextSize = new System.Drawing.Size(109, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 303);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(405, 94);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemLicenseInfo
            // 
            this.layoutControlItemLicenseInfo.Control = this.labelControlLicenseInfo;
            this.layoutControlItemLicenseInfo.CustomizationFormText = "[License Info]";
            this.layoutControlItemLicenseInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemLicenseInfo.Name = "layoutControlItemLicenseInfo";
            this.layoutControlItemLicenseInfo.Size = new System.Drawing.Size(870, 40);
            this.layoutControlItemLicenseInfo.Text = "License info";
            this.layoutControlItemLicenseInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLicenseInfo.TextVisible = false;
            // 
            // spinEditCalculationResolution
            // 
            this.spinEditCalculationResolution.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditCalculationResolution.Location = new System.Drawing.Point(125, 291);
            this.spinEditCalculationResolution.Name = "spinEditCalculationResolution";
            this.spinEditCalculationResolution.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditCalculationResolution.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.spinEditCalculationResolution.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditCalculationResolution.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditCalculationResolution.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.spinEditCalculationResolution.Size = new System.Drawing.Size(288, 20);
            this.spinEditCalculationResolution.StyleController = this.layoutControl;
            this.spinEditCalculationResolution.TabIndex = 91;
            // 
            // layoutControlItemCalculationResolution
            // 
            this.layoutControlItemCalculationResolution.Control = this.spinEditCalculationResolution;
            this.layoutControlItemCalculationResolution.CustomizationFormText = "[Calculation Resolution]";
            this.layoutControlItemCalculationResolution.Location = new System.Drawing.Point(0, 279);
            this.layoutControlItemCalculationResolution.Name = "layoutControlItemCalculationResolution";
            this.layoutControlItemCalculationResolution.Size = new System.Drawing.Size(405, 24);
            this.layoutControlItemCalculationResolution.Text = "Calculation resolution";
            this.layoutControlItemCalculationResolution.TextSize = new System.Drawing.Size(109, 13);
            // 
            // DlgRadius
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(890, 443);
            this.Controls.Add(this.layoutControl);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "DlgRadius";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tool diameter correction ";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DlgRadius_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditcoverage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSynchronizeWithDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxAlign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxYesNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOverlapOfMillingPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSynchronizeWithDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolOverlap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLicenseInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCalculationResolution.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCalculationResolution)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            // Same version test as OnShown: when it holds, the licensing message appears, nothing
            // is written back and the dialog stays open.
            if (layoutControlItemOK.Enabled 
                && myParent.SoftwareVersion.Version == global::De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Freeware
                || myParent.SoftwareVersion.Version == global::De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Prod)
            {
                myParent.ShowLicensingMessage();
                return;
            }
            // Tool properties are updated before Close, so they are already in place when the
            // dialog returns to its caller.
            SetCorrection();

            Close();
        }

        private void SetCorrection()
      {
         foreach(DevExpress.XtraTreeList.Nodes.TreeListNode myNode in treeList.Nodes)
         {
            // Each row's tool number finds its ToolProperty again through GetTool, so rows map one
            // to one to the tools listed by CreateList.
            byte     T = (byte)(object)myNode.GetValue("Tool");
            ToolProperty myToolProperty = myPolygonList.Tools.GetTool(T);

                // The Diameter cell holds a decimal from the calc edit, so it is unboxed as
                // decimal first and then converted to double.
                myToolProperty.Diameter = (double)(decimal)myNode.GetValue("Diameter");
                // Any Align entry other than norraRia_337 turns radius correction on.
                if((string)myNode.GetValue("Align") != myParent.Document.GetResourceString("norraRia_337"))
                {
                    myToolProperty.RadiusCorrection = true;
                }
                else
                {
                    myToolProperty.RadiusCorrection = false;
                }
                if ((string)myNode.GetValue("Add") == myParent.Document.GetResourceString("norraRia_Yes"))
                {
                    myToolProperty.AddToEditing = true;
                }
                else
                {
                    myToolProperty.AddToEditing = false;
                }
                // If the Align text matches none of the four entries, as with norraRia_337,
                // RadiusPType keeps its previous value.
                string    align = (string)myNode.GetValue("Align");
            if(align == myParent.Document.GetResourceString("norraRia_InsideClosed"))
            {
               myToolProperty.RadiusPType = RadiusType.InsideClosed;
            }
            if(align == myParent.Document.GetResourceString("norraRia_ExternalClosed"))
            {
               myToolProperty.RadiusPType = RadiusType.ExternalClosed;
            }
            if(align == myParent.Document.GetResourceString("norraRia_PocketToIn"))
            {
               myToolProperty.RadiusPType = RadiusType.PocketIn;
            }
            if(align == myParent.Document.GetResourceString("norraRia_PocketToOut"))
            {
               myToolProperty.RadiusPType = RadiusType.PocketOut;
            }

            // Direction text maps back to Clockwise: 337 gives 0, 338 gives 1, and anything else,
            // including an empty cell, gives 2.
            string  direction = (string)myNode.GetValue("Direction");
            if(direction == myParent.Document.GetResourceString("norraRia_337"))
                {
                    myToolProperty.Clockwise = 0;
                }
                else if (direction == myParent.Document.GetResourceString("norraRia_338"))
                {
                    myToolProperty.Clockwise = 1;
                }
                else
                {
                    myToolProperty.Clockwise = 2;
                }
            }
        }
        //*************************************************************************************/

        private void buttonAbort_Click(object sender, EventArgs e)
        {
            // Closes without writing anything back; the Abort DialogResult set on this button in
            // InitializeComponent is what the caller receives.
            Close();
        }
        //*************************************************************************************/

        private void buttonHelp_Click(object sender, System.EventArgs e)
        {
            // Only IOException is caught; the warning inserts the configured CHM file name into
            // the norraRia_340 text through StringInsert.
            try
            {
                De.Selmerex.Help.CHM        myCHM = new De.Selmerex.Help.CHM();
                myCHM.Show(myHelpSettings, this);
            }
            catch(System.IO.IOException)
            {
                MessageBox.Show(this, StringInsert.Get(myParent.Document.
                    GetResourceString("norraRia_340"), myHelpSettings.CHMFile),
                    myMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        
        private void checkBoxSynchronizeWithDirection_CheckedChanged(object sender, System.EventArgs e)
      {
         // Only turning synchronization on rewrites cells; unchecking leaves the current Direction
         // values as they are. Rows are matched by their Align text against the norraRia_Inside
         // and norraRia_External strings.
         if(checkBoxSynchronizeWithDirection.Checked)
            {
            foreach(DevExpress.XtraTreeList.Nodes.TreeListNode myNode in treeList.Nodes)
               {
                   string align = (string)myNode.GetValue("Align");
                   if (align == myParent.Document.GetResourceString("norraRia_Inside"))
                   {
                       myNode.SetValue("Direction", myParent.Document.GetResourceString("norraRia_339"));
                   }
                   else if (align == myParent.Document.GetResourceString("norraRia_External"))
                   {
                       myNode.SetValue("Direction", myParent.Document.GetResourceString("norraRia_338"));
                   }
               }
            }
      }

        private void DlgRadius_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so the form sees Escape before its child controls and
            // closes the dialog.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
