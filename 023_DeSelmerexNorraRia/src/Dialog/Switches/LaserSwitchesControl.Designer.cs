namespace De.Selmerex.NorraRia.Dialog.Switches
{
    partial class LaserSwitchesControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LaserSwitchesControl));
            this.simpleButtonLaserPower = new DevExpress.XtraEditors.SimpleButton();
            this.timer = new System.Windows.Forms.Timer();
            this.simpleButtonLaserOnOff = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFree8 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFree5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFree2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFree7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFree6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFree4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFree3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFree = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // simpleButtonLaserPower
            // 
            this.simpleButtonLaserPower.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonLaserPower.ImageOptions.Image")));
            this.simpleButtonLaserPower.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonLaserPower.Location = new System.Drawing.Point(211, 3);
            this.simpleButtonLaserPower.Name = "simpleButtonLaserPower";
            this.simpleButtonLaserPower.Size = new System.Drawing.Size(46, 46);
            this.simpleButtonLaserPower.TabIndex = 0;
            this.simpleButtonLaserPower.Click += new System.EventHandler(this.simpleButtonLaserPower_Click);
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // simpleButtonLaserOnOff
            // 
            this.simpleButtonLaserOnOff.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonLaserOnOff.ImageOptions.Image")));
            this.simpleButtonLaserOnOff.Location = new System.Drawing.Point(5, 3);
            this.simpleButtonLaserOnOff.Name = "simpleButtonLaserOnOff";
            this.simpleButtonLaserOnOff.Size = new System.Drawing.Size(200, 46);
            this.simpleButtonLaserOnOff.TabIndex = 1;
            this.simpleButtonLaserOnOff.Text = "Laser";
            this.simpleButtonLaserOnOff.Click += new System.EventHandler(this.simpleButtonLaserOnOff_Click);
            // 
            // simpleButtonFree8
            // 
            this.simpleButtonFree8.Location = new System.Drawing.Point(212, 187);
            this.simpleButtonFree8.Name = "simpleButtonFree8";
            this.simpleButtonFree8.Size = new System.Drawing.Size(200, 38);
            this.simpleButtonFree8.TabIndex = 19;
            this.simpleButtonFree8.Text = "?";
            this.simpleButtonFree8.Visible = false;
            this.simpleButtonFree8.Click += new System.EventHandler(this.simpleButtonFree8_Click);
            // 
            // simpleButtonFree5
            // 
            this.simpleButtonFree5.Location = new System.Drawing.Point(5, 143);
            this.simpleButtonFree5.Name = "simpleButtonFree5";
            this.simpleButtonFree5.Size = new System.Drawing.Size(200, 38);
            this.simpleButtonFree5.TabIndex = 18;
            this.simpleButtonFree5.Text = "?";
            this.simpleButtonFree5.Visible = false;
            this.simpleButtonFree5.Click += new System.EventHandler(this.simpleButtonFree5_Click);
            // 
            // simpleButtonFree2
            // 
            this.simpleButtonFree2.Location = new System.Drawing.Point(212, 55);
            this.simpleButtonFree2.Name = "simpleButtonFree2";
            this.simpleButtonFree2.Size = new System.Drawing.Size(200, 38);
            this.simpleButtonFree2.TabIndex = 17;
            this.simpleButtonFree2.Text = "?";
            this.simpleButtonFree2.Visible = false;
            this.simpleButtonFree2.Click += new System.EventHandler(this.simpleButtonFree2_Click);
            // 
            // simpleButtonFree7
            // 
            this.simpleButtonFree7.Location = new System.Drawing.Point(5, 187);
            this.simpleButtonFree7.Name = "simpleButtonFree7";
            this.simpleButtonFree7.Size = new System.Drawing.Size(200, 38);
            this.simpleButtonFree7.TabIndex = 16;
            this.simpleButtonFree7.Text = "?";
            this.simpleButtonFree7.Visible = false;
            this.simpleButtonFree7.Click += new System.EventHandler(this.simpleButtonFree7_Click);
            // 
            // simpleButtonFree6
            // 
            this.simpleButtonFree6.Location = new System.Drawing.Point(212, 143);
            this.simpleButtonFree6.Name = "simpleButtonFree6";
            this.simpleButtonFree6.Size = new System.Drawing.Size(200, 38);
            this.simpleButtonFree6.TabIndex = 15;
            this.simpleButtonFree6.Text = "?";
            this.simpleButtonFree6.Visible = false;
            this.simpleButtonFree6.Click += new System.EventHandler(this.simpleButtonFree6_Click);
            // 
            // simpleButtonFree4
            // 
            this.simpleButtonFree4.Location = new System.Drawing.Point(212, 99);
            this.simpleButtonFree4.Name = "simpleButtonFree4";
            this.simpleButtonFree4.Size = new System.Drawing.Size(200, 38);
            this.simpleButtonFree4.TabIndex = 14;
            this.simpleButtonFree4.Text = "?";
            this.simpleButtonFree4.Visible = false;
            this.simpleButtonFree4.Click += new System.EventHandler(this.simpleButtonFree4_Click);
            // 
            // simpleButtonFree3
            // 
            this.simpleButtonFree3.Location = new System.Drawing.Point(5, 99);
            this.simpleButtonFree3.Name = "simpleButtonFree3";
            this.simpleButtonFree3.Size = new System.Drawing.Size(200, 38);
            this.simpleButtonFree3.TabIndex = 13;
            this.simpleButtonFree3.Text = "?";
            this.simpleButtonFree3.Visible = false;
            this.simpleButtonFree3.Click += new System.EventHandler(this.simpleButtonFree3_Click);
            // 
            // simpleButtonFree
            // 
            this.simpleButtonFree.Location = new System.Drawing.Point(5, 55);
            this.simpleButtonFree.Name = "simpleButtonFree";
            this.simpleButtonFree.Size = new System.Drawing.Size(200, 38);
            this.simpleButtonFree.TabIndex = 12;
            this.simpleButtonFree.Text = "?";
            this.simpleButtonFree.Visible = false;
            this.simpleButtonFree.Click += new System.EventHandler(this.simpleButtonFree_Click);
            // 
            // LaserSwitchesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonFree8);
            this.Controls.Add(this.simpleButtonFree5);
            this.Controls.Add(this.simpleButtonFree2);
            this.Controls.Add(this.simpleButtonFree7);
            this.Controls.Add(this.simpleButtonFree6);
            this.Controls.Add(this.simpleButtonFree4);
            this.Controls.Add(this.simpleButtonFree3);
            this.Controls.Add(this.simpleButtonFree);
            this.Controls.Add(this.simpleButtonLaserOnOff);
            this.Controls.Add(this.simpleButtonLaserPower);
            this.Name = "LaserSwitchesControl";
            this.Size = new System.Drawing.Size(417, 267);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonLaserPower;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLaserOnOff;
        private System.Windows.Forms.Timer timer;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFree8;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFree5;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFree2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFree7;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFree6;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFree4;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFree3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFree;
    }
}
