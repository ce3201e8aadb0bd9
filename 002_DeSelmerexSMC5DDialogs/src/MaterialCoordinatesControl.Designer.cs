namespace De.Selmerex.SMC5D.Dialogs
{
    partial class MaterialCoordinatesControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.spinEditX = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.spinEditC = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonC = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditB = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonB = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditA = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonA = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditZ = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonZ = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditY = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonY = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonX = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemRX = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemRXCoordinate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRYCoordinate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRZCoordinate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRACoordinate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRBCoordinate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRC = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRCCoordinate = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRXCoordinate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRYCoordinate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRZCoordinate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRACoordinate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRBCoordinate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRCCoordinate)).BeginInit();
            this.SuspendLayout();
            // 
            // spinEditX
            // 
            this.spinEditX.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditX.Location = new System.Drawing.Point(577, 12);
            this.spinEditX.Name = "spinEditX";
            this.spinEditX.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
            this.spinEditX.Properties.Appearance.Options.UseFont = true;
            this.spinEditX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditX.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditX.Properties.Mask.EditMask = "f3";
            this.spinEditX.Size = new System.Drawing.Size(562, 58);
            this.spinEditX.StyleController = this.layoutControl;
            this.spinEditX.TabIndex = 1;
            this.spinEditX.TabStop = false;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.spinEditC);
            this.layoutControl.Controls.Add(this.simpleButtonC);
            this.layoutControl.Controls.Add(this.spinEditB);
            this.layoutControl.Controls.Add(this.simpleButtonB);
            this.layoutControl.Controls.Add(this.spinEditA);
            this.layoutControl.Controls.Add(this.simpleButtonA);
            this.layoutControl.Controls.Add(this.spinEditZ);
            this.layoutControl.Controls.Add(this.simpleButtonZ);
            this.layoutControl.Controls.Add(this.spinEditY);
            this.layoutControl.Controls.Add(this.simpleButtonY);
            this.layoutControl.Controls.Add(this.spinEditX);
            this.layoutControl.Controls.Add(this.simpleButtonX);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(1151, 514);
            this.layoutControl.TabIndex = 6;
            this.layoutControl.Text = "layoutControl1";
            // 
            // spinEditC
            // 
            this.spinEditC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEditC.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditC.Location = new System.Drawing.Point(577, 322);
            this.spinEditC.Name = "spinEditC";
            this.spinEditC.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
            this.spinEditC.Properties.Appearance.Options.UseFont = true;
            this.spinEditC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditC.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditC.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditC.Size = new System.Drawing.Size(562, 58);
            this.spinEditC.StyleController = this.layoutControl;
            this.spinEditC.TabIndex = 1;
            this.spinEditC.TabStop = false;
            // 
            // simpleButtonC
            // 
            this.simpleButtonC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonC.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
            this.simpleButtonC.Appearance.Options.UseFont = true;
            this.simpleButtonC.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.simpleButtonC.Location = new System.Drawing.Point(12, 322);
            this.simpleButtonC.Name = "simpleButtonC";
            this.simpleButtonC.Size = new System.Drawing.Size(561, 57);
            this.simpleButtonC.StyleController = this.layoutControl;
            this.simpleButtonC.TabIndex = 0;
            this.simpleButtonC.Text = "RC";
            this.simpleButtonC.Click += new System.EventHandler(this.simpleButtonC_Click);
            // 
            // spinEditB
            // 
            this.spinEditB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEditB.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditB.Location = new System.Drawing.Point(577, 260);
            this.spinEditB.Name = "spinEditB";
            this.spinEditB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
            this.spinEditB.Properties.Appearance.Options.UseFont = true;
            this.spinEditB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditB.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditB.Properties.Mask.EditMask = "f3";
            this.spinEditB.Size = new System.Drawing.Size(562, 58);
            this.spinEditB.StyleController = this.layoutControl;
            this.spinEditB.TabIndex = 1;
            this.spinEditB.TabStop = false;
            // 
            // simpleButtonB
            // 
            this.simpleButtonB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonB.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
            this.simpleButtonB.Appearance.Options.UseFont = true;
            this.simpleButtonB.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.simpleButtonB.Location = new System.Drawing.Point(12, 260);
            this.simpleButtonB.Name = "simpleButtonB";
            this.simpleButtonB.Size = new System.Drawing.Size(561, 57);
            this.simpleButtonB.StyleController = this.layoutControl;
            this.simpleButtonB.TabIndex = 0;
            this.simpleButtonB.Text = "RB";
            this.simpleButtonB.Click += new System.EventHandler(this.simpleButtonB_Click);
            // 
            // spinEditA
            // 
            this.spinEditA.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditA.Location = new System.Drawing.Point(577, 198);
            this.spinEditA.Name = "spinEditA";
            this.spinEditA.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
            this.spinEditA.Properties.Appearance.Options.UseFont = true;
            this.spinEditA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditA.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditA.Properties.Mask.EditMask = "f3";
            this.spinEditA.Size = new System.Drawing.Size(562, 58);
            this.spinEditA.StyleController = this.layoutControl;
            this.spinEditA.TabIndex = 1;
            this.spinEditA.TabStop = false;
            // 
            // simpleButtonA
            // 
            this.simpleButtonA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonA.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
            this.simpleButtonA.Appearance.Options.UseFont = true;
            this.simpleButtonA.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.simpleButtonA.Location = new System.Drawing.Point(12, 198);
            this.simpleButtonA.Name = "simpleButtonA";
            this.simpleButtonA.Size = new System.Drawing.Size(561, 57);
            this.simpleButtonA.StyleController = this.layoutControl;
            this.simpleButtonA.TabIndex = 0;
            this.simpleButtonA.Text = "RA";
            this.simpleButtonA.Click += new System.EventHandler(this.simpleButtonA_Click);
            // 
            // spinEditZ
            // 
            this.spinEditZ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEditZ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditZ.Location = new System.Drawing.Point(577, 136);
            this.spinEditZ.Name = "spinEditZ";
            this.spinEditZ.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
            this.spinEditZ.Properties.Appearance.Options.UseFont = true;
            this.spinEditZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditZ.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditZ.Properties.Mask.EditMask = "f3";
            this.spinEditZ.Size = new System.Drawing.Size(562, 58);
            this.spinEditZ.StyleController = this.layoutControl;
            this.spinEditZ.TabIndex = 1;
            this.spinEditZ.TabStop = false;
            // 
            // simpleButtonZ
            // 
            this.simpleButtonZ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonZ.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
            this.simpleButtonZ.Appearance.Options.UseFont = true;
            this.simpleButtonZ.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.simpleButtonZ.Location = new System.Drawing.Point(12, 136);
            this.simpleButtonZ.Name = "simpleButtonZ";
            this.simpleButtonZ.Size = new System.Drawing.Size(561, 57);
            this.simpleButtonZ.StyleController = this.layoutControl;
            this.simpleButtonZ.TabIndex = 0;
            this.simpleButtonZ.Text = "RZ";
            this.simpleButtonZ.Click += new System.EventHandler(this.simpleButtonZ_Click);
            // 
            // spinEditY
            // 
            this.spinEditY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditY.Location = new System.Drawing.Point(577, 74);
            this.spinEditY.Name = "spinEditY";
            this.spinEditY.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
            this.spinEditY.Properties.Appearance.Options.UseFont = true;
            this.spinEditY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditY.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditY.Properties.Mask.EditMask = "f3";
            this.spinEditY.Size = new System.Drawing.Size(562, 58);
            this.spinEditY.StyleController = this.layoutControl;
            this.spinEditY.TabIndex = 1;
            this.spinEditY.TabStop = false;
            // 
            // simpleButtonY
            // 
            this.simpleButtonY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonY.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
            this.simpleButtonY.Appearance.Options.UseFont = true;
            this.simpleButtonY.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.simpleButtonY.Location = new System.Drawing.Point(12, 74);
            this.simpleButtonY.Name = "simpleButtonY";
            this.simpleButtonY.Size = new System.Drawing.Size(561, 57);
            this.simpleButtonY.StyleController = this.layoutControl;
            this.simpleButtonY.TabIndex = 0;
            this.simpleButtonY.Text = "RY";
            this.simpleButtonY.Click += new System.EventHandler(this.simpleButtonY_Click);
            // 
            // simpleButtonX
            // 
            this.simpleButtonX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonX.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
            this.simpleButtonX.Appearance.Options.UseFont = true;
            this.simpleButtonX.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.simpleButtonX.Location = new System.Drawing.Point(12, 12);
            this.simpleButtonX.Name = "simpleButtonX";
            this.simpleButtonX.Size = new System.Drawing.Size(561, 57);
            this.simpleButtonX.StyleController = this.layoutControl;
            this.simpleButtonX.TabIndex = 0;
            this.simpleButtonX.Text = "RX";
            this.simpleButtonX.Click += new System.EventHandler(this.simpleButtonX_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemRX,
            this.emptySpaceItem1,
            this.layoutControlItemRXCoordinate,
            this.layoutControlItemRY,
            this.layoutControlItemRYCoordinate,
            this.layoutControlItemRZ,
            this.layoutControlItemRZCoordinate,
            this.layoutControlItemRA,
            this.layoutControlItemRACoordinate,
            this.layoutControlItemRB,
            this.layoutControlItemRBCoordinate,
            this.layoutControlItemRC,
            this.layoutControlItemRCCoordinate});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1151, 514);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemRX
            // 
            this.layoutControlItemRX.Control = this.simpleButtonX;
            this.layoutControlItemRX.CustomizationFormText = "[RX Button]";
            this.layoutControlItemRX.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemRX.Name = "layoutControlItemRX";
            this.layoutControlItemRX.Size = new System.Drawing.Size(565, 62);
            this.layoutControlItemRX.Text = "RX";
            this.layoutControlItemRX.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRX.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 372);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1131, 122);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemRXCoordinate
            // 
            this.layoutControlItemRXCoordinate.Control = this.spinEditX;
            this.layoutControlItemRXCoordinate.CustomizationFormText = "[RX Coordinate]";
            this.layoutControlItemRXCoordinate.Location = new System.Drawing.Point(565, 0);
            this.layoutControlItemRXCoordinate.Name = "layoutControlItemRXCoordinate";
            this.layoutControlItemRXCoordinate.Size = new System.Drawing.Size(566, 62);
            this.layoutControlItemRXCoordinate.Text = "RX coordinate";
            this.layoutControlItemRXCoordinate.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRXCoordinate.TextVisible = false;
            // 
            // layoutControlItemRY
            // 
            this.layoutControlItemRY.Control = this.simpleButtonY;
            this.layoutControlItemRY.CustomizationFormText = "[RY Button]";
            this.layoutControlItemRY.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItemRY.Name = "layoutControlItemRY";
            this.layoutControlItemRY.Size = new System.Drawing.Size(565, 62);
            this.layoutControlItemRY.Text = "RY";
            this.layoutControlItemRY.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRY.TextVisible = false;
            // 
            // layoutControlItemRYCoordinate
            // 
            this.layoutControlItemRYCoordinate.Control = this.spinEditY;
            this.layoutControlItemRYCoordinate.CustomizationFormText = "[RY Coordinate]";
            this.layoutControlItemRYCoordinate.Location = new System.Drawing.Point(565, 62);
            this.layoutControlItemRYCoordinate.Name = "layoutControlItemRYCoordinate";
            this.layoutControlItemRYCoordinate.Size = new System.Drawing.Size(566, 62);
            this.layoutControlItemRYCoordinate.Text = "RY coordinate";
            this.layoutControlItemRYCoordinate.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRYCoordinate.TextVisible = false;
            // 
            // layoutControlItemRZ
            // 
            this.layoutControlItemRZ.Control = this.simpleButtonZ;
            this.layoutControlItemRZ.CustomizationFormText = "[RZ Button]";
            this.layoutControlItemRZ.Location = new System.Drawing.Point(0, 124);
            this.layoutControlItemRZ.Name = "layoutControlItemRZ";
            this.layoutControlItemRZ.Size = new System.Drawing.Size(565, 62);
            this.layoutControlItemRZ.Text = "RZ";
            this.layoutControlItemRZ.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRZ.TextVisible = false;
            // 
            // layoutControlItemRZCoordinate
            // 
            this.layoutControlItemRZCoordinate.Control = this.spinEditZ;
            this.layoutControlItemRZCoordinate.CustomizationFormText = "[RZ Coordinate]";
            this.layoutControlItemRZCoordinate.Location = new System.Drawing.Point(565, 124);
            this.layoutControlItemRZCoordinate.Name = "layoutControlItemRZCoordinate";
            this.layoutControlItemRZCoordinate.Size = new System.Drawing.Size(566, 62);
            this.layoutControlItemRZCoordinate.Text = "RZ coordinate";
            this.layoutControlItemRZCoordinate.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRZCoordinate.TextVisible = false;
            // 
            // layoutControlItemRA
            // 
            this.layoutControlItemRA.Control = this.simpleButtonA;
            this.layoutControlItemRA.CustomizationFormText = "[RA Button]";
            this.layoutControlItemRA.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItemRA.Name = "layoutControlItemRA";
            this.layoutControlItemRA.Size = new System.Drawing.Size(565, 62);
            this.layoutControlItemRA.Text = "RA";
            this.layoutControlItemRA.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRA.TextVisible = false;
            // 
            // layoutControlItemRACoordinate
            // 
            this.layoutControlItemRACoordinate.Control = this.spinEditA;
            this.layoutControlItemRACoordinate.CustomizationFormText = "[RA Coordinate]";
            this.layoutControlItemRACoordinate.Location = new System.Drawing.Point(565, 186);
            this.layoutControlItemRACoordinate.Name = "layoutControlItemRACoordinate";
            this.layoutControlItemRACoordinate.Size = new System.Drawing.Size(566, 62);
            this.layoutControlItemRACoordinate.Text = "RA coordinate";
            this.layoutControlItemRACoordinate.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRACoordinate.TextVisible = false;
            // 
            // layoutControlItemRB
            // 
            this.layoutControlItemRB.Control = this.simpleButtonB;
            this.layoutControlItemRB.CustomizationFormText = "[RB Button]";
            this.layoutControlItemRB.Location = new System.Drawing.Point(0, 248);
            this.layoutControlItemRB.Name = "layoutControlItemRB";
            this.layoutControlItemRB.Size = new System.Drawing.Size(565, 62);
            this.layoutControlItemRB.Text = "RB";
            this.layoutControlItemRB.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRB.TextVisible = false;
            // 
            // layoutControlItemRBCoordinate
            // 
            this.layoutControlItemRBCoordinate.Control = this.spinEditB;
            this.layoutControlItemRBCoordinate.CustomizationFormText = "[RB Coordinate]";
            this.layoutControlItemRBCoordinate.Location = new System.Drawing.Point(565, 248);
            this.layoutControlItemRBCoordinate.Name = "layoutControlItemRBCoordinate";
            this.layoutControlItemRBCoordinate.Size = new System.Drawing.Size(566, 62);
            this.layoutControlItemRBCoordinate.Text = "RB coordinate";
            this.layoutControlItemRBCoordinate.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRBCoordinate.TextVisible = false;
            // 
            // layoutControlItemRC
            // 
            this.layoutControlItemRC.Control = this.simpleButtonC;
            this.layoutControlItemRC.CustomizationFormText = "[RC Button]";
            this.layoutControlItemRC.Location = new System.Drawing.Point(0, 310);
            this.layoutControlItemRC.Name = "layoutControlItemRC";
            this.layoutControlItemRC.Size = new System.Drawing.Size(565, 62);
            this.layoutControlItemRC.Text = "RC";
            this.layoutControlItemRC.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRC.TextVisible = false;
            // 
            // layoutControlItemRCCoordinate
            // 
            this.layoutControlItemRCCoordinate.Control = this.spinEditC;
            this.layoutControlItemRCCoordinate.CustomizationFormText = "[RC Coordinate]";
            this.layoutControlItemRCCoordinate.Location = new System.Drawing.Point(565, 310);
            this.layoutControlItemRCCoordinate.Name = "layoutControlItemRCCoordinate";
            this.layoutControlItemRCCoordinate.Size = new System.Drawing.Size(566, 62);
            this.layoutControlItemRCCoordinate.Text = "RC coordinate";
            this.layoutControlItemRCCoordinate.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRCCoordinate.TextVisible = false;
            // 
            // MaterialCoordinatesControl
            // 
            this.Controls.Add(this.layoutControl);
            this.Name = "MaterialCoordinatesControl";
            this.Size = new System.Drawing.Size(1151, 514);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRXCoordinate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRYCoordinate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRZCoordinate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRACoordinate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRBCoordinate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRCCoordinate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonX;
        private DevExpress.XtraEditors.SimpleButton simpleButtonY;
        private DevExpress.XtraEditors.SimpleButton simpleButtonZ;
        private DevExpress.XtraEditors.SimpleButton simpleButtonA;
        private DevExpress.XtraEditors.SimpleButton simpleButtonB;
        private DevExpress.XtraEditors.SpinEdit spinEditX;
        private DevExpress.XtraEditors.SpinEdit spinEditY;
        private DevExpress.XtraEditors.SpinEdit spinEditZ;
        private DevExpress.XtraEditors.SpinEdit spinEditA;
        private DevExpress.XtraEditors.SpinEdit spinEditB;
        private DevExpress.XtraEditors.SpinEdit spinEditC;
        private DevExpress.XtraEditors.SimpleButton simpleButtonC;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRX;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRXCoordinate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRYCoordinate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRZCoordinate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRACoordinate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRBCoordinate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRC;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRCCoordinate;
    }
}
