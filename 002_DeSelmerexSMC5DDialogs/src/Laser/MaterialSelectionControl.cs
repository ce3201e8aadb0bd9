/*
 * Lets the user pick a laser material from a list shown in a popup. Init loads the material list
 * from a config file, falls back to an empty list, fills the tree list with one root row per
 * material, and then sets up the layout handling. Init must run before the Select button is used,
 * because the click handler reads the loaded list. Pressing Select looks up the focused row's ID
 * in that list, stores the match for GetSelectedMaterial and closes the owning popup.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Settings.Laser;
using De.Selmerex.Layout;

namespace De.Selmerex.SMC5D.Dialogs.Laser
{
  public partial class MaterialSelectionControl : XtraUserControl
  {
    LaserListSettings myLaserPowerListSettings;
    LayoutControlAdmin myLayoutControlAdmin;
    LaserMaterial myLaserPowerSettings;

    public MaterialSelectionControl()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Hands out the popup panel so a popup editor can host this control; ClosePopup later works
    /// through that editor.
    /// </summary>
    public PopupContainerControl GetPopupContainerControl()
    {
      return popupContainerControl1;
    }

    /// <summary>
    /// Returns null until Select finds a material, and null again after a Select press with no
    /// selected row.
    /// </summary>
    public LaserMaterial GetSelectedMaterial()
    {
      return myLaserPowerSettings;
    }

    public void Init(string aConfigFile, SMC5dSettings aSMC5dSettings)
    {
      try
      {
        myLaserPowerListSettings = LaserListSettings.Load(aConfigFile);
        if (myLaserPowerListSettings == null)
        {
          // Kein Eintrag, neue Liste erstellen
          myLaserPowerListSettings = new LaserListSettings();
        }

      }
      catch (System.Exception ex)
      {
        // Any load failure still leaves an empty list, so the tree list below can be built.
        myLaserPowerListSettings = new LaserListSettings();
        MessageBox.Show(this, "Error: " + ex.Message + " InnerException: " + ex.InnerException);
      }
      
      CreateMaterialList();

      myLayoutControlAdmin = new LayoutAdminHelper().Get(layoutControl, null, "materialselectioncontrol", aSMC5dSettings.LayoutSettings);
      myLayoutControlAdmin.Init();
    }

    private void CreateMaterialList()
    {
      // Clearing first keeps repeated calls from adding the same rows twice.
      treeListLeser.Nodes.Clear();
      TreeListNode treeListNode = null;

      foreach (LaserMaterial materialSetting in myLaserPowerListSettings.List)
      {
        AddTooList(materialSetting, treeListNode);
      }
    }

    private void AddTooList(LaserMaterial aLaserPowerSettings, TreeListNode aNode)
    {
      // The node passed in is replaced here, so each material gets its own new root node.
      aNode = treeListLeser.AppendNode(null, null);

      // The ID is stored as a string because the click handler reads it back with "as string".
      aNode.SetValue("ID", aLaserPowerSettings.ID.ToString());
      aNode.SetValue("Material", aLaserPowerSettings.Material);
      aNode.SetValue("Material number", aLaserPowerSettings.MaterialNumber);
      aNode.SetValue("Thickness", aLaserPowerSettings.MaterialThickness);
      aNode.SetValue("Comment", aLaserPowerSettings.Comment);
      aNode.SetValue("Min.", aLaserPowerSettings.StartPower);
      aNode.SetValue("Max.", aLaserPowerSettings.MaxPower);
      aNode.SetValue("Speed", aLaserPowerSettings.WorkingSpeedXY);
    }

    private void simpleButtonSelect_Click(object sender, EventArgs e)
    {
      // Cleared first so that a press without a usable row leaves no earlier selection behind.
      myLaserPowerSettings = null;
      if ((treeListLeser.FocusedNode != null) && (treeListLeser.FocusedNode.Selected == true))
      {
        string aID = treeListLeser.FocusedNode.GetValue("ID") as string;
        if (aID != null)
        {
          ushort value = UInt16.Parse(aID);

          LaserID laserID = new LaserID();

          myLaserPowerSettings = laserID.GetLaserPowerSettings(myLaserPowerListSettings.List, value);
          ClosePopup();
        }

      }

    }

    private void ClosePopup()
    {
      // OwnerEdit is null when no popup editor shows the panel, and then nothing is closed.
      if (popupContainerControl1.OwnerEdit != null)
      {
        popupContainerControl1.OwnerEdit.ClosePopup();
      }
    }

  }
}
