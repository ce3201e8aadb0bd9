using De.Selmerex.NorraRia.Document;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Settings.Laser;
using De.Selmerex.Utility.CNC;
using System.Windows;

namespace De.Selmerex.NorraRia.SMC5D.Steps.General {
  /// <summary>
  /// Sorgt für die richtigen Wertzuordnungen von Arbeitswerkzeugen und Ruhewerkzeugen.
  /// </summary>
  public class Initialize {
    private ToolList myTools;
    private NorraRiaDoc myDocument;
    /// <summary>
    /// Minus one means the current tool keeps its own properties.
    /// </summary>
    private int myUsePropertiesFromTxx = -1;
    private LaserListSettings myLaserPowerListSettings;

    public Initialize(NorraRiaDoc aDocument, string aMaterialConfigFile) {
      myDocument = aDocument;
      myLaserPowerListSettings = LaserListSettings.Load(aMaterialConfigFile);
    }
    /// <summary>
    /// Das aktuelle Bearbeitungswerkzeug
    /// </summary>
    public ToolProperty ToolProperty { get; set; }
    /// <summary>
    /// Alle Werkzeuge, auch inaktive
    /// </summary>
    public ToolList Tools {
      get {
        return myTools;
      }
    }
    /// <summary>
    /// Das T des Ruhewerkzeuges liefert dieses Property Werkzeug. 
    /// Initlal dieser Wert auf das Ruhewerkzeug setzen, wenn es ein anderes sein soll.
    /// Das Wert >4 muss somit vorher über einen Dialog in definiert werden.
    /// </summary>
    public int UsePropertiesFromTxx {
      get {
        return myUsePropertiesFromTxx;
      }
      set {
        myUsePropertiesFromTxx = value;
      }
    }
    /// <summary>
    /// Für Z2 und IDE. Zieht auch die Listenzuweisung über.
    /// </summary>
    /// <param name="aPolygonList"></param>
    /// <param name="aTools"></param>
    /// <returns></returns>
    public PolygonList InitData(PolygonList aPolygonList, ToolList aTools) {
      // Both the list and this instance share the same tool list afterwards.
      aPolygonList.Tools = aTools;
      myTools = aTools;
      if (aPolygonList.ActiveTools.Count > 0) {
        // Uses the first active tool; without active tools, tool 0 is taken.
        ToolProperty = aPolygonList.Tools.GetTool(aPolygonList.ActiveTools[0].T);
      } else {
        ToolProperty = aPolygonList.Tools.GetTool(0);
      }
      return aPolygonList;
    }
    /// <summary>
    /// Initialisierungsarbeit
    /// </summary>
    /// <param name="aDraw"></param>
    /// <returns></returns>
    public PolygonList InitData(bool aDraw, bool aRadius) {

      PolygonList lPolygonList;
      if (aDraw) {
        if (aRadius) {
          lPolygonList = myDocument.CncEditor.Edit.Radius.GetMillPolygonList();
        } else {
          lPolygonList = myDocument.CncEditor.GetVectors();
        }
        myTools = lPolygonList.Tools;
        if (lPolygonList.List.Count > 0) {
          // The first polygon decides the starting tool; an empty list gives default properties so
          // callers never see null from here.
          ToolProperty = lPolygonList.Tools.GetTool((int)Polygon.GetTx(lPolygonList.List[0]));
        } else {
          ToolProperty = new ToolProperty();
        }
        // Laser material data is applied only when laser mode is on and a material file could be
        // loaded.
        if (ToolProperty != null && myLaserPowerListSettings != null && myDocument.Settings.SMC.LaserOn) {
          LaserMaterial lMaterial = myLaserPowerListSettings.Get(ToolProperty.MaterialID);
          ToolProperty.SetLaser(lMaterial);
        }
        return lPolygonList;
      }
      lPolygonList = myDocument.CncEditor.GetDrills();
      myTools = lPolygonList.Tools;
      if (lPolygonList.List.Count > 0) {
        ToolProperty = lPolygonList.Tools.GetTool((int)Polygon.GetTx(lPolygonList.List[0]));
      } else {
        ToolProperty = new ToolProperty();
      }
      return lPolygonList;
    }
    /// <summary>
    /// Initialisierungsarbeit
    /// </summary>
    /// <param name="aDraw"></param>
    /// <param name="aTxx"></param>
    /// <param name="aRadius"></param>
    /// <returns></returns>
    public PolygonList InitData(bool aDraw, int aTxx, bool aRadius) {
      if (aDraw) {
        PolygonList lPolygonList;
        if (aRadius) {
          lPolygonList = myDocument.CncEditor.Edit.Radius.GetMillPolygonList();
        } else {
          lPolygonList = myDocument.CncEditor.GetVectors();
        }
        myTools = lPolygonList.Tools;
        // Unlike the other overload, the tool may be null here when the number is not in the list,
        // and laser data is then skipped.
        ToolProperty = lPolygonList.Tools.GetTool(aTxx);
        if (ToolProperty != null && myLaserPowerListSettings != null && myDocument.Settings.SMC.LaserOn) {
          LaserMaterial lMaterial = myLaserPowerListSettings.Get(ToolProperty.MaterialID);
          ToolProperty.SetLaser(lMaterial);
        }
        return lPolygonList;
      }
      // Each call fetches the drill list anew; tools and the returned list come from separate
      // calls.
      myTools = myDocument.CncEditor.GetDrills().Tools;
      ToolProperty = myDocument.CncEditor.GetDrills().Tools.GetTool(aTxx);
      return myDocument.CncEditor.GetDrills();
    }
    /// <summary>
    /// Liefert eine Polygonliste über die benötigten Formen
    /// </summary>
    /// <param name="aDraw"></param>
    /// <returns></returns>
    public PolygonList GetPolygonList(bool aDraw) {
      if (aDraw) {
        return myDocument.CncEditor.Edit.Radius.GetMillPolygonList();
      }
      return myDocument.CncEditor.GetDrills();
    }
    /// <summary>
    /// Die vom Anwender gemachten Einstellungen, ohne Berücksichtigung der L-Werte, werden in die aktuelle Werkzeuginstanz geleiert
    /// Normalerweise muss dieses im Konstruktor einmalig gemacht werden.
    /// </summary>
    /// <param name="aDraw"></param>
    public void SetProperties(bool aDraw) {
      if (myUsePropertiesFromTxx != -1) {
        // The properties are cloned from the chosen tool, but the original tool number is kept so
        // the steps still belong to the current tool.
        byte tOri = ToolProperty.T;
        if (aDraw) {
          ToolProperty = (ToolProperty)myDocument.CncEditor.Edit.Radius.GetMillPolygonList().Tools.GetTool(myUsePropertiesFromTxx).Clone();
        } else {
          ToolProperty = (ToolProperty)myDocument.CncEditor.GetDrills().Tools.GetTool(myUsePropertiesFromTxx).Clone();
        }
        ToolProperty.T = tOri;
      }
    }
    public void SetProperties() {
      SetProperties(true);
    }
  }
}
