using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog.Scan
{
	/// <summary>
	/// Zusammenfassung für DlgLeftDownCorner.
	/// </summary>
	public class DlgLeftDownCorner : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The form has no controls. InitializeComponent only sets font scaling, an 800×450 client
		/// size and a fixed caption, which is not taken from resources.
		/// </summary>
		public DlgLeftDownCorner()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}
		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent always creates `components`, so it is disposed here whenever the
			// form is disposed.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 450);
			this.Text = "DlgLeftDownCorner";
		}
		#endregion
		#endregion
	}
}
