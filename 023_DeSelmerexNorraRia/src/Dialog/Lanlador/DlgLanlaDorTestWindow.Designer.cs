namespace De.Selmerex.NorraRia.Dialog.Lanlador {
    partial class DlgLanlaDorTestWindow {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.listBoxControlOutList = new DevExpress.XtraEditors.ListBoxControl();
            this.listBoxControlInList = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControlNewZ = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLastZ = new DevExpress.XtraEditors.LabelControl();
            this.labelControlXInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelControlYInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelControlFormel = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNewList = new DevExpress.XtraEditors.LabelControl();
            this.labelControlListAlt = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCalculate = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonContinue = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditLastZValue = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditNewZValue = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditTool = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlTool = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDeltaL = new DevExpress.XtraEditors.LabelControl();
            this.spinEditDeltaL = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlZeroPoint = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlOutList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlInList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLastZValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNewZValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDeltaL.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // listBoxControlOutList
            // 
            this.listBoxControlOutList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxControlOutList.Location = new System.Drawing.Point(7, 405);
            this.listBoxControlOutList.Name = "listBoxControlOutList";
            this.listBoxControlOutList.Size = new System.Drawing.Size(1069, 298);
            this.listBoxControlOutList.TabIndex = 104;
            // 
            // listBoxControlInList
            // 
            this.listBoxControlInList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxControlInList.Location = new System.Drawing.Point(7, 150);
            this.listBoxControlInList.Name = "listBoxControlInList";
            this.listBoxControlInList.Size = new System.Drawing.Size(1069, 230);
            this.listBoxControlInList.TabIndex = 105;
            // 
            // labelControlNewZ
            // 
            this.labelControlNewZ.Location = new System.Drawing.Point(113, 41);
            this.labelControlNewZ.Name = "labelControlNewZ";
            this.labelControlNewZ.Size = new System.Drawing.Size(99, 13);
            this.labelControlNewZ.TabIndex = 107;
            this.labelControlNewZ.Text = "Werkzeuglänge neu:";
            // 
            // labelControlLastZ
            // 
            this.labelControlLastZ.Location = new System.Drawing.Point(119, 18);
            this.labelControlLastZ.Name = "labelControlLastZ";
            this.labelControlLastZ.Size = new System.Drawing.Size(93, 13);
            this.labelControlLastZ.TabIndex = 106;
            this.labelControlLastZ.Text = "Werkzeuglänge alt:";
            // 
            // labelControlXInfo
            // 
            this.labelControlXInfo.Location = new System.Drawing.Point(328, 37);
            this.labelControlXInfo.Name = "labelControlXInfo";
            this.labelControlXInfo.Size = new System.Drawing.Size(198, 13);
            this.labelControlXInfo.TabIndex = 112;
            this.labelControlXInfo.Text = "Xnew = (Xold - (DeltaL * Sin(B - Zero.B)))";
            // 
            // labelControlYInfo
            // 
            this.labelControlYInfo.Location = new System.Drawing.Point(328, 56);
            this.labelControlYInfo.Name = "labelControlYInfo";
            this.labelControlYInfo.Size = new System.Drawing.Size(202, 13);
            this.labelControlYInfo.TabIndex = 113;
            this.labelControlYInfo.Text = "Znew = (Zold + (DeltaL * Cos(B - Zero.B))";
            // 
            // labelControlFormel
            // 
            this.labelControlFormel.Location = new System.Drawing.Point(328, 18);
            this.labelControlFormel.Name = "labelControlFormel";
            this.labelControlFormel.Size = new System.Drawing.Size(32, 13);
            this.labelControlFormel.TabIndex = 114;
            this.labelControlFormel.Text = "Formel";
            // 
            // labelControlNewList
            // 
            this.labelControlNewList.Location = new System.Drawing.Point(7, 386);
            this.labelControlNewList.Name = "labelControlNewList";
            this.labelControlNewList.Size = new System.Drawing.Size(50, 13);
            this.labelControlNewList.TabIndex = 115;
            this.labelControlNewList.Text = "Neue Liste";
            // 
            // labelControlListAlt
            // 
            this.labelControlListAlt.Location = new System.Drawing.Point(7, 131);
            this.labelControlListAlt.Name = "labelControlListAlt";
            this.labelControlListAlt.Size = new System.Drawing.Size(44, 13);
            this.labelControlListAlt.TabIndex = 116;
            this.labelControlListAlt.Text = "Alte Liste";
            // 
            // simpleButtonCalculate
            // 
            this.simpleButtonCalculate.Location = new System.Drawing.Point(218, 121);
            this.simpleButtonCalculate.Name = "simpleButtonCalculate";
            this.simpleButtonCalculate.Size = new System.Drawing.Size(100, 23);
            this.simpleButtonCalculate.TabIndex = 117;
            this.simpleButtonCalculate.Text = "Berechne";
            this.simpleButtonCalculate.Click += new System.EventHandler(this.SimpleButtonCalculateClick);
            // 
            // simpleButtonContinue
            // 
            this.simpleButtonContinue.Location = new System.Drawing.Point(976, 121);
            this.simpleButtonContinue.Name = "simpleButtonContinue";
            this.simpleButtonContinue.Size = new System.Drawing.Size(100, 23);
            this.simpleButtonContinue.TabIndex = 118;
            this.simpleButtonContinue.Text = "Weiter";
            this.simpleButtonContinue.Click += new System.EventHandler(this.SimpleButtonContinueClick);
            // 
            // spinEditLastZValue
            // 
            this.spinEditLastZValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditLastZValue.Location = new System.Drawing.Point(218, 15);
            this.spinEditLastZValue.Name = "spinEditLastZValue";
            this.spinEditLastZValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditLastZValue.Properties.Mask.EditMask = "n3";
            this.spinEditLastZValue.Size = new System.Drawing.Size(100, 20);
            this.spinEditLastZValue.TabIndex = 122;
            // 
            // spinEditNewZValue
            // 
            this.spinEditNewZValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditNewZValue.Location = new System.Drawing.Point(218, 39);
            this.spinEditNewZValue.Name = "spinEditNewZValue";
            this.spinEditNewZValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditNewZValue.Properties.Mask.EditMask = "n3";
            this.spinEditNewZValue.Size = new System.Drawing.Size(100, 20);
            this.spinEditNewZValue.TabIndex = 123;
            // 
            // spinEditTool
            // 
            this.spinEditTool.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditTool.Location = new System.Drawing.Point(218, 88);
            this.spinEditTool.Name = "spinEditTool";
            this.spinEditTool.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditTool.Properties.Mask.EditMask = "n0";
            this.spinEditTool.Size = new System.Drawing.Size(61, 20);
            this.spinEditTool.TabIndex = 124;
            // 
            // labelControlTool
            // 
            this.labelControlTool.Location = new System.Drawing.Point(164, 91);
            this.labelControlTool.Name = "labelControlTool";
            this.labelControlTool.Size = new System.Drawing.Size(48, 13);
            this.labelControlTool.TabIndex = 125;
            this.labelControlTool.Text = "Werkzeug";
            // 
            // labelControlDeltaL
            // 
            this.labelControlDeltaL.Location = new System.Drawing.Point(182, 66);
            this.labelControlDeltaL.Name = "labelControlDeltaL";
            this.labelControlDeltaL.Size = new System.Drawing.Size(30, 13);
            this.labelControlDeltaL.TabIndex = 126;
            this.labelControlDeltaL.Text = "DeltaL";
            // 
            // spinEditDeltaL
            // 
            this.spinEditDeltaL.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditDeltaL.Location = new System.Drawing.Point(218, 63);
            this.spinEditDeltaL.Name = "spinEditDeltaL";
            this.spinEditDeltaL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDeltaL.Properties.Mask.EditMask = "n3";
            this.spinEditDeltaL.Properties.ReadOnly = true;
            this.spinEditDeltaL.Size = new System.Drawing.Size(100, 20);
            this.spinEditDeltaL.TabIndex = 127;
            // 
            // labelControlZeroPoint
            // 
            this.labelControlZeroPoint.Location = new System.Drawing.Point(328, 95);
            this.labelControlZeroPoint.Name = "labelControlZeroPoint";
            this.labelControlZeroPoint.Size = new System.Drawing.Size(44, 13);
            this.labelControlZeroPoint.TabIndex = 128;
            this.labelControlZeroPoint.Text = "Nullpunkt";
            // 
            // DlgLanlaDorTestWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1082, 711);
            this.Controls.Add(this.labelControlZeroPoint);
            this.Controls.Add(this.spinEditDeltaL);
            this.Controls.Add(this.labelControlDeltaL);
            this.Controls.Add(this.labelControlTool);
            this.Controls.Add(this.spinEditTool);
            this.Controls.Add(this.spinEditNewZValue);
            this.Controls.Add(this.spinEditLastZValue);
            this.Controls.Add(this.simpleButtonContinue);
            this.Controls.Add(this.simpleButtonCalculate);
            this.Controls.Add(this.labelControlListAlt);
            this.Controls.Add(this.labelControlNewList);
            this.Controls.Add(this.labelControlFormel);
            this.Controls.Add(this.labelControlYInfo);
            this.Controls.Add(this.labelControlXInfo);
            this.Controls.Add(this.labelControlNewZ);
            this.Controls.Add(this.labelControlLastZ);
            this.Controls.Add(this.listBoxControlInList);
            this.Controls.Add(this.listBoxControlOutList);
            this.Name = "DlgLanlaDorTestWindow";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LanlaDor window";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlOutList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlInList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLastZValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNewZValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDeltaL.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private DevExpress.XtraEditors.ListBoxControl listBoxControlOutList;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlInList;
        private DevExpress.XtraEditors.LabelControl labelControlNewZ;
        private DevExpress.XtraEditors.LabelControl labelControlLastZ;
        private DevExpress.XtraEditors.LabelControl labelControlXInfo;
        private DevExpress.XtraEditors.LabelControl labelControlYInfo;
        private DevExpress.XtraEditors.LabelControl labelControlFormel;
        private DevExpress.XtraEditors.LabelControl labelControlNewList;
        private DevExpress.XtraEditors.LabelControl labelControlListAlt;

        private DevExpress.XtraEditors.SimpleButton simpleButtonCalculate;
        private DevExpress.XtraEditors.SimpleButton simpleButtonContinue;
        private DevExpress.XtraEditors.SpinEdit spinEditLastZValue;
        private DevExpress.XtraEditors.SpinEdit spinEditNewZValue;
        private DevExpress.XtraEditors.SpinEdit spinEditTool;
        private DevExpress.XtraEditors.LabelControl labelControlTool;
        private DevExpress.XtraEditors.LabelControl labelControlDeltaL;
        private DevExpress.XtraEditors.SpinEdit spinEditDeltaL;
        private DevExpress.XtraEditors.LabelControl labelControlZeroPoint;
    }
}
