/*
 * Runs the main window's timers, hardware and keyboard input, and toolbar and menu handlers.
 * TimerStatusTick runs repeatedly. It refreshes window state, coordinates and job info. While no
 * job runs, it switches the spindle off on open hoods or emergency inputs and limits handwheel
 * speed. TimerConnectTick checks the connection and shows blocking wait dialogs, and
 * timerCheckBegin runs once at startup for version, firmware, tool and reference checks.
 * NorraRiaApp_Load starts the connect and status timers last. Each ticking timer guards itself
 * against re-entry with a flag, and handwheel changes are compared with the last settings sent so
 * they are sent only once per change.
 */
#define _Documentation
#define _showField

using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.IO;
using System.Resources;
using System.Windows.Forms;

using System.Threading.Tasks;
using System.Reflection;

using De.Selmerex.Editor;
using De.Selmerex.Editor.Selector;
using De.Selmerex.Editor.View;

using De.Selmerex.SMC5D.Settings;

using norraRia.cncDroid.Interop;


namespace De.Selmerex.NorraRia
{
    /// <summary>
    /// Description of NorraRiaApp.
    /// </summary>
    public partial class NorraRiaApp : DevExpress.XtraBars.ToolbarForm.ToolbarForm, SMC5D.I_Runtime, norraRia.easyMarker.Interop.IeMMachine, norraRia.cncDroid.Interop.InorraRiaStateProvider, norraRia.cncDroid.Interop.ICommunicationLogger, ISLib.Drawing.RenderSystem.ILogger
    {

        #region Timer-Ereignis... [ WindowUpdate ()]
        /// <summary>
        /// Statusabfrage im Sekundenabstan... Performance muß aber gegebenen sein
        /// </summary>
        private void TimerStatusTick(object sender,EventArgs e)
        {
            // RunTime.Check runs before the re-entry guard, so it executes on every tick, even
            // while an earlier tick is still inside this method.
            myDocument.RunTime.Check();

            // The lock makes the test and set of myIsTimerStatusTick one step. A tick that arrives
            // while the flag is still set returns at once and does nothing more.
            lock (LockThis)
            {
                if (myIsTimerStatusTick)
                    return;
                
                myIsTimerStatusTick = true;
            }

            // WindowCheckUpdate runs before the Enabled test below because the test must see
            // whether the timer was switched off during that update.
            WindowCheckUpdate();

            // Wurde der Timer während die Windows-Infos bearbeitet werden deaktiviert, dann:
            if (!timerStatus.Enabled)
            {
                // The flag must be cleared on every return path; if it stays set, every later tick
                // leaves at the guard above.
                myIsTimerStatusTick = false;
                return;
            }

            // Stop, wenn Handrad viel gedreht und in restricted area kommt. Damit ist langsames Positionieren
            // möglich.
            if (myDocument.Connector.IsMoveByHandwheel())
            {
                // The restricted area check runs only while the machine is moved by the handwheel,
                // using the connector's current global position.
                RestrictedArea tNewRestrictedArea = myMonitoring.InRestrictedArea(myDocument.Connector.GlobPosition);
                // The move is stopped only if an area was found, that area is switched on, and its
                // Allow byte does not pass ControlByte.IsOne with value 2. An area that allows
                // this value lets the handwheel move on.
                if ((tNewRestrictedArea != null)
                    && (tNewRestrictedArea.On)
                    && (!De.Selmerex.SMC5D.Basics.ControlByte.IsOne(2, tNewRestrictedArea.Allow))
                    )
                {
                    // Wenn Position erreicht, dann Info an den Anwender
                    myDocument.Connector.Abort();
                    // The shown message is the resource text followed directly by the area's own
                    // Text. The connector was already aborted, so the dialog only informs the
                    // user.
                    ShowOK(myDocument.GetResourceString("norraRia_172") + tNewRestrictedArea.Text, MessageBoxIcon.Hand);
                }
            }

            // Koordinaten
            myDocument.CoordinateAdmin.UpdateCoordinates();

            // Info-Center
            myInfoCenterRemember.UpdateRemember();
            // WorkInfo receives the whole form so it can read the current state for the info
            // display.
            WorkInfo.Update(this);

            // The spindle and handwheel safety rules below apply only while the connector is
            // enabled and no job is running. During a run this block is skipped entirely.
            if (!(myDocument.Connector.IsRun())
                && (myDocument.Connector.Enabled))
            {
                // Check, daß Spindel aus ist...
                if (myDocument.Connector.IsSpindleOn())
                {
                    // These lists are filled by InputChecker from the connector's inputs and may
                    // be empty but are used as lists without null tests.
                    System.Collections.Generic.List <De.Selmerex.SMC5D.Settings.HoodSettings> tList;
                    System.Collections.Generic.List<De.Selmerex.SMC5D.Settings.EmergencySettings> tListFire;

                    // Tür auf
                    tList = De.Selmerex.SMC5D.Basics.InputChecker.IsHoodOpen(myDocument.Connector);
                    // Any open hood switches the spindle pin off on module SMC5DMod0InOut,
                    // whatever the hood's other settings are.
                    if (tList.Count > 0)
                    {
                        new De.Selmerex.SMC5D.Basics.Switch(myDocument.Connector).SetPin(
                            myDocument.Connector.SMCSettings.Spindle,
                            De.Selmerex.SMC5D.Basics.Module.SMC5DMod0InOut,
                            false);

                        string tText;
                        // HoodControl builds one message for the open hoods in the list. If that
                        // text is empty, the fixed resource message 1008 is shown instead, so the
                        // user always gets a notice.
                        tText = myDocument.Connector.SMCSettings.HoodControl.GetMessages(tList);
                        if (tText.Length > 0)
                        {
                            ShowOK(tText, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            ShowOK("stepcontrol_1008", 1008, MessageBoxIcon.Hand);
                        }
                    }

                    // Z-Fire, Overheat...

                    tListFire = De.Selmerex.SMC5D.Basics.InputChecker.IsInputEmergency(myDocument.Connector);
                    // Every emergency entry that is marked neither IfMilling nor ReduceJobSpeed
                    // switches the spindle off and shows its own text. With two such entries the
                    // pin is set twice and two messages appear. An entry with empty text switches
                    // the spindle off silently.
                    for (int i = 0; i < tListFire.Count; i++)
                    {
                        if (!(tListFire[i].IfMilling) && (!(tListFire[i].ReduceJobSpeed)))
                        {
                            new De.Selmerex.SMC5D.Basics.Switch(myDocument.Connector).SetPin(
                                myDocument.Connector.SMCSettings.Spindle,
                                De.Selmerex.SMC5D.Basics.Module.SMC5DMod0InOut,
                                false);
                            string tText = tListFire[i].Text;
                            if (tText.Length > 0)
                            {
                                ShowOK(tText, MessageBoxIcon.Hand);
                            }
                        }
                    }

                }

                // Handwheel limits are managed only after a reference run exists on the connector.
                // This block runs whether or not the spindle was on.
                if (myDocument.Connector.ReferenceCreated)
                {
                    // tOpen becomes true when any hood is open or when any emergency entry that is
                    // not marked IfMilling is present. ReduceJobSpeed plays no part here, unlike
                    // the spindle check above.
                    bool tOpen = false;
                    // Handrad ...
                    System.Collections.Generic.List<De.Selmerex.SMC5D.Settings.HoodSettings> tListHood;
                    System.Collections.Generic.List<De.Selmerex.SMC5D.Settings.EmergencySettings> tListEmergency;
                    // Both lists are read again here, independent of the spindle branch above, so
                    // the current input state is used.
                    tListHood = De.Selmerex.SMC5D.Basics.InputChecker.IsHoodOpen(myDocument.Connector);
                    if (tListHood.Count > 0)
                    {
                        tOpen = true;
                    }
                    tListEmergency = De.Selmerex.SMC5D.Basics.InputChecker.IsInputEmergency(myDocument.Connector);
                    if (tListEmergency.Count > 0)
                    {
                        for (int i = 0; i < tListEmergency.Count; i++)
                        {
                            if (!(tListEmergency[i].IfMilling))
                            {
                                tOpen = true;
                            }
                        }
                    }
                    if (tOpen)
                    {
                        // tHood ends as the last open hood only if every open hood allows reduced
                        // speed and the handwheel. A hood with a move input must also have that
                        // input on. The first hood failing any rule sets tHood to null and ends
                        // the loop. If tOpen came only from emergency inputs, the hood list is
                        // empty and tHood stays null.
                        HoodSettings tHood = null;
                        for (int i = 0; i < tListHood.Count; i++)
                        {
                            if (
                                (!(tListHood[i].ReduceSpeedIfHoodOpen))
                                || (!(tListHood[i].AllowHandwheel))
                                || ((tListHood[i].AllowMoveInputNumber) && (!(myDocument.Connector.IsInputModOn(tListHood[i].InputMove,tListHood[i].InvertMove,tListHood[i].Module))))
                                )
                            {
                                tHood = null;
                                break;
                            }
                            tHood = tListHood[i];
                        }

                        // While anything is open, the value 1 is set in the stored handwheel
                        // Option. The else branch below removes it again. The stored settings
                        // therefore carry this value exactly while the open state lasts.
                        if (!De.Selmerex.SMC5D.Basics.ControlByte.IsOne(
                            (byte)1,
                            myDocument.Settings.SMC.HandWheelSettings.Option))
                        {

                            myDocument.Settings.SMC.HandWheelSettings.Option 
                                |= 1;
                        }

                        De.Selmerex.SMC5D.Settings.HandWheelSettings tNew;
                        // A clone is changed so the stored handwheel settings keep their
                        // configured speeds. Only the copy sent to the connector is limited.
                        tNew = myDocument.Settings.SMC.HandWheelSettings.Clone();
                        if (tHood != null)
                        {
                            // Wichtig Kalibrierung des Handrads! Sollen Verlangsamt werden
                            tNew.Option -= 1;
                            // Each axis maximum is capped at the hood's SpeedOff. With MaxSpeedXY
                            // 50 and SpeedOff 10, the copy gets 10. A MaxSpeedZ of 5 stays 5
                            // because it is already lower.
                            if (tNew.MaxSpeedXY > (decimal)tHood.SpeedOff)
                            {
                                tNew.MaxSpeedXY = (decimal)tHood.SpeedOff;
                            }
                            if (tNew.MaxSpeedZ > (decimal)tHood.SpeedOff)
                            {
                                tNew.MaxSpeedZ = (decimal)tHood.SpeedOff;
                            }
                            if (tNew.MaxSpeedA > (decimal)tHood.SpeedOff)
                            {
                                tNew.MaxSpeedA = (decimal)tHood.SpeedOff;
                            }
                            if (tNew.MaxSpeedB > (decimal)tHood.SpeedOff)
                            {
                                tNew.MaxSpeedB = (decimal)tHood.SpeedOff;
                            }

                        }

                        // Settings are sent only when they differ, by Equals, from the last copy
                        // sent. This avoids sending the same handwheel settings on every tick
                        // while the hood stays open.
                        if ((myHandWheelSettingsLast == null) || (!(myHandWheelSettingsLast.Equals(tNew))))
                        {
                            myHandWheelSettingsLast = tNew;
                            myDocument.Connector.SetHandwheelSettings(tNew);
                        }
                    }
                    else
                    {
                        // When nothing is open any longer, the value 1 is removed and the
                        // unchanged stored settings are sent once. Resetting
                        // myHandWheelSettingsLast to null makes the next open state send its copy
                        // even if it equals the previous one.
                        if (De.Selmerex.SMC5D.Basics.ControlByte.IsOne(
                            (byte)1,
                            myDocument.Settings.SMC.HandWheelSettings.Option))
                        {
                            myDocument.Settings.SMC.HandWheelSettings.Option
                                -= 1;
                            myDocument.Connector.SetHandwheelSettings(myDocument.Settings.SMC.HandWheelSettings);
                            myHandWheelSettingsLast = null;
                        }
                    }
                }
            }

            // The key executor's tool strip is refreshed on every completed tick, including ticks
            // during a running job.
            myDocument.KeyExecutor.InitToolStrip();

            // This is the normal exit; clearing the flag here lets the next tick pass the guard.
            myIsTimerStatusTick = false;
        }
        #endregion Timer-Ereignis
        #region Timer-Ereignis... [ CheckConnect()]
        /// <summary>
        /// The timer is switched off for the whole body because ShowDialog runs a modal message
        /// loop in which this timer would keep ticking. Without this step, ticks would pile up
        /// during a wait dialog.
        /// </summary>
        private void TimerConnectTick(object sender,EventArgs e)
        {
            if (timerConnect.Enabled)
            {
                timerConnect.Enabled = false;
                if (CheckConnect())
                {
                    // Each dialog field also serves as a guard, so the same wait dialog cannot
                    // open twice. It is set back to null only after the dialog closes. Joystick
                    // and handwheel emergencies abort the job before the dialog opens.
                    if (myDocument.Connector.IsJoystickEmergencyMade && (myDlgWaitJoystickEmergency == null))
                    {
                        AbortJob();
                        
                        Logger.Info("JoystickKeyPressed: " + De.Selmerex.SMC5D.Basics.HardwareKey.JoystickEmergencyMade.ToString());
                        myDlgWaitJoystickEmergency = new Dialog.Move.DlgWaitJoystickEmergency(this);
                        myDlgWaitJoystickEmergency.ShowDialog(this);
                        myDlgWaitJoystickEmergency = null;
                    }
                    if (myDocument.Connector.IsHandWheelEmergencyMade && (myDlgWaitHandwheelEmergency == null))
                    {
                        AbortJob();

                        Logger.Info("HandWheelKeyPressed: " + De.Selmerex.SMC5D.Basics.HardwareKey.EmergencyMade.ToString());
                        myDlgWaitHandwheelEmergency = new Dialog.Move.DlgWaitHandwheelEmergency(this);
                        myDlgWaitHandwheelEmergency.ShowDialog(this);
                        myDlgWaitHandwheelEmergency = null;
                    }
                    // A move that is not possible only shows a wait dialog; unlike the emergency
                    // cases it does not abort the job.
                    if (myDocument.Connector.IsMoveNotPossible && (myDlgWaitMoveNotPossible == null))
                    {
                        myDlgWaitMoveNotPossible = new Dialog.Move.DlgWaitMoveNotPossible(this);
                        myDlgWaitMoveNotPossible.ShowDialog(this);
                        myDlgWaitMoveNotPossible = null;
                    }
                }
                // The timer is switched on again on every path, also when CheckConnect returned
                // false.
                timerConnect.Enabled = true;
            }
        }
        #endregion Timer-Ereignis

        #region Timer-Ereignis Einmalig beim Starten des Programms... [ Start]
        /// <summary>
        /// The timer runs once: it stops itself before any check, so a slow dialog below cannot
        /// cause a second start sequence.
        /// </summary>
        private void timerCheckBegin_Tick(object sender, EventArgs e)
        {
            if (timerCheckBegin.Enabled)
            {
                timerCheckBegin.Stop();

                // If the version check fails, the connector is disabled and every later startup
                // step is skipped. When mySoftwareRestart is not -1, that value becomes the
                // SoftType. The settings are saved to config.xml in the current directory,
                // myRestartApp is set, and the form closes.
                if (!CheckSoftwareVersion())
                {
                    myDocument.Connector.Disable();
                    if (mySoftwareRestart != -1)
                    {
                        myDocument.Settings.SoftType = mySoftwareRestart;
                        SaveSettings(myDocument.CurrentDirectory + "\\config.xml", false);
                        myRestartApp = true;
                        Close();
                    }

                    return;
                }
                CheckAndUpdateFirmware();

                // The auto tool changer dialog appears only when auto tool is on, its status check
                // is on and at least one tool offset exists. Tool lengths are taken from the table
                // after the dialog has closed.
                if (myDocument.Settings.Editor.AutoTool.On
                    && (myDocument.Settings.Check.CheckAutoToolStatus)
                    && (myDocument.Settings.Editor.AutoTool.AutoToolOffset.Count > 0))
                {
                    using (var tDlg = new Dialog.Info.DlgAutoToolChangerInfo(this))
                    {
                        tDlg.ShowDialog(this);
                        UpdateZUseToolLengthFromTable();
                    }
                }

                // A reference run after start is begun only if the connector is enabled and the
                // settings ask for it.
                if (myDocument.Connector.Enabled && myDocument.Settings.Reference.ReferenceAfterStart)
                {
                    Creator.Move.ReferenceTour tStart = new Creator.Move.ReferenceTour(this);
                    tStart.StartAsDialog(this, false, false, true);
                }
            }
        }
        #endregion Timer-Ereignis 
        #region Timer-Ereignis Automatic Reference... [ CheckConnect()]
        /// <summary>
        /// The timer is used as a one-shot delay: it stops itself, marks the automatic reference as
        /// started and pauses the running job.
        /// </summary>
        private void TimerAutoReferenceTick(object sender,EventArgs e)
        {
            if (timerAutoReference.Enabled)
            {
                timerAutoReference.Stop();
                myDocument.Settings.Job.AutoReferenceStarted = true;
                myDocument.RunTime.Pause();
            }
        }

        public void StartAutoReference()
        {
            if (myDocument.Settings.Job.AutoReference)
            {
                // AutoReferenceAfter is in minutes and converted to milliseconds; a value of 5
                // gives 5 × 60 × 1000 = 300000. Nothing happens if automatic reference is switched
                // off.
                timerAutoReference.Interval = myDocument.Settings.Job.AutoReferenceAfter * 60 * 1000;
                // The started flag is cleared before the timer starts, so it becomes true only
                // after a full delay has passed.
                myDocument.Settings.Job.AutoReferenceStarted = false;
                timerAutoReference.Start();
            }
        }

        public void StopAutoReference()
        {
            timerAutoReference.Stop();
        }
        #endregion Timer-Ereignis 

        public System.Resources.ResourceManager GlobResources
        {
            get { return myGlobResources; }
        }

        #region Handrad-Events... [ Connector_HandWheelMove...() ]

        /// <summary>
        /// The key may arrive from the connector on another thread. The name is logged on that
        /// thread, then ExecuteHardwareKey is queued as a task on myUIScheduler. HardwareKey.None
        /// is ignored.
        /// </summary>
        private void Connector_JoystickKeyPressed(De.Selmerex.SMC5D.Basics.HardwareKey aHandWheelKey, object aConnector)
        {
            if (aHandWheelKey != De.Selmerex.SMC5D.Basics.HardwareKey.None)
            {
                Logger.Info("JoystickKeyPressed: " + aHandWheelKey.ToString());
                Task.Factory.StartNew(
                    (object state) =>
                    {
                        myDocument.KeyExecutor.ExecuteHardwareKey(aHandWheelKey);
                    },
                    null,
                    System.Threading.CancellationToken.None,
                    TaskCreationOptions.None,
                    myUIScheduler);
            }
        }

        /// <summary>
        /// Handled the same way as joystick keys: logged, then queued on myUIScheduler, with None
        /// ignored.
        /// </summary>
        private void Connector_HandWheelKeyPressed(De.Selmerex.SMC5D.Basics.HardwareKey aHandWheelKey, object aConnector)
        {
            if (aHandWheelKey != De.Selmerex.SMC5D.Basics.HardwareKey.None)
            {
                Logger.Info("HandWheelKeyPressed: " + aHandWheelKey.ToString());

                Task.Factory.StartNew(
                    (object state) =>
                    {
                        myDocument.KeyExecutor.ExecuteHardwareKey(aHandWheelKey);
                    },
                    null,
                    System.Threading.CancellationToken.None,
                    TaskCreationOptions.None,
                    myUIScheduler);
            }
         }

        /// <summary>
        /// The potentiometer percent is passed to UpdateTact with true. When called off the form's
        /// thread, BeginInvoke queues the call and returns without waiting for it.
        /// </summary>
        private void Connector_HandWheelPotentiometer(byte aPotentiometerPercent, object aConnector)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new Action<byte, bool>(UpdateTact), new object[] { aPotentiometerPercent, true });
            }
            else
            {
                UpdateTact(aPotentiometerPercent, true);
            }
        }
        #endregion Ereignisse

        private void JobPauseToolStripButtonClick(object sender, EventArgs e)
        {
            myDocument.RunTime.Pause();
        }
        

        #region Tastenklick Hauptfenster... [ NorraRiaApp_KeyDown]
        /// <summary>
        /// Every key name is first passed to Show of four helper objects, before any shortcut
        /// handling below, whatever the key is.
        /// </summary>
        private void NorraRiaApp_KeyDown(object sender, KeyEventArgs e)
        {
            myCopyright.Show(this, e.KeyCode.ToString());
            mySMCTester.Show(this, e.KeyCode.ToString());
            myHD1024.Show(this, e.KeyCode.ToString());
            myLanladorSettingsDlg.Show(this, e.KeyCode.ToString());

            if (myDocument.KeyExecutor.ExecuteKey(e.KeyValue, e.Control, e.Alt, e.Shift))
            {
                // Wenn Alt und generierter Key, dann Focus setzen, sonst wird Menü zwar
                // aktiv aber es kommen KeyDowns, obwohl Edit aktiv ist.
                if (e.Alt)
                {
                    this.Focus();
                }
            }
            
            // Abort...
            if (e.KeyCode == Keys.Escape)
            {
                // Escape aborts the running job first and then runs the close button handler with
                // null arguments.
                AbortJob();
                simpleButtonClose_Click(null,null);
            }

            if (e.Control && (e.KeyCode == Keys.V))
            {
                // Ctrl+V calls the selector's Copy, and the view is redrawn only if Copy returns
                // true.
                if (myDocument.CncEditor.Edit.SelectorRectPreparer.Copy())
                {
                    myDocument.CncEditor.View.Draw(Drawing.Draw);
                }
            }

            if (e.KeyCode == Keys.Add)
            {		
                // Numeric keypad plus raises the start speed by one, up to 100. It does so only
                // when the key is not assigned in the KeyManager (index -1), so a configured
                // shortcut takes precedence. From 99 the speed becomes 100; at 100 nothing
                // changes. Edit_EditValueChanging is then called with the new value so it is
                // applied like an edit in the bar.
                if ((myDocument.Settings.StartSpeed.Percent < 100)
                    && (myDocument.KeyManager.GetKeyIndex(e.KeyValue, e.Control, e.Alt, e.Shift) == -1))
                {
                    barEditItemTFormSpeed.EditValue = ++myDocument.Settings.StartSpeed.Percent;
                    Edit_EditValueChanging(null,
                        new DevExpress.XtraEditors.Controls.ChangingEventArgs(
                            null,
                            myDocument.Settings.StartSpeed.Percent));
                }
            }
            
            if (e.KeyCode == Keys.Subtract)
            {
                // Numeric keypad minus works the same way downward and stops at 1. From 2 it goes
                // to 1, and at 1 nothing changes.
                if ((myDocument.Settings.StartSpeed.Percent > 1)
                    && (myDocument.KeyManager.GetKeyIndex(e.KeyValue, e.Control, e.Alt, e.Shift) == -1))
                {
                    barEditItemTFormSpeed.EditValue = --myDocument.Settings.StartSpeed.Percent;
                    Edit_EditValueChanging(null,
                        new DevExpress.XtraEditors.Controls.ChangingEventArgs(
                            null,
                            myDocument.Settings.StartSpeed.Percent));
                }
            }

            // The wait keys act only while a job runs: the plus key adds WaitStep and the minus
            // key passes the negative WaitStep.
            if (Document.RunTime.IsRun())
            {
                if (e.KeyCode == Document.Settings.Job.WaitPlusKey)
                {
                    Document.RunTime.Wait(Document.Settings.Job.WaitStep);
                }
                if (e.KeyCode == Document.Settings.Job.WaitMinusKey)
                {
                    Document.RunTime.Wait(-Document.Settings.Job.WaitStep);
                }
            }
        }
        #endregion Ereignis

    /// <summary>
    /// Aborts the job in a fixed order. Selection is disabled unless a work sequencing control
    /// exists and is started. Then the runtime is aborted, drawing is stopped, and the connector
    /// outputs are reset last.
    /// </summary>
    public void AbortJob()
    {
        // Damit während der Bearbeitung der Select mit Del-Tastay Objekte gelöscht werden kann!
        if ((myUserControlDrawSetWorkSequencing == null) || (!(myUserControlDrawSetWorkSequencing.Start)))
        {
            DisableSelect();
        }

        myDocument.RunTime.Abort();
        myDocument.CncEditor.KillDraw();

        myDocument.Connector.ResetOuts();
    }

        #region Hauptfenster... [ NorraRiaApp_KeyUp]
        private void NorraRiaApp_KeyUp(object sender, KeyEventArgs e)
        {
            // Key zurück nehmen... Wird in Sub KeyPressBusy nur bei Nichtixistenz gesetzt
            // 29.09.2010, unbedingt eingefügt... sonst bleibt der Key für immer ein Pfeile werden gehalten. Man kann sie aber nicht mehr loslassen.
            // Trotzdem if wg. evtl. Fehlern
            if (myDocument.KeyExecutor != null)
            {
                // Terminate receives the same key and modifiers as on key down, so the executor
                // can release the key it held.
                myDocument.KeyExecutor.Terminate(e.KeyValue, e.Control, e.Alt, e.Shift);
            }
        }
        #endregion Ereignis

        public De.Selmerex.Editor.CncEditor CNCEditor
        {
            get
            {
                return myCncEditor;
            }
        }
        /// <summary>
        /// Builds the 2D editor from the culture, editor settings and software name, and hooks its
        /// mouse move. It takes the SMC restricted area setting. The editor is added to the panel
        /// before InitializeEditor runs. A new document is created last, once the editor is ready.
        /// </summary>
        private void Init2DView()
        {
            dockPanel2DView.Text = Document.GetResourceString("norraRia_239");
            myCncEditor = new De.Selmerex.Editor.CncEditor(myDocument.Settings.CultureName,
                myDocument.Settings.Editor,
                C_norraRia.GetName(SoftwareVersion));
            myCncEditor.Dock = DockStyle.Fill;

            myCncEditor.PictureBox.MouseMove += new MouseEventHandler(PictureBox_MouseMove);

            myCncEditor.Settings.RestrictedArea = myDocument.Settings.SMC.RestrictedArea;

            this.panel2DView.Controls.Add(this.myCncEditor);

            myCncEditor.InitializeEditor();
            // Start...
            myDocument.Create(null, false, false, true);
            this.panel2DView.Focus();
        }

        public De.Selmerex.NorraRia.Settings.Start.DocumentList DocumentList { get; set; }
        
        

        #region Eventhandling... [ NorraRiaApp_Load]
        /// <summary>
        /// Load order matters: the 3D view is set up and an optional file loaded first, then the
        /// connection checked and coordinates reset. The connect and status timers start last, so
        /// their ticks see a prepared state.
        /// </summary>
        private void NorraRiaApp_Load(object sender, EventArgs e)
        {
            Init3DView();

            if ((myFile != null)
                && (myFile.Length > 0))
            {
                // A file is loaded only when myFile is not null and not empty.
                myDocument.Load(myFile, "*.*", false, true, true);
            }

            CheckConnect();
            myDocument.CoordinateAdmin.ResetAll();
            myDocument.CoordinateAdmin.UpdateCoordinates();
            timerConnect.Start();
            timerStatus.Start();
        }

        private void TimerGamePadTick(object sender, EventArgs e)
        {
            // Uses its own lock and flag, separate from the status timer, so a slow gamepad tick
            // skips later ticks instead of nesting.
            lock (LockTimerGamePadThis)
            {
                if (myIsTimerGamePadTick)
                    return;
                
                myIsTimerGamePadTick = true;
            }
            
            myDocument.GamePadExecutor.Execute();
            // The flag is cleared after Execute so the next tick can run.
            myIsTimerGamePadTick = false;
        }
        public System.Windows.Forms.Timer TimerGamePad
        {
            get
            {
                return timerGamePad;
            }
        }
        #endregion Ereignis

        #region Logik-Events von dxBars... [ BarEditItemUnitLinearItemClick(), BarCheckItemT2DUnitMMCheckedChanged()...]

        void RoutePropertiesToolStripMenuItemClick(object sender, EventArgs e)
        {
        }




        void RadiusSetAsDrillToolStripMenuItemClick(object sender, EventArgs e)
        {
        }

        void RadiusSetToolStripMenuItemClick(object sender, EventArgs e)
        {
        }

        void RadiusDelToolStripMenuItemClick(object sender,EventArgs e)
        {
            // Deletes all selected objects. When DelAllSelected returns false, message 162 is
            // shown instead.
            if (!myDocument.CncEditor.Edit.Del.DelAllSelected(true,true))
            {
                ShowOK("norraRia_162",162,MessageBoxIcon.Asterisk);
            }
        }

        void toolStripMenuItemPocket_Click(object sender, EventArgs e)
        {
        }

        private void DisableSelect()
        {
            // The dialog for the current selector mode is shown, and the view redrawn, only when
            // DisableSelector reports true.
            if (myDocument.CncEditor.Edit.SelectorRectPreparer.DisableSelector())
            {
                SelectDialog(myDocument.CncEditor.Edit.SelectorRectPreparer.SelectedMode);
                myDocument.CncEditor.View.Redraw();
            }
        }
        void SetbridgeToolStripMenuItemClick(object sender, EventArgs e)
        {
            myCncEditor.Edit.Bridge.Start();
        }

        void StartpointsToolStripMenuItemClick(object sender, EventArgs e)
        {
        }

        void SetsequenceToolStripMenuItemClick(object sender, EventArgs e)
        {
        }

        void GroupBevoreToolStripMenuItemClick(object sender, EventArgs e)
        {
        }

        void PolylineAtStartToolStripMenuItemClick(object sender, EventArgs e)
        {
        }

        void PolylineAtEndToolStripMenuItemClick(object sender, EventArgs e)
        {
        }

        void ShowWorkSequenceToolStripMenuItemClick(object sender, EventArgs e)
        {
            myCncEditor.Edit.ShowWorkSequencing.Start();
        }

        void EintauchenUndHerausstechenToolStripMenuItemClick(object sender, EventArgs e)
        {
        }

        private void BarButtonItemTStopItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myDocument.RunTime.Pause();
        }
        private void BarButtonItemTAbortItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myDocument.RunTime.Abort();
        }

        void barManager_LayoutUpgrade(object sender, DevExpress.Utils.LayoutUpgradeEventArgs e)
        {
            // The simulation item is added only when the stored layout has an empty previous
            // version and the bar manager does not yet contain that item, so it is never added
            // twice.
            if ((e.PreviousVersion == "")
                &&
                (((DevExpress.XtraBars.BarManager)sender).Items.IndexOf(barCheckItemTFormSimulation) == -1))
            {
                // BarItem-Liste bei Version 9.2 und kleiner, ansonsten vorhanden 
                ((DevExpress.XtraBars.BarManager)sender).Items.Add(barCheckItemTFormSimulation);
            }
        }

        void dockManager_LayoutUpgrade(object sender, DevExpress.Utils.LayoutUpgradeEventArgs e)
        {
            // The simulation dock panel is registered with the dock manager only for layouts with
            // an empty previous version.
            if (e.PreviousVersion == "")
            {
                dockPanelSimulation.Register((DevExpress.XtraBars.Docking.DockManager)sender);
            }
        }

        #region ToolTip ...

        private void SetToolTip(DevExpress.XtraBars.Bar aBar)
        {
            // Each linked item of the bar gets a super tooltip whose single title is the item's
            // caption.
            foreach (DevExpress.XtraBars.LinkPersistInfo tLink in aBar.LinksPersistInfo)
            {
                DevExpress.Utils.ToolTipTitleItem tItem = new DevExpress.Utils.ToolTipTitleItem();
                tItem.Text = tLink.Item.Caption;
                DevExpress.Utils.SuperToolTip tTip = new DevExpress.Utils.SuperToolTip();
                tTip.Items.Add(tItem);
                tLink.Item.SuperTip = tTip;
            }
        }
        #endregion ToolTip

        #region Ansicht MM <-> Abs

        /// <summary>
        /// Sets the starting view to millimetres and absolute coordinates, with the matching bar
        /// items checked and their counterparts unchecked.
        /// </summary>
        private void InitMM_Abs()
        {
            myDocument.CncEditor.View.SetMM(true);
            barCheckItemTFormUnitMM.Checked = true;
            barCheckItemTFormMMInc.Checked = false;
            myDocument.CncEditor.View.SetAbsolut(true);
            barCheckItemTFormUnitAbs.Checked = true;
            barCheckItemTFormUnitRel.Checked = false;
        }

        void BarCheckItemUnitMmCheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // MM and Inc act as a pair. The handler works only when its own item became checked,
            // unchecks the other item and shows the matching resource caption. Unchecking an item
            // does nothing here.
            if (barCheckItemTFormUnitMM.Checked)
            {
                myDocument.CncEditor.View.SetMM(true);
                barCheckItemTFormUnitMM.Checked = true;
                barCheckItemTFormMMInc.Checked = false;
                barStaticItemTFormMM.Caption = myDocument.GetResourceString("norraRia_30");
            }
        }
        void BarCheckItemMmIncCheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItemTFormMMInc.Checked)
            {
                myDocument.CncEditor.View.SetMM(false);
                barCheckItemTFormMMInc.Checked = true;
                barCheckItemTFormUnitMM.Checked = false;
                barStaticItemTFormMM.Caption = myDocument.GetResourceString("norraRia_31");
            }
        }
        void BarCheckItemUnitAbsCheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Abs and Rel form the same kind of pair as MM and Inc, each switching the view and
            // the status caption.
            if (barCheckItemTFormUnitAbs.Checked)
            {
                myDocument.CncEditor.View.SetAbsolut(true);
                barCheckItemTFormUnitAbs.Checked = true;
                barCheckItemTFormUnitRel.Checked = false;
                barStaticItemTFormABS.Caption = myDocument.GetResourceString("norraRia_32");
            }
        }
        void BarCheckItemUnitRelCheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItemTFormUnitRel.Checked)
            {
                myDocument.CncEditor.View.SetAbsolut(false);
                barCheckItemTFormUnitRel.Checked = true;
                barCheckItemTFormUnitAbs.Checked = false;
                barStaticItemTFormABS.Caption = myDocument.GetResourceString("norraRia_33");
            }
        }

        #endregion Ansicht Abs <-> Rel...

        #region CheckItemEvents... [ BarCheckItemSelectionNoneCheckedChanged...]

        void BarCheckItemSelectionNoneCheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The six selection items act as one choice group. Each handler works only when its
            // own item is checked, sets the selector and unchecks the other five.
            if (barCheckItemTFormSelectionNone.Checked)
            {
                myDocument.CncEditor.Edit.SelectorRectPreparer.DisableSelector();

                barCheckItemTFormSelectionVektoren.Checked = false;
                barCheckItemTFormSelectionPolyline.Checked = false;
                barCheckItemTFormSelectionRadiusPolyline.Checked = false;
                barCheckItemTFormSelectionDrills.Checked = false;
                barCheckItemTFormSelectionAll.Checked = false;
            }
        }

        void BarCheckItemSelectionVektorenCheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItemTFormSelectionVektoren.Checked)
            {
                myDocument.CncEditor.Edit.SelectorRectPreparer.SetOn(SelectorMode.Lines);

                barCheckItemTFormSelectionNone.Checked = false;
                barCheckItemTFormSelectionPolyline.Checked = false;
                barCheckItemTFormSelectionRadiusPolyline.Checked = false;
                barCheckItemTFormSelectionDrills.Checked = false;
                barCheckItemTFormSelectionAll.Checked = false;
            }
        }

        void BarCheckItemSelectionPolylineCheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItemTFormSelectionPolyline.Checked)
            {
                myDocument.CncEditor.Edit.SelectorRectPreparer.SetOn(SelectorMode.PolyLinesTSP);

                barCheckItemTFormSelectionNone.Checked = false;
                barCheckItemTFormSelectionVektoren.Checked = false;
                barCheckItemTFormSelectionRadiusPolyline.Checked = false;
                barCheckItemTFormSelectionDrills.Checked = false;
                barCheckItemTFormSelectionAll.Checked = false;
            }
        }
        void BarCheckItemSelectionRadiusPolylineCheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItemTFormSelectionRadiusPolyline.Checked)
            {
                myDocument.CncEditor.Edit.SelectorRectPreparer.SetOn(SelectorMode.PolyLines1By1);

                barCheckItemTFormSelectionNone.Checked = false;
                barCheckItemTFormSelectionVektoren.Checked = false;
                barCheckItemTFormSelectionPolyline.Checked = false;
                barCheckItemTFormSelectionDrills.Checked = false;
                barCheckItemTFormSelectionAll.Checked = false;
            }
        }
        void BarCheckItemSelectionDrillsCheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItemTFormSelectionDrills.Checked)
            {
                myDocument.CncEditor.Edit.SelectorRectPreparer.SetOn(SelectorMode.DrillsAndDrillsAndRadius);

                barCheckItemTFormSelectionNone.Checked = false;
                barCheckItemTFormSelectionVektoren.Checked = false;
                barCheckItemTFormSelectionPolyline.Checked = false;
                barCheckItemTFormSelectionRadiusPolyline.Checked = false;
                barCheckItemTFormSelectionAll.Checked = false;
            }
        }
        void BarCheckItemSelectionAllCheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItemTFormSelectionAll.Checked)
            {
                myDocument.CncEditor.Edit.SelectorRectPreparer.SetOn(SelectorMode.All);

                barCheckItemTFormSelectionNone.Checked = false;
                barCheckItemTFormSelectionVektoren.Checked = false;
                barCheckItemTFormSelectionPolyline.Checked = false;
                barCheckItemTFormSelectionRadiusPolyline.Checked = false;
                barCheckItemTFormSelectionDrills.Checked = false;
            
            }
        }

        public void SetSector(SelectorMode aSelectorMode)
        {
            // FreeRouteTSP checks the drills item, and any mode not listed here checks the None
            // item.
            switch (aSelectorMode)
            {
                case SelectorMode.Lines:
                    barCheckItemTFormSelectionVektoren.Checked = true;
                    break;
                case SelectorMode.PolyLinesTSP:
                    barCheckItemTFormSelectionPolyline.Checked = true;
                    break;
                case SelectorMode.PolyLines1By1:
                    barCheckItemTFormSelectionRadiusPolyline.Checked = true;
                    break;
                case SelectorMode.FreeRouteTSP:
                    barCheckItemTFormSelectionDrills.Checked = true;
                    break;
                case SelectorMode.All:
                    barCheckItemTFormSelectionAll.Checked = true;
                    break;
                default:
                    barCheckItemTFormSelectionNone.Checked = true;
                    break;
            }
        }

        #endregion CheckItemEvents

        private void BarButtonItemXYZItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The new zero point is set through a dialog. If it was set and G54 to G59 are in use,
            // the user is told with the file name and the document is reloaded.
            if (SetNewZeroPoint(true) && myDocument.IsG54G59inUsing())
            {
                ShowOK("norraRia_316",316,System.IO.Path.GetFileName(Document.FullPath),MessageBoxIcon.Asterisk);
                myDocument.Load(0,false);
            }
        }

        private bool SetNewZeroPoint(bool aShowDlg)
        {
            // A new MachinePositions helper is created for each call and gets the form.
            var tChange = new Creator.Settings.MachinePositions(this);
            return tChange.SetNewZeroPoint(aShowDlg);
        }

        private void barButtonItemXYLaser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Creator.Settings.MachinePositions tChange = new Creator.Settings.MachinePositions(this);
            // The laser XY zero point is changed with image 87 of the collection. The reload that
            // follows runs whenever G54 to G59 are in use, whatever the dialog's result was.
            tChange.ChangeZeroPoint(Dialog.Messages.DlgChangeSimpleZeroPoint.ChangeType.XY_Laser, svgImageCollection[87]);

            if (myDocument.IsG54G59inUsing())
            {
                ShowOK("norraRia_316", 316, System.IO.Path.GetFileName(Document.FullPath), MessageBoxIcon.Asterisk);
                myDocument.Load(0, false);
            }
        }

        private void barButtonItemXLaser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Creator.Settings.MachinePositions tChange = new Creator.Settings.MachinePositions(this);
            // Same as the XY laser case, but for X only and with image 88.
            tChange.ChangeZeroPoint(Dialog.Messages.DlgChangeSimpleZeroPoint.ChangeType.X_Laser, svgImageCollection[88]);

            if (myDocument.IsG54G59inUsing())
            {
                ShowOK("norraRia_316", 316, System.IO.Path.GetFileName(Document.FullPath), MessageBoxIcon.Asterisk);
                myDocument.Load(0, false);
            }
        }
        #endregion
    }
}
