/*
 * Borderless, top-most 300 by 200 window with a background image from its resources, centred on
 * screen, with no control box and no taskbar button. The I_Entry members let callers show and
 * close it through the interface alone.
 */
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Entries
{
	public class EntryPlotElectronics : DevExpress.XtraEditors.XtraForm, I_Entry
	{
		private System.ComponentModel.Container components = null;

		public EntryPlotElectronics()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode kann nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryPlotElectronics));
			this.SuspendLayout();
			// 
			// EntryPlotElectronics
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(300, 200);
			this.ControlBox = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "EntryPlotElectronics";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "norraRia";
			this.TopMost = true;
			this.ResumeLayout(false);

		}
		#endregion
		#region I_Entry Implements
		/// <summary>
		/// Callable only via I_Entry; each forwards to the ordinary form method of the same name.
		/// </summary>
		void I_Entry.Show()
		{
			this.Show();
		}
		void I_Entry.Close()
		{
			this.Close();
		}
		#endregion
	}
}
