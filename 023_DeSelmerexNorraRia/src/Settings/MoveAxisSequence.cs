using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Settings
{
  /// <summary>
  /// SMC5d Rreihenfolge, in der die Achsen innerhalb einer Zeile (innerhalb der Kontur) eingeschaltet werden.
  /// </summary>
  public enum MoveAxisSequence
  {
    /// <summary>
    /// Direktes Positionieren zur Zielposition
    /// </summary>
    Direct,
    /// <summary>
    /// Z-X-Y-A-B
    /// </summary>
    ZXYAB,

    /// <summary>
    /// Z-Y-X-A-B
    /// </summary>
    ZYXAB,

    /// <summary>
    /// Z-A-X-YB
    /// </summary>
    ZAXYB,

    /// <summary>
    /// Z-A-Y-XB
    /// </summary>
    ZAYXB,

    /// <summary>
    /// Z-A-B-YX
    /// </summary>
    ZABYX,

    /// <summary>
    /// Z-B-A-YX
    /// </summary>
    ZBAYX,

    /// <summary>
    /// Z-A-B-XY
    /// </summary>
    ZABXY,

    /// <summary>
    /// Z-B-A-XY
    /// </summary>
    ZBAXY,

    /// <summary>
    /// Z-A-X-BY
    /// </summary>
    ZAXBY,

    /// <summary>
    /// Z-A-Y-BX
    /// </summary>
    ZAYBX,

    /// <summary>
    /// Z-B-X-AY
    /// </summary>
    ZBXAY,

    /// <summary>
    /// Z-B-Y-AX
    /// </summary>
    ZBYAX,
  }
}
