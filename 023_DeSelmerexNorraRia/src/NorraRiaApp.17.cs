/*
 * Keeps the main form's status bar and command state in step with the machine and the running job.
 * SetRelative rounds a relative coordinate and writes it to the status-bar editor and two
 * coordinate controls. The two font methods restyle those same status-bar items. The write-only
 * status properties each store one field in myStatusInfo and then rebuild one shared caption.
 * ShowMacroIcon works out new values on the calling thread and queues the icon change to the UI
 * thread. IsMacroRun reads that icon's image index back, so the icon is the macro-running flag.
 * RunDialogStatus enables or disables nearly every command when the run state changes, and a timer
 * reloads an auto-load file that has changed.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Runtime.InteropServices;
using ISLib.Drawing.RenderSystem;
using De.Selmerex.Editor.Selector;
using De.Selmerex;
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Creator;
using De.Selmerex.NorraRia.Creator.Move;
using De.Selmerex.NorraRia.SMC5D;
using norraRia.easyMarker.Interop;
using NLog;
using norraRia.cncDroid.Interop;
using System.Windows;
using Application = System.Windows.Forms.Application;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using DialogResult = System.Windows.Forms.DialogResult;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTreeList;
using DevExpress.XtraLayout;
using System.Windows.Shapes;
using System.Windows.Media;

namespace De.Selmerex.NorraRia
    {
    public partial class NorraRiaApp : ToolbarForm, SMC5D.I_Runtime, IeMMachine, InorraRiaStateProvider, ICommunicationLogger, ISLib.Drawing.RenderSystem.ILogger
        {
        #region Construct

        /// <summary>
        /// Axes are numbered 1 to 6 for X, Y, Z, A, B and C; any other number matches no case and
        /// changes nothing. Every target gets the same rounded value, so the status bar and both
        /// controls always show the same figure. For example, with CoordinatesDigits 3, the value
        /// 12.34567 appears as 12.346 in all three places.
        /// </summary>
        private void SetRelative(int aAxis, double aValue)
            {
            switch (aAxis)
                {
                case 1:
                    // Math.Round without a MidpointRounding argument rounds exact halves to the
                    // even neighbour, so 0.125 at two digits becomes 0.12 rather than 0.13.
                    barEditItemTFormRXValue.EditValue = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
                    rCoordinatesControl.X = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
                    materialCoordinatesControl.X = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
                    break;
                case 2:
                    barEditItemTFormRYValue.EditValue = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
                    rCoordinatesControl.Y = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
                    materialCoordinatesControl.Y = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
                    break;
                case 3:
                    barEditItemTFormRZValue.EditValue = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
                    rCoordinatesControl.Z = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
                    materialCoordinatesControl.Z = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
                    break;
                case 4:
                    barEditItemTFormRAValue.EditValue = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
                    rCoordinatesControl.A = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
                    materialCoordinatesControl.A = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
                    break;
                case 5:
                    barEditItemTFormRBValue.EditValue = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
                    rCoordinatesControl.B = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
                    materialCoordinatesControl.B = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
                    break;
                case 6:
                    barEditItemTFormRCValue.EditValue = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
                    rCoordinatesControl.C = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
                    materialCoordinatesControl.C = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
                    break;
                }

            }
        /// <summary>
        /// Opens the reference tour only when the connector reports that nothing is running; during
        /// a run the call returns silently. aStart is passed through as the second argument, and
        /// the other two flags are fixed.
        /// </summary>
        public void Reference(bool aStart)
            {
            if (!myDocument.Connector.IsRun())
                {
                ReferenceTour myReferenceTour = new ReferenceTour(this);
                myReferenceTour.StartAsDialog(this, aStart, false, true);
                }
            }

		/// <summary>
		/// Reads the font from the relative X value editor, which stands for the whole relative bar
		/// because StatusBarRCoordinatesFont gives one font to all of its items.
		/// </summary>
		public System.Drawing.Font GetStatusBarRCoordinatesFont()
			{
            return barEditItemTFormRXValue.Edit.Appearance.Font;
		    }

		/// <summary>
		/// Reads the font from the absolute X value editor, which StatusBarACoordinatesFont sets
		/// together with every other absolute item.
		/// </summary>
		public System.Drawing.Font GetStatusBarACoordinatesFont()
			{
            return barEditItemTFormXValue.Edit.Appearance.Font;
			}


		/// <summary>
		/// Builds one font and one colour and applies them to the relative bar, to each axis label
		/// button and to each value editor. The colour is a packed 32-bit ARGB value with alpha in
		/// the high byte, so 0x00FF0000 gives fully transparent red and an opaque colour needs the
		/// 0xFF high byte.
		/// </summary>
		public void StatusBarRCoordinatesFont(string aName, float aSize, bool aBold, int aArgbFontColor)
			{
			System.Drawing.Font myFont=new System.Drawing.Font(aName, aSize, System.Drawing.FontStyle.Regular);
			if (aBold) { myFont=new System.Drawing.Font(aName, aSize, System.Drawing.FontStyle.Bold); }
            // BeginUpdate and EndUpdate bracket the changes so the bar lays out and repaints once
            // at the end, not after each property. Any new item added here must stay between the
            // two calls.
            barTFormRelativ.BeginUpdate();
            barTFormRelativ.Appearance.Font=myFont;
            barTFormRelativ.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);

            barButtonItemTFormRX.Appearance.Font = myFont;
            barButtonItemTFormRX.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);
            barEditItemTFormRXValue.Edit.Appearance.Font = myFont;
            barEditItemTFormRXValue.Edit.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);

            barButtonItemTFormRY.Appearance.Font = myFont;
            barButtonItemTFormRY.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);
            barEditItemTFormRYValue.Edit.Appearance.Font = myFont;
            barEditItemTFormRYValue.Edit.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);

            barButtonItemTFormRZ.Appearance.Font = myFont;
            barButtonItemTFormRZ.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);
            barEditItemTFormRZValue.Edit.Appearance.Font = myFont;
            barEditItemTFormRZValue.Edit.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);

            barButtonItemTFormRA.Appearance.Font = myFont;
            barButtonItemTFormRA.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);
            barEditItemTFormRAValue.Edit.Appearance.Font = myFont;
            barEditItemTFormRAValue.Edit.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);

            barButtonItemTFormRB.Appearance.Font = myFont;
            barButtonItemTFormRB.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);
            barEditItemTFormRBValue.Edit.Appearance.Font = myFont;
            barEditItemTFormRBValue.Edit.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);

            barButtonItemTFormRC.Appearance.Font = myFont;
            barButtonItemTFormRC.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);
            barEditItemTFormRCValue.Edit.Appearance.Font = myFont;
            barEditItemTFormRCValue.Edit.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);
            barTFormRelativ.EndUpdate();
			}

        /// <summary>
        /// Follows the same pattern as the relative bar, but acts on the absolute bar, whose axis
        /// labels are static items rather than buttons.
        /// </summary>
        public void StatusBarACoordinatesFont(string aName, float aSize, bool aBold, int aArgbFontColor)
            {
            System.Drawing.Font myFont = new System.Drawing.Font(aName, aSize, System.Drawing.FontStyle.Regular);
            if (aBold) { myFont = new System.Drawing.Font(aName, aSize, System.Drawing.FontStyle.Bold); }

            // Begins a batched update; the matching EndUpdate comes after the C axis.
            barTFormAbsolut.BeginUpdate();
            barTFormAbsolut.Appearance.Font = myFont;
            barTFormAbsolut.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);

            barStaticItemTFormX.Appearance.Font = myFont;
            barStaticItemTFormX.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);
            barEditItemTFormXValue.Edit.Appearance.Font = myFont;
            barEditItemTFormXValue.Edit.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);

            barStaticItemTFormY.Appearance.Font = myFont;
            barStaticItemTFormY.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);
            barEditItemTFormYValue.Edit.Appearance.Font = myFont;
            barEditItemTFormYValue.Edit.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);

            barStaticItemTFormZ.Appearance.Font = myFont;
            barStaticItemTFormZ.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);
            barEditItemTFormZValue.Edit.Appearance.Font = myFont;
            barEditItemTFormZValue.Edit.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);

            barStaticItemTFormA.Appearance.Font = myFont;
            barStaticItemTFormA.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);
            barEditItemTFormAValue.Edit.Appearance.Font = myFont;
            barEditItemTFormAValue.Edit.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);

            barStaticItemTFormB.Appearance.Font = myFont;
            barStaticItemTFormB.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);
            barEditItemTFormBValue.Edit.Appearance.Font = myFont;
            barEditItemTFormBValue.Edit.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);

            barStaticItemTFormC.Appearance.Font = myFont;
            barStaticItemTFormC.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);
            barEditItemTFormCValue.Edit.Appearance.Font = myFont;
            barEditItemTFormCValue.Edit.Appearance.ForeColor = System.Drawing.Color.FromArgb(aArgbFontColor);
            barTFormAbsolut.EndUpdate();
            }

        /// <summary>
        /// Each of these write-only setters stores one field and then regenerates the whole caption
        /// from myStatusInfo.GetInfo(). The caption therefore always combines the latest value of
        /// every field, whatever order the fields are set in.
        /// </summary>
        public string Percent
            {
            set{
                myStatusInfo.Percent = value;
                barStaticItemTFormTxx.Caption = myStatusInfo.GetInfo();
                }
            }

        public string Repeat
            {
            set {
                myStatusInfo.Repeat = value;
                barStaticItemTFormTxx.Caption = myStatusInfo.GetInfo();
                }
            }

        public string Wait
            {
            set {
                myStatusInfo.Wait = value;
                barStaticItemTFormTxx.Caption = myStatusInfo.GetInfo();
                }
            }

        public string T
            {
            set {
                myStatusInfo.T = value;
                barStaticItemTFormTxx.Caption = myStatusInfo.GetInfo();
                }
            }

        public string S
            {
            set {
                myStatusInfo.S = value;
                barStaticItemTFormTxx.Caption = myStatusInfo.GetInfo();
                }
            }

        public string F
            {
            set {
                myStatusInfo.F = value;
                barStaticItemTFormTxx.Caption = myStatusInfo.GetInfo();
                }
            }

        /// <summary>
        /// Writes its own status item directly and does not pass through myStatusInfo or the shared
        /// caption.
        /// </summary>
        public string Stopwatch
            {
            set {
                barStaticItemStopwatch.Caption = value;
                }
            }

		/// <summary>
		/// The item's visibility follows the caption length, so an empty string hides the macro
		/// name and any non-empty text shows it.
		/// </summary>
		public string Macro
			{
			set 
                {
				barStaticItemTFormMacro.Caption=value;
				if (barStaticItemTFormMacro.Caption.Length> 0)
					{
					barStaticItemTFormMacro.Visibility=BarItemVisibility.Always;
					}
				else
					{
					barStaticItemTFormMacro.Visibility=BarItemVisibility.Never;
					}
				}
			}

		/// <summary>
		/// Reports a macro as running whenever the icon's ImageIndex is anything other than -1.
		/// ShowMacroIcon sets the index inside a queued BeginInvoke, so right after that call
		/// returns this property can still report the previous state until the UI thread has run
		/// the update.
		/// </summary>
		public bool IsMacroRun { 
			get 
				{
				if (barButtonItemTFormMacroIcon.ImageIndex==-1)
					{
					return false;
					}
				else
					{
					return true;
					}
				}
			}

		/// <summary>
		/// Handlers take no arguments and are raised only from ShowMacroIcon(false).
		/// </summary>
		public delegate void MacroStatusEventHandler();
		public event MacroStatusEventHandler OnMacroCompleted;

		/// <summary>
		/// Turning the icon on sets a non-negative image index and leaves the macro caption alone.
		/// Turning it off first raises OnMacroCompleted and then clears the caption, which also
		/// hides the caption.
		/// </summary>
		public void ShowMacroIcon(bool aOn)
			{
	        int newImageIndex = -1;
	        string newStatusBarMacroName = null;

	        if (aOn)
				{
	            // Any index other than -1 makes IsMacroRun return true and makes the icon visible.
	            newImageIndex = 70;
				}
			else 
				{
				// Handlers run synchronously on the caller's thread before the icon update is
				// queued, so a handler that reads IsMacroRun still sees the old index.
				if (OnMacroCompleted != null)
					{
					OnMacroCompleted();
					}

                // UI-Property off: dedefer to UI thread with captured values
	            newStatusBarMacroName = "";
	            newImageIndex = -1;
				}

            // Marshal UI update to the form's UI thread
            this.BeginInvoke((Action)(() =>
            {
                barButtonItemTFormMacroIcon.ImageIndex = newImageIndex;
                // Visibility is derived from the same index, which keeps the icon visible exactly
                // when IsMacroRun would return true.
                if (newImageIndex == -1)
                {
                    barButtonItemTFormMacroIcon.Visibility = BarItemVisibility.Never;
                }
                else
                {
                    barButtonItemTFormMacroIcon.Visibility = BarItemVisibility.Always;
                }
                if (newStatusBarMacroName != null) this.Macro = newStatusBarMacroName;
            }));
        }
        #endregion

        /// <summary>
        /// Acts only when aRun differs from the stored myDialogStatus, so repeated calls with the
        /// same value leave the working mode, SaveDlg and every enabled flag untouched.
        /// </summary>
        public void RunDialogStatus(bool aRun)
        {
            if (myDialogStatus != aRun)
            {
                myDialogStatus = aRun;
                // This if has no braces and guards only the if/else that follows it. SaveDlg and
                // all the enable changes below run even when there is no current state.
                if (GetCurrentState() != null)

                    if (aRun)
                    {
                        GetCurrentState().WorkingMode = norraRia.cncDroid.Interop.WorkingMode.Running;
                    }
                    else
                    {
                        GetCurrentState().WorkingMode = norraRia.cncDroid.Interop.WorkingMode.Idle;
                    }

                // Every command below is set to the opposite of aRun, so starting a run disables
                // it and ending a run enables it again. Any new menu or toolbar item that must not
                // be used during a run has to be added to this list.
                SaveDlg(!aRun);
                barSubItemTFormFile.Enabled = !aRun;
                barSubItemTFormEdit.Enabled = !aRun;
                barSubItemTFormMove.Enabled = !aRun;
                barButtonItemTFormInterface.Enabled = !aRun;
                barButtonItemTFormDelRelativeCoordinates.Enabled = !aRun;
                barButtonItemTFormReferencePoints.Enabled = !aRun;
                barSubItemTFormSettings.Enabled = !aRun;
                barButtonItemTFormSendProblem.Enabled = !aRun;
                barButtonItemTFormFirmwareUpdate.Enabled = !aRun;
                barButtonItemTFormRegistry.Enabled = !aRun;
                barButtonItemTFormRegistryCode.Enabled = !aRun;
                barButtonItemTFormVideoPosReg.Enabled = !aRun;
                barButtonItemTFormVersDiff.Enabled = !aRun;
                barButtonItemTFormChangeVersion.Enabled = !aRun;
                barButtonItemTFormUpgrade.Enabled = !aRun;
                barButtonItemTFormAbout.Enabled = !aRun;
                myUserControlDrawingNav.Enabled = !aRun;

                barButtonItemTFormTNew.Enabled = !aRun;
                barButtonItemTFormTOpen.Enabled = !aRun;
                barButtonItemTFormTUno.Enabled = !aRun;
                barButtonItemTFormTRedo.Enabled = !aRun;
                barSubItemTFormSelectionMenu.Enabled = !aRun;
                barButtonItemTFormOptionIcon.Enabled = !aRun;
                barButtonItemTFormTTools.Enabled = !aRun;
                barButtonItemMaterial.Enabled = !aRun;
                barButtonItemMachineSettings.Enabled = !aRun;
                barButtonItemTFormTMaterial.Enabled = !aRun;
                barButtonItemTFormTimeCalc.Enabled = !aRun;
                barButtonItemTFormTPositions.Enabled = !aRun;
                barButtonItemTFormAltitude.Enabled = !aRun;
                barButtonItemTFormXYZ.Enabled = !aRun;
                barButtonItemTFormXY.Enabled = !aRun;
                barButtonItemTFormX.Enabled = !aRun;
                barButtonItemTFormY.Enabled = !aRun;
                barButtonItemTFormZ.Enabled = !aRun;
                barButtonItemTFormA.Enabled = !aRun;
                barButtonItemTFormB.Enabled = !aRun;
                barButtonItemTFormC.Enabled = !aRun;
                barButtonItemTFormChangeTool.Enabled = !aRun;
                barButtonItemTFormTMill.Enabled = !aRun;
                barButtonItemTFormMoveToZeroPoint.Enabled = !aRun;
                barButtonItemTFormTMoveToParkpoint.Enabled = !aRun;

                barButtonItemTFormTReference.Enabled = !aRun;
                barButtonItemSpindleBootUp.Enabled = !aRun;
                barButtonItemTFormMeasureTool.Enabled = !aRun;


                barButtonItemTFormTScanArea.Enabled = !aRun;
                barButtonItemTFormCornerOutsideLeftDown.Enabled = !aRun;
                barButtonItemTFormCornerInsideLeftDown.Enabled = !aRun;
                barButtonItemTFormBoreHole.Enabled = !aRun;
                barButtonItemTFormCircleCenterOutside.Enabled = !aRun;
                barButtonItemTFormSurfaceCenteringOutside.Enabled = !aRun;
                barButtonItemTFormSurfaceCenteringInside.Enabled = !aRun;
                barButtonItemFindZeroZ.Enabled = !aRun;
                barButtonItemTFormSingleSurface.Enabled = !aRun;

                barButtonItemRotate.Enabled = !aRun;
                barButtonItem3DCalibration.Enabled = !aRun;

                barButtonItemTFormInterfaceIcon.Enabled = !aRun;
                barSubItemTFormWindow.Enabled = !aRun;
                // When plug-in dialogs are enabled in the settings, the plug-ins menu stays usable
                // during a run. Otherwise it follows the same rule as the other commands.
                if (myDocument.Settings.PlugIns.EnableDlgs)
                {
                    barSubItemTFormPlugIns.Enabled = true;
                }
                else
                {
                    barSubItemTFormPlugIns.Enabled = !aRun;
                }

                // Manual movement uses its own SetEnabled method instead of the Enabled property.
                manualMoveControl.SetEnabled(!aRun);

                barCheckItemTFormEmulator.Enabled = !aRun;

                // The single & evaluates IsSimRun() even when aRun is false. The simulation
                // control stays enabled during a run only if a simulation is itself running, and
                // otherwise it follows !aRun.
                if (simulationControl.IsSimRun() & aRun)
                {
                    simulationControl.Enabled = true;
                }
                else
                {
                    simulationControl.Enabled = !aRun;
                }
                // The text editor dialog may not exist, so its menu is switched only when an
                // instance is present.
                if (myDlgTextEditor != null) { myDlgTextEditor.EnableMenu(!aRun); }
                // Update repaints invalidated areas at once, so the new enabled states show before
                // control returns.
                this.Update();
            }

        }
        /// <summary>
        /// Unlike RunDialogStatus, this has no change check and leaves the individual commands
        /// alone; it calls SaveDlg and then InitInsert on every call.
        /// </summary>
        public void EnableDialogs(bool aEnable)
            {
            SaveDlg(aEnable);
            InitInsert();
            this.Update();
            }
        /// <summary>
        /// For each named mode, its own check item is set and the other four selection items are
        /// cleared. The None item is changed only in the default branch, where it is set and all
        /// the others are cleared.
        /// </summary>
        public void SelectDialog(SelectorMode aSelectModus)
            {
            switch (aSelectModus)
                {
                case SelectorMode.Equivalent:
                    barCheckItemTFormSelectionAll.Checked = true;
                    barCheckItemTFormSelectionDrills.Checked = false;
                    barCheckItemTFormSelectionVektoren.Checked = false;
                    barCheckItemTFormSelectionPolyline.Checked = false;
                    barCheckItemTFormSelectionRadiusPolyline.Checked = false;
                    break;
                case SelectorMode.Drills:
                    barCheckItemTFormSelectionDrills.Checked = true;
                    barCheckItemTFormSelectionAll.Checked = false;
                    barCheckItemTFormSelectionVektoren.Checked = false;
                    barCheckItemTFormSelectionPolyline.Checked = false;
                    barCheckItemTFormSelectionRadiusPolyline.Checked = false;
                    break;
                case SelectorMode.Directionals:
                    barCheckItemTFormSelectionVektoren.Checked = true;
                    barCheckItemTFormSelectionAll.Checked = false;
                    barCheckItemTFormSelectionDrills.Checked = false;
                    barCheckItemTFormSelectionPolyline.Checked = false;
                    barCheckItemTFormSelectionRadiusPolyline.Checked = false;
                    break;
                case SelectorMode.Polyline:
                    barCheckItemTFormSelectionPolyline.Checked = true;
                    barCheckItemTFormSelectionAll.Checked = false;
                    barCheckItemTFormSelectionDrills.Checked = false;
                    barCheckItemTFormSelectionVektoren.Checked = false;
                    barCheckItemTFormSelectionRadiusPolyline.Checked = false;
                    break;
                case SelectorMode.PolylineRadius:
                    barCheckItemTFormSelectionRadiusPolyline.Checked = true;
                    barCheckItemTFormSelectionPolyline.Checked = false;
                    barCheckItemTFormSelectionAll.Checked = false;
                    barCheckItemTFormSelectionDrills.Checked = false;
                    barCheckItemTFormSelectionVektoren.Checked = false;
                    break;
                default:
                    barCheckItemTFormSelectionAll.Checked = false;
                    barCheckItemTFormSelectionDrills.Checked = false;
                    barCheckItemTFormSelectionVektoren.Checked = false;
                    barCheckItemTFormSelectionPolyline.Checked = false;
                    barCheckItemTFormSelectionRadiusPolyline.Checked = false;
                    barCheckItemTFormSelectionNone.Checked = true;
                    break;
                }
            }

        /// <summary>
        /// Gives callers the barButtonItemTFormTStop item itself, so they can change its state or
        /// caption directly.
        /// </summary>
        public BarButtonItem PauseButton
            {
            get          {            return barButtonItemTFormTStop;            }
            }

        /// <summary>
        /// Gives callers the keypad on/off button item.
        /// </summary>
        public BarButtonItem ToolStripStatusLabelKeypad
            {
            get
                {
                return barButtonItemTFormKeypadOnOff;
                }
            }

        #region Event Handlers

        /// <summary>
        /// Returns focus to the main form when the property dialog is disposed.
        /// </summary>
        private void DlgProperty_Disposed(object sender, System.EventArgs e)
            {
            this.Focus();
            }


        /// <summary>
        /// Reloads only when auto-load is on, the watched file has changed, nothing is running and
        /// the current job is finalized; otherwise the tick does nothing and the change stays
        /// pending for a later tick.
        /// </summary>
        private void TimerAutoLoadFile_Tick(object sender, EventArgs e)
			{
			if (myDocument.Settings.AutoFileLoadSettings.On)
				{
				if (myAutoFileLoad.FileChanged && !myDocument.RunTime.IsRun() && IsJobFinalized)
					{
					// ShowJobDlg controls three things: this notice, the flag passed to Load, and
					// whether the job starts through its dialog or runs directly.
					if (myDocument.Settings.AutoFileLoadSettings.ShowJobDlg)
						{
						ShowOK("norraRia_207", 207, new String[] { myAutoFileLoad.File }, MessageBoxIcon.Asterisk);
						}
					// The file type setting is turned into a wildcard filter, so "nc" becomes
					// "*.nc".
					myDocument.Load(myAutoFileLoad.File, "*." + myDocument.Settings.AutoFileLoadSettings.FileType, true, myDocument.Settings.AutoFileLoadSettings.ShowJobDlg,true);
					// The job is started only after Load has been called, so it runs the newly
					// loaded file.
					if (myDocument.Settings.AutoFileLoadSettings.StartJob)
						{
						StartJob myStartJob = new StartJob(this);
						if (myDocument.Settings.AutoFileLoadSettings.ShowJobDlg)
							{  myStartJob.Start(); }
						else
							{  myStartJob.Execute();  }
						}
					// myAutoFileLoad.Start() is reached only on the path that loaded a file,
					// whether or not a job was also started.
					myAutoFileLoad.Start();
					}
				}
			}
        /// <summary>
        /// Switches the status timer; while it is disabled its tick handler does not run.
        /// </summary>
        public void TimerStatusTickEnable(bool aEnable)
            {
            timerStatus.Enabled = aEnable;
            }
        #endregion
    }
}
