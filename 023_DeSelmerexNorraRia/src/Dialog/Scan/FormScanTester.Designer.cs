namespace De.Selmerex.NorraRia.Dialog.Scan
{
    partial class FormScanTester
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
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
            this.spinEditDistance = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlDistanceMM = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDistance = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonDistanceStart = new DevExpress.XtraEditors.SimpleButton();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.radioGroupAxis = new DevExpress.XtraEditors.RadioGroup();
            this.labelControlStatus = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonPause = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroupScanEdge = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStatusScanEdge = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonPauseScanEdge = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonStartScanEdge = new DevExpress.XtraEditors.SimpleButton();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.simpleButtonPauseChasm = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlStatusChasm = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupChasm = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButtonStartChasm = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditChasmDistance = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditChasmDepth = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupScanEdgeDirection = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupAxis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupScanEdge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupChasm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditChasmDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditChasmDepth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupScanEdgeDirection.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // spinEditDistance
            // 
            this.spinEditDistance.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditDistance.Location = new System.Drawing.Point(71, 30);
            this.spinEditDistance.Name = "spinEditDistance";
            this.spinEditDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDistance.Properties.Mask.EditMask = "n0";
            this.spinEditDistance.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditDistance.Properties.MinValue = new decimal(new int[] {
            65000,
            0,
            0,
            -2147483648});
            this.spinEditDistance.Size = new System.Drawing.Size(109, 20);
            this.spinEditDistance.TabIndex = 4;
            // 
            // labelControlDistanceMM
            // 
            this.labelControlDistanceMM.Location = new System.Drawing.Point(185, 33);
            this.labelControlDistanceMM.Name = "labelControlDistanceMM";
            this.labelControlDistanceMM.Size = new System.Drawing.Size(16, 13);
            this.labelControlDistanceMM.TabIndex = 5;
            this.labelControlDistanceMM.Text = "mm";
            // 
            // labelControlDistance
            // 
            this.labelControlDistance.Location = new System.Drawing.Point(24, 33);
            this.labelControlDistance.Name = "labelControlDistance";
            this.labelControlDistance.Size = new System.Drawing.Size(41, 13);
            this.labelControlDistance.TabIndex = 3;
            this.labelControlDistance.Text = "Distance";
            // 
            // simpleButtonDistanceStart
            // 
            this.simpleButtonDistanceStart.Location = new System.Drawing.Point(524, 28);
            this.simpleButtonDistanceStart.Name = "simpleButtonDistanceStart";
            this.simpleButtonDistanceStart.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonDistanceStart.TabIndex = 6;
            this.simpleButtonDistanceStart.Text = "Start";
            this.simpleButtonDistanceStart.Click += new System.EventHandler(this.simpleButtonDistanceStart_Click);
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(2, 81);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(797, 23);
            this.separatorControl1.TabIndex = 7;
            // 
            // radioGroupAxis
            // 
            this.radioGroupAxis.Location = new System.Drawing.Point(315, 27);
            this.radioGroupAxis.Name = "radioGroupAxis";
            this.radioGroupAxis.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "XY"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "X"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Y"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Z")});
            this.radioGroupAxis.Size = new System.Drawing.Size(170, 23);
            this.radioGroupAxis.TabIndex = 8;
            // 
            // labelControlStatus
            // 
            this.labelControlStatus.Location = new System.Drawing.Point(24, 62);
            this.labelControlStatus.Name = "labelControlStatus";
            this.labelControlStatus.Size = new System.Drawing.Size(43, 13);
            this.labelControlStatus.TabIndex = 9;
            this.labelControlStatus.Text = "Status: ?";
            // 
            // simpleButtonPause
            // 
            this.simpleButtonPause.Location = new System.Drawing.Point(605, 28);
            this.simpleButtonPause.Name = "simpleButtonPause";
            this.simpleButtonPause.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonPause.TabIndex = 10;
            this.simpleButtonPause.Text = "Pause";
            this.simpleButtonPause.Click += new System.EventHandler(this.simpleButtonPause_Click);
            // 
            // radioGroupScanEdge
            // 
            this.radioGroupScanEdge.Location = new System.Drawing.Point(315, 111);
            this.radioGroupScanEdge.Name = "radioGroupScanEdge";
            this.radioGroupScanEdge.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "X"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Y")});
            this.radioGroupScanEdge.Size = new System.Drawing.Size(170, 23);
            this.radioGroupScanEdge.TabIndex = 12;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 115);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(47, 13);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "ScanEdge";
            // 
            // labelControlStatusScanEdge
            // 
            this.labelControlStatusScanEdge.Location = new System.Drawing.Point(18, 145);
            this.labelControlStatusScanEdge.Name = "labelControlStatusScanEdge";
            this.labelControlStatusScanEdge.Size = new System.Drawing.Size(43, 13);
            this.labelControlStatusScanEdge.TabIndex = 13;
            this.labelControlStatusScanEdge.Text = "Status: ?";
            // 
            // simpleButtonPauseScanEdge
            // 
            this.simpleButtonPauseScanEdge.Location = new System.Drawing.Point(605, 111);
            this.simpleButtonPauseScanEdge.Name = "simpleButtonPauseScanEdge";
            this.simpleButtonPauseScanEdge.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonPauseScanEdge.TabIndex = 15;
            this.simpleButtonPauseScanEdge.Text = "Pause";
            this.simpleButtonPauseScanEdge.Click += new System.EventHandler(this.simpleButtonPauseScanEdge_Click);
            // 
            // simpleButtonStartScanEdge
            // 
            this.simpleButtonStartScanEdge.Location = new System.Drawing.Point(524, 111);
            this.simpleButtonStartScanEdge.Name = "simpleButtonStartScanEdge";
            this.simpleButtonStartScanEdge.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonStartScanEdge.TabIndex = 14;
            this.simpleButtonStartScanEdge.Text = "Start";
            this.simpleButtonStartScanEdge.Click += new System.EventHandler(this.simpleButtonStartScanEdge_Click);
            // 
            // separatorControl2
            // 
            this.separatorControl2.Location = new System.Drawing.Point(2, 164);
            this.separatorControl2.Name = "separatorControl2";
            this.separatorControl2.Size = new System.Drawing.Size(797, 23);
            this.separatorControl2.TabIndex = 16;
            // 
            // simpleButtonPauseChasm
            // 
            this.simpleButtonPauseChasm.Location = new System.Drawing.Point(605, 191);
            this.simpleButtonPauseChasm.Name = "simpleButtonPauseChasm";
            this.simpleButtonPauseChasm.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonPauseChasm.TabIndex = 23;
            this.simpleButtonPauseChasm.Text = "Pause";
            this.simpleButtonPauseChasm.Click += new System.EventHandler(this.simpleButtonPauseChasm_Click);
            // 
            // labelControlStatusChasm
            // 
            this.labelControlStatusChasm.Location = new System.Drawing.Point(24, 282);
            this.labelControlStatusChasm.Name = "labelControlStatusChasm";
            this.labelControlStatusChasm.Size = new System.Drawing.Size(43, 13);
            this.labelControlStatusChasm.TabIndex = 22;
            this.labelControlStatusChasm.Text = "Status: ?";
            // 
            // radioGroupChasm
            // 
            this.radioGroupChasm.Location = new System.Drawing.Point(315, 191);
            this.radioGroupChasm.Name = "radioGroupChasm";
            this.radioGroupChasm.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "X"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Y")});
            this.radioGroupChasm.Size = new System.Drawing.Size(109, 23);
            this.radioGroupChasm.TabIndex = 21;
            // 
            // simpleButtonStartChasm
            // 
            this.simpleButtonStartChasm.Location = new System.Drawing.Point(524, 191);
            this.simpleButtonStartChasm.Name = "simpleButtonStartChasm";
            this.simpleButtonStartChasm.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonStartChasm.TabIndex = 20;
            this.simpleButtonStartChasm.Text = "Start";
            this.simpleButtonStartChasm.Click += new System.EventHandler(this.simpleButtonStartChasm_Click);
            // 
            // spinEditChasmDistance
            // 
            this.spinEditChasmDistance.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditChasmDistance.Location = new System.Drawing.Point(315, 220);
            this.spinEditChasmDistance.Name = "spinEditChasmDistance";
            this.spinEditChasmDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditChasmDistance.Properties.Mask.EditMask = "n0";
            this.spinEditChasmDistance.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditChasmDistance.Properties.MinValue = new decimal(new int[] {
            65000,
            0,
            0,
            -2147483648});
            this.spinEditChasmDistance.Size = new System.Drawing.Size(109, 20);
            this.spinEditChasmDistance.TabIndex = 18;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(430, 223);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(16, 13);
            this.labelControl3.TabIndex = 19;
            this.labelControl3.Text = "mm";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(24, 196);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(32, 13);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Text = "Chasm";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(229, 223);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(80, 13);
            this.labelControl5.TabIndex = 24;
            this.labelControl5.Text = "Distance interval";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(289, 196);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(20, 13);
            this.labelControl6.TabIndex = 25;
            this.labelControl6.Text = "Axis";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(289, 32);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(20, 13);
            this.labelControl7.TabIndex = 26;
            this.labelControl7.Text = "Axis";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(289, 116);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(20, 13);
            this.labelControl8.TabIndex = 27;
            this.labelControl8.Text = "Axis";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(246, 249);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(63, 13);
            this.labelControl9.TabIndex = 30;
            this.labelControl9.Text = "Chasm depth";
            // 
            // spinEditChasmDepth
            // 
            this.spinEditChasmDepth.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinEditChasmDepth.Location = new System.Drawing.Point(315, 246);
            this.spinEditChasmDepth.Name = "spinEditChasmDepth";
            this.spinEditChasmDepth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditChasmDepth.Properties.Mask.EditMask = "n0";
            this.spinEditChasmDepth.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditChasmDepth.Properties.MinValue = new decimal(new int[] {
            65000,
            0,
            0,
            -2147483648});
            this.spinEditChasmDepth.Size = new System.Drawing.Size(109, 20);
            this.spinEditChasmDepth.TabIndex = 28;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(430, 249);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(16, 13);
            this.labelControl10.TabIndex = 29;
            this.labelControl10.Text = "mm";
            // 
            // radioGroupScanEdgeDirection
            // 
            this.radioGroupScanEdgeDirection.Location = new System.Drawing.Point(315, 140);
            this.radioGroupScanEdgeDirection.Name = "radioGroupScanEdgeDirection";
            this.radioGroupScanEdgeDirection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "plus"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "minus")});
            this.radioGroupScanEdgeDirection.Size = new System.Drawing.Size(170, 23);
            this.radioGroupScanEdgeDirection.TabIndex = 31;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(267, 145);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 13);
            this.labelControl2.TabIndex = 32;
            this.labelControl2.Text = "Direction";
            // 
            // FormScanTester
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.radioGroupScanEdgeDirection);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.spinEditChasmDepth);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.simpleButtonPauseChasm);
            this.Controls.Add(this.labelControlStatusChasm);
            this.Controls.Add(this.radioGroupChasm);
            this.Controls.Add(this.simpleButtonStartChasm);
            this.Controls.Add(this.spinEditChasmDistance);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.separatorControl2);
            this.Controls.Add(this.simpleButtonPauseScanEdge);
            this.Controls.Add(this.simpleButtonStartScanEdge);
            this.Controls.Add(this.labelControlStatusScanEdge);
            this.Controls.Add(this.radioGroupScanEdge);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButtonPause);
            this.Controls.Add(this.labelControlStatus);
            this.Controls.Add(this.radioGroupAxis);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.simpleButtonDistanceStart);
            this.Controls.Add(this.spinEditDistance);
            this.Controls.Add(this.labelControlDistanceMM);
            this.Controls.Add(this.labelControlDistance);
            this.Name = "FormScanTester";
            this.Text = "FormScanTester";
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupAxis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupScanEdge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupChasm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditChasmDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditChasmDepth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupScanEdgeDirection.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SpinEdit spinEditDistance;
        private DevExpress.XtraEditors.LabelControl labelControlDistanceMM;
        private DevExpress.XtraEditors.LabelControl labelControlDistance;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDistanceStart;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.RadioGroup radioGroupAxis;
        private DevExpress.XtraEditors.LabelControl labelControlStatus;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPause;
        private DevExpress.XtraEditors.RadioGroup radioGroupScanEdge;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlStatusScanEdge;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPauseScanEdge;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStartScanEdge;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPauseChasm;
        private DevExpress.XtraEditors.LabelControl labelControlStatusChasm;
        private DevExpress.XtraEditors.RadioGroup radioGroupChasm;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStartChasm;
        private DevExpress.XtraEditors.SpinEdit spinEditChasmDistance;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SpinEdit spinEditChasmDepth;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.RadioGroup radioGroupScanEdgeDirection;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
