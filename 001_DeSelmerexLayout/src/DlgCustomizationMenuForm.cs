using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Customization;
using DevExpress.XtraEditors;

namespace De.Selmerex.Layout {
	/// <summary>
	/// DlgCustomizationFormMenu
	/// </summary>
	public class DlgCustomizationMenuForm : CustomizationForm {

		/// <summary>
		/// IContainer
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Initializes a new instance of the <see cref="DlgCustomizationMenuForm"/> class.
		/// </summary>
		/// <param name="aBarManager">a bar manager.</param>
		public DlgCustomizationMenuForm(BarManager aBarManager) {
			// The bar manager is assigned after the designer setup, so nothing in
			// InitializeComponent can rely on it.
			InitializeComponent();
			BarManager = aBarManager;
		}

		/// <summary>
		/// Gets the bar manager.
		/// </summary>
		/// <value>The bar manager.</value>
		public BarManager BarManager { get; protected set; }

		/// <summary>
		/// Releases the unmanaged resources used by the System.Drawing.Icon and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">
		/// true
		/// to release both managed and unmanaged resources;
		/// false
		/// to release only unmanaged resources.
		/// </param>
		protected override void Dispose(bool disposing) {
			// Only the designer container is disposed here; the base form releases everything
			// else.
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-generated; the icon and SVG image come from the form's resource file, so edits
		/// belong in the designer.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgCustomizationMenuForm));
			this.SuspendLayout();
			// 
			// LocalizationManager
			// 
			((System.Windows.Forms.Control)(this.localizationManager)).Size = new System.Drawing.Size(814, 601);
			// 
			// DlgCustomizationMenuForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(814, 601);
			((DevExpress.XtraEditors.BaseFormIconOptions)(this.IconOptions)).Icon = ((System.Drawing.Icon)(resources.GetObject("DlgCustomizationMenuForm.IconOptions.Icon")));
			((DevExpress.Utils.ImageOptions)(this.IconOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("DlgCustomizationMenuForm.IconOptions.SvgImage")));
			this.Name = "DlgCustomizationMenuForm";
			this.Text = "Customization";
			this.ResumeLayout(false);
		}
	}
}
