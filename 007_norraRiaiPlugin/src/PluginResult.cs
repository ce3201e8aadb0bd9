/*
 * Flags and data a plugin returns to its caller after Execute.
 */
using System.Collections.Generic;

namespace norraRia.iPlugin
{
  public class PluginResult
  {
    public PluginResult()
    {
      // ResultData has a private setter, so plugins add entries to this dictionary rather than
      // replacing it.
      this.ResultData = new Dictionary<string, object>();
    }

    public bool IsPolygonListChanged { get; set; }

    public bool RefreshView { get; set; }

    public string LoadFile { get; set; }

    public bool StartJob { get; set; }

    public bool ShowParameters { get; set; }

    public Dictionary<string, object> ResultData { get; private set; }


  }

}
