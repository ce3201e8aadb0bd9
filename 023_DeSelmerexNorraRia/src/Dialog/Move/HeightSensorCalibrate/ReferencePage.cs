/*
 * Shows the first step of the height sensor calibration wizard, a page inside
 * DlgHeightSensorCalibrate that asks for a reference move of the machine. The constructor builds
 * the controls and keeps the application and the owning dialog. It then sets the title label up
 * for wrapped HTML text and hands the layout control to LayoutAdmin under its own key. SetButtons
 * enables both Next and Back on the owning dialog, so leaving this page does not depend on the
 * move. Clicking the link starts a ReferenceTour as a dialog owned by this page.
 */
using System;
using System.Windows.Forms;
using System.Resources;

using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Creator.Move;

namespace De.Selmerex.NorraRia.Dialog.Move.HeightSensorCalibrate
{
    /// <summary>
    /// Summary Description of the user control ReferencePage
    /// </summary>
    public class ReferencePage : DevExpress.XtraEditors.XtraUserControl
    {
        // The components variable contains all components
        // contained in the user control
        private System.ComponentModel.Container components;

        // Attributes
        private NorraRiaApp myParent;

        // Layout attributes
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferenceMove;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPicture;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTitle;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;

        // Attributes
		private DlgHeightSensorCalibrate myDlgHeightSensorCalibrate;

        /// <summary>
        /// Initialisation of the dialog
        /// </summary>
        /// <param name="aParent">The parent</param>
		public ReferencePage(NorraRiaApp aParent, DlgHeightSensorCalibrate aDlgHeightSensorCalibrate)
		{
			// Layout
			this.InitializeComponent();

            // Attributes
			this.myParent                   = aParent;
			// Kept so that SetButtons can reach the Next and Back buttons of the wizard.
			this.myDlgHeightSensorCalibrate = aDlgHeightSensorCalibrate;

			// Title
			this.labelControlTitle.AllowHtmlString = true;
            this.labelControlTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControlTitle.Appearance.Options.UseTextOptions = true;
			// Vertical auto-size lets the label grow in height to fit the wrapped title instead of
			// cutting it off; wrapping itself only applies because UseTextOptions is true.
			this.labelControlTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            
			//Layout
            LayoutAdmin lAdmin = new LayoutAdmin();
            // Runs after InitializeComponent, since the layout control must exist before
            // LayoutAdmin receives it.
            lAdmin.Get(
				this.layoutControl,
				null,
				aParent,
				"DlgHeightSensorCalibrate-ReferencePageControl"
			).Init();
		}

		/// <summary>
		/// Sets the mode of the buttons
		/// </summary>
		public void SetButtons()
		{
			// Activate the next and back button
			this.myDlgHeightSensorCalibrate.Next.Enabled = true;
			// Next is enabled at once, unlike SensorPage, where it waits for a confirmed
			// measurement.
			this.myDlgHeightSensorCalibrate.Back.Enabled = true;
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are released only on an explicit dispose, not from a finalizer.
            if( disposing && components != null )
                components.Dispose();
            base.Dispose( disposing );
        }

        #region CodeGenerated

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(De.Selmerex.NorraRia.Dialog.Move.HeightSensorCalibrate.ReferencePage));
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.hyperlinkLabelControl = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemReferenceMove = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceMove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlTitle);
            this.layoutControl.Controls.Add(this.pictureEdit);
            this.layoutControl.Controls.Add(this.hyperlinkLabelControl);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(900, 500);
            this.layoutControl.TabIndex = 7;
            this.layoutControl.Text = "layoutControl1";
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.AllowHtmlString = true;
            this.labelControlTitle.Appearance.Options.UseTextOptions = true;
            this.labelControlTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlTitle.Location = new System.Drawing.Point(12, 12);
            this.labelControlTitle.Name = "labelControlTitle";
            this.labelControlTitle.Size = new System.Drawing.Size(876, 76);
            this.labelControlTitle.StyleController = this.layoutControl;
            this.labelControlTitle.TabIndex = 34;
            this.labelControlTitle.Text = "<size=+4><b>Step 1 : Reference move</b></size><br>For the position of the cnc mill" +
    "ing machine to be adequate, a reference move must be performed";
            // 
            // pictureEdit
            // 
            this.pictureEdit.EditValue = resources.GetObject("pictureEdit.EditValue");
            this.pictureEdit.Location = new System.Drawing.Point(12, 94);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit.Size = new System.Drawing.Size(339, 394);
            this.pictureEdit.StyleController = this.layoutControl;
            this.pictureEdit.TabIndex = 8;
            // 
            // hyperlinkLabelControl
            // 
            this.hyperlinkLabelControl.Location = new System.Drawing.Point(355, 94);
            this.hyperlinkLabelControl.Name = "hyperlinkLabelControl";
            this.hyperlinkLabelControl.Size = new System.Drawing.Size(533, 394);
            this.hyperlinkLabelControl.StyleController = this.layoutControl;
            this.hyperlinkLabelControl.TabIndex = 4;
            this.hyperlinkLabelControl.Text = "To perform the reference move, please click her";
            this.hyperlinkLabelControl.Click += new System.EventHandler(this.hyperlinkLabelControl_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemReferenceMove,
            this.layoutControlItemPicture,
            this.layoutControlItemTitle,
            this.simpleSeparator1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(900, 500);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemReferenceMove
            // 
            this.layoutControlItemReferenceMove.Control = this.hyperlinkLabelControl;
            this.layoutControlItemReferenceMove.CustomizationFormText = "[Link - To Perform The Reference Move, Please Click Her]";
            this.layoutControlItemReferenceMove.Location = new System.Drawing.Point(343, 82);
            this.layoutControlItemReferenceMove.MinSize = new System.Drawing.Size(230, 17);
            this.layoutControlItemReferenceMove.Name = "layoutControlItemReferenceMove";
            this.layoutControlItemReferenceMove.Size = new System.Drawing.Size(537, 398);
            this.layoutControlItemReferenceMove.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemReferenceMove.Text = "To perform the reference move, please click her";
            this.layoutControlItemReferenceMove.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemReferenceMove.TextVisible = false;
            // 
            // layoutControlItemPicture
            // 
            this.layoutControlItemPicture.Control = this.pictureEdit;
            this.layoutControlItemPicture.CustomizationFormText = "[Picture]";
            this.layoutControlItemPicture.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItemPicture.Name = "layoutControlItemPicture";
            this.layoutControlItemPicture.Size = new System.Drawing.Size(343, 398);
            this.layoutControlItemPicture.Text = "Picture";
            this.layoutControlItemPicture.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPicture.TextVisible = false;
            // 
            // layoutControlItemTitle
            // 
            this.layoutControlItemTitle.Control = this.labelControlTitle;
            this.layoutControlItemTitle.CustomizationFormText = "[Title]";
            this.layoutControlItemTitle.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTitle.MinSize = new System.Drawing.Size(455, 37);
            this.layoutControlItemTitle.Name = "layoutControlItemTitle";
            this.layoutControlItemTitle.Size = new System.Drawing.Size(880, 80);
            this.layoutControlItemTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTitle.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTitle.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 80);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(880, 2);
            // 
            // ReferencePage
            // 
            this.Controls.Add(this.layoutControl);
            this.Name = "ReferencePage";
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceMove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion CodeGenerated

        #region EventHandling
		/// <summary>
		/// Event handling if the link is clicked
		/// </summary>
		/// <param name="sender">The initiator</param>
		/// <param name="e">Not used</param>
		private void hyperlinkLabelControl_Click(object sender, System.EventArgs e)
		{
            // Start the reference move
            ReferenceTour lReferenceTour = new ReferenceTour( this.myParent );
            // A new tour is built on every click, and this page is passed as the dialog owner.
            lReferenceTour.StartAsDialog(
                this,             // The owner for the dialog
                false,
                false,
                true
            );
        }
		#endregion EventHandling
    }
}
