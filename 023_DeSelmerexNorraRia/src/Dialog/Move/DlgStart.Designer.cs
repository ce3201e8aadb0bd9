namespace De.Selmerex.NorraRia.Dialog.Move
{
    partial class DlgStart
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgStart));
            this.simpleButtonStart = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollectionTool = new DevExpress.Utils.ImageCollection(this.components);
            this.groupControlProperties = new DevExpress.XtraEditors.GroupControl();
            this.labelControlRenderingQuality = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupRenderingQuality = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionTool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProperties)).BeginInit();
            this.groupControlProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupRenderingQuality.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonStart
            // 
            resources.ApplyResources(this.simpleButtonStart, "simpleButtonStart");
            this.simpleButtonStart.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonStart.Name = "simpleButtonStart";
            this.simpleButtonStart.Click += new System.EventHandler(this.simpleButtonStart_Click);
            // 
            // simpleButtonClose
            // 
            resources.ApplyResources(this.simpleButtonClose, "simpleButtonClose");
            this.simpleButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // imageCollectionTool
            // 
            resources.ApplyResources(this.imageCollectionTool, "imageCollectionTool");
            this.imageCollectionTool.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionTool.ImageStream")));
            this.imageCollectionTool.Images.SetKeyName(0, "endmill_64.png");
            this.imageCollectionTool.Images.SetKeyName(1, "ballnose_64.png");
            this.imageCollectionTool.Images.SetKeyName(2, "engrave_64.png");
            // 
            // groupControlProperties
            // 
            resources.ApplyResources(this.groupControlProperties, "groupControlProperties");
            this.groupControlProperties.Controls.Add(this.labelControlRenderingQuality);
            this.groupControlProperties.Controls.Add(this.radioGroupRenderingQuality);
            this.groupControlProperties.Name = "groupControlProperties";
            // 
            // labelControlRenderingQuality
            // 
            resources.ApplyResources(this.labelControlRenderingQuality, "labelControlRenderingQuality");
            this.labelControlRenderingQuality.Name = "labelControlRenderingQuality";
            // 
            // radioGroupRenderingQuality
            // 
            resources.ApplyResources(this.radioGroupRenderingQuality, "radioGroupRenderingQuality");
            this.radioGroupRenderingQuality.Name = "radioGroupRenderingQuality";
            this.radioGroupRenderingQuality.Properties.AccessibleDescription = resources.GetString("radioGroupRenderingQuality.Properties.AccessibleDescription");
            this.radioGroupRenderingQuality.Properties.AccessibleName = resources.GetString("radioGroupRenderingQuality.Properties.AccessibleName");
            this.radioGroupRenderingQuality.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupRenderingQuality.Properties.Items"))), resources.GetString("radioGroupRenderingQuality.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupRenderingQuality.Properties.Items2"))), resources.GetString("radioGroupRenderingQuality.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupRenderingQuality.Properties.Items4"))), resources.GetString("radioGroupRenderingQuality.Properties.Items5")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupRenderingQuality.Properties.Items6"))), resources.GetString("radioGroupRenderingQuality.Properties.Items7")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupRenderingQuality.Properties.Items8"))), resources.GetString("radioGroupRenderingQuality.Properties.Items9")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupRenderingQuality.Properties.Items10"))), resources.GetString("radioGroupRenderingQuality.Properties.Items11"))});
            // 
            // DlgStart
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlProperties);
            this.Controls.Add(this.simpleButtonClose);
            this.Controls.Add(this.simpleButtonStart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgStart";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionTool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProperties)).EndInit();
            this.groupControlProperties.ResumeLayout(false);
            this.groupControlProperties.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupRenderingQuality.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonStart;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
        private DevExpress.XtraEditors.GroupControl groupControlProperties;
        private DevExpress.XtraEditors.RadioGroup radioGroupRenderingQuality;
        private DevExpress.XtraEditors.LabelControl labelControlRenderingQuality;
        private DevExpress.Utils.ImageCollection imageCollectionTool;
    }
}
