/*
 * A DevExpress-laid-out WinForms panel lets the user pick a tool in a combo box and press OK to
 * apply a drill radius correction through a RadiusCorrectionSelected helper. The constructor
 * matches a checkbox to the document's show-radius-as-circles setting and subscribes to the point
 * selector's select and deselect events and to the parent's view-menu event. The Disposed handler
 * removes those same three subscriptions. A selection refreshes the tool list, selects the picked
 * tool and enables OK, and a deselection disables OK.
 */
namespace De.Selmerex.NorraRia.Dialog.Edit
{
    #region Using Directives

    using System;

    using De.Selmerex.NorraRia.Creator.Edit;
    using De.Selmerex.Editor.Selector;
    using De.Selmerex.Utility.CNC;

    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;

    #endregion

    /// <summary>
    /// User control to set a drill point as correction radius.
    /// </summary>
    public class UserControlDrawBorehole : ExRadiusUserControl
    {
        #region Delegates

        /// <summary>
        ///   Delegate for OK Button
        /// </summary>
        /// <param name="source"> The sender </param>
        public delegate void ButtonOkEventHandler(Object source);

        #endregion

        #region Constants and Fields

        /// <summary>
        /// Created in the constructor with the parent app. The OK click passes it the combo box's
        /// selected index as the tool number.
        /// </summary>
        private RadiusCorrectionSelected myRadiusCorrectionSelected;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraEditors.CheckEdit checkEditViewToolCorrectionAsCircles;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemViewToolCorrectionAsCircles;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTxx;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTool;

        #endregion

        #region Constructors and Destructors

        public UserControlDrawBorehole(NorraRiaApp aParent) : base(true)
        {
            // This must run first, because every following line touches controls that the designer
            // code creates.
            this.InitializeComponent();

            this.Parent = aParent;

            this.checkEditViewToolCorrectionAsCircles.Checked = this.Parent.Document.Settings.Editor.View.ShowRadiusAsCircles;

            // The selector's current Txx sets the initial OK state: a null Txx, meaning nothing is
            // selected, starts the button disabled.
            this.InitDialog(Parent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.GetSelectedTxx() );
            this.myRadiusCorrectionSelected = new RadiusCorrectionSelected(Parent);

            this.labelControlName.AllowHtmlString = true;
            this.labelControlName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlName.Appearance.Options.UseTextOptions = true;
            this.labelControlName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

            this.labelControlInfo.AllowHtmlString = true;
            this.labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlInfo.Appearance.Options.UseTextOptions = true;
            this.labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

            this.InitLayoutControl(layoutControl, this.Parent, "drawborehole");
            InitTools(this.comboBoxEditTxx);
            // This runs after InitTools has filled the list and picks index 1, the second entry,
            // as the default tool.
            this.comboBoxEditTxx.SelectedIndex = 1;

            // The selector then holds references to this control. That is why
            // UserControlDrawBorehole_Disposed must unsubscribe, or a disposed control would keep
            // receiving selection calls.
            this.Parent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.OnDeSelectedEventHandler += this.OnDeSelectedEventHandler;
            this.Parent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.OnSelectedEventHandler += this.OnSelectedEventHandler;

            this.Parent.ViewMenuChanged += this.Parent_ViewMenuChanged;
            this.Disposed += this.UserControlDrawBorehole_Disposed;
        }

        #endregion

        #region Public Events

        /// <summary>
        /// Event OK Button
        /// </summary>
        public event ButtonOkEventHandler OnButtonOkEventHandler;

        #endregion

        #region Public Methods and Operators

        public void SendEvent()
        {
            // When no handler is attached, the null-conditional makes this call do nothing.
            this.OnButtonOkEventHandler?.Invoke(this);
        }

        #endregion

        #region Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void Parent_ViewMenuChanged(object sender, ItemClickEventArgs aItemClickEventArgs)
        {
            // This re-reads the setting so the checkbox follows the menu. Because the values then
            // match, the CheckedChanged handler does not push the change back.
            this.checkEditViewToolCorrectionAsCircles.Checked = this.Parent.Document.Settings.Editor.View.ShowRadiusAsCircles;
        }

        private void UserControlDrawBorehole_Disposed(object sender, EventArgs e)
        {
            this.Parent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.OnDeSelectedEventHandler -= this.OnDeSelectedEventHandler;
            this.Parent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.OnSelectedEventHandler -= this.OnSelectedEventHandler;

            this.Parent.ViewMenuChanged -= this.Parent_ViewMenuChanged;

            this.DisposeLayoutControl();
        }

        private void OnSelectedEventHandler(object source, PropertyEventArgs e)
        {
            this.UpdateTools(this.comboBoxEditTxx);
            // The combo box index is treated as the tool number. For example, a Txx with T = 3
            // selects the fourth entry, so UpdateTools must have refreshed the list first.
            this.comboBoxEditTxx.SelectedIndex = e.Txx.T;
            this.InitDialog(e.Txx);
            // This posts the focus call to the UI message queue, so it runs after the current
            // selection handling finishes and the OK button ends up with keyboard focus.
            this.BeginInvoke(new System.Windows.Forms.MethodInvoker(() => { this.simpleButtonSet.Focus(); }));
        }

        private void OnDeSelectedEventHandler()
        {
            this.InitDialog(null);
        }

        /// <summary>
        /// OK is disabled only for a null Txx. Any non-null Txx, whether T is 254 or not, reaches
        /// an enabling branch, so both enabling branches give the same result.
        /// </summary>
        private void InitDialog(Txx aTxx)
        {
            if ((aTxx != null) && (aTxx.T != 254))
            {
                this.simpleButtonSet.Enabled = true;
                
                return;
            }

            if (aTxx == null)
            {
                this.simpleButtonSet.Enabled = false;
                
                return;
            }
            
            this.simpleButtonSet.Enabled = true;
        }

        private void simpleButtonSet_Click(object sender, EventArgs e)
        {
            // By operator precedence this reads (layout enabled AND Demo) OR Student_2xxx. A
            // Student_2xxx version is always refused, and Demo is refused only while the layout
            // control is enabled.
            if ((this.layoutControl.Enabled
                && this.Parent.SoftwareVersion.Version == De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Demo)
                || this.Parent.SoftwareVersion.Version == De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Student_2xxx)
            {
                this.Parent.ShowLicensingMessage();

                return;
            }

            this.myRadiusCorrectionSelected.SetRadiusCorrectionAsDrill(this.comboBoxEditTxx.SelectedIndex);
        }


        private void checkEditViewToolCorrectionAsCircles_CheckedChanged(object sender, EventArgs e)
        {
            // The comparison keeps the programmatic sync in Parent_ViewMenuChanged from calling
            // ViewToolCorrectionAsCircles again.
            if (this.checkEditViewToolCorrectionAsCircles.Checked != this.Parent.Document.Settings.Editor.View.ShowRadiusAsCircles)
            {
                this.Parent.ViewToolCorrectionAsCircles(this.checkEditViewToolCorrectionAsCircles.Checked);
            }
        }

        /// <summary>
        /// Designer layout code. The BeginInit and SuspendLayout calls are paired with the EndInit
        /// and ResumeLayout calls at the end, so all properties are applied in one pass before
        /// layout runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDrawBorehole));
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.comboBoxEditTxx = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditViewToolCorrectionAsCircles = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonSet = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItemViewToolCorrectionAsCircles = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTool = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTxx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditViewToolCorrectionAsCircles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemViewToolCorrectionAsCircles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTool)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.comboBoxEditTxx);
            this.layoutControl.Controls.Add(this.checkEditViewToolCorrectionAsCircles);
            this.layoutControl.Controls.Add(this.labelControlName);
            this.layoutControl.Controls.Add(this.simpleButtonSet);
            this.layoutControl.Controls.Add(this.labelControlInfo);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1459, 306, 650, 400);
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(2587, 1383);
            this.layoutControl.TabIndex = 22;
            this.layoutControl.Text = "layoutControl1";
            // 
            // comboBoxEditTxx
            // 
            this.comboBoxEditTxx.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxEditTxx.Location = new System.Drawing.Point(37, 68);
            this.comboBoxEditTxx.Name = "comboBoxEditTxx";
            this.comboBoxEditTxx.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxEditTxx.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditTxx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTxx.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditTxx.Size = new System.Drawing.Size(2538, 20);
            this.comboBoxEditTxx.StyleController = this.layoutControl;
            this.comboBoxEditTxx.TabIndex = 92;
            // 
            // checkEditViewToolCorrectionAsCircles
            // 
            this.checkEditViewToolCorrectionAsCircles.Location = new System.Drawing.Point(12, 92);
            this.checkEditViewToolCorrectionAsCircles.Name = "checkEditViewToolCorrectionAsCircles";
            this.checkEditViewToolCorrectionAsCircles.Properties.Caption = "View tool correction as circles";
            this.checkEditViewToolCorrectionAsCircles.Size = new System.Drawing.Size(2563, 19);
            this.checkEditViewToolCorrectionAsCircles.StyleController = this.layoutControl;
            this.checkEditViewToolCorrectionAsCircles.TabIndex = 91;
            this.checkEditViewToolCorrectionAsCircles.CheckedChanged += new System.EventHandler(this.checkEditViewToolCorrectionAsCircles_CheckedChanged);
            // 
            // labelControlName
            // 
            this.labelControlName.AllowHtmlString = true;
            this.labelControlName.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlName.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlName.ImageOptions.SvgImage")));
            this.labelControlName.ImageOptions.SvgImageSize = new System.Drawing.Size(48, 48);
            this.labelControlName.Location = new System.Drawing.Point(12, 12);
            this.labelControlName.Name = "labelControlName";
            this.labelControlName.Size = new System.Drawing.Size(223, 52);
            this.labelControlName.StyleController = this.layoutControl;
            this.labelControlName.TabIndex = 88;
            this.labelControlName.Text = "<b>Drill point as correction radius";
            // 
            // simpleButtonSet
            // 
            this.simpleButtonSet.Location = new System.Drawing.Point(12, 117);
            this.simpleButtonSet.Name = "simpleButtonSet";
            this.simpleButtonSet.Size = new System.Drawing.Size(2563, 22);
            this.simpleButtonSet.StyleController = this.layoutControl;
            this.simpleButtonSet.TabIndex = 23;
            this.simpleButtonSet.Text = "OK";
            this.simpleButtonSet.Click += new System.EventHandler(this.simpleButtonSet_Click);
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.AllowHtmlString = true;
            this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
            this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlInfo.Location = new System.Drawing.Point(12, 145);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(491, 36);
            this.labelControlInfo.StyleController = this.layoutControl;
            this.labelControlInfo.TabIndex = 22;
            this.labelControlInfo.Text = "<b>A polyline is with 'selection rectange' to select  to drill hole radius as correction.";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItemOK,
            this.layoutControlItemName,
            this.layoutControlItemInfo,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.layoutControlItemViewToolCorrectionAsCircles,
            this.layoutControlItemTool});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(2587, 1383);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 173);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(2567, 1190);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.simpleButtonSet;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 105);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(2567, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.Control = this.labelControlName;
            this.layoutControlItemName.CustomizationFormText = "[Drill Point As Correction Radius]";
            this.layoutControlItemName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Size = new System.Drawing.Size(2567, 56);
            this.layoutControlItemName.Text = "Drill point as correction radius";
            this.layoutControlItemName.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemName.TextVisible = false;
            // 
            // layoutControlItemInfo
            // 
            this.layoutControlItemInfo.Control = this.labelControlInfo;
            this.layoutControlItemInfo.CustomizationFormText = "[Info Symbol Text]";
            this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 133);
            this.layoutControlItemInfo.Name = "layoutControlItemInfo";
            this.layoutControlItemInfo.Size = new System.Drawing.Size(2567, 40);
            this.layoutControlItemInfo.Text = "Info text";
            this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfo.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 103);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(2567, 2);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 131);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(2567, 2);
            // 
            // layoutControlItemViewToolCorrectionAsCircles
            // 
            this.layoutControlItemViewToolCorrectionAsCircles.Control = this.checkEditViewToolCorrectionAsCircles;
            this.layoutControlItemViewToolCorrectionAsCircles.CustomizationFormText = "[View Tool Correction As Circles]";
            this.layoutControlItemViewToolCorrectionAsCircles.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItemViewToolCorrectionAsCircles.Name = "layoutControlItemViewToolCorrectionAsCircles";
            this.layoutControlItemViewToolCorrectionAsCircles.Size = new System.Drawing.Size(2567, 23);
            this.layoutControlItemViewToolCorrectionAsCircles.Text = "View tool correction as circles";
            this.layoutControlItemViewToolCorrectionAsCircles.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemViewToolCorrectionAsCircles.TextVisible = false;
            // 
            // layoutControlItemTool
            // 
            this.layoutControlItemTool.Control = this.comboBoxEditTxx;
            this.layoutControlItemTool.CustomizationFormText = "[Tool]";
            this.layoutControlItemTool.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItemTool.Name = "layoutControlItemTool";
            this.layoutControlItemTool.Size = new System.Drawing.Size(2567, 24);
            this.layoutControlItemTool.Text = "Tool";
            this.layoutControlItemTool.TextSize = new System.Drawing.Size(21, 13);
            // 
            // UserControlDrawBorehole
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Name = "UserControlDrawBorehole";
            this.Size = new System.Drawing.Size(2587, 1383);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTxx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditViewToolCorrectionAsCircles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemViewToolCorrectionAsCircles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTool)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
