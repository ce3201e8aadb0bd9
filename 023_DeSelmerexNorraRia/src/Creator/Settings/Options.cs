/*
 * Runs the program's options dialog. Show builds the dialog and calls UpdateToDlgFiles to copy the
 * current document settings into the dialog's pages. It then shows the dialog modally, and only on
 * OK calls UpdateFromDlgFiles to copy every page back and refresh the main window. Both helpers
 * use the parent window and its document, which the constructor captures. Before overwriting
 * several settings that affect how a loaded file becomes vectors, UpdateFromDlgFiles compares them
 * with the dialog values and records any difference in one flag. At the end it reloads the open
 * file if vectors are loaded, the flag is set and the file type isn't "*.grf8".
 */
using DevExpress.XtraLayout;
using System.Windows.Forms;
using System.Collections.Generic;
using De.Selmerex.NorraRia.SMC5D.Steps;
using De.Selmerex.Utility;

namespace De.Selmerex.NorraRia.Creator.Settings
{
    /// <summary>
    /// Options class
    /// </summary>
    /// <seealso cref="De.Selmerex.NorraRia.Creator.Settings.Options" />
    public class Options
    {
        /// <summary>
        /// Owner window of the dialog. It also supplies the cursor, the status-bar coordinate fonts
        /// and the refresh methods that run after OK.
        /// </summary>
        private NorraRiaApp myParent = null;
        /// <summary>
        /// Document read from the parent once, in the constructor. All settings reads and writes
        /// below go through this cached reference, except the NavBarItemsVisible write, which goes
        /// through myParent.Document.
        /// </summary>
        private Document.NorraRiaDoc myDocument = null;

        /// <summary>Initializes a new instance of the Options class.</summary>
        /// <param name="aParent"> Parent.</param> 
        public Options(NorraRiaApp aParent)
        {
            // The parent is dereferenced on the next line, so a null parent throws a
            // NullReferenceException during construction.
            myParent = aParent;
            myDocument = myParent.Document;
        }

        /// <summary>
        /// Shows the options dialog modally and applies its values only when it closes with OK.
        /// UpdateFromDlgFiles is the only method here that writes document settings, so Cancel or
        /// any other result leaves them unchanged.
        /// </summary>
        public void Show()
        {
            // The wait cursor covers building the dialog, including the list the document's
            // Speed34D creates for it, and filling all pages from the settings.
            myParent.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // The using block disposes the dialog on every exit path, including an exception
            // thrown while the settings are applied.
            using (Dialog.Settings.Options.DlgOptions optionsDlg = new Dialog.Settings.Options.DlgOptions(myParent, new Speed34D(myDocument).CreateList()))
            {

                // Generell
                UpdateToDlgFiles(optionsDlg);
            
                // The cursor returns to default before the modal loop starts, so the user doesn't
                // work in the dialog under a wait cursor.
                myParent.Cursor = System.Windows.Forms.Cursors.Default;

                // Turn off the HandWheel
                myDocument.KeyExecutor.EnableHandWheel = false;
            
                // Blocks until the dialog closes, with myParent as owner. The hand wheel stays
                // disabled only for this span and is re-enabled whatever the result is.
                DialogResult dlgRes = optionsDlg.ShowDialog(myParent);

                // Turn on the HandWheel
                myDocument.KeyExecutor.EnableHandWheel = true;

                // wenn OK wurde dann speichern.
                if (dlgRes == DialogResult.OK)
                {
                    // The wait cursor is set again while the settings are written and the main
                    // window is updated from them.
                    myParent.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    // Generell
                    UpdateFromDlgFiles(optionsDlg);

                    // These refresh calls run after UpdateFromDlgFiles, so anything they read from
                    // the document settings already holds the dialog's values.
                    myParent.Update3DViewAndPositions();

                    myParent.InitVersion();

                    // The tool palette functions are set up again after the new settings,
                    // including NavBarItemsVisible, have been stored.
                    myParent.NavBarToolpalette.InitFunctions();

                    myParent.Cursor = System.Windows.Forms.Cursors.Default;
                }

                // Layout controls are released explicitly while the dialog still exists, before
                // the using block disposes the dialog itself.
                optionsDlg.DisposeLayoutControls();
            }
        }

		/// <summary>
		/// Copies the settings into the dialog page by page. It reads the document and only writes
		/// the dialog, so nothing in the document changes here. Enum settings reach the dialog as
		/// byte values, and a few numbers are narrowed to the dialog's types with explicit casts.
		/// </summary>
		private void UpdateToDlgFiles(Dialog.Settings.Options.DlgOptions aDlgOptions)
        {
			// The skin index goes across unchanged, and UpdateFromDlgFiles writes it back from the
			// same dialog property.
			aDlgOptions.General.SkinStyleIndex = myDocument.Settings.SkinStyleIndex;
			// Colors
			aDlgOptions.General.ColorMachineArea2DView = myDocument.Settings.Editor.ColorMachineArea2DView;
			// The 2D background colour comes from Settings.Editor.View.BackColor, and the
			// write-back targets the same property.
			aDlgOptions.General.BackgroundColor2DView = myDocument.Settings.Editor.View.BackColor;

			aDlgOptions.General.ReverseZoomDirection = myDocument.Settings.Editor.ReverseZoomDirection;

			// The base directory and its two switches come from one BaseDirectory settings object
			// and are stored back to it as a group.
			aDlgOptions.General.BaseDirectory = myDocument.Settings.BaseDirectory.Directory;
			aDlgOptions.General.UseBaseDirectory = myDocument.Settings.BaseDirectory.Use;
            aDlgOptions.General.UseStandardOpenFile = myDocument.Settings.BaseDirectory.UseStandardOpenFileDialog;

			aDlgOptions.General.MoveAfterZeroChange = myDocument.Settings.Editor.MoveAfterZeroChange;
			// The dialog's RelativeMoveAfterMove is paired with ManualMove.RelativeMoveReset, and
			// UpdateFromDlgFiles keeps the same pairing.
			aDlgOptions.General.RelativeMoveAfterMove = myDocument.Settings.ManualMove.RelativeMoveReset;

			aDlgOptions.General.ReferenceAfterStart = myDocument.Settings.Reference.ReferenceAfterStart;

			// PointCultureSpecific receives DecimalAlwaysPoint without inversion. The names
			// differ, but the boolean is copied as is in both directions.
			aDlgOptions.General.PointCultureSpecific = myDocument.Settings.DecimalAlwaysPoint;

			aDlgOptions.General.ResetFactor = myDocument.Settings.Editor.Factor.ResetFactor;

			aDlgOptions.General.T0ParkpositionAndMeasure = myDocument.Settings.Options.T0ParkpositionAndMeasure;

			aDlgOptions.General.StartSpeed = myDocument.Settings.StartSpeed.StartSpeed;
			aDlgOptions.General.StartSpeedSave = myDocument.Settings.StartSpeed.Save;

			// exacktPause immer weniger genau
			aDlgOptions.General.ExaktPause = 0;
			// Two stored flags collapse into one index: 0 means neither, 1 means ExaktPause and 2
			// means G00Pause. The G00Pause test runs last and wins. For example, with both flags
			// true the index becomes 1 and then 2, so the dialog shows 2.
			if (myDocument.CncEditor.Settings.Pause.ExaktPause)
			{
				aDlgOptions.General.ExaktPause = 1;
			}
			if (myDocument.CncEditor.Settings.Pause.G00Pause)
			{
				aDlgOptions.General.ExaktPause = 2;
			}

            // Messages
            aDlgOptions.Message.WorkpieceWarning = myDocument.Settings.Check.WorkpieceWarning;
            aDlgOptions.Message.DrawingPosition = myDocument.Settings.Check.DrawingPosition;
            aDlgOptions.Message.MaterialPosition = myDocument.Settings.Check.MaterialPosition;
            aDlgOptions.Message.CheckM03 = myDocument.Settings.Check.M03;
            aDlgOptions.Message.ClampingDevice = myDocument.Settings.Check.ClampingDevice;
            aDlgOptions.Message.ReferenceBevorProgrammEnd = myDocument.Settings.Check.ReferenceBevorProgrammEnd;
			aDlgOptions.Message.CloseMessage = myDocument.Settings.Check.CloseMessage;
			// SpindleOn is shown on the Message page but is stored in Settings.SMC, not in
			// Settings.Check like its neighbours.
			aDlgOptions.Message.SpindleOn = myDocument.Settings.SMC.SpindleOn;
            aDlgOptions.Message.DisableMessagePauseEdit = myDocument.Settings.Check.DisableMessagePauseEdit;
            aDlgOptions.Message.FirstMoveDownAboutScan = myDocument.Settings.Check.FirstMoveDownAboutScan;
            // measure tool
            aDlgOptions.Message.MeasureTool = myDocument.Settings.Check.MeasureTool;
            aDlgOptions.Message.MeasureToolForNewZeroPoint = myDocument.Settings.Check.MeasureToolForNewZeroPoint;
            aDlgOptions.Message.AllToolsMeasured = myDocument.Settings.Check.AllToolsMeasured;
            aDlgOptions.Message.ToolLengthMeasured = myDocument.Settings.Check.ToolLengthMeasured;

            // font from the coordinate window
            aDlgOptions.View.AbsFont = myParent.GetStatusBarACoordinatesFont();
            // The coordinate fonts are read from the live status bar, not from the settings. Their
            // colours, however, are read below from AbsStatusFont and RelStatusFont.
            aDlgOptions.View.RelFont = myParent.GetStatusBarRCoordinatesFont();

			aDlgOptions.View.IconSize = myDocument.Settings.Options.IconSize;
			aDlgOptions.View.BitmapClassic = myDocument.Settings.Editor.Symbols.BitmapClassic;
			aDlgOptions.View.BitmapScale = myDocument.Settings.Editor.Symbols.BitmapScale;
			aDlgOptions.View.AbsColor = myDocument.Settings.AbsStatusFont.FontColor;
			aDlgOptions.View.RelColor = myDocument.Settings.RelStatusFont.FontColor;
			aDlgOptions.View.TouchScreenOn = myDocument.Settings.Options.TouchScreenOn;
			aDlgOptions.View.TouchScreenScaleFactor = myDocument.Settings.Options.TouchScreenScaleFactor;
            // The system font starts from the DevExpress global default font, not from
            // Settings.Options.SystemFont. On OK the dialog's font is stored in the settings and
            // passed to SetGlobSettings.
            aDlgOptions.View.SystemFont = DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont;

            // 2D View
			aDlgOptions.View2D.InActiveVectorsColor = myDocument.Settings.Editor.View.InAcitveVectorColor;
			aDlgOptions.View2D.NeutralLineColor = myDocument.Settings.Editor.View.NeutralLineColor;
			aDlgOptions.View2D.MillDirectionColor = myDocument.Settings.Editor.View.MillDirectionColor;
			aDlgOptions.View2D.StartEndVectorPointsColor = myDocument.Settings.Editor.View.VectorSegmentColor;
			// The scan area colour is held as an ARGB value in ScanSettings and is passed back the
			// same way.
			aDlgOptions.View2D.ScanAreaColor = myDocument.Settings.Editor.ScanSettings.Argb;

            aDlgOptions.View2D.RadiusThickness = myDocument.Settings.Editor.View.RadiusThickness;

            aDlgOptions.View2D.ShowRaster = myDocument.Settings.Editor.Raster.View;
			// Raster spacing is narrowed to int with an explicit cast for the dialog. The dialog's
			// int values are assigned back without a cast.
			aDlgOptions.View2D.RasterX = (int)myDocument.Settings.Editor.Raster.X;
			aDlgOptions.View2D.RasterY = (int)myDocument.Settings.Editor.Raster.Y;
			aDlgOptions.View2D.StartPoints = myDocument.Settings.Editor.View.StartPointsColor;

			aDlgOptions.View2D.RasterMM = myDocument.Settings.Editor.Raster.Millimeter;
			// Shadow comes from TransparenceOn in the CNC editor's own view settings, a different
			// object from Settings.Editor.View.
			aDlgOptions.View2D.Shadow = myDocument.CncEditor.Settings.View.TransparenceOn;

			// 3D View
			aDlgOptions.View3D.ViewAreaNo = myDocument.Settings.View3D.ViewAreaNo;
			aDlgOptions.View3D.ShadeArea = myDocument.Settings.View3D.ShadeArea;

			// TextEditor
			aDlgOptions.TextEditor.AutoSave = myDocument.Settings.TextEditor.AutoSave;

			// External Router
			aDlgOptions.ExternApp.On = myDocument.Settings.ExternTool.On;
			aDlgOptions.ExternApp.AppName = myDocument.Settings.ExternTool.AppName;
			aDlgOptions.ExternApp.File = myDocument.Settings.ExternTool.File;

			// File type
			aDlgOptions.FileType.SetToOriginalPosition = myDocument.Settings.Drawing.SetToOriginalPositionAfterLoad;
			aDlgOptions.FileType.SetToCentreOfMaterial = myDocument.Settings.Drawing.SetToCentreOfMaterialAfterLoad;
			aDlgOptions.FileType.SetToCentreOfZeroPoint = myDocument.Settings.Drawing.SetToCentreOfZeroPoint;
			aDlgOptions.FileType.SetToZeroPoint = myDocument.Settings.Drawing.SetToZeroPoint;
			// SetToZeroPointButtonRight is paired with SetLeftXOfZeroPoint, and the boolean is
			// copied unchanged in both directions.
			aDlgOptions.FileType.SetToZeroPointButtonRight = myDocument.Settings.Drawing.SetLeftXOfZeroPoint;

			aDlgOptions.FileType.ViewUnitWindow = myDocument.Settings.FileType.ViewUnitScalWindow;
			aDlgOptions.FileType.SetLastFileFilter = myDocument.Settings.FileType.SetLastFileType;
			// AllowRotateCopyMirrorForGCode is paired with Drawing.AllowTurningMirror.
			aDlgOptions.FileType.AllowRotateCopyMirrorForGCode = myDocument.Settings.Drawing.AllowTurningMirror;

			aDlgOptions.FileType.RotateDrawingOn = myDocument.Settings.Drawing.RotateInGradesAfterLoad.On;
			aDlgOptions.FileType.RotateDegrees = myDocument.Settings.Drawing.RotateInGradesAfterLoad.Degrees;
			// HPGL Seite 1
			aDlgOptions.FileType.HpglTimePostToolLowering = myDocument.Settings.FileType.TimePostToolLowering;
			aDlgOptions.FileType.HpglPumpAlwaysOn = myDocument.Settings.FileType.PumpAlwaysOn;
			aDlgOptions.FileType.HpglPumpOnAfterPD = myDocument.Settings.FileType.PumpOnAfterPD;
			aDlgOptions.FileType.SpindleAccelerationTime = myDocument.Settings.FileType.SpindleAccelerationTime;
			aDlgOptions.FileType.TimePostToolHigher = myDocument.Settings.FileType.TimePostToolHigher;
			// Din66025 Seite 1
			aDlgOptions.Din66025.ArcSolution = (byte)myDocument.Settings.FileType.DinProperties.ArcSolution;
			aDlgOptions.Din66025.ArcCircleVectorLength = myDocument.Settings.FileType.DinProperties.UseVectorLength;
			aDlgOptions.Din66025.VectorLength = myDocument.Settings.FileType.DinProperties.VectorLength;
			aDlgOptions.Din66025.LiftingDistance = myDocument.Settings.FileType.DinProperties.LiftingDistance;
			aDlgOptions.Din66025.DecimalPlaces = myDocument.Settings.FileType.DinProperties.DecimalPlaces;
			aDlgOptions.Din66025.VectorTool = myDocument.Settings.FileType.DinProperties.UseVectorTool;

			// Din66025 Seite 2
			aDlgOptions.Din66025.G0203Relativ = myDocument.Settings.FileType.DinProperties.G0203Relativ;
			aDlgOptions.Din66025.ZPresageChange = myDocument.Settings.FileType.DinProperties.ZPresageChange;
			aDlgOptions.Din66025.SpeedFactor = myDocument.Settings.FileType.DinProperties.SpeedFactor;
            aDlgOptions.Din66025.Character4Axis = myDocument.Settings.FileType.DinProperties.CharacterFor4Axis;
			aDlgOptions.Din66025.Axis4InGrad = myDocument.Settings.FileType.DinProperties.Axis4InGrad;
			aDlgOptions.Din66025.Character5Axis = myDocument.Settings.FileType.DinProperties.CharacterFor5Axis;
			aDlgOptions.Din66025.Character6Axis = myDocument.Settings.FileType.DinProperties.CharacterFor6Axis;
			aDlgOptions.Din66025.DinSpindleAccelerationTime = myDocument.Settings.FileType.DinProperties.SpindleAccelerationTime;
			// SpindleAccelerationOnlyOnResume is paired with
			// SpindleAccelerationTimeOnlyIfContinue.
			aDlgOptions.Din66025.SpindleAccelerationOnlyOnResume = myDocument.Settings.FileType.DinProperties.SpindleAccelerationTimeOnlyIfContinue;
			aDlgOptions.Din66025.SpindleSpeed = myDocument.Settings.FileType.DinProperties.SpindleSpeed;
			aDlgOptions.Din66025.DinM21Time = myDocument.Settings.FileType.DinProperties.M21PlasmaWait;
			aDlgOptions.Din66025.M2021Plasma = myDocument.Settings.FileType.DinProperties.M2021Plasma;
			aDlgOptions.Din66025.ViewPointsAsCrosses= myDocument.Settings.FileType.DinProperties.ViewPointsAsCrosses;

			// Din66025 allgemein
			aDlgOptions.Din66025.ViewProperties = myDocument.Settings.FileType.DinProperties.ViewPropertiesDialog;
			aDlgOptions.Din66025.M04 = myDocument.Settings.FileType.DinProperties.M04;
			aDlgOptions.Din66025.M04Input = myDocument.Settings.FileType.DinProperties.M04Input;
			aDlgOptions.Din66025.G84v6 = myDocument.Settings.FileType.DinProperties.UseG84v6;

			// AD Code
			aDlgOptions.Din66025.ADExpandedType = myDocument.Settings.FileType.DinProperties.ExpandedAD;
			aDlgOptions.Din66025.AD0On = myDocument.Settings.FileType.DinProperties.AD0.On;
			aDlgOptions.Din66025.AD0Number = myDocument.Settings.FileType.DinProperties.AD0.AdNumber;
			aDlgOptions.Din66025.AD1On = myDocument.Settings.FileType.DinProperties.AD1.On;
			aDlgOptions.Din66025.AD1Number = myDocument.Settings.FileType.DinProperties.AD1.AdNumber;
			aDlgOptions.Din66025.AD2On = myDocument.Settings.FileType.DinProperties.AD2.On;
			aDlgOptions.Din66025.AD2Number = myDocument.Settings.FileType.DinProperties.AD2.AdNumber;

            // Din Kopieren
            aDlgOptions.Din66025.WhenCopyingDelWaitTime = myDocument.Settings.FileType.DinProperties.WhenCopyingDelWaitTime;
            aDlgOptions.Din66025.WhenCopingDelSpindleOff = myDocument.Settings.FileType.DinProperties.WhenCopingDelSpindleOff;
            aDlgOptions.Din66025.WhenCopingAddZ = myDocument.Settings.FileType.DinProperties.WhenCopingAddZ;
            aDlgOptions.Din66025.WhenCopingAddZHeight = myDocument.Settings.FileType.DinProperties.WhenCopingAddZHeight;

			aDlgOptions.Din66025.ShowMessage = myDocument.Settings.FileType.DinProperties.ShowMessage;
			aDlgOptions.Din66025.MessageCommand = myDocument.Settings.FileType.DinProperties.MessageCommand;
			aDlgOptions.Din66025.Message = myDocument.Settings.FileType.DinProperties.Message;

			// HPGL
			aDlgOptions.Hpgl.Unit = myDocument.Settings.FileType.HpglProperties.Unit;
			aDlgOptions.Hpgl.ViewProperties = myDocument.Settings.FileType.HpglProperties.ViewPropertiesDialog;

			// The HPGL arc setting uses the same enum-to-byte conversion as DIN. Its three arc and
			// vector values are the ones checked for a reload.
			aDlgOptions.Hpgl.ArcSolution = (byte)myDocument.Settings.FileType.HpglProperties.ArcSolution;
			aDlgOptions.Hpgl.VectorLength = myDocument.Settings.FileType.HpglProperties.VectorLength;
			aDlgOptions.Hpgl.ArcCircleVectorLength = myDocument.Settings.FileType.HpglProperties.UseVectorLength;

			// Postscript
			aDlgOptions.Postscript.ArcSolution = (byte)myDocument.Settings.FileType.AIProperties.ArcSolution;
			aDlgOptions.Postscript.ViewProperties = myDocument.Settings.FileType.AIProperties.ViewPropertiesDialog;

            // SVG
            {
                // The braces only group the SVG lines; they add no condition.
                aDlgOptions.SVG.ArcSolution = (byte)myDocument.Settings.FileType.SVGProperties.ArcSolution;
                aDlgOptions.SVG.ViewProperties = myDocument.Settings.FileType.SVGProperties.ViewPropertiesDialog;
                }

            // SiebMaier
            aDlgOptions.SiebMaier.Always5SiebMaier = myDocument.Settings.FileType.SiebMaierProperties.Always5SiebMaier;
			aDlgOptions.SiebMaier.Unit = myDocument.Settings.FileType.SiebMaierProperties.Unit;
			aDlgOptions.SiebMaier.ViewProperties = myDocument.Settings.FileType.SiebMaierProperties.ViewPropertiesDialog;

			// DXF
			aDlgOptions.DXF.Unit = myDocument.Settings.FileType.DXFProperties.Unit;
			// DXF stores its arc setting as ArcDetail, not ArcSolution. The dialog still sees it
			// as a byte ArcSolution.
			aDlgOptions.DXF.ArcSolution = (byte)myDocument.Settings.FileType.DXFProperties.ArcDetail;
			aDlgOptions.DXF.ArcCircleVectorLength = myDocument.Settings.FileType.DXFProperties.UseVectorLength;
			aDlgOptions.DXF.VectorLength = myDocument.Settings.FileType.DXFProperties.VectorLength;
			aDlgOptions.DXF.ViewProperties = myDocument.Settings.FileType.DXFProperties.ViewPropertiesDialog;
		}

        /// <summary>
        /// Writes the dialog values back to the settings and applies some of them to the main
        /// window at once. For settings that change the vectors built from a loaded file, the
        /// stored value is compared with the dialog value before it is overwritten, and any
        /// difference sets blNewDrawing. The final step then reloads the file. Each such assignment
        /// must stay after its comparison; moved earlier, the comparison sees equal values and no
        /// reload happens.
        /// </summary>
        private void UpdateFromDlgFiles(Dialog.Settings.Options.DlgOptions aDlgOptions)
        {

			myDocument.Settings.SkinStyleIndex = aDlgOptions.General.SkinStyleIndex;
            // This value goes through myParent.Document instead of the cached myDocument field.
            // UpdateToDlgFiles doesn't load it into the dialog.
            myParent.Document.Settings.ToolPalette.NavBarItemsVisible = aDlgOptions.General.NavBarItemsVisible;

			myDocument.Settings.Editor.ColorMachineArea2DView = aDlgOptions.General.ColorMachineArea2DView;

			myDocument.Settings.Editor.View.BackColor = aDlgOptions.General.BackgroundColor2DView; 

			myDocument.Settings.Editor.ReverseZoomDirection = aDlgOptions.General.ReverseZoomDirection;

			myDocument.Settings.BaseDirectory.Directory = aDlgOptions.General.BaseDirectory;
			myDocument.Settings.BaseDirectory.Use = aDlgOptions.General.UseBaseDirectory;
            myDocument.Settings.BaseDirectory.UseStandardOpenFileDialog = aDlgOptions.General.UseStandardOpenFile;

			myDocument.Settings.ManualMove.RelativeMoveReset = aDlgOptions.General.RelativeMoveAfterMove;

			myDocument.Settings.Editor.MoveAfterZeroChange = aDlgOptions.General.MoveAfterZeroChange;
			myDocument.Settings.DecimalAlwaysPoint = aDlgOptions.General.PointCultureSpecific;

			myDocument.Settings.Reference.ReferenceAfterStart = aDlgOptions.General.ReferenceAfterStart;
			myDocument.Settings.Editor.Factor.ResetFactor = aDlgOptions.General.ResetFactor;
			myDocument.Settings.Options.T0ParkpositionAndMeasure = aDlgOptions.General.T0ParkpositionAndMeasure;


			myDocument.Settings.StartSpeed.StartSpeed = aDlgOptions.General.StartSpeed;
			myDocument.Settings.StartSpeed.Save = aDlgOptions.General.StartSpeedSave;

			// The index is turned back into the two flags. Only 0, 1 and 2 are handled, so any
			// other value leaves both flags as they were. For example, 2 gives ExaktPause false
			// and G00Pause true.
			if (aDlgOptions.General.ExaktPause == 0)
			{
				myDocument.CncEditor.Settings.Pause.ExaktPause = false;
				myDocument.CncEditor.Settings.Pause.G00Pause = false;
			}

			if (aDlgOptions.General.ExaktPause == 1)
			{
				myDocument.CncEditor.Settings.Pause.ExaktPause = true;
				myDocument.CncEditor.Settings.Pause.G00Pause = false;
			}

			if (aDlgOptions.General.ExaktPause == 2)
			{
				myDocument.CncEditor.Settings.Pause.ExaktPause = false;
				myDocument.CncEditor.Settings.Pause.G00Pause = true;
			}
			myDocument.Settings.Check.WorkpieceWarning = aDlgOptions.Message.WorkpieceWarning;
			myDocument.Settings.Check.DrawingPosition = aDlgOptions.Message.DrawingPosition;
			myDocument.Settings.Check.MaterialPosition = aDlgOptions.Message.MaterialPosition;
			myDocument.Settings.Check.M03 = aDlgOptions.Message.CheckM03;
			myDocument.Settings.Check.ClampingDevice = aDlgOptions.Message.ClampingDevice;
			myDocument.Settings.Check.ReferenceBevorProgrammEnd = aDlgOptions.Message.ReferenceBevorProgrammEnd;
			myDocument.Settings.Check.CloseMessage = aDlgOptions.Message.CloseMessage;
			myDocument.Settings.SMC.SpindleOn = aDlgOptions.Message.SpindleOn;
            myDocument.Settings.Check.DisableMessagePauseEdit = aDlgOptions.Message.DisableMessagePauseEdit;
            myDocument.Settings.Check.FirstMoveDownAboutScan = aDlgOptions.Message.FirstMoveDownAboutScan;
            // measure tool
            myDocument.Settings.Check.MeasureTool = aDlgOptions.Message.MeasureTool;
            myDocument.Settings.Check.MeasureToolForNewZeroPoint = aDlgOptions.Message.MeasureToolForNewZeroPoint;
            myDocument.Settings.Check.AllToolsMeasured = aDlgOptions.Message.AllToolsMeasured;
            myDocument.Settings.Check.ToolLengthMeasured = aDlgOptions.Message.ToolLengthMeasured;


            // Only family name, size and bold are stored for each coordinate font, plus the
            // separate colour. Other font styles chosen in the dialog aren't kept.
            myDocument.Settings.AbsStatusFont.FamilyName = aDlgOptions.View.AbsFont.Name;
			myDocument.Settings.AbsStatusFont.Size = aDlgOptions.View.AbsFont.Size;
			myDocument.Settings.AbsStatusFont.Bold = aDlgOptions.View.AbsFont.Bold;
			myDocument.Settings.AbsStatusFont.FontColor = aDlgOptions.View.AbsColor;

			myDocument.Settings.RelStatusFont.FamilyName = aDlgOptions.View.RelFont.Name;
			myDocument.Settings.RelStatusFont.Size = aDlgOptions.View.RelFont.Size;
			myDocument.Settings.RelStatusFont.Bold = aDlgOptions.View.RelFont.Bold;
			myDocument.Settings.RelStatusFont.FontColor = aDlgOptions.View.RelColor;

			// The status bar fonts are rebuilt from the just-stored fields, not from the dialog's
			// Font objects, so the bar shows what was saved.
			myParent.StatusBarACoordinatesFont(myDocument.Settings.AbsStatusFont.FamilyName, myDocument.Settings.AbsStatusFont.Size, myDocument.Settings.AbsStatusFont.Bold, myDocument.Settings.AbsStatusFont.FontColor);
			myParent.StatusBarRCoordinatesFont(myDocument.Settings.RelStatusFont.FamilyName, myDocument.Settings.RelStatusFont.Size, myDocument.Settings.RelStatusFont.Bold, myDocument.Settings.RelStatusFont.FontColor);

			// set the font to all controls on the form at which the font is from the type label
			myParent.SetFontsCoordinatesWindow();

			myDocument.Settings.Options.IconSize = aDlgOptions.View.IconSize;
			myDocument.Settings.Editor.Symbols.BitmapClassic = aDlgOptions.View.BitmapClassic;
			myDocument.Settings.Editor.Symbols.BitmapScale = aDlgOptions.View.BitmapScale;
			myDocument.Settings.Options.TouchScreenOn = aDlgOptions.View.TouchScreenOn;
			myDocument.Settings.Options.TouchScreenScaleFactor = aDlgOptions.View.TouchScreenScaleFactor;
            // The system font is saved as family, size and bold, like the coordinate fonts, before
            // SetGlobSettings receives the whole SystemFont settings object.
            myDocument.Settings.Options.SystemFont.FamilyName = aDlgOptions.View.SystemFont.Name;
            myDocument.Settings.Options.SystemFont.Size = aDlgOptions.View.SystemFont.Size;
            myDocument.Settings.Options.SystemFont.Bold = aDlgOptions.View.SystemFont.Bold;
            // Applies icon size, system font and touch-screen settings in one call, after all of
            // them have been stored.
            myParent.SetGlobSettings(myDocument.Settings.Options.IconSize, myDocument.Settings.Options.SystemFont, myDocument.Settings.Options.TouchScreenOn, myDocument.Settings.Options.TouchScreenScaleFactor);

            // 2D View
            myDocument.Settings.Editor.View.InAcitveVectorColor = aDlgOptions.View2D.InActiveVectorsColor;
			myDocument.Settings.Editor.View.NeutralLineColor = aDlgOptions.View2D.NeutralLineColor;
			myDocument.Settings.Editor.View.MillDirectionColor = aDlgOptions.View2D.MillDirectionColor;
			myDocument.Settings.Editor.View.VectorSegmentColor = aDlgOptions.View2D.StartEndVectorPointsColor;
			

			// The scan area colour is written back as the ARGB value held by the dialog.
			myDocument.Settings.Editor.ScanSettings.Argb = aDlgOptions.View2D.ScanAreaColor;

            // The radius thickness is narrowed to byte for storage.
            myDocument.Settings.Editor.View.RadiusThickness = (byte)aDlgOptions.View2D.RadiusThickness;

            myDocument.Settings.Editor.Raster.View = aDlgOptions.View2D.ShowRaster;
			// The raster X and Y values are assigned straight from the dialog's ints.
			myDocument.Settings.Editor.Raster.X = aDlgOptions.View2D.RasterX;
			myDocument.Settings.Editor.Raster.Y = aDlgOptions.View2D.RasterY;

			myDocument.Settings.Editor.Raster.Millimeter = aDlgOptions.View2D.RasterMM;


			myDocument.Settings.Editor.View.StartPointsColor = aDlgOptions.View2D.StartPoints;

			myDocument.CncEditor.Settings.View.TransparenceOn = aDlgOptions.View2D.Shadow;


			// 3D View
			myDocument.Settings.View3D.ViewAreaNo = aDlgOptions.View3D.ViewAreaNo;
			// ShadeArea is narrowed to byte for storage.
			myDocument.Settings.View3D.ShadeArea = (byte)aDlgOptions.View3D.ShadeArea;

			// TextEditor
			myDocument.Settings.TextEditor.AutoSave = aDlgOptions.TextEditor.AutoSave;

			// ExternApp
			myDocument.Settings.ExternTool.On = aDlgOptions.ExternApp.On;
			myDocument.Settings.ExternTool.AppName = aDlgOptions.ExternApp.AppName;
			myDocument.Settings.ExternTool.File = aDlgOptions.ExternApp.File;


			// File type
			myDocument.Settings.Drawing.SetToOriginalPositionAfterLoad = aDlgOptions.FileType.SetToOriginalPosition;
			myDocument.Settings.Drawing.SetToCentreOfMaterialAfterLoad = aDlgOptions.FileType.SetToCentreOfMaterial;
			myDocument.Settings.Drawing.SetToCentreOfZeroPoint = aDlgOptions.FileType.SetToCentreOfZeroPoint;
			myDocument.Settings.Drawing.SetToZeroPoint = aDlgOptions.FileType.SetToZeroPoint;
			myDocument.Settings.Drawing.SetLeftXOfZeroPoint = aDlgOptions.FileType.SetToZeroPointButtonRight;
			myDocument.Settings.FileType.ViewUnitScalWindow = aDlgOptions.FileType.ViewUnitWindow;
			myDocument.Settings.FileType.SetLastFileType = aDlgOptions.FileType.SetLastFileFilter;
			myDocument.Settings.Drawing.AllowTurningMirror = aDlgOptions.FileType.AllowRotateCopyMirrorForGCode;

			myDocument.Settings.Drawing.RotateInGradesAfterLoad.On = aDlgOptions.FileType.RotateDrawingOn;
			myDocument.Settings.Drawing.RotateInGradesAfterLoad.Degrees = aDlgOptions.FileType.RotateDegrees;
			// HPGL
			myDocument.Settings.FileType.TimePostToolLowering = (short)aDlgOptions.FileType.HpglTimePostToolLowering;
			myDocument.Settings.FileType.PumpAlwaysOn = aDlgOptions.FileType.HpglPumpAlwaysOn;
			myDocument.Settings.FileType.PumpOnAfterPD = aDlgOptions.FileType.HpglPumpOnAfterPD;
			myDocument.Settings.FileType.SpindleAccelerationTime = (short)aDlgOptions.FileType.SpindleAccelerationTime;
			myDocument.Settings.FileType.TimePostToolHigher = (short)aDlgOptions.FileType.TimePostToolHigher;

			//Options is changed the Drawing new drawing
			bool blNewDrawing = false;
			// Changes only count while vectors are loaded. With an empty drawing there is nothing
			// to rebuild, and the new values are simply stored later.
			if (myDocument.CncEditor.GetVectors().IsData())
			{
                // DIN settings that shape the vectors built from a DIN file. A difference counts
                // only if the current file type equals "*.nc;*.ncp" exactly. For example,
                // DecimalPlaces stored as 3 and set to 4 in the dialog, with that file type
                // loaded, sets the flag; the same change with another file type sets nothing here.
                if ((myDocument.Settings.FileType.DinProperties.G0203Relativ != aDlgOptions.Din66025.G0203Relativ) ||
                   (myDocument.Settings.FileType.DinProperties.ZPresageChange != aDlgOptions.Din66025.ZPresageChange) ||
                   (myDocument.Settings.FileType.DinProperties.CharacterFor4Axis != aDlgOptions.Din66025.Character4Axis) ||
                   (myDocument.Settings.FileType.DinProperties.CharacterFor5Axis != aDlgOptions.Din66025.Character5Axis) ||
                   (myDocument.Settings.FileType.DinProperties.CharacterFor6Axis != aDlgOptions.Din66025.Character6Axis) ||
                   ((int)myDocument.Settings.FileType.DinProperties.ArcSolution != aDlgOptions.Din66025.ArcSolution) ||
			       (myDocument.Settings.FileType.DinProperties.DecimalPlaces != aDlgOptions.Din66025.DecimalPlaces) ||
                   (myDocument.Settings.FileType.DinProperties.M2021Plasma != aDlgOptions.Din66025.M2021Plasma) ||
                   (myDocument.Settings.FileType.DinProperties.Axis4InGrad != aDlgOptions.Din66025.Axis4InGrad) ||
                   (myDocument.Settings.FileType.DinProperties.VectorLength != aDlgOptions.Din66025.VectorLength) ||
                   (myDocument.Settings.FileType.DinProperties.DecimalPlaces != aDlgOptions.Din66025.DecimalPlaces) ||
                   (myDocument.Settings.FileType.DinProperties.LiftingDistance != aDlgOptions.Din66025.LiftingDistance))
	            {
					if (myDocument.FileType == "*.nc;*.ncp")
					{
						blNewDrawing = true;
					}
				}

				// A change of Always5SiebMaier counts only if the drawing holds at least one entry
				// in GetDrills().List.
				if (myDocument.Settings.FileType.SiebMaierProperties.Always5SiebMaier != aDlgOptions.SiebMaier.Always5SiebMaier)
				{
					if (myDocument.CncEditor.GetDrills().List.Count>0)
					{
						blNewDrawing = true;
					}
				}

                // The DXF arc detail and the vector length settings count for any loaded vectors,
                // with no file-type test, unlike the DIN block.
                if ((int)myDocument.Settings.FileType.DXFProperties.ArcDetail != aDlgOptions.DXF.ArcSolution)
                {
                    blNewDrawing = true;
                }

                // Switching vector-length use or changing the length itself sets the flag. Both
                // are compared before the DXF assignments further down.
                if ((aDlgOptions.DXF.ArcCircleVectorLength != myDocument.Settings.FileType.DXFProperties.UseVectorLength) ||
                    (aDlgOptions.DXF.VectorLength != myDocument.Settings.FileType.DXFProperties.VectorLength))
                {
                    blNewDrawing = true;
                }

            }

			// Din Kopieren
			myDocument.Settings.FileType.DinProperties.WhenCopyingDelWaitTime = aDlgOptions.Din66025.WhenCopyingDelWaitTime;
            // These copy and message options are written without comparison, so changing them
            // never triggers a reload.
            myDocument.Settings.FileType.DinProperties.WhenCopingDelSpindleOff = aDlgOptions.Din66025.WhenCopingDelSpindleOff;
            myDocument.Settings.FileType.DinProperties.WhenCopingAddZ = aDlgOptions.Din66025.WhenCopingAddZ;
            myDocument.Settings.FileType.DinProperties.WhenCopingAddZHeight = aDlgOptions.Din66025.WhenCopingAddZHeight;
            myDocument.Settings.FileType.DinProperties.ShowMessage = aDlgOptions.Din66025.ShowMessage;
			myDocument.Settings.FileType.DinProperties.MessageCommand = aDlgOptions.Din66025.MessageCommand;
			myDocument.Settings.FileType.DinProperties.Message = aDlgOptions.Din66025.Message;

			// With vectors loaded, the Postscript arc setting is written only when it differs and
			// the flag is set at the same time; when equal, the stored value already matches.
			// Without vectors it is written unconditionally.
			if (myDocument.CncEditor.GetVectors().IsData())
			{
				if ((int)myDocument.Settings.FileType.AIProperties.ArcSolution != aDlgOptions.Postscript.ArcSolution)
				{
					myDocument.Settings.FileType.AIProperties.ArcSolution = (Utility.Formulary.ArcDetail)aDlgOptions.Postscript.ArcSolution;
					blNewDrawing = true;
				}
			}
			else
			{
				myDocument.Settings.FileType.AIProperties.ArcSolution = (Utility.Formulary.ArcDetail)aDlgOptions.Postscript.ArcSolution;
			}


			// SVG follows the same pattern as Postscript: with vectors loaded, write and flag only
			// on a change; without vectors, always write.
			if (myDocument.CncEditor.GetVectors().IsData())
			{
				if ((int)myDocument.Settings.FileType.SVGProperties.ArcSolution != aDlgOptions.SVG.ArcSolution)
				{
					myDocument.Settings.FileType.SVGProperties.ArcSolution = (Utility.Formulary.ArcDetail)aDlgOptions.SVG.ArcSolution;
					blNewDrawing = true;
				}
			}
			else
			{
				myDocument.Settings.FileType.SVGProperties.ArcSolution = (Utility.Formulary.ArcDetail)aDlgOptions.SVG.ArcSolution;
			}

			// Relays are stored without a comparison. The dialog's IsRelaysEdited flag takes the
			// place of a change test, and it sets the flag only when vectors come from a
			// "*.nc;*.ncp" file.
			myDocument.Settings.FileType.DinProperties.Relays = aDlgOptions.Din66025.GetRelays();
			if (aDlgOptions.Din66025.IsRelaysEdited)
            {
				if ((myDocument.CncEditor.GetVectors().IsData()) && (myDocument.FileType == "*.nc;*.ncp"))
				{
					blNewDrawing = true;

				}
			}

			// The M04, G84v6 and AD checks need both loaded vectors and the exact DIN file type.
			if ((myDocument.CncEditor.GetVectors().IsData()) && (myDocument.FileType == "*.nc;*.ncp"))
			{
				if ((myDocument.Settings.FileType.DinProperties.M04 != aDlgOptions.Din66025.M04) ||
				    (myDocument.Settings.FileType.DinProperties.M04Input != aDlgOptions.Din66025.M04Input))
				{
					blNewDrawing = true;
				}
				if (myDocument.Settings.FileType.DinProperties.UseG84v6 != aDlgOptions.Din66025.G84v6)
				{
					// G84v6 is stored here on a change, and again unconditionally further down
					// with the same value.
					myDocument.Settings.FileType.DinProperties.UseG84v6 = aDlgOptions.Din66025.G84v6;
					blNewDrawing = true;
				}

				if (myDocument.Settings.FileType.DinProperties.ExpandedAD != aDlgOptions.Din66025.ADExpandedType)
				{
					blNewDrawing = true;
				}
				// This reads the stored ExpandedAD, which still holds the old value because its
				// assignment follows this block. So changes to the AD slots count only if expanded
				// AD was already on; switching the mode itself is caught just above.
				if (myDocument.Settings.FileType.DinProperties.ExpandedAD)
				{
					if ((myDocument.Settings.FileType.DinProperties.AD0.On != aDlgOptions.Din66025.AD0On) ||
						(myDocument.Settings.FileType.DinProperties.AD0.AdNumber != aDlgOptions.Din66025.AD0Number) ||
						(myDocument.Settings.FileType.DinProperties.AD1.On != aDlgOptions.Din66025.AD1On) ||
						(myDocument.Settings.FileType.DinProperties.AD1.AdNumber != aDlgOptions.Din66025.AD1Number) ||
						(myDocument.Settings.FileType.DinProperties.AD2.On != aDlgOptions.Din66025.AD2On) ||
						(myDocument.Settings.FileType.DinProperties.AD2.AdNumber != aDlgOptions.Din66025.AD2Number))
					{
						blNewDrawing = true;
					}
				}
			}
			// Every DIN value is stored here, after all the comparisons that read the old values.
			myDocument.Settings.FileType.DinProperties.ExpandedAD = aDlgOptions.Din66025.ADExpandedType;

			myDocument.Settings.FileType.DinProperties.AD0.On = aDlgOptions.Din66025.AD0On;
			myDocument.Settings.FileType.DinProperties.AD0.AdNumber = aDlgOptions.Din66025.AD0Number;
			myDocument.Settings.FileType.DinProperties.AD1.On = aDlgOptions.Din66025.AD1On;
			myDocument.Settings.FileType.DinProperties.AD1.AdNumber = aDlgOptions.Din66025.AD1Number;
			myDocument.Settings.FileType.DinProperties.AD2.On = aDlgOptions.Din66025.AD2On;
			myDocument.Settings.FileType.DinProperties.AD2.AdNumber = aDlgOptions.Din66025.AD2Number;

			myDocument.Settings.FileType.DinProperties.M04 = aDlgOptions.Din66025.M04;
			myDocument.Settings.FileType.DinProperties.M04Input = aDlgOptions.Din66025.M04Input;

			myDocument.Settings.FileType.DinProperties.UseG84v6 = aDlgOptions.Din66025.G84v6;

			// The byte from the dialog is cast back to the ArcDetail enum.
			myDocument.Settings.FileType.DinProperties.ArcSolution = (Utility.Formulary.ArcDetail)aDlgOptions.Din66025.ArcSolution;

			myDocument.Settings.FileType.DinProperties.UseVectorLength = aDlgOptions.Din66025.ArcCircleVectorLength;
			myDocument.Settings.FileType.DinProperties.VectorLength = aDlgOptions.Din66025.VectorLength;
			myDocument.Settings.FileType.DinProperties.LiftingDistance = aDlgOptions.Din66025.LiftingDistance;
			myDocument.Settings.FileType.DinProperties.DecimalPlaces = aDlgOptions.Din66025.DecimalPlaces;
			myDocument.Settings.FileType.DinProperties.UseVectorTool = aDlgOptions.Din66025.VectorTool;

			// Seite 2

			myDocument.Settings.FileType.DinProperties.G0203Relativ = aDlgOptions.Din66025.G0203Relativ;

			myDocument.Settings.FileType.DinProperties.ZPresageChange = aDlgOptions.Din66025.ZPresageChange;
			myDocument.Settings.FileType.DinProperties.SpeedFactor = aDlgOptions.Din66025.SpeedFactor;

			myDocument.Settings.FileType.DinProperties.CharacterFor4Axis = aDlgOptions.Din66025.Character4Axis;
			myDocument.Settings.FileType.DinProperties.Axis4InGrad = aDlgOptions.Din66025.Axis4InGrad;

			myDocument.Settings.FileType.DinProperties.CharacterFor5Axis = aDlgOptions.Din66025.Character5Axis;

			myDocument.Settings.FileType.DinProperties.CharacterFor6Axis = aDlgOptions.Din66025.Character6Axis;

			// The DIN spindle acceleration time is narrowed to short for storage.
			myDocument.Settings.FileType.DinProperties.SpindleAccelerationTime = (short)aDlgOptions.Din66025.DinSpindleAccelerationTime;
			myDocument.Settings.FileType.DinProperties.SpindleAccelerationTimeOnlyIfContinue = aDlgOptions.Din66025.SpindleAccelerationOnlyOnResume;
			myDocument.Settings.FileType.DinProperties.SpindleSpeed = aDlgOptions.Din66025.SpindleSpeed;

			if (myDocument.CncEditor.GetVectors().IsData())
			{
				// The dialog value is cast to uint before the comparison. The unconditional write
				// just below stores the same value anyway, so this block matters only for setting
				// the flag.
				if ((myDocument.Settings.FileType.DinProperties.M21PlasmaWait != (uint)aDlgOptions.Din66025.DinM21Time))
				{
					myDocument.Settings.FileType.DinProperties.M21PlasmaWait = (uint)aDlgOptions.Din66025.DinM21Time;
					blNewDrawing = true;
				}
			}
			myDocument.Settings.FileType.DinProperties.M21PlasmaWait = (uint)aDlgOptions.Din66025.DinM21Time;
			myDocument.Settings.FileType.DinProperties.M2021Plasma = aDlgOptions.Din66025.M2021Plasma;
			myDocument.Settings.FileType.DinProperties.ViewPointsAsCrosses = aDlgOptions.Din66025.ViewPointsAsCrosses;
			// The DIN crosses option is mirrored into the editor view settings, copied from the
			// value stored on the line above.
			myDocument.Settings.Editor.View.ViewPointsAsCrossesDIN66025 = myDocument.Settings.FileType.DinProperties.ViewPointsAsCrosses;
			myDocument.Settings.FileType.DinProperties.ViewPropertiesDialog = aDlgOptions.Din66025.ViewProperties;

			// HPGL
			myDocument.Settings.FileType.HpglProperties.Unit = aDlgOptions.Hpgl.Unit;
			myDocument.Settings.FileType.HpglProperties.ViewPropertiesDialog = aDlgOptions.Hpgl.ViewProperties;

			if (myDocument.CncEditor.GetVectors().IsData())
			{
				// The three HPGL checks each write their value and set the flag on a change, but
				// only while vectors are loaded.
				if ((int)myDocument.Settings.FileType.HpglProperties.ArcSolution != aDlgOptions.Hpgl.ArcSolution)
				{
					myDocument.Settings.FileType.HpglProperties.ArcSolution = (Utility.Formulary.ArcDetail)aDlgOptions.Hpgl.ArcSolution;
					blNewDrawing = true;
				}
			}

			if (myDocument.CncEditor.GetVectors().IsData())
			{
				if (myDocument.Settings.FileType.HpglProperties.VectorLength != aDlgOptions.Hpgl.VectorLength)
				{
					myDocument.Settings.FileType.HpglProperties.VectorLength = aDlgOptions.Hpgl.VectorLength;
					blNewDrawing = true;
				}
			}

			if (myDocument.CncEditor.GetVectors().IsData())
			{
				if (myDocument.Settings.FileType.HpglProperties.UseVectorLength != aDlgOptions.Hpgl.ArcCircleVectorLength)
				{
					myDocument.Settings.FileType.HpglProperties.UseVectorLength = aDlgOptions.Hpgl.ArcCircleVectorLength;
					blNewDrawing = true;
				}
			}
			// These unconditional writes cover the case without vectors, where the checks above
			// are skipped. With vectors they repeat the values already written.
			myDocument.Settings.FileType.HpglProperties.ArcSolution = (Utility.Formulary.ArcDetail)aDlgOptions.Hpgl.ArcSolution;
			myDocument.Settings.FileType.HpglProperties.VectorLength = aDlgOptions.Hpgl.VectorLength;
			myDocument.Settings.FileType.HpglProperties.UseVectorLength = aDlgOptions.Hpgl.ArcCircleVectorLength;

			// SiebMaier
			myDocument.Settings.FileType.SiebMaierProperties.Always5SiebMaier = aDlgOptions.SiebMaier.Always5SiebMaier;
			myDocument.Settings.FileType.SiebMaierProperties.Unit = aDlgOptions.SiebMaier.Unit;
			myDocument.Settings.FileType.SiebMaierProperties.ViewPropertiesDialog = aDlgOptions.SiebMaier.ViewProperties;

			// DXF
			myDocument.Settings.FileType.DXFProperties.Unit = aDlgOptions.DXF.Unit;
			// The DXF values are stored only here, after the earlier comparisons have read the old
			// ones.
			myDocument.Settings.FileType.DXFProperties.ArcDetail = (Utility.Formulary.ArcDetail)aDlgOptions.DXF.ArcSolution;
			myDocument.Settings.FileType.DXFProperties.UseVectorLength = aDlgOptions.DXF.ArcCircleVectorLength;
			myDocument.Settings.FileType.DXFProperties.VectorLength = aDlgOptions.DXF.VectorLength;
			myDocument.Settings.FileType.DXFProperties.ViewPropertiesDialog = aDlgOptions.DXF.ViewProperties;
			
			// if new drawing the file will be open and reload

			if ((myDocument.CncEditor.GetVectors().IsData()) & blNewDrawing & (myDocument.FileType != "*.grf8"))
			{
				// The reload comes after every setting has been stored, so the file is read again
				// with the new values.
				myDocument.Reload("norraRia_56", 56);
			}
		}
	}
}
