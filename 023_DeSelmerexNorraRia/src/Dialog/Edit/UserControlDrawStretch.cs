/*
 * Collects the settings for stretching a drawing onto either a material size or a workspace, plus
 * X and Y margin distances in millimetres. The constructor builds the controls, creates a
 * DrawingStretch for the same Parent and registers the layout under the key "drawstretch".
 * InitControl loads the current values from Parent.Document.Dialog into the controls. The OK click
 * writes them back there and then runs DrawingStretch.Create with this control, so the document is
 * up to date before the stretch is built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using De.Selmerex.Utility;

namespace De.Selmerex.NorraRia.Dialog.Edit
{
    public class UserControlDrawStretch: ExUserControl
    {
        public UserControlDrawStretch(NorraRiaApp aParent)
            : base(true)
        {
            InitializeComponent();

            Parent = aParent;
            DrawingStretch = new De.Selmerex.NorraRia.Creator.Edit.DrawingStretch(Parent);

            // A first click into either margin editor selects its whole text, so typing replaces
            // the value instead of appending to it.
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.spinEditX);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.spinEditY);

            // HTML rendering lets the "<b>" tags in the label texts show as bold, and wrap with
            // vertical auto-size lets long text grow the label downwards.
            labelControlName.AllowHtmlString = true;
            labelControlName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControlName.Appearance.Options.UseTextOptions = true;
            labelControlName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

            labelControlInfo.AllowHtmlString = true;
            labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControlInfo.Appearance.Options.UseTextOptions = true;
            labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            
            // Runs after InitializeComponent, because the layout items it works on must already
            // exist.
            InitLayoutControl(layoutControl, Parent, "drawstretch");
            this.Disposed += UserControlDrawStretch_Disposed;
        }
        /// <summary>
        /// Releases what InitLayoutControl set up once the control is disposed.
        /// </summary>
        private void UserControlDrawStretch_Disposed(object sender, EventArgs e)
        {
            DisposeLayoutControl();
        }

        public Creator.Edit.DrawingStretch DrawingStretch
        { get; protected set; }

        /// <summary>
        /// With OK disabled, neither UpdateFromDlgStretch nor DrawingStretch.Create can be reached
        /// through the button, and nothing shown here enables it again.
        /// </summary>
        public void DiableOKButton()
        {
            buttonOK.Enabled = false;
        }
        /// <summary>
        /// Radio index 1 is the "workspace" item. The setter only acts on true, so assigning false
        /// leaves the current choice as it is.
        /// </summary>
        public bool Area
        {
            get
            {
                if (radioGroupArea.SelectedIndex == 1)
                {
                    return true;
                }
                return false;
            }
            set
            {
                if (value == true)
                {
                    radioGroupArea.SelectedIndex = 1;
                }
            }
        }
        /// <summary>
        /// Radio index 0 is the "material size" item. Area and Material share one radio group, so
        /// setting either to true clears the other.
        /// </summary>
        public bool Material
        {
            get
            {
                if (radioGroupArea.SelectedIndex == 0)
                {
                    return true;
                }
                return false;
            }
            set
            {
                if (value == true)
                {
                    radioGroupArea.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// The unboxing cast needs EditValue to hold a boxed decimal. The designer limits it to 0.1
        /// through 50 in steps of 0.1, shown with three decimals.
        /// </summary>
        public decimal X
        {
            get
            {
                return (decimal)spinEditX.EditValue;
            }
            set
            {
                spinEditX.EditValue = value;
            }
        }
        public decimal Y
        {
            get
            {
                return (decimal)spinEditY.EditValue;
            }
            set
            {
                spinEditY.EditValue = value;
            }
        }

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

        #region Komponenten-Designer generierter Code

        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.LabelControl labelEdgeDistanceXmm;
        private DevExpress.XtraEditors.LabelControl labelEdgeDistanceYmm;
        private DevExpress.XtraEditors.RadioGroup radioGroupArea;
        private DevExpress.XtraEditors.SpinEdit spinEditY;
        private DevExpress.XtraEditors.SpinEdit spinEditX;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEdgeDistanceX;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEdgeDistanceY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXmm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemYmm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemArea;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        
        /// <summary>
        /// erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode kann nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDrawStretch));
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupArea = new DevExpress.XtraEditors.RadioGroup();
            this.labelEdgeDistanceYmm = new DevExpress.XtraEditors.LabelControl();
            this.labelEdgeDistanceXmm = new DevExpress.XtraEditors.LabelControl();
            this.spinEditY = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditX = new DevExpress.XtraEditors.SpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemEdgeDistanceX = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemEdgeDistanceY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemXmm = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemYmm = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemArea = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEdgeDistanceX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEdgeDistanceY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXmm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYmm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOK.Location = new System.Drawing.Point(12, 162);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(1425, 22);
            this.buttonOK.StyleController = this.layoutControl;
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlInfo);
            this.layoutControl.Controls.Add(this.labelControlName);
            this.layoutControl.Controls.Add(this.buttonOK);
            this.layoutControl.Controls.Add(this.radioGroupArea);
            this.layoutControl.Controls.Add(this.labelEdgeDistanceYmm);
            this.layoutControl.Controls.Add(this.labelEdgeDistanceXmm);
            this.layoutControl.Controls.Add(this.spinEditY);
            this.layoutControl.Controls.Add(this.spinEditX);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1592, 219, 650, 400);
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(1449, 481);
            this.layoutControl.TabIndex = 7;
            this.layoutControl.Text = "layoutControl1";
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
            this.labelControlInfo.Location = new System.Drawing.Point(12, 190);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(1425, 36);
            this.labelControlInfo.StyleController = this.layoutControl;
            this.labelControlInfo.TabIndex = 88;
            this.labelControlInfo.Text = "<b>The drawing can be stretched onto a material size or workspace.";
            // 
            // labelControlName
            // 
            this.labelControlName.AllowHtmlString = true;
            this.labelControlName.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlName.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlName.ImageOptions.SvgImage")));
            this.labelControlName.ImageOptions.SvgImageSize = new System.Drawing.Size(48, 48);
            this.labelControlName.Location = new System.Drawing.Point(12, 12);
            this.labelControlName.Name = "labelControlName";
            this.labelControlName.Size = new System.Drawing.Size(143, 52);
            this.labelControlName.StyleController = this.layoutControl;
            this.labelControlName.TabIndex = 87;
            this.labelControlName.Text = "<b>Expand drawing";
            // 
            // radioGroupArea
            // 
            this.radioGroupArea.AutoSizeInLayoutControl = true;
            this.radioGroupArea.Location = new System.Drawing.Point(101, 118);
            this.radioGroupArea.Name = "radioGroupArea";
            this.radioGroupArea.Properties.Columns = 1;
            this.radioGroupArea.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "material size"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "workspace")});
            this.radioGroupArea.Size = new System.Drawing.Size(1336, 40);
            this.radioGroupArea.StyleController = this.layoutControl;
            this.radioGroupArea.TabIndex = 0;
            // 
            // labelEdgeDistanceYmm
            // 
            this.labelEdgeDistanceYmm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelEdgeDistanceYmm.Location = new System.Drawing.Point(1421, 94);
            this.labelEdgeDistanceYmm.Name = "labelEdgeDistanceYmm";
            this.labelEdgeDistanceYmm.Size = new System.Drawing.Size(16, 13);
            this.labelEdgeDistanceYmm.StyleController = this.layoutControl;
            this.labelEdgeDistanceYmm.TabIndex = 5;
            this.labelEdgeDistanceYmm.Text = "mm";
            // 
            // labelEdgeDistanceXmm
            // 
            this.labelEdgeDistanceXmm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelEdgeDistanceXmm.Location = new System.Drawing.Point(1421, 70);
            this.labelEdgeDistanceXmm.Name = "labelEdgeDistanceXmm";
            this.labelEdgeDistanceXmm.Size = new System.Drawing.Size(16, 13);
            this.labelEdgeDistanceXmm.StyleController = this.layoutControl;
            this.labelEdgeDistanceXmm.TabIndex = 2;
            this.labelEdgeDistanceXmm.Text = "mm";
            // 
            // spinEditY
            // 
            this.spinEditY.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditY.Location = new System.Drawing.Point(101, 94);
            this.spinEditY.Name = "spinEditY";
            this.spinEditY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditY.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditY.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditY.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditY.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditY.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly;
            this.spinEditY.Size = new System.Drawing.Size(1316, 20);
            this.spinEditY.StyleController = this.layoutControl;
            this.spinEditY.TabIndex = 8;
            // 
            // spinEditX
            // 
            this.spinEditX.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditX.Location = new System.Drawing.Point(101, 70);
            this.spinEditX.Name = "spinEditX";
            this.spinEditX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditX.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditX.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditX.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditX.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditX.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly;
            this.spinEditX.Size = new System.Drawing.Size(1316, 20);
            this.spinEditX.StyleController = this.layoutControl;
            this.spinEditX.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemEdgeDistanceX,
            this.emptySpaceItem1,
            this.layoutControlItemEdgeDistanceY,
            this.layoutControlItemXmm,
            this.layoutControlItemYmm,
            this.layoutControlItemArea,
            this.layoutControlItemOK,
            this.layoutControlItemName,
            this.layoutControlItemInfo,
            this.simpleSeparator1,
            this.simpleSeparator2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1449, 481);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemEdgeDistanceX
            // 
            this.layoutControlItemEdgeDistanceX.Control = this.spinEditX;
            this.layoutControlItemEdgeDistanceX.CustomizationFormText = "[Margin Distance X]";
            this.layoutControlItemEdgeDistanceX.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItemEdgeDistanceX.Name = "layoutControlItemEdgeDistanceX";
            this.layoutControlItemEdgeDistanceX.Size = new System.Drawing.Size(1409, 24);
            this.layoutControlItemEdgeDistanceX.Text = "Margin distance X";
            this.layoutControlItemEdgeDistanceX.TextSize = new System.Drawing.Size(85, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 218);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1429, 243);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemEdgeDistanceY
            // 
            this.layoutControlItemEdgeDistanceY.Control = this.spinEditY;
            this.layoutControlItemEdgeDistanceY.CustomizationFormText = "[Margin Distance Y]";
            this.layoutControlItemEdgeDistanceY.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItemEdgeDistanceY.Name = "layoutControlItemEdgeDistanceY";
            this.layoutControlItemEdgeDistanceY.Size = new System.Drawing.Size(1409, 24);
            this.layoutControlItemEdgeDistanceY.Text = "Margin distance Y";
            this.layoutControlItemEdgeDistanceY.TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutControlItemXmm
            // 
            this.layoutControlItemXmm.Control = this.labelEdgeDistanceXmm;
            this.layoutControlItemXmm.CustomizationFormText = "[X Millimeter]";
            this.layoutControlItemXmm.Location = new System.Drawing.Point(1409, 58);
            this.layoutControlItemXmm.Name = "layoutControlItemXmm";
            this.layoutControlItemXmm.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemXmm.Text = "Millimeter";
            this.layoutControlItemXmm.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemXmm.TextVisible = false;
            // 
            // layoutControlItemYmm
            // 
            this.layoutControlItemYmm.Control = this.labelEdgeDistanceYmm;
            this.layoutControlItemYmm.CustomizationFormText = "[Y Millimeter]";
            this.layoutControlItemYmm.Location = new System.Drawing.Point(1409, 82);
            this.layoutControlItemYmm.Name = "layoutControlItemYmm";
            this.layoutControlItemYmm.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemYmm.Text = "Millimeter";
            this.layoutControlItemYmm.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemYmm.TextVisible = false;
            // 
            // layoutControlItemArea
            // 
            this.layoutControlItemArea.Control = this.radioGroupArea;
            this.layoutControlItemArea.CustomizationFormText = "[Area]";
            this.layoutControlItemArea.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItemArea.Name = "layoutControlItemArea";
            this.layoutControlItemArea.Size = new System.Drawing.Size(1429, 44);
            this.layoutControlItemArea.Text = "Area";
            this.layoutControlItemArea.TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.buttonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(1429, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.Control = this.labelControlName;
            this.layoutControlItemName.CustomizationFormText = "[Expand Drawing]";
            this.layoutControlItemName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Size = new System.Drawing.Size(1429, 56);
            this.layoutControlItemName.Text = "Expand drawing";
            this.layoutControlItemName.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemName.TextVisible = false;
            // 
            // layoutControlItemInfo
            // 
            this.layoutControlItemInfo.Control = this.labelControlInfo;
            this.layoutControlItemInfo.CustomizationFormText = "[Info Symbol Text]";
            this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 178);
            this.layoutControlItemInfo.Name = "layoutControlItemInfo";
            this.layoutControlItemInfo.Size = new System.Drawing.Size(1429, 40);
            this.layoutControlItemInfo.Text = "Info text";
            this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfo.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 56);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(1429, 2);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 176);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(1429, 2);
            // 
            // UserControlDrawStretch
            // 
            this.Controls.Add(this.layoutControl);
            this.Name = "UserControlDrawStretch";
            this.Size = new System.Drawing.Size(1449, 481);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEdgeDistanceX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEdgeDistanceY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXmm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYmm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// UpdateFromDlgStretch runs first, so the document dialog state already holds this
        /// control's values when Create runs.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            Parent.Document.Dialog.UpdateFromDlgStretch(this);
            DrawingStretch.Create(this);
        }

        /// <summary>
        /// Call this before the control is shown, so the editors start from the values stored in
        /// the document rather than the designer defaults.
        /// </summary>
        public void InitControl()
        {
            Parent.Document.Dialog.UpdateToDlgStretch(this);
        }
    }
}
