/*
 * Hosts an AddMaterialControl for editing a laser material. The constructor restores the saved
 * layout and starts a timer. Init then fills the control. On each timer tick, OK is enabled only
 * while the control reports material text. The control is exposed so callers can read the entered
 * values.
 */
using De.Selmerex.Layout;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs
{
  public partial class DlgAddMaterial : XtraForm
  {

    public DlgAddMaterial(global::De.Selmerex.SMC5D.Settings.SMC5dSettings aSMC5dSettings)
    {
      this.InitializeComponent();

      mySMC5dSettings = aSMC5dSettings;

      // The layout admin is keyed "dlgaddmaterial" inside the shared layout settings.
      this.myLayoutControlAdmin = new De.Selmerex.Layout.LayoutAdminHelper().Get(this.layoutControl, this, "dlgaddmaterial", aSMC5dSettings.LayoutSettings);
      this.myLayoutControlAdmin.Init();

      this.timer.Start();

    }

    /// <summary>
    /// Uses the settings stored by the constructor. A null material leaves the control as its own
    /// Init set it.
    /// </summary>
    public void Init(global::De.Selmerex.SMC5D.Settings.Laser.LaserListSettings aLaserPowerListSettings, global::De.Selmerex.SMC5D.Settings.Laser.LaserMaterial aLaserPowerSettings)
    {
      this.addMaterialControl.Init(aLaserPowerListSettings, this.mySMC5dSettings);
      if (aLaserPowerSettings != null)
        this.addMaterialControl.Set(aLaserPowerSettings);
    }

    public AddMaterialControl AddMaterialControl
    {
      get { return this.addMaterialControl; }
    }

    /// <summary>
    /// The designer gives OK and Abort their DialogResult values, so both handlers only close the
    /// form.
    /// </summary>
    private void simpleButtonOK_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void simpleButtonAbort_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void timer_Tick(object sender, EventArgs e)
    {
      this.simpleButtonOK.Enabled = this.addMaterialControl.IsMaterialText;
    }


    #region private VARIABLEN

    private LayoutControlAdmin myLayoutControlAdmin;
    private global::De.Selmerex.SMC5D.Settings.SMC5dSettings mySMC5dSettings; 

    #endregion
  }
}
