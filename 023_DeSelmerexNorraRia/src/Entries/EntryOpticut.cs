/*
 * Borderless, top-most 481 by 238 window, centred on screen, with no control box and no taskbar
 * button. Unlike the other entry forms, it sets its background through the DevExpress store
 * properties and tiles the image. I_Entry exposes opening and closing to callers that only hold
 * the interface.
 */
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Entries
{
	public class EntryOpticut : DevExpress.XtraEditors.XtraForm, I_Entry
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public EntryOpticut()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryOpticut));
			this.SuspendLayout();
			// 
			// EntryOpticut
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Tile;
			this.BackgroundImageStore = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImageStore")));
			this.ClientSize = new System.Drawing.Size(481, 238);
			this.ControlBox = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "EntryOpticut";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "OPTicut";
			this.TopMost = true;
			this.ResumeLayout(false);

		}
		#endregion
		#region I_Entry Implements
		/// <summary>
		/// Explicit implementations forward to the inherited Show and Close, because the class's
		/// own members, not these, are what this.Show() resolves to.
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
