/*
 * Saves drawing data through a chosen writer, each run behind a modal DlgWriter that receives the
 * writer. One Save overload writes a Grf5Data block with Grf5Writer. The other picks an HPGL, Grf4
 * or DIN writer by filter number and builds the data or zero point that writer needs from the
 * document's editor. Both return true on success and otherwise throw FileException. An aborted
 * dialog gives a plain error; a writer that reports Saved as false gives an error carrying the
 * writer's message.
 */
using System;
using System.Windows.Forms;
using De.Selmerex.NorraRia.Dialog.File;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Grf5;
using De.Selmerex.Grf4;

namespace De.Selmerex.NorraRia.Document
{
  public class FileWriter
  {
    #region class members
    private DlgWriter             myDlgWriter;
    /// <summary>
    /// Path of the last Save call, exposed as FileName.
    /// </summary>
    private string                myFullPath;
    #endregion class members

    #region class constructors
    public FileWriter()
    {
      myFullPath           = "";
    }
    #endregion class constructors

    #region properties
    public string  FileName
    {
      get
      {
        return myFullPath;
      }
    }

    #endregion properties

    #region private methods
    public bool Save(Object aParent, string aFullPath, string aCaption, Grf5Data aData)
    {
      myFullPath           = aFullPath;
      Grf5.Grf5Writer     aWrGrf4              = new Grf5.Grf5Writer(aFullPath,  aData);
      myDlgWriter          = new DlgWriter(aWrGrf4);
      myDlgWriter.Text     = aCaption;
      myDlgWriter.ShowDialog((IWin32Window)aParent);
      if (myDlgWriter.Aborted)
      {
        throw new FileException(FileException.C_StatusError);
      }
      else
      {
        if (aWrGrf4.Saved==false)
        {
          throw new FileException(FileException.C_StatusError, aWrGrf4.Message);
        }
      }
      return true;
    }
    /// <summary>
    /// aFilter 2 selects HPGL and 4 selects Grf4; any other value, including ones outside 0 to 4,
    /// selects the DIN writer.
    /// </summary>
    public bool Save(NorraRiaApp aParent, string aFullPath, string aCaption, PolygonList aList, int aFilter)
    {
      myFullPath           = aFullPath;
      I_FileWriter         aWrObject;
      switch (aFilter)
      {
        case 2://2 plt
          aWrObject        = new De.Selmerex.Hpgl.HpglWirter(aList, aParent.Document.Settings.Editor.Unit, aParent.Document.CncEditor.Edit.Positions.GetZero(), aParent.Document.Settings.FileType.HpglProperties, aFullPath);       
          break;
        case 4://4 grf
          Grf4Data        aGrf4               = Set(aParent);
          aWrObject                            = (I_FileWriter)new Grf4.Grf4Writer(aFullPath, aGrf4);
          break;
        default:// 0-1-3
          Position        aZero               = aParent.Document.CncEditor.Edit.Positions.GetZero();
          // The zero given to the DIN writer takes X and Y from this converted point and has Z and
          // A set to 0.
          PointD4D        aPoint              = aParent.Document.CncEditor.Calculation.GetPointFromMMToFile(aParent.Document.CncEditor.Settings.Unit , aZero.X, aZero.Y, aZero.Z, aZero.A);
          Position        aZeroOut            = aZero;
          aZeroOut.X                          = aPoint.X;
          aZeroOut.Y                          = aPoint.Y;
          aZeroOut.Z                          = 0;
          aZeroOut.A                          = 0;
          aWrObject                           = (I_FileWriter)new Din66025.Din66025Writer(aList, aParent.Document.GetGCodeTitle(), aZeroOut, aParent.Document.Settings.FileType.DinProperties, aFullPath, aParent.Document.CncEditor.Settings.Unit, aParent.Document.CncEditor.Settings.Factor.GetSelectedFactor());       
          break;
      }

      myDlgWriter          = new DlgWriter(aWrObject);
      myDlgWriter.Text     = aCaption;
      myDlgWriter.ShowDialog((IWin32Window)aParent);
      // An abort is reported as a plain error here, while FileReader uses a separate abort status.
      if (myDlgWriter.Aborted)
      {
        throw new FileException(FileException.C_StatusError);
      }
      else
      {
        if (aWrObject.Saved==false)
        {
          throw new FileException(FileException.C_StatusError, aWrObject.Message);
        }
      }
      return true;
    }
    #endregion private methds

    #region private methods
    /// <summary>
    /// Builds Grf4 data from the editor: material zero X, Y and Z with A fixed at 0, plus drills,
    /// vectors, radius correction, unit and selected factor.
    /// </summary>
    private Grf4Data Set(NorraRiaApp aParent)
    {
      Grf4Data aGrf4Data         = new Grf4Data();
      aGrf4Data.Zero             = new PointD4D(
                                                aParent.Document.CncEditor.Edit.Positions.GetZeroMaterial().X, 
                                                aParent.Document.CncEditor.Edit.Positions.GetZeroMaterial().Y, 
                                                aParent.Document.CncEditor.Edit.Positions.GetZeroMaterial().Z, 
                                                0);
      aGrf4Data.Drills           = aParent.Document.CncEditor.GetDrills();
      aGrf4Data.Vectors          = aParent.Document.CncEditor.GetVectors();
      aGrf4Data.RadiusCorrection = aParent.Document.CncEditor.GetRadius();   
      aGrf4Data.Unit             = aParent.Document.Settings.Editor.Unit; 
      aGrf4Data.Factor           = aParent.Document.Settings.Editor.Factor.GetSelectedFactor(); 

      return aGrf4Data;
    }


    #endregion private methods

  }
}
