/*
 * The default entry dialog returned by Entry.Get: a borderless, topmost 800 by 600 form with a
 * stretched background image and double buffering. It is shown and closed through I_Entry.
 */
using System.Drawing;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Entries
{
	/// <summary>
	/// Selmerex entry dialog.
	/// </summary>
	public class EntrySelmerex : AEntry, I_Entry 
	{
		#region Member variables

		private System.ComponentModel.Container components;
		#endregion

		#region Constructors and Destructor

		public EntrySelmerex()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			FormBorderStyle = FormBorderStyle.None;
			// Set after InitializeComponent, so the rounded region is cut to the Width and Height
			// that InitializeComponent gives the form.
			Region = GetRoundRegion();
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntrySelmerex));
			this.SuspendLayout();
			// 
			// EntrySelmerex
			// 
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.ControlBox = false;
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "EntrySelmerex";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "norraRia";
			this.TopMost = true;
			this.ResumeLayout(false);
		}
		#endregion

		#region I_Entry Members

		void I_Entry.Show()
		{
			base.Show ();
		}

		void I_Entry.Close()
		{
			base.Close ();
		}
		#endregion
	}
}
