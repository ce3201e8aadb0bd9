namespace eldaVel.Common.View
{
    partial class InfoHeader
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

        private void InitializeComponent()
        {
            this._banner = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this._banner)).BeginInit();
            this.SuspendLayout();
            // 
            // _banner
            // 
            this._banner.Dock = System.Windows.Forms.DockStyle.Fill;
            this._banner.Location = new System.Drawing.Point(0, 0);
            this._banner.Margin = new System.Windows.Forms.Padding(0);
            this._banner.Name = "_banner";
            this._banner.Size = new System.Drawing.Size(520, 32);
            this._banner.TabIndex = 0;
            this._banner.TabStop = false;
            this._banner.Click += new System.EventHandler(this._banner_Click);
            // 
            // InfoHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._banner);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "InfoHeader";
            this.Size = new System.Drawing.Size(520, 32);
            ((System.ComponentModel.ISupportInitialize)(this._banner)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox _banner;
    }
}
