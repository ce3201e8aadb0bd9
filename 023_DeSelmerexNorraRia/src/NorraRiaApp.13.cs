/*
 * Connects the main window to several tools: a DIN 66025 program editor, a camera
 * marker-recognition module, the view-menu toggles and the speed percent control. The text editor
 * is built by InitTextEditor, which picks an Actipro theme to match the DevExpress skin. It loads
 * completions from built-in commands and from the Pxx folder. Two handlers track unsaved changes
 * in the dock panel title and in myTextSaved. For the camera, InitVideo creates the module and
 * binds it to the controller serial, and recognition results are written back into the drawing's
 * polygons under one undo point. Every view toggle stores its state in the settings, redraws the
 * whole view and raises ViewMenuChanged.
 */
using norraRia.easyMarker.Interop.Result;
using DevExpress.XtraEditors;
using De.Selmerex.NorraRia.Dialog;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.SMC5D.Dialogs;
using De.Selmerex.SMC5D.Move;
using ISLib.Drawing.RenderSystem;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace De.Selmerex.NorraRia
{
  public partial class NorraRiaApp
  {
    #region TextEditor

    /// <summary>
    /// Creates the editor, or rebuilds it when the theme no longer fits the skin. An existing
    /// editor whose theme already fits (black skin with MetroDark, any other skin with Light) is
    /// kept as it is. Example: the skin changes away from "Office 2019 Black" while the theme is
    /// MetroDark. Neither early return applies, so the editor is disposed, the theme becomes Light
    /// and a new editor is created under it.
    /// </summary>
    public void InitTextEditor()
    {
      if(myDlgTextEditor != null)
      {
        // The theme already fits the dark skin, so the existing editor is kept.
        if(DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName == "Office 2019 Black" && ActiproSoftware.Windows.Themes.ThemeManager.CurrentTheme == "MetroDark")
        {
          return;
        }
        if(DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName != "Office 2019 Black" && ActiproSoftware.Windows.Themes.ThemeManager.CurrentTheme == "Light")
        {
          return;
        }
        // After Dispose, IsDisposed is true, so the creation block below runs and the new editor
        // picks up the newly set theme.
        myDlgTextEditor.Dispose();
      }
      if(DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName == "Office 2019 Black")
      {
        ActiproSoftware.Windows.Themes.ThemeManager.CurrentTheme = "MetroDark";
      }
      else
      {
        ActiproSoftware.Windows.Themes.ThemeManager.CurrentTheme = "Light";
      }
      // Makes sure the Pxx folder exists in the documents directory before the completion list
      // reads its .nc files.
      if(!Directory.Exists(new C_norraRia().GetMyDocumentsDirectory(SubDir) + @"\Pxx"))
      {
        Directory.CreateDirectory(new C_norraRia().GetMyDocumentsDirectory(SubDir) + @"\Pxx");
      }
      dockPanelTexteditor.TabText = myDocument.GetResourceString("norraRia_240");
      dockPanelTexteditor.Text = myDocument.GetResourceString("norraRia_240");
      // True on the first call (null) and after the theme-driven dispose above.
      if(myDlgTextEditor == null || myDlgTextEditor.IsDisposed)
      {
        myDlgTextEditor = new De.Selmerex.NorraRia.Dialog.TxTEditor.TextEditor(this);
        /*params*/
        myDlgTextEditor.TextControl.LoadDIN66025Language();
        // Uses myDlgTextEditor, so it must run after the assignment above.
        LoadDIN66025Completion();

        myDlgTextEditor.TextControl.SyntaxEditor.IsCurrentLineHighlightingEnabled = true;
        myDlgTextEditor.TextControl.OnCompletionSessionEventHandler += TextControlOnOnCompletionSessionEventHandler;
        /*dock texteditor*/
        myDlgTextEditor.Dock = DockStyle.Fill;
        // Keeps the bare title before any file marker is added. Both title handlers rebuild the
        // title from this base, so markers never pile up.
        myTextName = dockPanelTexteditor.Text;
        // Sets the first title and marks the buffer as saved before any text is loaded.
        DlgTextEditorOnOnSavedEventHandler();
        myDlgTextEditor.TextControl.SyntaxEditor.Document.TextChanged += DocumentOnTextChanged;
        myDlgTextEditor.OnSavedEventHandler += DlgTextEditorOnOnSavedEventHandler;
        dockPanelTexteditor.Controls.Add(myDlgTextEditor);
        // Loads only when the document has a path and the editor exists, which it now does.
        LoadTextToSyntaxEditor();
      }
    }

    /// <summary>
    /// Runs after a save and once during setup. It shows the file name in brackets, or "[?]" when
    /// the document has no path, and clears the unsaved state.
    /// </summary>
    private void DlgTextEditorOnOnSavedEventHandler()
    {
      if(myDocument.FullPath.Length == 0)
      {
        dockPanelTexteditor.Text = myTextName + " [?]";
      }
      else
      {
        dockPanelTexteditor.Text = myTextName + " [" + Path.GetFileName(myDocument.FullPath) + "]";
      }

      myTextSaved = true;
    }

    /// <summary>
    /// Runs on every edit. It puts "*" before the file name, for example base + " [*part.nc]", and
    /// marks the buffer unsaved. With no path the title keeps the "[?]" form.
    /// </summary>
    private void DocumentOnTextChanged(object sender, ActiproSoftware.Text.TextSnapshotChangedEventArgs textSnapshotChangedEventArgs)
    {
      if(myDocument.FullPath.Length == 0)
      {
        dockPanelTexteditor.Text = myTextName + " [?]";
      }
      else
      {
        dockPanelTexteditor.Text = myTextName + " [*" + Path.GetFileName(myDocument.FullPath) + "]";
      }

      myTextSaved = false;

      // With auto-save on, every change whose type description is "Enter" saves at once, so the
      // file is written each time a line is ended.
      if(textSnapshotChangedEventArgs.TextChange.Type.Description == "Enter" && myDocument.Settings.TextEditor.AutoSave)
      {
        myDlgTextEditor.Save();
      }
    }

    /// <summary>
    /// Invoke runs the check on the UI thread and blocks until it ends, so the value returned
    /// already includes it. An empty editor always counts as saved, even after edits.
    /// </summary>
    public bool IsTextSaved
    {
      get
      {
        Invoke(new Action(() =>
        {
          if(TextEditor.TextControl.SyntaxEditor.Text.Length == 0)
          {
            myTextSaved = true;
          }
        }));
        return myTextSaved;
      }
    }

    /// <summary>
    /// Built-in DIN command completions are added only for the Wood software version; the Pxx
    /// entries are added for every version. The caret handler that links the editor to the
    /// simulation tool path is attached here too.
    /// </summary>
    public void LoadDIN66025Completion()
    {
      var completionElements = new List<TxtEditor.DIN66025CompletionElement>();
      if(SoftwareVersion.Version == De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Wood)
      {
        completionElements.AddRange(new Creator.Edit.DinCommandsCreator(this).Get());
      }
      completionElements.AddRange(GetPxx());
      myDlgTextEditor.TextControl.LoadDIN66025Completion(completionElements);
      myDlgTextEditor.TextControl.SyntaxEditor.ActiveView.SelectionChanged += ActiveView_SelectionChanged;
    }

    /// <summary>
    /// Get functions
    /// </summary>
    /// <returns>completionElements</returns>
    public List<TxtEditor.DIN66025CompletionElement> GetPxx()
    {
      // Each .nc file in Pxx becomes a completion named "P" plus its base name. Example: 12.nc
      // gives "P12", described by the first line of 12.txt. A missing folder gives an empty list.
      var completionElements = new List<TxtEditor.DIN66025CompletionElement>();
      if(Directory.Exists(new C_norraRia().GetMyDocumentsDirectory(SubDir) + @"\Pxx"))
      {
        var files = Directory.GetFiles(new C_norraRia().GetMyDocumentsDirectory(SubDir) + @"\Pxx", "*.nc");
        foreach(var fileName in files)
        {
          var element = new TxtEditor.DIN66025CompletionElement("P" + Path.GetFileNameWithoutExtension(fileName), GetPxxDescription(Path.GetFileNameWithoutExtension(fileName)));
          completionElements.Add(element);
        }
      }
      return completionElements;
    }

    /// <summary>
    /// Reads only the first line of the .txt file with the same name in Pxx. If that file does not
    /// exist, the description is an empty string.
    /// </summary>
    public string GetPxxDescription(string aPxx)
    {
      var description = "";
      if(File.Exists(new C_norraRia().GetMyDocumentsDirectory(SubDir) + @"\Pxx\" + aPxx + ".txt"))
      {
        var file = new Utility.File.Txt.TxtFile(new C_norraRia().GetMyDocumentsDirectory(SubDir) + @"\Pxx\" + aPxx + ".txt");
        file.ReadLine();
        description = file.Current;
        file.Close();
      }
      return description;
    }

    /// <summary>
    /// Asks DinCommandsCreator for text that belongs to the committed completion. An empty result
    /// inserts nothing.
    /// </summary>
    public void TextControlOnOnCompletionSessionEventHandler(object source, string aCommitting)
    {
      var dinCommandsCreator = new Creator.Edit.DinCommandsCreator(this);
      var text = dinCommandsCreator.Comitting(aCommitting);
      if(text.Length > 0)
      {
        myDlgTextEditor.TextControl.Insert(text);
      }
    }

    public TxtEditor.CSharpAssembly CSharpAssembly => myCSharpAssembly;

    /// <summary>
    /// ThisLock serializes loads, and a wait form is shown while the file is read. Nothing happens
    /// when there is no path or no editor.
    /// </summary>
    public void LoadTextToSyntaxEditor()
    {
      lock (ThisLock)
      {
        if(myDocument.FullPath.Length > 0 && IsTextEditorVisible)
        {
          DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitFormData));
          try
          {
            // A load error goes to a message box and is not rethrown. SetFileName and closing the
            // wait form still run afterwards.
            TextEditor.TextControl.Load(myDocument.FullPath);
            // Only after a successful load is the title reset to the saved form.
            DlgTextEditorOnOnSavedEventHandler();
          }
          catch(Exception e)
          {
            ShowOK(e.Message, MessageBoxIcon.Error);
          }
          myDlgTextEditor.SetFileName();
          DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }
      }      
    }

    private void ActiveView_SelectionChanged(object sender, ActiproSoftware.Windows.Controls.SyntaxEditor.EditorViewSelectionEventArgs e)
    {
      if (myCNCSimControl != null)
      {
        myCNCSimControl.SelectToolPathIndex = e.CaretPosition.Line + 1;
      }
    }

    /// <summary>
    /// Selects the whole line, from its start to the start of the next line. Example: index 5
    /// selects (5,0) to (6,0).
    /// </summary>
    private void CNCSimControl_PathSelected(int indexOfLine)
    {
      myDlgTextEditor.TextControl.SyntaxEditor.ActiveView.Selection.SelectRange(new ActiproSoftware.Text.TextPosition(indexOfLine, 0), new ActiproSoftware.Text.TextPosition(indexOfLine+1, 0));
    }

    public De.Selmerex.NorraRia.Dialog.TxTEditor.TextEditor TextEditor => myDlgTextEditor;

    /// <summary>
    /// Means only that the editor exists and is not disposed, not that it is on screen.
    /// </summary>
    public bool IsTextEditorVisible
    {
      get
      {
        if(myDlgTextEditor == null || myDlgTextEditor.IsDisposed)
        {
          return false;
        }
        return true;
      }

    }
    #endregion TextEditor
    #region Video
    /// <summary>
    /// The order matters here. The settings are built from the config directory, the culture and
    /// the stored easyMarker settings. The module is fetched and initialized before SetMachID calls
    /// into it, and events are attached before the camera control is first shown.
    /// </summary>
    private void InitVideo()
    {
      myModuleSettings = new norraRia.easyMarker.Interop.Settings.eMModuleSettings(this, new C_norraRia().GetConfigDirectory(SubDir), myDocument.Settings.CultureName, myDocument.Settings.EasyMarkerSettings);
      myModule = norraRia.easyMarker.Interop.ServiceLocator.Instance.GetInstance<norraRia.easyMarker.Interop.IeMModule>();
      myModule.InitModule(myModuleSettings);
      SetMachID();
      myModule.OnRecognized += Module_OnRecognized;
      myModule.SaveSettingsRequest += Module_SaveSettingsRequest;
      // Every connector status change tries the machine ID binding again.
      myDocument.Connector.ConnectorStatus += ConnectorOnConnectorStatus;
      dockPanel2DView.VisibleChanged += DockPanel2DViewOnVisibleChanged;
      ShowCamera();
    }
    /// <summary>
    /// Binds the module to the controller serial only when the connector is enabled, the serial has
    /// a valid format and the connector is not an emulator. Otherwise myCameraLicensed keeps its
    /// previous value.
    /// </summary>
    private void SetMachID()
    {
      if(myModule != null && myDocument != null && myDocument.Connector != null && myDocument.Connector.Enabled && De.Selmerex.SMC5D.Basics.SMCLic.ValidFormat(myDocument.Connector.SN)
        && !myDocument.Connector.IsEmulator())
      {
        myCameraLicensed = myModule.SetMachineID(myDocument.Connector.SN);
      }
    }

    /// <summary>
    /// myModuleSettings stays null until InitVideo has run, so status changes before that are
    /// ignored.
    /// </summary>
    private void ConnectorOnConnectorStatus(De.Selmerex.SMC5D.Basics.SMCStatus aStatus, object aConnector)
    {
      if(myModuleSettings != null)
      {
        SetMachID();
      }
    }

    public De.Selmerex.NorraRia.Dialog.Camera.MarkerControl MarkerControl => markerControl;

    public bool CameraLicensed => myCameraLicensed;

    /// <summary>
    /// Runs when the 2D view panel's visibility changes, but decides by the camera panel. Capture
    /// starts if that panel is visible and stops if it is not.
    /// </summary>
    private void DockPanel2DViewOnVisibleChanged(object sender, EventArgs eventArgs)
    {
      if(dockPanelCamera.Visible)
      {
        ShowCamera();
        myModule.StartVideoCapture();
      }
      else
      {
        myModule.StopVideoCapture();
      }
    }

    /// <summary>
    /// myVShowed lets markerControl.Init run only once, under myLockThis. Calibration clears the
    /// flag to force a new Init.
    /// </summary>
    private void ShowCamera()
    {
      lock (myLockThis)
      {
        if(!myVShowed)
        {
          myVShowed = true;
          markerControl.Init(this,myModule);      
        }
      }
    }

    /// <summary>
    /// Detaches both module events and disposes the module, under the same lock as ShowCamera.
    /// </summary>
    private void CloseCamera()
    {
      lock(myLockThis)
      {
        if(myModule != null)
        {
          myModule.OnRecognized -= Module_OnRecognized;
          myModule.SaveSettingsRequest -= Module_SaveSettingsRequest;
          myModule.Dispose();
        }
      }
    }

    /// <summary>
    /// When recognition fails, only the result is stored for macros and the drawing is untouched.
    /// When it succeeds, the recognized objects are copied and an undo point is saved. The undo
    /// point is skipped if the last undo entry already has this name, so several recognitions in a
    /// row share one undo step. Then the polygons are moved, the marker control runs its idle step,
    /// the view is redrawn and the result is stored.
    /// </summary>
    private void Module_OnRecognized(norraRia.easyMarker.Interop.Result.eMRecognitionResult recognitionResult)
    {
      if(recognitionResult.ResultType != eMRecognitionResultType.Success)
      {
        myDocument.MacroData.eMRecognitionResult = recognitionResult;
        return;
      }
      myRecognizedObjects = new List<norraRia.easyMarker.Interop.Result.eMRecognizedObject>(recognitionResult.RecognizedObjects);
      if(!myDocument.CncEditor.Edit.Undo.IsNameOfLastSelected("MarkerControlStarted"))
      {
        myDocument.CncEditor.Edit.Undo.Save("MarkerControlStarted");
      }
      SetObjects();
      markerControl.ExecuteIdle();
      myDocument.CncEditor.View.Redraw();
      myDocument.MacroData.eMRecognitionResult = recognitionResult;
    }

    private void Module_SaveSettingsRequest(norraRia.easyMarker.Interop.SaveSettingsArgs args)
    {
      myDocument.Settings.EasyMarkerSettings = args.Settings;
    }

    /// <summary>
    /// Each entry in an object's OutputObject names a polygon index and a point in millimetres.
    /// Each axis is converted to file units with the editor unit and that axis's selected factor,
    /// and then written into that polygon. The index must lie inside the vector list.
    /// </summary>
    private void SetObjects()
    {
      var polygonList = myDocument.CncEditor.GetVectors().List;
      foreach(var recognizedObject in myRecognizedObjects)
      {
        foreach(var idx in recognizedObject.OutputObject)
        {
          Utility.CNC.Polygon.SetX(polygonList[idx.Index],
            (float)myDocument.CncEditor.Calculation.GetNumberFromMMToFile(myDocument.Settings.Editor.Unit, myDocument.Settings.Editor.Factor.GetSelectedFactor().X, idx.Point.X));
          Utility.CNC.Polygon.SetY(polygonList[idx.Index],
            (float)myDocument.CncEditor.Calculation.GetNumberFromMMToFile(myDocument.Settings.Editor.Unit, myDocument.Settings.Editor.Factor.GetSelectedFactor().Y, idx.Point.Y));
        }
      }
    }

    /// <summary>
    /// Plans a move from the current global position to absolute x, y, z. The Z step, at the
    /// maximum Z speed, comes before the XY step. If CheckArea rejects the steps, it returns false
    /// and nothing moves. Otherwise a new job runs at Speed and the runtime state is set.
    /// </summary>
    public bool GoTo(double x, double y, double z)
    {
      var stepList = new StepList(myDocument.Connector.GlobPosition, myDocument.Connector.SMCSettings);
      stepList.AddZ(z, myDocument.Settings.SMC.AxisZ.MaximumSpeed);
      stepList.AddXY(x, y, myDocument.Settings.SMC.MaximumSpeedXY);
      if(!De.Selmerex.NorraRia.SMC5D.Positions.Location.CheckArea(this, stepList.List, "Video-> GoTo"))
      {
        return false;
      }
      Logger.Info("Video-> GoTo");
      myVJob = new Job(myDocument.Connector);
      myVJob.SetStepList(stepList.List);
      myVJob.Start(Speed);
      myDocument.RunTime.Set(this);
      return true;
    } 

    /// <summary>
    /// Moves relative to the current position in millimetres, with no Z step. Example: at (100, 50)
    /// with offsets (2, -3) the target is (102, 47). CheckArea and the job start work as in GoTo.
    /// </summary>
    public bool MoveTo(double offsetX, double offsetY)
    {
      var x = De.Selmerex.SMC5D.Basics.StepCalc.GetMMX(myDocument.Connector);
      var y = De.Selmerex.SMC5D.Basics.StepCalc.GetMMY(myDocument.Connector);
      var stepList = new StepList(myDocument.Connector.GlobPosition, myDocument.Connector.SMCSettings);
      stepList.AddXY(x+offsetX, y+offsetY, myDocument.Settings.SMC.MaximumSpeedXY);
      if(!De.Selmerex.NorraRia.SMC5D.Positions.Location.CheckArea(this, stepList.List, "Video-> MoveTo"))
      {
        return false;
      }
      Logger.Info("Video -> MoveTo");
      myVJob = new Job(myDocument.Connector);
      myVJob.SetStepList(stepList.List);
      myVJob.Start(Speed);
      myDocument.RunTime.Set(this);
      return true;    
    }

    public bool IsMoving
    {
      get
      {
        // True only while the controller status equals Run.
        return (int)myDocument.Connector.Status == (int) De.Selmerex.SMC5D.Basics.SMCStatus.Run;
      }
    }
    

    /// <summary>
    /// Gives the current X and Y in millimetres, converted from the connector's step position.
    /// </summary>
    public norraRia.easyMarker.Interop.eMVector Position
    {
      get
      {
        var x = De.Selmerex.SMC5D.Basics.StepCalc.GetMMX(myDocument.Connector);
        var y = De.Selmerex.SMC5D.Basics.StepCalc.GetMMY(myDocument.Connector);
        return new norraRia.easyMarker.Interop.eMVector(x, y);
      }
    }

    /// <summary>
    /// If the module is not enabled for the current settings, it is initialized first and marked
    /// enabled. After the modal calibration dialog closes, the module control is hidden. Then
    /// myVShowed is cleared so that ShowCamera initializes markerControl again.
    /// </summary>
    private void BarButtonItemCalibrateVideoPosItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      var statusChecker = norraRia.easyMarker.Interop.ServiceLocator.Instance.GetInstance<norraRia.easyMarker.Interop.IeMStatusChecker>();
      if(!statusChecker.CheckIsModuleEnabled(myDocument.Settings.EasyMarkerSettings))
      {
        InitVideo();      
        statusChecker.IsModuleEnabled = true;
      }

      var calibrationHostForm = new De.Selmerex.NorraRia.Dialog.Camera.CalibrationHostForm(myModule);

      calibrationHostForm.ShowDialog(this);    
      if(myModule != null)
      {
        myModule.CurrentModuleControlHidden();
      }
      myVShowed = false;
      ShowCamera();
      markerControl.NavEnable();
    }

    /// <summary>
    /// menu File -> Bildverarbeitung -> Lizenz
    /// </summary>
    private void BarButtonItemVideoPosRegItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Only one existing .dat file may be picked.
      var openFileDialog = new OpenFileDialog();
      openFileDialog.Multiselect = false;
      openFileDialog.FileName = "";
      openFileDialog.Filter = "License (*.dat)|*.dat";
      openFileDialog.CheckFileExists = true;
      openFileDialog.CheckPathExists = true;
      if(openFileDialog.ShowDialog(this) == DialogResult.OK)
      {
        // The target path is the config directory plus the chosen file name. All existing
        // easyMarker*.dat files there are deleted first, and the copy overwrites the target. Then
        // SetMachID tries the binding again with the new license in place.
        var sn = new C_norraRia().GetConfigDirectory(SubDir) + @"\";
        sn = sn + Path.GetFileName(openFileDialog.FileName);
        var files = Directory.GetFiles(Path.GetDirectoryName(sn), "easyMarker*.dat");
        foreach(var idx in files)
        {
          File.Delete(idx);
        }
        File.Copy(openFileDialog.FileName, sn, true);
        SetMachID();
        markerControl.NavEnable();
      }
    }
    #endregion Video

    #region ViewMenu

    /// <summary>
    /// Raised after each view toggle handler has updated its setting and redrawn.
    /// </summary>
    public event ViewMenuDelegate ViewMenuChanged;

    /// <summary>
    /// Sets the localized panel titles and sets each view check item from its stored setting.
    /// </summary>
    private void InitViewMenu()
    {
      dockPanelManualMove.TabText = myDocument.GetResourceString("norraRia_234");
      dockPanelManualMove.Text = myDocument.GetResourceString("norraRia_234");
      dockPanelSimulation.TabText = myDocument.GetResourceString("norraRia_235");
      dockPanelSimulation.Text = myDocument.GetResourceString("norraRia_235");
      dockPanelDrawing.TabText = myDocument.GetResourceString("norraRia_336");
      dockPanelDrawing.Text = myDocument.GetResourceString("norraRia_336");
      barCheckItemTFormRaster.Checked = myDocument.Settings.Editor.Raster.View;
      barCheckItemTFormScanArea.Checked = myDocument.Settings.Editor.ScanSettings.ScanShow;
      barCheckItemTFormTransparenceColor.Checked = myDocument.CncEditor.Settings.View.TransparenceOn;
      barCheckItemTFormMaxSpeedVectors.Checked = myDocument.Settings.Editor.View.ShowNeutralLines;
      barCheckItemTFormStartPoints.Checked = myDocument.Settings.Editor.View.ShowStartPoints;
      barCheckItemCoordinatesystem.Checked = myDocument.Settings.Editor.Area.ShowCoordinateSystem;
      barCheckItemTFormMillDirection.Checked = myDocument.Settings.Editor.View.ShowMillDirection;
      barCheckItemTFormStartEndPoints.Checked = myDocument.Settings.Editor.View.ShowVectorSegment;
      barCheckItemTFormVacuumTable.Checked = myDocument.Settings.Editor.VacuumView;
      barCheckItemDisplayToolCorrectionAsCircles.Checked = myCncEditor.Settings.View.ShowRadiusAsCircles;
    }
    /// <summary>
    /// Redraw and zoom buttons differ only in the extent passed to Draw: everything, the machine,
    /// the framework or the material.
    /// </summary>
    private void BarButtonItemRedrawItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      myDocument.CncEditor.View.Draw(Editor.View.Drawing.All);
    }

    private void BarButtonItemZoomMachineItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      myDocument.CncEditor.View.Draw(Editor.View.Drawing.Machine);
    }

    private void BarButtonItemZoomDrawingItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      myDocument.CncEditor.View.Draw(Editor.View.Drawing.FrameWork);
    }

    private void BarButtonItemZoomMaterialItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      myDocument.CncEditor.View.Draw(Editor.View.Drawing.Material);
    }
    
    /// <summary>
    /// Clears every selection mode check before zoom-window mode starts.
    /// </summary>
    private void BarButtonItemZoomWindowItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      barCheckItemTFormSelectionVektoren.Checked = false;
      barCheckItemTFormSelectionPolyline.Checked = false;
      barCheckItemTFormSelectionRadiusPolyline.Checked = false;
      barCheckItemTFormSelectionDrills.Checked = false;
      barCheckItemTFormSelectionAll.Checked = false;
      myDocument.CncEditor.View.SetZoomWindow();
    }

    /// <summary>
    /// The hand wheel is off while the modal interface dialog is open and is switched back on after
    /// it closes. The using block disposes the dialog.
    /// </summary>
    private void BarButtonItemInterfaceItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {      
      myDocument.KeyExecutor.EnableHandWheel = false; 
      Cursor = Cursors.WaitCursor;
      using(var dlgInterface = new DlgInterface(myDocument.Connector, myDocument.Settings.SMC5dSettings))
      {
        dlgInterface.ShowDialog(this);
      }
      Cursor = Cursors.Default;
      myDocument.KeyExecutor.EnableHandWheel = true;
    }
    private void BarButtonItemScanDiffItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      var scanMaterial = new Creator.Move.ScanMaterial(this);
      scanMaterial.ShowDeviation();
    }

    /// <summary>
    /// Every view toggle follows this pattern: store the check state, redraw everything, then raise
    /// ViewMenuChanged if it has subscribers.
    /// </summary>
    private void BarCheckItemRasterCheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      myDocument.Settings.Editor.Raster.View = barCheckItemTFormRaster.Checked;
      myDocument.CncEditor.View.Draw(Editor.View.Drawing.All);
      if(ViewMenuChanged != null)
      {
        ViewMenuChanged(sender, e);
      }
    }

    private void barCheckItemDisplayToolCorrectionAsCircles_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    { 
      myCncEditor.Settings.View.ShowRadiusAsCircles = barCheckItemDisplayToolCorrectionAsCircles.Checked;
      myDocument.CncEditor.View.Draw(Editor.View.Drawing.All);
      if(ViewMenuChanged != null)
      {
        ViewMenuChanged(sender, e);
      }
    }
    
    /// <summary>
    /// Sets only the menu item's check state; it writes no setting itself.
    /// </summary>
    public void ViewToolCorrectionAsCircles(bool aTrue)
    {
      barCheckItemDisplayToolCorrectionAsCircles.Checked = aTrue;
    }
    
    private void BarCheckItemScanAreaCheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      myDocument.Settings.Editor.ScanSettings.ScanShow = barCheckItemTFormScanArea.Checked;
      myDocument.CncEditor.View.Draw(Editor.View.Drawing.All);
      if(ViewMenuChanged != null)
      {
        ViewMenuChanged(sender, e);
      }
    }
    
    private void BarCheckItemMaxSpeedVectorsCheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      myDocument.Settings.Editor.View.ShowNeutralLines = barCheckItemTFormMaxSpeedVectors.Checked;
      myDocument.CncEditor.View.Draw(Editor.View.Drawing.All);
      if(ViewMenuChanged != null)
      {
        ViewMenuChanged(sender, e);
      }
    }

    /// <summary>
    /// The menu button flips the same neutral-lines state as the check item and then takes the same
    /// steps.
    /// </summary>
    private void BarButtonItemMaxSpeedVectorsItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      barCheckItemTFormMaxSpeedVectors.Checked = !barCheckItemTFormMaxSpeedVectors.Checked;
      myDocument.Settings.Editor.View.ShowNeutralLines = barCheckItemTFormMaxSpeedVectors.Checked;
      myDocument.CncEditor.View.Draw(Editor.View.Drawing.All);
      if(ViewMenuChanged != null)
      {
        ViewMenuChanged(sender, e);
      }
    }

    public void ViewNeutralLines(bool aTrue)
    {
      barCheckItemTFormMaxSpeedVectors.Checked = aTrue;
    }

    private void barCheckItemVacuumTable_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      myDocument.Settings.Editor.VacuumView = barCheckItemTFormVacuumTable.Checked;
      myDocument.CncEditor.View.Draw(Editor.View.Drawing.All);
      if(ViewMenuChanged != null)
      {
        ViewMenuChanged(sender, e);
      }
    }
    
    private void BarCheckItemTransparenceColorCheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      myDocument.CncEditor.Settings.View.TransparenceOn = barCheckItemTFormTransparenceColor.Checked;
      myDocument.CncEditor.View.Draw(Editor.View.Drawing.All);
      if(ViewMenuChanged != null)
      {
        ViewMenuChanged(sender, e);
      }
    }
		
    private void BarCheckItemStartEndPointsCheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      myDocument.Settings.Editor.View.ShowVectorSegment = barCheckItemTFormStartEndPoints.Checked;
      myDocument.CncEditor.View.Draw(Editor.View.Drawing.All);
      if(ViewMenuChanged != null)
      {
        ViewMenuChanged(sender, e);
      }
    }
  
    public void StartPointsEndPoints(bool aTrue)
    {
      barCheckItemTFormStartEndPoints.Checked = aTrue;
    }
    
    private void BarCheckItemStartPointsCheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      myDocument.Settings.Editor.View.ShowStartPoints = barCheckItemTFormStartPoints.Checked;
      myDocument.CncEditor.View.Draw(Editor.View.Drawing.All);
      if(ViewMenuChanged != null)
      {
        ViewMenuChanged(sender, e);
      }
    }

    /// <summary>
    /// Writes the coordinate-system flag into the CNC editor's area settings.
    /// </summary>
    private void barCheckItemCoordinatesystem_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      myDocument.CncEditor.Settings.Area.ShowCoordinateSystem = barCheckItemCoordinatesystem.Checked;
      myDocument.CncEditor.View.Draw(Editor.View.Drawing.All);
      if(ViewMenuChanged != null)
      {
        ViewMenuChanged(sender, e);
      }
    }
    public void ViewStartPoints(bool aTrue)
    {
      barCheckItemTFormStartPoints.Checked = aTrue;
    }
    
    private void BarCheckItemMillDirectionCheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      myDocument.Settings.Editor.View.ShowMillDirection = barCheckItemTFormMillDirection.Checked;
      myDocument.CncEditor.View.Draw(Editor.View.Drawing.All);
      if(ViewMenuChanged != null)
      {
        ViewMenuChanged(sender, e);
      }
    }
    
		public void ViewMillDirection(bool aTrue)
    {
      barCheckItemTFormMillDirection.Checked = aTrue;
    }

    /// <summary>
    /// Resets the current relative coordinate system to the model coordinates. 
    /// Menu Ansicht -> Relativkoordinatensysteme löschen
    /// </summary>
    private void BarButtonItemDelRelativeCoordinatesItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      myDocument.CoordinateAdmin.ResetRelativeCoordinates();
    }

    /// <summary>
    /// The hand wheel is off while the reference tour sets the reference point.
    /// </summary>
    private void BarButtonItemReferencePointsItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      myDocument.KeyExecutor.EnableHandWheel = false; 
      var referenceTour = new Creator.Move.ReferenceTour(this);
      referenceTour.SetReferencePoint(this);
      myDocument.KeyExecutor.EnableHandWheel = true;
    }
    #endregion ViewMenu
    #region ViewIcons
    /// <summary>
    /// Asks first, with No as the default button. The workspace is reset only if the default layout
    /// file exists. The version setup runs again and the 3D view item is unchecked. Any exception
    /// is caught and ignored, with no message.
    /// </summary>
    private void BarButtonItemIconsResetItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      try
      {
        if(ShowYesNo("norraRia_229", 229, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, false))
        {
          if(File.Exists(myDocument.CurrentDirectory + @"\workspaces\default.xml"))
          {
            workspaceManager.LoadWorkspace("default",
              File.OpenRead(myDocument.CurrentDirectory + @"\workspaces\default.xml"));
            workspaceManager.ApplyWorkspace("default");
            InitVersion();
            barCheckItemTForm3DView.Checked = false;
          }
        }
      }
      catch
      {
      }
    }
    #endregion ViewIcons

    #region TactSpeed

    /// <summary>
    /// The edit field shows the stored percent before the limit is applied. Example: with a stored
    /// 120, the field shows 120, while the setting, the connector (as a byte) and the caption all
    /// become 100.
    /// </summary>
    private void InitTactSpeedDlg(Settings.StartSpeedSettings.SpeedAction aAction)
    {
      barEditItemTFormSpeed.EditValue = myDocument.Settings.StartSpeed.Percent;
      if(myDocument.Settings.StartSpeed.Percent > 100)
      {
        myDocument.Settings.StartSpeed.Percent = 100;
      }
      myDocument.Connector.SpeedPercent = (byte)myDocument.Settings.StartSpeed.Percent;
      SetStartSpeed(aAction);
      barEditItemTFormSpeed.Edit.EditValueChanging += Edit_EditValueChanging;
      barStaticItemTFormSpeed.Caption = myDocument.Settings.StartSpeed.Percent + @"%";
      myInfoCenterChecker.SetZeroSpeedInfo();
    }

    /// <summary>
    /// Sends the percent to the controller only when aToController is true. The setting, the edit
    /// field, the caption and the zero-speed info are updated in every case.
    /// </summary>
    public void UpdateTact(byte aSpeedPercent, bool aToController)
    {
      if(aToController)
      {
        new SpeedTact(myDocument.Connector).Tact(aSpeedPercent);
      }
      myDocument.Settings.StartSpeed.Percent = aSpeedPercent;
      barEditItemTFormSpeed.EditValue = myDocument.Settings.StartSpeed.Percent;
      barStaticItemTFormSpeed.Caption = myDocument.Settings.StartSpeed.Percent + @"%";
      myInfoCenterChecker.SetZeroSpeedInfo();
    }
    #endregion TactSpeed
  }
}
