namespace eldaVel.Common2.View
{
	partial class InfoHeader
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

		#endregion

		private System.Windows.Forms.PictureBox _banner;
	}
}
