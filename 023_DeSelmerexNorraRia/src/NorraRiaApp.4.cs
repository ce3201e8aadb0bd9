/*
 * Hosts a network server for a phone remote-control app and connects its events to the main form.
 * InitServer gets the module from the service locator, subscribes the handlers, creates the device
 * state and then starts the server. The handlers for raw data, client readiness and manual moves
 * are moved onto the form's thread with BeginInvoke, and button presses are moved there as a task
 * on myUIScheduler. The connect, disconnect, working-mode and command handlers run on the raising
 * thread and update settings, the job or files directly. The logging members accept messages and
 * do nothing with them.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using norraRia.cncDroid.Interop;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.SMC5D;
using DevExpress.XtraBars.ToolbarForm;

namespace De.Selmerex.NorraRia {
    /// <summary>
    /// Direkte Befehle am Gerät aus dem Programm und über die EthernetSchnittstelle
    /// </summary>
    public partial class NorraRiaApp : ToolbarForm, I_Runtime, norraRia.easyMarker.Interop.IeMMachine, InorraRiaStateProvider, ICommunicationLogger, ISLib.Drawing.RenderSystem.ILogger {

        /// <summary>
        /// Startet oder stoppt den Server
        /// Für Direktsteuerung mit CncDroid für Android
        /// </summary>
        /// <param name="aOn"></param>
        public void InitServer(bool aOn) {
            // Nothing happens when aOn is false or a state already exists. The non-null
            // myCurrentState therefore marks the server as started, and a second call cannot
            // subscribe every handler twice.
            if (aOn && myCurrentState == null) {
                myIModule = ServiceLocator.Instance.GetInstance<IcncDroidModule>();
                myIModule.InitModule(new C_norraRia().GetConfigDirectory(SubDir), this, this);
                myIModule.ClientConnected += _module_ClientConnected;
                myIModule.ClientReady += _module_ClientReady;
                myIModule.ClientDisconnected += _module_ClientDisconnected;
                myIModule.ExecuteFunctionRequested += _module_ExecuteFunctionRequested;
                myIModule.ManualMoveStateChanged += _module_ManualMoveStateChanged;
                myIModule.WorkingModeActionChanged += _module_WorkingModeActionChanged;
                myIModule.CommandsRecevied += _module_CommandsRecevied;
                myIModule.RawDataReceivedFromClient += _module_RawDataReceivedFromClient;
                myIModule.RawDataSentToClient += _module_RawDataSentToClient;
                // The state is created and set to Idle before StartServer, so GetCurrentState no
                // longer returns null once clients can connect.
                myCurrentState = new norraRiaState();
                ((norraRiaState)myCurrentState).WorkingMode = WorkingMode.Idle;
                myIModule.StartServer();
            }
        }

        /// <summary>
        /// Nachricht der CncDroid-App wurde gesendet
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _module_RawDataSentToClient(object sender, RawDataSentTocncDroidClientEventArgs e) {
            // The module may raise this from its own thread, so BeginInvoke queues the call on the
            // form's thread without blocking the sender.
            if (InvokeRequired) BeginInvoke(new Action<IcncDroidClient, byte[], int>(rawDataSent), e.Client, e.AttemptedDataToSend, e.ActualBytesSent);
            else this.rawDataSent(e.Client, e.AttemptedDataToSend, e.ActualBytesSent);
        }

        private void rawDataSent(IcncDroidClient client, byte[] dataToSent, int actualBytesSent) {
        }

        /// <summary>
        /// In der CncDroid-App wurde eine Aktion ausgeloest
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _module_RawDataReceivedFromClient(object sender, RawDataReceivedFromcncDroidClientEventArgs e) {
            // This uses the same marshalling pattern as the send notification: it is queued when
            // off the form's thread and called directly otherwise.
            if (InvokeRequired) BeginInvoke(new Action<IcncDroidClient, byte[]>(rawDataRecevied), e.Client, e.DataRecevied);
            else this.rawDataRecevied(e.Client, e.DataRecevied);
        }

        private void rawDataRecevied(IcncDroidClient client, byte[] data) {
        }

        /// <summary>
        /// Objekt für Modulspezifische Methodenaufrufe
        /// </summary>
        public norraRia.cncDroid.Interop.IcncDroidModule IcncDroidModule => myIModule;

        /// <summary>
        /// Meldet dem ersten Client das Ende des Auftrags
        /// </summary>
        public void SendFinishJobMessage() {
            // Only the first entry in the client list gets the message. Without an initialized
            // module or with an empty list, nothing is sent.
            if (IcncDroidModule != null && Document.Settings.ServerSettings.Clients.Count > 0) {
                // The settings entry keeps the client as a plain object, so it is cast back to the
                // module's client interface here.
                IcncDroidClient client = (IcncDroidClient)Document.Settings.ServerSettings.Clients[0].Client;
                IcncDroidModule.ShowMessageBox(client, Text, myDocument.GetResourceString("norraRia_244"), "Ok", "", "", "", -1, PlaySoundType.Info, false);
            }
        }

        /// <summary>
        /// Fügt einen Client hinzu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _module_ClientConnected(object sender, cncDroidClientConnectedEventArgs e) {
            // The admin flag depends only on whether the list is empty at the moment of
            // connection. The first client into an empty list becomes admin, and later ones do
            // not.
            bool AdminClient = false;
            if (myDocument.Settings.ServerSettings.Clients.Count == 0) {
                AdminClient = true;
            }
            myDocument.Settings.ServerSettings.Clients.Add(
                new De.Selmerex.NorraRia.Settings.ClientName {
                    AdminClient = AdminClient,
                    Client = e.Client,
                    Name = e.Client.ToString(),
                    Info = "Client " + e.Client?.ToString() + " from " + e.Client.ClientAddress + ":" + e.Client.ClientPort.ToString()
                }
            );
            // ClientsUpdated tells other code that the list changed. This handler is not
            // marshalled and edits the settings on the raising thread.
            myDocument.Settings.ServerSettings.ClientsUpdated = true;
        }

        /// <summary>
        /// Entferne einen Client
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _module_ClientDisconnected(object sender, cncDroidClientDisconnectedEventArgs e) {
            // The settings object decides how the entry is found and removed. Whether the next
            // connecting client becomes admin depends on the list ending up empty.
            myDocument.Settings.ServerSettings.RemoveClientFromList(e.Client);
        }

        /// <summary>
        /// Versand der verfügbaren Funktionen und Geschwindigkeiten
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _module_ClientReady(object sender, cncDroidClientReadyEventArgs e) {
            if (InvokeRequired) BeginInvoke(new Action<IcncDroidClient>(clientReady), e.Client);
            else this.clientReady(e.Client);
        }

        private void clientReady(IcncDroidClient client) {
            // The function names for keypad slots 1 to 4 are sent in this order. The app's
            // zero-based button index therefore matches slot index plus one, which
            // _module_ExecuteFunctionRequested relies on.
            myIModule.SendAvailableFunctions(client, new string[] {
                myDocument.Settings.Keypad.GetCncDroidFunctionName(myDocument, 1),
                myDocument.Settings.Keypad.GetCncDroidFunctionName(myDocument, 2),
                myDocument.Settings.Keypad.GetCncDroidFunctionName(myDocument, 3),
                myDocument.Settings.Keypad.GetCncDroidFunctionName(myDocument, 4)
            }, false);
            // The speed names are sent in list order. Their positions are the speed ids that come
            // back in ManualMoveStateChanged.
            myIModule.SendAvailableManualMoveSpeeds(client, myDocument.Settings.ServerSettings.GetSpeedNames(), false);
        }

        /// <summary>
        /// Bricht den laufenden Auftrag ab oder hält ihn an
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _module_WorkingModeActionChanged(object sender, WorkingModeActionChangedArgs e) {
            // Only abort and pause are acted on, and every other action falls to the empty
            // default.
            switch (e.Action) {
                case WorkingModeAction.AbortProcessing:
                    AbortJob();
                    break;
                case WorkingModeAction.Pause:
                    myDocument.RunTime.Pause();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Manuelles Bewegen des Geräts
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _module_ManualMoveStateChanged(object sender, ManualMoveStateChangedArgs e) {
            if (InvokeRequired) BeginInvoke(new Action<IcncDroidClient, ManualMoveState, ManualMoveDir, byte>(ManualMoveStateChanged), e.Client, e.State, e.MoveDir, e.SpeedId);
            else this.ManualMoveStateChanged(e.Client, e.State, e.MoveDir, e.SpeedId);
        }

        private void ManualMoveStateChanged(IcncDroidClient client, ManualMoveState aState, ManualMoveDir aMoveDir, byte aSpeed) {
            // The speed id indexes the ManualSpeed list, and an id outside the list falls back to
            // 0.1. For example, with three entries an id of 2 uses the third speed, while an id of
            // 3 uses 0.1.
            if (myDocument.Settings.ServerSettings.ManualSpeed.Count > aSpeed)
                manualMoveControl.GlobSpeed = myDocument.Settings.ServerSettings.ManualSpeed[aSpeed].Speed;
            else
                manualMoveControl.GlobSpeed = 0.1M;

            // Release always stops movement, whatever direction comes with it. Otherwise each
            // direction calls the matching axis-and-sign move method.
            if (aState == ManualMoveState.Release)
                manualMoveControl.MoveStop();
            else if (aMoveDir == ManualMoveDir.Right)
                manualMoveControl.MoveXP();
            else if (aMoveDir == ManualMoveDir.Left)
                manualMoveControl.MoveXM();
            else if (aMoveDir == ManualMoveDir.Fw)
                manualMoveControl.MoveYM();
            else if (aMoveDir == ManualMoveDir.Ba)
                manualMoveControl.MoveYP();
            else if (aMoveDir == ManualMoveDir.RightFw)
                manualMoveControl.MoveXPYP();
            else if (aMoveDir == ManualMoveDir.LeftFw)
                manualMoveControl.MoveXMYP();
            else if (aMoveDir == ManualMoveDir.LeftBa)
                manualMoveControl.MoveXMYM();
            else if (aMoveDir == ManualMoveDir.RightBa)
                manualMoveControl.MoveXPYM();
            else if (aMoveDir == ManualMoveDir.Up)
                manualMoveControl.MoveZP();
            else {
                // Down and any direction not matched above both end here. In both cases GlobSpeed
                // is set to -1 after the optional Z-minus move.
                if (aMoveDir == ManualMoveDir.Down)
                    manualMoveControl.MoveZM();
                manualMoveControl.GlobSpeed = -1;
            }
        }

        /// <summary>
        /// Einer der Buttons kann gedrückt werden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _module_ExecuteFunctionRequested(object sender, ExecuteFunctionEventArgs e) {
            // The task is scheduled on myUIScheduler, so the key runs on the form's thread while
            // the module's thread returns at once. The null state argument is not used.
            Task.Factory.StartNew(state => {
                // The zero-based button index becomes a one-based key number. For example,
                // ButtonId 0 runs key 1 and ButtonId 3 runs key 4.
                myDocument.KeyExecutor.ExecuteCncDroidKey((byte)(e.ButtonId + 1));
            }, null, CancellationToken.None, TaskCreationOptions.None, myUIScheduler);
        }

        /// <summary>
        /// Anweisungen der CncDroid-App empfangen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _module_CommandsRecevied(object sender, CommandsReceviedArgs e) {
            // The received command text is stored as a file whose name comes from the client,
            // placed inside the configured server directory.
            try {
                // GetFullPath resolves relative segments. The trailing separator makes the prefix
                // check match the directory itself and not a sibling such as "Jobs2" next to
                // "Jobs".
                string baseDir = System.IO.Path.GetFullPath(myDocument.Settings.ServerSettings.Directory + "\\");
                string target = System.IO.Path.GetFullPath(myDocument.Settings.ServerSettings.Directory + "\\" + e.FileName);
                // A name that resolves outside the directory, such as "..\x.txt", is dropped
                // silently. An empty name resolves to the directory itself and fails the length
                // test. The comparison ignores case, as Windows paths do.
                if (target.Length <= baseDir.Length || !target.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                    return;
                // WriteAllText creates the file or replaces an existing one completely.
                System.IO.File.WriteAllText(target, e.Commands);
            } catch (Exception ex) {
                // Any failure, such as invalid characters or a locked file, is reported with the
                // file name and exception message, and nothing is rethrown to the module.
                ShowOK("norraRia_19", 19, new[] { e.FileName, ex.Message }, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Liefert den aktuellen Status des Geräts
        /// </summary>
        /// <returns></returns>
        public norraRiaState GetCurrentState() {
            // This returns null until InitServer has created the state.
            return (norraRiaState)myCurrentState;
        }

        /// <summary>
        /// Fehlermeldung des Kommunikationsmoduls, wird nicht ausgewertet
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="ex"></param>
        public void Error(string msg, Exception ex = null) {
        }

        /// <summary>
        /// Info des Kommunikationsmoduls, wird nicht ausgewertet
        /// </summary>
        /// <param name="msg"></param>
        public void Info(string msg) {
        }

        /// <summary>
        /// Warnung des Kommunikationsmoduls, wird nicht ausgewertet
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="ex"></param>
        public void Warn(string msg, AggregateException ex = null) {
        }

        /// <summary>
        /// The formatted variants, like the other logging members, discard their arguments without
        /// formatting them.
        /// </summary>
        public void ErrorFormat(string format, params object[] args) {
        }

        public void WarnFormat(string format, params object[] args) {
        }

        public void InfoFormat(string format, params object[] args) {
        }

        /// <summary>
        /// The designer's component container is released only on explicit disposal, and base
        /// disposal runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
