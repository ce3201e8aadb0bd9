using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Edge
{
  /// <summary>
  /// Interface for Kantenscanner aufrufen
  /// </summary>
  public interface IScanEdge
  {
    /// <summary>
    /// Kantenscanner starten
    /// </summary>
    void Start( ScanEdgeData aScanEdgeData );
    /// <summary>
    /// Kantenscanner abbrechen
    /// </summary>
    void Abort( );

    /// <summary>
    /// Kantenscanner pausieren
    /// </summary>
    void Pause( );

    /// <summary>
    /// Status der Kantenscanner-Task
    /// </summary>
    SMCStatus Status
    {
      // The current state of the scanner task. Changes to it are also raised through the event
      // below.
      get;
    }

    /// <summary>
    /// Event für Statusänderung der Kantenscanner-Task.
    /// </summary>
    event SMCStatusEventHandler OnSMCStatusEventHandler;

  }
}
