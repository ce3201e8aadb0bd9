/*
 * Shows the last step of the height sensor calibration wizard, where the height of the tool-length
 * sensor is measured. The constructor stores the application, the owning dialog and the height
 * sensor settings, then builds the controls and hands the layout control to LayoutAdmin under its
 * own key. SetButtons keeps Next disabled, and only the link handler enables it. That handler
 * opens DlgMeasure modally and, when the dialog ends with OK, writes the measured Z height into
 * the settings and confirms to the user. So the wizard can move past this page only after a
 * confirmed measurement.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Settings;

namespace De.Selmerex.NorraRia.Dialog.Move.HeightSensorCalibrate
{
    /// <summary>
    /// Summary Description of the user control SensorPage
    /// </summary>
    public class SensorPage : DevExpress.XtraEditors.XtraUserControl
    {
		private System.ComponentModel.Container components;

        // Attributes
		private NorraRiaApp                myParent;
		private DlgHeightSensorCalibrate  myDlgHeightSensorCalibrate;
        
        // Layout attributes
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControl;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMoveToToolLength;
		private DevExpress.XtraEditors.PictureEdit pictureEdit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPicture;
		private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTitle;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
		
		// Model instances
        private HeightSensorSettings myHeightSensorSettings;

		/// <summary>
		/// The initialisation of the wizard
		/// </summary>
		/// <param name="aParent">The parent</param>
		/// <param name="aDlgHeightSensorCalibrate">The dialog parent of this page</param>
		/// <param name="aHeightSensorSettings">The settings of the height sensor</param>
		public SensorPage(
			NorraRiaApp               aParent,
			DlgHeightSensorCalibrate aDlgHeightSensorCalibrate,
			HeightSensorSettings     aHeightSensorSettings
		)
		{
            // Model
			this.myParent                   = aParent;
			this.myDlgHeightSensorCalibrate = aDlgHeightSensorCalibrate;
			// The click handler writes the measured height into this settings object.
			this.myHeightSensorSettings     = aHeightSensorSettings;

            // Layout
			this.InitializeComponent();
            // Runs after InitializeComponent, since the layout control must exist before
            // LayoutAdmin receives it.
            LayoutAdmin lAdmin = new LayoutAdmin();
            lAdmin.Get(
				this.layoutControl,
				null,
				aParent,
				"DlgHeightSensorCalibrate-SensorPageControl"
			).Init();
		}

		/// <summary>
		/// Sets the state of the forward-backward button
		/// </summary>
		public void SetButtons()
		{
			// Activate or desactivate the next and back button
			this.myDlgHeightSensorCalibrate.Next.Enabled = false;
			// Next stays off until the click handler gets an OK result from DlgMeasure.
			this.myDlgHeightSensorCalibrate.Back.Enabled = true;
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if (components != null)
                    components.Dispose();   
            }
            base.Dispose(disposing);
        }

		#region CodeGenerated
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SensorPage));
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
			this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
			this.hyperlinkLabelControl = new DevExpress.XtraEditors.HyperlinkLabelControl();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemMoveToToolLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMoveToToolLength)).BeginInit();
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
			this.labelControlTitle.TabIndex = 35;
			this.labelControlTitle.Text = "<size=+4><b>Step 3 : Measurement of the height of the tool-length sensor</b></size" +
	    "><br>The last step is the performance of a move to the sensor in order to measur" +
	    "e its height";
			// 
			// pictureEdit
			// 
			this.pictureEdit.EditValue = resources.GetObject("pictureEdit.EditValue");
			this.pictureEdit.Location = new System.Drawing.Point(12, 98);
			this.pictureEdit.Name = "pictureEdit";
			this.pictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
			this.pictureEdit.Size = new System.Drawing.Size(310, 390);
			this.pictureEdit.StyleController = this.layoutControl;
			this.pictureEdit.TabIndex = 6;
			// 
			// hyperlinkLabelControl
			// 
			this.hyperlinkLabelControl.Location = new System.Drawing.Point(326, 98);
			this.hyperlinkLabelControl.Name = "hyperlinkLabelControl";
			this.hyperlinkLabelControl.Size = new System.Drawing.Size(562, 390);
			this.hyperlinkLabelControl.StyleController = this.layoutControl;
			this.hyperlinkLabelControl.TabIndex = 5;
			this.hyperlinkLabelControl.Text = "To perform the move to the tool-length sensor, please click her";
			this.hyperlinkLabelControl.Click += new System.EventHandler(this.hyperlinkLabelControl_Click);
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMoveToToolLength,
            this.layoutControlItemPicture,
            this.layoutControlItemTitle,
            this.simpleSeparator1});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(900, 500);
			this.Root.TextVisible = false;
            // 
            // layoutControlItemMoveToToolLength
            // 
            this.layoutControlItemMoveToToolLength.Control = this.hyperlinkLabelControl;
            this.layoutControlItemMoveToToolLength.CustomizationFormText = "[Link - Perform The Move To The Tool-Length Sensor, Please Click Her]";
            this.layoutControlItemMoveToToolLength.Location = new System.Drawing.Point(314, 86);
            this.layoutControlItemMoveToToolLength.MinSize = new System.Drawing.Size(298, 17);
            this.layoutControlItemMoveToToolLength.Name = "layoutControlItemMoveToToolLength";
            this.layoutControlItemMoveToToolLength.Size = new System.Drawing.Size(566, 394);
            this.layoutControlItemMoveToToolLength.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemMoveToToolLength.Text = "perform the move to the tool-length sensor, please click her";
            this.layoutControlItemMoveToToolLength.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMoveToToolLength.TextVisible = false;
            // 
            // layoutControlItemPicture
            // 
            this.layoutControlItemPicture.Control = this.pictureEdit;
            this.layoutControlItemPicture.CustomizationFormText = "[Picture]";
            this.layoutControlItemPicture.Location = new System.Drawing.Point(0, 86);
            this.layoutControlItemPicture.Name = "layoutControlItemPicture";
            this.layoutControlItemPicture.Size = new System.Drawing.Size(314, 394);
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
            this.layoutControlItemTitle.Size = new System.Drawing.Size(880, 84);
            this.layoutControlItemTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTitle.Text = "Title";
            this.layoutControlItemTitle.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTitle.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 84);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(880, 2);
			// 
			// SensorPage
			// 
			this.Controls.Add(this.layoutControl);
			this.Name = "SensorPage";
			this.Size = new System.Drawing.Size(900, 500);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMoveToToolLength)).EndInit();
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
			// Open the dialog for measuring the sensor position
			DlgMeasure lDlgMeasure = new DlgMeasure( this.myParent );

			// Called before ShowDialog so the setting is in place before the measuring dialog
			// opens.
			lDlgMeasure.DisableMonitoring();
			// Blocks until the measuring dialog is closed; its result is read only afterwards.
			lDlgMeasure.ShowDialog(this);

			// Any other result leaves HeightZ unchanged and Next disabled, so the user can click
			// the link again.
			if ( lDlgMeasure.DialogResIsOK == true )
			{
				this.myHeightSensorSettings.HeightZ = lDlgMeasure.ZHeight;
				// Confirms the stored height with the application's message for key norraRia_89.
				this.myParent.ShowOK("norraRia_89", 89, System.Windows.Forms.MessageBoxIcon.Asterisk);
                
				// Enabled only here, after HeightZ has been set.
				this.myDlgHeightSensorCalibrate.Next.Enabled = true;
			}
		}
		#endregion EventHandling
    }
}
