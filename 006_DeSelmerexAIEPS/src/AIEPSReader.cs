/*
 * Converts Adobe Illustrator and EPS text into polygon records written to a temporary file, and
 * GetVectors exposes a PolygonList over that same file. Create reads the file line by line in
 * upper case. Lines inside a layer or setup section go to CreatePolygons, and all other lines go
 * to CMYKCustomColor, which gathers custom color names from the header. CreatePolygons turns move,
 * line and curve operators into pen-up and pen-down points and sets each point's color code. Save
 * then scales a copy of the current point and writes it, so the header must be read before
 * geometry for color lookups to match.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.File.Txt;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Utility.Parser;
using De.Selmerex.Help;
using De.Selmerex.Layout;

namespace De.Selmerex.AIEPS {
    /// <summary>
    /// Reader for Adobe Illustrator and EPS files.
    /// </summary>
    public class AIEPSReader : I_FileReader, I_CncData
  {
    private PolygonWriter       myWriter;
    private Bezier              myBezier;
    /// <summary>
    /// Holds the current point in raw file units. Save writes only scaled copies, so a curve can
    /// start from the unscaled last point.
    /// </summary>
    private Polygon             myPolygon = new Polygon();
    private StringList          myStringList = new StringList();
    /// <summary>
    /// True for object geometry and false from a CHAR marker until the next OBJECT marker; it
    /// selects the scaling in Save.
    /// </summary>
    private bool                myIsObject = true;
    private int                 myIndexStringList;
    private TxtFile             myTxtFile;
    private PolygonList         myPolygonList;
    private const float         C_ObjectUnit = 0.352778f;
    private const float         C_CharUnit = 0.0001f;
    private AIProperties        myProperties;
    private const String        C_BeginAI = "BEGINLAYER";
    private const String        C_EndSetup = "ENDSETUP";
    private const String        C_BeginEps = "@RAX";
    private const String        C_EndAI = "ENDLAYER";
    private const String        C_EndEps = "@C";
    private bool                myLayer = false;
    private const String        C_OBJECT = "OBJECT";
    private const String        C_CHAR = "CHAR";
    private CMYKCustomColor     myCMYKCustomColor = new CMYKCustomColor();
    private PointF              myTM;
    private String              myMessage = "";
    private LayoutSettings      myLayoutSettings;
    /// <summary>
    /// Progress total; it stays 100 until Create replaces it with the file length.
    /// </summary>
    private long                myMaxCount = 100;

    public AIEPSReader(AIProperties aProperties, LayoutSettings aLayoutSettings, String aTempFile) {
      myProperties = aProperties;
      myLayoutSettings = aLayoutSettings;

      myBezier = new Bezier(aProperties.ArcSolution);
      myPolygonList = new PolygonList(aTempFile, Dimension.Level2D, true);
      myWriter = new PolygonWriter(aTempFile);
    }
    //--- Properties

    /// <summary>
    /// Name of reader
    /// </summary>
    public String Name {
      get { return "AI (PS-Adobe-3.0); EPS (PS-Adobe-3.0)"; }
    }

    /// <summary>
    /// File types
    /// </summary>
    public String FileType {
      get { return "*.ai;*.eps"; }
    }

    public String Message {
      get { return myMessage; }
    }

    /// <summary>
    /// Returns true only when the dialog was shown, and false when the properties say not to show
    /// it.
    /// </summary>
    public bool ShowProperties(object aFormObject, HelpSettings aHelpSettings) {
      if(myProperties.ViewPropertiesDialog != false) {
        ImportAIEPS aDialog = new ImportAIEPS(myProperties, aHelpSettings);
        aDialog.Show(aFormObject, myLayoutSettings);

        return true;
      }
      return false;
    }

    /// <summary>
    /// Create from file
    /// </summary>
    /// <param name="aFile">File</param>
    public void Create(String aFile) {
      String     aLine = "";
      
      myLayer      = false;
      myTxtFile    = new TxtFile(aFile);

      myCMYKCustomColor.Begin();

      try {
        myBezier.SetSolution(myProperties.ArcSolution);

        myMaxCount = myTxtFile.Length;

        // ENDLAYER switches geometry off before the line is handled, and the start markers switch
        // it on only afterwards, so no marker line is itself parsed as geometry.
        while(myTxtFile.ReadLine()) {
          aLine = myTxtFile.Current.ToUpper().Trim();
          
          if(aLine.IndexOf(C_EndAI) != -1) {
            myLayer = false;
          }

          // Empty and one-character lines go to the color parser instead, so CreatePolygons never
          // indexes the last character of an empty line.
          if(myLayer == true && aLine.Length > 1) {
            CreatePolygons(aLine);
          } else {
            myCMYKCustomColor.IsNewColor(aLine);
          }

          if(aLine.IndexOf(C_BeginAI) != -1 || aLine.IndexOf(C_BeginEps) != -1 || aLine.IndexOf(C_EndSetup) != -1) {
            myLayer = true;
          }
        }
      } catch(Exception aException) {
        // The message is kept for the Message property before rethrowing, and the finally block
        // closes the writer and the file either way.
        myMessage = aException.Message;
        throw new Exception(myMessage);
      } finally {
        myWriter.Close();
        myTxtFile.Close();
      }
    }

    /// <summary>
    /// Create polygons from ai
    /// </summary>
    /// <param name="aLine">Line</param>
    private void CreatePolygons(String aLine) {
      if(aLine.IndexOf(C_CHAR) != -1 && myIsObject == true) {
        myIsObject = false;
      } else if(aLine.IndexOf(C_OBJECT) != -1 && myIsObject == false) {
        myIsObject = true;
      }

      Int32 aIndex = aLine.IndexOf("@TM");

      // @TM must be the line's last token. With seven tokens, the fifth and sixth hold the
      // translation, e.g. "1 0 0 1 100 200 @TM" gives myTM = (100·C_ObjectUnit, 200·C_ObjectUnit).
      if(aIndex != -1 && aIndex == aLine.Length - 3) {
        String[] a = aLine.Split(new Char[] { ' ' }, 7);

        if(a.Length == 7) {
          myTM.X = DllString.StrToF(a[4]);
          myTM.Y = DllString.StrToF(a[5]);

          myTM.X *= (float)C_ObjectUnit;
          myTM.Y *= (float)C_ObjectUnit;
        }
        return;
      }

      // "X Y M" moves with the pen up. Exactly three tokens are required, so other lines ending in
      // M are ignored.
      if(aLine[aLine.Length - 1] == 'M') {
        String[] a = aLine.Split(new Char[] { ' ' }, 5);

        if(a.Length == 3) {
          myPolygon.SetUp();

          myPolygon.X = DllString.StrToF(a[0]);
          myPolygon.Y = DllString.StrToF(a[1]);
          
          Save();
        }

        return;
      }

      // "X Y L" draws to the point with the pen down and also needs exactly three tokens.
      if(aLine[aLine.Length - 1] == 'L') {
        String[] a = aLine.Split(new Char[] { ' ' }, 5);

        if(a.Length == 3) {
          myPolygon.SetDown();

          myPolygon.X = DllString.StrToF(a[0]);
          myPolygon.Y = DllString.StrToF(a[1]);

          Save();
        }

        return;
      }

      // For "C M Y K K", splitting into at most four parts leaves the last value and the operator
      // together in a[3], and the joined text is the key. Process colors are numbered after the
      // custom colors, e.g. with 3 custom colors, index 0 gives code 4. Codes of 255 or more are
      // dropped so the byte cannot overflow, and with no return here the line is still checked
      // below.
      if(aLine[aLine.Length - 1] == 'K') {
        String[] a = aLine.Split(new Char[] { ' ' }, 4);

        if(a.Length == 4) {
          myIndexStringList = myStringList.Check(a[0] + a[1] + a[2] + a[3]);

          if((myIndexStringList + 1 + myCMYKCustomColor.ColorCount) < 255) {
            myPolygon.T = (byte)(myIndexStringList + 1 + myCMYKCustomColor.ColorCount);
          }
        }
      }

     // Custom colors get codes 1 to ColorCount by list position. IsNewColor can return true only
     // after ENDSETUP has been seen.
     if(myCMYKCustomColor.IsNewColor(aLine) && (myCMYKCustomColor.ColorIndex + 1) < 255) {
        myPolygon.T = (byte)(myCMYKCustomColor.ColorIndex + 1);
      }

      // For "X1 Y1 X2 Y2 X3 Y3 C", the current raw point is the start, and every point the Bezier
      // helper returns is saved with the pen down.
      if(aLine[aLine.Length - 1] == 'C') {
        String[] a = aLine.Split(new Char[] { ' ' }, 8);

        if(a.Length == 7) {
          PointD aPointDA = new PointD(DllString.StrToF(a[0]), DllString.StrToF(a[1]));
          PointD aPointDB = new PointD(DllString.StrToF(a[2]), DllString.StrToF(a[3]));
          PointD aPointDC = new PointD(DllString.StrToF(a[4]), DllString.StrToF(a[5]));

          PointD[] aPointD = myBezier.Get(new PointD(myPolygon.X, myPolygon.Y), aPointDA, aPointDB, aPointDC);

          myPolygon.SetDown();

          foreach(PointD aPoint in aPointD) {
            myPolygon.X = (float)aPoint.X;
            myPolygon.Y = (float)aPoint.Y;

            Save();
          }
        }
      }
    }

    /// <summary>
    /// Save
    /// </summary>
    private void Save() {
      // Cloning keeps myPolygon in raw units for the next move, line or curve.
      Polygon aSave = myPolygon.Clone();

      if(myIsObject == true) {
        aSave.X *= (float)C_ObjectUnit;
        aSave.Y *= (float)C_ObjectUnit;
      } else {
        // Character coordinates use a finer unit and are shifted by the text translation, e.g.
        // (1000, 2000) with myTM (10, 20) becomes (10.1, 20.2).
        aSave.X *= (float)C_CharUnit;
        aSave.Y *= (float)C_CharUnit;

        aSave.X += myTM.X;
        aSave.Y += myTM.Y;
      }
      
      myWriter.Write(aSave);
    }

    //--- I_CncData

    /// <summary>
    /// Vectors
    /// </summary>
    /// <returns>Polygons</returns>
    public PolygonList GetVectors() {
      return myPolygonList;
    }

    /// <summary>
    /// Drills
    /// </summary>
    /// <returns>Polygons</returns>
    public PolygonList GetDrills() {
      // This reader produces no drill data, so callers get null.
      return null;
    }

    /// <summary>
    /// Comments
    /// </summary>
    public List<String> GetComments() {
      return new List<string>();
    }

    //--- I_FileReader

    /// <summary>
    /// Is this reader
    /// </summary>
    /// <param name="aFile">File</param>
    /// <returns>True=Is this</returns>
    public bool IsThis(String aFile) {
      TxtFile a = new TxtFile(aFile);
      try {
        // The file is recognized by signature text in its first 500 characters, ignoring case.
        String aString = new String(a.Read(500)).ToUpper();
        if(aString.IndexOf("ADOBE ILLUSTRATOR") != -1) {
          return true;
        }
        if (aString.IndexOf("PS-ADOBE-3.0 EPSF-3.0") != -1) {
          return true;
        }
      } catch(Exception aException ) {
        myMessage = aException.Message;
        throw aException;
      }
      return false;
    }

    public long MaxCount {
      get { return myMaxCount; }
    }

    public long CurrentCount {
      get {
        // Reports 0 until Create has opened a file.
        if(myTxtFile != null) {
          return myTxtFile.Counter;
        } else {
          return 0;
        }
      }
    }
  }

  /// <summary>
  /// Collects custom color names from header lines up to ENDSETUP, then matches later lines against
  /// that list.
  /// </summary>
  public class CMYKCustomColor {
    private String      myEndSetup = "ENDSETUP";
    private String      myDocumentCustomColor = "DOCUMENTCUSTOMCOLOR";
    private bool        myDocumentCustomColorOn = false;
    private bool        myEndSetupOn = false;
    private ArrayList   myColorList = new ArrayList();
    private int         myColorIndex = 0;

    public CMYKCustomColor() {
    }

    /// <summary>
    /// Clears the names and the ENDSETUP state; myDocumentCustomColorOn and myColorIndex keep their
    /// values.
    /// </summary>
    public void Begin() {
      myEndSetupOn = false;
      myColorList.Clear();
    }

    public bool IsNewColor(String aString) {
      if(myEndSetupOn == true) {
        return IsInList(aString);
      }

      if(aString.IndexOf(myEndSetup) != -1) {
        myEndSetupOn = true;

        return false;
      }

      // The first DOCUMENTCUSTOMCOLOR line adds the text after its first space. Each following
      // line containing '+' adds the text after it, and the first line without '+' ends the list.
      if(aString.IndexOf(myDocumentCustomColor) != -1 || myDocumentCustomColorOn == true) {
        if(myDocumentCustomColorOn == false) {
          int aIndex = aString.IndexOf(' ');

          if(aIndex != -1) {
            myColorList.Add(aString.Substring(aIndex).Trim());

            myDocumentCustomColorOn = true;
          }
        } else {
          int aIndex = aString.IndexOf('+');

          if(aIndex != -1) {
            myColorList.Add(aString.Substring(aIndex + 1).Trim());
          } else {
            myDocumentCustomColorOn = false;
          }
        }
      }

      return false;
    }

    /// <summary>
    /// Takes the first listed name contained in the line, so when names overlap the earlier one
    /// wins; its position becomes ColorIndex.
    /// </summary>
    private bool IsInList(String aString) {
      for(int i = 0; i < myColorList.Count; i++) {
        String aName = (String)myColorList[i];

        if(aString.IndexOf(aName) != -1) {
          myColorIndex = i;

          return true;
        }
      }

      return false;
    }

    public int ColorIndex {
      get { return myColorIndex; }
    }

    public int ColorCount {
      get { return myColorList.Count; }
    }
  }
}
