namespace De.Selmerex.AIEPS {
    partial class FilePostscriptControl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.checkBoxView = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.comboBoxEditSvgCircle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupPostscript = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemArchResolution = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemShowDialog = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxView.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSvgCircle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPostscript)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArchResolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShowDialog)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxView
            // 
            this.checkBoxView.Location = new System.Drawing.Point(24, 69);
            this.checkBoxView.Name = "checkBoxView";
            this.checkBoxView.Properties.Caption = "Show this dialogue bevor loading a file";
            this.checkBoxView.Size = new System.Drawing.Size(563, 20);
            this.checkBoxView.StyleController = this.layoutControl;
            this.checkBoxView.TabIndex = 14;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.comboBoxEditSvgCircle);
            this.layoutControl.Controls.Add(this.checkBoxView);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(611, 276);
            this.layoutControl.TabIndex = 16;
            this.layoutControl.Text = "layoutControl1";
            // 
            // comboBoxEditSvgCircle
            // 
            this.comboBoxEditSvgCircle.Location = new System.Drawing.Point(108, 45);
            this.comboBoxEditSvgCircle.Name = "comboBoxEditSvgCircle";
            this.comboBoxEditSvgCircle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditSvgCircle.Properties.Items.AddRange(new object[] {
            "low",
            "medium",
            "high",
            "very high"});
            this.comboBoxEditSvgCircle.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditSvgCircle.Size = new System.Drawing.Size(479, 20);
            this.comboBoxEditSvgCircle.StyleController = this.layoutControl;
            this.comboBoxEditSvgCircle.TabIndex = 17;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlGroupPostscript});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(611, 276);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 93);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(591, 163);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupPostscript
            // 
            this.layoutControlGroupPostscript.CustomizationFormText = "[Postscript Group]";
            this.layoutControlGroupPostscript.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemArchResolution,
            this.layoutControlItemShowDialog});
            this.layoutControlGroupPostscript.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupPostscript.Name = "layoutControlGroupPostscript";
            this.layoutControlGroupPostscript.Size = new System.Drawing.Size(591, 93);
            this.layoutControlGroupPostscript.Text = "Postscript Adobe-3.0 (ai,eps)";
            // 
            // layoutControlItemArchResolution
            // 
            this.layoutControlItemArchResolution.Control = this.comboBoxEditSvgCircle;
            this.layoutControlItemArchResolution.CustomizationFormText = "[Arch Resolution]";
            this.layoutControlItemArchResolution.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemArchResolution.Name = "layoutControlItemArchResolution";
            this.layoutControlItemArchResolution.Size = new System.Drawing.Size(567, 24);
            this.layoutControlItemArchResolution.Text = "Arch resolution";
            this.layoutControlItemArchResolution.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layoutControlItemShowDialog
            // 
            this.layoutControlItemShowDialog.Control = this.checkBoxView;
            this.layoutControlItemShowDialog.CustomizationFormText = "[Show This Dialogue Bevor Loading A File]";
            this.layoutControlItemShowDialog.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemShowDialog.Name = "layoutControlItemShowDialog";
            this.layoutControlItemShowDialog.Size = new System.Drawing.Size(567, 24);
            this.layoutControlItemShowDialog.Text = "Show this dialogue bevor loading a file";
            this.layoutControlItemShowDialog.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemShowDialog.TextVisible = false;
            // 
            // FilePostscriptControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Location = new System.Drawing.Point(141, 2);
            this.Name = "FilePostscriptControl";
            this.Size = new System.Drawing.Size(611, 276);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxView.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSvgCircle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPostscript)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArchResolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShowDialog)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.CheckEdit checkBoxView;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSvgCircle;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPostscript;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemArchResolution;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShowDialog;
    }
}
