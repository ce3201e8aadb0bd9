/*
 * A panel for entering a flight height F and a distance L in millimetres, which checks both
 * against the Z axis settings of the parent application's document. Init must run before either
 * value changes, because each change handler calls InitErrors, which reads the document through
 * myParent. InitErrors clears the User1 errors and sets them again from the current values, and
 * IsErrorsUser1 lets a caller see whether any remain. The layout admin created in Init is released
 * by DisposeLayoutControl, not by Dispose.
 */
namespace De.Selmerex.NorraRia.Dialog.Move
{
    using De.Selmerex.Layout;
    using De.Selmerex.Utility;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraLayout;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class FlightHeightControl : XtraUserControl
    {
        private NorraRiaApp myParent;
        private LayoutControlAdmin myLayoutControlAdmin;
        private IContainer components;
        private GroupControl groupControlFlightHight;
        private SpinEdit spinEditLRoute;
        private SpinEdit spinEditFHeight;
        private DXErrorProvider dxErrorProvider;
        private LabelControl labelControlMM2;
        private LabelControl labelControlMM;
        private LayoutControl layoutControl;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItemFlightAltitude;
        private LayoutControlItem layoutControlItemDistance;
        private LayoutControlItem layoutControlItemMM;
        private LayoutControlItem layoutControlItemMM2;
        private SvgImageBox svgImageBox;
        private LayoutControlItem layoutControlItemPicture;
        private EmptySpaceItem emptySpaceItem;

        public FlightHeightControl()
        {
            this.InitializeComponent();
            // Lets the first mouse click into any editor on the layout select its whole text.
            Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.layoutControl.Controls);
        }

        public void Init(NorraRiaApp aParent)
        {
            this.myParent = aParent;
            // Built here rather than in the constructor because the admin needs the parent
            // application.
            this.myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, null, this.myParent, "FlightHeightControl");
            this.myLayoutControlAdmin.Init();
        }

        public void DisposeLayoutControl()
        {
            // Clearing the field makes a second call do nothing.
            if (this.myLayoutControlAdmin != null)
            {
                this.myLayoutControlAdmin.Dispose();
                this.myLayoutControlAdmin = null;
            }
        }

        public decimal FHeight
        {
            get
            {
                // The cast only works while EditValue holds a decimal, which the designer sets up
                // as zero. Setting a value raises EditValueChanged and so runs the validation
                // again.
                return (decimal) this.spinEditFHeight.EditValue;
            }
            set
            {
                this.spinEditFHeight.EditValue = value;
            }
        }

        public decimal LRoute
        {
            get
            {
                return (decimal) this.spinEditLRoute.EditValue;
            }
            set
            {
                this.spinEditLRoute.EditValue = value;
            }
        }

        private void spinEditFHeight_EditValueChanged(object sender, EventArgs e)
        {
            this.InitErrors();
        }

        private void spinEditLRoute_EditValueChanged(object sender, EventArgs e)
        {
            this.InitErrors();
        }

        private void InitErrors()
        {
            // Errors are cleared first, so each call shows only the results for the current F and
            // L.
            this.dxErrorProvider.ClearErrors();
            Utility.CNC.Position pos0 = this.myParent.Document.CncEditor.Edit.Positions.GetZero();
            // Limit is axis length minus zero Z, truncated to int: length 100, Z 30.6 gives 69, so
            // F 70 is flagged.
            if (this.myParent.Document.Settings.SMC.AxisZ.Monitoring.On && (this.FHeight > (decimal) (int) (this.myParent.Document.Settings.SMC.AxisZ.Length - pos0.Z)))
            {
                string text = this.myParent.Document.GetResourceString("norraRia_138");
                text = Utility.Parser.StringInsert.Get(text, new string[] { ((int) (this.myParent.Document.Settings.SMC.AxisZ.Length - pos0.Z)).ToString(), ((int) (this.myParent.Document.Settings.SMC.AxisZ.Length - pos0.Z)).ToString() });
                if (pos0 != null)
                {
                    // The height error is shown only when the document reports IsResourceString.
                    if (this.myParent.Document.IsResourceString)
                    {
                        this.dxErrorProvider.SetError(this.spinEditFHeight, text, ErrorType.User1);
                    }
                }
            }
            double num = (double) this.FHeight;
            // Flags a height whose absolute Z would fall below MinPos: Z -20, F 5, MinPos -10
            // gives -15, which is flagged.
            if (this.myParent.Document.Settings.SMC.AxisZ.Monitoring.On && ((num + ((double) pos0.Z)) < this.myParent.Document.Settings.SMC.AxisZ.Monitoring.MinPos))
            {
                string str2 = this.myParent.Document.GetResourceString("norraRia_211");
                str2 = Utility.Parser.StringInsert.Get(str2, new string[] { ((int) (pos0.Z + ((double) this.FHeight))).ToString(), this.myParent.Document.Settings.SMC.AxisZ.Monitoring.MinPos.ToString() });
                this.dxErrorProvider.SetError(this.spinEditFHeight, str2, ErrorType.User1);
            }
            // The distance may not exceed the height: F 10 with L 12.5 is flagged, L 10 is not.
            if (this.LRoute > this.FHeight)
            {
                this.dxErrorProvider.SetError(this.spinEditLRoute, this.myParent.Document.GetResourceString("norraRia_212"), ErrorType.User1);
            }
        }

        public bool IsErrorsUser1
        {
            get
            {
                // Covers every error set by the latest InitErrors, on either editor.
                return this.dxErrorProvider.HasErrorsOfType(ErrorType.User1);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The error provider was created inside components, so it is released here too.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        
        /// <summary>
        /// F takes whole numbers only (n0) and L takes three decimals (n3), both up to 1000. The
        /// change handlers are attached after the zero start values, so no validation runs during
        /// construction.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlightHeightControl));
            this.groupControlFlightHight = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlMM2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMM = new DevExpress.XtraEditors.LabelControl();
            this.spinEditFHeight = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditLRoute = new DevExpress.XtraEditors.SpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemFlightAltitude = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDistance = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.svgImageBox = new DevExpress.XtraEditors.SvgImageBox();
            this.layoutControlItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFlightHight)).BeginInit();
            this.groupControlFlightHight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLRoute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFlightAltitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).BeginInit();
            base.SuspendLayout();
            this.groupControlFlightHight.Controls.Add(this.layoutControl);
            this.groupControlFlightHight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlFlightHight.Location = new System.Drawing.Point(0, 0);
            this.groupControlFlightHight.Name = "groupControlFlightHight";
            this.groupControlFlightHight.ShowCaption = false;
            this.groupControlFlightHight.Size = new System.Drawing.Size(553, 428);
            this.groupControlFlightHight.TabIndex = 30;
            this.groupControlFlightHight.Text = "Flight altitude in millimeters";
            this.layoutControl.Controls.Add(this.svgImageBox);
            this.layoutControl.Controls.Add(this.labelControlMM2);
            this.layoutControl.Controls.Add(this.labelControlMM);
            this.layoutControl.Controls.Add(this.spinEditFHeight);
            this.layoutControl.Controls.Add(this.spinEditLRoute);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(2, 2);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(549, 424);
            this.layoutControl.TabIndex = 33;
            this.layoutControl.Text = "layoutControl1";
            this.labelControlMM2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControlMM2.Location = new System.Drawing.Point(171, 36);
            this.labelControlMM2.Name = "labelControlMM2";
            this.labelControlMM2.Size = new System.Drawing.Size(16, 13);
            this.labelControlMM2.StyleController = this.layoutControl;
            this.labelControlMM2.TabIndex = 32;
            this.labelControlMM2.Text = "mm";
            this.labelControlMM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControlMM.Location = new System.Drawing.Point(171, 12);
            this.labelControlMM.Name = "labelControlMM";
            this.labelControlMM.Size = new System.Drawing.Size(16, 13);
            this.labelControlMM.StyleController = this.layoutControl;
            this.labelControlMM.TabIndex = 31;
            this.labelControlMM.Text = "mm";
            this.spinEditFHeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditFHeight.Location = new System.Drawing.Point(93, 12);
            this.spinEditFHeight.Name = "spinEditFHeight";
            this.spinEditFHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditFHeight.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditFHeight.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditFHeight.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditFHeight.Size = new System.Drawing.Size(74, 20);
            this.spinEditFHeight.StyleController = this.layoutControl;
            this.spinEditFHeight.TabIndex = 30;
            this.spinEditFHeight.EditValueChanged += new System.EventHandler(this.spinEditFHeight_EditValueChanged);
            this.spinEditLRoute.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditLRoute.Location = new System.Drawing.Point(93, 36);
            this.spinEditLRoute.Name = "spinEditLRoute";
            this.spinEditLRoute.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditLRoute.Properties.MaskSettings.Set("mask", "n3");
            this.spinEditLRoute.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditLRoute.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditLRoute.Size = new System.Drawing.Size(74, 20);
            this.spinEditLRoute.StyleController = this.layoutControl;
            this.spinEditLRoute.TabIndex = 29;
            this.spinEditLRoute.EditValueChanged += new System.EventHandler(this.spinEditLRoute_EditValueChanged);
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPicture,
            this.layoutControlItemFlightAltitude,
            this.layoutControlItemDistance,
            this.emptySpaceItem,
            this.layoutControlItemMM2,
            this.layoutControlItemMM});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(549, 424);
            this.Root.TextVisible = false;
            this.layoutControlItemFlightAltitude.Control = this.spinEditFHeight;
            this.layoutControlItemFlightAltitude.CustomizationFormText = "[Flight Altitude (F)]";
            this.layoutControlItemFlightAltitude.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemFlightAltitude.Name = "layoutControlItemFlightAltitude";
            this.layoutControlItemFlightAltitude.Size = new System.Drawing.Size(159, 24);
            this.layoutControlItemFlightAltitude.Text = "Flight altitude (F)";
            this.layoutControlItemFlightAltitude.TextSize = new System.Drawing.Size(77, 13);
            this.layoutControlItemDistance.Control = this.spinEditLRoute;
            this.layoutControlItemDistance.CustomizationFormText = "[Distance (L)]";
            this.layoutControlItemDistance.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemDistance.Name = "layoutControlItemDistance";
            this.layoutControlItemDistance.Size = new System.Drawing.Size(159, 24);
            this.layoutControlItemDistance.Text = "Distance (L)";
            this.layoutControlItemDistance.TextSize = new System.Drawing.Size(77, 13);
            this.layoutControlItemMM.Control = this.labelControlMM;
            this.layoutControlItemMM.CustomizationFormText = "[MM]";
            this.layoutControlItemMM.Location = new System.Drawing.Point(159, 0);
            this.layoutControlItemMM.Name = "layoutControlItemMM";
            this.layoutControlItemMM.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM.Text = "mm";
            this.layoutControlItemMM.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMM.TextVisible = false;
            this.layoutControlItemMM2.Control = this.labelControlMM2;
            this.layoutControlItemMM2.CustomizationFormText = "[MM]";
            this.layoutControlItemMM2.Location = new System.Drawing.Point(159, 24);
            this.layoutControlItemMM2.Name = "layoutControlItemMM2";
            this.layoutControlItemMM2.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM2.Text = "mm";
            this.layoutControlItemMM2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMM2.TextVisible = false;
            this.dxErrorProvider.ContainerControl = this;
            this.svgImageBox.Location = new System.Drawing.Point(191, 12);
            this.svgImageBox.Name = "svgImageBox";
            this.svgImageBox.Size = new System.Drawing.Size(346, 400);
            this.svgImageBox.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Zoom;
            this.svgImageBox.SvgImage = ((DevExpress.Utils.Svg.SvgImage) (resources.GetObject("svgImageBox.SvgImage")));
            this.svgImageBox.TabIndex = 0;
            this.svgImageBox.Text = "svgImageBox1";
            this.layoutControlItemPicture.Control = this.svgImageBox;
            this.layoutControlItemPicture.CustomizationFormText = "[Picture]";
            this.layoutControlItemPicture.Location = new System.Drawing.Point(179, 0);
            this.layoutControlItemPicture.Name = "layoutControlItemPicture";
            this.layoutControlItemPicture.Size = new System.Drawing.Size(350, 404);
            this.layoutControlItemPicture.Text = "Picture";
            this.layoutControlItemPicture.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPicture.TextVisible = false;
            this.emptySpaceItem.AllowHotTrack = false;
            this.emptySpaceItem.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem.Name = "emptySpaceItem";
            this.emptySpaceItem.Size = new System.Drawing.Size(179, 356);
            this.emptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            base.Controls.Add(this.groupControlFlightHight);
            base.Name = "FlightHeightControl";
            base.Size = new System.Drawing.Size(553, 428);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFlightHight)).EndInit();
            this.groupControlFlightHight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLRoute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFlightAltitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).EndInit();
            base.ResumeLayout(false);

        }

    }
}
