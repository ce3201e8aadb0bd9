/*
 * Drives a material surface scan: set up through a dialog or start directly, move to the scan
 * zero, run the area scan, then store, export or load the scan data. The start goes through a
 * Location whose Ready status launches ScanArea. The scan's final status saves the result to
 * scan.xml, re-enables hood control, kills the runtime and raises OnFinalStatusEventHandler. A
 * tolerance overrun aborts, first lifting the swivel arm when it is used for scanning and then
 * reporting through the next Location status. The scan data is kept on the document, and the save,
 * export and load methods work on it there.
 */
using System.Windows.Forms;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.Events;
using De.Selmerex.NorraRia.SMC5D.Mill;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.NorraRia.SMC5D.Scan.Area;
using De.Selmerex.NorraRia.SMC5D.Scan.Area.Export;
using De.Selmerex.SMC5D.Basics;
using DevExpress.XtraEditors;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System;

namespace De.Selmerex.NorraRia.Creator.Move
{
   public class ScanMaterial
   {
      private NorraRiaDoc         myDocument;
      private NorraRiaApp         myParent;
      private ScanArea           myScanArea;
      /// <summary>
      /// Filter indices of the save dialog, numbered from 1 in the order of its Filter string; the
      /// automatic save after a scan uses the scan file case.
      /// </summary>
      private const int          _C_ScanFile = 1;
      private const int          _C_DXFFile = 2;
      private const int          _C_DinFile = 3;
      private const int          _C_TxtFile = 4;
      /// <summary>
      /// True when started through StartWithoutDlg; it suppresses the deviation message after the
      /// scan.
      /// </summary>
      private bool               myStartWithoutDlg;
      private Location           myLocation;
      /// <summary>
      /// Set when a tolerance overrun lifted the swivel arm, so the next Location status is handled
      /// as the abort instead of a scan start.
      /// </summary>
      private bool               mySwivelArmError;

      public delegate void StatusEventHandler(object source, StatusEventArgs e);
      public event StatusEventHandler OnFinalStatusEventHandler;


      public ScanMaterial(NorraRiaApp aParent)
      {
         myDocument = aParent.Document;
         myParent = aParent;
      }

      /// <summary>
      /// Each call builds a new Location and ScanArea and attaches the handlers to them.
      /// </summary>
      private void InitEvents()
      {
         myLocation = new Location(myParent, false, true);
         myLocation.OnStatusEventHandler += OnLocationEventHandler;

         myScanArea = new ScanArea(myParent);
         myScanArea.OnStatusEventHandler += OnStatusEventHandler;
         myScanArea.OnToleranceExceededEventHandler += OnScanAreaOnOnToleranceExceededEventHandler;
      }

      /// <summary>
      /// While mySwivelArmError is set, the status is not examined: the flag is cleared, the error
      /// is shown and the scan is aborted. A non-Ready status from the move switches motor power
      /// off and kills the runtime without raising the final event.
      /// </summary>
      private void OnLocationEventHandler(object source, StatusEventArgs e)
      {
         if (mySwivelArmError)
         {
            mySwivelArmError = false;
            myParent.ShowOK("norraRia_253", 211, MessageBoxIcon.Error);
            myDocument.RunTime.Kill();
            SendEvent(SMCStatus.Abort);
            return;
         }
         if (e.Status == SMCStatus.Ready)
         {
            myDocument.RunTime.Set(myScanArea);
            myScanArea.Start();
            return;
         }
         myLocation.SetMotorPowerOff();
         myDocument.RunTime.Kill();
      }

      private void OnStatusEventHandler(object source, StatusEventArgs e)
      {
         switch (e.Status)
         {
         case SMCStatus.Ready:
            // The result replaces the document's scan data before the automatic save.
            myDocument.ScanData = myScanArea.GetResult();
            if (!myStartWithoutDlg)
            {
               ShowDeviation();
            }
            // Always written as XML to scan.xml in the current directory, whatever format the save
            // dialog would choose.
            Save(myDocument.CurrentDirectory + @"\" + "scan.xml", _C_ScanFile);
            break;
         case SMCStatus.StopZAchieved:
            myParent.ShowOK("norraRia_211", 211, new []{ myParent.Document.CoordinateAdmin.GetAbsolutZ().ToString(), myParent.Document.Settings.SMC.AxisZ.Monitoring.MinPos.ToString() }, MessageBoxIcon.Error);
            break;
         default:
            myParent.ShowEnergencyError("Scan area canceled", e.Status);
            break;
         }
         // These closing steps run for every status, so hood control is restored and listeners
         // hear the outcome.
         myParent.Document.Settings.SMC.HoodControl.DisableTemporarilyIf3DScan(false);
         myDocument.RunTime.Kill();
         SendEvent(e.Status);
      }

      private void OnScanAreaOnOnToleranceExceededEventHandler()
      {
         // When the swivel arm is used for material scans, it is lifted and the abort is deferred
         // to the Location handler; otherwise the scan aborts at once.
         if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On && myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.ForMaterialScanUse)
         {
            mySwivelArmError = true;
            myLocation.SetSwivelArmUp(false);
         }
         else
         {
            myParent.ShowOK("norraRia_253", 211, MessageBoxIcon.Error);
            myParent.Document.Settings.SMC.HoodControl.DisableTemporarilyIf3DScan(false);
            myDocument.RunTime.Kill();
            SendEvent(SMCStatus.Abort);
         }
      }

      public void ShowDeviation()
      {
         // At least four points are needed; with three or fewer points no deviation is shown.
         if (myDocument.ScanData != null && myDocument.ScanData.ScanList.Count >= 4)
         {
            var scanDeviation = new ScanDeviation(myDocument.ScanData);
            myParent.ShowOK("norraRia_27", 27, string.Empty, scanDeviation.GetDeviation().ToString(), MessageBoxIcon.Asterisk);
         }
      }

      public void Create()
      {
         using (DlgScan lDlgScan = new DlgScan(myParent))
         {
            myDocument.Dialog.UpdateToDlgScan(lDlgScan);
            DialogResult lDlgRes = lDlgScan.ShowDialog();
            // Yes applies the settings and also starts the scan; OK only applies them; any other
            // result leaves the settings and events untouched.
            if (lDlgRes == DialogResult.OK || lDlgRes == DialogResult.Yes)
            {
               myDocument.Dialog.UpdateFromDlgScan(lDlgScan);
               InitEvents();
            }

            // The program view is redrawn whatever the dialog result was.
            myDocument.CncEditor.View.Draw(De.Selmerex.Editor.View.Drawing.Progamm);
            if (lDlgRes == DialogResult.Yes)
            {
               if (!myParent.IsConnectorStatusOK())
               {
                  return;
               }

               // The scan is refused when CancelBecauseInput3On reports true for the document's
               // connector, and the message configured in the settings is shown.
               if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.CancelBecauseInput3On(myParent.Document.Connector))
               {
                  myParent.ShowOK(myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.Message, MessageBoxIcon.Error);
                  return;
               }
               myStartWithoutDlg = false;
               myDocument.RunTime.AfterEndDialogStatusDefault = false;
               myLocation.MoveScanZero();
            }
         }
      }

      public bool StartWithoutDlg()
      {
         if (!myParent.IsConnectorStatusOK())
         {
            return false;
         }

         if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.CancelBecauseInput3On(myParent.Document.Connector))
         {
            myParent.ShowOK(myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.Message, MessageBoxIcon.Error);
            return false;
         }
         InitEvents();
         myStartWithoutDlg = true;
         myDocument.RunTime.AfterEndDialogStatusDefault = false;
         myLocation.MoveScanZero();
         return true;
      }

      public void Save()
      {
         // Missing or empty scan data shows a message and opens no file dialog.
         if (myDocument.ScanData == null || myDocument.ScanData.ScanList.Count == 0)
         {
            myParent.ShowOK("norraRia_75", 75, MessageBoxIcon.Asterisk);
            return;
         }

         XtraSaveFileDialog lSaveFileDialog = new XtraSaveFileDialog();
         lSaveFileDialog.AddExtension = true;
         lSaveFileDialog.Filter = "Scan data (*.scan)|*.scan|DXF (*.dxf)|*.dxf|Din66025 (*.nc)|*.nc|Textdatei (*.txt)|*.txt";
         if (lSaveFileDialog.ShowDialog(myParent) == DialogResult.OK)
         {
            if (myDocument.ScanData != null)
            {
               try
               {
                  // FilterIndex selects the format: 1 scan XML, 2 DXF, 3 DIN 66025, 4 text; any
                  // other index writes nothing.
                  Save(lSaveFileDialog.FileName, lSaveFileDialog.FilterIndex);
               }
               catch (Exception lFileErr)
               {
                  myParent.ShowOK("norraRia_19", 19, new []{ lSaveFileDialog.FileName, lFileErr.Message }, MessageBoxIcon.Error);
               }
            }
         }
      }
      public void Load()
      {
         XtraOpenFileDialog lOpenFileDialog = new XtraOpenFileDialog();
         if (myParent.Document.Settings.BaseDirectory.Use && Directory.Exists(myParent.Document.Settings.BaseDirectory.Directory))
         {
            lOpenFileDialog.InitialDirectory = myParent.Document.Settings.BaseDirectory.Directory;
         }
         lOpenFileDialog.Multiselect = false;
         lOpenFileDialog.CheckFileExists = true;
         lOpenFileDialog.Filter = "Scan data (*.scan)|*.scan";
         if (lOpenFileDialog.ShowDialog(myParent) == DialogResult.OK)
         {
            Load(lOpenFileDialog.FileName, true);
         }
      }

      /// <summary>
      /// Deserializes ScanData XML with DTD processing prohibited and no resolver. On success, it
      /// sets the document's scan data and the editor's scan settings and redraws. Exceptions are
      /// caught and reported only when aShowMessage is true.
      /// </summary>
      public void Load(string aFullPath, bool aShowMessage)
      {
         XmlTextReader xmlT = null;
         try
         {
            XmlSerializer xs = new XmlSerializer(typeof(ScanData));
            xmlT = new XmlTextReader(aFullPath);
            xmlT.DtdProcessing = DtdProcessing.Prohibit;
            xmlT.XmlResolver = null;
            ScanData lScanData = xs.Deserialize(xmlT) as ScanData;
            myDocument.ScanData = lScanData;
            myDocument.CncEditor.Settings.ScanSettings = myDocument.ScanData.ScanSettings;
            myDocument.CncEditor.View.Draw(De.Selmerex.Editor.View.Drawing.Progamm);
            if (aShowMessage)
            {
               myParent.ShowOK("norraRia_66", 66, Path.GetFileName(aFullPath), MessageBoxIcon.Asterisk);
            }
         }
         catch(Exception err)
         {
            if (aShowMessage)
            {
               myParent.ShowOK("norraRia_15", 15, new []{ aFullPath, err.Message }, MessageBoxIcon.Error);
            }
         }
         finally
         {
            // The reader is closed in finally, so a failed load does not leave the file open.
            if (xmlT != null)
            {
               xmlT.Close();
            }
         }
      }

      /// <summary>
      /// The event is raised only when a handler is attached.
      /// </summary>
      private void SendEvent(SMCStatus aStatus)
      {
         if (OnFinalStatusEventHandler != null)
         {
            StatusEventArgs lArgs = new StatusEventArgs(aStatus);
            OnFinalStatusEventHandler(this, lArgs);
         }
      }

      private void Save(string aFullPath, int aFilter)
      {
         switch (aFilter)
         {
         case _C_ScanFile:
            XmlSerializer xs = new XmlSerializer(typeof(ScanData));
            // A null encoding makes XmlTextWriter write UTF-8.
            XmlTextWriter xmlT = new XmlTextWriter(aFullPath, null);
            xmlT.Formatting = Formatting.Indented;
            xs.Serialize(xmlT, myDocument.ScanData);
            xmlT.Close();
            break;
         case _C_DXFFile:
            DXFPublisher lDXFPublisher = new DXFPublisher(myParent);
            lDXFPublisher.Save(aFullPath, myDocument.ScanData);
            break;
         case _C_DinFile:
            DinPublisher lDinPublisher = new DinPublisher(myParent);
            lDinPublisher.Save(aFullPath, myDocument.ScanData);
            break;
         case _C_TxtFile:
            TextPublisher lTxtPublisher = new TextPublisher();
            lTxtPublisher.Save(aFullPath, myDocument.ScanData);
            break;
         default:
            break;
         }
      }

   }
}
