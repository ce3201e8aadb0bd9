using System;
using System.Windows.Forms;

using De.Selmerex.Utility.CNC;
using DevExpress.XtraEditors;
using De.Selmerex.Help;
using De.Selmerex.Utility;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.Din66025
{
	/// <summary>
	/// Import the file properties.
	/// </summary>
	public partial class DlgImportDIN66025 : XtraForm
	{
		HelpSettings myHelpSettings = null;

		/// <summary>
		/// Ctor.
		/// </summary>
		/// <param name="aDinProperties">Properties for DIN 66025</param>
		/// <param name="aSMC5dSettings">Settings, used for the layout and the file properties.</param>
		/// <param name="aHelpSettings">Settings for the help.</param>
		public DlgImportDIN66025(DinProperties aDinProperties, SMC5dSettings aSMC5dSettings, HelpSettings aHelpSettings)
		{
			InitializeComponent();
			
			// The key "dlgimport-gcode" selects which stored layout in the settings this dialog
			// uses.
			myLayoutControlAdmin = new LayoutAdminHelper().Get(layoutControl, this, "dlgimport-gcode", aSMC5dSettings.LayoutSettings);
			
			myLayoutControlAdmin.Init();
			
			myHelpSettings = aHelpSettings;

			AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.Controls);

			// The control is filled from the given properties. Callers read the edited values back
			// through DIN66025.
			fileDin66025Control.Init( aDinProperties, aSMC5dSettings);

		}
        protected override void OnLoad(EventArgs e)
        {
            // Focus is set after the pending load messages, so the OK button keeps it instead of a
            // control focused during layout.
            this.BeginInvoke(new MethodInvoker(() => {
                buttonOK.Focus();  // sets focus to the OK button
            }));
            base.OnLoad(e);
        }
        /// <summary>
        /// File properties.
        /// </summary>
        public FileDin66025Control DIN66025
		{
			get
			{
				return fileDin66025Control;
			}
		}

        private LayoutControlAdmin myLayoutControlAdmin = null;

        private void buttonHelp_Click(object sender, EventArgs e)
		{
			// Failures while opening the help are ignored, so the dialog stays usable.
			try
			{
				CHM HelpCHM = new CHM();
				HelpCHM.Show(myHelpSettings, this);
			}
			catch 
			{
			}
		}
		/// <summary>
		/// Dispose the clean components.
		/// </summary>
		/// <param name="disposing">True, if dispose</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
