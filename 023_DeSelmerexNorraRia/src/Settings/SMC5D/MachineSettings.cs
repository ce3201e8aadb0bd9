/*
 * Bundles four machine setting objects: SMCSettings, DoubleX2Y2Settings, AutoToolSettings and
 * Z2Settings. Each is created with its default constructor. The getters on a new instance
 * therefore return objects rather than null until a setter replaces them.
 */
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.NorraRia.Settings.SMC5D
{
  public class MachineSettings
  {
    private SMCSettings mySMCSettings = new SMCSettings();
    private DoubleX2Y2Settings myDoubleX2Y2Settings = new DoubleX2Y2Settings();
    private AutoToolSettings myAutoToolChangeSettings = new AutoToolSettings();
    private Z2Settings myZ2Settings = new Z2Settings();

    public SMCSettings SMCSettings
    {
      get { return mySMCSettings; }
      set { mySMCSettings = value; }
    }

    public DoubleX2Y2Settings DoubleX2Y2Settings
    {
      get { return myDoubleX2Y2Settings; }
      set { myDoubleX2Y2Settings = value; }
    }

    public AutoToolSettings AutoToolChangeSettings
    {
      get { return myAutoToolChangeSettings; }
      set { myAutoToolChangeSettings = value; }
    }

    public Z2Settings Z2Settings
    {
      get { return myZ2Settings; }
      set { myZ2Settings = value; }
    }

  }
}
