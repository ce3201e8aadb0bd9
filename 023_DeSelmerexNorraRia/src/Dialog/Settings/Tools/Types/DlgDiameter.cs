/*
 * Shows a modal dialog that takes a blade angle and an immersion depth and works out a cut
 * diameter from them. The constructor seeds both spin editors and hands the layout to the shared
 * layout admin under the key "DlgDiameter". Leaving the angle field caps it at 120. Pressing Take
 * over computes the diameter into a field and closes the dialog with OK, and callers then read
 * Diameter, Depth and Angle.
 */
using De.Selmerex.Utility.Formulary;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Settings.Tools.Types {
    public class DlgDiameter : XtraForm {
        private SimpleButton buttonAccept;
        private SimpleButton buttonClose;
        private LabelControl labelMM;
        private ImageList imageList;
        private LabelControl labelGrade;
        private SpinEdit spinEditAngle;
        private SpinEdit spinEditDepth;
        private Layout.LayoutControlAdmin myLayoutControlAdmin;
        private LayoutControl layoutControl;
        private LayoutControlGroup Root;
        /// <summary>
        /// Written only by the Take over handler, so after Abort or closing the window Diameter
        /// reads 0.
        /// </summary>
        private double myDiameter = 0;

        public DlgDiameter(NorraRiaApp aParent, double aDepth, double aAngle) {
            InitializeComponent();
            spinEditDepth.EditValue = aDepth;
            spinEditAngle.EditValue = aAngle;
            // Attached here and not in InitializeComponent, so the designer code does not own this
            // handler.
            this.spinEditAngle.Leave += new System.EventHandler (this.textBoxExAngle_Leave);
            // Must follow InitializeComponent, because it needs the layoutControl that the
            // designer code creates.
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgDiameter");
            myLayoutControlAdmin.Init();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }
        public double Diameter {
            get{return myDiameter;}
        }

        public double Depth {
            // Unboxes the decimal that the spin editor holds, then converts it to double.
            get { return (double)(decimal)spinEditDepth.EditValue; }
            set { spinEditDepth.EditValue = value; }
        }

        public double Angle {
            get { return (double)(decimal)spinEditAngle.EditValue; }
            set { spinEditAngle.EditValue = value; }
        }

        /// <summary>
                /// Designer unterstuetzt wird - aendern Sie nicht
                /// den Inhalt der Methode mit dem Code-Editor.
                /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgDiameter));
            this.spinEditDepth = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelMM = new DevExpress.XtraEditors.LabelControl();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAccept = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditAngle = new DevExpress.XtraEditors.SpinEdit();
            this.labelGrade = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupEngraver = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemBladeAngle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGrade = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemImmersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTakeOver = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDepth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEngraver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBladeAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImmersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTakeOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // spinEditDepth
            // 
            this.spinEditDepth.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditDepth.Location = new System.Drawing.Point(105, 66);
            this.spinEditDepth.Name = "spinEditDepth";
            this.spinEditDepth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDepth.Properties.MaskSettings.Set("mask", "n3");
            this.spinEditDepth.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.FocusIn;
            this.spinEditDepth.Size = new System.Drawing.Size(262, 20);
            this.spinEditDepth.StyleController = this.layoutControl;
            this.spinEditDepth.TabIndex = 68;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelMM);
            this.layoutControl.Controls.Add(this.buttonClose);
            this.layoutControl.Controls.Add(this.buttonAccept);
            this.layoutControl.Controls.Add(this.spinEditDepth);
            this.layoutControl.Controls.Add(this.spinEditAngle);
            this.layoutControl.Controls.Add(this.labelGrade);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(422, 159);
            this.layoutControl.TabIndex = 4;
            this.layoutControl.Text = "layoutControl1";
            // 
            // labelMM
            // 
            this.labelMM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMM.Location = new System.Drawing.Point(371, 66);
            this.labelMM.Name = "labelMM";
            this.labelMM.Size = new System.Drawing.Size(16, 13);
            this.labelMM.StyleController = this.layoutControl;
            this.labelMM.TabIndex = 5;
            this.labelMM.Text = "mm";
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonClose.Location = new System.Drawing.Point(213, 125);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(197, 22);
            this.buttonClose.StyleController = this.layoutControl;
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Abort";
            // 
            // buttonAccept
            // 
            this.buttonAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonAccept.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonAccept.Location = new System.Drawing.Point(12, 125);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(197, 22);
            this.buttonAccept.StyleController = this.layoutControl;
            this.buttonAccept.TabIndex = 0;
            this.buttonAccept.Text = "Take over";
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // spinEditAngle
            // 
            this.spinEditAngle.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAngle.Location = new System.Drawing.Point(105, 42);
            this.spinEditAngle.Name = "spinEditAngle";
            this.spinEditAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAngle.Properties.MaskSettings.Set("mask", "n3");
            this.spinEditAngle.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.FocusIn;
            this.spinEditAngle.Size = new System.Drawing.Size(262, 20);
            this.spinEditAngle.StyleController = this.layoutControl;
            this.spinEditAngle.TabIndex = 67;
            // 
            // labelGrade
            // 
            this.labelGrade.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelGrade.Location = new System.Drawing.Point(371, 42);
            this.labelGrade.Name = "labelGrade";
            this.labelGrade.Size = new System.Drawing.Size(27, 13);
            this.labelGrade.StyleController = this.layoutControl;
            this.labelGrade.TabIndex = 2;
            this.labelGrade.Text = "grade";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupEngraver,
            this.layoutControlItemTakeOver,
            this.layoutControlItemAbort,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(422, 159);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroupEngraver
            // 
            this.layoutControlGroupEngraver.CustomizationFormText = "[Engraver]";
            this.layoutControlGroupEngraver.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBladeAngle,
            this.layoutControlItemGrade,
            this.layoutControlItemImmersion,
            this.layoutControlItemMM});
            this.layoutControlGroupEngraver.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupEngraver.Name = "layoutControlGroupEngraver";
            this.layoutControlGroupEngraver.Size = new System.Drawing.Size(402, 90);
            this.layoutControlGroupEngraver.Text = "Engraver";
            // 
            // layoutControlItemBladeAngle
            // 
            this.layoutControlItemBladeAngle.Control = this.spinEditAngle;
            this.layoutControlItemBladeAngle.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemBladeAngle.Name = "layoutControlItemBladeAngle";
            this.layoutControlItemBladeAngle.Size = new System.Drawing.Size(347, 24);
            this.layoutControlItemBladeAngle.Text = "Blade angle";
            this.layoutControlItemBladeAngle.TextSize = new System.Drawing.Size(77, 13);
            // 
            // layoutControlItemGrade
            // 
            this.layoutControlItemGrade.Control = this.labelGrade;
            this.layoutControlItemGrade.CustomizationFormText = "[Grade]";
            this.layoutControlItemGrade.Location = new System.Drawing.Point(347, 0);
            this.layoutControlItemGrade.Name = "layoutControlItemGrade";
            this.layoutControlItemGrade.Size = new System.Drawing.Size(31, 24);
            this.layoutControlItemGrade.Text = "grade";
            this.layoutControlItemGrade.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGrade.TextVisible = false;
            // 
            // layoutControlItemImmersion
            // 
            this.layoutControlItemImmersion.Control = this.spinEditDepth;
            this.layoutControlItemImmersion.CustomizationFormText = "[Immersion depth]";
            this.layoutControlItemImmersion.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemImmersion.Name = "layoutControlItemImmersion";
            this.layoutControlItemImmersion.Size = new System.Drawing.Size(347, 24);
            this.layoutControlItemImmersion.Text = "Immersion depth";
            this.layoutControlItemImmersion.TextSize = new System.Drawing.Size(77, 13);
            // 
            // layoutControlItemMM
            // 
            this.layoutControlItemMM.Control = this.labelMM;
            this.layoutControlItemMM.CustomizationFormText = "[MM]";
            this.layoutControlItemMM.Location = new System.Drawing.Point(347, 24);
            this.layoutControlItemMM.Name = "layoutControlItemMM";
            this.layoutControlItemMM.Size = new System.Drawing.Size(31, 24);
            this.layoutControlItemMM.Text = "mm";
            this.layoutControlItemMM.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMM.TextVisible = false;
            // 
            // layoutControlItemTakeOver
            // 
            this.layoutControlItemTakeOver.Control = this.buttonAccept;
            this.layoutControlItemTakeOver.CustomizationFormText = "[Take Over Button]";
            this.layoutControlItemTakeOver.Location = new System.Drawing.Point(0, 113);
            this.layoutControlItemTakeOver.Name = "layoutControlItemTakeOver";
            this.layoutControlItemTakeOver.Size = new System.Drawing.Size(201, 26);
            this.layoutControlItemTakeOver.Text = "Take over";
            this.layoutControlItemTakeOver.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTakeOver.TextVisible = false;
            // 
            // layoutControlItemAbort
            // 
            this.layoutControlItemAbort.Control = this.buttonClose;
            this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
            this.layoutControlItemAbort.Location = new System.Drawing.Point(201, 113);
            this.layoutControlItemAbort.Name = "layoutControlItemAbort";
            this.layoutControlItemAbort.Size = new System.Drawing.Size(201, 26);
            this.layoutControlItemAbort.Text = "Abort";
            this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAbort.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 90);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(402, 23);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.White;
            this.imageList.Images.SetKeyName(0, "toolPoint.ico");
            // 
            // DlgDiameter
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(422, 159);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgDiameter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Calculate the diameter";
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDepth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEngraver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBladeAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImmersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTakeOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

                }

        private LayoutControlGroup layoutControlGroupEngraver;
        private LayoutControlItem layoutControlItemBladeAngle;
        private LayoutControlItem layoutControlItemGrade;
        private LayoutControlItem layoutControlItemImmersion;
        private LayoutControlItem layoutControlItemMM;
        private LayoutControlItem layoutControlItemTakeOver;
        private LayoutControlItem layoutControlItemAbort;
        private EmptySpaceItem emptySpaceItem2;
        private System.ComponentModel.IContainer components;

        private void buttonAccept_Click(object sender, EventArgs e) {
            // Diameter = 2 * depth * tan(Radian(angle / 2)). For example, angle 90 and depth 0.5
            // give 2 * 0.5 * tan(Radian(45)).
            myDiameter = Math.Tan(MathEx.Radian((double)(decimal)spinEditAngle.EditValue / 2)) * (double)(decimal)spinEditDepth.EditValue * 2;
        }

        private void textBoxExAngle_Leave(object sender, System.EventArgs e) {
            // Only an upper bound is applied, so negative or zero angles are kept as typed.
            if ((double)(decimal)spinEditAngle.EditValue > 120) {
                spinEditAngle.EditValue = 120.0m;
            }
        }
    }
}
