using De.Selmerex.NorraRia.Document;
using De.Selmerex.Utility.CNC;
using System;
using System.Collections.Generic;
using System.Linq;

namespace De.Selmerex.NorraRia.SMC5D.Steps.General {
  /// <summary>
  /// Basis Arbeitsmethoden Zugriff
  /// </summary>
  public class Access {
    #region Members

    NorraRiaDoc myDocument;
    #endregion
    #region Constructor

    public Access(NorraRiaDoc aDocument) {
      myDocument = aDocument;
    }
    #endregion
    #region Public Methods
    /// <summary>
    /// Holt bzw. erzeugt aus den Daten ein Polygon Objekt.
    /// </summary>
    /// <param name="aPolygonList">Liste in der das Polygon sich befindet.</param>
    /// <param name="aIndex">Index des Polygons.</param>
    /// <returns>Polygon Objekt</returns>
    public static Polygon GetPolygon(PolygonList aPolygonList, int aIndex) {
      // Polygons are stored as byte arrays; each call builds a new object, so changes only take
      // effect through OverridePolygon.
      return new Polygon(aPolygonList.List[aIndex]);
    }

    public static void OverridePolygon(PolygonList aPolygonList, Polygon aPolygon, int aIndex) {
      byte[] data = aPolygon.ToByteArray();
      aPolygonList.List[aIndex] = data;
    }

    public static int GetSize(PolygonList aPolygonList) {
      return aPolygonList.List.Count;
    }

    /// <summary>
    /// Wird kein Anfang vorgegeben, wird der Anfang aus den Settings geholt.
    /// </summary>
    /// <param name="aPolygonList">In der noch die Pause mit der Stelle steht wo man aufhören wollte</param>
    /// <param name="aIndex">Startindex</param>
    /// <returns></returns>
    public int GetStart(PolygonList aPolygonList, int aIndex) {
      if (myDocument.Pause.Execute) {
        int PauseIdx = aPolygonList.IsPause();

        // With an exact pause and a stored position, resumption starts one polygon earlier so that
        // the move to the paused point is repeated.
        if (myDocument.CncEditor.Settings.Pause.ExaktPause && myDocument.CncEditor.Settings.Pause.Position != null) {
          PauseIdx--;
        }
        // A pause index of -1, or -2 after the decrement, falls through to the normal start.
        if (PauseIdx > -1) {
          return PauseIdx;
        }
      }
      if (myDocument.Settings.Job.IsRepetition(myDocument.FileType) && aIndex != -1) {
        return aIndex;
      }
      return 0;
    }
    /// <summary>
    /// Wie in GetStart aber bei Toolliste auftretenden index-Wechsel
    /// </summary>
    /// <param name="aPolygonList"></param>
    /// <param name="aStartId"></param>
    /// <returns></returns>
    public int GetStartFromId(PolygonList aPolygonList, int aStartId) {
      // Returns the first polygon with the given ID, or 0 if there is none, so an unknown ID
      // restarts from the beginning.
      for (int i = 0; i < aPolygonList.List.Count; i++) {
        if (Polygon.GetID(aPolygonList.List[i], 0) == aStartId) {
          return i;
        }
      }
      return (0);
    }
    /// <summary>
    /// Für die Tool-Liste
    /// In Pause wird der index am werkzeugende mit aktueller T auch bei Zeilenweise immer geliefert
    /// aber der index setzt dann am Ende des Werkzeuges aus.
    /// Da der Anfang immer der SMC-Linearschritt ist, musste die Verzögerung aufgehoben werden.
    /// </summary>
    /// <param name="aPolygonList"></param>
    /// <param name="aIndex"></param>
    /// <param name="aTxx"></param>
    /// <returns></returns>
    public int GetStart(PolygonList aPolygonList, int aIndex, byte aTxx) {
      int lStart;
      if (myDocument.Pause.Execute) {
        int PauseIdx = aPolygonList.IsPause();
        if (PauseIdx >= 0) {
          // These pause modes resume after the paused polygon; if that was the last one, the list
          // length is returned, so nothing is left to run.
          if (myDocument.Pause.PauseMode == PauseData.PauseT.M995_998||
              myDocument.Pause.PauseMode == PauseData.PauseT.Extension) {
            if (PauseIdx < aPolygonList.List.Count) {
              PauseIdx++;
              if (PauseIdx == aPolygonList.List.Count) {
                return PauseIdx;
              }
            }
          }
        }
        if (PauseIdx > -1) {
          Polygon polygon = aPolygonList.GetPolygon(PauseIdx);
          if (polygon != null) {
            // In the other modes the pause only applies to the tool that was running; any other
            // tool starts from 0.
            if (aTxx == polygon.T|| myDocument.Pause.PauseMode == PauseData.PauseT.M995_998 ||
            myDocument.Pause.PauseMode == PauseData.PauseT.Extension) {
              return PauseIdx;
            }
          }
        }
        return (0);
      }
      if (myDocument.Settings.Job.IsRepetition(myDocument.FileType) && aIndex != -1) {
        lStart = aIndex;
      } else {
        lStart = 0;
      }
      return lStart;
    }
    /// <summary>
    /// Wandert vom Index in der Werkzeugliste solange nach unten bis ein Fahren ohne absenken ermittelt wurde.
    /// Eine Kreisdatei beginnt z.B immer auf derm Kreisanfang, also als Objekt nach oben.
    /// </summary>
    /// <param name="aPolygonList"></param>
    /// <param name="aIndex"></param>
    /// <returns></returns>
    public  int GetFristDownIndex(PolygonList aPolygonList, int aIndex) {
      // Walks back to the nearest up polygon; index 0 is never checked and is returned when
      // nothing earlier is up.
      for (int i = aIndex; i > 0; i--) {
        if (!GetPolygon(aPolygonList, i).IsDown()) {
          return i;
        }
      }
      return 0;
    }
    #endregion
  }
}
