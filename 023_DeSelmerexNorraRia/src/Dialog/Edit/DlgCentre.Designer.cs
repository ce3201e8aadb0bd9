namespace De.Selmerex.NorraRia.Dialog.Edit
{
    partial class DlgCentre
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgCentre));
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditY = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditX = new DevExpress.XtraEditors.SpinEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlMove = new DevExpress.XtraEditors.GroupControl();
            this.radioGroupMove = new DevExpress.XtraEditors.RadioGroup();
            this.groupControlArea = new DevExpress.XtraEditors.GroupControl();
            this.radioGroupArea = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMove)).BeginInit();
            this.groupControlMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMove.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlArea)).BeginInit();
            this.groupControlArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            // 
            // spinEditY
            // 
            resources.ApplyResources(this.spinEditY, "spinEditY");
            this.spinEditY.Name = "spinEditY";
            this.spinEditY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditY.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditY.Properties.Mask.EditMask = resources.GetString("spinEditY.Properties.Mask.EditMask");
            this.spinEditY.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spinEditY.Properties.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            // 
            // spinEditX
            // 
            resources.ApplyResources(this.spinEditX, "spinEditX");
            this.spinEditX.Name = "spinEditX";
            this.spinEditX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditX.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditX.Properties.Mask.EditMask = resources.GetString("spinEditX.Properties.Mask.EditMask");
            this.spinEditX.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spinEditX.Properties.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // buttonHelp
            // 
            resources.ApplyResources(this.buttonHelp, "buttonHelp");
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // groupControlMove
            // 
            this.groupControlMove.Controls.Add(this.spinEditY);
            this.groupControlMove.Controls.Add(this.radioGroupMove);
            this.groupControlMove.Controls.Add(this.spinEditX);
            this.groupControlMove.Controls.Add(this.label2);
            this.groupControlMove.Controls.Add(this.label3);
            this.groupControlMove.Controls.Add(this.label4);
            this.groupControlMove.Controls.Add(this.label1);
            resources.ApplyResources(this.groupControlMove, "groupControlMove");
            this.groupControlMove.Name = "groupControlMove";
            // 
            // radioGroupMove
            // 
            resources.ApplyResources(this.radioGroupMove, "radioGroupMove");
            this.radioGroupMove.Name = "radioGroupMove";
            this.radioGroupMove.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupMove.Properties.Items"), resources.GetString("radioGroupMove.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupMove.Properties.Items2"), resources.GetString("radioGroupMove.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupMove.Properties.Items4"), resources.GetString("radioGroupMove.Properties.Items5"))});
            // 
            // groupControlArea
            // 
            this.groupControlArea.Controls.Add(this.radioGroupArea);
            resources.ApplyResources(this.groupControlArea, "groupControlArea");
            this.groupControlArea.Name = "groupControlArea";
            // 
            // radioGroupArea
            // 
            resources.ApplyResources(this.radioGroupArea, "radioGroupArea");
            this.radioGroupArea.Name = "radioGroupArea";
            this.radioGroupArea.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupArea.Properties.Items"), resources.GetString("radioGroupArea.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupArea.Properties.Items2"), resources.GetString("radioGroupArea.Properties.Items3"))});
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.radioGroup);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // radioGroup
            // 
            resources.ApplyResources(this.radioGroup, "radioGroup");
            this.radioGroup.Name = "radioGroup";
            this.radioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup.Properties.Items"), resources.GetString("radioGroup.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup.Properties.Items2"), resources.GetString("radioGroup.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup.Properties.Items4"), resources.GetString("radioGroup.Properties.Items5"))});
            // 
            // DlgCentre
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControlArea);
            this.Controls.Add(this.groupControlMove);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgCentre";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.spinEditY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMove)).EndInit();
            this.groupControlMove.ResumeLayout(false);
            this.groupControlMove.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMove.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlArea)).EndInit();
            this.groupControlArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
