/*
 * Holds toolbox options: speed unit, menu password, relay behaviour, tool status reset, dialog
 * position and a tool list filter. GetSpeedInMmSec converts a speed to millimetres per second
 * according to SpeedUnitMMMinute. SetRelayForMeasure switches a tool's relay output through an
 * SMC5D Switch on the given connector.
 */
namespace De.Selmerex.NorraRia.Settings
{
#region using

using System;
using System.Diagnostics;
using System.Xml.Serialization;
using De.Selmerex.SMC5D;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.CNC;

#endregion

  [Serializable]
  public class ToolboxSettings
  {
    #region enum

    /// <summary>
    /// The XmlEnum attributes make the serializer write the strings 0, 1 and 2 instead of the
    /// member names, so stored values do not depend on those names.
    /// </summary>
    public enum ToolboxFilter
    {
      [XmlEnum("0")] ShowAll = 0,

      [XmlEnum("1")] ShowUsed = 1,

      [XmlEnum("2")] ShowChangerTools = 2
    }

    #endregion

    #region Fields

    private bool mySpeedUnitMMMinute;
    private PasswordSettings myPasswordSettings = new PasswordSettings();
    private bool myRelayOnWhenDown;
    private bool myResetToolStatusToDefaultAfterReboot = true;
    private DialogPositionSettings myDialogPositionSettings = new DialogPositionSettings();
    private ToolboxFilter myShowOnlyUseToolList = ToolboxFilter.ShowUsed;

    #endregion

    #region Ctor

    public ToolboxSettings()
    {
    }

    #endregion

    #region Methods

    public bool ResetToolStatusToDefaultAfterReboot
    {
      get { return myResetToolStatusToDefaultAfterReboot; }
      set { myResetToolStatusToDefaultAfterReboot = value; }
    }

    /// <summary>
    /// Divides by 60 when speeds are in mm per minute and otherwise returns the value unchanged.
    /// Example: 1200 gives 20 mm/s.
    /// </summary>
    public double GetSpeedInMmSec(double aSpeed)
    {
      if (SpeedUnitMMMinute)
      {
        return aSpeed / ((double)60);
      }
      else
      {
        return aSpeed;
      }
    }

    public bool SpeedUnitMMMinute
    {
      get { return mySpeedUnitMMMinute; }
      set { mySpeedUnitMMMinute = value; }
    }

    public PasswordSettings MenuPassword
    {
      get { return myPasswordSettings; }
      set { myPasswordSettings = value; }
    }

    #endregion

    public bool RelayOnWhenDown
    {
      get { return myRelayOnWhenDown; }
      set { myRelayOnWhenDown = value; }
    }

    /// <summary>
    /// Acts only when a tool property is given, has RelayOnForMeasure set and has a nonzero Relay.
    /// The Relay number is then cast to Output and that pin on SMC5DMod0InOut is set to aOn.
    /// </summary>
    public void SetRelayForMeasure(Connector aConnector, ToolProperty aToolProperty, bool aOn)
    {
      if (aToolProperty != null)
      {
        if (aToolProperty.RelayOnForMeasure == true)
        {
          if (aToolProperty.Relay != 0)
          {
            De.Selmerex.SMC5D.Basics.Switch aSwitch = new De.Selmerex.SMC5D.Basics.Switch(aConnector);
            aSwitch.SetPin((Output)aToolProperty.Relay, Module.SMC5DMod0InOut, aOn);
          }
        }
      }
    }

    public DialogPositionSettings DialogPosition
    {
      get { return myDialogPositionSettings; }
      set { myDialogPositionSettings = value; }
    }

    public ToolboxFilter ShowFilter
    {
      get { return myShowOnlyUseToolList; }
      set { myShowOnlyUseToolList = value; }
    }
  }
}
