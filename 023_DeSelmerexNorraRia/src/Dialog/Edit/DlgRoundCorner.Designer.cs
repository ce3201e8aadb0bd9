namespace De.Selmerex.NorraRia.Dialog.Edit
{
    partial class DlgRoundCorner
    {
        /// <summary>
        /// Erforderliche Designervariable.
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgRoundCorner));
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditAngle = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditD = new DevExpress.XtraEditors.SpinEdit();
            this.labelAngle = new DevExpress.XtraEditors.LabelControl();
            this.labelFromAngle = new DevExpress.XtraEditors.LabelControl();
            this.pictureBoxD = new System.Windows.Forms.PictureBox();
            this.labelMM = new DevExpress.XtraEditors.LabelControl();
            this.labelD = new DevExpress.XtraEditors.LabelControl();
            this.groupControlParameters = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEditTools = new DevExpress.XtraEditors.ComboBoxEdit();
            this.radioGroupTools = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlParameters)).BeginInit();
            this.groupControlParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTools.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTools.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // spinEditAngle
            // 
            resources.ApplyResources(this.spinEditAngle, "spinEditAngle");
            this.spinEditAngle.Name = "spinEditAngle";
            this.spinEditAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAngle.Properties.Mask.EditMask = resources.GetString("spinEditAngle.Properties.Mask.EditMask");
            this.spinEditAngle.Properties.MaxValue = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.spinEditAngle.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            // 
            // spinEditD
            // 
            resources.ApplyResources(this.spinEditD, "spinEditD");
            this.spinEditD.Name = "spinEditD";
            this.spinEditD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditD.Properties.Mask.EditMask = resources.GetString("spinEditD.Properties.Mask.EditMask");
            this.spinEditD.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditD.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            // 
            // labelAngle
            // 
            resources.ApplyResources(this.labelAngle, "labelAngle");
            this.labelAngle.Name = "labelAngle";
            // 
            // labelFromAngle
            // 
            resources.ApplyResources(this.labelFromAngle, "labelFromAngle");
            this.labelFromAngle.Name = "labelFromAngle";
            // 
            // pictureBoxD
            // 
            resources.ApplyResources(this.pictureBoxD, "pictureBoxD");
            this.pictureBoxD.Name = "pictureBoxD";
            this.pictureBoxD.TabStop = false;
            // 
            // labelMM
            // 
            resources.ApplyResources(this.labelMM, "labelMM");
            this.labelMM.Name = "labelMM";
            // 
            // labelD
            // 
            resources.ApplyResources(this.labelD, "labelD");
            this.labelD.Name = "labelD";
            // 
            // groupControlParameters
            // 
            this.groupControlParameters.Controls.Add(this.comboBoxEditTools);
            this.groupControlParameters.Controls.Add(this.pictureBoxD);
            this.groupControlParameters.Controls.Add(this.spinEditAngle);
            this.groupControlParameters.Controls.Add(this.spinEditD);
            this.groupControlParameters.Controls.Add(this.radioGroupTools);
            this.groupControlParameters.Controls.Add(this.labelAngle);
            this.groupControlParameters.Controls.Add(this.labelD);
            this.groupControlParameters.Controls.Add(this.labelFromAngle);
            this.groupControlParameters.Controls.Add(this.labelMM);
            resources.ApplyResources(this.groupControlParameters, "groupControlParameters");
            this.groupControlParameters.Name = "groupControlParameters";
            this.groupControlParameters.ShowCaption = false;
            // 
            // comboBoxEditTools
            // 
            resources.ApplyResources(this.comboBoxEditTools, "comboBoxEditTools");
            this.comboBoxEditTools.Name = "comboBoxEditTools";
            this.comboBoxEditTools.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditTools.Properties.Buttons"))))});
            this.comboBoxEditTools.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // radioGroupTools
            // 
            resources.ApplyResources(this.radioGroupTools, "radioGroupTools");
            this.radioGroupTools.Name = "radioGroupTools";
            this.radioGroupTools.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupTools.Properties.Items"), resources.GetString("radioGroupTools.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupTools.Properties.Items2"), resources.GetString("radioGroupTools.Properties.Items3"))});
            this.radioGroupTools.SelectedIndexChanged += new System.EventHandler(this.radioGroupTools_SelectedIndexChanged);
            // 
            // DlgRoundCorner
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlParameters);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgRoundCorner";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlParameters)).EndInit();
            this.groupControlParameters.ResumeLayout(false);
            this.groupControlParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTools.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTools.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
