/*
 * Carries everything IPlugin.Execute receives: machine connectors, polygon lists, tool,
 * directories, units, scale factor, start options, machine info and free-form named data. All
 * properties have private setters, so only the constructor assigns them. The lists and dictionary
 * they hold can still be changed through the references.
 */
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.CNC.Info;
using De.Selmerex.Utility.Formulary;
using System.Collections.Generic;

namespace norraRia.iPlugin
{
  public class PluginArgs
  {
    public De.Selmerex.SMC5D.Basics.Connector Connector { get; private set; }

    public List<De.Selmerex.SMC5D.Basics.Connector> Slave { get; private set; }
    
    public Dictionary<string, object> ArgsData { get; private set; }

    public PolygonList PolygonList { get; private set; }

    public PolygonList RadiusPolygonList { get; private set; }

    public int CurrentTool { get; private set; }

    public string PluginDir { get; private set; }

    public string PluginConfigDir { get; private set; }

    public double Unit { get; private set; }

    public PointD4D Factor { get; private set; }
    
    public bool Autostart { get; private set; }

    public string Parameter { get; private set; }

    public MachInfo MachInfo { get; private set; }

    /// <summary>
    /// Stores each argument as given except aArgsData, whose entries are copied into a dictionary
    /// owned by this object.
    /// </summary>
    public PluginArgs(De.Selmerex.SMC5D.Basics.Connector aConnector, string aPluginDir, string aPluginConfigDir, PolygonList aPolygons, PolygonList aRadiusPolygons, int aCurrentTool, double aUnit,PointD4D aFactor, bool aAutostart, string aParameter, MachInfo aMachInfo,List<De.Selmerex.SMC5D.Basics.Connector> aSlave, Dictionary<string, object> aArgsData)
    {
      this.Connector = aConnector;
      this.PluginDir = aPluginDir;
      this.PluginConfigDir = aPluginConfigDir;
      this.PolygonList = aPolygons;
      this.RadiusPolygonList = aRadiusPolygons;
      this.CurrentTool = aCurrentTool;
      this.Unit = aUnit;
      this.Factor = aFactor;
      this.Autostart = aAutostart;
      this.Parameter = aParameter;
      this.MachInfo = aMachInfo;
      this.Slave = aSlave;
      // A new dictionary is always created, so ArgsData is never null even when aArgsData is null
      // or empty. Later additions to the caller's dictionary do not appear here.
      this.ArgsData = new Dictionary<string, object>();
      if(aArgsData!=null && aArgsData.Count>0)
      {
        foreach(KeyValuePair<string, object> pair in aArgsData)
        {
          // The copy is shallow: keys and value references are shared, so mutable values are the
          // same objects the caller holds.
          ArgsData.Add(pair.Key, pair.Value);
        }
      }
    }
  }
}
