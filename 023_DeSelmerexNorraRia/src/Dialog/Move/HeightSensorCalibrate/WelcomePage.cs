/*
 * Shows the opening page of the height-sensor calibration dialog, with a title, a picture, welcome
 * text and two warning hints in a DevExpress layout control. The constructor styles the labels,
 * loads a stored layout through LayoutAdmin and then calls CheckMeasure. CheckMeasure shows a hint
 * for each missing precondition: no measurement point in use, or an empty measuring axis sequence.
 * SetButtons checks the same two conditions for the owning dialog's Next button, so Next is
 * enabled only when neither hint would be shown.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Text;

namespace De.Selmerex.NorraRia.Dialog.Move.HeightSensorCalibrate
{
	public class WelcomePage : XtraUserControl
	{
		private System.ComponentModel.Container components;
		private NorraRiaApp myParent;
		private System.Windows.Forms.Label label1;

		#region Constructors
		/// <summary>
		/// InitializeComponent has to run first, because the label and layout fields used below are
		/// created only there.
		/// </summary>
		public WelcomePage(NorraRiaApp aParent, DlgHeightSensorCalibrate aDlgHeightSensorCalibrate)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			myParent = aParent;
			myDlgHeightSensorCalibrate = aDlgHeightSensorCalibrate;
			// Each of the four labels gets HTML formatting, word wrapping and vertical auto-size,
			// so a long text grows downward inside its layout item.
			labelControlTitle.AllowHtmlString = true;
			labelControlTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			labelControlTitle.Appearance.Options.UseTextOptions = true;
			labelControlTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControlInfo.AllowHtmlString = true; //needed to use a line break by "<br />"
			labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			labelControlInfo.Appearance.Options.UseTextOptions = true;
			labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControlWelcomeText.AllowHtmlString = true;
			labelControlWelcomeText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			labelControlWelcomeText.Appearance.Options.UseTextOptions = true;
			labelControlWelcomeText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControlInfoAxesSequenceNotAivailable.AllowHtmlString = true; //needed to use a line break by "<br />"
			labelControlInfoAxesSequenceNotAivailable.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			labelControlInfoAxesSequenceNotAivailable.Appearance.Options.UseTextOptions = true;
			labelControlInfoAxesSequenceNotAivailable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

			LayoutAdmin aLayoutAdmin = new LayoutAdmin();
			// The layout is fetched under a fixed key for this page and initialised before the
			// hints are toggled.
			aLayoutAdmin.Get(this.layoutControl, null, aParent, "DlgHeightSensorCalibrate-WelcomePageControl").Init();
			CheckMeasure();
		}
		#endregion

		#region CheckMeasure
		/// <summary>
		///  Checks whether the measurement point and the sequence of axes have been set
		///  and shows the matching hints if not.
		/// </summary>
		private void CheckMeasure()
		{
			// If no measurement point is in use, the first hint is shown; otherwise it is hidden.
			if (this.myParent.Document.CncEditor.Edit.Positions.IsMeasureUsed())
				this.layoutControlItemInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			else this.layoutControlItemInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

			// An axis sequence with zero entries shows the second hint; one or more entries hide
			// it.
			if (this.myParent.Document.Settings.Location.MeasuringMoveAxisSequence.Count == 0)
			{
				this.layoutControlItemInfoAxesSequenceNotAivailable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			else this.layoutControlItemInfoAxesSequenceNotAivailable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

			return;
		}
		#endregion

		#region SetButtons
		public void SetButtons()
		{
			// Both conditions must hold. For example, a measurement point in use with an axis
			// sequence Count of 0 leaves Next disabled.
			if (this.myParent.Document.CncEditor.Edit.Positions.IsMeasureUsed()
				&& this.myParent.Document.Settings.Location.MeasuringMoveAxisSequence.Count > 0)
				myDlgHeightSensorCalibrate.Next.Enabled = true;
			else
				myDlgHeightSensorCalibrate.Next.Enabled = false;

			//here "Back" is always disabled
			myDlgHeightSensorCalibrate.Back.Enabled = false;
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Child components are disposed only on an explicit dispose when the container exists;
			// the base class is called in every case.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region InitializeComponent
		/// <summary>
		/// BeginInit and SuspendLayout are paired with EndInit and ResumeLayout at the end, so the
		/// fixed-position items in the 900 by 500 root are arranged once, after all are added.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WelcomePage));
            this.label1 = new System.Windows.Forms.Label();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlInfoAxesSequenceNotAivailable = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWelcomeText = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditPicture = new DevExpress.XtraEditors.PictureEdit();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWelcomeText = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItemTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfoAxesSequenceNotAivailable = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditPicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWelcomeText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoAxesSequenceNotAivailable)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.Enabled = false;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(187, 70);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(0, 0);
            this.label1.TabIndex = 0;
            this.label1.Visible = false;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlInfoAxesSequenceNotAivailable);
            this.layoutControl.Controls.Add(this.labelControlTitle);
            this.layoutControl.Controls.Add(this.labelControlWelcomeText);
            this.layoutControl.Controls.Add(this.pictureEditPicture);
            this.layoutControl.Controls.Add(this.labelControlInfo);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(922, 223, 650, 400);
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(900, 500);
            this.layoutControl.TabIndex = 24;
            this.layoutControl.Text = "layoutControl1";
            // 
            // labelControlInfoAxesSequenceNotAivailable
            // 
            this.labelControlInfoAxesSequenceNotAivailable.AllowHtmlString = true;
            this.labelControlInfoAxesSequenceNotAivailable.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfoAxesSequenceNotAivailable.ImageOptions.ImageIndex = 2;
            this.labelControlInfoAxesSequenceNotAivailable.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfoAxesSequenceNotAivailable.ImageOptions.SvgImage")));
            this.labelControlInfoAxesSequenceNotAivailable.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlInfoAxesSequenceNotAivailable.Location = new System.Drawing.Point(233, 130);
            this.labelControlInfoAxesSequenceNotAivailable.Name = "labelControlInfoAxesSequenceNotAivailable";
            this.labelControlInfoAxesSequenceNotAivailable.Size = new System.Drawing.Size(595, 36);
            this.labelControlInfoAxesSequenceNotAivailable.StyleController = this.layoutControl;
            this.labelControlInfoAxesSequenceNotAivailable.TabIndex = 37;
            this.labelControlInfoAxesSequenceNotAivailable.Text = "Sequence of axes is not aivailable. Please set the sequence in the \"Settings -> Po" +
    "sitions -> Measurement point\" menu.";
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.AllowHtmlString = true;
            this.labelControlTitle.Location = new System.Drawing.Point(12, 12);
            this.labelControlTitle.Name = "labelControlTitle";
            this.labelControlTitle.Size = new System.Drawing.Size(876, 72);
            this.labelControlTitle.StyleController = this.layoutControl;
            this.labelControlTitle.TabIndex = 28;
            this.labelControlTitle.Text = "<size=+10><b>Welcome to the tool-length sensor calibration assistant</b></size>";
            // 
            // labelControlWelcomeText
            // 
            this.labelControlWelcomeText.AllowHtmlString = true;
            this.labelControlWelcomeText.Appearance.Options.UseTextOptions = true;
            this.labelControlWelcomeText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlWelcomeText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlWelcomeText.Location = new System.Drawing.Point(233, 170);
            this.labelControlWelcomeText.Name = "labelControlWelcomeText";
            this.labelControlWelcomeText.Size = new System.Drawing.Size(655, 318);
            this.labelControlWelcomeText.StyleController = this.layoutControl;
            this.labelControlWelcomeText.TabIndex = 27;
            this.labelControlWelcomeText.Text = resources.GetString("labelControlWelcomeText.Text");
            // 
            // pictureEditPicture
            // 
            this.pictureEditPicture.EditValue = ((object)(resources.GetObject("pictureEditPicture.EditValue")));
            this.pictureEditPicture.Location = new System.Drawing.Point(12, 90);
            this.pictureEditPicture.Name = "pictureEditPicture";
            this.pictureEditPicture.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditPicture.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditPicture.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEditPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEditPicture.Size = new System.Drawing.Size(217, 398);
            this.pictureEditPicture.StyleController = this.layoutControl;
            this.pictureEditPicture.TabIndex = 26;
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.AllowHtmlString = true;
            this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
            this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlInfo.Location = new System.Drawing.Point(233, 90);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(655, 36);
            this.labelControlInfo.StyleController = this.layoutControl;
            this.labelControlInfo.TabIndex = 25;
            this.labelControlInfo.Text = "There is no measurement point. Please first define the measurement point in the \"" +
    "Settings -> Positions -> Measurement point\" menu.";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemInfo,
            this.layoutControlItemPicture,
            this.layoutControlItemWelcomeText,
            this.simpleSeparator1,
            this.layoutControlItemTitle,
            this.layoutControlItemInfoAxesSequenceNotAivailable});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(900, 500);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemInfo
            // 
            this.layoutControlItemInfo.Control = this.labelControlInfo;
            this.layoutControlItemInfo.CustomizationFormText = "[Infotext - There is no measurement point]";
            this.layoutControlItemInfo.Location = new System.Drawing.Point(221, 78);
            this.layoutControlItemInfo.Name = "layoutControlItemInfo";
            this.layoutControlItemInfo.Size = new System.Drawing.Size(659, 40);
            this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfo.TextVisible = false;
            // 
            // layoutControlItemPicture
            // 
            this.layoutControlItemPicture.Control = this.pictureEditPicture;
            this.layoutControlItemPicture.CustomizationFormText = "[Picture]";
            this.layoutControlItemPicture.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemPicture.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItemPicture.Name = "layoutControlItemPicture";
            this.layoutControlItemPicture.Size = new System.Drawing.Size(221, 402);
            this.layoutControlItemPicture.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemPicture.Text = "Picture";
            this.layoutControlItemPicture.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPicture.TextVisible = false;
            // 
            // layoutControlItemWelcomeText
            // 
            this.layoutControlItemWelcomeText.Control = this.labelControlWelcomeText;
            this.layoutControlItemWelcomeText.CustomizationFormText = "[Description]";
            this.layoutControlItemWelcomeText.Location = new System.Drawing.Point(221, 158);
            this.layoutControlItemWelcomeText.MinSize = new System.Drawing.Size(15, 95);
            this.layoutControlItemWelcomeText.Name = "layoutControlItemWelcomeText";
            this.layoutControlItemWelcomeText.Size = new System.Drawing.Size(659, 322);
            this.layoutControlItemWelcomeText.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemWelcomeText.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemWelcomeText.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 76);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(880, 2);
            // 
            // layoutControlItemTitle
            // 
            this.layoutControlItemTitle.Control = this.labelControlTitle;
            this.layoutControlItemTitle.CustomizationFormText = "[Title]";
            this.layoutControlItemTitle.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTitle.MinSize = new System.Drawing.Size(642, 33);
            this.layoutControlItemTitle.Name = "layoutControlItemTitle";
            this.layoutControlItemTitle.Size = new System.Drawing.Size(880, 76);
            this.layoutControlItemTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTitle.Text = "Title";
            this.layoutControlItemTitle.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTitle.TextVisible = false;
            // 
            // layoutControlItemInfoAxesSequenceNotAivailable
            // 
            this.layoutControlItemInfoAxesSequenceNotAivailable.Control = this.labelControlInfoAxesSequenceNotAivailable;
            this.layoutControlItemInfoAxesSequenceNotAivailable.CustomizationFormText = "[Sequence Of Axes Not Aivalable - Info]";
            this.layoutControlItemInfoAxesSequenceNotAivailable.Location = new System.Drawing.Point(221, 118);
            this.layoutControlItemInfoAxesSequenceNotAivailable.Name = "layoutControlItemInfoAxesSequenceNotAivailable";
            this.layoutControlItemInfoAxesSequenceNotAivailable.Size = new System.Drawing.Size(659, 40);
            this.layoutControlItemInfoAxesSequenceNotAivailable.Text = "Sequence of axes is not aivalable";
            this.layoutControlItemInfoAxesSequenceNotAivailable.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfoAxesSequenceNotAivailable.TextVisible = false;
            // 
            // WelcomePage
            // 
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.label1);
            this.Name = "WelcomePage";
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditPicture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWelcomeText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoAxesSequenceNotAivailable)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		#endregion

		#region Variables
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraEditors.LabelControl labelControlInfo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
		private DevExpress.XtraEditors.PictureEdit pictureEditPicture;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPicture;
		private DevExpress.XtraEditors.LabelControl labelControlWelcomeText;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWelcomeText;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
		private DevExpress.XtraEditors.LabelControl labelControlTitle;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTitle;
		private DevExpress.XtraEditors.LabelControl labelControlInfoAxesSequenceNotAivailable;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfoAxesSequenceNotAivailable;
		/// <summary>
		/// The owning dialog whose Next and Back buttons SetButtons enables or disables.
		/// </summary>
		private DlgHeightSensorCalibrate myDlgHeightSensorCalibrate;
		#endregion
	}
}
