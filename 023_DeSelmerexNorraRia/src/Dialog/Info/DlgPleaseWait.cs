using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog.Info
{
	/// <summary>
	/// Summary description for DlgPleaseWait.
	/// </summary>
	public class DlgPleaseWait : DevExpress.XtraEditors.XtraForm
	{ 
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Borderless, without controls and with Opacity 0. When shown, its window exists, centred
		/// on the parent, but cannot be seen.
		/// </summary>
		public DlgPleaseWait()
		{
			InitializeComponent();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// DlgPleaseWait
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(550, 47);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None; 
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgPleaseWait";
			this.Opacity = 0;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "DlgPleaseWait";
			this.ResumeLayout(false);

		}
		#endregion  
	}  
}
