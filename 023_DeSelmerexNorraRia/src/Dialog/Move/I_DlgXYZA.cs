namespace De.Selmerex.NorraRia.Dialog.Move
{
  using System.Windows.Forms;
  using DevExpress.XtraEditors;

  /// <summary>
  /// Überschrift: Schnittstelle für DlgMoveXYZA.
  /// Beschreibung: Die Dialogbox DlgMoveXYZA wird geöffnet und gibt die State (X,Y,Z,A) zurück. 
  /// Wobei X,Y,Z,A in NorraRiaApp verwendet werden, wenn von der DXF-Datei Daten übernommen werden sollen.
  /// </summary>
  interface I_DlgXYZA
  {

    /// <summary>
    /// Gibt an, ob der Positionswert übernommen werden soll.
    /// </summary>
    bool X
    {
      get; set;
    }

    /// <summary>
    /// Gibt an, ob der Positionswert übernommen werden soll.
    /// </summary>
    bool Y
    {
      get; set;
    }


    /// <summary>
    /// Gibt an, ob der Positionswert übernommen werden soll.
    /// </summary>
    bool Z
    {
      get; set;
    }

    /// <summary>
    /// Exposes the check boxes themselves, so callers can change the controls directly and not only
    /// the bool values.
    /// </summary>
    CheckEdit CheckBoxZ
    {
      get; set;
    }

    CheckEdit CheckBoxA
    {
      get; set;
    }

    CheckEdit CheckBoxB
    {
      get; set;
    }

    /// <summary>
    /// Gibt an, ob der Positionswert übernommen werden soll.
    /// </summary>
    bool A
    {
      get; set;
    }

    /// <summary>
    /// Gibt an, ob der Positionswert übernommen werden soll.
    /// </summary>
    bool B
    {
      get; set;
    }

    /// <summary>
    /// Gibt das Dialogergebniss zurück.
    /// </summary>
    System.Windows.Forms.DialogResult ShowMoveDialog( System.Windows.Forms.IWin32Window owner );

    /// <summary>
    /// Read-only. It returns a string selecting the G54–G59 work offset.
    /// </summary>
    string G54G59
    {
      get;
    }
  }
}
