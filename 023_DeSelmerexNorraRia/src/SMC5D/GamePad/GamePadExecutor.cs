/*
 * Turns joystick and button input from a GamePadAdmin into jog moves and key functions on the
 * connected machine. Execute reads fresh pad data. While no program run and no pad move are
 * active, it either starts a move with Move or hands the pressed button to the KeyExecutor through
 * Key. Move sets the KeyMove index, sends a speed percent through SpeedTact and then calls
 * ExecuteGamepad. Once a pad move is running, each Execute call ends it on a reversal or
 * cross-axis push (EmergencyStop), ends it on release (StopGamePad, which calls KeyMove.Terminate)
 * or otherwise rescales the speed. The fields myGamePadRun, myMove, myKey, myLastPercent and
 * myEmergency carry this state between calls, and Init must run first, since a null GamePadAdmin
 * makes Execute return at once.
 */
namespace De.Selmerex.NorraRia.SMC5D.GamePad
{
    using System;
    using De.Selmerex.GamePad;
    using Keypad;
    using Utility.Formulary;

    /// <summary>
    /// Holds one SpeedTact and the gamepad state between polling steps; every movement decision is
    /// made inside Execute under LockThisObject, so a second caller waits instead of interleaving
    /// the state changes.
    /// </summary>
    public class GamePadExecutor
    {
        private readonly NorraRiaApp myParent;
        /// <summary>
        /// Dead zone: an axis must exceed plus or minus 200 to start or hold a single-axis move,
        /// and speed percents are taken from the deflection beyond it.
        /// </summary>
        private const Int32 C_Stop = 200;
        /// <summary>
        /// Tolerance for diagonal moves: an opposite component of more than 20 on X or Y already
        /// counts as a direction change in CheckDirectionChange.
        /// </summary>
        private const Int32 C_XYTolerenace = 20;

        private De.Selmerex.SMC5D.Move.SpeedTact mySpeedTact;
        private GamePadAdmin myGamePadAdmin;
        /// <summary>
        /// True while a pad-started move is active; it selects which branch of Execute runs, and
        /// volatile makes reads from other threads see the latest write.
        /// </summary>
        private volatile bool myGamePadRun;
        /// <summary>
        /// Function number of the active move, -1 when none; UpdateSpeed, StopGamePad and
        /// CheckDirectionChange all switch on it.
        /// </summary>
        private Int32 myMove = -1;
        /// <summary>
        /// Counts consecutive failed KeyMove.Terminate calls in StopGamePad.
        /// </summary>
        private Int32 myEmergency;
        /// <summary>
        /// With the post-increment test in StopGamePad, the counter is compared as 0 through 5
        /// without effect, then 6 &gt; 5 calls ResetValues, so the forced reset comes on the
        /// seventh failed terminate in a row.
        /// </summary>
        private const Int32 C_EmergencyCounter = 5;
        /// <summary>
        /// Last speed percent sent to SpeedTact; starting at -1 means the first positive percent
        /// always differs from it and is sent.
        /// </summary>
        private Int32 myLastPercent = -1;

        /// <summary>
        /// Creates the SpeedTact on the document's connector at once, so the parent's Document must
        /// already exist; the GamePadAdmin itself is only made in Init.
        /// </summary>
        public GamePadExecutor(NorraRiaApp aParent)
        {
            this.myParent = aParent;
            this.mySpeedTact = new De.Selmerex.SMC5D.Move.SpeedTact(this.myParent.Document.Connector);
        }

        /// <summary>
        /// Applies the GamePadOn setting. When on, a fresh GamePadAdmin replaces any old one and
        /// the parent's TimerGamePad is started with the configured interval. When off, the timer
        /// is stopped and the admin dropped only if one existed, so a second call with the pad off
        /// does nothing.
        /// </summary>
        public void Init()
        {
            if (this.myParent.Document.Settings.Keypad.GamePadOn == true)
            {
                this.myGamePadAdmin = new GamePadAdmin();
                this.myParent.TimerGamePad.Interval = this.myParent.Document.Settings.Keypad.GamePadTimer;
                this.myParent.TimerGamePad.Start();
            }
            else
            {
                if (this.myGamePadAdmin != null)
                {
                    this.myParent.TimerGamePad.Stop();
                    // With the admin null, Execute returns at its first check.
                    this.myGamePadAdmin = null;
                }
            }
        }

        /// <summary>
        /// Current admin, null while the pad is off.
        /// </summary>
        public GamePadAdmin GamePadAdmin
        {
            get { return this.myGamePadAdmin; }
        }

        /// <summary>
        /// Button that has already been acted on, either passed to the KeyExecutor by Key or
        /// latched by Move for a button-driven jog. GameButton.None means nothing is latched; while
        /// a button stays latched, Key does not fire it again.
        /// </summary>
        private GamePadAdmin.GameButton myKey;

        /// <summary>
        /// LockThisObject serialises whole Execute calls; LockThis guards Key, which is only called
        /// from inside Execute, so it is taken while the outer lock is already held.
        /// </summary>
        private Object LockThisObject = new Object();
        private Object LockThis = new Object();
        /// <summary>
        /// Runs one polling step. Apart from a null admin or a false UpdateData, which end the step
        /// with no state change, there are three cases. With no program run and no pad move, a move
        /// may start or a button function runs. With a pad move in progress, it is checked, stopped
        /// or re-speeded. With a program run but no pad move, only buttons are forwarded, so the
        /// stick cannot jog while a run is active.
        /// </summary>
        public void Execute()
        {
            lock (this.LockThisObject)
            {
                if (this.myGamePadAdmin == null)
                {
                    return;
                }

                // UpdateData refreshes State and Button for everything below; a false result ends
                // the step here.
                bool tMove = this.myGamePadAdmin.UpdateData();

                if (tMove == false)
                {
                    return;
                }

                // ResetKey must come before Move, because Move only looks up a button-mapped jog
                // while myKey is None.
                if (this.myParent.Document.RunTime.IsRun() == false && this.myGamePadRun == false)
                {
                    this.ResetKey();

                    //Move nur machen, wenn Lauf nicht aktiv
                    if (this.Move() == false)
                    {
                        //Dann andere Funktionbel chdigung abarbeiten
                        this.Key();
                    }
                }
                else
                {
                    if (this.myGamePadRun == true)
                    {
                        // Reversals and cross-axis pushes are checked first, so a direction change
                        // ends the move through EmergencyStop rather than being treated as a plain
                        // release.
                        if (this.CheckDirectionChange() == true)
                        {
                            this.EmergencyStop();
                        }
                        else
                        {
                            //Move stoppen, wenn alle Achsen im 0 Bereich sind
                            if (this.StopGamePad() == false)
                            {
                                // Still holding the same direction: only the speed percent follows
                                // the stick.
                                this.UpdateSpeed();
                            }
                            else
                            {
                                // StopGamePad returns true whether or not Terminate succeeded, so
                                // the speed is set back to 100 percent even when the move state is
                                // kept.
                                this.mySpeedTact.Tact(100);
                            }
                        }
                    }
                    else
                    {
                        // A program run is active but no pad move: buttons are still forwarded,
                        // while the stick is ignored.
                        this.Key();
                    }
                }
            }
        }

        /// <summary>
        /// Forwards a newly pressed button once. It is stored in myKey before ExecuteGamePad is
        /// called, so later steps skip it while the same button stays down. If the KeyExecutor
        /// reports that nothing ran, myKey is cleared and the same button is tried again on the
        /// next step. A Button of None leaves myKey unchanged.
        /// </summary>
        private void Key()
        {
            lock (this.LockThis)
            {
                if (this.myGamePadAdmin.Button != GamePadAdmin.GameButton.None)
                {
                    if (this.myGamePadAdmin.Button != this.myKey)
                    {
                        this.myKey = this.myGamePadAdmin.Button;
                        if (this.myParent.Document.KeyExecutor.ExecuteGamePad((Int32)this.myKey) == false)
                        {
                            //wenn nichts ausgeifhrt wird Key wieder l?schen
                            this.myKey = GamePadAdmin.GameButton.None;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the speed for the active move from the axis that move follows; diagonal moves
        /// follow X only. Does nothing when no move is set.
        /// </summary>
        private void UpdateSpeed()
        {
            if (this.myMove == -1)
            {
                return;
            }

            if (this.myMove == C_Function.MoveXPlus.Number || this.myMove == C_Function.MoveXMinus.Number)
            {
                // The arguments are the span above the dead zone and the deflection above it: with
                // a Range of 1000 and X at -600 they are 800 and 400, and Math.Abs makes both
                // directions scale alike.
                Int32 tPercent = MathEx.GetPercent(this.myGamePadAdmin.Range - C_Stop, (Math.Abs(this.myGamePadAdmin.State.X) - C_Stop));
                this.UpdateSpeed(tPercent);
            }

            if (this.myMove == C_Function.MoveYMinus.Number || this.myMove == C_Function.MoveYPlus.Number)
            {
                Int32 tPercent = MathEx.GetPercent(this.myGamePadAdmin.Range - C_Stop, (Math.Abs(this.myGamePadAdmin.State.Y) - C_Stop));
                this.UpdateSpeed(tPercent);
            }

            if (this.myMove == C_Function.MoveZPlus.Number || this.myMove == C_Function.MoveZMinus.Number)
            {
                Int32 tPercent = MathEx.GetPercent(this.myGamePadAdmin.Range - C_Stop, (Math.Abs(this.myGamePadAdmin.State.Z) - C_Stop));
                this.UpdateSpeed(tPercent);
            }

            if (this.myMove == C_Function.MoveXPlusYMinus.Number || this.myMove == C_Function.MoveXMinusYPlus.Number
                || this.myMove == C_Function.MoveXPlusYPlus.Number || this.myMove == C_Function.MoveXMinusYMinus.Number)
            {
                Int32 tPercent = MathEx.GetPercent(this.myGamePadAdmin.Range - C_Stop, (Math.Abs(this.myGamePadAdmin.State.X) - C_Stop));
                this.UpdateSpeed(tPercent);
            }
        }

        /// <summary>
        /// Sends a percent only if it changed and is positive. A stick back inside the dead zone
        /// gives zero or less here, which is ignored, so the last speed stays in force. Example:
        /// last 40, new 40 sends nothing; new 55 is stored and sent.
        /// </summary>
        private void UpdateSpeed(Int32 thePercent)
        {
            if (this.myLastPercent != thePercent)
            {
                if (thePercent > 0)
                {
                    this.myLastPercent = thePercent;
                    this.mySpeedTact.Tact((Byte)this.myLastPercent);
                }
            }
        }

        /// <summary>
        /// Tries to start a pad move. Returns true if one was started or one is already running,
        /// and false so that Execute falls back to Key. A move is started either by the stick or by
        /// a button whose KeyManager entry maps to a move function. The branches are tested in the
        /// fixed order X+, X-, Y+, Y-, Z+, Z-, then the four diagonals, and the first match wins.
        /// </summary>
        private Boolean Move()
        {
            //Wenn schon Move aktiv ignorieren
            if (this.myGamePadRun == true)
            {
                return true;
            }

            //wenn eine Taste der im Keymanager gehinterlegten entspricht wird die Geschwindigkeit auf 100% gesetzt
            Int32 tMove = -1;
            // tIndex stays -1 unless a mapped button is found; the button branches below read
            // FunctionList[tIndex] only when tMove matched, which needs a valid index.
            Int32 tIndex = -1;
            // A button already latched in myKey is not looked up again, so a held button does not
            // restart a move it has already produced.
            if (this.myKey == GamePadAdmin.GameButton.None)
            {
                if (this.myGamePadAdmin.Button != GamePadAdmin.GameButton.None)
                {
                    tIndex = this.myParent.Document.KeyManager.GetJoystickIndex((Int32)this.myGamePadAdmin.Button);
                    if (tIndex != -1)
                    {
                        tMove = this.myParent.Document.Settings.Keypad.FunctionList[tIndex].Function;
                    }
                }
            }

            //Implementierung (laue Version wegen Schleifenprobem)
            if ((this.myGamePadAdmin.State.X > C_Stop && Math.Abs(this.myGamePadAdmin.State.Y) < C_Stop) || (tMove == C_Function.MoveXPlus.Number))
            {
                // X+ needs X beyond +200 with the absolute Y under 200, so a stick at X 500, Y 100
                // lands here, while X 500, Y 300 does not and can only become a diagonal. Every
                // start branch sets myGamePadRun and myMove, selects the function on KeyMove,
                // sends the speed and then calls ExecuteGamepad, in that order.
                this.myGamePadRun = true;
                this.myMove = C_Function.MoveXPlus.Number;
                this.myParent.Document.KeyExecutor.KeyMove.SetIndex(C_Function.MoveXPlus.Number);
                if (tMove == C_Function.MoveXPlus.Number)
                {
                    // Button-driven start: the entry's gamepad key is latched so StopGamePad can
                    // end the move when that button is released, and the speed is a full 100
                    // percent.
                    this.myKey = (GamePadAdmin.GameButton)this.myParent.Document.Settings.Keypad.FunctionList[tIndex].GamepadKey;
                    this.myLastPercent = 100;
                }
                else
                {
                    // Stick-driven start: speed is scaled from the X deflection, the same
                    // calculation UpdateSpeed repeats on later steps.
                    this.myLastPercent = MathEx.GetPercent(this.myGamePadAdmin.Range - C_Stop, (Math.Abs(this.myGamePadAdmin.State.X) - C_Stop));
                }
                this.mySpeedTact.Tact((Byte)this.myLastPercent);
                this.myParent.Document.KeyExecutor.KeyMove.ExecuteGamepad();
                return true;
            }

            if ((this.myGamePadAdmin.State.X < -C_Stop && Math.Abs(this.myGamePadAdmin.State.Y) < C_Stop) || (tMove == C_Function.MoveXMinus.Number))
            {
                this.myGamePadRun = true;
                this.myMove = C_Function.MoveXMinus.Number;
                this.myParent.Document.KeyExecutor.KeyMove.SetIndex(C_Function.MoveXMinus.Number);
                if (tMove == C_Function.MoveXMinus.Number)
                {
                    this.myKey = (GamePadAdmin.GameButton)this.myParent.Document.Settings.Keypad.FunctionList[tIndex].GamepadKey;
                    this.myLastPercent = 100;
                }
                else
                {
                    this.myLastPercent = MathEx.GetPercent(this.myGamePadAdmin.Range - C_Stop, (Math.Abs(this.myGamePadAdmin.State.X) - C_Stop));
                }
                this.mySpeedTact.Tact((Byte)this.myLastPercent);
                this.myParent.Document.KeyExecutor.KeyMove.ExecuteGamepad();
                return true;
            }

            // The Y branches mirror the X ones with the axes swapped and are only reached when
            // neither X branch matched.
            if ((this.myGamePadAdmin.State.Y > C_Stop && Math.Abs(this.myGamePadAdmin.State.X) < C_Stop) || (tMove == C_Function.MoveYPlus.Number))
            {
                this.myGamePadRun = true;
                this.myMove = C_Function.MoveYPlus.Number;
                this.myParent.Document.KeyExecutor.KeyMove.SetIndex(C_Function.MoveYPlus.Number);
                if (tMove == C_Function.MoveYPlus.Number)
                {
                    this.myKey = (GamePadAdmin.GameButton)this.myParent.Document.Settings.Keypad.FunctionList[tIndex].GamepadKey;
                    this.myLastPercent = 100;
                }
                else
                {
                    this.myLastPercent = MathEx.GetPercent(this.myGamePadAdmin.Range - C_Stop, (Math.Abs(this.myGamePadAdmin.State.Y) - C_Stop));
                }
                this.mySpeedTact.Tact((Byte)this.myLastPercent);
                this.myParent.Document.KeyExecutor.KeyMove.ExecuteGamepad();
                return true;
            }

            if ((this.myGamePadAdmin.State.Y < -C_Stop && Math.Abs(this.myGamePadAdmin.State.X) < C_Stop) || (tMove == C_Function.MoveYMinus.Number))
            {
                this.myGamePadRun = true;
                this.myMove = C_Function.MoveYMinus.Number;
                this.myParent.Document.KeyExecutor.KeyMove.SetIndex(C_Function.MoveYMinus.Number);
                if (tMove == C_Function.MoveYMinus.Number)
                {
                    this.myKey = (GamePadAdmin.GameButton)this.myParent.Document.Settings.Keypad.FunctionList[tIndex].GamepadKey;
                    this.myLastPercent = 100;
                }
                else
                {
                    this.myLastPercent = MathEx.GetPercent(this.myGamePadAdmin.Range - C_Stop, (Math.Abs(this.myGamePadAdmin.State.Y) - C_Stop));
                }
                this.mySpeedTact.Tact((Byte)this.myLastPercent);
                this.myParent.Document.KeyExecutor.KeyMove.ExecuteGamepad();
                return true;
            }

            // Z has no cross-axis condition here, so any Z beyond plus or minus 200 starts a Z
            // move once X and Y have not started one.
            if ((this.myGamePadAdmin.State.Z > C_Stop) || (tMove == C_Function.MoveZPlus.Number))
            {
                this.myGamePadRun = true;
                this.myMove = C_Function.MoveZPlus.Number;
                this.myParent.Document.KeyExecutor.KeyMove.SetIndex(C_Function.MoveZPlus.Number);
                if (tMove == C_Function.MoveZPlus.Number)
                {
                    this.myKey = (GamePadAdmin.GameButton)this.myParent.Document.Settings.Keypad.FunctionList[tIndex].GamepadKey;
                    this.myLastPercent = 100;
                }
                else
                {
                    this.myLastPercent = MathEx.GetPercent(this.myGamePadAdmin.Range - C_Stop, (Math.Abs(this.myGamePadAdmin.State.Z) - C_Stop));
                }
                this.mySpeedTact.Tact((Byte)this.myLastPercent);
                this.myParent.Document.KeyExecutor.KeyMove.ExecuteGamepad();
                return true;
            }

            if ((this.myGamePadAdmin.State.Z < -C_Stop) || (tMove == C_Function.MoveZMinus.Number))
            {
                this.myGamePadRun = true;
                this.myMove = C_Function.MoveZMinus.Number;
                this.myParent.Document.KeyExecutor.KeyMove.SetIndex(C_Function.MoveZMinus.Number);
                if (tMove == C_Function.MoveZMinus.Number)
                {
                    this.myKey = (GamePadAdmin.GameButton)this.myParent.Document.Settings.Keypad.FunctionList[tIndex].GamepadKey;
                    this.myLastPercent = 100;
                }
                else
                {
                    this.myLastPercent = MathEx.GetPercent(this.myGamePadAdmin.Range - C_Stop, (Math.Abs(this.myGamePadAdmin.State.Z) - C_Stop));
                }
                this.mySpeedTact.Tact((Byte)this.myLastPercent);
                this.myParent.Document.KeyExecutor.KeyMove.ExecuteGamepad();
                return true;
            }

            // Diagonals are only reached when no single-axis branch matched and the setting allows
            // them. They are entered by the stick alone, at more than 220 on both X and Y; tMove
            // here only decides whether the latched key and 100 percent are used. StopGamePad
            // holds a diagonal down to 180, so starting and holding use different limits.
            if (this.myParent.Document.Settings.Keypad.GamePadAllowDiagonalMove == true)
            {
                if (this.myGamePadAdmin.State.X > 220 && this.myGamePadAdmin.State.Y > 220)
                {
                    this.myGamePadRun = true;
                    this.myMove = C_Function.MoveXPlusYPlus.Number;
                    this.myParent.Document.KeyExecutor.KeyMove.SetIndex(C_Function.MoveXPlusYPlus.Number);
                    if (tMove == C_Function.MoveXPlusYPlus.Number)
                    {
                        this.myKey = (GamePadAdmin.GameButton)this.myParent.Document.Settings.Keypad.FunctionList[tIndex].GamepadKey;
                        this.myLastPercent = 100;
                    }
                    else
                    {
                        this.myLastPercent = MathEx.GetPercent(this.myGamePadAdmin.Range + C_Stop, (Math.Abs(this.myGamePadAdmin.State.X) + C_Stop));
                    }
                    this.mySpeedTact.Tact((Byte)this.myLastPercent);
                    this.myParent.Document.KeyExecutor.KeyMove.ExecuteGamepad();
                    return true;
                }

                if (this.myGamePadAdmin.State.X < -220 && this.myGamePadAdmin.State.Y < -220)
                {
                    this.myGamePadRun = true;
                    this.myMove = C_Function.MoveXMinusYMinus.Number;
                    this.myParent.Document.KeyExecutor.KeyMove.SetIndex(C_Function.MoveXMinusYMinus.Number);
                    if (tMove == C_Function.MoveXMinusYMinus.Number)
                    {
                        this.myKey = (GamePadAdmin.GameButton)this.myParent.Document.Settings.Keypad.FunctionList[tIndex].GamepadKey;
                        this.myLastPercent = 100;
                    }
                    else
                    {
                        this.myLastPercent = MathEx.GetPercent(this.myGamePadAdmin.Range - C_Stop, (Math.Abs(this.myGamePadAdmin.State.X) - C_Stop));
                    }
                    this.mySpeedTact.Tact((Byte)this.myLastPercent);
                    this.myParent.Document.KeyExecutor.KeyMove.ExecuteGamepad();
                    return true;
                }

                if (this.myGamePadAdmin.State.X > 220 && this.myGamePadAdmin.State.Y < -220)
                {
                    this.myGamePadRun = true;
                    this.myMove = C_Function.MoveXPlusYMinus.Number;
                    this.myParent.Document.KeyExecutor.KeyMove.SetIndex(C_Function.MoveXPlusYMinus.Number);
                    if (tMove == C_Function.MoveXPlusYMinus.Number)
                    {
                        this.myKey = (GamePadAdmin.GameButton)this.myParent.Document.Settings.Keypad.FunctionList[tIndex].GamepadKey;
                        this.myLastPercent = 100;
                    }
                    else
                    {
                        this.myLastPercent = MathEx.GetPercent(this.myGamePadAdmin.Range + C_Stop, (Math.Abs(this.myGamePadAdmin.State.X) - C_Stop));
                    }
                    this.mySpeedTact.Tact((Byte)this.myLastPercent);
                    this.myParent.Document.KeyExecutor.KeyMove.ExecuteGamepad();
                    return true;
                }

                if (this.myGamePadAdmin.State.X < -220 && this.myGamePadAdmin.State.Y > 220)
                {
                    this.myGamePadRun = true;
                    this.myMove = C_Function.MoveXMinusYPlus.Number;
                    this.myParent.Document.KeyExecutor.KeyMove.SetIndex(C_Function.MoveXMinusYPlus.Number);
                    if (tMove == C_Function.MoveXMinusYPlus.Number)
                    {
                        this.myKey = (GamePadAdmin.GameButton)this.myParent.Document.Settings.Keypad.FunctionList[tIndex].GamepadKey;
                        this.myLastPercent = 100;
                    }
                    else
                    {
                        this.myLastPercent = MathEx.GetPercent(this.myGamePadAdmin.Range - C_Stop, (Math.Abs(this.myGamePadAdmin.State.X) + C_Stop));
                    }
                    this.mySpeedTact.Tact((Byte)this.myLastPercent);
                    this.myParent.Document.KeyExecutor.KeyMove.ExecuteGamepad();
                    return true;
                }
            }

            // Nothing matched and no state has changed.
            return false;
        }

        /// <summary>
        /// Decides whether the running move should end, and ends it. Returns true when it tried to
        /// stop, false when the stick still holds the active direction. A latched button is checked
        /// first: once it is released, the move stops regardless of the stick. Otherwise each move
        /// keeps running only while its own hold condition holds, using the limits from Move or 180
        /// for diagonals; anything else falls through to the stop.
        /// </summary>
        private Boolean StopGamePad()
        {
            //wenn Taste im Keyamenger definiert
            //Move stoppen
            if (this.myKey != GamePadAdmin.GameButton.None)
            {
                if (this.myGamePadAdmin.Button == GamePadAdmin.GameButton.None)
                {
                    // myGamePadRun is cleared before Terminate, so Execute does not come back here
                    // on the next step even if Terminate fails.
                    this.myGamePadRun = false;

                    // Only a successful Terminate clears the move, the latched key and the failure
                    // count.
                    if (this.myParent.Document.KeyExecutor.KeyMove.Terminate() == true)
                    {
                        this.myKey = GamePadAdmin.GameButton.None;
                        this.myMove = -1;
                        this.myEmergency = 0;
                    }
                    else
                    {
                        // A failed Terminate leaves myMove and myKey set and counts up; once the
                        // count passes C_EmergencyCounter, ResetValues clears them.
                        if (this.myEmergency++ > C_EmergencyCounter)
                        {
                            this.ResetValues();
                        }
                    }

                    return true;
                }
            }

            //Move Sonderaktüonen (ohne stop bis überdeckt wird)
            if (this.myMove == C_Function.MoveXPlus.Number && this.myGamePadRun == true && this.myGamePadAdmin.State.X > C_Stop && Math.Abs(this.myGamePadAdmin.State.Y) < C_Stop)
            {
                return false;
            }

            if (this.myMove == C_Function.MoveXMinus.Number && this.myGamePadRun == true && this.myGamePadAdmin.State.X < -C_Stop && Math.Abs(this.myGamePadAdmin.State.Y) < C_Stop)
            {
                return false;
            }

            if (this.myMove == C_Function.MoveYPlus.Number && this.myGamePadRun == true && this.myGamePadAdmin.State.Y > C_Stop && Math.Abs(this.myGamePadAdmin.State.X) < C_Stop)
            {
                return false;
            }

            if (this.myMove == C_Function.MoveYMinus.Number && this.myGamePadRun == true && this.myGamePadAdmin.State.Y < -C_Stop && Math.Abs(this.myGamePadAdmin.State.X) < C_Stop)
            {
                return false;
            }

            if (this.myMove == C_Function.MoveZPlus.Number && this.myGamePadRun == true && this.myGamePadAdmin.State.Z > C_Stop)
            {
                return false;
            }

            if (this.myMove == C_Function.MoveZMinus.Number && this.myGamePadRun == true && this.myGamePadAdmin.State.Z < -C_Stop)
            {
                return false;
            }

            if (this.myMove == C_Function.MoveXPlusYPlus.Number && this.myGamePadRun == true && this.myGamePadAdmin.State.X > 180 && this.myGamePadAdmin.State.Y > 180)
            {
                return false;
            }

            if (this.myMove == C_Function.MoveXMinusYMinus.Number && this.myGamePadRun == true && this.myGamePadAdmin.State.X < -180 && this.myGamePadAdmin.State.Y < -180)
            {
                return false;
            }

            if (this.myMove == C_Function.MoveXPlusYMinus.Number && this.myGamePadRun == true && this.myGamePadAdmin.State.X > 180 && this.myGamePadAdmin.State.Y < -180)
            {
                return false;
            }

            if (this.myMove == C_Function.MoveXMinusYPlus.Number && this.myGamePadRun == true && this.myGamePadAdmin.State.X < -180 && this.myGamePadAdmin.State.Y > 180)
            {
                return false;
            }

            // Stick released or moved off the active direction: the same stop sequence as for a
            // released button.
            this.myGamePadRun = false;

            if (this.myParent.Document.KeyExecutor.KeyMove.Terminate() == true)
            {
                this.myKey = GamePadAdmin.GameButton.None;
                this.myMove = -1;
                this.myEmergency = 0;
            }
            else
            {
                if (this.myEmergency++ > C_EmergencyCounter)
                {
                    this.ResetValues();
                }
            }

            return true;
        }

        /// <summary>
        /// Clears all move state without asking KeyMove again, leaving myLastPercent as it is.
        /// </summary>
        private void ResetValues()
        {
            //Kann nicht beendet werden, dann hart alle Werte zurücksetzen
            this.myGamePadRun = false;
            this.myKey = GamePadAdmin.GameButton.None;
            this.myMove = -1;
            this.myEmergency = 0;
        }

        /// <summary>
        /// Unlatches myKey when the button now pressed differs from the one stored for its
        /// KeyManager entry, so a later press can start a move or key function again. A key with no
        /// KeyManager entry (index -1) stays latched.
        /// </summary>
        private void ResetKey()
        {
            if (this.myKey != GamePadAdmin.GameButton.None)
            {
                Int32 tIndex = this.myParent.Document.KeyManager.GetJoystickIndex((Int32)this.myKey);
                if (tIndex != -1)
                {
                    if (this.myParent.Document.Settings.Keypad.FunctionList[tIndex].GamepadKey != (Int32)this.myGamePadAdmin.Button)
                    {
                        this.myKey = GamePadAdmin.GameButton.None;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the stick is pushed in a way the active move does not allow. For
        /// single-axis moves, that is the opposite side of the same axis beyond 200 or any other
        /// axis beyond 200. For diagonals, the limit on the opposite side of X or Y is only 20,
        /// while Z still uses 200. Example: during X+, X at -250 or Z at 300 returns true, while Y
        /// at 150 does not.
        /// </summary>
        private Boolean CheckDirectionChange()
        {
            //Achsen soudern, die nicht bewegt werden d?rfen
            if (this.myGamePadRun == false || this.myMove == -1)
            {
                // Nothing is running, so there is nothing to check.
                return false;
            }

            if (this.myMove == C_Function.MoveXPlus.Number)
            {
                if (this.myGamePadAdmin.State.X < -C_Stop)
                {
                    return true;
                }
                if (Math.Abs(this.myGamePadAdmin.State.Y) > C_Stop || Math.Abs(this.myGamePadAdmin.State.Z) > C_Stop)
                {
                    return true;
                }
            }

            if (this.myMove == C_Function.MoveXMinus.Number)
            {
                if (this.myGamePadAdmin.State.X > C_Stop)
                {
                    return true;
                }
                if (Math.Abs(this.myGamePadAdmin.State.Y) > C_Stop || Math.Abs(this.myGamePadAdmin.State.Z) > C_Stop)
                {
                    return true;
                }
            }

            if (this.myMove == C_Function.MoveYPlus.Number)
            {
                if (this.myGamePadAdmin.State.Y < -C_Stop)
                {
                    return true;
                }
                if (Math.Abs(this.myGamePadAdmin.State.X) > C_Stop || Math.Abs(this.myGamePadAdmin.State.Z) > C_Stop)
                {
                    return true;
                }
            }

            if (this.myMove == C_Function.MoveYMinus.Number)
            {
                if (this.myGamePadAdmin.State.Y > C_Stop)
                {
                    return true;
                }
                if (Math.Abs(this.myGamePadAdmin.State.X) > C_Stop || Math.Abs(this.myGamePadAdmin.State.Z) > C_Stop)
                {
                    return true;
                }
            }

            if (this.myMove == C_Function.MoveZPlus.Number)
            {
                if (this.myGamePadAdmin.State.Z < -C_Stop)
                {
                    return true;
                }
                if (Math.Abs(this.myGamePadAdmin.State.X) > C_Stop || Math.Abs(this.myGamePadAdmin.State.Y) > C_Stop)
                {
                    return true;
                }
            }

            if (this.myMove == C_Function.MoveZMinus.Number)
            {
                if (this.myGamePadAdmin.State.Z > C_Stop)
                {
                    return true;
                }
                if (Math.Abs(this.myGamePadAdmin.State.X) > C_Stop || Math.Abs(this.myGamePadAdmin.State.Y) > C_Stop)
                {
                    return true;
                }
            }

            // Diagonal checks only apply while the setting is on; with it off, a diagonal myMove
            // falls through to false.
            if (this.myParent.Document.Settings.Keypad.GamePadAllowDiagonalMove == true)
            {
                if (this.myMove == C_Function.MoveXPlusYPlus.Number)
                {
                    if (this.myGamePadAdmin.State.X < -C_XYTolerenace || this.myGamePadAdmin.State.Y < -C_XYTolerenace)
                    {
                        return true;
                    }
                    if (Math.Abs(this.myGamePadAdmin.State.Z) > C_Stop)
                    {
                        return true;
                    }
                }

                if (this.myMove == C_Function.MoveXMinusYMinus.Number)
                {
                    if (this.myGamePadAdmin.State.X > C_XYTolerenace || this.myGamePadAdmin.State.Y > C_XYTolerenace)
                    {
                        return true;
                    }
                    if (Math.Abs(this.myGamePadAdmin.State.Z) > C_Stop)
                    {
                        return true;
                    }
                }

                if (this.myMove == C_Function.MoveXPlusYMinus.Number)
                {
                    if (this.myGamePadAdmin.State.X < -C_XYTolerenace || this.myGamePadAdmin.State.Y > C_XYTolerenace)
                    {
                        return true;
                    }
                    if (Math.Abs(this.myGamePadAdmin.State.Z) > C_Stop)
                    {
                        return true;
                    }
                }

                if (this.myMove == C_Function.MoveXMinusYPlus.Number)
                {
                    if (this.myGamePadAdmin.State.X > C_XYTolerenace || this.myGamePadAdmin.State.Y < -C_XYTolerenace)
                    {
                        return true;
                    }
                    if (Math.Abs(this.myGamePadAdmin.State.Z) > C_Stop)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Ends the move after a direction change. myGamePadRun is cleared first, then Terminate is
        /// tried up to four times, with three retries after 10 ms pauses that block the caller
        /// while the Execute lock is held. Move state is reset whether or not any attempt succeeds,
        /// and the speed is returned to 100 percent.
        /// </summary>
        private void EmergencyStop()
        {
            this.myGamePadRun = false;
            if (this.myParent.Document.KeyExecutor.KeyMove.Terminate() == true)
            {
                this.ResetValues();
            }
            else
            {
                //Nee Round with first Option
                for (Int32 i = 0; i < 3; i++)
                {
                    System.Threading.Thread.Sleep(10);
                    if (this.myParent.Document.KeyExecutor.KeyMove.Terminate() == true)
                    {
                        this.ResetValues();
                        break;
                    }
                }

                this.ResetValues();
            }

            this.mySpeedTact.Tact(100);
        }
    }
}
