/*
 * Builds the set of import readers the program offers, picks one for a file, and reads that file
 * into vectors, drills and comments or into a Grf5Data block. Both constructors call InitFormats.
 * Depending on software version, dimension and flags, it fills the open-dialog filter string, the
 * Filters pattern list and the ordered interpreter list. Open then chooses a reader with
 * FindInterpreter and may show that reader's property dialog. It hands a thread running Read to a
 * modal DlgReader. Errors from the search or the read are kept in a field and thrown by Open after
 * the dialog closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Grf5;
using De.Selmerex.NorraRia.Dialog.File;

namespace De.Selmerex.NorraRia.Document
{
  public class FileReader
  {
    /// <summary>
    /// First filter-string entry, matching any file; InitFormats always puts it in front.
    /// </summary>
    private const string C_OpenFilterAll =          "All (*.*)|*.*";
    /// <summary>
    /// Start of the combined "All documents" label; each added reader appends its pattern, and
    /// InitFormats closes the label with ")".
    /// </summary>
    private const string C_UnknownFilterAll =       "All documents (";
    /// <summary>
    /// Start of the pattern part of the combined entry; the leading "|" separates it from the
    /// label.
    /// </summary>
    private const string C_UnknownFilterAllExt =    "|";
    #region class members
    /// <summary>
    /// Same object as myInterprObject, typed as I_FileReader; set by Open and used by Read on the
    /// worker thread.
    /// </summary>
    private De.Selmerex.Utility.CNC.I_FileReader  myI_InterprObject;
    private Object                     myInterprObject;
    /// <summary>
    /// Kept after ShowDialog returns so that Open can read its Aborted flag.
    /// </summary>
    private DlgReader                  myDlgReader;
    /// <summary>
    /// Error from FindInterpreter or Read. It is stored rather than thrown because Read runs on
    /// another thread; Open rethrows it.
    /// </summary>
    private FileException              myFileException;
    /// <summary>
    /// Readers in search order. FindInterpreter returns the first match, so the order decides which
    /// reader wins when several claim a file.
    /// </summary>
    private ArrayList                  myInterpreters;
    private string                     myOpenFilter;
    /// <summary>
    /// Type patterns in the order they were added, starting with "*.*"; there is no entry for the
    /// combined "All documents" filter.
    /// </summary>
    private ArrayList                  myFilters;
    private string                     myFullPath;
    /// <summary>
    /// Marks a type that is not known yet; passing it to Open makes FindInterpreter detect the
    /// reader by file content.
    /// </summary>
    public const string                C_UnknownType = "*.*";
    /// <summary>
    /// Scale for the read data; 1 until Read picks a unit for a non-GRF type.
    /// </summary>
    private double                     myUnit;
    private Grf5Data                   myGrf5Data;
    private bool                       myShowImportProperties;
    private NorraRiaApp                 myParent;
    private De.Selmerex.DXF.DxfReader      myDxfInterpreter;
    /// <summary>
    /// When true, Open skips the reader's property dialog.
    /// </summary>
    private bool                       myReload;
    #endregion class members

    #region class constructors
    /// <summary>
    /// Uses Dimension.D23 and allows the SiebMaier reader, which InitFormats still adds only for
    /// versions P81 and P83.
    /// </summary>
    public FileReader(NorraRiaApp aParent, Settings.FileProperties aTypeSettings, ToolList aToolList, string aTempFile,  bool aAddGRF, bool aShowImportProperties)
    {
      myOpenFilter              = "";
      myFilters                 = new ArrayList();
      myFullPath                = "";
      FileType                  = "";
      myUnit                    = 1;
      myGrf5Data                = new Grf5Data();
      myInterpreters            = new ArrayList();
      myParent                  = aParent;
      // InitFormats reads myParent, so myParent has to be assigned before this call.
      InitFormats(aTypeSettings, aToolList, aTempFile, Dimension.D23, aAddGRF, true);
      myShowImportProperties    = aShowImportProperties;
      PropertiesShowed          = false;
    }
    /// <summary>
    /// Lets the caller choose the dimension and whether the SiebMaier reader may be added.
    /// </summary>
    public FileReader(NorraRiaApp aParent, Settings.FileProperties aTypeSettings, ToolList aToolList, string aTempFile, Dimension aDimension, bool aAddGRF, bool aShowImportProperties, bool aAddSiebMaier)
    {
      myOpenFilter              = "";
      myFilters                 = new ArrayList();
      myFullPath                = "";
      FileType                  = "";
      myUnit                    = 1;
      myGrf5Data                = new Grf5Data();
      myInterpreters            = new ArrayList();
      myParent                  = aParent;
      InitFormats(aTypeSettings, aToolList, aTempFile, aDimension, aAddGRF, aAddSiebMaier);
      myShowImportProperties    = aShowImportProperties;
      PropertiesShowed          = false;
    }
    /// <summary>
    /// Each added reader contributes four things: a "|Name (Type)|Type" entry in myOpenFilter, its
    /// type in myFilters, its type in both combined "All documents" strings, and itself in
    /// myInterpreters. The dimension decides which readers are added: GRF and DXF for Level2D,
    /// Level3D and D23; DIN for Level3D, Level4D and D23; HPGL, SVG and AI/EPS for Level2D and D23.
    /// For Level2D and Level3D, ",2D" or ",3D" is appended to the GRF and DXF names.
    /// </summary>
    private void InitFormats(Settings.FileProperties aTypeSettings, ToolList aToolList, string aTempFile, Dimension aDimension, bool aAddGRF, bool aAddSiebMaier)
    {
      myFilters.Clear();
      string aOpenFilterAll   = "";
      string aUnknownFilterAll= C_UnknownFilterAll;
      string aUnknownFilterAllExt = C_UnknownFilterAllExt;
      aOpenFilterAll          = C_OpenFilterAll;
      // Index 0 of Filters always holds the unknown type.
      myFilters.Add(C_UnknownType);

      #region addGRF
      // GRF readers are added only when the version is neither P82 nor P83 and the caller asks for
      // them; three Grf5Reader objects are built with different flag pairs.
      if (myParent.SoftwareVersion.Version != global::De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.P82&&
          myParent.SoftwareVersion.Version != global::De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.P83)
      {
        if (aAddGRF)
        {
          Grf5Reader aRdGrf8 = new Grf5Reader(true, false);
          // Level4D matches no case, so no GRF reader is added for it.
          switch (aDimension)
          {
            case Dimension.Level2D:
              myOpenFilter  += "|"+ aRdGrf8.Name + ",2D (" + aRdGrf8.FileType + ")|" + aRdGrf8.FileType;
              myFilters.Add(aRdGrf8.FileType);
              aUnknownFilterAll += ";"+aRdGrf8.FileType;
              aUnknownFilterAllExt += ";"+aRdGrf8.FileType;      
              myInterpreters.Add(aRdGrf8);
              break;
            case Dimension.Level3D:
              myOpenFilter  += "|" + aRdGrf8.Name + ",3D (" + aRdGrf8.FileType + ")|" + aRdGrf8.FileType;
              myFilters.Add(aRdGrf8.FileType);
              aUnknownFilterAll += ";" + aRdGrf8.FileType;
              aUnknownFilterAllExt += ";" + aRdGrf8.FileType; 
              myInterpreters.Add(aRdGrf8);
              break;
            case Dimension.D23:
              myOpenFilter  += "|" + aRdGrf8.Name + " (" + aRdGrf8.FileType + ")|" + aRdGrf8.FileType;
              myFilters.Add(aRdGrf8.FileType);
              aUnknownFilterAll += ";" + aRdGrf8.FileType;
              aUnknownFilterAllExt += ";" + aRdGrf8.FileType; 
              myInterpreters.Add(aRdGrf8);
              break;
          }

          Grf5Reader aRdGrf2 = new Grf5Reader(false, true);
          switch (aDimension)
          {
            case Dimension.Level2D:
              myOpenFilter  += "|" + aRdGrf2.Name + ",2D (" + aRdGrf2.FileType + ")|" + aRdGrf2.FileType;
              myFilters.Add(aRdGrf2.FileType);
              aUnknownFilterAll += ";" + aRdGrf2.FileType;
              aUnknownFilterAllExt += ";" + aRdGrf2.FileType; 
              myInterpreters.Add(aRdGrf2);
              break;
            case Dimension.Level3D:
              myOpenFilter  += "|" + aRdGrf2.Name + ",3D (" + aRdGrf2.FileType + ")|" + aRdGrf2.FileType;
              myFilters.Add(aRdGrf2.FileType);
              aUnknownFilterAll += ";" + aRdGrf2.FileType;
              aUnknownFilterAllExt += ";" + aRdGrf2.FileType; 
              myInterpreters.Add(aRdGrf2);
              break;
            case Dimension.D23:
              myOpenFilter  += "|" + aRdGrf2.Name + " (" + aRdGrf2.FileType + ")|" + aRdGrf2.FileType;
              myFilters.Add(aRdGrf2.FileType);
              aUnknownFilterAll += ";" + aRdGrf2.FileType;
              aUnknownFilterAllExt += ";" + aRdGrf2.FileType; 
              myInterpreters.Add(aRdGrf2);
              break;
          }

          Grf5Reader aRdGrf4 = new Grf5Reader(false, false);
          switch (aDimension)
          {                                          
            case Dimension.Level2D:
              myOpenFilter  += "|" + aRdGrf4.Name + ",2D (" + aRdGrf4.FileType + ")|" + aRdGrf4.FileType;
              myFilters.Add(aRdGrf4.FileType);
              aUnknownFilterAll += ";" + aRdGrf4.FileType;
              aUnknownFilterAllExt += ";" + aRdGrf4.FileType;
              myInterpreters.Add(aRdGrf4);
              break;
            case Dimension.Level3D:
              myOpenFilter  += "|" + aRdGrf4.Name + ",3D (" + aRdGrf4.FileType + ")|" + aRdGrf4.FileType;
              myFilters.Add(aRdGrf4.FileType);
              aUnknownFilterAll += ";" + aRdGrf4.FileType;
              aUnknownFilterAllExt += ";" + aRdGrf4.FileType;
              myInterpreters.Add(aRdGrf4);
              break;
            case Dimension.D23:
              myOpenFilter  += "|" + aRdGrf4.Name + " (" + aRdGrf4.FileType + ")|" + aRdGrf4.FileType;
              myFilters.Add(aRdGrf4.FileType);
              aUnknownFilterAll += ";" + aRdGrf4.FileType;
              aUnknownFilterAllExt += ";" + aRdGrf4.FileType;              
              myInterpreters.Add(aRdGrf4);
              break;
          }
        }
      }
      #endregion addGRF   

      #region din66025
      aTypeSettings.DinProperties.Tools             = aToolList;
      aTypeSettings.DinProperties.PxxDirectory      = new C_norraRia().GetMyDocumentsDirectory(myParent.SubDir) + @"\" + "Pxx";
      aTypeSettings.DinProperties.PositionsWithG54G59Commands = myParent.Document.CncEditor.Edit.Positions.GetZeroPositionsWithG54G59Commands(myParent.Document.Settings.HeightSensor.Calibrated);

      // The last constructor argument is false only for version P81.
      Din66025.Din66025Reader aRdDin66025=
        myParent.SoftwareVersion.Version != global::De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.P81 ?
        new Din66025.Din66025Reader(aTypeSettings.DinProperties, myParent.Document.Settings.SMC5dSettings, aTempFile, true) :
        new Din66025.Din66025Reader(aTypeSettings.DinProperties, myParent.Document.Settings.SMC5dSettings, aTempFile, false);
      // The handler logs the message and shows a warning each time the DIN reader raises this
      // event.
      aRdDin66025.ShowMessageBecauseCommandNotFound += Din66025ShowMessageBecauseCommandNotFound;
      // When no GRF reader was added, DIN is the first type in the combined list, so no ";" is
      // placed after "All documents (". In that case the string becomes "All documents (" plus the
      // type, not "All documents (;" plus the type.
      string aDinSeparator = aUnknownFilterAll.EndsWith("(") ? "" : ";";

      // Level2D matches no case, so 2D setups get no DIN entry.
      switch (aDimension)
      {
        case Dimension.Level3D:
          myOpenFilter  += "|" + aRdDin66025.Name + " (" + aRdDin66025.FileType + ")|" + aRdDin66025.FileType;
          myFilters.Add(aRdDin66025.FileType);
          aUnknownFilterAllExt += aDinSeparator + aRdDin66025.FileType;
          aUnknownFilterAll    += aDinSeparator + aRdDin66025.FileType ;
          myInterpreters.Add(aRdDin66025);
          break;
        case Dimension.Level4D:
          myOpenFilter += "|" + aRdDin66025.Name + " (" + aRdDin66025.FileType + ")|" + aRdDin66025.FileType;
          myFilters.Add(aRdDin66025.FileType);
          aUnknownFilterAllExt += aDinSeparator + aRdDin66025.FileType;
          aUnknownFilterAll    += aDinSeparator + aRdDin66025.FileType;       
          myInterpreters.Add(aRdDin66025);
          break;
        case Dimension.D23:
          myOpenFilter += "|" + aRdDin66025.Name + " (" + aRdDin66025.FileType + ")|" + aRdDin66025.FileType;
          myFilters.Add(aRdDin66025.FileType);
          aUnknownFilterAllExt += aDinSeparator + aRdDin66025.FileType;
          aUnknownFilterAll    += aDinSeparator + aRdDin66025.FileType;
          myInterpreters.Add(aRdDin66025);
          break;
      }
      #endregion din66025

      #region dxf
      // Same version gate as the GRF readers.
      if (myParent.SoftwareVersion.Version != global::De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.P82&&
          myParent.SoftwareVersion.Version != global::De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.P83)
      {
        aTypeSettings.DXFProperties.ToolList            = aToolList;
        DXF.DxfReader       aRdDxf           = new DXF.DxfReader(aTypeSettings.DXFProperties, myParent.Document.Settings.SMC5dSettings.LayoutSettings, "0", aTempFile);
        switch (aDimension)
        {
          case Dimension.Level2D:
            myOpenFilter      += "|" + aRdDxf.Name + ",2D (" + aRdDxf.FileType + ")|" + aRdDxf.FileType;
            myFilters.Add(aRdDxf.FileType);
            aUnknownFilterAll += ";" + aRdDxf.FileType;
            aUnknownFilterAllExt += ";" + aRdDxf.FileType;

            // Also exposed through DxfInterpreter; it stays null when DXF is not added.
            myDxfInterpreter   = aRdDxf;
            myInterpreters.Add(aRdDxf);
            break;
          case Dimension.Level3D:
            myOpenFilter      += "|" + aRdDxf.Name + ",3D (" + aRdDxf.FileType + ")|" + aRdDxf.FileType;
            myFilters.Add(aRdDxf.FileType);
            aUnknownFilterAll += ";" + aRdDxf.FileType;
            aUnknownFilterAllExt += ";" + aRdDxf.FileType;    
     
            myDxfInterpreter   = aRdDxf;      
            myInterpreters.Add(aRdDxf);
            break;
          case Dimension.D23:
            myOpenFilter      += "|" + aRdDxf.Name + " (" + aRdDxf.FileType + ")|" + aRdDxf.FileType;
            myFilters.Add(aRdDxf.FileType);
            aUnknownFilterAll += ";" + aRdDxf.FileType;
            aUnknownFilterAllExt += ";" + aRdDxf.FileType; 

            myDxfInterpreter   = aRdDxf;
            myInterpreters.Add(aRdDxf);
            break;
        }
      }
      #endregion dxf

      #region hpgl
      Hpgl.HpglReader       aRdHpgl          = new Hpgl.HpglReader(aTypeSettings.HpglProperties, myParent.Document.Settings.SMC5dSettings.LayoutSettings, aTempFile);
      switch (aDimension)
      {
        // HPGL is built for every dimension but listed only for Level2D and D23.
        case Dimension.Level3D:
          break;
        case Dimension.Level2D:
          myOpenFilter      += "|" + aRdHpgl.Name + " (" + aRdHpgl.FileType + ")|" + aRdHpgl.FileType;
          myFilters.Add(aRdHpgl.FileType);
          aUnknownFilterAll += ";" + aRdHpgl.FileType;
          aUnknownFilterAllExt += ";" + aRdHpgl.FileType;   
        
          myInterpreters.Add(aRdHpgl);
          break;
        case Dimension.D23:
          myOpenFilter      += "|" + aRdHpgl.Name + " (" + aRdHpgl.FileType + ")|" + aRdHpgl.FileType;
          myFilters.Add(aRdHpgl.FileType);
          aUnknownFilterAll += ";" + aRdHpgl.FileType;
          aUnknownFilterAllExt += ";" + aRdHpgl.FileType;   
      
          myInterpreters.Add(aRdHpgl);
          break;
      }
      #endregion hpgl

      #region svg
      // SVG and AI/EPS readers exist only for versions P81 and P83.
      if (myParent.SoftwareVersion.Version  ==  global::De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.P81||
          myParent.SoftwareVersion.Version  ==  global::De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.P83)
      {
        aTypeSettings.SVGProperties.Tools   = aToolList;
        SVG.SVGReader      aRdSVG           = new SVG.SVGReader(aTypeSettings.SVGProperties, myParent.Document.Settings.SMC5dSettings.LayoutSettings, aTempFile);        
        switch (aDimension)
        {
          case Dimension.Level3D:
            break;
          case Dimension.Level2D:
            myOpenFilter      += "|" + aRdSVG.Name + " (" + aRdSVG.FileType + ")|" + aRdSVG.FileType;
            myFilters.Add(aRdSVG.FileType);
            aUnknownFilterAll += ";" + aRdSVG.FileType;
            aUnknownFilterAllExt += ";" + aRdSVG.FileType;  

            // Inserted at the front, so FindInterpreter asks the SVG reader first when detecting
            // by content; its filter entry still comes after the earlier ones.
            myInterpreters.Insert(0,aRdSVG);
            break;
          case Dimension.D23:
            myOpenFilter      += "|" + aRdSVG.Name + " (" + aRdSVG.FileType + ")|" + aRdSVG.FileType;
            myFilters.Add(aRdSVG.FileType);
            aUnknownFilterAll += ";" + aRdSVG.FileType;
            aUnknownFilterAllExt += ";" + aRdSVG.FileType;   

            myInterpreters.Insert(0,aRdSVG);
            break;
        }
      }
      #endregion svg

      #region aieps
      if (myParent.SoftwareVersion.Version  == global::De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.P81||
          myParent.SoftwareVersion.Version  == global::De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.P83)
      {
        AIEPS.AIEPSReader     aRdAIEPS         = new AIEPS.AIEPSReader(aTypeSettings.AIProperties, myParent.Document.Settings.SMC5dSettings.LayoutSettings, aTempFile);
        switch (aDimension)
        {
          case Dimension.Level3D:
            break;
          case Dimension.Level2D:
            myOpenFilter      += "|" + aRdAIEPS.Name + " (" + aRdAIEPS.FileType + ")|" + aRdAIEPS.FileType;
            myFilters.Add(aRdAIEPS.FileType);
            aUnknownFilterAll += ";" + aRdAIEPS.FileType;
            aUnknownFilterAllExt += ";" + aRdAIEPS.FileType;   
        
            myInterpreters.Add(aRdAIEPS);
            break;
          case Dimension.D23:
            myOpenFilter      += "|" + aRdAIEPS.Name + " (" + aRdAIEPS.FileType + ")|" + aRdAIEPS.FileType;
            myFilters.Add(aRdAIEPS.FileType);
            aUnknownFilterAll += ";" + aRdAIEPS.FileType;
            aUnknownFilterAllExt += ";" + aRdAIEPS.FileType;  
      
            myInterpreters.Add(aRdAIEPS);
            break;
        }
        // Once the version gate and aAddSiebMaier allow it, SiebMaier is added for every
        // dimension, including Level3D and Level4D.
        if (aAddSiebMaier)
        {
          SiebMaier.SiebMaierReader rdSiebMaier = new SiebMaier.SiebMaierReader(aTypeSettings.SiebMaierProperties, myParent.Document.Settings.SMC5dSettings.LayoutSettings, aTempFile);
          myOpenFilter                           += "|" + rdSiebMaier.Name + " (" + rdSiebMaier.FileType + ")|" + rdSiebMaier.FileType;
          myInterpreters.Add(rdSiebMaier);
          aUnknownFilterAll                      += ";" + rdSiebMaier.FileType;
          aUnknownFilterAllExt                   += ";" + rdSiebMaier.FileType;  
          myFilters.Add(rdSiebMaier.FileType);
        }

      }
      #endregion aieps

      // aOpenFilterAll is always the non-empty constant, so the prefix is always added. Example:
      // Level3D, aAddGRF false, a version other than P81, P82 and P83, a DIN reader N1 of type T1
      // and a DXF reader N2 of type T2 give "All (*.*)|*.*|All documents (T1;T2)|T1;T2|N1
      // (T1)|T1|N2,3D (T2)|T2".
      if (aOpenFilterAll.Length > 0)  myOpenFilter = myOpenFilter.Insert(0, aOpenFilterAll + @"|" + aUnknownFilterAll + ")"+aUnknownFilterAllExt);
    }
    /// <summary>
    /// Writes the DIN reader's message to the log, then shows it in a warning box.
    /// </summary>
    private void Din66025ShowMessageBecauseCommandNotFound(string aMessage)
    {
      myParent.Logger.Info(aMessage);
      myParent.ShowOK(aMessage, MessageBoxIcon.Warning);
    }
    #endregion class constructors
    
    #region properties
    /// <summary>
    /// Null unless InitFormats added a DXF reader.
    /// </summary>
    public De.Selmerex.DXF.DxfReader DxfInterpreter
    {
      get
      {
        return myDxfInterpreter;
      }
    }
    /// <summary>
    /// Label/pattern pairs separated by "|", in the layout that file-dialog Filter properties
    /// expect.
    /// </summary>
    public string OpenFilter
    {
      get
      {
        return myOpenFilter;
      }
    }

    public ArrayList Filters
    {
      get
      {
        return myFilters;
      }
    }

    public bool Reload
    {
      get
      {
        return myReload;
      }
      set
      {
        myReload=value;
      }
    }

    /// <summary>
    /// Holds the requested type when Open starts; after content detection it holds the matched
    /// reader's type.
    /// </summary>
    public string FileType { get; protected set; }
    #endregion properties

    /// <summary>
    /// Finds a reader, optionally shows its properties, reads on a worker thread behind a modal
    /// dialog, then reports the outcome by exception. The checks run in this order: user abort,
    /// then a stored error, then a type that is still unknown. If aFileType is a specific type that
    /// no reader matches, no dialog is shown and Vectors, Drills and Comments stay null.
    /// </summary>
    public void Open(Object aParent, De.Selmerex.Help.HelpSettings aHelpSettings, string aFileName, string aFileType, string aCaption)
    {
      FileName         = aFileName;
      FileType         = aFileType;

      myInterprObject     = FindInterpreter();

      if (myInterprObject != null)    
      {
        myI_InterprObject = (I_FileReader)myInterprObject;
        // PropertiesShowed records what the reader's ShowProperties returned, so callers can tell
        // whether its dialog appeared.
        if (myShowImportProperties&&!myReload)        
        {
          PropertiesShowed =  myI_InterprObject.ShowProperties(aParent, aHelpSettings);        
        }
        else  
        {             
          PropertiesShowed = false;
        }
        // Read runs on this thread, which is handed to DlgReader together with the reader and the
        // bare file name; Open waits on the modal ShowDialog.
        System.Threading.Thread aThread      = new System.Threading.Thread(new System.Threading.ThreadStart(Read));
        aThread.Name = "De.Selmerex.File.FileReader.Open(...)";
        myDlgReader  = new DlgReader(aThread, myInterprObject, Path.GetFileName(FileName));
        myDlgReader.Text = aCaption;
        myDlgReader.ShowDialog((IWin32Window)aParent);
      }
      // myDlgReader stays null only until this instance has found a reader once.
      if (((myDlgReader != null) && (myDlgReader.Aborted)))
      {
        throw new FileException(FileException.C_StatusAbort);
      }
      else
      {
        if (myFileException != null)
        {
          throw myFileException;
        }
        else
        {
          // Content detection replaces "*.*" with the matched reader's type, so a type that is
          // still "*.*" means no reader recognised the file.
          if (FileType == C_UnknownType)
          {
            throw new FileException(FileException.C_StatusUnknown);
          }
        }
      }
    }

    /// <summary>
    /// PropertiesShowed shows if a dialog is been visible or not...
    /// </summary>
    public bool PropertiesShowed { get; protected set; }

    #region private methods

    /// <summary>
    /// Full path given to Open; Read passes it to the reader's Create.
    /// </summary>
    public string FileName 
    { 
      get
      {
        return myFullPath;
      }
      protected set
      {
        myFullPath=value;
      }
    }

    /// <summary>
    /// First clears the previous vectors, drills, comments and error, so an earlier Open cannot
    /// leak into this one; Grf5Data is not cleared. A type containing "*.*" is detected by asking
    /// each reader IsThis in list order. Any other type must equal a reader's FileType exactly. An
    /// exception from any reader ends the search: that reader's Message goes into myFileException
    /// and null is returned.
    /// </summary>
    private Object FindInterpreter()
    {
      Drills          = null;
      Vectors         = null;
      Comments        = null;
      myFileException = null;
      foreach(Object aObject in myInterpreters)
      {
        try
        {
          I_FileReader aI_Read = (I_FileReader)aObject;
          if (FileType.IndexOf(C_UnknownType)!=-1)
          {          
            if (aI_Read.IsThis(FileName))
            {
              FileType = aI_Read.FileType;
              return aObject;
            }          
          }
          else
          {
            if (FileType==aI_Read.FileType)
            {
              return aObject;
            }
          }
        }
        catch  
        {
          myFileException = new FileException(FileException.C_StatusError, ((I_FileReader)aObject).Message);
          return null; 
        }
      }
      return null;//nothing was found
    }

    /// <summary>
    /// Catches every exception and stores it with the reader's Message in front, because an
    /// exception on this thread would not reach the caller of Open.
    /// </summary>
    private void Read()
    {
      try
      {
       
        myI_InterprObject.Create(myFullPath);
    
        // GRF types deliver a Grf5Data block; every other type delivers vectors, drills and
        // comments through I_CncData.
        if (myI_InterprObject.FileType!="*.grf8"&&
            myI_InterprObject.FileType!="*.grf5"&&
            myI_InterprObject.FileType!="*.grf4")
        {
          // For "*.dxf", "*.plt" and "*.drl" the unit comes from the matching type settings, and
          // the other listed patterns use 1. A pattern not listed leaves myUnit at its previous
          // value.
          if (myI_InterprObject.FileType=="*.dxf")    myUnit           = myParent.Document.Settings.FileType.DXFProperties.Unit;
          if (myI_InterprObject.FileType=="*.plt")    myUnit           = myParent.Document.Settings.FileType.HpglProperties.Unit;
          if (myI_InterprObject.FileType=="*.ai;*.eps")myUnit           = 1;
          if (myI_InterprObject.FileType=="*.svg")    myUnit           = 1;
          if (myI_InterprObject.FileType=="*.nc;*.ncp")myUnit           = 1;
          if (myI_InterprObject.FileType=="*.drl")    myUnit           = myParent.Document.Settings.FileType.SiebMaierProperties.Unit;
          Vectors                                                       = ((I_CncData)myInterprObject).GetVectors();
          Drills                                                        = ((I_CncData)myInterprObject).GetDrills();
          Comments                                                      = ((I_CncData)myInterprObject).GetComments();
        }
        else
        {
          // Only this branch replaces myGrf5Data; a non-GRF read leaves the previous block in
          // place.
          myGrf5Data                                                     =  ((I_GrfData)myInterprObject).Grf5Data;
        }
      }
      catch (Exception aE)
      {
        myFileException = new FileException(FileException.C_StatusError, myI_InterprObject.Message+aE.Message);
      }
    }
    /// <summary>
    /// Uses the current FileType, which after content detection is the matched reader's type.
    /// </summary>
    public bool IsGrf458File()
    {
      if (FileType.Equals("*.grf8") || FileType.Equals("*.grf4") || FileType.Equals("*.grf5"))
        return true;
      else
        return false;
    }
    #endregion private methods

    #region properties
    /// <summary>
    /// Meaningful after a non-GRF read; see Read.
    /// </summary>
    public double  Unit
    {
      get
      {
        return myUnit;
      }
    }
    public PolygonList Vectors { get; protected set; }

    public PolygonList Drills { get; protected set; }
    public List<string> Comments { get; protected set; }
    public De.Selmerex.Grf5.Grf5Data Grf5Data
    {
      get
      {
        return myGrf5Data;
      }
    }
    #endregion properties
  }
    
}
