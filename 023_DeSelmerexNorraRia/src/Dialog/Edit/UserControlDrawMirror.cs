/*
 * Shows the settings for mirroring a drawing and hands them to a DrawingMirror: an axis choice, a
 * group selecting which data to mirror, and a zero-point option. The constructor builds the
 * controls, creates the DrawingMirror for the parent application, prepares the layout and then
 * lets the document's dialog object fill the controls. Pressing OK first writes the control values
 * back through that dialog object and only then lets DrawingMirror.Create read them from this
 * control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using De.Selmerex.NorraRia.Creator;
using De.Selmerex.NorraRia.Creator.Edit;

namespace De.Selmerex.NorraRia.Dialog.Edit
{
	public class UserControlDrawMirror : ExUserControl
	{
		private DevExpress.XtraEditors.SimpleButton buttonOK;
		private DevExpress.XtraEditors.RadioGroup radioGroup;
		private DevExpress.XtraEditors.RadioGroup radioGroupAxes;
		private DevExpress.XtraEditors.CheckEdit checkEditZeroPoint;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZeroPoint;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMirror;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGroup;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraEditors.LabelControl labelControlName;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
		private DevExpress.XtraEditors.LabelControl labelControlInfo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
		private System.ComponentModel.IContainer components;
		#region Constructor / Destructor
		
		/// <summary>
		/// Passes true to the ExUserControl base constructor; its meaning is defined there.
		/// </summary>
		public UserControlDrawMirror(NorraRiaApp aParent) : base(true)
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			Parent = aParent;
			// Created before the dialog object is called, so DrawingMirror is already set whenever
			// that object or a later OK click uses it.
			DrawingMirror = new DrawingMirror(Parent);
			
			// labelControlName
			labelControlName.AllowHtmlString = true;
			labelControlName.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			labelControlName.Appearance.Options.UseTextOptions = true;
			labelControlName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			
			// labelControlInfo
			labelControlInfo.AllowHtmlString = true;
			labelControlInfo.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			labelControlInfo.Appearance.Options.UseTextOptions = true;
			labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			
			// Runs after InitializeComponent, so the layout control and its items already exist.
			InitLayoutControl(layoutControl,Parent,"drawmirror");
			
			// Fills the controls only once they and the layout exist; doing it earlier would touch
			// uncreated editors.
			Parent.Document.Dialog.UpdateToDlgMirror(this);
			
			// Releases the layout set up by InitLayoutControl when the control is disposed.
			this.Disposed += new EventHandler(UserControlDrawMirror_Disposed);
		}
		
		private void UserControlDrawMirror_Disposed(object sender, EventArgs e)
		{
			DisposeLayoutControl();
		}
		
		/// <summary>
		/// Gets the draw mirror creator.
		/// </summary>
		/// <value>The draw mirror creator.</value>
		public DrawingMirror DrawingMirror
		{
			get; protected set;
		}
		
		/// <summary>
		/// Gets the associated radio group.
		/// </summary>
		/// <value>The RadioGroup</value>
		public DevExpress.XtraEditors.RadioGroup Group
		{
			get
			{
				return( radioGroup );
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether the drawing should be mirrored
		/// through the zero point.
		/// </summary>
		/// <value><c>true</c> if [zero point] mirrored; otherwise, <c>false</c>.</value>
		public bool ZeroPoint
		{
			get
			{
				return( checkEditZeroPoint.Checked );
			}
			set
			{
				checkEditZeroPoint.Checked = value;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether mirrored the around X axis.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if [X axis]; otherwise, <c>false</c>.
		/// </value>
		public bool XAchse
		{
			get
			{
				// True only when the first item, X axis, is selected. With no selection (index
				// -1), both XAchse and YAchse return false.
				if( (int)radioGroupAxes.SelectedIndex == 0 ) return( true );
				return( false );
			}
			set
			{
				// Setting false does nothing, so XAchse = false leaves the current axis unchanged;
				// set YAchse = true to switch axes.
				if( value == true ) radioGroupAxes.SelectedIndex = 0;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether mirrored around Y axis.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if [Y axis]; otherwise, <c>false</c>.
		/// </value>
		public bool YAchse
		{
			get
			{
				if( (int)radioGroupAxes.SelectedIndex == 1 ) return( true );
				return( false );
			}
			set
			{
				// As with XAchse, assigning false does nothing.
				if ( value == true ) radioGroupAxes.SelectedIndex = 1;
			}
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#endregion Constructor / Destructor
		#region Component Designer generated code
		/// <summary>
		/// This method is required for Windows.Forms Designer support.
		/// Do not change the method contents inside the source code editor.
		/// The Forms designer might not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDrawMirror));
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
			this.labelControlName = new DevExpress.XtraEditors.LabelControl();
			this.checkEditZeroPoint = new DevExpress.XtraEditors.CheckEdit();
			this.radioGroup = new DevExpress.XtraEditors.RadioGroup();
			this.radioGroupAxes = new DevExpress.XtraEditors.RadioGroup();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemZeroPoint = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMirror = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemGroup = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
			this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
			this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditZeroPoint.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupAxes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZeroPoint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMirror)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonOK.Location = new System.Drawing.Point(12, 211);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(2659, 22);
			this.buttonOK.StyleController = this.layoutControl;
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.labelControlInfo);
			this.layoutControl.Controls.Add(this.labelControlName);
			this.layoutControl.Controls.Add(this.checkEditZeroPoint);
			this.layoutControl.Controls.Add(this.radioGroup);
			this.layoutControl.Controls.Add(this.radioGroupAxes);
			this.layoutControl.Controls.Add(this.buttonOK);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(611, 588, 650, 400);
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(2683, 1354);
			this.layoutControl.TabIndex = 13;
			this.layoutControl.Text = "layoutControl";
			// 
			// labelControlInfo
			// 
			this.labelControlInfo.AllowHtmlString = true;
			this.labelControlInfo.Appearance.Options.UseTextOptions = true;
			this.labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
			this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.labelControlInfo.Location = new System.Drawing.Point(12, 239);
			this.labelControlInfo.Name = "labelControlInfo";
			this.labelControlInfo.Size = new System.Drawing.Size(2659, 36);
			this.labelControlInfo.StyleController = this.layoutControl;
			this.labelControlInfo.TabIndex = 85;
			this.labelControlInfo.Text = "<b>The drawing can be mirrored around the X or Y axis. The group is used to select"+" data that you want to mirror.";
			// 
			// labelControlName
			// 
			this.labelControlName.AllowHtmlString = true;
			this.labelControlName.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControlName.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlName.ImageOptions.SvgImage")));
			this.labelControlName.ImageOptions.SvgImageSize = new System.Drawing.Size(48, 48);
			this.labelControlName.Location = new System.Drawing.Point(12, 12);
			this.labelControlName.Name = "labelControlName";
			this.labelControlName.Size = new System.Drawing.Size(135, 52);
			this.labelControlName.StyleController = this.layoutControl;
			this.labelControlName.TabIndex = 84;
			this.labelControlName.Text = "<b>Drawing mirror";
			// 
			// checkEditZeroPoint
			// 
			this.checkEditZeroPoint.AutoSizeInLayoutControl = true;
			this.checkEditZeroPoint.Location = new System.Drawing.Point(12, 188);
			this.checkEditZeroPoint.Name = "checkEditZeroPoint";
			this.checkEditZeroPoint.Properties.Caption = "Mirror around zero point";
			this.checkEditZeroPoint.Size = new System.Drawing.Size(133, 19);
			this.checkEditZeroPoint.StyleController = this.layoutControl;
			this.checkEditZeroPoint.TabIndex = 6;
			// 
			// radioGroup
			// 
			this.radioGroup.AutoSizeInLayoutControl = true;
			this.radioGroup.Location = new System.Drawing.Point(78, 114);
			this.radioGroup.Name = "radioGroup";
			this.radioGroup.Properties.Columns = 1;
			this.radioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "vectors"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "drill points"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "all"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Contents of the select window")});
			this.radioGroup.Size = new System.Drawing.Size(2593, 70);
			this.radioGroup.StyleController = this.layoutControl;
			this.radioGroup.TabIndex = 0;
			// 
			// radioGroupAxes
			// 
			this.radioGroupAxes.AutoSizeInLayoutControl = true;
			this.radioGroupAxes.Location = new System.Drawing.Point(78, 70);
			this.radioGroupAxes.Name = "radioGroupAxes";
			this.radioGroupAxes.Properties.Columns = 1;
			this.radioGroupAxes.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "X axis"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Y axis")});
			this.radioGroupAxes.Size = new System.Drawing.Size(2593, 40);
			this.radioGroupAxes.StyleController = this.layoutControl;
			this.radioGroupAxes.TabIndex = 0;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItemZeroPoint,
			this.layoutControlItemOK,
			this.layoutControlItemMirror,
			this.layoutControlItemGroup,
			this.emptySpaceItem1,
			this.layoutControlItemName,
			this.simpleSeparator1,
			this.simpleSeparator2,
			this.layoutControlItemInfo});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(2683, 1354);
			this.Root.TextVisible = false;
			// 
			// layoutControlItemZeroPoint
			// 
			this.layoutControlItemZeroPoint.Control = this.checkEditZeroPoint;
			this.layoutControlItemZeroPoint.CustomizationFormText = "[Mirror Around Zero Point]";
			this.layoutControlItemZeroPoint.Location = new System.Drawing.Point(0, 176);
			this.layoutControlItemZeroPoint.Name = "layoutControlItemZeroPoint";
			this.layoutControlItemZeroPoint.Size = new System.Drawing.Size(2663, 23);
			this.layoutControlItemZeroPoint.Text = "Mirror around zero point";
			this.layoutControlItemZeroPoint.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemZeroPoint.TextVisible = false;
			// 
			// layoutControlItemOK
			// 
			this.layoutControlItemOK.Control = this.buttonOK;
			this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
			this.layoutControlItemOK.Location = new System.Drawing.Point(0, 199);
			this.layoutControlItemOK.Name = "layoutControlItemOK";
			this.layoutControlItemOK.Size = new System.Drawing.Size(2663, 26);
			this.layoutControlItemOK.Text = "OK";
			this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOK.TextVisible = false;
			// 
			// layoutControlItemMirror
			// 
			this.layoutControlItemMirror.Control = this.radioGroupAxes;
			this.layoutControlItemMirror.CustomizationFormText = "[Mirror]";
			this.layoutControlItemMirror.Location = new System.Drawing.Point(0, 58);
			this.layoutControlItemMirror.Name = "layoutControlItemMirror";
			this.layoutControlItemMirror.Size = new System.Drawing.Size(2663, 44);
			this.layoutControlItemMirror.Text = "Mirror around";
			this.layoutControlItemMirror.TextSize = new System.Drawing.Size(62, 13);
			// 
			// layoutControlItemGroup
			// 
			this.layoutControlItemGroup.Control = this.radioGroup;
			this.layoutControlItemGroup.CustomizationFormText = "[Group]";
			this.layoutControlItemGroup.Location = new System.Drawing.Point(0, 102);
			this.layoutControlItemGroup.Name = "layoutControlItemGroup";
			this.layoutControlItemGroup.Size = new System.Drawing.Size(2663, 74);
			this.layoutControlItemGroup.Text = "Group";
			this.layoutControlItemGroup.TextSize = new System.Drawing.Size(62, 13);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 267);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(2663, 1067);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItemName
			// 
			this.layoutControlItemName.Control = this.labelControlName;
			this.layoutControlItemName.CustomizationFormText = "[Drawing Mirror]";
			this.layoutControlItemName.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemName.Name = "layoutControlItemName";
			this.layoutControlItemName.Size = new System.Drawing.Size(2663, 56);
			this.layoutControlItemName.Text = "Drawing mirror";
			this.layoutControlItemName.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemName.TextVisible = false;
			// 
			// simpleSeparator1
			// 
			this.simpleSeparator1.AllowHotTrack = false;
			this.simpleSeparator1.Location = new System.Drawing.Point(0, 56);
			this.simpleSeparator1.Name = "simpleSeparator1";
			this.simpleSeparator1.Size = new System.Drawing.Size(2663, 2);
			// 
			// simpleSeparator2
			// 
			this.simpleSeparator2.AllowHotTrack = false;
			this.simpleSeparator2.Location = new System.Drawing.Point(0, 225);
			this.simpleSeparator2.Name = "simpleSeparator2";
			this.simpleSeparator2.Size = new System.Drawing.Size(2663, 2);
			// 
			// layoutControlItemInfo
			// 
			this.layoutControlItemInfo.Control = this.labelControlInfo;
			this.layoutControlItemInfo.CustomizationFormText = "[Info Symbol Text]";
			this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 227);
			this.layoutControlItemInfo.Name = "layoutControlItemInfo";
			this.layoutControlItemInfo.Size = new System.Drawing.Size(2663, 40);
			this.layoutControlItemInfo.Text = "Info text";
			this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemInfo.TextVisible = false;
			// 
			// UserControlDrawMirror
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.layoutControl);
			this.Name = "UserControlDrawMirror";
			this.Size = new System.Drawing.Size(2683, 1354);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkEditZeroPoint.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupAxes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZeroPoint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMirror)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion Component Designer generated code
		#region Events
		private void buttonOK_Click(object sender, EventArgs e)
		{
			// Must run before Create, which reads the settings from this control; reversing the
			// two lines would mirror with stale values.
			Parent.Document.Dialog.UpdateFromDlgMirror(this);
			DrawingMirror.Create(this);
		}
		#endregion Events
	}
}
