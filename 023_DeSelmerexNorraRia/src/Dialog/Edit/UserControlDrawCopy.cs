/*
 * A docked panel where the user sets copy counts and offsets in X and Y, picks the data group to
 * copy and the zero-point option, then presses OK. The constructor builds the controls, creates a
 * DrawingCopy worker for the parent application, sets up the saved layout under the key "drawcopy"
 * and fills the editors from the document through UpdateToDlgCopy. The public properties keep no
 * values of their own; they read and write the editors directly. On OK the editor values go back
 * to the document first, and only then does DrawingCopy.Create run with this panel.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using De.Selmerex.NorraRia.Creator;

namespace De.Selmerex.NorraRia.Dialog.Edit
{
	/// <XDatadoc>
	/// <ContentLanguage>C#</ContentLanguage>
	/// <Description>
	/// Create copy of drawing at X and Y direction with distance, number and negativ offset
	/// </Description>
	/// <Status>stable</Status>
	/// </XDatadoc>
	public class UserControlDrawCopy : ExUserControl
	{
		#region Konstruktor

		public UserControlDrawCopy( NorraRiaApp aParent ) : base( true )
		{
			InitializeComponent();

			// Parent must be set before the next steps, because the DrawingCopy worker, the layout
			// setup and the document update all reach the application through it.
			Parent = aParent;

			DrawingCopy = new Creator.Edit.DrawingCopy( Parent );

			// The four spin editors are the only controls wired to Utility.AutoSelect; the radio
			// group and the check box keep their normal mouse behaviour.
			Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp( spinEditNumberX.Controls  );
			Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp( spinEditNumberY.Controls  );
			Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp( spinEditDistanceX.Controls  );
			Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp( spinEditDistanceY.Controls  );
			
			// The designer gives labelControlName only AllowHtmlString. Here it also gets word
			// wrap and vertical auto-size, so its HTML text wraps and the label grows downward to
			// fit, like labelControlInfo.
			labelControlName.AllowHtmlString = true;
			labelControlName.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			labelControlName.Appearance.Options.UseTextOptions = true;
			labelControlName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

			labelControlInfo.AllowHtmlString = true;
			labelControlInfo.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			labelControlInfo.Appearance.Options.UseTextOptions = true;
			labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

			// DisposeLayoutControl in the Disposed handler is the counterpart of this call.
			InitLayoutControl( layoutControl, Parent, "drawcopy" );

			// This runs last, after every editor exists, so the document can write its stored
			// values into them.
			Parent.Document.Dialog.UpdateToDlgCopy( this );

			this.Disposed += new EventHandler( UserControlDrawCopy_Disposed );
		}

		#endregion

		#region Destructor
		private void UserControlDrawCopy_Disposed( Object sender, EventArgs e )
		{
			DisposeLayoutControl();
		}
		#endregion
		#region Properties

		/// <summary>
		/// Use for number and offset edit variables.
		/// </summary>
		public Creator.Edit.DrawingCopy DrawingCopy { get; protected set; }

		/// <summary>
		/// Object type to copy
		/// </summary>
		public RadioGroup Group
		{
			get
			{
				return radioGroup;
			}
		}

		/// <summary>
		/// Count of copies for X.
		/// </summary>
		public decimal NumberX
		{
			get
			{
				// Unboxing needs a boxed decimal: a boxed int throws InvalidCastException and null
				// throws NullReferenceException. The designer seeds 1 and limits the range to 1
				// through 1000000.
				return (decimal)spinEditNumberX.EditValue;
			}
			set
			{
				spinEditNumberX.EditValue = value;
			}
		}
		/// <summary>
		/// Count of copies for Y.
		/// </summary>
		public decimal NumberY
		{
			get
			{
				// Same unboxing rule and the same designer range of 1 through 1000000 as NumberX.
				return (decimal)spinEditNumberY.EditValue;
			}
			set
			{
				spinEditNumberY.EditValue = value;
			}
		}
		/// <summary>
		/// Offset for each copy in X.
		/// </summary>
		public decimal DistanceX
		{
			get
			{
				// The designer seeds 0, uses the mask f3 for three decimals, and sets no MinValue
				// or MaxValue, so negative offsets such as -12.500 can be entered.
				return (decimal)spinEditDistanceX.EditValue;
			}
			set
			{
				spinEditDistanceX.EditValue = value;
			}
		}
		/// <summary>
		/// Offset for each copy in Y.
		/// </summary>
		public decimal DistanceY
		{
			get
			{
				return (decimal)spinEditDistanceY.EditValue;
			}
			set
			{
				spinEditDistanceY.EditValue = value;
			}
		}
		/// <summary>
		/// Shift selection zero point to 0, 0 before copy and reset after copy.
		/// </summary>
		public bool FromZero
		{
			get
			{
				// The value comes straight from the check box, so reading it reflects the current
				// tick state at once.
				return checkEditFromZero.Checked;
			}
			set
			{
				checkEditFromZero.Checked	= value;
			}
		}
		#endregion
		#region auto generated code
		private System.ComponentModel.IContainer components;

		private DevExpress.XtraEditors.SimpleButton buttonOK;
		private DevExpress.XtraEditors.LabelControl labelXmm;
		private DevExpress.XtraEditors.LabelControl labelYmm;
		private DevExpress.XtraEditors.CheckEdit checkEditFromZero;
		private DevExpress.XtraEditors.RadioGroup radioGroup;
		private DevExpress.XtraEditors.SpinEdit spinEditDistanceY;
		private DevExpress.XtraEditors.SpinEdit spinEditDistanceX;
		private DevExpress.XtraEditors.SpinEdit spinEditNumberY;
		private DevExpress.XtraEditors.SpinEdit spinEditNumberX;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXCount;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemYCount;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXDistance;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXmm;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemYDistance;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemYmm;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGroup;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZero;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
		private DevExpress.XtraEditors.LabelControl labelControlInfo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
		private DevExpress.XtraEditors.LabelControl labelControlName;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;

		[SuppressMessage( "Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "Reviewed. Suppression is OK here." )]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( UserControlDrawCopy ) );
			this.labelYmm = new DevExpress.XtraEditors.LabelControl();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.labelControlName = new DevExpress.XtraEditors.LabelControl();
			this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
			this.checkEditFromZero = new DevExpress.XtraEditors.CheckEdit();
			this.radioGroup = new DevExpress.XtraEditors.RadioGroup();
			this.spinEditDistanceY = new DevExpress.XtraEditors.SpinEdit();
			this.spinEditNumberY = new DevExpress.XtraEditors.SpinEdit();
			this.spinEditDistanceX = new DevExpress.XtraEditors.SpinEdit();
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.labelXmm = new DevExpress.XtraEditors.LabelControl();
			this.spinEditNumberX = new DevExpress.XtraEditors.SpinEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.emptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItemGroup = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemZero = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
			this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
			this.layoutControlItemYDistance = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemXDistance = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemYmm = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemXmm = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemXCount = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemYCount = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditFromZero.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditDistanceY.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditNumberY.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditDistanceX.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditNumberX.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZero)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYDistance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXDistance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYmm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXmm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYCount)).BeginInit();
			this.SuspendLayout();
			// 
			// labelYmm
			// 
			this.labelYmm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelYmm.Location = new System.Drawing.Point( 309, 94 );
			this.labelYmm.Name = "labelYmm";
			this.labelYmm.Size = new System.Drawing.Size( 16, 13 );
			this.labelYmm.StyleController = this.layoutControl;
			this.labelYmm.TabIndex = 5;
			this.labelYmm.Text = "mm";
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add( this.labelControlName );
			this.layoutControl.Controls.Add( this.labelControlInfo );
			this.layoutControl.Controls.Add( this.checkEditFromZero );
			this.layoutControl.Controls.Add( this.radioGroup );
			this.layoutControl.Controls.Add( this.labelYmm );
			this.layoutControl.Controls.Add( this.spinEditDistanceY );
			this.layoutControl.Controls.Add( this.spinEditNumberY );
			this.layoutControl.Controls.Add( this.spinEditDistanceX );
			this.layoutControl.Controls.Add( this.buttonOK );
			this.layoutControl.Controls.Add( this.labelXmm );
			this.layoutControl.Controls.Add( this.spinEditNumberX );
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point( 0, 0 );
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle( 995, 265, 650, 400 );
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size( 337, 542 );
			this.layoutControl.TabIndex = 11;
			this.layoutControl.Text = "layoutControl1";
			// 
			// labelControlName
			// 
			this.labelControlName.AllowHtmlString = true;
			this.labelControlName.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControlName.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject( "labelControlName.ImageOptions.SvgImage" )));
			this.labelControlName.ImageOptions.SvgImageSize = new System.Drawing.Size( 48, 48 );
			this.labelControlName.Location = new System.Drawing.Point( 12, 12 );
			this.labelControlName.Name = "labelControlName";
			this.labelControlName.Size = new System.Drawing.Size( 130, 52 );
			this.labelControlName.StyleController = this.layoutControl;
			this.labelControlName.TabIndex = 86;
			this.labelControlName.Text = "<b>Drawing copy";
			// 
			// labelControlInfo
			// 
			this.labelControlInfo.AllowHtmlString = true;
			this.labelControlInfo.Appearance.Options.UseTextOptions = true;
			this.labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject( "labelControlInfo.ImageOptions.SvgImage" )));
			this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size( 32, 32 );
			this.labelControlInfo.Location = new System.Drawing.Point( 12, 228 );
			this.labelControlInfo.Name = "labelControlInfo";
			this.labelControlInfo.Size = new System.Drawing.Size( 313, 36 );
			this.labelControlInfo.StyleController = this.layoutControl;
			this.labelControlInfo.TabIndex = 85;
			this.labelControlInfo.Text = "<b>The drawing can be copied multiple. The group is used to select data that you" +
				" want to copy.";
			// 
			// checkEditFromZero
			// 
			this.checkEditFromZero.AutoSizeInLayoutControl = true;
			this.checkEditFromZero.Location = new System.Drawing.Point( 12, 177 );
			this.checkEditFromZero.Name = "checkEditFromZero";
			this.checkEditFromZero.Properties.Caption = "Copying from the zero point (zero offset)";
			this.checkEditFromZero.Size = new System.Drawing.Size( 208, 19 );
			this.checkEditFromZero.StyleController = this.layoutControl;
			this.checkEditFromZero.TabIndex = 6;
			// 
			// radioGroup
			// 
			this.radioGroup.AutoSizeInLayoutControl = true;
			this.radioGroup.Location = new System.Drawing.Point( 74, 118 );
			this.radioGroup.Name = "radioGroup";
			this.radioGroup.Properties.Columns = 1;
			this.radioGroup.Properties.Items.AddRange( new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "vectors"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "drill points"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "all")} );
			this.radioGroup.Size = new System.Drawing.Size( 251, 55 );
			this.radioGroup.StyleController = this.layoutControl;
			this.radioGroup.TabIndex = 0;
			// 
			// spinEditDistanceY
			// 
			this.spinEditDistanceY.EditValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
			this.spinEditDistanceY.Location = new System.Drawing.Point( 229, 94 );
			this.spinEditDistanceY.Name = "spinEditDistanceY";
			this.spinEditDistanceY.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
			this.spinEditDistanceY.Properties.MaskSettings.Set( "mask", "f3" );
			this.spinEditDistanceY.Properties.MaxLength = 360;
			this.spinEditDistanceY.Size = new System.Drawing.Size( 76, 20 );
			this.spinEditDistanceY.StyleController = this.layoutControl;
			this.spinEditDistanceY.TabIndex = 15;
			// 
			// spinEditNumberY
			// 
			this.spinEditNumberY.EditValue = new decimal( new int[] {
            1,
            0,
            0,
            0} );
			this.spinEditNumberY.Location = new System.Drawing.Point( 74, 94 );
			this.spinEditNumberY.Name = "spinEditNumberY";
			this.spinEditNumberY.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
			this.spinEditNumberY.Properties.MaskSettings.Set( "mask", "n0" );
			this.spinEditNumberY.Properties.MaxLength = 360;
			this.spinEditNumberY.Properties.MaxValue = new decimal( new int[] {
            1000000,
            0,
            0,
            0} );
			this.spinEditNumberY.Properties.MinValue = new decimal( new int[] {
            1,
            0,
            0,
            0} );
			this.spinEditNumberY.Size = new System.Drawing.Size( 89, 20 );
			this.spinEditNumberY.StyleController = this.layoutControl;
			this.spinEditNumberY.TabIndex = 16;
			// 
			// spinEditDistanceX
			// 
			this.spinEditDistanceX.EditValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
			this.spinEditDistanceX.Location = new System.Drawing.Point( 229, 70 );
			this.spinEditDistanceX.Name = "spinEditDistanceX";
			this.spinEditDistanceX.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
			this.spinEditDistanceX.Properties.MaskSettings.Set( "mask", "f3" );
			this.spinEditDistanceX.Properties.MaxLength = 360;
			this.spinEditDistanceX.Size = new System.Drawing.Size( 76, 20 );
			this.spinEditDistanceX.StyleController = this.layoutControl;
			this.spinEditDistanceX.TabIndex = 14;
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonOK.Location = new System.Drawing.Point( 12, 200 );
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size( 313, 22 );
			this.buttonOK.StyleController = this.layoutControl;
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler( this.buttonOK_Click );
			// 
			// labelXmm
			// 
			this.labelXmm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelXmm.Location = new System.Drawing.Point( 309, 70 );
			this.labelXmm.Name = "labelXmm";
			this.labelXmm.Size = new System.Drawing.Size( 16, 13 );
			this.labelXmm.StyleController = this.layoutControl;
			this.labelXmm.TabIndex = 2;
			this.labelXmm.Text = "mm";
			// 
			// spinEditNumberX
			// 
			this.spinEditNumberX.EditValue = new decimal( new int[] {
            1,
            0,
            0,
            0} );
			this.spinEditNumberX.Location = new System.Drawing.Point( 74, 70 );
			this.spinEditNumberX.Name = "spinEditNumberX";
			this.spinEditNumberX.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
			this.spinEditNumberX.Properties.MaskSettings.Set( "mask", "n0" );
			this.spinEditNumberX.Properties.MaxLength = 360;
			this.spinEditNumberX.Properties.MaxValue = new decimal( new int[] {
            1000000,
            0,
            0,
            0} );
			this.spinEditNumberX.Properties.MinValue = new decimal( new int[] {
            1,
            0,
            0,
            0} );
			this.spinEditNumberX.Size = new System.Drawing.Size( 89, 20 );
			this.spinEditNumberX.StyleController = this.layoutControl;
			this.spinEditNumberX.TabIndex = 15;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange( new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem,
            this.layoutControlItemGroup,
            this.layoutControlItemZero,
            this.layoutControlItemOK,
            this.layoutControlItemName,
            this.layoutControlItemInfo,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.layoutControlItemYDistance,
            this.layoutControlItemXDistance,
            this.layoutControlItemYmm,
            this.layoutControlItemXmm,
            this.layoutControlItemXCount,
            this.layoutControlItemYCount} );
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size( 337, 542 );
			this.Root.TextVisible = false;
			// 
			// emptySpaceItem
			// 
			this.emptySpaceItem.AllowHotTrack = false;
			this.emptySpaceItem.Location = new System.Drawing.Point( 0, 256 );
			this.emptySpaceItem.Name = "emptySpaceItem";
			this.emptySpaceItem.Size = new System.Drawing.Size( 317, 266 );
			this.emptySpaceItem.TextSize = new System.Drawing.Size( 0, 0 );
			// 
			// layoutControlItemGroup
			// 
			this.layoutControlItemGroup.Control = this.radioGroup;
			this.layoutControlItemGroup.CustomizationFormText = "[Group]";
			this.layoutControlItemGroup.Location = new System.Drawing.Point( 0, 106 );
			this.layoutControlItemGroup.Name = "layoutControlItemGroup";
			this.layoutControlItemGroup.Size = new System.Drawing.Size( 317, 59 );
			this.layoutControlItemGroup.Text = "Group";
			this.layoutControlItemGroup.TextSize = new System.Drawing.Size( 58, 13 );
			// 
			// layoutControlItemZero
			// 
			this.layoutControlItemZero.Control = this.checkEditFromZero;
			this.layoutControlItemZero.CustomizationFormText = "[Zero Point Offset]";
			this.layoutControlItemZero.Location = new System.Drawing.Point( 0, 165 );
			this.layoutControlItemZero.Name = "layoutControlItemZero";
			this.layoutControlItemZero.Size = new System.Drawing.Size( 317, 23 );
			this.layoutControlItemZero.Text = "Zero point offset";
			this.layoutControlItemZero.TextSize = new System.Drawing.Size( 0, 0 );
			this.layoutControlItemZero.TextVisible = false;
			// 
			// layoutControlItemOK
			// 
			this.layoutControlItemOK.Control = this.buttonOK;
			this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
			this.layoutControlItemOK.Location = new System.Drawing.Point( 0, 188 );
			this.layoutControlItemOK.Name = "layoutControlItemOK";
			this.layoutControlItemOK.Size = new System.Drawing.Size( 317, 26 );
			this.layoutControlItemOK.Text = "OK";
			this.layoutControlItemOK.TextSize = new System.Drawing.Size( 0, 0 );
			this.layoutControlItemOK.TextVisible = false;
			// 
			// layoutControlItemName
			// 
			this.layoutControlItemName.Control = this.labelControlName;
			this.layoutControlItemName.CustomizationFormText = "[Drawing Copy]";
			this.layoutControlItemName.Location = new System.Drawing.Point( 0, 0 );
			this.layoutControlItemName.Name = "layoutControlItemName";
			this.layoutControlItemName.Size = new System.Drawing.Size( 317, 56 );
			this.layoutControlItemName.Text = "Drawing copy";
			this.layoutControlItemName.TextSize = new System.Drawing.Size( 0, 0 );
			this.layoutControlItemName.TextVisible = false;
			// 
			// layoutControlItemInfo
			// 
			this.layoutControlItemInfo.Control = this.labelControlInfo;
			this.layoutControlItemInfo.CustomizationFormText = "[Info Symbol Text]";
			this.layoutControlItemInfo.Location = new System.Drawing.Point( 0, 216 );
			this.layoutControlItemInfo.Name = "layoutControlItemInfo";
			this.layoutControlItemInfo.Size = new System.Drawing.Size( 317, 40 );
			this.layoutControlItemInfo.Text = "Info text";
			this.layoutControlItemInfo.TextSize = new System.Drawing.Size( 0, 0 );
			this.layoutControlItemInfo.TextVisible = false;
			// 
			// simpleSeparator1
			// 
			this.simpleSeparator1.AllowHotTrack = false;
			this.simpleSeparator1.Location = new System.Drawing.Point( 0, 56 );
			this.simpleSeparator1.Name = "simpleSeparator1";
			this.simpleSeparator1.Size = new System.Drawing.Size( 317, 2 );
			// 
			// simpleSeparator2
			// 
			this.simpleSeparator2.AllowHotTrack = false;
			this.simpleSeparator2.Location = new System.Drawing.Point( 0, 214 );
			this.simpleSeparator2.Name = "simpleSeparator2";
			this.simpleSeparator2.Size = new System.Drawing.Size( 317, 2 );
			// 
			// layoutControlItemYDistance
			// 
			this.layoutControlItemYDistance.Control = this.spinEditDistanceY;
			this.layoutControlItemYDistance.CustomizationFormText = "[Y Distance]";
			this.layoutControlItemYDistance.Location = new System.Drawing.Point( 155, 82 );
			this.layoutControlItemYDistance.Name = "layoutControlItemYDistance";
			this.layoutControlItemYDistance.Size = new System.Drawing.Size( 142, 24 );
			this.layoutControlItemYDistance.Text = "Offset Y";
			this.layoutControlItemYDistance.TextSize = new System.Drawing.Size( 58, 13 );
			// 
			// layoutControlItemXDistance
			// 
			this.layoutControlItemXDistance.Control = this.spinEditDistanceX;
			this.layoutControlItemXDistance.CustomizationFormText = "[X Distance]";
			this.layoutControlItemXDistance.Location = new System.Drawing.Point( 155, 58 );
			this.layoutControlItemXDistance.Name = "layoutControlItemXDistance";
			this.layoutControlItemXDistance.Size = new System.Drawing.Size( 142, 24 );
			this.layoutControlItemXDistance.Text = "Offset X";
			this.layoutControlItemXDistance.TextSize = new System.Drawing.Size( 58, 13 );
			// 
			// layoutControlItemYmm
			// 
			this.layoutControlItemYmm.Control = this.labelYmm;
			this.layoutControlItemYmm.CustomizationFormText = "[Y Millimeter]";
			this.layoutControlItemYmm.Location = new System.Drawing.Point( 297, 82 );
			this.layoutControlItemYmm.Name = "layoutControlItemYmm";
			this.layoutControlItemYmm.Size = new System.Drawing.Size( 20, 24 );
			this.layoutControlItemYmm.Text = "mm";
			this.layoutControlItemYmm.TextSize = new System.Drawing.Size( 0, 0 );
			this.layoutControlItemYmm.TextVisible = false;
			// 
			// layoutControlItemXmm
			// 
			this.layoutControlItemXmm.Control = this.labelXmm;
			this.layoutControlItemXmm.CustomizationFormText = "[X Millimmeter]";
			this.layoutControlItemXmm.Location = new System.Drawing.Point( 297, 58 );
			this.layoutControlItemXmm.Name = "layoutControlItemXmm";
			this.layoutControlItemXmm.Size = new System.Drawing.Size( 20, 24 );
			this.layoutControlItemXmm.Text = "mm";
			this.layoutControlItemXmm.TextSize = new System.Drawing.Size( 0, 0 );
			this.layoutControlItemXmm.TextVisible = false;
			// 
			// layoutControlItemXCount
			// 
			this.layoutControlItemXCount.Control = this.spinEditNumberX;
			this.layoutControlItemXCount.CustomizationFormText = "[X Count]";
			this.layoutControlItemXCount.Location = new System.Drawing.Point( 0, 58 );
			this.layoutControlItemXCount.Name = "layoutControlItemXCount";
			this.layoutControlItemXCount.Size = new System.Drawing.Size( 155, 24 );
			this.layoutControlItemXCount.Text = "Number in X";
			this.layoutControlItemXCount.TextSize = new System.Drawing.Size( 58, 13 );
			// 
			// layoutControlItemYCount
			// 
			this.layoutControlItemYCount.Control = this.spinEditNumberY;
			this.layoutControlItemYCount.CustomizationFormText = "[Y Count]";
			this.layoutControlItemYCount.Location = new System.Drawing.Point( 0, 82 );
			this.layoutControlItemYCount.Name = "layoutControlItemYCount";
			this.layoutControlItemYCount.Size = new System.Drawing.Size( 155, 24 );
			this.layoutControlItemYCount.Text = "Number in Y";
			this.layoutControlItemYCount.TextSize = new System.Drawing.Size( 58, 13 );
			// 
			// UserControlDrawCopy
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add( this.layoutControl );
			this.Name = "UserControlDrawCopy";
			this.Size = new System.Drawing.Size( 337, 542 );
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.checkEditFromZero.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditDistanceY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditNumberY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditDistanceX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditNumberX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZero)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYDistance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXDistance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYmm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXmm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYCount)).EndInit();
			this.ResumeLayout( false );

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only when disposing is true and it was created; base.Dispose
			// runs in either case.
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}


		#endregion

		#region Methode
		/// <summary>
		/// Take the values from the dialog and create the copies.
		/// </summary>
		private void buttonOK_Click( object sender, EventArgs e )
		{
			// The document receives the dialog values before Create runs; swapping these two lines
			// would make Create run while the document still holds the earlier values.
			Parent.Document.Dialog.UpdateFromDlgCopy( this );
			DrawingCopy.Create( this );
		}
		#endregion

	}
}
