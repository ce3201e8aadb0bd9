/*
 * Runs a reference move of the configured axes as a runtime job. Execute registers this object
 * with the document's RunTime and starts the Reference. The Reference raises a status event that
 * only sets a flag, and Check acts on that flag once the event has fired. On a Ready status Check
 * sets positions for unreferenced A and B axes and may chain zero, park and measure moves; on any
 * other status it clears the runtime and shows an emergency error. Terminate and Abort stop a
 * running reference and re-enable the pause button.
 */
namespace De.Selmerex.NorraRia.SMC5D.Keypad.Functions
{
    using De.Selmerex.SMC5D.Basics;
    using De.Selmerex.SMC5D.Move;
    using System.Xml.Serialization;

    using  De.Selmerex.NorraRia.SMC5D;


    public class KeyReference : I_KeyExecute, I_Runtime
    {
        private Reference myReference = null;

        private NorraRiaApp myParent = null;

        /// <summary>
        /// Set by the status event and cleared at each start; Check does nothing while it is false.
        /// </summary>
        private bool mySMCStatusEventHandler = false;

        /// <summary>
        /// Status reported through I_Runtime; set to Run on start and copied from the Reference
        /// when Check or Terminate finishes.
        /// </summary>
        private SMCStatus myStatus;

        private int myIndex = -1;

        /// <summary>
        /// KeyReference
        /// </summary>
        public KeyReference(NorraRiaApp aParent)
        {
            myParent = aParent;
            myReference = new Reference(myParent.Document.Connector);
            myReference.OnSMCStatusEventHandler += new Reference.SMCStatusEventHandler(myReference_OnSMCStatusEventHandler);
            // The axes to reference follow the enabled axes. For A and B the per-axis reference
            // default then overrides this, so an enabled A axis whose default says not to
            // reference is left out.
            myReference.RX = myParent.Document.Settings.SMC.AxisX.On;
            myReference.RY = myParent.Document.Settings.SMC.AxisY.On;
            myReference.RZ = myParent.Document.Settings.SMC.AxisZ.On;
            myReference.RA = myParent.Document.Settings.SMC.AxisA.On;
            myReference.RB = myParent.Document.Settings.SMC.AxisB.On;

            if (myParent.Document.Settings.SMC.AxisA.On)
            {
                myReference.RA = aParent.Document.Settings.SMC5dSettings.ReferenceDefaultA.ReferenceAxis;
            }

            if (myParent.Document.Settings.SMC.AxisB.On)
            {
                myReference.RB = aParent.Document.Settings.SMC5dSettings.ReferenceDefaultB.ReferenceAxis;
            }
        }

        /// <summary>
        /// This constructor copies no axis flags into the Reference, so its own initial flags apply
        /// until RX to RB are set.
        /// </summary>
        public KeyReference(NorraRiaApp aParent, int aIndex)
        {
            myParent = aParent;
            myIndex = aIndex;
            myReference = new Reference(myParent.Document.Connector);
            myReference.OnSMCStatusEventHandler += new Reference.SMCStatusEventHandler(myReference_OnSMCStatusEventHandler);
        }

        /// <summary>
        /// When true, Check ends after the reference itself and chains none of the zero, park or
        /// measure moves.
        /// </summary>
        private bool myOnlyReference = false;

        public bool OnlyReference
        {
            // Readable only by this class and subclasses; outside callers can only set it.
            protected get
            {
                return this.myOnlyReference;
            }
            set
            {
                this.myOnlyReference = value;
            }
        }

        /// <summary>
        /// Only records that a status change arrived; all handling is left to Check.
        /// </summary>
        private void myReference_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            mySMCStatusEventHandler = true;
        }


        public bool IsIndex(int aIndex)
        {
            if (myIndex == aIndex)
            {
                return true;
            }
            return false;
        }

        public void Execute()
        {
            // A second press while the reference is still running is ignored.
            if (myReference.Status != SMCStatus.Run)
            {
                mySMCStatusEventHandler = false;
                myStatus = SMCStatus.Run;
                // This object becomes the running job; Check or Terminate later calls Kill on
                // RunTime.
                myParent.Document.RunTime.Set(this);

                // The pause button stays disabled during the reference; Check on success and
                // Terminate turn it back on.
                myParent.PauseButton.Enabled = false;
                if (myParent.Document.Settings.SMC.AxisA.On)
                {
                    // For an enabled A axis a true RA is replaced by the configured default, so a
                    // caller can switch A off but cannot force it on against the default. B
                    // follows the same rule.
                    if (this.RA)
                    {
                        myReference.RA = myParent.Document.Settings.SMC5dSettings.ReferenceDefaultA.ReferenceAxis;
                    }
                }

                if (myParent.Document.Settings.SMC.AxisB.On)
                {
                    if (this.RB)
                    {
                        myReference.RB = myParent.Document.Settings.SMC5dSettings.ReferenceDefaultB.ReferenceAxis;
                    }
                }

                myReference.Start();
            }
        }

        public bool ResetAllSwitches
        {
            get
            {
                return myReference.ResetAllSwitches;
            }
            set
            {
                myReference.ResetAllSwitches = value;
            }
        }

        public bool RX
        {
            get
            {
                return this.myReference.RX;
            }
            set
            {
                this.myReference.RX = value;
            }
        }

        public bool RY
        {
            get
            {
                return this.myReference.RY;
            }
            set
            {
                this.myReference.RY = value;
            }
        }

        public bool RZ
        {
            get
            {
                return this.myReference.RZ;
            }
            set
            {
                this.myReference.RZ = value;
            }
        }

        public bool RA
        {
            get
            {
                return this.myReference.RA;
            }
            set
            {
                this.myReference.RA = value;
            }
        }

        public bool RB
        {
            get
            {
                return this.myReference.RB;
            }
            set
            {
                this.myReference.RB = value;
            }
        }

        /// <summary>
        /// Each Tact method creates a new SpeedTact on the document connector and forwards the
        /// call; nothing is stored here.
        /// </summary>
        public void TactPlus()
        {
            new De.Selmerex.SMC5D.Move.SpeedTact(myParent.Document.Connector).TactPlus();
        }

        public void TactMinus()
        {
            new De.Selmerex.SMC5D.Move.SpeedTact(myParent.Document.Connector).TactMinus();
        }

        public void Tact(byte aPercent)
        {
            new De.Selmerex.SMC5D.Move.SpeedTact(myParent.Document.Connector).Tact(aPercent);
        }

        public bool Terminate()
        {
            // Only a running reference is aborted; otherwise nothing changes and false is
            // returned.
            if (myReference.Status == SMCStatus.Run)
            {
                myReference.Abort();
                myParent.Document.RunTime.Kill();
                myParent.PauseButton.Enabled = true;
                myStatus = myReference.Status;
                return true;
            }
            return false;
        }

        public void Abort()
        {
            // The I_Runtime abort maps to Terminate, and its result is dropped.
            Terminate();
        }

        /// <summary>
        /// Has no effect for the reference move.
        /// </summary>
        public void Pause()
        {
        }

        public SMCStatus Status
        {
            get 
            {
                return myStatus;
            }
        }

        public string RunName
        {
            get 
            {
                return "KeyReference";
            }
        }

        /// <summary>
        /// Does nothing until the status event has fired. After that, Ready counts as success and
        /// any other status as a cancelled reference.
        /// </summary>
        public void Check()
        {
            if (mySMCStatusEventHandler)
            {
                if (myReference.Status == SMCStatus.Ready)
                {
                    myParent.PauseButton.Enabled = true;
                    // An enabled A axis that was not referenced gets its position set from the
                    // configured value, converted to steps; B is handled the same way.
                    if (myParent.Document.Settings.SMC.AxisA.On && !myParent.Document.Settings.SMC5dSettings.ReferenceDefaultA.ReferenceAxis)
                    {
                        myReference.SetAPos(StepCalc.GetStepsA(myParent.Document.Connector, myParent.Document.Settings.SMC5dSettings.ReferenceDefaultA.SetValue));
                    }
                    if (myParent.Document.Settings.SMC.AxisB.On && !myParent.Document.Settings.SMC5dSettings.ReferenceDefaultB.ReferenceAxis)
                    {
                        myReference.SetBPos(StepCalc.GetStepsB(myParent.Document.Connector, myParent.Document.Settings.SMC5dSettings.ReferenceDefaultB.SetValue));
                    }

                    if (OnlyReference)
                    {
                        myParent.Document.RunTime.Kill();
                        myStatus = myReference.Status;
                        return;
                    }

                    // Axis data is updated through ReferenceTour and the coordinates are refreshed
                    // before any follow-up move starts.
                    De.Selmerex.NorraRia.Creator.Move.ReferenceTour aReferenceTour = new De.Selmerex.NorraRia.Creator.Move.ReferenceTour(myParent);
                    aReferenceTour.SetXYeToRotateAxes();
                    myParent.Document.CoordinateAdmin.UpdateCoordinates();

                    // Each enabled follow-up creates its own Location and registers it with
                    // RunTime before starting it; the calls are issued in the order zero, park,
                    // measure.
                    if (myParent.Document.Settings.Location.ZeroAfterReference)
                    {
                        De.Selmerex.NorraRia.SMC5D.Positions.Location myZeroMove = new De.Selmerex.NorraRia.SMC5D.Positions.Location(myParent, true, true);
                        myParent.Document.RunTime.Set(myZeroMove);                       
                        myZeroMove.MoveZero(true);

                    }

                    if (myParent.Document.Settings.Location.ParkAfterReference)
                    {
                        De.Selmerex.NorraRia.SMC5D.Positions.Location myParkMove = new De.Selmerex.NorraRia.SMC5D.Positions.Location(myParent, true, true);
                        myParent.Document.RunTime.Set(myParkMove);                        
                        myParkMove.MovePark(true, true, true, true, true, true, true);
                    }

                    if (myParent.Document.Settings.Location.MeasuringAfterReference)
                    {
                        De.Selmerex.NorraRia.SMC5D.Positions.Location myMeasureMove = new De.Selmerex.NorraRia.SMC5D.Positions.Location(myParent, true, true);
                        myParent.Document.RunTime.Set(myMeasureMove);                         
                        myMeasureMove.MoveMeasure(true, true, true, true, true, true, false, De.Selmerex.NorraRia.SMC5D.Positions.Location.GetGroupForBodyLength(myParent.Document), true);
                    }

                    // nach einem Move muss der Zeiger im ParkMove ggf. gelöscht werden
                    if (!myParent.Document.Settings.Location.ZeroAfterReference && !myParent.Document.Settings.Location.ParkAfterReference && !myParent.Document.Settings.Location.MeasuringAfterReference)
                    {
                        myParent.Document.RunTime.Kill();
                    }
          
                }
                else
                {
                    // Any status other than Ready clears the runtime and shows that status as an
                    // emergency error.
                    myParent.Document.RunTime.Kill();
                    myParent.ShowEnergencyError("Reference move (key) canceled", myReference.Status);
                }

                // Reached on both paths except OnlyReference, which copies the status before its
                // early return.
                myStatus = myReference.Status;
            }
        }

        /// <summary>
        /// Always true for this job; the getter has no condition.
        /// </summary>
        public bool LockDialog
        {
            get
            {
                return true;
            }
        }

    }
}
