/*
 * Holds USB options: a control pipe timeout that defaults to 10000 and a GUID string, both with
 * public setters. The internal Version is marked XmlIgnore.
 */
using System;
using System.Xml.Serialization;

namespace De.Selmerex.SMC5D.Settings
{
 public class USBSettings
 {
  private int myVersion;

  [XmlIgnore]
  internal int Version {
   get { return myVersion; }
   set { myVersion=value; }
  }

  private int myControlPipeTimeout = 10000;
  public int CPipeTimeout {
   get { return myControlPipeTimeout; }
   set { myControlPipeTimeout=value; }
  }

  private string myGuid = "{69D07210-27C1-11DD-AB7C-3103680C9B68}";
  public string Guid {
   get { return myGuid; }
   set { myGuid=value; }
  }

 }
}
