/*
 * Handles the main window's toolbar commands: editing actions on the loaded document, creating,
 * opening, saving and reopening recent files, starting the external drawing tool with a background
 * pipe listener, firmware and edition checks against the connected controller, and help and
 * support actions. Most handlers pass the work to myDocument or to a short-lived helper object
 * built around the form. The file-opening paths share one follow-up sequence of start speed,
 * automatic position and size, 3D lines and the post-open macro, and they run it only when the
 * load succeeds. The firmware checks compare the controller's reported version with the version
 * expected for the configured controller and record a mismatch in the info center, which is
 * created on first access.
 */
using De.Selmerex.NorraRia.Creator.Edit;
using De.Selmerex.NorraRia.Creator.Help;
using De.Selmerex.NorraRia.Creator.Move;
using De.Selmerex.NorraRia.Dialog.Edit;
using De.Selmerex.NorraRia.Dialog.Help;
using De.Selmerex.NorraRia.Dialog.Info;
using De.Selmerex.NorraRia.Dialog.Info.Center;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.SMC5D;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.NorraRia.Settings.Start;
using De.Selmerex.Editor.View;
using De.Selmerex.SendProblem;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.Parser;
using DevExpress.XtraBars;
using DevExpress.XtraBars.ToolbarForm;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace De.Selmerex.NorraRia
{
	public partial class NorraRiaApp : ToolbarForm, SMC5D.I_Runtime, norraRia.easyMarker.Interop.IeMMachine, norraRia.cncDroid.Interop.InorraRiaStateProvider, norraRia.cncDroid.Interop.ICommunicationLogger, ISLib.Drawing.RenderSystem.ILogger
	{
		private void BarButtonItemUndoItemClick(object sender, ItemClickEventArgs e)
		{
			// Undo and Redo work on the undo history held by the document's CNC editor, so they
			// act on whatever document is loaded at the time of the click.
			myDocument.CncEditor.Edit.Undo.Back();
		}

		private void BarButtonItemRedoItemClick(object sender, ItemClickEventArgs e)
		{
			myDocument.CncEditor.Edit.Undo.Redo();
		}

		private void BarButtonItemSelectionCopyItemClick(object sender, ItemClickEventArgs e)
		{
			// Only switches the selection-rectangle preparer into copy mode; the copy itself
			// follows later through the editor's selection handling.
			myDocument.CncEditor.Edit.SelectorRectPreparer.SetCopyModus();
		}

		private void BarButtonItemSelectionMoveItemClick(object sender, ItemClickEventArgs e)
		{
			myDocument.CncEditor.Edit.SelectorRectPreparer.SetMoveModus();
		}

		private void BarButtonItemSelectionDelItemClick(object sender, ItemClickEventArgs e)
		{
			// Deletor receives the whole form rather than just the document; the same call is also
			// wired to the delete-selection button further down.
			new Deletor(this).CheckDel();
		}

		private void BarButtonItemSplitVectorsItemClick(object sender, ItemClickEventArgs e)
		{
			new Split(myDocument).Create();
		}

		private void BarButtonItemDelRadiusItemClick(object sender, ItemClickEventArgs e)
		{
			new RadiusCorrection(this).Del();
		}

		private void BarButtonItemDelScanItemClick(object sender, ItemClickEventArgs e)
		{
			// The scan list is cleared before the reference is dropped, so any other holder of the
			// same ScanData object sees it emptied too; with no scan data loaded the click does
			// nothing.
			if (myDocument.ScanData != null)
			{
				myDocument.ScanData.ScanList.Clear();
				myDocument.ScanData = null;
			}
		}

		private void BarButtonItemDelDrillsItemClick(object sender, ItemClickEventArgs e)
		{
			myDocument.RemoveDrills();
		}

		private void BarButtonItemDelSelectionItemClick(object sender, ItemClickEventArgs e)
		{
			new Deletor(this).CheckDel();
		}

		private void BarButtonItemRadiusItemClick(object sender, ItemClickEventArgs e)
		{
			new RadiusCorrection(this).Show(true);
		}

		private void BarButtonItemTeachInItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void BarButtonItemTimeCalculationItemClick(object sender, ItemClickEventArgs e)
		{
			new TimeCalculation(this).Create();
		}

		private void BarButtonItemPauseItemClick(object sender, ItemClickEventArgs e)
		{
			Creator.Edit.Pause.Create(this);
		}

		private void BarButtonItemCadDrawingItemClick(object sender, ItemClickEventArgs e)
		{
			// The pipe listener is started at most once per form: after the first click
			// myPipeServerTask is non-null, so later clicks skip both the event subscription and
			// the task creation.
			if (myPipeServerTask == null)
			{
				myPipeServer.OnPipeServerEvent += this.PipeServer_OnPipeServerEvent;
				// The task is created and then started explicitly, so Run executes on a background
				// task rather than on the UI thread.
				myPipeServerTask = new Task(delegate()
				{
					myPipeServer.Run();
				});
				myPipeServerTask.Start();
			}
			// The external tool is launched on every click, whether the listener was just started
			// or was already running.
			myDocument.Settings.ExternTool.Start(this);
		}

		public void PipeServer_OnPipeServerEvent(object aSource, string aPipeName, string aText)
		{
			// The event can arrive from the pipe server's background task; the work is queued to
			// the thread pool and then posted with BeginInvoke, so the form and document are
			// touched only on the UI thread.
			ThreadPool.QueueUserWorkItem(delegate(object _)
			{
				this.BeginInvoke(new Action(delegate()
				{
					this.Focus();
					// The pipe name and text are ignored: any event reloads drawing.dxf from the
					// current directory unless that exact path is already open. The comparison is
					// an ordinal string comparison, so the same path in different letter case
					// still triggers a reload.
					if (this.Document.FullPath != this.Document.CurrentDirectory + "\\drawing.dxf")
					{
						this.Document.Load(this.Document.CurrentDirectory + "\\drawing.dxf", "*.dxf", true, false, true);
					}
				}));
			});
		}

		private void barButtonItemLaserGravur_ItemClick(object sender, ItemClickEventArgs e)
		{
			using (DlgHerosLaserConverter dlgHerosLaserConverter = new DlgHerosLaserConverter(this))
			{
				// The laser area is calculated only for the NorraRia_2xxx edition; the dialog is
				// still shown to the other editions.
				if (dlgHerosLaserConverter.ShowDialog(this) == DialogResult.OK && this.SoftwareVersion.Version == SoftwareVersion.Vers.NorraRia_2xxx)
				{
					LaserEngravingArea laserEngravingArea = new LaserEngravingArea(this);
					// The acceleration way is read from the drawing before the bounds are stored;
					// Calculate further down uses AccelerationWay, Min and Max together.
					myCncEditor.Settings.LaserEngravingArea.AccelerationWay = laserEngravingArea.GetAccelerationWayOfDrawing();
					// UpdateMinMax refreshes the vector bounds so the Min and Max read on the next
					// lines describe the current drawing.
					myDocument.CncEditor.GetVectors().UpdateMinMax();
					// Only X and Y are copied, so the engraving area is the drawing's flat
					// bounding rectangle.
					myCncEditor.Settings.LaserEngravingArea.Min = new PointF(myDocument.CncEditor.GetVectors().Min.X, myDocument.CncEditor.GetVectors().Min.Y);
					myCncEditor.Settings.LaserEngravingArea.Max = new PointF(myDocument.CncEditor.GetVectors().Max.X, myDocument.CncEditor.GetVectors().Max.Y);
					// Calculate runs only after all three settings are assigned; the direct cast
					// to BitmapCreator throws if the editor view is of another type.
					laserEngravingArea.Calculate();
					((BitmapCreator)myDocument.CncEditor.View).Redraw();
				}
			}
		}

		private void BarButtonItemNewItemClick(object sender, ItemClickEventArgs e)
		{
			this.New();
		}

		public void New()
		{
			// The document is cleared first so that the 3D view reset, start speed and insert
			// initialisation all apply to the empty document.
			myDocument.New();
			Reset3DView();
			SetStartSpeed(StartSpeedSettings.SpeedAction.NewFile);
			InitInsert();
		}

		private void BarButtonItemOpenItemClick(object sender, ItemClickEventArgs e)
		{
			this.OpenFile();
		}

		public bool OpenFile()
		{
			// The || short-circuits: while the connector reports a running job, Load is never
			// called and nothing changes; a failed load also returns false before any follow-up
			// step.
			if (myDocument.Connector.IsRun() || !myDocument.Load(true))
			{
				return false;
			}
			// Follow-up order after a successful load: start speed for a new file, automatic
			// position and size, 3D lines, then the macro for the manual-open trigger, which is
			// started in the background.
			SetStartSpeed(StartSpeedSettings.SpeedAction.NewFile);
			SetPositionAndSizeAutmatycally();
			Update3dLines();
			new Location(this, false).MoveMacroInBackGround(Settings.MACRO_START_POSITION.AFTER_MANUALLY_FILE_OPEN);
			return true;
		}

		public bool OpenFile(string aFileName)
		{
			// Same steps as the parameterless overload, but aFileName is handed to Load directly.
			if (myDocument.Connector.IsRun() || !myDocument.Load(aFileName, true))
			{
				return false;
			}
			SetStartSpeed(StartSpeedSettings.SpeedAction.NewFile);
			SetPositionAndSizeAutmatycally();
			Update3dLines();
			new Location(this, false).MoveMacroInBackGround(Settings.MACRO_START_POSITION.AFTER_MANUALLY_FILE_OPEN);
			return true;
		}

		private void BarButtonItemSaveItemClick(object sender, ItemClickEventArgs e)
		{
			// Documents whose FileType is exactly the "*.nc;*.ncp" filter string are not saved
			// from here; any other filter string, including a reordered one, passes.
			if (myDocument.FileType != "*.nc;*.ncp")
			{
				myDocument.Save(myDocument.FullPath);
			}
		}

		private void BarButtonItemSaveAsItemClick(object sender, ItemClickEventArgs e)
		{
			// Uses the same FileType test as Save, so Save As is blocked for exactly the same
			// documents.
			if (myDocument.FileType != "*.nc;*.ncp")
			{
				myDocument.SaveAs();
			}
		}

		private void BarButtonItemScanImportItemClick(object sender, ItemClickEventArgs e)
		{
			new ScanMaterial(this).Load();
		}

		private void BarButtonItemScanExportItemClick(object sender, ItemClickEventArgs e)
		{
			new ScanMaterial(this).Save();
			// The whole view is redrawn after the export with Drawing.All.
			myDocument.CncEditor.View.Draw(Drawing.All);
		}

		private void BarButtonItemInsertFileItemClick(object sender, ItemClickEventArgs e)
		{
			myDocument.Insert();
		}

		private void BarButtonItemEditingWithTextEditorItemClick(object sender, ItemClickEventArgs e)
		{
			myDocument.StartExternEditor();
		}

		private void barButtonItemProperities_ItemClick(object sender, ItemClickEventArgs e)
		{
			using (XtraDocumentInfo xtraDocumentInfo = new XtraDocumentInfo(this))
			{
				// Document info is copied into the dialog, and after ShowDialog copied back
				// whatever the result, so the dialog's own properties decide what a cancel leaves
				// behind; the document list is refreshed afterward.
				xtraDocumentInfo.Title = myDocument.Info.Title;
				xtraDocumentInfo.Theme = myDocument.Info.Theme;
				xtraDocumentInfo.Author = myDocument.Info.Author;
				xtraDocumentInfo.Info = myDocument.Info.Description;
				xtraDocumentInfo.ShowDialog(this);
				myDocument.Info.Title = xtraDocumentInfo.Title;
				myDocument.Info.Theme = xtraDocumentInfo.Theme;
				myDocument.Info.Author = xtraDocumentInfo.Author;
				myDocument.Info.Description = xtraDocumentInfo.Info;
				DocumentList.UpdateDocumentList(this);
			}
		}

		private void BarButtonItemFile1ItemClick(object sender, ItemClickEventArgs e)
		{
			// The eight recent-file buttons pass zero-based indexes 0 to 7 to Load; unlike
			// OpenFile, they do not check Connector.IsRun before loading.
			if (myDocument.Load(0, true))
			{
				SetStartSpeed(StartSpeedSettings.SpeedAction.NewFile);
				SetPositionAndSizeAutmatycally();
				Update3dLines();
				new Location(this, false).MoveMacroInBackGround(Settings.MACRO_START_POSITION.AFTER_MANUALLY_FILE_OPEN);
			}
		}

		private void BarButtonItemFile2ItemClick(object sender, ItemClickEventArgs e)
		{
			if (myDocument.Load(1, true))
			{
				SetStartSpeed(StartSpeedSettings.SpeedAction.NewFile);
				SetPositionAndSizeAutmatycally();
				Update3dLines();
				new Location(this, false).MoveMacroInBackGround(Settings.MACRO_START_POSITION.AFTER_MANUALLY_FILE_OPEN);
			}
		}

		private void BarButtonItemFile3ItemClick(object sender, ItemClickEventArgs e)
		{
			if (myDocument.Load(2, true))
			{
				SetStartSpeed(StartSpeedSettings.SpeedAction.NewFile);
				SetPositionAndSizeAutmatycally();
				Update3dLines();
				new Location(this, false).MoveMacroInBackGround(Settings.MACRO_START_POSITION.AFTER_MANUALLY_FILE_OPEN);
			}
		}

		private void BarButtonItemFile4ItemClick(object sender, ItemClickEventArgs e)
		{
			if (myDocument.Load(3, true))
			{
				SetStartSpeed(StartSpeedSettings.SpeedAction.NewFile);
				SetPositionAndSizeAutmatycally();
				Update3dLines();
				new Location(this, false).MoveMacroInBackGround(Settings.MACRO_START_POSITION.AFTER_MANUALLY_FILE_OPEN);
			}
		}

		private void BarButtonItemFile5ItemClick(object sender, ItemClickEventArgs e)
		{
			if (myDocument.Load(4, true))
			{
				SetStartSpeed(StartSpeedSettings.SpeedAction.NewFile);
				SetPositionAndSizeAutmatycally();
				Update3dLines();
				new Location(this, false).MoveMacroInBackGround(Settings.MACRO_START_POSITION.AFTER_MANUALLY_FILE_OPEN);
			}
		}

		private void BarButtonItemFile6ItemClick(object sender, ItemClickEventArgs e)
		{
			if (myDocument.Load(5, true))
			{
				SetStartSpeed(StartSpeedSettings.SpeedAction.NewFile);
				SetPositionAndSizeAutmatycally();
				Update3dLines();
				new Location(this, false).MoveMacroInBackGround(Settings.MACRO_START_POSITION.AFTER_MANUALLY_FILE_OPEN);
			}
		}

		private void BarButtonItemFile7ItemClick(object sender, ItemClickEventArgs e)
		{
			if (myDocument.Load(6, true))
			{
				SetStartSpeed(StartSpeedSettings.SpeedAction.NewFile);
				SetPositionAndSizeAutmatycally();
				Update3dLines();
				new Location(this, false).MoveMacroInBackGround(Settings.MACRO_START_POSITION.AFTER_MANUALLY_FILE_OPEN);
			}
		}

		private void BarButtonItemFile8ItemClick(object sender, ItemClickEventArgs e)
		{
			if (myDocument.Load(7, true))
			{
				SetStartSpeed(StartSpeedSettings.SpeedAction.NewFile);
				SetPositionAndSizeAutmatycally();
				Update3dLines();
				new Location(this, false).MoveMacroInBackGround(Settings.MACRO_START_POSITION.AFTER_MANUALLY_FILE_OPEN);
			}
		}

		/// <summary>
		/// ItemLastFile1 to ItemLastFile8 expose the eight recent-file buttons to other code; each
		/// setter only replaces the backing field.
		/// </summary>
		public BarButtonItem ItemLastFile1
		{
			get
			{
				return barButtonItemTFormFile1;
			}
			set
			{
				barButtonItemTFormFile1 = value;
			}
		}

		public BarButtonItem ItemLastFile2
		{
			get
			{
				return barButtonItemTFormFile2;
			}
			set
			{
				barButtonItemTFormFile2 = value;
			}
		}

		public BarButtonItem ItemLastFile3
		{
			get
			{
				return barButtonItemTFormFile3;
			}
			set
			{
				barButtonItemTFormFile3 = value;
			}
		}

		public BarButtonItem ItemLastFile4
		{
			get
			{
				return barButtonItemTFormFile4;
			}
			set
			{
				barButtonItemTFormFile4 = value;
			}
		}

		public BarButtonItem ItemLastFile5
		{
			get
			{
				return barButtonItemTFormFile5;
			}
			set
			{
				barButtonItemTFormFile5 = value;
			}
		}

		public BarButtonItem ItemLastFile6
		{
			get
			{
				return barButtonItemTFormFile6;
			}
			set
			{
				barButtonItemTFormFile6 = value;
			}
		}

		public BarButtonItem ItemLastFile7
		{
			get
			{
				return barButtonItemTFormFile7;
			}
			set
			{
				barButtonItemTFormFile7 = value;
			}
		}

		public BarButtonItem ItemLastFile8
		{
			get
			{
				return barButtonItemTFormFile8;
			}
			set
			{
				barButtonItemTFormFile8 = value;
			}
		}

		private void barButtonItemTFormClose_ItemClick(object sender, ItemClickEventArgs e)
		{
			base.Close();
		}

		private void BarButtonItemContentItemClick(object sender, ItemClickEventArgs e)
		{
			myDocument.ShowHelp("About.htm", this);
		}

		private void barButtonItemYoutube_ItemClick(object sender, ItemClickEventArgs e)
		{
			string text = "https://www.youtube.com/channel/VENDOR_CHANNEL_ID";
			try
			{
				Process.Start(text);
			}
			catch (Win32Exception ex)
			{
				// Only a Win32Exception with this exact error code is shown to the user; one with
				// any other code is caught and dropped without a message, while every other
				// exception type is shown.
				if (ex.ErrorCode == -2147467259)
				{
					ShowOK(ex.Message, MessageBoxIcon.Hand);
				}
			}
			catch (Exception ex2)
			{
				ShowOK(ex2.Message, MessageBoxIcon.Hand);
			}
		}

		private void BarButtonItemFirmwareUpdateItemClick(object sender, ItemClickEventArgs e)
		{
			using (DlgFirmwareUpdater dlgFirmwareUpdater = new DlgFirmwareUpdater(this))
			{
				// Manual update: the dialog gets only the connector, with the firmware folder
				// under the config directory as its starting directory.
				dlgFirmwareUpdater.Init(myDocument.Connector);
				dlgFirmwareUpdater.InitialDirectory = new C_norraRia().GetConfigDirectory(SubDir) + "\\firmware";
				dlgFirmwareUpdater.ShowDialog(this);
				// After the dialog closes, a reported version that differs from the expected one,
				// is non-zero and does not come from an emulator produces an error entry;
				// otherwise the entry is removed. For example, a reported 140 against an expected
				// 145 records the entry, while a reported 0 removes it.
				if (myDocument.Connector.FirmwareVersion != C_norraRia.GetFirmwareVersion(myDocument.Settings.SMC) && myDocument.Connector.FirmwareVersion != 0 && !myDocument.Connector.IsEmulator())
				{
					string firmwareFile = this.GetFirmwareFile();
					// The "norraRia_290" resource is a template that StringInsert.Get fills with
					// the expected version string and the firmware file name.
					string text = StringInsert.Get(myDocument.GetResourceString("norraRia_290"), new string[]
					{
						C_norraRia.GetFirmwareVersionAsString(myDocument.Settings.SMC),
						Path.GetFileName(firmwareFile)
					});
					// The entry is keyed by the expected version string, the same key that Remove
					// and IsExist use.
					myInfoCenterChecker.SetInfoToInfoCenter("Firmware", text, text, C_norraRia.GetFirmwareVersionAsString(myDocument.Settings.SMC), InfoType.Error, false);
				}
				else
				{
					this.InfoCentrum.Remove(C_norraRia.GetFirmwareVersionAsString(myDocument.Settings.SMC));
				}
			}
		}

		private void CheckAndUpdateFirmware()
		{
			// Exits early when the connector is disabled, checking is turned off in the settings,
			// the connector is an emulator, the versions already match, or the controller reports
			// version 0.
			if (!myDocument.Connector.Enabled || !myDocument.Settings.CheckFirmwareVersion || myDocument.Connector.IsEmulator() || myDocument.Connector.FirmwareVersion == C_norraRia.GetFirmwareVersion(myDocument.Settings.SMC) || myDocument.Connector.FirmwareVersion == 0)
			{
				return;
			}
			string firmwareFile = this.GetFirmwareFile();
			string text = StringInsert.Get(myDocument.GetResourceString("norraRia_290"), new string[]
			{
				C_norraRia.GetFirmwareVersionAsString(myDocument.Settings.SMC),
				Path.GetFileName(firmwareFile)
			});
			// The entry is written before the file test, so a mismatch is recorded even when the
			// firmware file is missing.
			myInfoCenterChecker.SetInfoToInfoCenter("Firmware", text, text, C_norraRia.GetFirmwareVersionAsString(myDocument.Settings.SMC), InfoType.Error, false);
			// Goes on only if the firmware file exists and the entry just written is found;
			// IsExist returns -1 when the key is absent.
			if (!File.Exists(firmwareFile) || InfoCentrum.IsExist(C_norraRia.GetFirmwareVersionAsString(myDocument.Settings.SMC)) == -1)
			{
				return;
			}
			// Controllers reporting firmware below these thresholds, 143 on SMC5D_P32 or 131 on
			// SMC5D_M4, get a message and no automatic update.
			if ((myDocument.Connector.FirmwareVersion < 143 && myDocument.Connector.SMCSettings.SMCType == SMC.SMC5D_P32) || (myDocument.Connector.FirmwareVersion < 131 && myDocument.Connector.SMCSettings.SMCType == SMC.SMC5D_M4))
			{
				ShowOK("norraRia_267", 267, MessageBoxIcon.Exclamation);
				return;
			}
			// The prompt names the edition, the expected version and the file; answering No
			// returns with the error entry left in place.
			if (!ShowYesNo("norraRia_205", 205, new string[]
			{
				C_norraRia.GetName(SoftwareVersion),
				C_norraRia.GetFirmwareVersionAsString(myDocument.Settings.SMC),
				Path.GetFileName(firmwareFile)
			}, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1))
			{
				return;
			}
			using (DlgFirmwareUpdater dlgFirmwareUpdater = new DlgFirmwareUpdater(this))
			{
				// Unlike the manual path, the file is passed in and StartAutomatically is set
				// before the dialog is shown.
				dlgFirmwareUpdater.Init(myDocument.Connector, firmwareFile);
				dlgFirmwareUpdater.StartAutomatically = true;
				dlgFirmwareUpdater.ShowDialog(this);
				// The entry is removed only once the controller reports the expected, non-zero
				// version.
				if (myDocument.Connector.FirmwareVersion == C_norraRia.GetFirmwareVersion(myDocument.Settings.SMC) && myDocument.Connector.FirmwareVersion != 0)
				{
					this.InfoCentrum.Remove(C_norraRia.GetFirmwareVersionAsString(myDocument.Settings.SMC));
				}
			}
		}

		private string GetFirmwareFile()
		{
			if (myDocument.Connector.SMCSettings.SMCType == SMC.SMC5D_M4)
			{
				// Paths are built as the config firmware folder, a controller prefix, the expected
				// version number and a suffix; SMC5D_M4 always gets the PRO file.
				return new C_norraRia().GetConfigDirectory(SubDir) + "\\firmware\\smc5dm4v" + C_norraRia.GetFirmwareVersion(myDocument.Settings.SMC).ToString() + "PRO.fme";
			}
			string text = new C_norraRia().GetConfigDirectory(SubDir) + "\\firmware\\smc5dp32v" + C_norraRia.GetFirmwareVersion(myDocument.Settings.SMC).ToString() + "PRO.fme";
			if (this.SoftwareVersion.Version == SoftwareVersion.Vers.Standard_2xxx)
			{
				text = new C_norraRia().GetConfigDirectory(SubDir) + "\\firmware\\smc5dp32v" + C_norraRia.GetFirmwareVersion(myDocument.Settings.SMC).ToString() + "STD.fme";
			}
			if (this.SoftwareVersion.Version == SoftwareVersion.Vers.Student_2xxx)
			{
				text = new C_norraRia().GetConfigDirectory(SubDir) + "\\firmware\\smc5dp32v" + C_norraRia.GetFirmwareVersion(myDocument.Settings.SMC).ToString() + "ST.fme";
			}
			// The LAN test runs last and overrides the edition choice: a Student edition connected
			// over LAN first gets the ST file, then PRO_LAN replaces it.
			if (!myDocument.Connector.IsUSB)
			{
				text = new C_norraRia().GetConfigDirectory(SubDir) + "\\firmware\\smc5dp32v" + C_norraRia.GetFirmwareVersion(myDocument.Settings.SMC).ToString() + "PRO_LAN.fme";
			}
			return text;
		}

		private bool CheckSoftwareVersion()
		{
			// Returns true at once when the connector is disabled; otherwise mySoftwareRestart is
			// reset to -1 and set again only if the user agrees to restart.
			if (!myDocument.Connector.Enabled)
			{
				return true;
			}
			this.mySoftwareRestart = -1;
			SoftwareVersion softwareVersion = new SoftwareVersion();
			string name = "";
			// Connector versions map to editions and USB version numbers: 0 gives NorraRia_2xxx
			// with 0, 1 gives Standard_2xxx with 1, 2 gives Student_2xxx with 4, and 3 gives
			// Standard_2xxx with 3; any other value leaves name empty and Usb.Version unchanged.
			switch (myDocument.Connector.Version)
			{
			case 0:
				softwareVersion.Version = SoftwareVersion.Vers.NorraRia_2xxx;
				name = C_norraRia.GetName(softwareVersion);
				myDocument.Connector.SMCSettings.Usb.Version = 0;
				break;
			case 1:
				softwareVersion.Version = SoftwareVersion.Vers.Standard_2xxx;
				name = C_norraRia.GetName(softwareVersion);
				myDocument.Connector.SMCSettings.Usb.Version = 1;
				break;
			case 2:
				softwareVersion.Version = SoftwareVersion.Vers.Student_2xxx;
				name = C_norraRia.GetName(softwareVersion);
				myDocument.Connector.SMCSettings.Usb.Version = 4;
				break;
			case 3:
				softwareVersion.Version = SoftwareVersion.Vers.Standard_2xxx;
				name = C_norraRia.GetName(softwareVersion);
				myDocument.Connector.SMCSettings.Usb.Version = 3;
				break;
			}
			// SoftType 4 is compared as 4 / 2 = 2, so it matches connector version 2; other
			// SoftType values are compared directly.
			if (myDocument.Settings.SoftType == 4)
			{
				// Mismatches count only over USB; a LAN connection with a differing version still
				// returns true.
				if (myDocument.Connector.Version != myDocument.Settings.SoftType / 2 && myDocument.Connector.IsUSB)
				{
					if (this.ShowNewVersionStartNo("norraRia_246", 246, name, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1))
					{
						this.mySoftwareRestart = myDocument.Connector.Version;
					}
					return false;
				}
			}
			else if (myDocument.Connector.Version != myDocument.Settings.SoftType && myDocument.Connector.IsUSB)
			{
				if (this.ShowNewVersionStartNo("norraRia_246", 246, name, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1))
				{
					if (myDocument.Connector.Version == 2)
					{
						// The restart value for connector version 2 is doubled to 4, the SoftType
						// that matches it; for example SoftType 1 with connector version 2 over
						// USB sets mySoftwareRestart to 4.
						this.mySoftwareRestart = myDocument.Connector.Version * 2;
					}
					else
					{
						this.mySoftwareRestart = myDocument.Connector.Version;
					}
				}
				// A mismatch returns false whether or not the user chose the restart.
				return false;
			}
			return true;
		}

		private void BarButtonItemAboutItemClick(object sender, ItemClickEventArgs e)
		{
			// Hand-wheel input is turned off while the about window is shown and switched back on
			// afterward, regardless of its earlier state.
			myDocument.KeyExecutor.EnableHandWheel = false;
			new Above(this).Show();
			myDocument.KeyExecutor.EnableHandWheel = true;
		}

		private void BarButtonItemSendProblemItemClick(object sender, ItemClickEventArgs e)
		{
			new Backup();
			// Settings are written to config.xml in the current directory before the problem
			// dialog opens.
			SaveSettings(myDocument.CurrentDirectory + "\\config.xml", false);
			bool scoutIsEnable = this.IsScoutActivated();
			XtraFormProblem xtraFormProblem = new XtraFormProblem(this, scoutIsEnable);
			DialogResult dialogResult = xtraFormProblem.ShowDialog();
			bool flag = false;
			// Yes and No both go on to save the system, with Yes passed as true; any other result
			// does nothing more.
			if (dialogResult == DialogResult.Yes || dialogResult == DialogResult.No)
			{
				if (dialogResult == DialogResult.Yes)
				{
					flag = true;
				}
				if (xtraFormProblem.MemoEdit.Text.Length > 0)
				{
					// The description is written only when the memo is non-empty; File.CreateText
					// overwrites an existing description.txt in the parent directory.
					StreamWriter streamWriter = File.CreateText(myDocument.CurrentParentDirectory + "\\description.txt");
					streamWriter.Write(xtraFormProblem.MemoEdit.Text);
					streamWriter.Close();
				}
				this.SaveSystem(flag);
			}
		}

		private void barButtonItemRemoteMaintenance_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The helper executable is looked for next to the application's executable; any start
			// failure is shown with that path appended.
			string text = Path.GetDirectoryName(Application.ExecutablePath) + "\\TeamViewerQS.exe";
			try
			{
				Process.Start(text);
			}
			catch (Exception ex)
			{
				ShowOK(ex.Message + " (" + text + ").", MessageBoxIcon.Hand);
			}
		}

		private void barCheckItemSystemInfo_CheckedChanged(object sender, ItemClickEventArgs e)
		{
			// Checking shows the panel only when it is hidden; unchecking always hides it.
			if (barCheckItemSystemInfo.Checked)
			{
				if (dockPanelSystemInfo.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden)
				{
					dockPanelSystemInfo.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
					return;
				}
			}
			else
			{
				dockPanelSystemInfo.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
			}
		}

		private void barButtonItemUpgrade_ItemClick(object sender, ItemClickEventArgs e)
		{
			using (DlgFirmwareUpdater dlgUpgrader = new DlgFirmwareUpdater(this))
			{
				// Both controller types are given the PRO firmware file here, without the edition
				// and LAN variants that GetFirmwareFile chooses.
				if (myDocument.Connector.SMCSettings.SMCType == SMC.SMC5D_M4)
				{
					dlgUpgrader.Init(myDocument.Connector, new C_norraRia().GetConfigDirectory(SubDir) + "\\firmware\\smc5dm4v" + C_norraRia.GetFirmwareVersion(myDocument.Settings.SMC).ToString() + "PRO.fme");
				}
				else
				{
					dlgUpgrader.Init(myDocument.Connector, new C_norraRia().GetConfigDirectory(SubDir) + "\\firmware\\smc5dp32v" + C_norraRia.GetFirmwareVersion(myDocument.Settings.SMC).ToString() + "PRO.fme");
				}
				dlgUpgrader.ShowDialog(this);
			}
		}

		private void barButtonItemVersDiff_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Only the "pl-PL" culture gets the localized page; every other culture opens the
			// default page.
			if (myDocument.Settings.CultureName == "pl-PL")
			{
				Process.Start("https://vendor.example/pl/version-comparison/");
				return;
			}
			Process.Start("https://vendor.example/version-comparison/");
		}

		private void barButtonItemChangeVersion_ItemClick(object sender, ItemClickEventArgs e)
		{
			DlgVersionChanger dlgVersionChanger = new DlgVersionChanger(this);
			// The dialog starts at the current SoftType; a cancel or an unchanged choice leaves
			// everything as it is.
			dlgVersionChanger.Version = myDocument.Settings.SoftType;
			if (dlgVersionChanger.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			if (dlgVersionChanger.Version != myDocument.Settings.SoftType)
			{
				myDocument.Settings.SoftType = dlgVersionChanger.Version;
				// The new SoftType is saved before closing so it persists, and myRestartApp is set
				// before Close so code running during and after closing can read RestartApp.
				SaveSettings(myDocument.CurrentDirectory + "\\config.xml", false);
				this.myRestartApp = true;
				base.Close();
			}
		}

		public bool RestartApp
		{
			get
			{
				return this.myRestartApp;
			}
		}

		/// <summary>
		/// The info center is created on the first get and the same instance is returned on every
		/// later access.
		/// </summary>
		public DlgInfoCentrum InfoCentrum
		{
			get
			{
				if (this.myDlgInfoCentrum == null)
				{
					this.myDlgInfoCentrum = new DlgInfoCentrum(this);
				}
				return this.myDlgInfoCentrum;
			}
		}
	}
}
