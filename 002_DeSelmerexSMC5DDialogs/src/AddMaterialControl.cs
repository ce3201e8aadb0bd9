/*
 * Edits one laser material record in the editors set up by the designer. Init must run first: it
 * stores the material list and sets up the layout admin. Set copies a LaserMaterial into the
 * editors, and Get builds a new one from them. When the ID box holds 0, Get takes a fresh ID from
 * the stored list, so calling Get before Init throws in that case.
 */
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Settings.Laser;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;

namespace De.Selmerex.SMC5D.Dialogs
{
  public partial class AddMaterialControl : XtraUserControl
  {
    public readonly String CurrentDirectory = System.Windows.Forms.Application.StartupPath;

    public AddMaterialControl() {
      InitializeComponent();
    }

    public void Init(LaserListSettings aLaserPowerListSettings,SMC5dSettings aSMC5dSettings) {
      myLaserPowerListSettings = aLaserPowerListSettings;           
      myLayoutControlAdmin = new LayoutAdminHelper().Get(layoutControl,(XtraForm)null, "addmaterialcontrol",aSMC5dSettings.LayoutSettings);
      myLayoutControlAdmin.Init();
    }

    public void Set(LaserMaterial aLaserPowerSettings) {
      textEditID.Text = aLaserPowerSettings.ID.ToString();
      spinEditStartPower.Value = aLaserPowerSettings.StartPower;
      spinEditMaxPower.Value = aLaserPowerSettings.MaxPower;
      textEditMaterial.Text = aLaserPowerSettings.Material;
      textEditMaterialnumber.Text = aLaserPowerSettings.MaterialNumber;
      spinEditMaterialThickness.Value = aLaserPowerSettings.MaterialThickness;
      textEditComment.Text = aLaserPowerSettings.Comment;
      // WorkingSpeedXY is a double but the editor holds a decimal, so the explicit cast throws
      // OverflowException for values outside the decimal range.
      calcEditMaxSpeed.Value = (decimal)aLaserPowerSettings.WorkingSpeedXY;
    }

    public LaserMaterial Get() {
      LaserMaterial aLaserPowerSettings = new LaserMaterial();
      // The ID box is read-only and starts at "0", so its text comes from Set or the default;
      // UInt16.Parse throws on anything outside 0 to 65535.
      aLaserPowerSettings.ID = UInt16.Parse(textEditID.Text);
      aLaserPowerSettings.StartPower = spinEditStartPower.Value;
      aLaserPowerSettings.MaxPower = spinEditMaxPower.Value;
      // ID 0 marks a record without an ID, which then gets a new one from the list stored by Init.
      if (aLaserPowerSettings.ID == 0) {
        LaserID aLaserId = new LaserID();
        aLaserPowerSettings.ID = aLaserId.GetNewID(myLaserPowerListSettings.List);
      }
      aLaserPowerSettings.Material = textEditMaterial.Text;
      aLaserPowerSettings.MaterialNumber = textEditMaterialnumber.Text;
      aLaserPowerSettings.MaterialThickness = spinEditMaterialThickness.Value;
      aLaserPowerSettings.Comment = textEditComment.Text;
      aLaserPowerSettings.WorkingSpeedXY= (double)calcEditMaxSpeed.Value;
      return aLaserPowerSettings;
    }

    public String Material {
      get {
        return textEditMaterial.Text;
      }
      set {
        textEditMaterial.Text = value;
      }
    }

    /// <summary>
    /// True for any non-empty name, including one made only of spaces.
    /// </summary>
    public bool IsMaterialText {
      get {
        if (textEditMaterial.Text.Length>0) {
          return true; 
        }
        return false;
      }
    }

    private global::De.Selmerex.SMC5D.Settings.Laser.LaserListSettings myLaserPowerListSettings;
  }
}
