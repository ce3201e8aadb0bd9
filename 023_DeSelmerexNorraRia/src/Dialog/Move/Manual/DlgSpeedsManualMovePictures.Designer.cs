using De.Selmerex.Layout;
using De.Selmerex.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraNavBar;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Move.Manual
{
    public class DlgSpeedsManualMovePictures : XtraForm
    {
        public DevExpress.XtraEditors.SpinEdit SpeedXY1Control
        {
            get { return floatingUpDownSpeedXY1; }
        }
        public decimal SpeedXY1
        {
            get { return (decimal)floatingUpDownSpeedXY1.EditValue; }
            set { floatingUpDownSpeedXY1.EditValue = value; }
        }

        public DevExpress.XtraEditors.SpinEdit SpeedXY2Control
        {
            get { return floatingUpDownSpeedXY11; }
        }
        public decimal SpeedXY2
        {
            get { return (decimal)floatingUpDownSpeedXY11.EditValue; }
            set { floatingUpDownSpeedXY11.EditValue = value; }
        }

        public DevExpress.XtraEditors.SpinEdit SpeedXY3Control
        {
            get { return floatingUpDownSpeedXY111; }
        }
        public decimal SpeedXY3
        {
            get { return (decimal)floatingUpDownSpeedXY111.EditValue; }
            set { floatingUpDownSpeedXY111.EditValue = value; }
        }

        public DevExpress.XtraEditors.SpinEdit SpeedZ1Control
        {
            get { return floatingUpDownSpeedZ1; }
        }
        public decimal SpeedZ1
        {
            get { return (decimal)floatingUpDownSpeedZ1.EditValue; }
            set { floatingUpDownSpeedZ1.EditValue = value; }
        }

        public DevExpress.XtraEditors.SpinEdit SpeedZ2Control
        {
            get { return floatingUpDownSpeedZ11; }
        }
        public decimal SpeedZ2
        {
            get { return (decimal)floatingUpDownSpeedZ11.EditValue; }
            set { floatingUpDownSpeedZ11.EditValue = value; }
        }

        public DevExpress.XtraEditors.SpinEdit SpeedZ3Control
        {
            get { return floatingUpDownSpeedZ111; }
        }
        public decimal SpeedZ3
        {
            get { return (decimal)floatingUpDownSpeedZ111.EditValue; }
            set { floatingUpDownSpeedZ111.EditValue = value; }
        }

        public DevExpress.XtraEditors.SpinEdit SpeedA1Control
        {
            get { return floatingUpDownSpeedA1; }
        }
        public decimal SpeedA1
        {
            get { return (decimal)floatingUpDownSpeedA1.EditValue; }
            set { floatingUpDownSpeedA1.EditValue = value; }
        }

        public DevExpress.XtraEditors.SpinEdit SpeedA2Control
        {
            get { return floatingUpDownSpeedA11; }
        }
        public decimal SpeedA2
        {
            get { return (decimal)floatingUpDownSpeedA11.EditValue; }
            set { floatingUpDownSpeedA11.EditValue = value; }
        }

        public DevExpress.XtraEditors.SpinEdit SpeedA3Control
        {
            get { return floatingUpDownSpeedA111; }
        }
        public decimal SpeedA3
        {
            get { return (decimal)floatingUpDownSpeedA111.EditValue; }
            set { floatingUpDownSpeedA111.EditValue = value; }
        }

        public DevExpress.XtraEditors.SpinEdit SpeedB1Control
        {
            get { return floatingUpDownSpeedB1; }
        }
        public decimal SpeedB1
        {
            get { return (decimal)floatingUpDownSpeedB1.EditValue; }
            set { floatingUpDownSpeedB1.EditValue = value; }
        }

        public DevExpress.XtraEditors.SpinEdit SpeedB2Control
        {
            get { return floatingUpDownSpeedB11; }
        }
        public decimal SpeedB2
        {
            get { return (decimal)floatingUpDownSpeedB11.EditValue; }
            set { floatingUpDownSpeedB11.EditValue = value; }
        }

        public DevExpress.XtraEditors.SpinEdit SpeedB3Control
        {
            get { return floatingUpDownSpeedB111; }
        }
        public decimal SpeedB3
        {
            get { return (decimal)floatingUpDownSpeedB111.EditValue; }
            set { floatingUpDownSpeedB111.EditValue = value; }
        }

        private LayoutControlAdmin myLayoutControlAdmin;

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SpinEdit floatingUpDownSpeedB1;
        private DevExpress.XtraEditors.SpinEdit floatingUpDownSpeedA1;
        private DevExpress.XtraEditors.SpinEdit floatingUpDownSpeedZ1;
        private DevExpress.XtraEditors.SpinEdit floatingUpDownSpeedXY1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpeedXY1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZ1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemA1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemB1;
        private DevExpress.XtraEditors.SpinEdit floatingUpDownSpeedXY11;
        private DevExpress.XtraEditors.SpinEdit floatingUpDownSpeedZ11;
        private DevExpress.XtraEditors.SpinEdit floatingUpDownSpeedA11;
        private DevExpress.XtraEditors.SpinEdit floatingUpDownSpeedB11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpeedXY2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZ2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemA2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemB2;
        private DevExpress.XtraEditors.SpinEdit floatingUpDownSpeedXY111;
        private DevExpress.XtraEditors.SpinEdit floatingUpDownSpeedZ111;
        private DevExpress.XtraEditors.SpinEdit floatingUpDownSpeedA111;
        private DevExpress.XtraEditors.SpinEdit floatingUpDownSpeedB111;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpeedXY3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZ3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemA3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemB3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;

        public DlgSpeedsManualMovePictures(NorraRiaApp aParent)
        {
            InitializeComponent();

            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgSpeedsManualMovePictures");
            myLayoutControlAdmin.Init();

            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(floatingUpDownSpeedXY1);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(floatingUpDownSpeedXY11);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(floatingUpDownSpeedXY111);

            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(floatingUpDownSpeedZ1);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(floatingUpDownSpeedZ11);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(floatingUpDownSpeedZ111);

            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(floatingUpDownSpeedA1);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(floatingUpDownSpeedA11);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(floatingUpDownSpeedA111);

            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(floatingUpDownSpeedB1);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(floatingUpDownSpeedB11);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(floatingUpDownSpeedB111);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (myLayoutControlAdmin != null)
            {
                myLayoutControlAdmin.Dispose();
                myLayoutControlAdmin = null;
            }

            base.OnClosing(e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.floatingUpDownSpeedB1 = new DevExpress.XtraEditors.SpinEdit();
            this.floatingUpDownSpeedA1 = new DevExpress.XtraEditors.SpinEdit();
            this.floatingUpDownSpeedZ1 = new DevExpress.XtraEditors.SpinEdit();
            this.floatingUpDownSpeedXY1 = new DevExpress.XtraEditors.SpinEdit();
            this.floatingUpDownSpeedXY11 = new DevExpress.XtraEditors.SpinEdit();
            this.floatingUpDownSpeedZ11 = new DevExpress.XtraEditors.SpinEdit();
            this.floatingUpDownSpeedA11 = new DevExpress.XtraEditors.SpinEdit();
            this.floatingUpDownSpeedB11 = new DevExpress.XtraEditors.SpinEdit();
            this.floatingUpDownSpeedXY111 = new DevExpress.XtraEditors.SpinEdit();
            this.floatingUpDownSpeedZ111 = new DevExpress.XtraEditors.SpinEdit();
            this.floatingUpDownSpeedA111 = new DevExpress.XtraEditors.SpinEdit();
            this.floatingUpDownSpeedB111 = new DevExpress.XtraEditors.SpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSpeedXY1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSpeedXY2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemZ2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemA2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemB2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSpeedXY3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemZ3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemA3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemB3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemB1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemA1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemZ1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedB1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedA1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedZ1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedXY1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedXY11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedZ11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedA11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedB11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedXY111.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedZ111.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedA111.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedB111.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeedXY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeedXY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeedXY3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomization = true;
            this.layoutControl.Controls.Add(this.simpleButtonClose);
            this.layoutControl.Controls.Add(this.floatingUpDownSpeedB1);
            this.layoutControl.Controls.Add(this.floatingUpDownSpeedA1);
            this.layoutControl.Controls.Add(this.floatingUpDownSpeedZ1);
            this.layoutControl.Controls.Add(this.floatingUpDownSpeedXY1);
            this.layoutControl.Controls.Add(this.floatingUpDownSpeedXY11);
            this.layoutControl.Controls.Add(this.floatingUpDownSpeedZ11);
            this.layoutControl.Controls.Add(this.floatingUpDownSpeedA11);
            this.layoutControl.Controls.Add(this.floatingUpDownSpeedB11);
            this.layoutControl.Controls.Add(this.floatingUpDownSpeedXY111);
            this.layoutControl.Controls.Add(this.floatingUpDownSpeedZ111);
            this.layoutControl.Controls.Add(this.floatingUpDownSpeedA111);
            this.layoutControl.Controls.Add(this.floatingUpDownSpeedB111);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1091, 279, 650, 400);
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(390, 128);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonClose
            // 
            this.simpleButtonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonClose.Location = new System.Drawing.Point(12, 94);
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Size = new System.Drawing.Size(366, 22);
            this.simpleButtonClose.StyleController = this.layoutControl;
            this.simpleButtonClose.TabIndex = 10;
            this.simpleButtonClose.Text = "OK";
            // 
            // floatingUpDownSpeedB1
            // 
            this.floatingUpDownSpeedB1.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.floatingUpDownSpeedB1.Location = new System.Drawing.Point(306, 12);
            this.floatingUpDownSpeedB1.Name = "floatingUpDownSpeedB1";
            this.floatingUpDownSpeedB1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.floatingUpDownSpeedB1.Properties.Mask.EditMask = "f3";
            this.floatingUpDownSpeedB1.Size = new System.Drawing.Size(72, 20);
            this.floatingUpDownSpeedB1.StyleController = this.layoutControl;
            this.floatingUpDownSpeedB1.TabIndex = 9;
            this.floatingUpDownSpeedB1.Visible = false;
            // 
            // floatingUpDownSpeedA1
            // 
            this.floatingUpDownSpeedA1.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.floatingUpDownSpeedA1.Location = new System.Drawing.Point(228, 12);
            this.floatingUpDownSpeedA1.Name = "floatingUpDownSpeedA1";
            this.floatingUpDownSpeedA1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.floatingUpDownSpeedA1.Properties.Mask.EditMask = "f3";
            this.floatingUpDownSpeedA1.Size = new System.Drawing.Size(50, 20);
            this.floatingUpDownSpeedA1.StyleController = this.layoutControl;
            this.floatingUpDownSpeedA1.TabIndex = 7;
            this.floatingUpDownSpeedA1.Visible = false;
            // 
            // floatingUpDownSpeedZ1
            // 
            this.floatingUpDownSpeedZ1.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.floatingUpDownSpeedZ1.Location = new System.Drawing.Point(162, 12);
            this.floatingUpDownSpeedZ1.Name = "floatingUpDownSpeedZ1";
            this.floatingUpDownSpeedZ1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.floatingUpDownSpeedZ1.Properties.Mask.EditMask = "f3";
            this.floatingUpDownSpeedZ1.Size = new System.Drawing.Size(50, 20);
            this.floatingUpDownSpeedZ1.StyleController = this.layoutControl;
            this.floatingUpDownSpeedZ1.TabIndex = 5;
            // 
            // floatingUpDownSpeedXY1
            // 
            this.floatingUpDownSpeedXY1.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.floatingUpDownSpeedXY1.Location = new System.Drawing.Point(48, 12);
            this.floatingUpDownSpeedXY1.Name = "floatingUpDownSpeedXY1";
            this.floatingUpDownSpeedXY1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.floatingUpDownSpeedXY1.Properties.Mask.EditMask = "f3";
            this.floatingUpDownSpeedXY1.Size = new System.Drawing.Size(98, 20);
            this.floatingUpDownSpeedXY1.StyleController = this.layoutControl;
            this.floatingUpDownSpeedXY1.TabIndex = 4;
            // 
            // floatingUpDownSpeedXY11
            // 
            this.floatingUpDownSpeedXY11.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.floatingUpDownSpeedXY11.Location = new System.Drawing.Point(48, 36);
            this.floatingUpDownSpeedXY11.Name = "floatingUpDownSpeedXY11";
            this.floatingUpDownSpeedXY11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.floatingUpDownSpeedXY11.Properties.Mask.EditMask = "f3";
            this.floatingUpDownSpeedXY11.Size = new System.Drawing.Size(98, 20);
            this.floatingUpDownSpeedXY11.StyleController = this.layoutControl;
            this.floatingUpDownSpeedXY11.TabIndex = 4;
            // 
            // floatingUpDownSpeedZ11
            // 
            this.floatingUpDownSpeedZ11.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.floatingUpDownSpeedZ11.Location = new System.Drawing.Point(162, 36);
            this.floatingUpDownSpeedZ11.Name = "floatingUpDownSpeedZ11";
            this.floatingUpDownSpeedZ11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.floatingUpDownSpeedZ11.Properties.Mask.EditMask = "f3";
            this.floatingUpDownSpeedZ11.Size = new System.Drawing.Size(50, 20);
            this.floatingUpDownSpeedZ11.StyleController = this.layoutControl;
            this.floatingUpDownSpeedZ11.TabIndex = 5;
            // 
            // floatingUpDownSpeedA11
            // 
            this.floatingUpDownSpeedA11.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.floatingUpDownSpeedA11.Location = new System.Drawing.Point(228, 36);
            this.floatingUpDownSpeedA11.Name = "floatingUpDownSpeedA11";
            this.floatingUpDownSpeedA11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.floatingUpDownSpeedA11.Properties.Mask.EditMask = "f3";
            this.floatingUpDownSpeedA11.Size = new System.Drawing.Size(50, 20);
            this.floatingUpDownSpeedA11.StyleController = this.layoutControl;
            this.floatingUpDownSpeedA11.TabIndex = 7;
            this.floatingUpDownSpeedA11.Visible = false;
            // 
            // floatingUpDownSpeedB11
            // 
            this.floatingUpDownSpeedB11.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.floatingUpDownSpeedB11.Location = new System.Drawing.Point(306, 36);
            this.floatingUpDownSpeedB11.Name = "floatingUpDownSpeedB11";
            this.floatingUpDownSpeedB11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.floatingUpDownSpeedB11.Properties.Mask.EditMask = "f3";
            this.floatingUpDownSpeedB11.Size = new System.Drawing.Size(72, 20);
            this.floatingUpDownSpeedB11.StyleController = this.layoutControl;
            this.floatingUpDownSpeedB11.TabIndex = 9;
            this.floatingUpDownSpeedB11.Visible = false;
            // 
            // floatingUpDownSpeedXY111
            // 
            this.floatingUpDownSpeedXY111.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.floatingUpDownSpeedXY111.Location = new System.Drawing.Point(48, 60);
            this.floatingUpDownSpeedXY111.Name = "floatingUpDownSpeedXY111";
            this.floatingUpDownSpeedXY111.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.floatingUpDownSpeedXY111.Properties.Mask.EditMask = "f3";
            this.floatingUpDownSpeedXY111.Size = new System.Drawing.Size(98, 20);
            this.floatingUpDownSpeedXY111.StyleController = this.layoutControl;
            this.floatingUpDownSpeedXY111.TabIndex = 4;
            // 
            // floatingUpDownSpeedZ111
            // 
            this.floatingUpDownSpeedZ111.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.floatingUpDownSpeedZ111.Location = new System.Drawing.Point(162, 60);
            this.floatingUpDownSpeedZ111.Name = "floatingUpDownSpeedZ111";
            this.floatingUpDownSpeedZ111.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.floatingUpDownSpeedZ111.Properties.Mask.EditMask = "f3";
            this.floatingUpDownSpeedZ111.Size = new System.Drawing.Size(50, 20);
            this.floatingUpDownSpeedZ111.StyleController = this.layoutControl;
            this.floatingUpDownSpeedZ111.TabIndex = 5;
            // 
            // floatingUpDownSpeedA111
            // 
            this.floatingUpDownSpeedA111.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.floatingUpDownSpeedA111.Location = new System.Drawing.Point(228, 60);
            this.floatingUpDownSpeedA111.Name = "floatingUpDownSpeedA111";
            this.floatingUpDownSpeedA111.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.floatingUpDownSpeedA111.Properties.Mask.EditMask = "f3";
            this.floatingUpDownSpeedA111.Size = new System.Drawing.Size(50, 20);
            this.floatingUpDownSpeedA111.StyleController = this.layoutControl;
            this.floatingUpDownSpeedA111.TabIndex = 7;
            this.floatingUpDownSpeedA111.Visible = false;
            // 
            // floatingUpDownSpeedB111
            // 
            this.floatingUpDownSpeedB111.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.floatingUpDownSpeedB111.Location = new System.Drawing.Point(306, 60);
            this.floatingUpDownSpeedB111.Name = "floatingUpDownSpeedB111";
            this.floatingUpDownSpeedB111.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.floatingUpDownSpeedB111.Properties.Mask.EditMask = "f3";
            this.floatingUpDownSpeedB111.Size = new System.Drawing.Size(72, 20);
            this.floatingUpDownSpeedB111.StyleController = this.layoutControl;
            this.floatingUpDownSpeedB111.TabIndex = 9;
            this.floatingUpDownSpeedB111.Visible = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSpeedXY1,
            this.layoutControlItemSpeedXY2,
            this.layoutControlItemZ2,
            this.layoutControlItemA2,
            this.layoutControlItemB2,
            this.layoutControlItemSpeedXY3,
            this.layoutControlItemZ3,
            this.layoutControlItemA3,
            this.layoutControlItemB3,
            this.layoutControlItemB1,
            this.layoutControlItemA1,
            this.layoutControlItemZ1,
            this.emptySpaceItem1,
            this.layoutControlItemOK});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(390, 128);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemSpeedXY1
            // 
            this.layoutControlItemSpeedXY1.Control = this.floatingUpDownSpeedXY1;
            this.layoutControlItemSpeedXY1.CustomizationFormText = "[X1/Y1 - Speed]";
            this.layoutControlItemSpeedXY1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSpeedXY1.MinSize = new System.Drawing.Size(88, 24);
            this.layoutControlItemSpeedXY1.Name = "layoutControlItemSpeedXY1";
            this.layoutControlItemSpeedXY1.Size = new System.Drawing.Size(138, 24);
            this.layoutControlItemSpeedXY1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSpeedXY1.Text = "1. X/Y";
            this.layoutControlItemSpeedXY1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignInLayoutControl;
            this.layoutControlItemSpeedXY1.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItemSpeedXY1.TextToControlDistance = 5;
            // 
            // layoutControlItemSpeedXY2
            // 
            this.layoutControlItemSpeedXY2.Control = this.floatingUpDownSpeedXY11;
            this.layoutControlItemSpeedXY2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemSpeedXY2.CustomizationFormText = "[X2/Y2 - Speed]";
            this.layoutControlItemSpeedXY2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemSpeedXY2.MinSize = new System.Drawing.Size(88, 24);
            this.layoutControlItemSpeedXY2.Name = "layoutControlItemSpeedXY2";
            this.layoutControlItemSpeedXY2.Size = new System.Drawing.Size(138, 24);
            this.layoutControlItemSpeedXY2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSpeedXY2.Text = "2. X/Y";
            this.layoutControlItemSpeedXY2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignInLayoutControl;
            this.layoutControlItemSpeedXY2.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItemSpeedXY2.TextToControlDistance = 5;
            // 
            // layoutControlItemZ2
            // 
            this.layoutControlItemZ2.Control = this.floatingUpDownSpeedZ11;
            this.layoutControlItemZ2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemZ2.CustomizationFormText = "[Z2 - Speed]";
            this.layoutControlItemZ2.Location = new System.Drawing.Point(138, 24);
            this.layoutControlItemZ2.Name = "layoutControlItemZ2";
            this.layoutControlItemZ2.Size = new System.Drawing.Size(66, 24);
            this.layoutControlItemZ2.Text = "Z";
            this.layoutControlItemZ2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignInLayoutControl;
            this.layoutControlItemZ2.TextSize = new System.Drawing.Size(7, 13);
            this.layoutControlItemZ2.TextToControlDistance = 5;
            // 
            // layoutControlItemA2
            // 
            this.layoutControlItemA2.Control = this.floatingUpDownSpeedA11;
            this.layoutControlItemA2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemA2.CustomizationFormText = "[A2 - Speed]";
            this.layoutControlItemA2.Location = new System.Drawing.Point(204, 24);
            this.layoutControlItemA2.MinSize = new System.Drawing.Size(66, 24);
            this.layoutControlItemA2.Name = "layoutControlItemA2";
            this.layoutControlItemA2.Size = new System.Drawing.Size(66, 24);
            this.layoutControlItemA2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemA2.Text = "A";
            this.layoutControlItemA2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignInLayoutControl;
            this.layoutControlItemA2.TextSize = new System.Drawing.Size(7, 13);
            this.layoutControlItemA2.TextToControlDistance = 5;
            // 
            // layoutControlItemB2
            // 
            this.layoutControlItemB2.Control = this.floatingUpDownSpeedB11;
            this.layoutControlItemB2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemB2.CustomizationFormText = "[B2/C2 - Speed]";
            this.layoutControlItemB2.Location = new System.Drawing.Point(270, 24);
            this.layoutControlItemB2.MinSize = new System.Drawing.Size(65, 24);
            this.layoutControlItemB2.Name = "layoutControlItemB2";
            this.layoutControlItemB2.Size = new System.Drawing.Size(100, 24);
            this.layoutControlItemB2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemB2.Text = "B/C";
            this.layoutControlItemB2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignInLayoutControl;
            this.layoutControlItemB2.TextSize = new System.Drawing.Size(19, 13);
            this.layoutControlItemB2.TextToControlDistance = 5;
            // 
            // layoutControlItemSpeedXY3
            // 
            this.layoutControlItemSpeedXY3.Control = this.floatingUpDownSpeedXY111;
            this.layoutControlItemSpeedXY3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemSpeedXY3.CustomizationFormText = "[X3/Y3 - Speed]";
            this.layoutControlItemSpeedXY3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemSpeedXY3.MinSize = new System.Drawing.Size(88, 24);
            this.layoutControlItemSpeedXY3.Name = "layoutControlItemSpeedXY3";
            this.layoutControlItemSpeedXY3.Size = new System.Drawing.Size(138, 24);
            this.layoutControlItemSpeedXY3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSpeedXY3.Text = "3. X/Y";
            this.layoutControlItemSpeedXY3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignInLayoutControl;
            this.layoutControlItemSpeedXY3.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItemSpeedXY3.TextToControlDistance = 5;
            // 
            // layoutControlItemZ3
            // 
            this.layoutControlItemZ3.Control = this.floatingUpDownSpeedZ111;
            this.layoutControlItemZ3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemZ3.CustomizationFormText = "[Z3 - Speed]";
            this.layoutControlItemZ3.Location = new System.Drawing.Point(138, 48);
            this.layoutControlItemZ3.Name = "layoutControlItemZ3";
            this.layoutControlItemZ3.Size = new System.Drawing.Size(66, 24);
            this.layoutControlItemZ3.Text = "Z";
            this.layoutControlItemZ3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignInLayoutControl;
            this.layoutControlItemZ3.TextSize = new System.Drawing.Size(7, 13);
            this.layoutControlItemZ3.TextToControlDistance = 5;
            // 
            // layoutControlItemA3
            // 
            this.layoutControlItemA3.Control = this.floatingUpDownSpeedA111;
            this.layoutControlItemA3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemA3.CustomizationFormText = "[A3 - Speed]";
            this.layoutControlItemA3.Location = new System.Drawing.Point(204, 48);
            this.layoutControlItemA3.MinSize = new System.Drawing.Size(66, 24);
            this.layoutControlItemA3.Name = "layoutControlItemA3";
            this.layoutControlItemA3.Size = new System.Drawing.Size(66, 24);
            this.layoutControlItemA3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemA3.Text = "A";
            this.layoutControlItemA3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignInLayoutControl;
            this.layoutControlItemA3.TextSize = new System.Drawing.Size(7, 13);
            this.layoutControlItemA3.TextToControlDistance = 5;
            // 
            // layoutControlItemB3
            // 
            this.layoutControlItemB3.Control = this.floatingUpDownSpeedB111;
            this.layoutControlItemB3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemB3.CustomizationFormText = "[B3/C3 - Speed]";
            this.layoutControlItemB3.Location = new System.Drawing.Point(270, 48);
            this.layoutControlItemB3.MinSize = new System.Drawing.Size(65, 24);
            this.layoutControlItemB3.Name = "layoutControlItemB3";
            this.layoutControlItemB3.Size = new System.Drawing.Size(100, 24);
            this.layoutControlItemB3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemB3.Text = "B/C";
            this.layoutControlItemB3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignInLayoutControl;
            this.layoutControlItemB3.TextSize = new System.Drawing.Size(19, 13);
            this.layoutControlItemB3.TextToControlDistance = 5;
            // 
            // layoutControlItemB1
            // 
            this.layoutControlItemB1.Control = this.floatingUpDownSpeedB1;
            this.layoutControlItemB1.CustomizationFormText = "[B1/C1 - Speed]";
            this.layoutControlItemB1.Location = new System.Drawing.Point(270, 0);
            this.layoutControlItemB1.MinSize = new System.Drawing.Size(65, 24);
            this.layoutControlItemB1.Name = "layoutControlItemB1";
            this.layoutControlItemB1.Size = new System.Drawing.Size(100, 24);
            this.layoutControlItemB1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemB1.Text = "B/C";
            this.layoutControlItemB1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignInLayoutControl;
            this.layoutControlItemB1.TextSize = new System.Drawing.Size(19, 13);
            this.layoutControlItemB1.TextToControlDistance = 5;
            // 
            // layoutControlItemA1
            // 
            this.layoutControlItemA1.Control = this.floatingUpDownSpeedA1;
            this.layoutControlItemA1.CustomizationFormText = "[A1 - Speed]";
            this.layoutControlItemA1.Location = new System.Drawing.Point(204, 0);
            this.layoutControlItemA1.MinSize = new System.Drawing.Size(66, 24);
            this.layoutControlItemA1.Name = "layoutControlItemA1";
            this.layoutControlItemA1.Size = new System.Drawing.Size(66, 24);
            this.layoutControlItemA1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemA1.Text = "A";
            this.layoutControlItemA1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignInLayoutControl;
            this.layoutControlItemA1.TextSize = new System.Drawing.Size(7, 13);
            this.layoutControlItemA1.TextToControlDistance = 5;
            // 
            // layoutControlItemZ1
            // 
            this.layoutControlItemZ1.Control = this.floatingUpDownSpeedZ1;
            this.layoutControlItemZ1.CustomizationFormText = "[Z1 - Speed]";
            this.layoutControlItemZ1.Location = new System.Drawing.Point(138, 0);
            this.layoutControlItemZ1.Name = "layoutControlItemZ1";
            this.layoutControlItemZ1.Size = new System.Drawing.Size(66, 24);
            this.layoutControlItemZ1.Text = "Z";
            this.layoutControlItemZ1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignInLayoutControl;
            this.layoutControlItemZ1.TextSize = new System.Drawing.Size(7, 13);
            this.layoutControlItemZ1.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(370, 10);
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.simpleButtonClose;
            this.layoutControlItemOK.CustomizationFormText = "[OK - Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(370, 26);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // DlgSpeedsManualMovePictures
            // 
            this.ClientSize = new System.Drawing.Size(390, 128);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgSpeedsManualMovePictures";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Speed settings";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedB1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedA1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedZ1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedXY1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedXY11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedZ11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedA11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedB11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedXY111.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedZ111.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedA111.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedB111.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeedXY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeedXY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeedXY3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
