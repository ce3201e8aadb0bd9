/*
 * Gives macro code a single object for driving a CNC controller and its host application. It
 * switches outputs, reads inputs, moves axes, references, changes and measures tools, edits zero
 * and park points, shows dialogs, loads files and shares values with the rest of the program. Most
 * machine actions first check a private status that starts as Ready, then start a worker object
 * and poll it every ThreadSleep milliseconds. Each poll copies the worker's status back through
 * SetStatus, which mirrors it into the document's MacroData; any value other than Run or Ready
 * calls the private Abort, which forces Error and shows a message naming the call. While the
 * status is anything other than Ready, the guarded methods skip their work and return false, -1 or
 * nothing. Dialogs, plugin starts and file loads are passed to the host with Invoke, while the
 * polling loops block the thread that called the macro method.
 */
using norraRia.iPlugin;
using De.Selmerex.NorraRia.Creator.Edit;
using De.Selmerex.NorraRia.Creator.Move;
using De.Selmerex.NorraRia.Dialog.Info;
using De.Selmerex.NorraRia.Dialog.Macro;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.Macro.Core;
using De.Selmerex.NorraRia.SMC5D.Agregat;
using De.Selmerex.NorraRia.SMC5D.AutoTool;
using De.Selmerex.NorraRia.SMC5D.Keypad.Functions;
using De.Selmerex.NorraRia.SMC5D.Mill;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.Editor;
using De.Selmerex.Editor.View;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.CNC;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Macro
{
    ////////////////////////////////////////////////////////////////////////////////

    public class Macro
    {
        /// <summary>
        /// The host application that every member reaches through: document, settings, connector,
        /// coordinate admin, plugin manager and dialogs. Its Invoke and BeginInvoke are used to run
        /// dialog, plugin and display code.
        /// </summary>
        private NorraRiaApp myParent;
        /// <summary>
        /// Created once in the constructor for the document's connector. Output, input and PWM
        /// calls of this class go through this instance; SetLaser is the exception and builds its
        /// own Switch.
        /// </summary>
        private Switch mySwitch;
        /// <summary>
        /// Local macro status. It starts as Ready, so the first guarded call runs. SetStatus and
        /// both Abort methods change it, and so do the move methods directly when Location.Move
        /// refuses a step list.
        /// </summary>
        private SMCStatus myStatus = SMCStatus.Ready;
        /// <summary>
        /// Display name of the macro. The constructors pass it to the host asynchronously; the Name
        /// property returns it.
        /// </summary>
        private string myName;

        /// <summary>
        /// Module used by the pin calls that take a pin number or an Output. It keeps the enum's
        /// default value until SelectModule is called. SetSpindle and SetPump ignore it and pass
        /// module 0.
        /// </summary>
        private Module myModule;
        /// <summary>
        /// DIN lines collected by AddNxx. The field is null until the first AddNxx or Clear. Start
        /// writes it to a cache file and keeps its content, so only Clear empties it.
        /// </summary>
        private string myCommands;
        /// <summary>
        /// CSV helper owned by this macro instance and handed out through the Csv property; nothing
        /// else in this class uses it.
        /// </summary>
        private CsvWorker myCsvWorker = new CsvWorker();
        /// <summary>
        /// Poll interval in milliseconds for every wait loop in this class. WaitAfterRef also uses
        /// it as its unit, so changing it stretches or shortens the pause after referencing.
        /// </summary>
        private int myThreadSleep = 10;
        /// <summary>
        /// Created in the constructor with the host and exposed read-only through StepError.
        /// </summary>
        private StepError myStepError;
        /// <summary>
        /// Created lazily by the first StartMonitoring call and reused by later calls;
        /// StopMonitoring reads it.
        /// </summary>
        private StatusMonitor myStatusMonitor;
        /// <summary>
        /// Created lazily by the first AgregatActivate call and kept for all later calls.
        /// </summary>
        private AgregatControl myAgregatControl;

        /// <summary>
        /// Created in the constructor with the host and exposed through the Drawing property.
        /// </summary>
        private MacroDrawing myMacroDrawing;

        ////////////////////////////////////////////////////////////////////////////

        public Macro(NorraRiaApp aParent)
        {
            // Default-name constructor. Apart from the fixed name "default" it runs the same
            // steps, in the same order, as the constructor that takes a name.
            myParent = aParent;
            myName = "default";

            // The switch is bound to the connector that exists at construction time, so output
            // calls keep using that connector even if the document's connector is replaced later.
            mySwitch = new Switch(myParent.Document.Connector);

            myStepError = new StepError(myParent);

            myMacroDrawing = new MacroDrawing(myParent);
            // BeginInvoke queues the name update on the host and does not wait, so the constructor
            // can return before the host shows the macro name.
            myParent.BeginInvoke(new MethodInvoker(delegate()
            {
                myParent.Macro = myName;
            }));

            // The shared MacroData status is set to Run while the local myStatus stays Ready. Code
            // that reads MacroData sees a running macro, while the guarded methods here still
            // proceed because they check only the local field.
            myParent.Document.MacroData.SMCStatus = SMCStatus.Run;

            // The data channel is created for the host and assigned to the auto-property; its
            // public setter lets other code replace it later.
            DataChannel = new DataChannelMacro(myParent);
        }

        ////////////////////////////////////////////////////////////////////////////

        public Macro(NorraRiaApp aParent, string aName)
        {
            // Same setup as the default constructor, but the caller's name is stored and shown on
            // the host instead of "default".
            myParent = aParent;
            myName = aName;

            mySwitch = new Switch(myParent.Document.Connector);

            myStepError = new StepError(myParent);

            myMacroDrawing = new MacroDrawing(myParent);
            myParent.BeginInvoke(new MethodInvoker(delegate()
            {
                myParent.Macro = myName;
            }));

            // As in the other constructor, only the shared status becomes Run; the local status
            // stays Ready.
            myParent.Document.MacroData.SMCStatus = SMCStatus.Run;

            DataChannel = new DataChannelMacro(myParent);
        }
        /// <summary>
        /// Private read-only view of myStatus; every Ready guard and every do-while poll in this
        /// class reads it.
        /// </summary>
        private SMCStatus Status
        {
            get
            {
                return myStatus;
            }
        }
        /// <summary>
        /// Stores the status locally and in the document's MacroData. A value other than Run or
        /// Ready calls Abort with aName, which shows a message and forces the local status to
        /// Error. Example: a worker that reports Error during MovePositionX(10,500) makes Abort
        /// show a message containing that call text. Run or Ready only updates the two fields and
        /// shows nothing.
        /// </summary>
        private void SetStatus(SMCStatus aStatus, string aName)
        {
            myStatus = aStatus;
            myParent.Document.MacroData.SMCStatus = aStatus;
            if (myStatus != SMCStatus.Run && myStatus != SMCStatus.Ready)
            {
                Abort(aName);
            }
        }
        /// <summary>
        /// Returns the same CsvWorker on every call, so macro code can keep state in it for the
        /// life of this Macro.
        /// </summary>
        public CsvWorker Csv
        {
            get
            {
                return myCsvWorker;
            }
        }
        /// <summary>
        /// Name given at construction ("default" for the parameterless constructor); it cannot be
        /// changed afterwards.
        /// </summary>
        public string Name
        {
            get
            {
                return myName;
            }
        }

        ////////////////////////////////////////////////////////////////////////////

        public string CultureName
        {
            // Read from the document settings on every access, so a change of culture in settings
            // is seen at once.
            get
            {
                return myParent.Document.Settings.CultureName;
            }
        }

        ////////////////////////////////////////////////////////////////////////////

        public void SelectModule(byte aModule)
        {
            // Plain cast from byte to Module without a range check. The value affects every later
            // module-aware pin call until SelectModule is called again.
            myModule = (Module)aModule;
        }
        ////////////////////////////////////////////////////////////////////////////

        public void SetOutputPWM(int aPin, bool aOn, byte aPWM)
        {
            // Switching on always passes aPWM to the pin. Switching off passes aPWM only when the
            // output belongs to the configured spindle outputs; any other output is switched off
            // without a PWM value. Nothing happens unless the status is Ready.
            if (Status == SMCStatus.Ready)
            {
                if (aOn == false)
                {
                    // The pin number is converted once here so it can be tested against the
                    // spindle control byte before the off call is chosen.
                    Output theOut = OutputConverter.GetOutput(aPin);
                    if (ControlByte.IsOne(myParent.Document.Connector.SMCSettings.Spindle, theOut) == true)
                    {
                        mySwitch.SetPin(OutputConverter.GetOutput(aPin), myModule, false, aPWM);
                    }
                    else
                    {
                        mySwitch.SetPin(OutputConverter.GetOutput(aPin), myModule, false);
                    }
                }
                else
                {
                    mySwitch.SetPin(OutputConverter.GetOutput(aPin), myModule, true, aPWM);
                }
            }
        }
        ////////////////////////////////////////////////////////////////////////////

        public void SetOutput(int aPin, bool aOn)
        {
            // Same shape as SetOutputPWM, but a spindle output is switched off with PWM 0 and
            // switching on passes no PWM value. Example: if pin 1 belongs to the spindle,
            // SetOutput(1, false) calls SetPin(out, module, false, 0).
            if (Status == SMCStatus.Ready)
            {
                if (aOn == false)
                {
                    Output theOut = OutputConverter.GetOutput(aPin);
                    if (ControlByte.IsOne(myParent.Document.Connector.SMCSettings.Spindle, theOut) == true)
                    {
                        mySwitch.SetPin(OutputConverter.GetOutput(aPin), myModule, false, 0);
                    }
                    else
                    {
                        mySwitch.SetPin(OutputConverter.GetOutput(aPin), myModule, false);
                    }
                }
                else
                {
                    mySwitch.SetPin(OutputConverter.GetOutput(aPin), myModule, true);
                }
            }
        }
        ////////////////////////////////////////////////////////////////////////////

        public void SetSpindle(bool aOn)
        {
            // Works on the configured spindle outputs and module 0, whatever SelectModule chose.
            // Switching off passes PWM 0 explicitly; switching on passes no PWM value.
            if (Status == SMCStatus.Ready)
            {
                if (aOn == false)
                {
                    mySwitch.SetPin(myParent.Document.Connector.SMCSettings.Spindle, 0, false, 0);
                }
                else
                {
                    mySwitch.SetPin(myParent.Document.Connector.SMCSettings.Spindle, 0, true);
                }
            }
        }
        ////////////////////////////////////////////////////////////////////////////

        public void SetPump(bool aOn)
        {
            // Uses the configured pump outputs and module 0; aOn is passed straight through, with
            // no spindle or PWM handling.
            if (Status == SMCStatus.Ready)
            {
                mySwitch.SetPin(myParent.Document.Connector.SMCSettings.Pump, 0, aOn);
            }
        }
        ////////////////////////////////////////////////////////////////////////////

        public void SetOutput(Output aPin, bool aOn)
        {
            // Overload for an Output value. It uses the selected module and, unlike the pin-number
            // overload, has no special spindle case when switching off.
            if (Status == SMCStatus.Ready)
            {
                mySwitch.SetPin(aPin, myModule, aOn);
            }
        }
        ////////////////////////////////////////////////////////////////////////////

        public void SetOutputPermanently(int aPin, bool aOn)
        {
            // Converts the pin number and asks the switch to set the output permanently on the
            // selected module; ResetPermanentlyOutputs is the counterpart that clears such
            // outputs.
            if (Status == SMCStatus.Ready)
            {
                mySwitch.SetPinPermanently(OutputConverter.GetOutput(aPin), myModule, aOn);
            }
        }
        ////////////////////////////////////////////////////////////////////////////

        public void ResetPermanentlyOutputs(int aPin)
        {
            // Goes past the Switch to the connector's low-level interface and passes the converted
            // Output cast to uint. The module selected by SelectModule is not passed.
            if (Status == SMCStatus.Ready)
            {
                myParent.Document.Connector.Get().GLOBAL_PERMANENTLY_RELAYS_RESET((uint)OutputConverter.GetOutput(aPin));
            }
        }
        ////////////////////////////////////////////////////////////////////////////

        public void SetOutput(int aPin, bool aOn, int aWait)
        {
            // Switches the pin, then waits aWait milliseconds with the status set to Run, and ends
            // by setting Ready. Everything is skipped unless the status is Ready.
            if (Status == SMCStatus.Ready)
            {
                SetOutput(aPin, aOn);

                DateTime theStart = DateTime.Now;
                TimeSpan theSpan;
                // Run marks the macro as busy during the wait. The do-while below checks the
                // elapsed time without sleeping, so it keeps the calling thread busy until the
                // time is up.
                SetStatus(SMCStatus.Run, "");
                do
                {
                    theSpan = DateTime.Now - theStart;
                    // If something else changes the status during the wait, for example the public
                    // Abort, the method returns at once and leaves that status in place instead of
                    // setting Ready.
                    if (Status != SMCStatus.Run)
                    {
                        return;
                    }
                }
                while (theSpan.TotalMilliseconds < aWait);

                SetStatus(SMCStatus.Ready, "");
            }
        }
        ////////////////////////////////////////////////////////////////////////////

        public void ResetOutputs()
        {
            if (Status == SMCStatus.Ready)
            {
                // Resets all outputs through the switch; the module selected by SelectModule is
                // not passed.
                mySwitch.ResetAll();
            }
        }
        ////////////////////////////////////////////////////////////////////////////

        public bool IsOutputOn(int aPin)
        {
            // Returns false when the status is not Ready, so a false result can mean either "off"
            // or "macro not ready".
            if (Status == SMCStatus.Ready)
            {
                return mySwitch.IsOutputOn(OutputConverter.GetOutput(aPin), myModule);
            }
            return false;
        }
        ////////////////////////////////////////////////////////////////////////////

        public bool IsOutputOn(Output aPin)
        {
            // Same as the pin-number overload, but takes an Output value directly and uses the
            // selected module.
            if (Status == SMCStatus.Ready)
            {
                return mySwitch.IsOutputOn(aPin, myModule);
            }
            return false;
        }
        ////////////////////////////////////////////////////////////////////////////

        public bool IsInputOn(int aPin, bool aInvert)
        {
            // aInvert is handed to the switch, which applies it to the input's logic. Like the
            // output queries, this returns false whenever the status is not Ready.
            if (Status == SMCStatus.Ready)
            {
                return mySwitch.IsInputOn(InputConverter.GetInput(aPin), aInvert);
            }
            return false;
        }
        ////////////////////////////////////////////////////////////////////////////

        public bool IsInputOn(Input aPin, bool aInvert)
        {
            // Input-value overload of the query above; the same Ready rule applies.
            if (Status == SMCStatus.Ready)
            {
                return mySwitch.IsInputOn(aPin, aInvert);
            }
            return false;
        }
        ////////////////////////////////////////////////////////////////////////////

        [Obsolete("Please use SetOutputPermanently instead.")]
        public Output LockedOutputs
        {
            get
            {
                // Reads and writes the connector's LockedOutputs directly, with no Ready check;
                // the setter takes effect even while a macro action is running or after an error.
                return myParent.Document.Connector.LockedOutputs;
            }
            set
            {
                myParent.Document.Connector.LockedOutputs = value;
            }
        }

        ////////////////////////////////////////////////////////////////////////////

        public void SetPWM(byte aPWM, byte aNumber)
        {
            // Passes the duty value and the channel number to the switch in that order; skipped
            // unless the status is Ready.
            if (Status == SMCStatus.Ready)
            {
                mySwitch.SetPWM(aPWM, aNumber);
            }
        }
        ////////////////////////////////////////////////////////////////////////////

        public double GetAbsPosX()
        {
            // Absolute position in the units the coordinate admin reports (double), as opposed to
            // the raw step counters returned by the ...Steps getters below.
            return myParent.Document.CoordinateAdmin.GetAbsolutX();
        }

        ////////////////////////////////////////////////////////////////////////////

        public double GetAbsPosY()
        {
            return myParent.Document.CoordinateAdmin.GetAbsolutY();
        }

        ////////////////////////////////////////////////////////////////////////////

        public double GetAbsPosZ()
        {
            return myParent.Document.CoordinateAdmin.GetAbsolutZ();
        }

        ////////////////////////////////////////////////////////////////////////////

        public double GetAbsPosA()
        {
            return myParent.Document.CoordinateAdmin.GetAbsolutA();
        }
        ////////////////////////////////////////////////////////////////////////////

        public double GetAbsPosB()
        {
            return myParent.Document.CoordinateAdmin.GetAbsolutB();
        }

        ////////////////////////////////////////////////////////////////////////////

        public int GetAbsPosXSteps()
        {
            // Raw step counter from the connector's global position. It reads the connector
            // directly and can differ from the double getters until the coordinate admin updates
            // its coordinates.
            return myParent.Document.Connector.GlobPosition.X;
        }

        ////////////////////////////////////////////////////////////////////////////

        public int GetAbsPosYSteps()
        {
            return myParent.Document.Connector.GlobPosition.Y;
        }

        ////////////////////////////////////////////////////////////////////////////

        public int GetAbsPosZSteps()
        {
            return myParent.Document.Connector.GlobPosition.Z;
        }

        ////////////////////////////////////////////////////////////////////////////

        public int GetAbsPosASteps()
        {
            return myParent.Document.Connector.GlobPosition.A;
        }

        ////////////////////////////////////////////////////////////////////////////

        public int GetAbsPosBSteps()
        {
            return myParent.Document.Connector.GlobPosition.B;
        }

        ////////////////////////////////////////////////////////////////////////////

        public int GetAbsPosCSteps()
        {
            // There is a step getter for axis C, but no absolute or relative double getter for C
            // in this class.
            return myParent.Document.Connector.GlobPosition.C;
        }

        ////////////////////////////////////////////////////////////////////////////

        public double GetRelPosX()
        {
            // Position relative to the current zero point, taken from the coordinate admin.
            return myParent.Document.CoordinateAdmin.GetRelativX();
        }

        ////////////////////////////////////////////////////////////////////////////

        public double GetRelPosY()
        {
            return myParent.Document.CoordinateAdmin.GetRelativY();
        }

        ////////////////////////////////////////////////////////////////////////////

        public double GetRelPosZ()
        {
            return myParent.Document.CoordinateAdmin.GetRelativZ();
        }

        ////////////////////////////////////////////////////////////////////////////

        public double GetRelPosA()
        {
            return myParent.Document.CoordinateAdmin.GetRelativA();
        }

        ////////////////////////////////////////////////////////////////////////////

        public double GetRelPosB()
        {
            return myParent.Document.CoordinateAdmin.GetRelativB();
        }

        ////////////////////////////////////////////////////////////////////////////

        public void SetAPos(int aSteps)
        {
            // Builds a temporary Reference helper on the connector and hands it the step value for
            // axis A. There is no Ready check, so this also runs during other actions or after an
            // error.
            De.Selmerex.SMC5D.Move.Reference theReference = new De.Selmerex.SMC5D.Move.Reference(myParent.Document.Connector);
            theReference.SetAPos(aSteps);
        }

        ////////////////////////////////////////////////////////////////////////////

        public void SetBPos(int aSteps)
        {
            // Same as SetAPos, but for axis B.
            De.Selmerex.SMC5D.Move.Reference theReference = new De.Selmerex.SMC5D.Move.Reference(myParent.Document.Connector);
            theReference.SetBPos(aSteps);
        }

        ////////////////////////////////////////////////////////////////////////////

        public int GetStepsTurnX()
        {
            // Read directly from the SMC axis settings on every call, with no conversion. The
            // WayTurn getters return the matching way per turn as a double.
            int theSteps = myParent.Document.Settings.SMC.AxisX.StepsTurn;
            return theSteps;
        }

        ////////////////////////////////////////////////////////////////////////////

        public double GetWayTurnX()
        {
            double theWay = myParent.Document.Settings.SMC.AxisX.WayTurn;
            return theWay;
        }

        ////////////////////////////////////////////////////////////////////////////

        public int GetStepsTurnY()
        {
            int theSteps = myParent.Document.Settings.SMC.AxisY.StepsTurn;
            return theSteps;
        }

        ////////////////////////////////////////////////////////////////////////////

        public double GetWayTurnY()
        {
            double theWay = myParent.Document.Settings.SMC.AxisY.WayTurn;
            return theWay;
        }

        ////////////////////////////////////////////////////////////////////////////

        public int GetStepsTurnZ()
        {
            int theSteps = myParent.Document.Settings.SMC.AxisZ.StepsTurn;
            return theSteps;
        }

        ////////////////////////////////////////////////////////////////////////////

        public double GetWayTurnZ()
        {
            double theWay = myParent.Document.Settings.SMC.AxisZ.WayTurn;
            return theWay;
        }

        ////////////////////////////////////////////////////////////////////////////

        public int GetStepsTurnA()
        {
            int theSteps = myParent.Document.Settings.SMC.AxisA.StepsTurn;
            return theSteps;
        }

        ////////////////////////////////////////////////////////////////////////////

        public double GetWayTurnA()
        {
            double theWay = myParent.Document.Settings.SMC.AxisA.WayTurn;
            return theWay;
        }

        ////////////////////////////////////////////////////////////////////////////

        public int GetStepsTurnB()
        {
            int theSteps = myParent.Document.Settings.SMC.AxisB.StepsTurn;
            return theSteps;
        }

        ////////////////////////////////////////////////////////////////////////////

        public double GetWayTurnB()
        {
            double theWay = myParent.Document.Settings.SMC.AxisB.WayTurn;
            return theWay;
        }

        #region StartDinFile(string aFile)
        public void StartDinFile(string aFile)
        {
            // Has no Ready check. The file runs through a new MacroJob, and the job's status is
            // read as soon as Start returns. If that status is anything other than Run or Ready,
            // Abort reports it with the file name in the message text.
            MacroJob theMacroJob = new MacroJob(myParent);
            theMacroJob.Start(aFile);
            SetStatus(theMacroJob.Status, "StartDinFile(" + aFile + ")");
        }
        #endregion StartDinFile(string aFile)

        #region public void AddNxx(string aCommand)
        /// <summary>
        ///Fügt einen Din-Satz dem Puffer hinzu.
        /// </summary>
        public void AddNxx(string aCommand)
        {
            // Commas become dots and each command gets a trailing newline. Example: "G01 X1,5
            // Y2,0" is appended as "G01 X1.5 Y2.0\n". A null myCommands concatenates as an empty
            // string, but a null aCommand throws on Replace.
            myCommands = myCommands + aCommand.Replace(",", ".") + "\n";
        }
        #endregion public void AddNxx(string aCommand)

        #region public void Start()
        /// <summary>
        /// Startet den Programmpuffer.
        /// </summary>
        public void Start()
        {
            // Runs only when the status is Ready and the buffer is neither null nor empty;
            // otherwise nothing happens and no message is shown.
            if (Status == SMCStatus.Ready)
            {
                if (string.IsNullOrEmpty(myCommands) == false)
                {
                    MacroJob theMacroJob = new MacroJob(myParent);

                    // Save and Start use the same path string, so the job runs exactly the file
                    // just written. The buffer is not emptied, so a second Start runs the old
                    // lines again plus any added since; call Clear between programs.
                    theMacroJob.SaveCommands(myCommands, myParent.Document.CurrentDirectory + @"\Cache\\tempmacro.cnc");

                    theMacroJob.Start(myParent.Document.CurrentDirectory + @"\Cache\\tempmacro.cnc");
                    // The job's status after Start goes through SetStatus, so a failed start
                    // aborts the macro with "Start()" in the message.
                    SetStatus(theMacroJob.Status, "Start()");
                }
            }
        }
        #endregion public void Start()

        #region public Connector Connector
        /// <summary>
        /// Verbindung zum SMC
        /// </summary>
        public Connector Connector
        {
            // Always returns the document's current connector; GetSlave gives access to other
            // connectors by serial number.
            get { return myParent.Document.Connector; }
        }
        #endregion public Connector Connector

        #region Clear()
        /// <summary>
        /// Löscht für eine neue Din vorbereitet den letzten Produktionsschirtt.
        /// </summary>
        public void Clear()
        {
            // Empties the buffer with "" rather than null; Start treats both as empty and does
            // nothing.
            myCommands = "";
        }
        #endregion Clear()

        #region PluginStart()
        /// <summary>
        /// Plugin starten
        /// </summary>
        /// <param name="aName"></param>
        public void PluginStart(string aName)
        {
            // Invoke waits until the plugin manager's Do call returns on the host. This overload
            // passes an empty parameter string and no argument data.
            myParent.Invoke(new MethodInvoker(delegate()
            {
                myParent.PluginManager.Do(aName, true, "", true, null);
            }));
        }
        #endregion PluginStart()

        #region PluginStart(string aName, string aParameter)
        /// <summary>
        /// Plugin starten
        /// </summary>
        /// <param name="aName"></param>
        public void PluginStart(string aName, string aParameter)
        {
            // Same as PluginStart(aName), but forwards aParameter.
            myParent.Invoke(new MethodInvoker(delegate()
            {
                myParent.PluginManager.Do(aName, true, aParameter, true, null);
            }));
        }
        #endregion PluginStart(string aName, string aParameter)

        #region PluginStart(string aName, string aParameter, Dictionary<string, object> aArgsData)
        /// <summary>
        /// Plugin starten
        /// </summary>
        /// <param name="aName"></param>
        public void PluginStart(string aName, string aParameter, Dictionary<string, object> aArgsData)
        {
            // Same call with both a parameter and a dictionary of argument data, passed unchanged
            // to the plugin manager.
            myParent.Invoke(new MethodInvoker(delegate()
            {
                myParent.PluginManager.Do(aName, true, aParameter, true, aArgsData);
            }));
        }
        #endregion PluginStart(string aName, string aParameter, Dictionary<string, object> aArgsData)

        #region GetPluginResult()
        /// <summary>
        /// Gibt das Ergebnis des Plugins zurück.
        /// </summary>
        public PluginResult GetPluginResult()
        {
            // Reads the plugin manager's result directly, without Invoke. Call it after
            // PluginStart has returned, so the result belongs to the plugin just run.
            return myParent.PluginManager.PluginResult; ;
        }
        #endregion GetPluginResult()

        #region void Wait()
        /// <summary>
        /// Wartet die angegebene Zeit.
        /// </summary>
        /// <param name="aWait">Wartezeit in Millisekunden</param>
        public void Wait(int aWait)
        {
            // Blocks the calling thread for aWait milliseconds; it neither checks nor changes the
            // macro status.
            System.Threading.Thread.Sleep(aWait);
        }
        #endregion void Wait()

        #region Reference()
        /// <summary>
        /// Maschine referenzieren
        /// </summary>
        public void Reference()
        {
            // OnlyReference is set before Execute. The poll loop below only reads the KeyReference
            // status and does not call SetStatus, so no abort message can appear while referencing
            // is still running.
            if (Status == SMCStatus.Ready)
            {
                KeyReference theKeyReference = new KeyReference(myParent);
                theKeyReference.OnlyReference = true;
                theKeyReference.Execute();
                // Polls every ThreadSleep milliseconds until the reference run leaves Run.
                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                }
                while (theKeyReference.Status == SMCStatus.Run);

                // Extra pause after referencing ends (100 × ThreadSleep, so 1 s with the default
                // of 10 ms) before the final status is taken.
                WaitAfterRef();

                // Only the final status is passed on. An error after referencing aborts the macro
                // with "Reference()" in the message; Ready lets the macro continue.
                SetStatus(theKeyReference.Status, "Reference()");
            }
        }
        #endregion Reference()

        #region Reference(bool aRX, bool aRY, bool aRZ, bool aRA, bool aRB)
        /// <summary>
        /// Maschine referenzieren
        /// </summary>
        public void Reference(bool aRX, bool aRY, bool aRZ, bool aRA, bool aRB)
        {
            if (Status == SMCStatus.Ready)
            {
                // Like Reference(), but the five flags choose which axes X, Y, Z, A and B are
                // referenced; the flags are set before Execute so they apply to this run.
                KeyReference theKeyReference = new KeyReference(myParent);
                theKeyReference.OnlyReference = true;
                theKeyReference.RX = aRX;
                theKeyReference.RY = aRY;
                theKeyReference.RZ = aRZ;
                theKeyReference.RA = aRA;
                theKeyReference.RB = aRB;
                theKeyReference.Execute();
                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                }
                while (theKeyReference.Status == SMCStatus.Run);

                WaitAfterRef();

                // The message text lists the five axis flags, so an abort shows which axes were
                // requested.
                SetStatus(theKeyReference.Status, "Reference(" + aRX.ToString() + "," + aRY.ToString() + "," + aRZ.ToString() + "," + aRA.ToString() + "," + aRB.ToString() + ")");
            }
        }
        #endregion Reference(bool aRX, bool aRY, bool aRZ, bool aRA, bool aRB)

        #region Reference(bool aRX, bool aRY, bool aRZ, bool aRA, bool aRB, bool aResetOutputs)
        /// <summary>
        /// Maschine referenzieren
        /// </summary>
        public void Reference(bool aRX, bool aRY, bool aRZ, bool aRA, bool aRB, bool aResetOutputs)
        {
            if (Status == SMCStatus.Ready)
            {
                // Same as the five-flag overload, plus ResetAllSwitches, which passes
                // aResetOutputs to the reference run.
                KeyReference theKeyReference = new KeyReference(myParent);
                theKeyReference.OnlyReference = true;
                theKeyReference.ResetAllSwitches = aResetOutputs;
                theKeyReference.RX = aRX;
                theKeyReference.RY = aRY;
                theKeyReference.RZ = aRZ;
                theKeyReference.RA = aRA;
                theKeyReference.RB = aRB;
                theKeyReference.Execute();
                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                }
                while (theKeyReference.Status == SMCStatus.Run);

                WaitAfterRef();

                SetStatus(theKeyReference.Status, "Reference(" + aRX.ToString() + "," + aRY.ToString() + "," + aRZ.ToString() + "," + aRA.ToString() + "," + aRB.ToString() + ")");
            }
        }
        #endregion Reference(bool aRX, bool aRY, bool aRZ, bool aRA, bool aRB, bool aResetOutputs)

        #region void WaitAfterRef()
        /// <summary>
        /// Sleeps ThreadSleep milliseconds 100 times. With the default of 10 this is about one
        /// second; with ThreadSleep = 50 it is about five seconds. It is called after each of the
        /// three Reference overloads.
        /// </summary>
        void WaitAfterRef()
        {
            for (int i = 0; i < 100; i++)
            {
                System.Threading.Thread.Sleep(ThreadSleep);
            }
        }
        #endregion void WaitAfterRef()

        #region IsAcceleratedReferenceAllowed
        /// <summary>
        /// Wenn true, ist die beschleunigte Referenzfahrt erlaubt.
        /// </summary>
        public bool IsAcceleratedReferenceAllowed
        {
            // Read-only pass-through of the reference setting; this class does not use it itself.
            get { return myParent.Document.Settings.Reference.ReferenceExecutedAllowSpeedReference; }
        }
        #endregion IsAcceleratedReferenceAllowed

        #region MoveToAdjacencyOfReferencePoint()
        /// <summary>
        /// Verfährt in die Nähe des Referenzpunktes.
        /// </summary>
        public void MoveToAdjacencyOfReferencePoint()
        {
            if (Status == SMCStatus.Ready)
            {
                // This Location is built with two false flags, unlike the single-flag constructor
                // used by the other moves in this class.
                Location theLocation = new Location(myParent,
                                                    false,
                                                    false);

                theLocation.MoveToAdjacencyOfReferencePoint(true);
                // Unlike the Reference loops, each poll passes the Location status through
                // SetStatus, so an error during the move aborts at once with this method's name.
                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theLocation.Status, "MoveToAdjacencyOfReferencePoint()");
                }
                while (Status == SMCStatus.Run);
            }
        }
        #endregion MoveToAdjacencyOfReferencePoint()

        #region ResetAllToolLengthInToolbox()
        /// <summary>
        /// Alle Fräserlängen in der Toolbox löschen !
        /// </summary>
        public void ResetAllToolLengthInToolbox()
        {
            // No Ready check. Every entry in both the vector tool list and the drill tool list
            // gets length 0.0, then SaveTools persists both lists.
            for (int i = 0; i < myParent.Document.CncEditor.GetVectors().Tools.List.Count; i++)
            {
                myParent.Document.CncEditor.GetVectors().Tools.List[i].ToolLength = 0.0;
            }
            for (int i = 0; i < myParent.Document.CncEditor.GetDrills().Tools.List.Count; i++)
            {
                myParent.Document.CncEditor.GetDrills().Tools.List[i].ToolLength = 0.0;
            }
            myParent.Document.SaveTools();
        }
        #endregion ResetAllToolLengthInToolbox()

        #region bool ToolPutOff()
        /// <summary>
        /// Der Fräsenwechsler nimmt den Fräser auf.
        /// </summary>
        public bool ToolPutOff()
        {
            // Returns true only when the put-off run ends in Ready. It returns false if the status
            // was not Ready at the start or if the run ended with any other status, which has then
            // already triggered Abort.
            if (Status == SMCStatus.Ready)
            {
                AutoToolPutOff theAutoToolPutOff = new AutoToolPutOff(myParent, true, true);
                theAutoToolPutOff.PutOff(false, false, true, true, true);
                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theAutoToolPutOff.Status, "ToolPutOff()");
                }
                while (Status == SMCStatus.Run);
                if (Status == SMCStatus.Ready)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion bool ToolPutOff()

        #region GetPlaceNumber(int aTxx)
        /// <summary>
        /// Gibt die Platznummer des im Automatischen Werkzeugwechselsystem zu nehmenden Werkzeug zurück.
        /// </summary>
        /// <param name="aTxx"></param>
        public int GetPlaceNumber(int aTxx)
        {
            // Without numbered places, a tool number is its own place when it is between 1 and the
            // highest configured tool. Example: with highest tool 8, GetPlaceNumber(3) returns 3,
            // while GetPlaceNumber(0) and GetPlaceNumber(9) return -1. With places, the lookup is
            // left to the tool-change settings.
            if (myParent.Document.Settings.SMC.AutoToolChangeSettings.AutoToolChangeHavePlaces == false)
            {
                if ((aTxx > 0) && (myParent.Document.Settings.SMC.AutoToolChangeSettings.GetHighestTool() >= aTxx))
                {
                    return aTxx;
                }
                return -1;
            }
            return myParent.Document.Settings.SMC.AutoToolChangeSettings.GetPlaceNumber(aTxx);
        }
        #endregion GetPlaceNumber(int aTxx)

        #region ToolFetch(int aTxx)
        /// <summary>
        /// Der Fräsenwechsler holt den Fräser.
        /// </summary>
        public bool ToolFetch(int aTxx)
        {
            if (Status == SMCStatus.Ready)
            {
                // -1 is the "no place" result of GetPlaceNumber. It returns false here without
                // changing the status, so GetPlaceNumber's result can be passed straight in.
                if (aTxx == -1)
                {
                    return false;
                }
                AutoToolFetch theAutoToolFetch = new AutoToolFetch(myParent, true, true);
                // Starts the fetch for the given number; each poll below passes the fetch status
                // through SetStatus, so a failure aborts with the tool number in the message.
                theAutoToolFetch.Fetch(aTxx, true, true);
                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theAutoToolFetch.Status, "ToolFetch(" + aTxx.ToString() + ")");
                }
                while (Status == SMCStatus.Run);
                if (Status == SMCStatus.Ready)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion ToolFetch(int aTxx)

        #region AutoToolMeasure(int aFirstTool, int aLastTool)
        /// <summary>
        /// Fräser messen.
        /// </summary>
        public void AutoToolMeasure(int aFirstTool, int aLastTool)
        {
            // Has no Ready check. The measurement runs from aFirstTool to aLastTool and is polled
            // every ThreadSleep milliseconds.
            AutoMeasure theAutoMeasure = new AutoMeasure(myParent);
            theAutoMeasure.Measure(aFirstTool, aLastTool);
            do
            {
                System.Threading.Thread.Sleep(ThreadSleep);
                // The loop ends as soon as the measurement reports finished. Until then each pass
                // sets the status to Run, which never calls Abort, so only a status change made
                // elsewhere can end the loop early.
                if (theAutoMeasure.IsFinished == true)
                {
                    return;
                }
                SetStatus(SMCStatus.Run, "AutoToolMeasure(...)");
            }
            while (Status == SMCStatus.Run);
        }
        #endregion AutoToolMeasure(int aFirstTool, int aLastTool)

        #region UpdateZUseToolLengthFromTable()
        /// <summary>
        /// Fräserlänge in der Toolbox vom aktuellen Werkzeug in die Settings übernehmen.
        /// </summary>
        public void UpdateZUseToolLengthFromTable()
        {
            // Passes straight to the host. There is no Ready check, and the host method is called
            // directly rather than through Invoke.
            myParent.UpdateZUseToolLengthFromTable();
        }
        #endregion UpdateZUseToolLengthFromTable()

        #region DisableAllTools()
        /// <summary>
        /// Schaltet alle Fräser für direkte Bearbeitung aus.
        /// </summary>
        public void DisableAllTools()
        {
            // For each entry in ActiveTools, its T value is used as an index into Tools.List, so
            // that list is addressed by tool number. Only tools listed in ActiveTools are switched
            // off.
            for (int i = 0; i < myParent.Document.CncEditor.GetVectors().ActiveTools.Count; i++)
            {
                myParent.Document.CncEditor.GetVectors().Tools.List[myParent.Document.CncEditor.GetVectors().ActiveTools[i].T].Activ = false;
            }
        }
        #endregion DisableAllTools()

        #region EnableTool(int aTxx)
        /// <summary>
        /// Schaltet den Fräser für die direkte Bearbeitung ein.
        /// </summary>
        /// <param name="aTxx">Toolnummer zum einschalten</param>
        public void EnableTool(int aTxx)
        {
            // Stops at the first ActiveTools entry whose T equals aTxx. A tool number not in
            // ActiveTools changes nothing and raises no error.
            for (int i = 0; i < myParent.Document.CncEditor.GetVectors().ActiveTools.Count; i++)
            {
                if (myParent.Document.CncEditor.GetVectors().ActiveTools[i].T == aTxx)
                {
                    myParent.Document.CncEditor.GetVectors().Tools.List[myParent.Document.CncEditor.GetVectors().ActiveTools[i].T].Activ = true;
                    return;
                }
            }
        }
        #endregion EnableTool(int aTxx)

        #region DisableTool(int aTxx)
        /// <summary>
        /// Schaltet den Fräser für die direkte Bearbeitung aus.
        /// </summary>
        /// <param name="aTxx">Toolnummer</param>
        public void DisableTool(int aTxx)
        {
            // Mirror of EnableTool: it clears Activ on the first matching active entry and ignores
            // tool numbers not present in ActiveTools.
            for (int i = 0; i < myParent.Document.CncEditor.GetVectors().ActiveTools.Count; i++)
            {
                if (myParent.Document.CncEditor.GetVectors().ActiveTools[i].T == aTxx)
                {
                    myParent.Document.CncEditor.GetVectors().Tools.List[myParent.Document.CncEditor.GetVectors().ActiveTools[i].T].Activ = false;
                    return;
                }
            }
        }
        #endregion DisableTool(int aTxx)

        #region bool IsToolEnabled(int aTxx)
        /// <summary>
        /// Gibt true zurück, wenn der Fräser mit der Toolnummer eingeschaltet ist.
        /// </summary>
        /// <param name="aTxx">Toolnummer</param>
        public bool IsToolEnabled(int aTxx)
        {
            // Returns false both for a listed tool that is switched off and for a tool number that
            // is not in ActiveTools at all.
            for (int i = 0; i < myParent.Document.CncEditor.GetVectors().ActiveTools.Count; i++)
            {
                if (myParent.Document.CncEditor.GetVectors().ActiveTools[i].T == aTxx)
                {
                    return myParent.Document.CncEditor.GetVectors().Tools.List[myParent.Document.CncEditor.GetVectors().ActiveTools[i].T].Activ;
                }
            }
            return false;
        }
        #endregion bool IsToolEnabled(int aTxx)

        #region Redraw()
        /// <summary>
        /// Redraw canvas.
        /// </summary>
        public void Redraw()
        {
            (myParent.Document.CncEditor.View as BitmapCreator).Redraw();
        }
        #endregion Redraw()

        #region MoveHill(bool aSwitchOff)
        /// <summary>
        /// Fräsen mit der Hill.
        /// </summary>
        public void MoveHill(bool aSwitchOff)
        {
            // Starts MoveHill on a new Location with a null first argument and the caller's
            // switch-off flag, then polls its status through SetStatus until it leaves Run.
            if (Status == SMCStatus.Ready)
            {
                Location theLocation = new Location(myParent,
                                                    true);

                theLocation.MoveHill(null, aSwitchOff);
                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theLocation.Status, "MoveHill()");
                }
                while (Status == SMCStatus.Run);
            }
        }
        #endregion MoveHill(bool aSwitchOff)

        #region MovePark(bool aX, bool aY, bool aZ, bool aA, bool aB)
        /// <summary>
        /// Verfährt zum Parkpunkt.
        /// </summary>
        public void MovePark(bool aX, bool aY, bool aZ, bool aA, bool aB)
        {
            if (Status == SMCStatus.Ready)
            {
                // The check comes after the Ready guard and before any movement. An empty park
                // axis order throws an Exception to the macro code instead of setting an error
                // status.
                if (myParent.Document.Settings.Location.ParkMoveAxisSequence.Count == 0)
                {
                    throw new Exception("Error: The axis order for the parking point has not been set. Please set the order in the 'Settings -> Positions' dialog window !");
                }
                Location theLocation = new Location(myParent,
                                                    true);

                // The five axis flags choose which axes go to the park point; the two trailing
                // false arguments are passed unchanged to Location.
                theLocation.MovePark(aX, aY, aZ, aA, aB, false, false);
                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theLocation.Status, "MovePark(" + aX.ToString() + "," + aY.ToString() + "," + aZ.ToString() + "," + aA.ToString() + "," + aB.ToString() + ")");
                }
                while (Status == SMCStatus.Run);
            }
        }
        #endregion MovePark(bool aX, bool aY, bool aZ, bool aA, bool aB)

        #region MoveZero(bool aX, bool aY, bool aZ, bool aA, bool aB)
        /// <summary>
        /// Verfährt zum Nullpunkt.
        /// </summary>
        public void MoveZero(bool aX, bool aY, bool aZ, bool aA, bool aB)
        {
            if (Status == SMCStatus.Ready)
            {
                // Same rule as MovePark: without a configured axis order for the zero point, the
                // call throws before anything moves.
                if (myParent.Document.Settings.Location.ZeroMoveAxisSequence.Count == 0)
                {
                    throw new Exception("Error: The axis order for the zero point has not been set. Please set the order in the 'Settings -> Positions' dialog window !");
                }
                Location theLocation = new Location(myParent,
                                                    true);
                // Moves the chosen axes X to B to the zero point; each poll below passes the
                // Location status through SetStatus.
                theLocation.MoveZero(aX, aY, aZ, aA, aB, false, false);
                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theLocation.Status, "MoveZero(" + aX.ToString() + "," + aY.ToString() + "," + aZ.ToString() + "," + aA.ToString() + "," + aB.ToString() + ")");
                }
                while (Status == SMCStatus.Run);
            }
        }
        #endregion MoveZero(bool aX, bool aY, bool aZ, bool aA, bool aB)

        #region MoveZero(bool aX, bool aY, bool aZ, bool aA, bool aB, bool aC)
        /// <summary>
        /// Verfährt zum Nullpunkt.
        /// </summary>
        public void MoveZero(bool aX, bool aY, bool aZ, bool aA, bool aB, bool aC)
        {
            if (Status == SMCStatus.Ready)
            {
                // Six-axis variant: it checks the same zero-point axis order, then passes aC where
                // the five-axis version passes false.
                if (myParent.Document.Settings.Location.ZeroMoveAxisSequence.Count == 0)
                {
                    throw new Exception("Error: The axis order for the zero point has not been set. Please set the order in the 'Settings -> Positions' dialog window !");
                }
                Location theLocation = new Location(myParent,
                                                    true);
                theLocation.MoveZero(aX, aY, aZ, aA, aB, aC, false);
                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theLocation.Status, "MoveZero(" + aX.ToString() + "," + aY.ToString() + "," + aZ.ToString() + "," + aA.ToString() + "," + aB.ToString() + "," + aC.ToString() + ")");
                }
                while (Status == SMCStatus.Run);
            }
        }
        #endregion MoveZero(bool aX, bool aY, bool aZ, bool aA, bool aB, bool aC)

        #region MovePosition(double aX, double aY, double aZ)
        /// <summary>
        /// Verfährt zu einer Position.
        /// </summary>
        public void MovePosition(double aX, double aY, double aZ)
        {
            // Uses the configured maximum Z speed and maximum XY speed from the SMC settings, then
            // runs the five-argument overload, which performs all checks and polling.
            MovePosition(aX,
                         aY,
                         aZ,
                         myParent.Document.Settings.SMC.AxisZ.MaximumSpeed,
                         myParent.Document.Settings.SMC.MaximumSpeedXY);
        }
        #endregion MovePosition(double aX, double aY, double aZ)

        #region MovePosition(double aX, double aY, double aZ, double aSpeedZ, double aSpeedXY)
        /// <summary>
        /// Verfährt mit einer Geschwindigkeit zu einer Position.
        /// </summary>
        public void MovePosition(double aX, double aY, double aZ, double aSpeedZ, double aSpeedXY)
        {
            if (Status == SMCStatus.Ready)
            {
                // A fresh Location and StepList are built for each call. The step list is based on
                // the connector's global position at this moment and on the SMC settings.
                Location theLocation = new Location(myParent,
                                                    true);

                StepList theStepList = new StepList(myParent.Document.Connector.GlobPosition,
                                                    myParent.Document.Settings.SMC);
                // Speeds of zero or less are not rejected but replaced by 1.0. Example: aSpeedZ =
                // -5 makes the Z move run at speed 1.0.
                if (aSpeedZ <= 0.0)
                {
                    aSpeedZ = 1.0;
                }
                // The Z target goes into the list before the XY target, so the step list holds the
                // Z move first and the XY move after it.
                theStepList.AddZ(aZ, aSpeedZ);
                if (aSpeedXY <= 0.0)
                {
                    aSpeedXY = 1.0;
                }
                theStepList.AddXY(aX, aY, aSpeedXY);

                // If Location refuses the list, myStatus is set straight to Error. SetStatus is
                // bypassed, so no message is shown, the shared MacroData status is not updated,
                // and no polling takes place.
                if (theLocation.Move(theStepList) == false)
                {
                    myStatus = SMCStatus.Error;
                    return;
                }

                // Polls every ThreadSleep milliseconds. The message text passed to SetStatus uses
                // the speeds after the 1.0 replacement, not the caller's values.
                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theLocation.Status, "MovePosition(" + aX.ToString() + "," + aY.ToString() + "," + aZ.ToString() + "," + aSpeedZ.ToString() + "," + aSpeedXY.ToString() + ")");
                }
                while (Status == SMCStatus.Run);
            }
        }
        #endregion MovePosition(double aX, double aY, double aZ, double aSpeedZ, double aSpeedXY)

        #region MovePosition(StepList aStepList)
        /// <summary>
        /// Verfährt zu einer Steppliste.
        /// </summary>
        public void MovePosition(De.Selmerex.SMC5D.Move.StepList aStepList)
        {
            // Takes a step list built by the caller. There is no speed replacement here, but a
            // refused list still sets Error directly without a message.
            if (Status == SMCStatus.Ready)
            {
                Location theLocation = new Location(myParent,
                                                    true);

                if (theLocation.Move(aStepList) == false)
                {
                    myStatus = SMCStatus.Error;
                    return;
                }

                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theLocation.Status, "MovePosition(De.Selmerex.SMC5D.Move.StepList)");
                }
                while (Status == SMCStatus.Run);
            }
        }
        #endregion MovePosition(StepList aStepList)

        #region MovePositionDirect(double aX, double aY, double aZ, double aA, double aSpeed)
        /// <summary>
        /// Verfährt gleichförmig linear zu einer Position.
        /// </summary>
        public void MovePositionDirect(double aX, double aY, double aZ, double aA, double aSpeed)
        {
            // All four axes X, Y, Z and A go into a single AddXYZA entry with one speed, so the
            // list holds one combined move instead of the separate Z and XY entries of
            // MovePosition.
            if (Status == SMCStatus.Ready)
            {
                Location theLocation = new Location(myParent,
                                                    true);

                StepList theStepList = new StepList(myParent.Document.Connector.GlobPosition,
                                                    myParent.Document.Settings.SMC);

                if (aSpeed <= 0.0)
                {
                    aSpeed = 1.0;
                }
                theStepList.AddXYZA(aX, aY, aZ, aA, aSpeed);

                if (theLocation.Move(theStepList) == false)
                {
                    myStatus = SMCStatus.Error;
                    return;
                }

                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theLocation.Status, "MovePositionDirect(" + aX.ToString() + "," + aY.ToString() + "," + aZ.ToString() + "," + aA.ToString() + "," + aSpeed.ToString() + ")");
                }
                while (Status == SMCStatus.Run);
            }
        }
        #endregion MovePositionDirect(double aX, double aY, double aZ, double aA, double aSpeed)

        #region MovePositionDirectB(double aX, double aY, double aZ, double aB, double aSpeed)
        /// <summary>
        /// Verfährt gleichförmig linear zu einer Position.
        /// </summary>
        public void MovePositionDirectB(double aX, double aY, double aZ, double aB, double aSpeed)
        {
            // Same as MovePositionDirect with axis B in place of A; the message text keeps the
            // name "MovePositionDirect".
            if (Status == SMCStatus.Ready)
            {
                Location theLocation = new Location(myParent,
                                                    true);

                StepList theStepList = new StepList(myParent.Document.Connector.GlobPosition,
                                                    myParent.Document.Settings.SMC);

                if (aSpeed <= 0.0)
                {
                    aSpeed = 1.0;
                }
                theStepList.AddXYZB(aX, aY, aZ, aB, aSpeed);

                if (theLocation.Move(theStepList) == false)
                {
                    myStatus = SMCStatus.Error;
                    return;
                }

                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theLocation.Status, "MovePositionDirect(" + aX.ToString() + "," + aY.ToString() + "," + aZ.ToString() + "," + aB.ToString() + "," + aSpeed.ToString() + ")");
                }
                while (Status == SMCStatus.Run);
            }
        }
        #endregion MovePositionDirectB(double aX, double aY, double aZ, double aB, double aSpeed)

        #region MovePositionXY(double aX, double aY, double aSpeedXY)
        /// <summary>
        /// Verfährt mit einer Geschwindigkeit zu einer Position.
        /// </summary>
        public void MovePositionXY(double aX, double aY, double aSpeedXY)
        {
            // Only an XY entry is added, so Z keeps its current position; a speed of zero or less
            // becomes 1.0.
            if (Status == SMCStatus.Ready)
            {
                Location theLocation = new Location(myParent,
                                                    true);

                StepList theStepList = new StepList(myParent.Document.Connector.GlobPosition,
                                                    myParent.Document.Settings.SMC);

                if (aSpeedXY <= 0.0)
                {
                    aSpeedXY = 1.0;
                }
                theStepList.AddXY(aX, aY, aSpeedXY);

                if (theLocation.Move(theStepList) == false)
                {
                    myStatus = SMCStatus.Error;
                    return;
                }

                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theLocation.Status, "MovePositionXY(" + aX.ToString() + "," + aY.ToString() + "," + aSpeedXY.ToString() + ")");
                }
                while (Status == SMCStatus.Run);
            }
        }
        #endregion MovePositionXY(double aX, double aY, double aSpeedXY)

        #region MovePositionX(double aX, double aSpeedX)
        /// <summary>
        /// Verfährt mit einer Geschwindigkeit zu einer Position.
        /// </summary>
        public void MovePositionX(double aX, double aSpeedX)
        {
            // Single-axis move of X. It follows the same pattern as the other moves: speed
            // replacement, Error on a refused list, then polling.
            if (Status == SMCStatus.Ready)
            {
                Location theLocation = new Location(myParent,
                                                    true);

                StepList theStepList = new StepList(myParent.Document.Connector.GlobPosition,
                                                    myParent.Document.Settings.SMC);

                if (aSpeedX <= 0.0)
                {
                    aSpeedX = 1.0;
                }
                theStepList.AddX(aX, aSpeedX);

                if (theLocation.Move(theStepList) == false)
                {
                    myStatus = SMCStatus.Error;
                    return;
                }

                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theLocation.Status, "MovePositionX(" + aX.ToString() + "," + aSpeedX.ToString() + ")");
                }
                while (Status == SMCStatus.Run);
            }
        }
        #endregion MovePositionX(double aX, double aSpeedX)

        #region MovePositionY(double aY, double aSpeedY)
        /// <summary>
        /// Verfährt mit einer Geschwindigkeit zu einer Position.
        /// </summary>
        public void MovePositionY(double aY, double aSpeedY)
        {
            // Single-axis move of Y, handled the same way as MovePositionX.
            if (Status == SMCStatus.Ready)
            {
                Location theLocation = new Location(myParent,
                                                    true);

                StepList theStepList = new StepList(myParent.Document.Connector.GlobPosition,
                                                    myParent.Document.Settings.SMC);

                if (aSpeedY <= 0.0)
                {
                    aSpeedY = 1.0;
                }
                theStepList.AddY(aY, aSpeedY);

                if (theLocation.Move(theStepList) == false)
                {
                    myStatus = SMCStatus.Error;
                    return;
                }

                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theLocation.Status, "MovePositionY(" + aY.ToString() + "," + aSpeedY.ToString() + ")");
                }
                while (Status == SMCStatus.Run);
            }
        }
        #endregion MovePositionY(double aY, double aSpeedY)

        #region MovePositionZ(double aZ, double aSpeedZ)
        /// <summary>
        /// Verfährt mit einer Geschwindigkeit zu einer Position.
        /// </summary>
        public void MovePositionZ(double aZ, double aSpeedZ)
        {
            // Single-axis move of Z with its own speed, unlike MovePosition, which pairs it with
            // an XY move.
            if (Status == SMCStatus.Ready)
            {
                Location theLocation = new Location(myParent,
                                                    true);

                StepList theStepList = new StepList(myParent.Document.Connector.GlobPosition,
                                                    myParent.Document.Settings.SMC);

                if (aSpeedZ <= 0.0)
                {
                    aSpeedZ = 1.0;
                }
                theStepList.AddZ(aZ, aSpeedZ);

                if (theLocation.Move(theStepList) == false)
                {
                    myStatus = SMCStatus.Error;
                    return;
                }

                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theLocation.Status, "MovePositionZ(" + aZ.ToString() + "," + aSpeedZ.ToString() + ")");
                }
                while (Status == SMCStatus.Run);
            }
        }
        #endregion MovePositionZ(double aZ, double aSpeedZ)

        #region MovePositionA(double aA, double aSpeedA)
        /// <summary>
        /// Verfährt mit einer Geschwindigkeit zu einer Position.
        /// </summary>
        public void MovePositionA(double aA, double aSpeedA)
        {
            // Single-axis move of A; its value is passed to AddA in the units the step list
            // expects.
            if (Status == SMCStatus.Ready)
            {
                Location theLocation = new Location(myParent,
                                                    true);

                StepList theStepList = new StepList(myParent.Document.Connector.GlobPosition,
                                                    myParent.Document.Settings.SMC);

                if (aSpeedA <= 0.0)
                {
                    aSpeedA = 1.0;
                }
                theStepList.AddA(aA, aSpeedA);

                if (theLocation.Move(theStepList) == false)
                {
                    myStatus = SMCStatus.Error;
                    return;
                }

                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theLocation.Status, "MovePositionA(" + aA.ToString() + "," + aSpeedA.ToString() + ")");
                }
                while (Status == SMCStatus.Run);
            }
        }
        #endregion MovePositionA(double aA, double aSpeedA)

        #region MovePositionB(double aB, double aSpeedB)
        /// <summary>
        /// Verfährt mit einer Geschwindigkeit zu einer Position.
        /// </summary>
        public void MovePositionB(double aB, double aSpeedB)
        {
            // Single-axis move of B, handled like the other single-axis moves.
            if (Status == SMCStatus.Ready)
            {
                Location theLocation = new Location(myParent,
                                                    true);

                StepList theStepList = new StepList(myParent.Document.Connector.GlobPosition,
                                                    myParent.Document.Settings.SMC);

                if (aSpeedB <= 0.0)
                {
                    aSpeedB = 1.0;
                }
                theStepList.AddB(aB, aSpeedB);

                if (theLocation.Move(theStepList) == false)
                {
                    myStatus = SMCStatus.Error;
                    return;
                }

                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theLocation.Status, "MovePositionB(" + aB.ToString() + "," + aSpeedB.ToString() + ")");
                }
                while (Status == SMCStatus.Run);
            }
        }
        #endregion MovePositionB(double aB, double aSpeedB)

        #region MovePositionC(double aC, double aSpeedC)
        /// <summary>
        /// Verfährt mit einer Geschwindigkeit zu einer Position.
        /// </summary>
        public void MovePositionC(double aC, double aSpeedC)
        {
            // Single-axis move of C through AddC; the message text on failure names MovePositionC.
            if (Status == SMCStatus.Ready)
            {
                Location theLocation = new Location(myParent,
                                                    true);

                StepList theStepList = new StepList(myParent.Document.Connector.GlobPosition,
                                                    myParent.Document.Settings.SMC);

                if (aSpeedC <= 0.0)
                {
                    aSpeedC = 1.0;
                }
                theStepList.AddC(aC, aSpeedC);

                if (theLocation.Move(theStepList) == false)
                {
                    myStatus = SMCStatus.Error;
                    return;
                }

                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theLocation.Status, "MovePositionC(" + aC.ToString() + "," + aSpeedC.ToString() + ")");
                }
                while (Status == SMCStatus.Run);
            }
        }
        #endregion MovePositionC(double aC, double aSpeedC)

        #region MovePositionBY(double aB, double aY, double aSpeed)
        /// <summary>
        /// Verfährt mit einer Geschwindigkeit zu einer Position.
        /// </summary>
        public void MovePositionBY(double aB, double aY, double aSpeed)
        {
            // B and Y go into one AddBY entry with a single speed.
            if (Status == SMCStatus.Ready)
            {
                Location theLocation = new Location(myParent,
                                                    true);

                StepList theStepList = new StepList(myParent.Document.Connector.GlobPosition,
                                                    myParent.Document.Settings.SMC);

                if (aSpeed <= 0.0)
                {
                    aSpeed = 1.0;
                }
                theStepList.AddBY(aB, aY, aSpeed);

                if (theLocation.Move(theStepList) == false)
                {
                    myStatus = SMCStatus.Error;
                    return;
                }

                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theLocation.Status, "MovePositionBY(" + aB.ToString() + "," + aY.ToString() + "," + aSpeed.ToString() + ",");
                }
                while (Status == SMCStatus.Run);
            }
        }
        #endregion MovePositionBY(double aB, double aY, double aSpeed)

        #region MovePositionBX(double aB, double aX, double aSpeed)
        /// <summary>
        /// Verfährt mit einer Geschwindigkeit zu einer Position.
        /// </summary>
        /// <param name="aB"></param>
        /// <param name="aX"></param>
        /// <param name="aSpeed"></param>
        public void MovePositionBX(double aB, double aX, double aSpeed)
        {
            // B and X go into one AddBX entry with a single speed; the structure matches
            // MovePositionBY.
            if (Status == SMCStatus.Ready)
            {
                Location theLocation = new Location(myParent,
                                                    true);

                StepList theStepList = new StepList(myParent.Document.Connector.GlobPosition,
                                                    myParent.Document.Settings.SMC);

                if (aSpeed <= 0.0)
                {
                    aSpeed = 1.0;
                }
                theStepList.AddBX(aB, aX, aSpeed);

                if (theLocation.Move(theStepList) == false)
                {
                    myStatus = SMCStatus.Error;
                    return;
                }

                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theLocation.Status, "MovePositionBX(" + aB.ToString() + "," + aX.ToString() + "," + aSpeed.ToString() + ",");
                }
                while (Status == SMCStatus.Run);
            }
        }
        #endregion MovePositionBX(double aB, double aX, double aSpeed)

        #region MoveMeasure(bool aX, bool aY, bool aZ, bool aA, bool aB)
        /// <summary>
        /// Verfährt zu den vorgegeben Achsen zur Messposition.
        /// </summary>
        public void MoveMeasure(bool aX, bool aY, bool aZ, bool aA, bool aB)
        {
            if (Status == SMCStatus.Ready)
            {
                // Each measuring method checks the measuring axis order first and throws if it is
                // empty, even when the move concerns only A or B.
                if (myParent.Document.Settings.Location.MeasuringMoveAxisSequence.Count == 0)
                {
                    throw new Exception("Error: The axis order for the measuring point has not been set. Please set the order in the 'Settings -> Positions' dialog window !");
                }
                Location theLocation = new Location(myParent,
                                                    true);

                // Passes the five axis flags, two fixed true flags and the group that Location
                // computes for the document's body length, all through the macro-only measuring
                // entry point.
                theLocation.MoveMeasureOnlyForMacroInternal(aX,
                                                            aY,
                                                            aZ,
                                                            aA,
                                                            aB,
                                                            true,
                                                            true,
                                                            Location.GetGroupForBodyLength(myParent.Document));
                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theLocation.Status, "MoveMeasure(" + aX.ToString() + "," + aY.ToString() + "," + aA.ToString() + "," + aB.ToString() + ")");
                }
                while (Status == SMCStatus.Run);
            }
        }
        #endregion MoveMeasure(bool aX, bool aY, bool aZ, bool aA, bool aB)

        #region MoveMeasure(bool aX, bool aY, bool aA, bool aB)
        /// <summary>
        /// Verfährt zu den vorgegeben Achsen zur Messposition.
        /// </summary>
        public void MoveMeasure(bool aX, bool aY, bool aA, bool aB)
        {
            if (Status == SMCStatus.Ready)
            {
                // Four-flag overload: Z is always passed as true, so Z always takes part in this
                // measuring move.
                if (myParent.Document.Settings.Location.MeasuringMoveAxisSequence.Count == 0)
                {
                    throw new Exception("Error: The axis order for the measuring point has not been set. Please set the order in the 'Settings -> Positions' dialog window !");
                }
                Location theLocation = new Location(myParent,
                                                    true);
                theLocation.MoveMeasureOnlyForMacroInternal(aX,
                                                            aY,
                                                            true,
                                                            aA,
                                                            aB,
                                                            true,
                                                            true,
                                                            Location.GetGroupForBodyLength(myParent.Document));
                // ViewDefault is set after the move has been started, unlike MoveMeasureZ, which
                // sets it before starting.
                theLocation.ViewDefault = false;
                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theLocation.Status, "MoveMeasure(" + aX.ToString() + "," + aY.ToString() + "," + aA.ToString() + "," + aB.ToString() + ")");
                }
                while (Status == SMCStatus.Run);
            }
        }
        #endregion MoveMeasure(bool aX, bool aY, bool aA, bool aB)

        #region MoveMeasureZ()
        /// <summary>
        /// Verfährt nur in Z zur Messposition.
        /// </summary>
        public void MoveMeasureZ()
        {
            if (Status == SMCStatus.Ready)
            {
                // Z-only measuring move; it still requires the measuring axis order to be set.
                if (myParent.Document.Settings.Location.MeasuringMoveAxisSequence.Count == 0)
                {
                    throw new Exception("Error: The axis order for the measuring point has not been set. Please set the order in the 'Settings -> Positions' dialog window !");
                }
                Location theLocation = new Location(myParent,
                                                    true);
                // ViewDefault and MotorPower are both switched off before MoveMeasure is called,
                // so they apply to this run. All axis flags are passed as true and the final
                // argument as false.
                theLocation.ViewDefault = false;
                theLocation.MotorPower = false;
                theLocation.MoveMeasure(true,
                                        true,
                                        true,
                                        true,
                                        true,
                                        true,
                                        true,
                                        Location.GetGroupForBodyLength(myParent.Document),
                                        false);
                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theLocation.Status, "MoveMeasureZ()");
                }
                while (Status == SMCStatus.Run);
            }
        }
        #endregion MoveMeasureZ()

        #region MoveMeasureA()
        /// <summary>
        /// Verfährt nur Achse A zur Messposition.
        /// </summary>
        public void MoveMeasureA()
        {
            if (Status == SMCStatus.Ready)
            {
                // Axis-A measuring move through Location.MoveMeasureA; it uses the same Ready
                // guard, order check and polling as the other measuring moves.
                if (myParent.Document.Settings.Location.MeasuringMoveAxisSequence.Count == 0)
                {
                    throw new Exception("Error: The axis order for the measuring point has not been set. Please set the order in the 'Settings -> Positions' dialog window !");
                }
                Location theLocation = new Location(myParent,
                                                    true);
                theLocation.MoveMeasureA();
                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theLocation.Status, "MoveMeasureA()");
                }
                while (Status == SMCStatus.Run);
            }
        }
        #endregion MoveMeasureA()

        #region MoveMeasureB()
        /// <summary>
        /// Verfährt nur Achse B zur Messposition.
        /// </summary>
        public void MoveMeasureB()
        {
            if (Status == SMCStatus.Ready)
            {
                // Axis-B counterpart of MoveMeasureA.
                if (myParent.Document.Settings.Location.MeasuringMoveAxisSequence.Count == 0)
                {
                    throw new Exception("Error: The axis order for the measuring point has not been set. Please set the order in the 'Settings -> Positions' dialog window !");
                }
                Location theLocation = new Location(myParent,
                                                    true);
                theLocation.MoveMeasureB();
                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theLocation.Status, "MoveMeasureB()");
                }
                while (Status == SMCStatus.Run);
            }
        }
        #endregion MoveMeasureB()

        #region SelectZero(string aName)
        /// <summary>
        /// Selects a position as the zero point.
        /// </summary>
        public bool SelectZero(string aName)
        {
            // Marks the named position as the zero point and returns the result of SetUsed.
            // Whether the height sensor is calibrated is passed along with it.
            return myParent.Document.CncEditor.Edit.Positions.SetUsed(aName, PositionType.Zero, myParent.Document.Settings.HeightSensor.Calibrated);
        }
        #endregion SelectZero(string aName)

        #region CreateZeroX(string aText, double aX)
        /// <summary>
        /// Erzeugt den Zeropoint.
        /// </summary>
        public void CreateZeroX(string aText, double aX)
        {
            // Acts only when a zero point is in use; otherwise it does nothing and reports
            // nothing. The zero is fetched, its text and X value are replaced and it is saved, so
            // all other coordinates stay as they were.
            if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed() == true)
            {
                Position thePosition = myParent.Document.CncEditor.Edit.Positions.GetZero();
                thePosition.Text = aText;
                thePosition.X = aX;
                myParent.Document.CncEditor.Edit.Positions.Save(thePosition);
            }
        }
        #endregion CreateZeroX(string aText, double aX)

        #region CreateZeroY(string aText, double aY)
        /// <summary>
        /// Erzeugt den Zeropoint.
        /// </summary>
        public void CreateZeroY(string aText, double aY)
        {
            // Same as CreateZeroX, but replaces the Y value.
            if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed() == true)
            {
                Position thePosition = myParent.Document.CncEditor.Edit.Positions.GetZero();
                thePosition.Text = aText;
                thePosition.Y = aY;
                myParent.Document.CncEditor.Edit.Positions.Save(thePosition);
            }
        }
        #endregion CreateZeroY(string aText, double aY)

        #region CreateZeroZ(string aText, double aZ)
        /// <summary>
        /// Erzeugt den Zeropoint.
        /// </summary>
        public void CreateZeroZ(string aText, double aZ)
        {
            // Same as CreateZeroX, but replaces the Z value.
            if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed() == true)
            {
                Position thePosition = myParent.Document.CncEditor.Edit.Positions.GetZero();
                thePosition.Text = aText;
                thePosition.Z = aZ;
                myParent.Document.CncEditor.Edit.Positions.Save(thePosition);
            }
        }
        #endregion CreateZeroZ(string aText, double aZ)

        #region UpdateZeroXMinusScannerOffset(double aX)
        /// <summary>
        /// Aktualisiert den ausgewählten Zero-X-Koordinate minus Sensoroffset.
        /// </summary>
        public void UpdateZeroXMinusScannerOffset(double aX)
        {
            if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed() == true)
            {
                // The X sensor offset from settings is subtracted before the zero is updated.
                // Example: aX = 100.0 with SensorOffsetX = 12.5 stores 87.5.
                myParent.Document.CncEditor.Edit.Positions.UpdateZeroX(aX - myParent.Document.Settings.SMC.HeightSensor.SensorOffsetX);
            }
        }
        #endregion UpdateZeroXMinusScannerOffset(double aX)

        #region UpdateZeroYMinusScannerOffset(double aY)
        /// <summary>
        /// Aktualisiert den ausgewählten Zero-Y-Koordinate minus Sensoroffset.
        /// </summary>
        public void UpdateZeroYMinusScannerOffset(double aY)
        {
            if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed() == true)
            {
                // Y counterpart: aY minus SensorOffsetY is stored. Example: aY = 40.0 with an
                // offset of -2.0 stores 42.0.
                myParent.Document.CncEditor.Edit.Positions.UpdateZeroY(aY - myParent.Document.Settings.SMC.HeightSensor.SensorOffsetY);
            }
        }
        #endregion UpdateZeroYMinusScannerOffset(double aY)

        #region UpdateZeroX(double aX)
        /// <summary>
        /// Aktualisiert den ausgewählten Zero-X-Koordinate.
        /// </summary>
        public void UpdateZeroX(double aX)
        {
            if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed() == true)
            {
                // Stores aX unchanged as the zero X; skipped when no zero point is in use.
                myParent.Document.CncEditor.Edit.Positions.UpdateZeroX(aX);
            }
        }
        #endregion UpdateZeroX(double aX)

        #region UpdateZeroY(double aY)
        /// <summary>
        /// Aktualisiert den ausgewählten Zero-Y-Koordinate.
        /// </summary>
        public void UpdateZeroY(double aY)
        {
            if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed() == true)
            {
                // Stores aY unchanged as the zero Y; same zero-in-use rule.
                myParent.Document.CncEditor.Edit.Positions.UpdateZeroY(aY);
            }
        }
        #endregion UpdateZeroY(double aY)

        #region UpdateZeroZ(double aZ)
        /// <summary>
        /// Aktualisiert den ausgewählten Zero-Z-Koordinate.
        /// </summary>
        public void UpdateZeroZ(double aZ)
        {
            if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed() == true)
            {
                // Stores aZ unchanged as the zero Z; same zero-in-use rule.
                myParent.Document.CncEditor.Edit.Positions.UpdateZeroZ(aZ);
            }
        }
        #endregion UpdateZeroZ(double aZ)

        #region UpdateZeroA(double aA)
        /// <summary>
        /// Aktualisiert den ausgewählten Zero-A-Koordinate.
        /// </summary>
        public void UpdateZeroA(double aA)
        {
            if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed() == true)
            {
                // Stores aA unchanged as the zero A; same zero-in-use rule.
                myParent.Document.CncEditor.Edit.Positions.UpdateZeroA(aA);
            }
        }
        #endregion UpdateZeroA(double aA)

        #region UpdateZeroB(double aB)
        /// <summary>
        /// Aktualisiert den ausgewählten Zero-B-Koordinate.
        /// </summary>
        public void UpdateZeroB(double aB)
        {
            if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed() == true)
            {
                // Stores aB unchanged as the zero B; same zero-in-use rule.
                myParent.Document.CncEditor.Edit.Positions.UpdateZeroB(aB);
            }
        }
        #endregion UpdateZeroB(double aB)

        #region UpdateZeroC(double aC)
        /// <summary>
        /// Aktualisiert den ausgewählten Zero-C-Koordinate.
        /// </summary>
        public void UpdateZeroC(double aC)
        {
            if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed() == true)
            {
                // Stores aC unchanged as the zero C; same zero-in-use rule.
                myParent.Document.CncEditor.Edit.Positions.UpdateZeroC(aC);
            }
        }
        #endregion UpdateZeroC(double aC)

        #region UpdateZero(double aX, double aY, double aZ, double aA, double aMaterialHeight, double aToolLength)
        /// <summary>
        /// Passes position, material height and tool length to the positions editor in one call,
        /// only when a zero point is in use; otherwise nothing happens.
        /// </summary>
        public void UpdateZero(double aX, double aY, double aZ, double aA, double aMaterialHeight, double aToolLength)
        {
            if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed() == true)
            {
                myParent.Document.CncEditor.Edit.Positions.UpdateZeroToolLength(aX, aY, aZ, aA, aMaterialHeight, aToolLength);
            }
        }
        #endregion UpdateZero(double aX, double aY, double aZ, double aA, double aMaterialHeight, double aToolLength)

        #region bool UpdateToolLength(double aToolLength)
        /// <summary>
        /// Unlike UpdateZero, this has no zero-in-use check and returns the positions editor's
        /// result, so the caller learns whether the tool length was stored.
        /// </summary>
        public bool UpdateToolLength(double aToolLength)
        {
            return myParent.Document.CncEditor.Edit.Positions.UpdateZeroToolLength(aToolLength);
        }
        #endregion bool UpdateToolLength(double aToolLength)

        #region double GetZeroToolLength()
        /// <summary>
        /// Returns the tool length stored with the zero point, as read by the positions editor.
        /// </summary>
        public double GetZeroToolLength()
        {
            return myParent.Document.CncEditor.Edit.Positions.GetZeroToolLength();
        }
        #endregion double GetZeroToolLength()

        #region string GetFileName()
        /// <summary>
        /// Gibt den Dateinamen zurück.
        /// </summary>
        public string GetFileName()
        {
            // Returns the document's full path of the loaded file.
            return myParent.Document.FullPath;
        }
        #endregion string GetFileName()

        #region int GetToolZ2()
        /// <summary>
        /// Gibt den aktuell für Z2-Offset eingespeicherten Fräser zurück.
        /// </summary>
        public int GetToolZ2()
        {
            // -1 means either that MacroData is missing or that no tool has been stored for the Z2
            // offset.
            if (myParent.Document.MacroData == null || myParent.Document.MacroData.Z2Tool == null)
            {
                return -1;
            }
            return myParent.Document.MacroData.Z2Tool.Tx;
        }
        #endregion int GetToolZ2()

        #region int GetTool()
        /// <summary>
        /// Gibt die aktuell eingestellte Nummer des Fräsers.
        /// </summary>
        public int GetTool()
        {
            // Reads the active tool number from the editor settings.
            return myParent.Document.Settings.Editor.ActiveToolNumber;
        }
        #endregion int GetTool()

        #region SetTool
        /// <summary>
        /// Writes the number into the editor settings without any range check or hardware action.
        /// </summary>
        public void SetTool(int aTxx)
        {
            myParent.Document.Settings.Editor.ActiveToolNumber = aTxx;
        }
        #endregion SetTool

        #region bool ShowParkDlgForChangeTool
        /// <summary>
        /// Set true for showing the parking point dialog before tool change.
        /// </summary>
        public bool ShowParkDlgForChangeTool
        {
            get
            {
                // Reads and writes the option in the document settings directly; the setter takes
                // effect at once.
                return myParent.Document.Settings.Options.ShowParkDlgForChangeTool;
            }
            set
            {
                myParent.Document.Settings.Options.ShowParkDlgForChangeTool = value;
            }
        }
        #endregion bool ShowParkDlgForChangeTool

        #region int NewTool
        /// <summary>
        /// Gibt die Nummer des neuen Fräsers zurück.
        /// </summary>
        public int NewTool
        {
            get
            {
                // -1 when MacroData is missing; otherwise the tool number recorded as changed in
                // MacroData.
                if (myParent.Document.MacroData == null)
                {
                    return -1;
                }
                return myParent.Document.MacroData.TxxChanged;
            }
        }
        #endregion int NewTool

        #region bool IsReferenceCreated
        /// <summary>
        /// Gibt true zurück, wenn ein Referenzpunkt angefahren wurde.
        /// </summary>
        public bool IsReferenceCreated
        {
            get
            {
                // Reads the connector's flag, so it reflects referencing done by this macro or
                // anywhere else.
                return myParent.Document.Connector.ReferenceCreated;
            }
        }
        #endregion bool IsReferenceCreated

        #region SetInfo(string aDescription) // parameter is no file !
        /// <summary>
        /// Setzt die Infoanzeige.
        /// </summary>
        public void SetInfo(string aDescription) // parameter is no file !
        {
            // BeginInvoke queues the text on the host and returns without waiting, so the display
            // can update after later macro statements have run.
            myParent.BeginInvoke(new MethodInvoker(delegate()
            {
                myParent.Macro = aDescription;
            }));
        }
        #endregion SetInfo(string aDescription)

        #region void SetInfoToMenu(string aText)
        /// <summary>
        /// Sets a text for the C# execution to the Tools in the menu.
        /// </summary>
        public void SetInfoToMenu(string aText)
        {
            // The text is stored in MacroData before SetProductName is called on the host.
            myParent.Document.MacroData.TextInfo = aText;
            myParent.SetProductName();
        }
        #endregion

        #region SetLaser(bool aOn)
        /// <summary>
        /// Schaltet den Laser ein oder aus.
        /// </summary>
        public void SetLaser(bool aOn)
        {
            // Stores the flag in settings first. When it is false, a new Switch sets PWM channel 0
            // to 0. WriteSettings then sends the settings to the controller in both cases.
            myParent.Document.Settings.SMC.LaserOn = aOn;
            if (myParent.Document.Settings.SMC.LaserOn == false)
            {
                Switch theSwitch = new Switch(myParent.Document.Connector);
                theSwitch.SetPWM(0, 0);
            }
            myParent.Document.Connector.WriteSettings(false);
        }
        #endregion SetLaser(bool aOn)

        #region IsLaserOn
        /// <summary>
        /// Gibt true zurück, wenn der Laser eingeschaltet sind.
        /// </summary>
        public bool IsLaserOn
        {
            get
            {
                // Reports the stored settings flag last written by SetLaser or settings, not a
                // live hardware reading.
                return myParent.Document.Settings.SMC.LaserOn;
            }
        }
        #endregion IsLaserOn

        #region LaserZ
        /// <summary>
        /// Gibt den Z-Abstand des Laserleuchtfleckes vom Werkstückpunkt zurück.
        /// </summary>
        public double LaserZ
        {
            // Read from the zero-point determination settings on each access.
            get { return myParent.Document.Settings.ZeroPointDetermination.LaserZ; }
        }
        #endregion LaserZ

        #region CameraZ
        /// <summary>
        /// Gibt den Z-Abstand des Kreuzes im Kamerabild zum Nullpunkt zurück.
        /// </summary>
        public double CameraZ
        {
            // Read from the zero-point determination settings on each access.
            get { return myParent.Document.Settings.ZeroPointDetermination.CameraZ; }
        }
        #endregion CameraZ

        #region ZeroZ
        /// <summary>
        /// Für die eingestellte Zeroposition die letzte Z-Position.
        // Wenn die Zeropunkte geändert wurden, dann aktuelle Zeroposition berücksichtigen.
        /// </summary>
        public double ZeroZ
        {
            get
            {
                // Calls GetZero on every access, so after SelectZero or any zero update the new
                // value is returned.
                return myParent.Document.CncEditor.Edit.Positions.GetZero().Z;
            }
        }
        #endregion ZeroZ

        #region ZeroX
        /// <summary>
        /// Gibt den X-Wert des Nullpunktes zurück.
        /// </summary>
        public double ZeroX
        {
            get
            {
                // Same live lookup as ZeroZ, for X.
                return myParent.Document.CncEditor.Edit.Positions.GetZero().X;
            }
        }
        #endregion ZeroX

        #region ZeroY
        /// <summary>
        /// Gibt den Y-Wert des Nullpunktes zurück.
        /// </summary>
        public double ZeroY
        {
            get
            {
                return myParent.Document.CncEditor.Edit.Positions.GetZero().Y;
            }
        }
        #endregion ZeroY

        #region ZeroA
        /// <summary>
        /// Gibt den A-Wert des Nullpunktes zurück.
        /// </summary>
        public double ZeroA
        {
            get
            {
                return myParent.Document.CncEditor.Edit.Positions.GetZero().A;
            }
        }
        #endregion ZeroA

        #region ZeroB
        /// <summary>
        /// Gibt den B-Wert des Nullpunktes zurück.
        /// </summary>
        public double ZeroB
        {
            get
            {
                return myParent.Document.CncEditor.Edit.Positions.GetZero().B;
            }
        }
        #endregion ZeroB

        #region IsZeroPoint
        /// <summary>
        /// Gibt true zurück wenn der Zeropoint vorhanden ist.
        /// </summary>
        public bool IsZeroPoint
        {
            get
            {
                // Check this before relying on the Zero getters or the Create/Update zero methods;
                // the Create and Update methods silently do nothing when it is false.
                return myParent.Document.CncEditor.Edit.Positions.IsZeroUsed();
            }
        }
        #endregion IsZeroPoint

        #region ParkZ
        /// <summary>
        /// Gibt die Z-Position des Parkpunktes zurück.
        /// </summary>
        public double ParkZ
        {
            get
            {
                // Each Park getter calls GetPark on every access; IsParkPoint tells whether a park
                // position is in use.
                return myParent.Document.CncEditor.Edit.Positions.GetPark().Z;
            }
        }
        #endregion ParkZ

        #region ParkX
        /// <summary>
        /// Gibt die X-Position des Parkpunktes zurück.
        /// </summary>
        public double ParkX
        {
            get
            {
                return myParent.Document.CncEditor.Edit.Positions.GetPark().X;
            }
        }
        #endregion ParkX

        #region ParkY
        /// <summary>
        /// Gibt die Y-Position des Parkpunktes zurück.
        /// </summary>
        public double ParkY
        {
            get
            {
                return myParent.Document.CncEditor.Edit.Positions.GetPark().Y;
            }
        }
        #endregion ParkY

        #region ParkA
        /// <summary>
        /// Gibt die A-Position des Parkpunktes zurück.
        /// </summary>
        public double ParkA
        {
            get
            {
                return myParent.Document.CncEditor.Edit.Positions.GetPark().A;
            }
        }
        #endregion ParkA

        #region ParkB
        /// <summary>
        /// Gibt die B-Position des Parkpunktes zurück.
        /// </summary>
        public double ParkB
        {
            get
            {
                return myParent.Document.CncEditor.Edit.Positions.GetPark().B;
            }
        }
        #endregion ParkB

        #region IsParkPoint
        /// <summary>
        /// Gibt true zurück wenn der Zeropark vorhanden ist.
        /// </summary>
        public bool IsParkPoint
        {
            get
            {
                // Returns IsParkUsed from the positions editor.
                return myParent.Document.CncEditor.Edit.Positions.IsParkUsed();
            }
        }
        #endregion IsParkPoint

        #region SMC
        /// <summary>
        /// Gibt die SMC-Settings zurück.
        /// </summary>
        public SMCSettings SMC
        {
            get
            {
                // The setter replaces the settings object in the document, but this class does not
                // send it to the controller; methods such as SetLaser call WriteSettings for that.
                return myParent.Document.Settings.SMC;
            }
            set
            {
                myParent.Document.Settings.SMC = value;
            }
        }
        #endregion SMC

        #region ThreadSleep
        /// <summary>
        /// Milliseconds to wait inside the loop of macros with Thread.Sleep(ThreadSleep).
        /// Default is 10 milliseconds.
        /// </summary>
        public int ThreadSleep
        {
            // No range check. A value of 0 makes every poll loop in this class call Sleep(0) and
            // check the status as fast as the thread allows.
            get
            {
                return myThreadSleep;
            }
            set
            {
                myThreadSleep = value;
            }
        }
        #endregion ThreadSleep

        #region StepError
        public StepError StepError
        {
            get
            {
                // Instance created in the constructor; the same object is returned every time.
                return myStepError;
            }
        }
        #endregion StepError

        #region Integer
        /// <summary>
        /// Gibt den Integerwert Nr. 1 zurück.
        /// </summary>
        public int Integer
        {
            get
            {
                // When MacroData is missing, this getter returns 0 while Integer2 to Integer6
                // return -1. The setter writes to MacroData without a null check.
                if (myParent.Document.MacroData == null)
                {
                    return 0;
                }
                return myParent.Document.MacroData.Integer;
            }
            set
            {
                myParent.Document.MacroData.Integer = value;
            }
        }
        #endregion Integer

        #region Integer2
        /// <summary>
        /// Gibt den Integerwert Nr. 2 zurück.
        /// </summary>
        public int Integer2
        {
            get
            {
                // Numbered shared value kept in MacroData, so it outlives this Macro instance; -1
                // stands for "no MacroData".
                if (myParent.Document.MacroData == null)
                {
                    return -1;
                }
                return myParent.Document.MacroData.Integer2;
            }
            set
            {
                myParent.Document.MacroData.Integer2 = value;
            }
        }
        #endregion Integer2

        #region Integer3
        /// <summary>
        /// Gibt den Integerwert Nr. 3 zurück.
        /// </summary>
        public int Integer3
        {
            get
            {
                if (myParent.Document.MacroData == null)
                {
                    return -1;
                }
                return myParent.Document.MacroData.Integer3;
            }
            set
            {
                myParent.Document.MacroData.Integer3 = value;
            }
        }
        #endregion Integer3

        #region Integer4
        /// <summary>
        /// Gibt den Integerwert Nr. 4 zurück.
        /// </summary>
        public int Integer4
        {
            get
            {
                if (myParent.Document.MacroData == null)
                {
                    return -1;
                }
                return myParent.Document.MacroData.Integer4;
            }
            set
            {
                myParent.Document.MacroData.Integer4 = value;
            }
        }
        #endregion Integer4

        #region Integer5
        /// <summary>
        /// Gibt den Integerwert Nr. 5 zurück.
        /// </summary>
        public int Integer5
        {
            get
            {
                if (myParent.Document.MacroData == null)
                {
                    return -1;
                }
                return myParent.Document.MacroData.Integer5;
            }
            set
            {
                myParent.Document.MacroData.Integer5 = value;
            }
        }
        #endregion Integer5

        #region Integer6
        /// <summary>
        /// Gibt den Integerwert Nr. 6 zurück.
        /// </summary>
        public int Integer6
        {
            get
            {
                if (myParent.Document.MacroData == null)
                {
                    return -1;
                }
                return myParent.Document.MacroData.Integer6;
            }
            set
            {
                myParent.Document.MacroData.Integer6 = value;
            }
        }
        #endregion Integer6

        #region String
        /// <summary>
        /// Gibt den String zurück.
        /// </summary>
        public string String
        {
            get
            {
                if (myParent.Document.MacroData == null)
                {
                    // An empty string, not null, is returned when MacroData is missing.
                    return "";
                }
                return myParent.Document.MacroData.String;
            }
            set
            {
                myParent.Document.MacroData.String = value;
            }
        }
        #endregion String

        #region Double1
        /// <summary>
        /// Gibt den Double Wert Nr. 1 zurück.
        /// </summary>
        public double Double1
        {
            get
            {
                if (myParent.Document.MacroData == null)
                {
                    // The double slots return -1.0 when MacroData is missing; the setters write
                    // through without a null check.
                    return -1.0;
                }
                return myParent.Document.MacroData.Double1;
            }
            set
            {
                myParent.Document.MacroData.Double1 = value;
            }
        }
        #endregion Double1

        #region Double2
        /// <summary>
        /// Gibt den Double Wert Nr. 2 zurück.
        /// </summary>
        public double Double2
        {
            get
            {
                if (myParent.Document.MacroData == null)
                {
                    return -1.0;
                }
                return myParent.Document.MacroData.Double2;
            }
            set
            {
                myParent.Document.MacroData.Double2 = value;
            }
        }
        #endregion Double2

        #region Double3
        /// <summary>
        /// Gibt den Double Wert Nr. 3 zurück.
        /// </summary>
        public double Double3
        {
            get
            {
                if (myParent.Document.MacroData == null)
                {
                    return -1.0;
                }
                return myParent.Document.MacroData.Double3;
            }
            set
            {
                myParent.Document.MacroData.Double3 = value;
            }
        }
        #endregion Double3

        #region Double4
        /// <summary>
        /// Gibt den Double Wert Nr. 4 zurück.
        /// </summary>
        public double Double4
        {
            get
            {
                if (myParent.Document.MacroData == null)
                {
                    return -1.0;
                }
                return myParent.Document.MacroData.Double4;
            }
            set
            {
                myParent.Document.MacroData.Double4 = value;
            }
        }
        #endregion Double4

        #region Double5
        /// <summary>
        /// Gibt den Double Wert Nr. 5 zurück.
        /// </summary>
        public double Double5
        {
            get
            {
                if (myParent.Document.MacroData == null)
                {
                    return -1.0;
                }
                return myParent.Document.MacroData.Double5;
            }
            set
            {
                myParent.Document.MacroData.Double5 = value;
            }
        }
        #endregion Double5

        #region Double6
        /// <summary>
        /// Gibt den Double Wert Nr. 6 zurück.
        /// </summary>
        public double Double6
        {
            get
            {
                if (myParent.Document.MacroData == null)
                {
                    return -1.0;
                }
                return myParent.Document.MacroData.Double6;
            }
            set
            {
                myParent.Document.MacroData.Double6 = value;
            }
        }
        #endregion Double6

        #region CurrentPart
        /// <summary>
        /// Gibt die aktuelle Part-Nummer zurück.
        /// </summary>
        public int CurrentPart
        {
            get
            {
                // 0 when MacroData is missing, otherwise the part number currently stored in
                // MacroData.
                if (myParent.Document.MacroData == null)
                {
                    return 0;
                }
                return myParent.Document.MacroData.CurrentPart;
            }
        }
        #endregion CurrentPart

        #region PartsTotal
        /// <summary>
        /// Gibt die Gesamtanzahl der Multibelegung des Jobs zurück.
        /// </summary>
        public int PartsTotal
        {
            get
            {
                // 0 when MacroData is missing, otherwise the total stored in MacroData.
                if (myParent.Document.MacroData == null)
                {
                    return 0;
                }
                return myParent.Document.MacroData.PartsTotal;
            }
        }
        #endregion PartsTotal

        #region Z2OffsetX
        /// <summary>
        /// Gibt den X-Abstand zur Z2-Referenz zurück.
        /// </summary>
        public double Z2OffsetX
        {
            get
            {
                // Read from the Z2 section of the SMC settings; there is no Z2 offset for other
                // axes in this class.
                return myParent.Document.Settings.SMC.Z2.OffsetX;
            }
        }
        #endregion Z2OffsetX

        #region Z2OffsetY
        /// <summary>
        /// Gibt den Y-Abstand zur Z2-Referenz zurück.
        /// </summary>
        public double Z2OffsetY
        {
            get
            {
                return myParent.Document.Settings.SMC.Z2.OffsetY;
            }
        }
        #endregion Z2OffsetY

        #region SetFreeButtonText(int aButtonNumber, string aText)
        /// <summary>
        /// Ändert den Text der Benutzerbuttons.
        /// </summary>
        /// <param name="aButtonNumber">Buttonnummer: Kann zwischen 1 und 3 liegen.</param>
        /// <param name="aText">Weiser/neuer Buttontext.
        /// Wird der Text mit "norraRia_777" + "Original-Buttontext" versehen, dann wird der Originalbuttontext benutzt.</param>
        public void SetFreeButtonText(int aButtonNumber, string aText)
        {
            // Passes straight to the host; this method neither checks the range of the button
            // number nor uses Invoke.
            myParent.SetFreeButtonText(aButtonNumber, aText);
        }
        #endregion SetFreeButtonText(int aButtonNumber, string aText)

        #region ManualMoveDlg(string aTitle)
        /// <summary>
        /// Öffnet das Dialogfeld zur manuellen Bewegung der Maschine (Joystick).
        /// </summary>
        /// <param name="aTitle">Titel des Dialog</param>
        public void ManualMoveDlg(string aTitle)
        {
            // The status is set to Run before the dialog is built, so other guarded calls skip
            // their work while it is open.
            if (Status == SMCStatus.Ready)
            {
                SetStatus(SMCStatus.Run, "ManualMoveDlg(..)");
                DlgManualMove theDlgManualMove = new DlgManualMove(myParent.Document.Connector,
                                                                   myParent.Document.Settings.SMC5dSettings.LayoutSettings);

                theDlgManualMove.Title = aTitle;

                // Invoke shows the dialog on the host and waits until it closes; the status
                // changes inside the delegate are therefore done before this method returns.
                myParent.Invoke(new MethodInvoker(delegate()
                {
                    if (theDlgManualMove.ShowDialog(myParent) != DialogResult.OK)
                    {
                        // Without OK, the status is set again to its current value, Run, so only
                        // an OK close sets it back to Ready.
                        SetStatus(myStatus, "ManualMoveDlg(..)");
                        return;
                    }
                    SetStatus(SMCStatus.Ready, "ManualMoveDlg(..)");
                }));
            }
        }
        #endregion ManualMoveDlg(string aTitle)

        #region MessageBox(string aText)
        /// <summary>
        /// Zeigt eine MessageBox
        /// </summary>
        /// <param name="aText">Anzuzeigender Text</param>
        public void MessageBox(string aText)
        {
            // The status is Run for as long as the box is open and Ready after it closes. ShowOK
            // is called directly, not through Invoke.
            if (Status == SMCStatus.Ready)
            {
                SetStatus(SMCStatus.Run, "MessageBox(..)");
                myParent.ShowOK(aText, MessageBoxIcon.None);
                SetStatus(SMCStatus.Ready, "MessageBox(..)");
            }
        }

        #endregion MessageBox(string aText)

        #region MessageBoxYesNo(string aText)
        /// <summary>
        /// Zeigt eine MessageBox mit Ja oder Nein
        /// </summary>
        /// <param name="aText">Anzuzeigender Text</param>
        public bool MessageBoxYesNo(string aText)
        {
            if (Status == SMCStatus.Ready)
            {
                SetStatus(SMCStatus.Run, "MessageBoxYesNo(..)");
                // The second button is the default, and the method also returns false when the
                // status was not Ready, so false does not always mean that the user answered No.
                bool theYesNo = myParent.ShowYesNo(aText, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, false);
                SetStatus(SMCStatus.Ready, "MessageBoxYesNo(..)");
                return theYesNo;
            }
            return false;
        }

        #endregion MessageBoxYesNo(string aText)

        #region MessageBox3Buttons(string aText)
        /// <summary>
        /// Zeigt eine MessageBox mit 3 Buttons
        /// </summary>
        /// <param name="aText">Anzuzeigender Text</param>
        public int MessageBox3Buttons(string aText, string aTextButton1, string aTextButton2, string aTextButton3)
        {
            if (Status == SMCStatus.Ready)
            {
                SetStatus(SMCStatus.Run, "MessageBox3Buttons(..)");
                // Shows the three custom button texts, with the third button as default. The
                // remaining arguments are passed through unchanged.
                DialogResult theResult = myParent.Show3Buttons(aText, aTextButton1, aTextButton2, aTextButton3, 9999, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                SetStatus(SMCStatus.Ready, "MessageBox3Buttons(..)");
                // Maps Yes to 0, No to 1 and Cancel to 2. Any other result, or a status other than
                // Ready, gives -1.
                if (theResult == DialogResult.Yes)
                {
                    return 0;
                }
                else if (theResult == DialogResult.No)
                {
                    return 1;
                }
                else if (theResult == DialogResult.Cancel)
                {
                    return 2;
                }
            }
            return -1;
        }

        #endregion MessageBox3Buttons(string aText)

        #region InputWait(string aTitle, string aText, string aButtonText, int aPin)
        public bool InputWait(string aTitle, string aText, string aButtonText, int aPin)
        {
            if (Status == SMCStatus.Ready)
            {
                SetStatus(SMCStatus.Run, "InputWait(..)");
                // The form is built on the calling thread and shown through Invoke. The pin number
                // is converted to an Input, the invert flag is false and the wait value is 0.
                XtraFormInputWait theXtraFormInputWait = new XtraFormInputWait(myParent);
                theXtraFormInputWait.SetFormTitle(aTitle);
                theXtraFormInputWait.SetFormText(aText);
                theXtraFormInputWait.SetButtonText(aButtonText);
                theXtraFormInputWait.SetInput(InputConverter.GetInput(aPin), false, 0);
                myParent.Invoke(new MethodInvoker(delegate()
                {
                    theXtraFormInputWait.ShowDialog();
                }));

                SetStatus(SMCStatus.Ready, "InputWait(..)");
                // Returns true only when the form reports the input as on after it has closed.
                if (theXtraFormInputWait.IsInputOn == true)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion InputWait(string aTitle, string aText, string aButtonText, int aPin)

        #region InputWait(string aTitle, string aText, string aButtonText, int aPin, int aWait)
        public bool InputWait(string aTitle, string aText, string aButtonText, int aPin, int aWait)
        {
            if (Status == SMCStatus.Ready)
            {
                SetStatus(SMCStatus.Run, "InputWait(..)");
                // Same as the four-argument overload, but the caller's aWait goes to SetInput and
                // the dialog is shown with the host as owner.
                XtraFormInputWait theXtraFormInputWait = new XtraFormInputWait(myParent);
                theXtraFormInputWait.SetFormTitle(aTitle);
                theXtraFormInputWait.SetFormText(aText);
                theXtraFormInputWait.SetButtonText(aButtonText);
                theXtraFormInputWait.SetInput(InputConverter.GetInput(aPin), false, aWait);
                myParent.Invoke(new MethodInvoker(delegate()
                {
                    theXtraFormInputWait.ShowDialog(myParent);
                }));
                SetStatus(SMCStatus.Ready, "InputWait(..)");
                return theXtraFormInputWait.IsInputOn;
            }
            return false;
        }
        #endregion InputWait(string aTitle, string aText, string aButtonText, int aPin, int aWait)

        #region InputBox(string aTitle, string aValueText)
        /// <summary>
        /// Eingabefenster für Eingabe von Werten.
        /// </summary>
        /// <param name="aTitle">Eingabefenstertitel.</param>
        /// <param name="aValueText">Text in der Value-Box.</param>
        public bool InputBox(string aTitle, string aValueText)
        {
            if (Status == SMCStatus.Ready)
            {
                SetStatus(SMCStatus.Run, "InputBox(..)");
                // theRes starts as No and is assigned inside the Invoke delegate. Invoke waits, so
                // the value is set before the OK check below.
                DialogResult theRes = DialogResult.No;

                XtraFormInputPosition theXtraFormInputPosition = new XtraFormInputPosition();
                theXtraFormInputPosition.SetFormTitle(aTitle);
                theXtraFormInputPosition.SetTextValue(aValueText);
                // The box opens with the last value accepted through InputBox, stored in the macro
                // settings.
                theXtraFormInputPosition.Value = myParent.Document.Settings.MacroSettings.Value;
                myParent.Invoke(new MethodInvoker(delegate()
                {
                    theRes = theXtraFormInputPosition.ShowDialog(myParent);
                }));

                SetStatus(SMCStatus.Ready, "InputBox(..)");
                if (theRes == DialogResult.OK)
                {
                    // Only OK writes the entered value back to the settings; macro code reads it
                    // afterwards through InputBoxValue.
                    myParent.Document.Settings.MacroSettings.Value = theXtraFormInputPosition.Value;
                    return true;
                }
            }
            return false;
        }
        #endregion InputBox(string aTitle, string aValueText)

        #region InputBoxXY(string aTitle)
        /// <summary>
        /// Eingabefenster für Eingabe von X, Y-Koordinaten.
        /// </summary>
        /// <param name="aTitle">Eingabefenstertitel.</param>
        public bool InputBoxXY(string aTitle)
        {
            if (Status == SMCStatus.Ready)
            {
                SetStatus(SMCStatus.Run, "InputBoxXY(..)");
                DialogResult theRes = DialogResult.No;

                XtraFormInputXY theXtraFormInputXY = new XtraFormInputXY();
                theXtraFormInputXY.SetFormTitle(aTitle);
                // Both fields open with the last accepted X and Y. On OK both are written back
                // together and can be read through InputBoxXValue and InputBoxYValue.
                theXtraFormInputXY.XValue = myParent.Document.Settings.MacroSettings.XValue;
                theXtraFormInputXY.YValue = myParent.Document.Settings.MacroSettings.YValue;
                myParent.Invoke(new MethodInvoker(delegate()
                {
                    theRes = theXtraFormInputXY.ShowDialog(myParent);
                }));

                SetStatus(SMCStatus.Ready, "InputBoxXY(..)");
                if (theRes == DialogResult.OK)
                {
                    myParent.Document.Settings.MacroSettings.XValue = theXtraFormInputXY.XValue;
                    myParent.Document.Settings.MacroSettings.YValue = theXtraFormInputXY.YValue;
                    return true;
                }
            }
            return false;
        }
        #endregion InputBoxXY(string aTitle)

        #region InputBoxValue
        /// <summary>
        /// Value-Wert.
        /// </summary>
        public decimal InputBoxValue
        {
            // Last value accepted in InputBox, kept in the macro settings, so it survives between
            // macro runs as long as the settings do.
            get { return myParent.Document.Settings.MacroSettings.Value; }
        }
        #endregion InputBoxValue

        #region InputBoxXValue
        /// <summary>
        /// X-Wert.
        /// </summary>
        public decimal InputBoxXValue
        {
            // Last X accepted in InputBoxXY.
            get { return myParent.Document.Settings.MacroSettings.XValue; }
        }
        #endregion InputBoxXValue

        #region InputBoxYValue
        /// <summary>
        /// Y-Wert.
        /// </summary>
        public decimal InputBoxYValue
        {
            // Last Y accepted in InputBoxXY.
            get { return myParent.Document.Settings.MacroSettings.YValue; }
        }
        #endregion InputBoxYValue

        #region DlgAutoToolChangerInfo()
        /// <summary>
        /// Öffnet eine Information über die Einstellungen des Maschinenwerkzeugwechslers
        /// </summary>
        public void DlgAutoToolChangerInfo()
        {
            if (Status == SMCStatus.Ready)
            {
                SetStatus(SMCStatus.Run, "DlgAutoToolChangerInfo(..)");
                myParent.Invoke(new MethodInvoker(delegate()
                {
                    // The using block disposes the dialog once it has closed, and Invoke waits
                    // until then before the status goes back to Ready.
                    using (DlgAutoToolChangerInfo theDlgAutoToolChangerInfo = new DlgAutoToolChangerInfo(myParent))
                    {
                        theDlgAutoToolChangerInfo.ShowDialog(myParent);
                    }
                }));
                SetStatus(SMCStatus.Ready, "DlgAutoToolChangerInfo(..)");
            }
        }
        #endregion DlgAutoToolChangerInfo()

        #region ShowPartSettings()
        /// <summary>
        /// Zeigt die Einstellungen für Part-Beschriftung an.
        /// </summary>
        public void ShowPartSettings()
        {
            // No Ready check and no status change. The dialog is created inside the Invoke
            // delegate and receives the same MacroPartNumbering settings that CreatePart reads.
            myParent.Invoke(new MethodInvoker(delegate()
            {
                DlgPartProperties theDlgPartProperties = new DlgPartProperties();
                theDlgPartProperties.Init(myParent.Document.Settings.MacroPartNumbering);
                theDlgPartProperties.ShowDialog(myParent);
            }));
        }
        #endregion void ShowPartSettings()

        #region CreatePart()
        /// <summary>
        /// Beschriftet das Drawing
        /// </summary>
        public void CreatePart()
        {
            // 1. Fräser auswählen.
            PolygonList thePolyList;
            // A single Polygon carries the tool from the part-numbering settings and is reused for
            // every vector below.
            Polygon thePoly = new Polygon();
            thePoly.T = myParent.Document.Settings.MacroPartNumbering.Tool;
            // Only 2D drawings are allowed; any other dimension throws before the font is loaded
            // or the part number is changed.
            if (myParent.Document.CncEditor.GetVectors().GetDimension() != Dimension.Level2D)
            {
                throw new Exception("Error: This function is only for 2d files!");
            }
            // 2. CNC-Font laden.
            CNCFont.CNCFont theFont = CNCFont.CNCFont.LoadFromFile(new C_norraRia().GetConfigDirectory(myParent.SubDir),
                                                                   myParent.Document.Settings.MacroPartNumbering.Font, false);
            // A missing font throws with the font name, still before the part number is
            // incremented.
            if (theFont == null)
            {
                throw new Exception("Error: Font " + myParent.Document.Settings.MacroPartNumbering.Font + " not found!");
            }
            // 3. Das Wort zeichnen.
            string theText = myParent.Document.Settings.MacroPartNumbering.Part;
            // The prefix increment stores the new number in settings before it is used. Example:
            // Part = "P" and PartNumber = 4 give the word "P5" and leave PartNumber at 5.
            string theWord = theText + (++myParent.Document.Settings.MacroPartNumbering.PartNumber).ToString();
            // The font turns the word into pen vectors at the configured size, starting at 0,0;
            // the insert position is applied later by Insert.Set.
            IList<CNCFont.HPGLVector> theVectors = theFont.GetPath(theWord,
                                                                   (float)(myParent.Document.Settings.MacroPartNumbering.Size),
                                                                   0.0F, 0.0F);
            // The new list uses the same dimension as the drawing, which the check above has
            // already confirmed to be 2D.
            thePolyList = new PolygonList(myParent.Document.CncEditor.GetVectors().GetDimension());
            foreach (CNCFont.HPGLVector theVector in theVectors)
            {
                // Each vector sets the reused polygon to pen up or pen down, moves it to the
                // vector's point and appends its byte form, so the list keeps the vectors in font
                // order.
                if (theVector.up == true)
                {
                    thePoly.SetUp();
                    thePoly.X = theVector.x;
                    thePoly.Y = theVector.y;
                    thePolyList.List.Add(thePoly.ToByteArray());
                }
                else
                {
                    thePoly.SetDown();
                    thePoly.X = theVector.x;
                    thePoly.Y = theVector.y;
                    thePolyList.List.Add(thePoly.ToByteArray());
                }
            }
            // UpdateMinMax runs after all vectors are added, so the inserted text has its extents
            // set before it is placed at PosX and PosY.
            thePolyList.UpdateMinMax();
            // 4. Text einfügen.
            myParent.Document.CncEditor.Edit.Insert.Set(thePolyList,
                                                        myParent.Document.Settings.MacroPartNumbering.PosX,
                                                        myParent.Document.Settings.MacroPartNumbering.PosY,
                                                        Editor.DataType.MovePosition);
        }
        #endregion void CreatePart()

        #region void ResetMachPosX(double aPosition)
        /// <summary>
        /// Verändert den Maschinenkoordinatenwert der X-Koordinate.
        /// </summary>
        public void ResetMachPosX(double aPosition)
        {
            // Passes the value to the connector's ResetGlobPositionX. There is no Ready check and
            // the coordinate admin is not updated here.
            myParent.Document.Connector.ResetGlobPositionX(aPosition);
        }
        #endregion void ResetMachPosX(double aPosition)

        #region void ResetMachPosY(double aPosition)
        /// <summary>
        /// Verändert den Maschinenkoordinatenwert der Y-Koordinate.
        /// </summary>
        public void ResetMachPosY(double aPosition)
        {
            myParent.Document.Connector.ResetGlobPositionY(aPosition);
        }
        #endregion void ResetMachPosY(double aPosition)

        #region void ResetMachPosZ(double aPosition)
        /// <summary>
        /// Verändert den Maschinenkoordinatenwert der Z-Koordinate.
        /// </summary>
        public void ResetMachPosZ(double aPosition)
        {
            myParent.Document.Connector.ResetGlobPositionZ(aPosition);
        }
        #endregion void ResetMachPosZ(double aPosition)

        #region void ResetMachPosA(double aPosition)
        /// <summary>
        /// Verändert den Maschinenkoordinatenwert der A-Koordinate.
        /// </summary>
        public void ResetMachPosA(double aPosition)
        {
            myParent.Document.Connector.ResetGlobPositionA(aPosition);
        }
        #endregion void ResetMachPosA(double aPosition)

        #region void ResetMachPosB(double aPosition)
        /// <summary>
        /// Verändert den Maschinenkoordinatenwert der B-Koordinate.
        /// </summary>
        public void ResetMachPosB(double aPosition)
        {
            myParent.Document.Connector.ResetGlobPositionB(aPosition);
        }
        #endregion void ResetMachPosB(double aPosition)

        #region void ResetMachPosC(double aPosition)
        /// <summary>
        /// Verändert den Maschinenkoordinatenwert der C-Koordinate.
        /// </summary>
        public void ResetMachPosC(double aPosition)
        {
            myParent.Document.Connector.ResetGlobPositionC(aPosition);
        }
        #endregion void ResetMachPosC(double aPosition)

        #region MoveToFromSwitch(MoveAxis aAxis, bool aDirection, Input aInput, float aSpeed, bool aInvert)
        /// <summary>
        /// Fährt bis der Pin aInpunt aktiv wird.
        /// </summary>
        /// <param name="aAxis">Achse zum verfahren</param>
        /// <param name="aDirection">Bewegungsrichtung</param>
        /// <param name="aInput">Pin zum Abwarten</param>
        /// <param name="aSpeed">Geschwindigkeit</param>
        /// <param name="aInvert">Pin-Logik invertieren</param>
        public void MoveToFromSwitch(MoveAxis aAxis, bool aDirection, Input aInput, float aSpeed, bool aInvert)
        {
            if (Status == SMCStatus.Ready)
            {
                // A new AxisSimply on the connector runs the move. aInvert = false uses MoveTo and
                // true uses MoveFrom; direction, input and speed are passed the same way in both
                // cases.
                AxisSimply theAxisSimply = new AxisSimply(myParent.Document.Connector);
                if (aInvert == false)
                {
                    theAxisSimply.MoveTo(aAxis, aDirection, aInput, aSpeed);
                }
                else
                {
                    theAxisSimply.MoveFrom(aAxis, aDirection, aInput, aSpeed);
                }
                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theAxisSimply.Status, "MoveToSwitch()");
                    // After SetStatus, myStatus is overwritten with the worker's raw status. After
                    // a failure it therefore holds the worker's value rather than the Error set by
                    // Abort.
                    myStatus = theAxisSimply.Status;
                }
                while (Status == SMCStatus.Run);
                // The coordinate admin is refreshed once the motion has stopped, so the position
                // getters reflect where the switch stopped the axis.
                myParent.Document.CoordinateAdmin.UpdateCoordinates();
            }
        }
        #endregion MoveToFromSwitch(MoveAxis aAxis, bool aDirection, Input aInput, float aSpeed, bool aInvert)

        #region MeasureToolZ()
        public void MeasureToolZ()
        {
            if (Status == SMCStatus.Ready)
            {
                // Measures the tool in Z through AxisMove, polls like the other moves, then
                // refreshes the coordinates.
                AxisMove theAxisMove = new AxisMove(myParent);
                theAxisMove.MeasureToolZ();
                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theAxisMove.Status, "MeasureToolZ()");
                }
                while (Status == SMCStatus.Run);
                myParent.Document.CoordinateAdmin.UpdateCoordinates();
            }
        }
        #endregion MeasureToolZ()

        #region MoveYToSwitch(int aInput, bool aDirection, bool aInvert, float aSpeed)
        /// <summary>
        /// Fährt mit der Y-Achse bis der Pin aInpunt aktiv wird.
        /// </summary>
        public void MoveYToSwitch(int aInput, bool aDirection, bool aInvert, float aSpeed)
        {
            if (Status == SMCStatus.Ready)
            {
                // Input number, direction, invert flag and speed go unchanged to AxisMove. The
                // coordinates are updated after the loop, whatever the final status.
                AxisMove theAxisMove = new AxisMove(myParent);
                theAxisMove.MoveYToSwitch(aInput, aDirection, aInvert, aSpeed);
                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theAxisMove.Status, "MoveYToSwitch()");
                }
                while (Status == SMCStatus.Run);
                myParent.Document.CoordinateAdmin.UpdateCoordinates();
            }
        }
        #endregion MoveYToSwitch(int aInput, bool aDirection, bool aInvert, float aSpeed)

        #region MoveYToSwitch(Input aInput, bool aDirection, bool aInvert, float aSpeed)
        /// <summary>
        /// Fährt mit der Y-Achse bis der Pin aInpunt aktiv wird.
        /// </summary>
        public void MoveYToSwitch(Input aInput, bool aDirection, bool aInvert, float aSpeed)
        {
            // Converts the Input to its number and runs the int overload, so both overloads behave
            // the same.
            MoveYToSwitch(InputConverter.GetInputNumber(aInput), aDirection, aInvert, aSpeed);
        }
        #endregion MoveYToSwitch(Input aInput, bool aDirection, bool aInvert, float aSpeed)

        #region MoveXToSwitch(int aInput, bool aDirection, bool aInvert, float aSpeed)
        /// <summary>
        /// Fährt mit der X-Achse bis der Pin aInpunt aktiv wird.
        /// </summary>
        public void MoveXToSwitch(int aInput, bool aDirection, bool aInvert, float aSpeed)
        {
            if (Status == SMCStatus.Ready)
            {
                // X counterpart of MoveYToSwitch, with the same polling and coordinate refresh.
                AxisMove theAxisMove = new AxisMove(myParent);
                theAxisMove.MoveXToSwitch(aInput, aDirection, aInvert, aSpeed);
                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theAxisMove.Status, "MoveXToSwitch()");
                }
                while (Status == SMCStatus.Run);
                myParent.Document.CoordinateAdmin.UpdateCoordinates();
            }
        }
        #endregion MoveXToSwitch(int aInput, bool aDirection, bool aInvert, float aSpeed)

        #region MoveXToSwitch(Input aInput, bool aDirection, bool aInvert, float aSpeed)
        /// <summary>
        /// Fährt mit der X-Achse bis der Pin aInpunt aktiv wird.
        /// </summary>
        public void MoveXToSwitch(Input aInput, bool aDirection, bool aInvert, float aSpeed)
        {
            // Converts the Input to its number and runs the int overload.
            MoveXToSwitch(InputConverter.GetInputNumber(aInput), aDirection, aInvert, aSpeed);
        }
        #endregion MoveXToSwitch(Input aInput, bool aDirection, bool aInvert, float aSpeed)

        #region MoveZToSwitch(int aInput, bool aDirection, bool aInvert, float aSpeed)
        /// <summary>
        /// Fährt mit der Z-Achse bis der Pin aInpunt aktiv wird.
        /// </summary>
        public void MoveZToSwitch(int aInput, bool aDirection, bool aInvert, float aSpeed)
        {
            if (Status == SMCStatus.Ready)
            {
                // Z counterpart of MoveYToSwitch, with the same polling and coordinate refresh.
                AxisMove theAxisMove = new AxisMove(myParent);
                theAxisMove.MoveZToSwitch(aInput, aDirection, aInvert, aSpeed);
                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theAxisMove.Status, "MoveZToSwitch()");
                }
                while (Status == SMCStatus.Run);
                myParent.Document.CoordinateAdmin.UpdateCoordinates();
            }
        }
        #endregion MoveZToSwitch(int aInput, bool aDirection, bool aInvert, float aSpeed)

        #region MoveZToSwitch(Input aInput, bool aDirection, bool aInvert, float aSpeed)
        /// <summary>
        /// Fährt mit der Z-Achse bis der Pin aInpunt aktiv wird.
        /// </summary>
        public void MoveZToSwitch(Input aInput, bool aDirection, bool aInvert, float aSpeed)
        {
            // Converts the Input to its number and runs the int overload.
            MoveZToSwitch(InputConverter.GetInputNumber(aInput), aDirection, aInvert, aSpeed);
        }
        #endregion MoveZToSwitch(Input aInput, bool aDirection, bool aInvert, float aSpeed)

        #region MeasureToolA()
        public void MeasureToolA()
        {
            if (Status == SMCStatus.Ready)
            {
                // A-axis tool measurement through AxisMove; the sequence matches MeasureToolZ.
                AxisMove theAxisMove = new AxisMove(myParent);
                theAxisMove.MeasureToolA();
                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theAxisMove.Status, "MeasureToolA()");
                }
                while (Status == SMCStatus.Run);
                myParent.Document.CoordinateAdmin.UpdateCoordinates();
            }
        }
        #endregion MeasureToolA()

        #region MeasureToolB()
        public void MeasureToolB()
        {
            if (Status == SMCStatus.Ready)
            {
                // B-axis tool measurement through AxisMove; the sequence matches MeasureToolZ.
                AxisMove theAxisMove = new AxisMove(myParent);
                theAxisMove.MeasureToolB();
                do
                {
                    System.Threading.Thread.Sleep(ThreadSleep);
                    SetStatus(theAxisMove.Status, "MeasureToolB()");
                }
                while (Status == SMCStatus.Run);
                myParent.Document.CoordinateAdmin.UpdateCoordinates();
            }
        }
        #endregion MeasureToolB()

        #region SwivelArmDown(bool aDown)
        /// <summary>
        /// Bei true erfolgt die Prüfung, ob der Schwenkarm herunter fahren darf und fährt ihn herunter.
        /// Bei false -> hoch.
        /// </summary>
        /// <param name="aDown">Abfrage auf runter ? true : false</param>
        public bool SwivelArmDown(bool aDown)
        {
            // There is no Ready check. When the swivel arm is switched off in settings, both
            // directions return true without doing anything.
            if (aDown == true)
            {
                if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On == true)
                {
                    // If the settings report a blocking input through CancelBecauseInput3On, the
                    // configured message is shown on the host, the status goes to Error and
                    // nothing moves.
                    if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.CancelBecauseInput3On(myParent.Document.Connector) == true)
                    {
                        myParent.Invoke(new MethodInvoker(delegate()
                        {
                            myParent.ShowOK(myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.Message, MessageBoxIcon.Hand);
                        }));
                        SetStatus(SMCStatus.Error, "SetSwivelArmDown");
                        return false;
                    }
                    Location theLocation = new Location(myParent,
                                                        true);
                    // The arm is moved down and polled until it leaves Run; the method then goes
                    // on to the wait dialog.
                    theLocation.SetSwivelArmDown(true);
                    do
                    {
                        System.Threading.Thread.Sleep(ThreadSleep);
                        SetStatus(theLocation.Status, "SetSwivelArmDown");
                    }
                    while (Status == SMCStatus.Run);
                    DlgWaitForSwivelArm theDlgWaitForOpenAutotoolHood = new DlgWaitForSwivelArm(myParent, true);
                    myParent.Invoke(new MethodInvoker(delegate()
                    {
                        // The wait dialog is shown only if the arm is not already reported down;
                        // in either case its success flag decides the result.
                        if (theDlgWaitForOpenAutotoolHood.IsDown() == false)
                        {
                            theDlgWaitForOpenAutotoolHood.ShowDialog(myParent);
                        }
                    }));
                    // An unsuccessful swivel arm wait sets Error through SetStatus, which also
                    // shows the abort message.
                    if (theDlgWaitForOpenAutotoolHood.IsSwivelArmSuccessed == false)
                    {
                        SetStatus(SMCStatus.Error, "SetSwivelArmDown");
                        return false;
                    }
                }
            }
            else
            {
                if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On == true)
                {
                    Location theLocation = new Location(myParent, true);
                    // Moves the arm up and polls it; the message text passed to SetStatus in this
                    // branch is "MeasureZ()".
                    theLocation.SetSwivelArmUp(false);
                    do
                    {
                        System.Threading.Thread.Sleep(ThreadSleep);
                        SetStatus(theLocation.Status, "MeasureZ()");
                    }
                    while (Status == SMCStatus.Run);
                    // The up branch returns false for any final status other than Ready.
                    if (Status != SMCStatus.Ready)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion SwivelArmDown(bool aDown)

        #region SetZeroZ
        /// <summary>
        /// Verrechnet den übergebenen aZHeight auf den aktuell für die Toolposition in gespeicherten ZeroZ und speichert diesen ab.
        /// </summary>
        /// <param name="aZHeight">Der zu verrechnende aZHeight</param>
        public void SetZeroZ(double aZHeight)
        {
            // Does nothing unless the status is Ready and the height sensor is calibrated; there
            // is no message when it is skipped.
            if (Status == SMCStatus.Ready)
            {
                if (myParent.Document.Settings.HeightSensor.Calibrated == true)
                {
                    // ZeroZ starts from the Z value of the current zero and the height sensor
                    // settings. UpdateZ then combines aZHeight with the current zero, and GetZeroZ
                    // returns the result.
                    ZeroZ theZeroZ = new ZeroZ(myParent.Document.CncEditor.Edit.Positions.GetZero().Z,
                                               myParent.Document.Settings.HeightSensor);

                    theZeroZ.UpdateZ(aZHeight,
                                     myParent.Document.CncEditor.Edit.Positions.GetZero());

                    // Both the measured height and the computed zero Z go to UpdateZeroToolLength
                    // together.
                    myParent.Document.CncEditor.Edit.Positions.UpdateZeroToolLength(aZHeight,
                                                                                    theZeroZ.GetZeroZ());
                }
            }
        }
        #endregion SetZeroZ

        #region SetZeroA
        /// <summary>
        /// Verrechnet den übergebenen aZHeight auf den aktuell für die Toolposition in gespeicherten ZeroZ und speichert diesen ab.
        /// </summary>
        /// <param name="aZHeight">Der zu verrechnende aZHeight</param>
        public void SetZeroA(double aZHeight)
        {
            // The checks are in the reverse order of SetZeroZ, with the same effect: both must
            // pass.
            if (myParent.Document.Settings.HeightSensor.Calibrated == true)
            {
                if (Status == SMCStatus.Ready)
                {
                    // The same ZeroZ calculation as SetZeroZ, but seeded with the zero point's A
                    // value; its result is stored with UpdateZeroA.
                    ZeroZ theZeroZ = new ZeroZ(myParent.Document.CncEditor.Edit.Positions.GetZero().A,
                                               myParent.Document.Settings.HeightSensor);

                    theZeroZ.UpdateZ(aZHeight,
                                     myParent.Document.CncEditor.Edit.Positions.GetZero());

                    myParent.Document.CncEditor.Edit.Positions.UpdateZeroA(theZeroZ.GetZeroZ());
                }
            }
        }
        #endregion SetZeroA

        #region SetZeroB
        /// <summary>
        /// Verrechnet den übergebenen aZHeight auf den aktuell für die Toolposition in gespeicherten ZeroZ und speichert diesen ab.
        /// </summary>
        /// <param name="aZHeight">Der zu verrechnende aZHeight</param>
        public void SetZeroB(double aZHeight)
        {
            if (myParent.Document.Settings.HeightSensor.Calibrated == true)
            {
                if (Status == SMCStatus.Ready)
                {
                    // B counterpart of SetZeroA: it is seeded with the zero's B value and stores
                    // the result with UpdateZeroB.
                    ZeroZ theZeroZ = new ZeroZ(myParent.Document.CncEditor.Edit.Positions.GetZero().B,
                                               myParent.Document.Settings.HeightSensor);

                    theZeroZ.UpdateZ(aZHeight,
                                     myParent.Document.CncEditor.Edit.Positions.GetZero());

                    myParent.Document.CncEditor.Edit.Positions.UpdateZeroB(theZeroZ.GetZeroZ());
                }
            }
        }
        #endregion SetZeroB

        #region Abort
        /// <summary>
        /// Bricht die Makroausführung ab.
        /// </summary>
        public void Abort()
        {
            // Public abort for macro code: it sets Error locally and in MacroData without a
            // message. From then on every guarded method skips its work, and every running poll
            // loop ends at its next check.
            myStatus = SMCStatus.Error;
            myParent.Document.MacroData.SMCStatus = Status;
        }
        #endregion Abort

        #region Abort(string aText) // aufgerufen von SetStatus....
        /// <summary>
        /// Bricht die Makroausführung ab.
        /// </summary>
        private void Abort(string aText) // intern
        {
            // Called only by SetStatus. It forces Error whatever status triggered it, shows the
            // host's message 278 with the failed call text, then mirrors Error into MacroData.
            myStatus = SMCStatus.Error;
            myParent.ShowOK("norraRia_278", 278, aText, MessageBoxIcon.Hand);
            myParent.Document.MacroData.SMCStatus = Status;
        }
        #endregion Abort(string aText)

        #region void LoadFile(string aFile)
        /// <summary>
        /// Lädt eine Datei in das norraRia. Dateiname + Dateiendung.
        /// </summary>
        public void LoadFile(string aFile)
        {
            // Invoke waits until the host has loaded the file, so the next macro statement works
            // on the new document.
            myParent.Invoke(new MethodInvoker(delegate()
            {
                myParent.Document.Load(aFile, false);
            }));
        }
        #endregion void LoadFile(string aFile)

        #region void FileReload()
        /// <summary>
        /// Do Reload File.
        /// </summary>
        public void FileReload()
        {
            myParent.Invoke(new MethodInvoker(delegate()
            {
                // Reloads through Document.Load(0, true) on the host and waits until it returns.
                myParent.Document.Load(0, true);
            }));
        }
        #endregion void FileReload()

        #region void LoadFile(string aFile, string aType)
        /// <summary>
        /// Lädt eine Datei in das norraRia. Ohne Dateiendung
        /// </summary>
        public void LoadFile(string aFile, string aType)
        {
            myParent.Invoke(new MethodInvoker(delegate()
            {
                // Loads with the type passed separately from the name; the three flags are passed
                // unchanged and the call waits like the other loads.
                myParent.Document.Load(aFile, aType, false, true, false);
            }));
        }
        #endregion void LoadFile(string aFile, string aType)

        #region void StartJob()
        /// <summary>
        /// Startet die Bearbeitung des Files.
        /// </summary>
        public void StartJob()
        {
            // The job is started on the host and this thread then polls IsJobFinalized every
            // ThreadSleep milliseconds. There is no Ready check and no status update, so a job
            // that never finalizes keeps the macro waiting here.
            myParent.Invoke(new MethodInvoker(delegate()
            {
                StartJob theStartJob = new StartJob(myParent);
                theStartJob.Execute();
            }));
            do
            {
                System.Threading.Thread.Sleep(ThreadSleep);
            }
            while (myParent.IsJobFinalized == false);
            // The connector's outputs are reset once the job has finalized, whatever the job's
            // result.
            myParent.Document.Connector.ResetOuts();
        }
        #endregion void StartJob()

        #region Connector GetSlave(string aSN)
        /// <summary>
        /// Link to the slave
        /// </summary>
        public Connector GetSlave(string aSN)
        {
            // Returns the document's connector for the given serial number; the macro's own guards
            // and status are not applied to it.
            return myParent.Document.GetSlave(aSN);
        }
        #endregion Connector GetSlave(string aSN)

        #region void ExecuteRecognition(bool aStartFromCurrentPosition)
        /// <summary>
        /// Do eMRecognition and set eMRecognitionResult. After doing, get the eMRecognitionResult.
        /// </summary>
        public void ExecuteRecognition(bool aStartFromCurrentPosition)
        {
            // The result is cleared first, so the loop below waits for a fresh result instead of
            // ending on one left by an earlier run.
            myParent.Document.MacroData.eMRecognitionResult = null;
            myParent.MarkerControl.ExecuteRecognition(aStartFromCurrentPosition);
            // The loop runs until a result is present and the connector is no longer running. It
            // has no timeout and ignores the macro status.
            do
            {
                System.Threading.Thread.Sleep(ThreadSleep);
            }
            while (eMRecognitionResult == null || Connector.Status == SMCStatus.Run);
        }
        #endregion void ExecuteRecognition(bool aStartFromCurrentPosition)

        #region norraRia.easyMarker.Interop.Result.eMRecognitionResult eMRecognitionResult
        /// <summary>
        /// Get the eMRecognitionResult.
        /// </summary>
        public norraRia.easyMarker.Interop.Result.eMRecognitionResult eMRecognitionResult
        {
            get
            {
                // Reads and writes the result in MacroData, so it is shared with the marker
                // control that fills it during ExecuteRecognition.
                return (myParent.Document.MacroData.eMRecognitionResult);
            }
            set
            {
                myParent.Document.MacroData.eMRecognitionResult = value;
            }
        }
        #endregion norraRia.easyMarker.Interop.Result.eMRecognitionResult eMRecognitionResult

        #region void ZoomPlus()
        /// <summary>
        /// Do zoom plus.
        /// </summary>
        public void ZoomPlus()
        {
            // Zooms in through the editor view, passing the editor's current mouse-wheel value; no
            // Invoke is used.
            myParent.Document.CncEditor.View.Draw(De.Selmerex.Editor.View.Drawing.ZoomPlus,
                                                  myParent.Document.CncEditor.GetMouseWheel());
        }
        #endregion void ZoomPlus()

        #region void ZoomMinus()
        /// <summary>
        /// Do zoom minus.
        /// </summary>
        public void ZoomMinus()
        {
            // Zoom-out counterpart of ZoomPlus, with the same mouse-wheel value.
            myParent.Document.CncEditor.View.Draw(De.Selmerex.Editor.View.Drawing.ZoomMinus,
                                                  myParent.Document.CncEditor.GetMouseWheel());
        }
        #endregion void ZoomMinus()

        #region void SetPositionToTeachIn()
        /// <summary>
        /// Add actual position to the bg_marker Teach-In Positionen.
        /// </summary>
        public void SetPositionToTeachIn()
        {
            // Adds the current position to the host's teach-in list; no status check.
            myParent.GetTeachIn().Add();
        }
        #endregion void SetPositionToTeachIn()

        #region void SelectSpeed1()
        /// <summary>
        /// Select the bg_marker speed 1.
        /// </summary>
        public void SelectSpeed1()
        {
            // Exactly one of the four speed flags is set true and the other three false. The
            // SelectSpeed methods differ only in which index is true.
            myParent.Document.Settings.ManualMove.Speeds[0] = true;
            myParent.Document.Settings.ManualMove.Speeds[1] = false;
            myParent.Document.Settings.ManualMove.Speeds[2] = false;
            myParent.Document.Settings.ManualMove.Speeds[3] = false;
        }
        #endregion void SelectSpeed1()

        #region void SelectSpeed2()
        /// <summary>
        /// Select the bg_marker speed 2.
        /// </summary>
        public void SelectSpeed2()
        {
            myParent.Document.Settings.ManualMove.Speeds[0] = false;
            myParent.Document.Settings.ManualMove.Speeds[1] = true;
            myParent.Document.Settings.ManualMove.Speeds[2] = false;
            myParent.Document.Settings.ManualMove.Speeds[3] = false;
        }
        #endregion void SelectSpeed2()

        #region void SelectSpeed3()
        /// <summary>
        /// Select the bg_marker speed 3.
        /// </summary>
        public void SelectSpeed3()
        {
            myParent.Document.Settings.ManualMove.Speeds[0] = false;
            myParent.Document.Settings.ManualMove.Speeds[1] = false;
            myParent.Document.Settings.ManualMove.Speeds[2] = true;
            myParent.Document.Settings.ManualMove.Speeds[3] = false;
        }
        #endregion void SelectSpeed3()

        #region void SelectSpeed4()
        /// <summary>
        /// Select the bg_marker speed 4.
        /// </summary>
        public void SelectSpeed4()
        {
            myParent.Document.Settings.ManualMove.Speeds[0] = false;
            myParent.Document.Settings.ManualMove.Speeds[1] = false;
            myParent.Document.Settings.ManualMove.Speeds[2] = false;
            myParent.Document.Settings.ManualMove.Speeds[3] = true;
        }
        #endregion void SelectSpeed4()

        #region void SetJoystickMaxSpeed(decimal aSpeedXY, decimal aSpeedZ)
        /// <summary>
        /// Set the bg_marker max speeds.
        /// </summary>
        public void SetJoystickMaxSpeed(decimal aSpeedXY, decimal aSpeedZ)
        {
            // Both joystick limits are stored, then WriteSettings sends the settings to the
            // controller.
            myParent.Document.Settings.SMC.JoystickSettings.MaxSpeedXY = aSpeedXY;
            myParent.Document.Settings.SMC.JoystickSettings.MaxSpeedZ = aSpeedZ;
            myParent.Document.Connector.WriteSettings(false);
        }
        #endregion void SetJoystickMaxSpeed(decimal aSpeedXY, decimal aSpeedZ)

        #region bool GetLatheDirection()
        /// <summary>
        /// Get the lathe direction.
        /// </summary>
        public bool GetLatheDirection()
        {
            // Reads the direction stored in the connector's lathe settings; SetLathe uses the same
            // value.
            return myParent.Document.Connector.SMCSettings.Lathe.LatheDirection;
        }
        #endregion bool GetLatheDirection()

        #region void SetLatheDirection(bool aPlus)
        /// <summary>
        /// Set the lathe direction.
        /// </summary>
        /// <param name="aPlus">Set lathe direction plus: true, minus: false</param>
        public void SetLatheDirection(bool aPlus)
        {
            // Stores the direction only. The lathe keeps running as before until the next
            // SetLathe, which reads this value.
            myParent.Document.Connector.SMCSettings.Lathe.LatheDirection = aPlus;
        }
        #endregion void SetLatheDirection(bool aPlus)

        #region void SetLathe(int aSpeed)
        /// <summary>
        /// Lathe on with speed.
        /// </summary>
        public void SetLathe(int aSpeed)
        {
            // The speed is clamped first to the lathe's maximum, then to at least 0. Example: with
            // a maximum of 3000, SetLathe(5000) runs at 3000 and SetLathe(-10) runs at 0.
            Lathe theLathe = new Lathe(myParent.Document.Connector);
            if (theLathe.GetMaxSpeed() < aSpeed)
            {
                aSpeed = theLathe.GetMaxSpeed();
            }
            if (aSpeed < 0)
            {
                aSpeed = 0;
            }
            theLathe.Set(aSpeed, myParent.Document.Connector.SMCSettings.Lathe.LatheDirection);
            // The clamped speed is stored, so GetLatheSpeed reports what was actually sent, not
            // what the caller asked for.
            myParent.Document.Connector.SMCSettings.Lathe.LatheSpeed = aSpeed;

            Console.WriteLine("Lathe speed " + aSpeed.ToString());
        }
        #endregion void SetLathe(int aSpeed)

        #region int GetLatheMaxSpeed()
        /// <summary>
        /// Get the lathe max speed.
        /// </summary>
        public int GetLatheMaxSpeed()
        {
            // A new Lathe helper is built on the connector for the query; it is the same maximum
            // SetLathe clamps to.
            Lathe theLathe = new Lathe(myParent.Document.Connector);
            return theLathe.GetMaxSpeed();
        }
        #endregion int GetLatheMaxSpeed()

        #region int GetLatheSpeed()
        /// <summary>
        /// Get the lathe speed.
        /// </summary>
        public int GetLatheSpeed()
        {
            // Returns the speed stored by the last SetLathe, not a value read from the controller.
            return myParent.Document.Connector.SMCSettings.Lathe.LatheSpeed;
        }
        #endregion int GetLatheSpeed()

        #region void Tact(byte aPercent)
        /// <summary>
        /// Tact from 1 - 100 %.
        /// </summary>
        public void Tact(byte aPercent)
        {
            // A new SpeedTact is built for each call and the percentage is passed through without
            // a range check here.
            SpeedTact theTact = new SpeedTact(myParent.Document.Connector);
            theTact.Tact(aPercent);
        }
        #endregion void Tact(byte aPercent)

        #region void TactPlus()
        /// <summary>
        /// Tact plus.
        /// </summary>
        public void TactPlus()
        {
            // Raises the tact through a new SpeedTact helper.
            SpeedTact theTact = new SpeedTact(myParent.Document.Connector);
            theTact.TactPlus();
        }
        #endregion void TactPlus()

        #region void TactMinus()
        /// <summary>
        /// Tact minus.
        /// </summary>
        public void TactMinus()
        {
            // Lowers the tact through a new SpeedTact helper.
            SpeedTact theTact = new SpeedTact(myParent.Document.Connector);
            theTact.TactMinus();
        }
        #endregion void TactMinus()

        #region void SetEmergency(string aMessage, bool aOn)
        public void SetEmergency(string aMessage, bool aOn)
        {
           // Every emergency entry whose text equals aMessage exactly is updated, not only the
           // first. With no match nothing changes and nothing is reported.
           for (int i = 0; i < myParent.Document.Settings.SMC.Emergency.Count; i++)
           {
               if (myParent.Document.Settings.SMC.Emergency[i].Text == aMessage)
               {
                   myParent.Document.Settings.SMC.Emergency[i].On = aOn;
               }
           }
        }
        #endregion void SetEmergency(string aMessage, bool aOn)

        #region void StartMonitoring(int aInput)
        public void StartMonitoring(int aInput)
        {
            // One monitor is created on first use and reused. Each call starts it again on the
            // input converted from aInput.
            if (myStatusMonitor==null)
            {
                myStatusMonitor = new StatusMonitor(myParent.Document.Connector);
            }
            myStatusMonitor.Start(InputConverter.GetInput(aInput));
        }
        #endregion void StartMonitoring(int aInput)

        #region bool StopMonitoring()
        /// <summary>
        /// Gibt true zurück, wenn der Inputwert geändert wurde.
        /// </summary>
        public bool StopMonitoring()
        {
            // Returns false if StartMonitoring was never called; otherwise returns the monitor's
            // IsChanged result.
            if (myStatusMonitor==null)
            {
                return false;
            }
            return myStatusMonitor.IsChanged();
        }
        #endregion bool StopMonitoring()

        #region void AgregatActivate(int aTool)
        /// <summary>
        /// Do agregat changing.
        /// </summary>
        /// <param name="aTool">Tool 1 or 2</param>
        public void AgregatActivate(int aTool)
        {
            // The control is created on the first call and reused, so later calls reach the same
            // AgregatControl instance.
            if (myAgregatControl == null)
            {
                myAgregatControl = new AgregatControl(myParent);
            }
            myAgregatControl.Activate(aTool);
        }
        #endregion void AgregatActivate(int aTool)

        #region Drawing
        public MacroDrawing Drawing
        {
            get
            {
                // Returns the MacroDrawing built in the constructor.
                return myMacroDrawing;
            }
        }
        #endregion Drawing

        #region void ShowDxfLayerDlg(bool aShow)
        /// <summary>
        /// With true the bg_marker dialog DxfLayerSelection will be displayed.
        /// </summary>
        public void ShowDxfLayerDlg(bool aShow)
        {
            // Sets the DXF layer dialog flag in the file-type settings; it applies to DXF files
            // loaded afterwards.
            myParent.Document.Settings.FileType.DXFProperties.ShowDxfLayerDlg = aShow;
        }
        #endregion void ShowDxfLayerDlg(bool aShow)

        #region void RouteOptimize()
        /// <summary>
        /// Do route optimization.
        /// </summary>
        public void RouteOptimize()
        {
            // Runs route optimization with a new helper on each call; there is no status check.
            RouteOptimization theRouteOptimization = new RouteOptimization(myParent);
            theRouteOptimization.RouteOptimize();
        }
        #endregion void RouteOptimize()

        #region void Plasma(int aPinUp, int aPinDown, double aSpeed)
        /// <summary>
        /// Sets the settings for plasma cutting.
        /// </summary>
        /// <param name="aPinUp">PinUp und PinDown sind die Eingänge Nr. 1-24, bei denen geprüft wird
        /// ob der jeweilige Plasmaschneider die Freigabe für die Bewegung der Z-Achse erteilt hat.
        /// Ist ein jeweiliges Signal bzw. beide Signale am Ende eines Verfahrens aus, so wird die Z-Achse
        /// am Punkt 0 gestoppt und der Job wird ebenfalls an dieser Stelle angehalten.
        /// Sie können den Wert für OUT1 und OUT2 auch auf 0 setzen, falls Sie keinen Plasmaschneider angeschlossen haben.</param>
        /// <param name="aPinDown">Pin Down.</param>
        /// <param name="aSpeed">Geschwindigkeit.</param>
        public void Plasma(int aPinUp, int aPinDown, double aSpeed)
        {
            // A pin value of 0 leaves the Input at 0 and is not passed through InputConverter.
            // Example: Plasma(3, 0, 50.0) stores the converted input 3 as PlasmaUp and 0 as
            // PlasmaDown.
            Input theUp = 0;
            Input theDown = 0;
            if (aPinUp != 0)
            {
                theUp = InputConverter.GetInput(aPinUp);
            }
            if (aPinDown != 0)
            {
                theDown = InputConverter.GetInput(aPinDown);
            }
            // Both inputs are stored as uint values next to the speed, and WriteSettings sends all
            // three to the controller.
            myParent.Document.Connector.SMCSettings.PlasmaUp = (uint)theUp;
            myParent.Document.Connector.SMCSettings.PlasmaDown = (uint)theDown;
            myParent.Document.Connector.SMCSettings.PlasmaSpeed = aSpeed;
            myParent.Document.Connector.WriteSettings(false);
        }
        #endregion void Plasma(int aPinUp, int aPinDown, double aSpeed)

        /// <summary>
        /// Set to a new DataChannelMacro in both constructors; the public setter lets other code
        /// replace the channel.
        /// </summary>
        public DataChannelMacro DataChannel { get; set; }
    }
}
