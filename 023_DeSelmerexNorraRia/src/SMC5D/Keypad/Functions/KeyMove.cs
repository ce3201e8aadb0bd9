/*
 * Runs manual jog steps for a set of move function numbers. SetIndex turns one number into a
 * straight axis step or a diagonal XY step and stores it in fields. Execute (keypad) and
 * ExecuteGamepad then take the ManualMove from the parent's ManualMoveControl on first use and
 * subscribe to its status event. They register this object with Document.RunTime and start the
 * step with the matching speed. When ManualMove reports a status, the handler redraws the cross,
 * kills the runtime and reports any status other than Run. Terminate and Abort stop a running or
 * step-by-step move.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.NorraRia.SMC5D.Keypad.Functions
{
    /// <summary>
    /// Acts both as a keypad action and as the object held by Document.RunTime while a step runs;
    /// Status, RunName, Check, LockDialog, Pause and Abort are the runtime side.
    /// </summary>
    public class KeyMove : I_KeyExecute, I_Runtime
    {
        #region member
        /// <summary>
        /// Null until InitMove runs; Terminate checks for null, the Status property does not.
        /// </summary>
        private ManualMove myManualMove;
        private NorraRiaApp myParent;
        /// <summary>
        /// Axis and direction for a straight step; read only when mySlantwise is false.
        /// </summary>
        private MoveAxis myAxis;
        private bool myPlus;
        /// <summary>
        /// Directions for a diagonal XY step; read only when mySlantwise is true.
        /// </summary>
        private bool myXPlus;
        private bool myYPlus;
        /// <summary>
        /// Chooses StepXY over Step; set by SetIndex.
        /// </summary>
        private bool mySlantwise;
        /// <summary>
        /// Function numbers this instance answers to; IsIndex and SetIndex both search it.
        /// </summary>
        private int[] myIndex;
        #endregion
        #region constructor
        public KeyMove(NorraRiaApp aParent, int[] aIndex)
        {
            myIndex = aIndex;
            myParent = aParent;
        }

        /// <summary>
        /// Selects the move for one function number. It does nothing unless aIndex is in myIndex;
        /// otherwise it sets the fields for the first matching C_Function entry and returns. A
        /// number in myIndex that matches none of the checks leaves the previous selection in
        /// place. Example: SetIndex(C_Function.MoveYMinus.Number) sets mySlantwise false, myAxis Y
        /// and myPlus false, so the next Execute calls Step(Y, false, GetSpeedXY()).
        /// </summary>
        public void SetIndex(int aIndex)
        {
            foreach (int myIndx in myIndex)
            {
                if (myIndx == aIndex)
                {
                    if (C_Function.MoveXPlus.Number == myIndx)
                    {
                        // Straight branches leave myXPlus and myYPlus as they were, since only
                        // StepXY reads them.
                        mySlantwise = false;
                        myAxis = MoveAxis.X;
                        myPlus = true;
                        return;
                    }

                    if (C_Function.MoveXMinus.Number == myIndx)
                    {
                        mySlantwise = false;
                        myAxis = MoveAxis.X;
                        myPlus = false;
                        return;
                    }

                    if (C_Function.MoveYPlus.Number == myIndx)
                    {
                        mySlantwise = false;
                        myAxis = MoveAxis.Y;
                        myPlus = true;
                        return;
                    }

                    if (C_Function.MoveYMinus.Number == myIndx)
                    {
                        mySlantwise = false;
                        myAxis = MoveAxis.Y;
                        myPlus = false;
                        return;
                    }

                    if (C_Function.MoveZPlus.Number == myIndx)
                    {
                        mySlantwise = false;
                        myAxis = MoveAxis.Z;
                        myPlus = true;
                        return;
                    }

                    if (C_Function.MoveZMinus.Number == myIndx)
                    {
                        mySlantwise = false;
                        myAxis = MoveAxis.Z;
                        myPlus = false;
                        return;
                    }

                    if (C_Function.MoveAPlus.Number == myIndx)
                    {
                        mySlantwise = false;
                        myAxis = MoveAxis.A;
                        myPlus = true;
                        return;
                    }

                    if (C_Function.MoveAMinus.Number == myIndx)
                    {
                        mySlantwise = false;
                        myAxis = MoveAxis.A;
                        myPlus = false;
                        return;
                    }

                    if (C_Function.MoveBPlus.Number == myIndx)
                    {
                        mySlantwise = false;
                        myAxis = MoveAxis.B;
                        myPlus = true;
                        return;
                    }

                    if (C_Function.MoveBMinus.Number == myIndx)
                    {
                        mySlantwise = false;
                        myAxis = MoveAxis.B;
                        myPlus = false;
                        return;
                    }

                    // Diagonal branches leave myAxis and myPlus untouched; StepXY uses only the
                    // two direction flags.
                    if (C_Function.MoveXPlusYPlus.Number == myIndx)
                    {
                        mySlantwise = true;
                        myXPlus = true;
                        myYPlus = true;
                        return;
                    }

                    if (C_Function.MoveXMinusYMinus.Number == myIndx)
                    {
                        mySlantwise = true;
                        myXPlus = false;
                        myYPlus = false;
                        return;
                    }

                    if (C_Function.MoveXMinusYPlus.Number == myIndx)
                    {
                        mySlantwise = true;
                        myXPlus = false;
                        myYPlus = true;
                        return;
                    }

                    if (C_Function.MoveXPlusYMinus.Number == myIndx)
                    {
                        mySlantwise = true;
                        myXPlus = true;
                        myYPlus = false;
                        return;
                    }
                }
            }
        }
        #endregion
        #region private
        /// <summary>
        /// Fetches ManualMove once and subscribes to its status event. The null check keeps the
        /// handler from being attached again on later presses, and all later calls keep using this
        /// first instance.
        /// </summary>
        private void InitMove()
        {
            if (myManualMove == null)
            {
                myManualMove = myParent.ManualMoveControl.ManualMove;
                myManualMove.OnSMCStatusEventHandler += new ManualMove.SMCStatusEventHandler(OnSMCStatusEventHandler);
            }
        }

        /// <summary>
        /// Runs on every status event from ManualMove, including Run. It redraws the cross and
        /// kills the current RunTime entry. Only a status other than Run shows the emergency error,
        /// with that status.
        /// </summary>
        private void OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            myParent.Document.CoordinateAdmin.DrawCross();

            myParent.Document.RunTime.Kill();

            if (e.Status != SMCStatus.Run)
            {
                myParent.ShowEnergencyError("Manual move canceled", e.Status);
            }
        }
        #endregion
        #region properties
        public ManualMove ManualMove
        {
            get { return myManualMove; }
        }
        #endregion
        #region public
        /// <summary>
        /// Static, so a single lock is shared by every KeyMove instance: Execute and ExecuteGamepad
        /// on different move keys run one at a time.
        /// </summary>
        private static object myThisLock = new object();

        public bool IsIndex(int aIndex)
        {
            foreach (int myIndx in myIndex)
            {
                if (myIndx == aIndex)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Must follow SetIndex; otherwise the default-valued fields decide the move. A step starts
        /// only when ManualMove is not already in Run, so a press during a move is ignored. X and Y
        /// share the XY speed, while Z, A and B each use their own. Each branch registers this
        /// object with RunTime before calling Step. An axis value outside the listed cases neither
        /// registers nor moves.
        /// </summary>
        public void Execute()
        {
            lock (myThisLock)
            {
                InitMove();

                if (myManualMove.Status != SMCStatus.Run)
                {
                    if (!mySlantwise)
                    {
                        switch (myAxis)
                        {
                            case MoveAxis.X:
                            case MoveAxis.Y:
                                {
                                    myParent.Document.RunTime.Set(this);
                                    myManualMove.Step(myAxis, myPlus, myParent.ManualMoveControl.GetSpeedXY());
                                    break;
                                }
                            case MoveAxis.Z:
                                {
                                    myParent.Document.RunTime.Set(this);
                                    myManualMove.Step(myAxis, myPlus, myParent.ManualMoveControl.GetSpeedZ());
                                    break;
                                }
                            case MoveAxis.A:
                                {
                                    myParent.Document.RunTime.Set(this);
                                    myManualMove.Step(myAxis, myPlus, myParent.ManualMoveControl.GetSpeedA());
                                    break;
                                }

                            case MoveAxis.B:
                                {
                                    myParent.Document.RunTime.Set(this);
                                    myManualMove.Step(myAxis, myPlus, myParent.ManualMoveControl.GetSpeedB());
                                    break;
                                }
                        }
                    }
                    else
                    {
                        myParent.Document.RunTime.Set(this);
                        myManualMove.StepXY(myXPlus, myYPlus, myParent.ManualMoveControl.GetSpeedXY());
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as Execute, but it covers only X, Y and Z: with A or B selected nothing
        /// happens. Speeds are cast to float before the step call.
        /// </summary>
        public void ExecuteGamepad()
        {
            lock (myThisLock)
            {
                InitMove();

                if (myManualMove.Status != SMCStatus.Run)
                {
                    if (!mySlantwise)
                    {
                        switch (myAxis)
                        {
                            case MoveAxis.X:
                            case MoveAxis.Y:
                                {
                                    myParent.Document.RunTime.Set(this);
                                    myManualMove.Step(myAxis, myPlus, (float)myParent.ManualMoveControl.GetSpeedXY());
                                    break;
                                }
                            case MoveAxis.Z:
                                {
                                    myParent.Document.RunTime.Set(this);
                                    myManualMove.Step(myAxis, myPlus, (float)myParent.ManualMoveControl.GetSpeedZ());
                                    break;
                                }
                        }
                    }
                    else
                    {
                        myParent.Document.RunTime.Set(this);
                        myManualMove.StepXY(myXPlus, myYPlus, (float)myParent.ManualMoveControl.GetSpeedXY());
                    }
                }
            }
        }

        /// <summary>
        /// Stops the move and returns true when ManualMove reports Run or StepByStep. Returns false
        /// when no ManualMove has been fetched yet or neither condition holds.
        /// </summary>
        public bool Terminate()
        {
            if (myManualMove != null)
            {
                if (myManualMove.Status == SMCStatus.Run || myManualMove.StepByStep)
                {
                    myManualMove.Stop();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// IEnergency
        /// </summary>
        public void Abort()
        {
            // The result of Terminate is dropped; aborting stops the move in the same way.
            Terminate();
        }

        /// <summary>
        /// IRuntime
        /// </summary>
        public void Pause()
        {

        }

        /// <summary>
        /// IRuntime
        /// </summary>
        public SMCStatus Status
        {
            // Reads the ManualMove set in InitMove, so an earlier Execute or ExecuteGamepad on
            // this instance is needed.
            get { return myManualMove.Status; }
        }

        /// <summary>
        /// IRuntime
        /// </summary>
        public string RunName
        {
            get { return "KeyMove"; }
        }

        /// <summary>
        /// Refreshes the coordinates through CoordinateAdmin; keeps no state here.
        /// </summary>
        public void Check()
        {
            myParent.Document.CoordinateAdmin.UpdateCoordinates();
        }

        /// <summary>
        /// IRuntime
        /// </summary>
        public bool LockDialog
        {
            get { return false; }
        }
        #endregion
    }
}
