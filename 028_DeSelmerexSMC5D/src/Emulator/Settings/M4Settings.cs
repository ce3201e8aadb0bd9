/*
 * Holds six independent on/off flags, OIExt0 to OIExt5. Each is a plain property over a field that
 * starts as true. EmulatorSettings keeps one instance as its M4 property.
 */
namespace De.Selmerex.SMC5D.Emulator.Settings {
  class M4Settings {
    bool myOIExt0 = true;
    public bool OIExt0 {
      set { myOIExt0 = value; }
      get { return myOIExt0; }
    }
    bool myOIExt1 = true;
    public bool OIExt1 {
      set { myOIExt1 = value; }
      get { return myOIExt1; }
    }
    bool myOIExt2 = true;
    public bool OIExt2 {
      set { myOIExt2 = value; }
      get { return myOIExt2; }
    }
    bool myOIExt3 = true;
    public bool OIExt3 {
      set { myOIExt3 = value; }
      get { return myOIExt3; }
    }
    bool myOIExt4 = true;
    public bool OIExt4 {
      set { myOIExt4 = value; }
      get { return myOIExt4; }
    }
    bool myOIExt5 = true;
    public bool OIExt5 {
      set { myOIExt5 = value; }
      get { return myOIExt5; }
    }
  }
}
