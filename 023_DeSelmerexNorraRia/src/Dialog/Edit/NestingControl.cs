/*
 * Lets the user build a list of parts to nest and start the nesting run. Parts come from files or
 * from the document open in the editor, and the nesting options are edited in a settings panel.
 * Each tree row's "ID" cell holds the same NestingElement object that is stored in
 * Document.Settings.NestingSettings.NestingElements, so Add, Add file and Delete change both
 * collections together. Init must be called before any button is used, because every handler reads
 * myParent. Start copies the grid's Number and Offset values into the elements, writes the panel
 * back to the settings, and passes control to NestingCreator.Create. Run and ProgressCurrent are
 * public so that code can lock the controls and show progress during the run.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using De.Selmerex.NorraRia.Creator.Edit;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Settings.Nesting;
using De.Selmerex.Utility.CNC;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

#endregion

namespace De.Selmerex.NorraRia.Dialog.Edit
{
  public partial class NestingControl : ExUserControl
  {
    /// <summary>
    /// Stays null until Init runs; every event handler and both settings-copy methods dereference
    /// it.
    /// </summary>
    private NorraRiaApp myParent;
    private SvgImageCollection svgImageCollection;

    /// <summary>
    /// Created once per control; Start passes the control itself to Create, so the creator can
    /// reach Run and ProgressCurrent.
    /// </summary>
    public NestingCreator NestingCreator { get; protected set; } = new NestingCreator();

    /// <summary>
    /// Default for the "Distance in mm" (Offset) cell of each new row; it is stored as a decimal to
    /// match the spin editor.
    /// </summary>
    private int C_OffsetDefault  = 3;
    /// <summary>
    /// Default count for each new row; the Number column's editor accepts values from 1 to 10000.
    /// </summary>
    private int C_NumbersDefault = 2;

    public NestingControl() : base(true)
    {
      // The progress bar runs from 0 to 100 and stays hidden until Run(true). The list is empty
      // here, so InitStartButton disables Start and Delete. Add stays disabled until Init has
      // checked the document path.
      InitializeComponent();

      progressBarControl.Properties.Maximum =  100;
      progressBarControl.Visible            =  false;
      InitStartButton();
      simpleButtonAdd.Enabled = false;

      // info symbol text
      this.labelControlName.AllowHtmlString         = true;
      this.labelControlName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.labelControlName.Appearance.Options.UseTextOptions = true;
      this.labelControlName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
    }

    public void Init(NorraRiaApp aParent, SvgImageCollection aSvgImageCollection)
    {
      myParent           = aParent;
      svgImageCollection = aSvgImageCollection;

      // Clears the shared element list so that it matches the tree. After construction the tree
      // has no rows, and Start and Delete assume every row has a matching element.
      myParent.Document.Settings.NestingSettings.NestingElements.Clear();
      // Hinzufügen ist nur möglich, wenn die Editor Datei im Hintergrund einen Dateinamen hat
      if (myParent != null && myParent.Document.FullPath.Length > 1)
      {
        // Only a path longer than one character counts as a saved document.
        simpleButtonAdd.Enabled = true;
      }
      else
      {
        simpleButtonAdd.Enabled = false;
      }
      //--------------------------------
      // Edit Dialog zweites rotes Binde-
      // glied für Task Leiste
      //--------------------------------
      InitLayoutControl(layoutControl, myParent, "Nesting");
      // Loads the saved nesting options into the panel. The Disposed hook then releases whatever
      // InitLayoutControl set up.
      UpdateToDlg();
      Disposed += NestingControl_Disposed;
    }
    //
    //
    //==========================================================================
    private void NestingControl_Disposed(object sender, EventArgs e)
    {
      DisposeLayoutControl();
    }
    //
    //
    //==========================================================================
    /// <summary>
    /// Update daten von Local nach Dlg
    /// </summary>
    private void UpdateToDlg()
    {
      // Integer settings are cast to decimal because the spin editors hold decimal EditValues.
      // UpdateFromDlg unboxes those values again, so they must stay boxed decimals.
      this.checkEditNrOfRotations.Checked                      = myParent.Document.Settings.NestingSettings.NrOfRotationsOn280618;
      this.spinEditNrOfRotationsNrOfAngles.EditValue           = (decimal)myParent.Document.Settings.NestingSettings.NrOfRotationsNrOfAngles;
      this.spinEditNrOfRotationsNrOfRefinements.EditValue      = (decimal)myParent.Document.Settings.NestingSettings.NrOfRotationsNrOfRefinements;
      this.checkEditRotationOn.Checked                         = myParent.Document.Settings.NestingSettings.RotationAnglesOn280618;
      this.spinEditRotationAngles.EditValue                    = myParent.Document.Settings.NestingSettings.RotationAnglesAngles;
      this.spinEditRotationNrOfAngles.EditValue                = (decimal)myParent.Document.Settings.NestingSettings.RotationAnglesNrOfAngles;
      this.checkEditCoordinateWeightsOn.Checked                = myParent.Document.Settings.NestingSettings.CoordinateWeightsOn;
      this.spinEditCoordinateWeightsWX.EditValue               = myParent.Document.Settings.NestingSettings.CoordinateWeightsWx;
      this.spinEditCoordinateWeightsWY.EditValue               = myParent.Document.Settings.NestingSettings.CoordinateWeightsWy;
      this.checkEditOptimizationTargetOn.Checked               = myParent.Document.Settings.NestingSettings.OptimizationTargetOn;
      this.spinEditOptimizationTargetId.EditValue              = (decimal)myParent.Document.Settings.NestingSettings.OptimizationTargetId;
      spinEditHullMode.EditValue                               = (decimal)myParent.Document.Settings.NestingSettings.HulMode;
      // The whole options panel is shown or hidden by a single setting; its values are still
      // written back on Start either way.
      this.panelControlSettings.Visible                        = myParent.Document.Settings.NestingSettings.ViewAddNestingSettings;
    }
    //
    //
    //==========================================================================
    /// <summary>
    /// Update daten von Dlg nach Local
    /// </summary>
    private void UpdateFromDlg()
    {
      // Runs from Start before nesting begins, so NestingCreator sees the current panel values.
      // Each (int)(decimal) first unboxes the EditValue as a decimal and then truncates it to a
      // whole number.
      myParent.Document.Settings.NestingSettings.NrOfRotationsOn280618         = this.checkEditNrOfRotations.Checked;
      myParent.Document.Settings.NestingSettings.NrOfRotationsNrOfAngles       = (int)(decimal)this.spinEditNrOfRotationsNrOfAngles.EditValue;
      myParent.Document.Settings.NestingSettings.NrOfRotationsNrOfRefinements  = (int)(decimal)this.spinEditNrOfRotationsNrOfRefinements.EditValue;
      myParent.Document.Settings.NestingSettings.RotationAnglesOn280618        = this.checkEditRotationOn.Checked;
      myParent.Document.Settings.NestingSettings.RotationAnglesAngles          = (decimal)this.spinEditRotationAngles.EditValue;
      myParent.Document.Settings.NestingSettings.RotationAnglesNrOfAngles      = (int)(decimal)this.spinEditRotationNrOfAngles.EditValue;
      myParent.Document.Settings.NestingSettings.CoordinateWeightsOn           = this.checkEditCoordinateWeightsOn.Checked;
      myParent.Document.Settings.NestingSettings.CoordinateWeightsWx           = (decimal)this.spinEditCoordinateWeightsWX.EditValue;
      // Unlike WX, WY passes through int before it is stored, so 2.7 is saved as 2.
      myParent.Document.Settings.NestingSettings.CoordinateWeightsWy           = (decimal)((int)(decimal)this.spinEditCoordinateWeightsWY.EditValue);
      myParent.Document.Settings.NestingSettings.OptimizationTargetOn          = this.checkEditOptimizationTargetOn.Checked;
      myParent.Document.Settings.NestingSettings.OptimizationTargetId          = (int)(decimal)this.spinEditOptimizationTargetId.EditValue;
      myParent.Document.Settings.NestingSettings.HulMode                       = (int)(decimal)this.spinEditHullMode.EditValue;
    }

    //
    //==========================================================================
    /// <summary>
    /// Aktiviert oder deaktiviert bestimmte Controls 
    /// </summary>
    /// <param name="aRun"></param>
    public void Run(bool aRun)
    {
      // Run(true) locks list editing and the buttons and shows the progress bar. Run(false)
      // enables Start and Delete whatever the row count is, unlike InitStartButton.
      simpleButtonAddFile.Enabled  = !aRun;
      simpleButtonAdd.Enabled      = !aRun;
      simpleButtonDelete.Enabled   = !aRun;
      treeListNestingList.Enabled  = !aRun;
      simpleButtonStart.Enabled    = !aRun;
      progressBarControl.Visible   = aRun;
    }

    //
    //==========================================================================
    /// <summary>
    /// Taste Start wurde gedrückt
    /// </summary>
    private void SimpleButtonStartClick(Object sender, EventArgs e)
    {
      // Grid edits reach the NestingElement objects only here: each row's Number and Offset are
      // copied into the element stored in its ID cell. Number is truncated to an int.
      UpdateFromDlg();

      for (int i = 0; i < treeListNestingList.Nodes.Count; i++)
      {
        // Nodes covers only top-level rows. Both add handlers append with a null parent, so every
        // row is top-level.
        Decimal nr = (decimal)this.treeListNestingList.Nodes[i].GetValue("Number");
        var offset = (decimal)this.treeListNestingList.Nodes[i].GetValue("Offset");
        var id = (NestingElement)this.treeListNestingList.Nodes[i].GetValue("ID");
        id.Number = (int)nr;
        id.Offset = offset;
      }
      //
      // Nesting starten
      //
      NestingCreator.Create(myParent, this);
    }
    //
    //==========================================================================
    //
    /// <summary>
    /// Position Fortschributbalken
    /// </summary>
    public int ProgressCurrent
    {
      set
      {
        // With Maximum set to 100 in the constructor, callers pass a percentage, for example 50
        // for a half-filled bar.
        this.progressBarControl.EditValue = value;
      }
    }

    //
    //==========================================================================
    //
    /// <summary>
    /// Die Taste Datei hinzufügen
    /// </summary>
    private void SimpleButtonAddClick(Object sender, System.EventArgs e)
    {
      // wContinue is reset to No at the top of each pass and is not changed afterwards, so each
      // click shows the file dialog once.
      FileChoice wFileChoice = new FileChoice(myParent, Dimension.Level2D, false);
      DialogResult wContinue;

      do
      {
        wContinue = DialogResult.No;
        if (wFileChoice.Open(C_norraRia.GetName(myParent.SoftwareVersion), svgImageCollection[1]))
        {
          // A file is taken if the reader produced vectors or if it reports a Grf458 file.
          if (wFileChoice.FileReader.Vectors != null || wFileChoice.FileReader.IsGrf458File())
          {
            try
            {
              // The row is appended first with the default Number and Offset. It is linked to its
              // element through the ID cell only after the element has been built.
              TreeListNode wNode = treeListNestingList.AppendNode(null, null);

              wNode.SetValue("File", wFileChoice.FileReader.FileName);
              wNode.SetValue("Number", (decimal)C_NumbersDefault);
              wNode.SetValue("Offset", (decimal)C_OffsetDefault);

              NestingElement NesElement = new NestingElement();
              NesElement.File = wFileChoice.FileReader.FileName;

              double wUnit = this.GetUnit(wFileChoice);

              NesElement.Unit = wUnit;

              if (wFileChoice.FileReader.IsGrf458File())
              {
                // When the file has radius-correction data, that data becomes RadiusPolygonList
                // and the plain vectors become SourcePolygonList. SetUp is applied to the first
                // radius polygon when IsDown reports it. Otherwise Grf5Data.Vectors serves as
                // RadiusPolygonList and SourcePolygonList is not assigned here.
                if (wFileChoice.FileReader.Grf5Data.RadiusCorrection.List.Count > 0)
                {
                  wFileChoice.FileReader.Grf5Data.RadiusCorrection.Init();
                  wFileChoice.FileReader.Grf5Data.Vectors.Init();

                  NesElement.RadiusPolygonList = wFileChoice.FileReader.Grf5Data.RadiusCorrection;
                  if (Polygon.IsDown(NesElement.RadiusPolygonList.List[0]))
                    Polygon.SetUp(NesElement.RadiusPolygonList.List[0]);

                  NesElement.SourcePolygonList = wFileChoice.FileReader.Grf5Data.Vectors;
                }
                else
                {
                  wFileChoice.FileReader.Vectors.Init();
                  NesElement.RadiusPolygonList = wFileChoice.FileReader.Grf5Data.Vectors;
                }
              }
              else
              {
                wFileChoice.FileReader.Vectors.Init();
                // For DXF files the layer dialog is opened, and the vectors are given the tool set
                // from the DXF settings.
                if (wFileChoice.FileReader.FileType == "*.dxf")
                {
                  wFileChoice.FileReader.DxfInterpreter.StartLayerDlg();
                  wFileChoice.FileReader.Vectors.ChangeToolNumber(myParent.Document.Settings.FileType.DXFProperties.ToolSet);
                }
                NesElement.RadiusPolygonList = wFileChoice.FileReader.Vectors;
              }

              // The same object goes into the shared list and into the row's ID cell, which lets
              // Delete remove it by reference.
              myParent.Document.Settings.NestingSettings.NestingElements.Add(NesElement);

              // Einfügen in key node - Verbindung zu den Nesting Elementen.
              wNode.SetValue("ID", NesElement);
            }
            catch (OutOfMemoryException)
            {
              // Shows message 209 with the file name and returns, so InitStartButton is not called
              // on this path.
              myParent.ShowOK("norraRia_209", 209, wFileChoice.FileReader.FileName, MessageBoxIcon.Information);
              return;
            }
          }
        }
      } while (wContinue != DialogResult.No);
      // Enables Start and Delete once at least one row exists.
      InitStartButton();
    }
    //
    //==========================================================================
    /// <summary>
    /// die Taste start nur aktiv wenn Liste.Count groesser 0
    /// </summary>
    private void InitStartButton()
    {
      // Start and Delete are always switched together, based only on whether any top-level row
      // exists.
      if (this.treeListNestingList.Nodes.Count > 0)
      {
        simpleButtonStart.Enabled = true;
        simpleButtonDelete.Enabled = true;
      }
      else
      {
        simpleButtonStart.Enabled   = false;
        simpleButtonDelete.Enabled  = false;
      }
    }
    //
    //==========================================================================
    //
    /// <summary>
    /// Unit wird ermittelt
    /// </summary>
    private double GetUnit(FileChoice aFileChoice)
    {
      // For Grf458 files the unit comes from Grf5Data rather than from the reader itself.
      if (aFileChoice.FileReader.IsGrf458File())
        return aFileChoice.FileReader.Grf5Data.Unit;
      return aFileChoice.FileReader.Unit;
    }
    //
    //
    //==========================================================================
    /// <summary>
    /// Edit Fenster wird hinzugefügt
    /// </summary>
    private void simpleButtonAdd_Click(object sender, EventArgs e)
    {
      // Adds the document open in the editor as a part, using the editor's unit. It mirrors the
      // Grf458 branch of the file handler: radius polygons are used when GetRadius returns any,
      // and plain vectors otherwise.
      if (myParent.Document.FullPath.Length > 1)
      {
        TreeListNode wNode = this.treeListNestingList.AppendNode(null, null);

        wNode.SetValue("File", myParent.Document.FullPath);
        wNode.SetValue("Number", (decimal)C_NumbersDefault);
        wNode.SetValue("Offset", (decimal)C_OffsetDefault);

        NestingElement NesElement = new NestingElement();
        NesElement.File = myParent.Document.FullPath;
        NesElement.Unit = myParent.Document.Settings.Editor.Unit;

        if (myParent.Document.CncEditor.GetRadius().List.Count > 0)
        {
          NesElement.RadiusPolygonList = myParent.Document.CncEditor.GetRadius();
          if (Polygon.IsDown(NesElement.RadiusPolygonList.List[0]))
            Polygon.SetUp(NesElement.RadiusPolygonList.List[0]);

          NesElement.SourcePolygonList = myParent.Document.CncEditor.GetVectors();
        }
        else
          NesElement.RadiusPolygonList = myParent.Document.CncEditor.GetVectors();

        myParent.Document.Settings.NestingSettings.NestingElements.Add(NesElement);

        // Einfügen in key node - Verbindung zu den Nesting Elementen.
        wNode.SetValue("ID",  NesElement);
        InitStartButton();
      }
    }
    /// <summary>
    /// Taste Delete Gedrückt
    /// </summary>
    private void SimpleButtonDeleteClick(Object sender, EventArgs e)
    {
      // Removes the focused row and then removes its element from the shared list by reference, so
      // both stay in step. InitStartButton then disables Start and Delete if no rows remain.
      if (this.treeListNestingList.FocusedNode != null)
      {
        // Delete ist nur möglich wenn der fokussierte Knoten auch selektiert ist.
        if (this.treeListNestingList.FocusedNode.Selected)
        {
          NestingElement NesElement = (NestingElement)this.treeListNestingList.FocusedNode.GetValue("ID");
          this.treeListNestingList.Nodes.Remove(this.treeListNestingList.FocusedNode);
          myParent.Document.Settings.NestingSettings.NestingElements.Remove(NesElement);
          InitStartButton();
        }
      }
    }
  }
}
