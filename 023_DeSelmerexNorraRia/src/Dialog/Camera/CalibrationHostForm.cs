/*
 * Embeds the calibration control supplied by the module so that it fills this form, and tells the
 * module that its current control is hidden when the form closes.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using norraRia.easyMarker.Interop;

namespace De.Selmerex.NorraRia.Dialog.Camera
{
  public partial class CalibrationHostForm : XtraForm
  {
    private IeMModule _module;

    public CalibrationHostForm(IeMModule module)
    {
      InitializeComponent();
      _module = module;
      var ui = _module.ShowCalibrationControl();
      ui.Dock = DockStyle.Fill;
      Controls.Add(ui);
    }

    private void CalibrationHostForm_FormClosing( object sender, FormClosingEventArgs e )
    {
      _module.CurrentModuleControlHidden();  // Clean up
    }
  }
}
