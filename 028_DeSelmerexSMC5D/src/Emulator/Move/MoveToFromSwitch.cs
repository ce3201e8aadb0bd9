/*
 * Emulates a machine move toward or away from a limit or reference switch on a background thread,
 * changing the emulator's shared ReadData step by step. Each public command stores the command,
 * derives a far target vector on the commanded axes, records whether it is a to/from move and a
 * reference move, and starts the worker if none is running. The worker advances a Straight6D along
 * the vector and paces each step with SpeedInterval. It flips the switch input bits in WEJSCIA
 * when the switch region or a step count is reached, and finally zeroes JobMode and L_Wekt.
 * Ordinary switch moves detect the region through MoveToDistance, while reference moves use the
 * axis limits in the settings.
 */
using System.Threading;

using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;

using De.Selmerex.SMC5D.Emulator.Basics;
using De.Selmerex.SMC5D.Emulator.Move;

namespace De.Selmerex.SMC5D.Emulator.Move
{
    internal class MoveToFromSwitch
    {
        /// <summary>
        /// Detects the switch region for ordinary switch moves. It is restarted with each ToSwitch
        /// or FromSwitch command and is not used by reference moves.
        /// </summary>
        private MoveToDistance myMoveToDistance = null;
        /// <summary>
        /// Command read by the worker on every step; each public call replaces it.
        /// </summary>
        private JAZDA_NA_I_OD_LACZNIKA myJAZDA_NA_I_OD_LACZNIKA;
        /// <summary>
        /// Selects the to-switch branch of the worker loop; false selects the from-switch branch.
        /// </summary>
        private bool myToSwitch = false;
        /// <summary>
        /// Makes Run take RunRefSwitch instead of RunSwitch.
        /// </summary>
        private bool myIsRef = false;
        private Thread myThread;
        /// <summary>
        /// Target vector from GetMoveMaxDistanceFromToSwitch; read once when a run starts.
        /// </summary>
        private Point6D myPoint5D;
        /// <summary>
        /// Checked at the end of each loop pass. Run clears it on start, so only an Abort after the
        /// worker has begun stops that run.
        /// </summary>
        private bool myAbort = false;
        private EmulatorAdmin myEmulatorAdmin = null;
        /// <summary>
        /// Options flag that the worker sets for ordinary moves and most reference moves, and
        /// clears for XY and XY2 reference moves.
        /// </summary>
        private const int C_XY = 1;
        /// <summary>
        /// Magnitude put on each commanded axis of the target vector.
        /// </summary>
        private const int C_MaxValue = 10000000;
        /// <summary>
        /// Number of counted steps after which the worker changes the input a last time and stops.
        /// The step that finds the counter already at 200 is the 201st counted.
        /// </summary>
        private const int C_StoppDistance = 200;

        /// <summary>
        /// Konstruktor Klasse
        /// </summary>
        /// <param name="aEmulatorAdmin">Emulador Admin</param>
        public MoveToFromSwitch(EmulatorAdmin aEmulatorAdmin)
        {
            myEmulatorAdmin = aEmulatorAdmin;
            myMoveToDistance = new MoveToDistance(myEmulatorAdmin);
        }

        /// <summary>
        /// Setze Jazda na i od Lacznika: JAZDA_NA_I_OD_LACZNIKA
        /// auf Switch zu vor Scan
        /// </summary>
        /// <param name="aJAZDA_NA_I_OD_LACZNIKA">Move Command</param>
        public void ToSwitch(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA)
        {
            myJAZDA_NA_I_OD_LACZNIKA = aJAZDA_NA_I_OD_LACZNIKA;
            myPoint5D = GetMoveMaxDistanceFromToSwitch(aJAZDA_NA_I_OD_LACZNIKA);
            // Ordinary moves restart MoveToDistance with the command before the worker can read
            // it; the reference variants skip this.
            myMoveToDistance.Start(myJAZDA_NA_I_OD_LACZNIKA);
            myToSwitch = true;
            myIsRef = false;
            // All fields are set before the worker starts, since Run and the loop read them.
            this.ThreadUpdate();
        }

        /// <summary>
        /// Setze Jazda na i od Lacznika: JAZDA_NA_I_OD_LACZNIKA
        /// auf Switch von einem Wert ausgehend zu nach der Scan
        /// </summary>
        /// <param name="aJAZDA_NA_I_OD_LACZNIKA">Move Command</param>
        public void FromSwitch(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA)
        {
            myJAZDA_NA_I_OD_LACZNIKA = aJAZDA_NA_I_OD_LACZNIKA;
            myPoint5D = GetMoveMaxDistanceFromToSwitch(aJAZDA_NA_I_OD_LACZNIKA);
            myMoveToDistance.Start(myJAZDA_NA_I_OD_LACZNIKA);
            // Differs from ToSwitch only in myToSwitch. The worker then counts steps in the region
            // and flips the input once, instead of on every step.
            myToSwitch = false;
            myIsRef = false;
            this.ThreadUpdate();
        }

        /// <summary>
        /// Setze Jazda na i od Lacznika: JAZDA_NA_I_OD_LACZNIKA
        /// auf Ref-Switch zu
        /// </summary>
        /// <param name="aJAZDA_NA_I_OD_LACZNIKA">Move Command</param>
        public void ToRefSwitch(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA)
        {
            // GetRefY swaps the Y direction before the target vector is derived, so the vector
            // follows the swapped direction.
            myJAZDA_NA_I_OD_LACZNIKA = GetRefY(aJAZDA_NA_I_OD_LACZNIKA);
            myPoint5D = GetMoveMaxDistanceFromToSwitch(myJAZDA_NA_I_OD_LACZNIKA);
            myToSwitch = true;
            myIsRef = true;
            this.ThreadUpdate();
        }

        /// <summary>
        /// Setze Jazda na i od Lacznika: JAZDA_NA_I_OD_LACZNIKA
        /// auf Reference Switch von einem Wert ausgehend zu der Nullposition
        /// </summary>
        /// <param name="aJAZDA_NA_I_OD_LACZNIKA">Move Command</param>
        public void FromRefSwitch(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA)
        {
            myJAZDA_NA_I_OD_LACZNIKA = GetRefY(aJAZDA_NA_I_OD_LACZNIKA);
            myPoint5D = GetMoveMaxDistanceFromToSwitch(myJAZDA_NA_I_OD_LACZNIKA);
            // Differs from ToRefSwitch only in myToSwitch, which selects the leave-reference
            // branch of RunRefSwitch.
            myToSwitch = false;
            myIsRef = true;
            this.ThreadUpdate();
        }

        /// <summary>
        /// A reference leg of Y runs against the Y jog: the program puts the Y switch at 0 for the
        /// Plus leg (corners LU, RU) and at the axis maximum for the Minus leg (LO, RO), as its
        /// counters after the reference (Reference.ResetLastCounter) say.
        /// </summary>
        private static JAZDA_NA_I_OD_LACZNIKA GetRefY(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA)
        {
            if (aJAZDA_NA_I_OD_LACZNIKA.dane_osi == (byte)ManualMoveAxis.YPlus || aJAZDA_NA_I_OD_LACZNIKA.dane_osi == (byte)ManualMoveAxis.YMinus)
            {
                // Example: YPlus becomes YMinus, so the target vector gets Y = -10000000. Other
                // axes pass through unchanged.
                aJAZDA_NA_I_OD_LACZNIKA.dane_osi = aJAZDA_NA_I_OD_LACZNIKA.dane_osi == (byte)ManualMoveAxis.YPlus ? (byte)ManualMoveAxis.YMinus : (byte)ManualMoveAxis.YPlus;
            }
            return aJAZDA_NA_I_OD_LACZNIKA;
        }

        /// <summary>
        /// Berechnet von einem Switch Command, die Maximale Distance Berechnung
        /// in die Jeweilige Achsen-Richtung laut Command
        /// </summary>
        /// <param name="aJAZDA_NA_I_OD_LACZNIKA">Move Command</param>
        /// <returns>Point 6D</returns>
        private Point6D GetMoveMaxDistanceFromToSwitch(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA)
        {
            Point6D aPoint6D = new Point6D();

            // Only the axes named in the command get a value. XY and XY2 commands drive X alone,
            // diagonal commands drive X and Y, and any other value, including the C directions,
            // leaves the point as constructed.
            switch (aJAZDA_NA_I_OD_LACZNIKA.dane_osi)
            {
                case (byte)ManualMoveAxis.XY2Minus: //XY2-
                    aPoint6D.X=-C_MaxValue;
                    break;

                case (byte)ManualMoveAxis.XY2Plus: //XY2+
                    aPoint6D.X = C_MaxValue;
                    break;

                case (byte)ManualMoveAxis.XYPlus: //XY+
                    aPoint6D.X = C_MaxValue;
                    break;

                case (byte)ManualMoveAxis.XYMinus: //XY-
                    aPoint6D.X = -C_MaxValue;
                    break;

                case (byte)ManualMoveAxis.XPlus: //+X
                    aPoint6D.X = C_MaxValue;
                    break;

                case (byte)ManualMoveAxis.XMinus: //-X
                    aPoint6D.X = -C_MaxValue;
                    break;

                case (byte)ManualMoveAxis.YPlus: //+Y
                    aPoint6D.Y = C_MaxValue;
                    break;

                case (byte)ManualMoveAxis.YMinus: //-Y
                    aPoint6D.Y = -C_MaxValue;
                    break;

                case (byte)ManualMoveAxis.ZPlus: //+Z
                    aPoint6D.Z = C_MaxValue;
                    break;

                case (byte)ManualMoveAxis.ZMinus: //-Z
                    aPoint6D.Z = -C_MaxValue;
                    break;

                case (byte)ManualMoveAxis.APlus: //+A
                    aPoint6D.A = C_MaxValue;
                    break;

                case (byte)ManualMoveAxis.AMinus: //-A		
                    aPoint6D.A = -C_MaxValue;
                    break;

                case (byte)ManualMoveAxis.BPlus: //+B	
                    aPoint6D.B =  C_MaxValue;
                    break;

                case (byte)ManualMoveAxis.BMinus: //-B		
                    aPoint6D.B = -C_MaxValue;
                    break;

                case (byte)ManualMoveAxis.XMinusYMinus: //X-Y-	
                    aPoint6D.X = -C_MaxValue;
                    aPoint6D.Y = -C_MaxValue;
                    break;

                case (byte)ManualMoveAxis.XMinusYPlus: //X-Y+
                    aPoint6D.X = -C_MaxValue;
                    aPoint6D.Y = C_MaxValue;
                    break;

                case (byte)ManualMoveAxis.XPlusYMinus: //X+Y-
                    aPoint6D.X = C_MaxValue;
                    aPoint6D.Y = -C_MaxValue;
                    break;

                case (byte)ManualMoveAxis.XPlusYPlus: //X+Y+
                    aPoint6D.X = C_MaxValue;
                    aPoint6D.Y = C_MaxValue;
                    break;

            }
            return aPoint6D;
        }

        /// <summary>
        /// Thread Update
        /// </summary>
        private void ThreadUpdate()
        {
            // Only one worker runs at a time. Unless the previous thread reports Stopped, no new
            // thread starts; the running loop keeps its vector but reads the newly stored command
            // and myToSwitch.
            if (myThread == null || myThread.ThreadState == System.Threading.ThreadState.Stopped)
            {
                ThreadStart aSt = new ThreadStart(this.Run);
                myThread = new Thread(new ThreadStart(aSt));
                { var withBlock = myThread; withBlock.IsBackground = true; withBlock.Priority = ThreadPriority.Normal; withBlock.Name = "De.Selmerex.SMC5D.Emulator.Move.MoveToFromSwitch, Update()"; };
                myThread.Start();
            }
        }

        /// <summary>
        /// Runs Thread
        /// </summary>
        private void Run()
        {
            // myIsRef is read only here, so a command that changes it while the worker runs takes
            // effect only on the next run.
            if (myIsRef)
            {
                this.RunRefSwitch();
                return;
            }
            this.RunSwitch();
            return;

        }

        /// <summary>
        /// Run Switch
        /// </summary>
        private void RunSwitch()
        {
            SpeedInterval aSpeedInterval = new SpeedInterval(myEmulatorAdmin, false);
            ReadData aRD;
            int aDistance = 0;
            Straight6D aStraight6D = new Straight6D();
            bool aMove = false;

            aRD = myEmulatorAdmin.ReadData;

            // The target vector is fixed for this run; later commands change only what the loop
            // reads on each step.
            aStraight6D.SetVector(myPoint5D);

            myAbort = false;

            // The C_XY flag is set by adding 1 only when it is clear, so repeated runs never carry
            // into higher Options bits.
            if (ControlByte.IsOne(C_XY, myEmulatorAdmin.ReadData.Options) == false)
            {
                aRD = myEmulatorAdmin.ReadData;
                aRD.Options = (byte)(aRD.Options + (byte)1);
                myEmulatorAdmin.ReadData = aRD;
            }

            aSpeedInterval.Set(myJAZDA_NA_I_OD_LACZNIKA);

            do
            {
                // Each pass first advances the position one step and publishes it, then waits one
                // interval, then applies the switch logic.
                aMove = aStraight6D.CreateNextPos(ref aRD);
                myEmulatorAdmin.ReadData = aRD;

                aSpeedInterval.Interval();

                if (myToSwitch)
                {
                    // Inside the switch region the input is flipped on every step: set if clear,
                    // cleared if set. aDistance counts these steps, and the loop ends on the
                    // 201st. The input is therefore flipped an odd number of times, for example
                    // ending set when it started clear.
                    if (myMoveToDistance.IsInputDistancePosition())
                    {
                        // ReadData is re-read so that the flip applies to the position just
                        // published, and the next step continues from this value.
                        aRD = myEmulatorAdmin.ReadData;
                        if (ControlByte.IsOne(myJAZDA_NA_I_OD_LACZNIKA.WEJSCIE, aRD.WEJSCIA) == false)
                        {
                            aRD.WEJSCIA = (uint)(aRD.WEJSCIA + myJAZDA_NA_I_OD_LACZNIKA.WEJSCIE);
                            myEmulatorAdmin.ReadData = aRD;
                        }
                        else
                        {
                            aRD.WEJSCIA = (uint)(aRD.WEJSCIA - myJAZDA_NA_I_OD_LACZNIKA.WEJSCIE);
                            myEmulatorAdmin.ReadData = aRD;
                        }

                        if (aDistance == C_StoppDistance)
                        {
                            break;
                        }
                        else
                        {
                            aDistance++;
                        }
                    }
                }
                else
                {
                    // When leaving the switch, 200 steps in the region are counted without
                    // changes; on the 201st the input is flipped once and the loop ends.
                    if (myMoveToDistance.IsInputDistancePosition())
                    {
                        aRD = myEmulatorAdmin.ReadData;
                        if(aDistance>=C_StoppDistance)
                        {
                            if (ControlByte.IsOne(myJAZDA_NA_I_OD_LACZNIKA.WEJSCIE, aRD.WEJSCIA) == true)
                            {
                                aRD.WEJSCIA = (uint)(aRD.WEJSCIA - myJAZDA_NA_I_OD_LACZNIKA.WEJSCIE);
                                myEmulatorAdmin.ReadData = aRD;
                            }
                            else
                            {
                                aRD.WEJSCIA = (uint)(aRD.WEJSCIA + myJAZDA_NA_I_OD_LACZNIKA.WEJSCIE);
                                myEmulatorAdmin.ReadData = aRD;
                            }

                            break;
                        }
                        else
                        {
                            aDistance++;
                        }
                    }
                }
            } while ((myAbort == false) && aMove != false);

            // On every exit (break, abort or end of path) JobMode and L_Wekt are reset.
            aRD = myEmulatorAdmin.ReadData;
            aRD.JobMode = 0;
            aRD.L_Wekt = 0;

            myEmulatorAdmin.ReadData = aRD;
        }

        /// <summary>
        /// Run Ref Switch
        /// </summary>
        private void RunRefSwitch()
        {
            // Same structure as RunSwitch, but the switch is detected from the axis limits, and
            // the input mask comes from GetRefSwitch.
            SpeedInterval aSpeedInterval = new SpeedInterval(myEmulatorAdmin, false);
            ReadData aRD;
            int aDistance = 0;
            Straight6D aStraight6D = new Straight6D();
            bool aMove = false;

            aRD = myEmulatorAdmin.ReadData;

            aStraight6D.SetVector(myPoint5D);

            myAbort = false;

            // XY and XY2 reference moves clear the C_XY flag, subtracting 1 only when it is set;
            // all other axes set it as RunSwitch does.
            if (this.IsDoubleXYRef())
            {
                if (ControlByte.IsOne(C_XY, myEmulatorAdmin.ReadData.Options) == true)
                {
                    aRD = myEmulatorAdmin.ReadData;
                    aRD.Options = (byte)(aRD.Options - (byte)1);
                    myEmulatorAdmin.ReadData = aRD;
                }
            }
            else
            {
                if (ControlByte.IsOne(C_XY, myEmulatorAdmin.ReadData.Options) == false)
                {
                    aRD = myEmulatorAdmin.ReadData;
                    aRD.Options = (byte)(aRD.Options + (byte)1);
                    myEmulatorAdmin.ReadData = aRD;
                }
            }


            aSpeedInterval.Set(myJAZDA_NA_I_OD_LACZNIKA);

            do
            {
                aMove = aStraight6D.CreateNextPos(ref aRD);
                // For XY and XY2 the new position is not published. Since IsInputPosition is
                // always true for them and aRD is re-read each step, the shared position stays put
                // and only the input bits change.
                if (this.IsDoubleXYRef() == false)
                {
                    myEmulatorAdmin.ReadData = aRD;
                }

                aSpeedInterval.Interval();

                if (myToSwitch)
                {
                    // Reaching the axis limit, or any step for XY and XY2, flips the reference
                    // input on each step, ending on the 201st such step as in RunSwitch.
                    if (this.IsInputPosition())
                    {
                        aRD = myEmulatorAdmin.ReadData;
                        // GetRefSwitch reads the settings on each call, so a settings change
                        // during the run applies at once.
                        if (ControlByte.IsOne(GetRefSwitch(), aRD.WEJSCIA) == false)
                        {
                            aRD.WEJSCIA = (uint)(aRD.WEJSCIA + this.GetRefSwitch());
                            myEmulatorAdmin.ReadData = aRD;
                        }
                        else
                        {
                            aRD.WEJSCIA = (uint)(aRD.WEJSCIA - this.GetRefSwitch());
                            myEmulatorAdmin.ReadData = aRD;
                        }

                        if (aDistance == C_StoppDistance)
                        {
                            break;
                        }
                        else
                        {
                            aDistance++;
                        }
                    }
                }
                else
                {
                    // When leaving the reference, other axes move 200 steps regardless of position
                    // and flip the input on the 201st. XY and XY2 flip it on the first step and
                    // stop.
                    if ((aDistance >= C_StoppDistance) || (this.IsDoubleXYRef()))
                    {
                        aRD = myEmulatorAdmin.ReadData;
                        if (ControlByte.IsOne(GetRefSwitch(), aRD.WEJSCIA) == true)
                        {
                            aRD.WEJSCIA = (uint)(aRD.WEJSCIA - this.GetRefSwitch());
                            myEmulatorAdmin.ReadData = aRD;
                        }
                        else
                        {
                            aRD.WEJSCIA = (uint)(aRD.WEJSCIA + this.GetRefSwitch());
                            myEmulatorAdmin.ReadData = aRD;
                        }

                        break;
                    }
                    else
                    {
                        aDistance++;
                    }
                }
            } while ((myAbort == false) && aMove != false);

            aRD = myEmulatorAdmin.ReadData;
            aRD.JobMode = 0;
            aRD.L_Wekt = 0;

            myEmulatorAdmin.ReadData = aRD;

        }

        /// <summary>
        /// Gibt den Automatik Reference Switch zurück
        /// </summary>
        /// <returns>Automatik Reference Switch</returns>
        private uint GetRefSwitch()
        {
            uint aValue = 0;

            // Maps the command axis to its reference input mask from INIT_REFERENCE. XY and XY2
            // commands use X2_REFERENCE, diagonals use the sum of the X and Y masks, and other
            // values, including C, give 0.
            switch (myJAZDA_NA_I_OD_LACZNIKA.dane_osi)
            {
                case (byte)ManualMoveAxis.XY2Plus: //X2 ref
                    return myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.X2_REFERENCE;

                case (byte)ManualMoveAxis.XY2Minus: //X2 ref			
                    return myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.X2_REFERENCE;

                case (byte)ManualMoveAxis.XYPlus: //X2 ref
                    return myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.X2_REFERENCE;

                case (byte)ManualMoveAxis.XYMinus: //X2 ref			
                    return myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.X2_REFERENCE;

                case (byte)ManualMoveAxis.XPlus: //X ref	
                    return myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.X_REFERENCE;

                case (byte)ManualMoveAxis.XMinus: //X ref
                    return myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.X_REFERENCE;

                case (byte)ManualMoveAxis.YPlus: //Y Ref
                    return myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.Y_REFERENCE;

                case (byte)ManualMoveAxis.YMinus: //Y Ref
                    return myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.Y_REFERENCE;

                case (byte)ManualMoveAxis.ZPlus: //Z Ref
                    return myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.Z_REFERENCE;

                case (byte)ManualMoveAxis.ZMinus: //Z Ref
                    return myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.Z_REFERENCE;

                case (byte)ManualMoveAxis.APlus: //A Ref	
                    return myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.A_REFERENCE;

                case (byte)ManualMoveAxis.AMinus: //A Ref	
                    return myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.A_REFERENCE;

                case (byte)ManualMoveAxis.BPlus: //B Ref
                    return myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.B_REFERENCE;

                case (byte)ManualMoveAxis.BMinus: //B Ref	
                    return myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.B_REFERENCE;

                case (byte)ManualMoveAxis.XMinusYMinus: //X-Y-
                    return myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.X_REFERENCE + myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.Y_REFERENCE;

                case (byte)ManualMoveAxis.XMinusYPlus: //X-Y+
                    return myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.X_REFERENCE + myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.Y_REFERENCE;

                case (byte)ManualMoveAxis.XPlusYMinus: //X+Y-
                    return myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.X_REFERENCE + myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.Y_REFERENCE;

                case (byte)ManualMoveAxis.XPlusYPlus: //X+Y+
                    return myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.X_REFERENCE + myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.Y_REFERENCE;

                default:
                    return aValue;
            }
        }

        /// <summary>
        /// Prüft, ob Achse X2 laut Commandos ist
        /// </summary>
        /// <returns>True wenn ja</returns>
        private bool IsDoubleXYRef()
        {
            // True for the four XY and XY2 directions, the same commands that use X2_REFERENCE and
            // drive only X.
            switch (myJAZDA_NA_I_OD_LACZNIKA.dane_osi)
            {
                case (byte)ManualMoveAxis.XY2Plus: //Ref X2
                    return true;

                case (byte)ManualMoveAxis.XY2Minus: //Ref X2
                    return true;

                case (byte)ManualMoveAxis.XYPlus: //Ref X2
                    return true;

                case (byte)ManualMoveAxis.XYMinus: //Ref X2
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Gibt zurück ob der Eingang ist
        /// </summary>
        /// <returns>True, wenn Eingang offen</returns>
        private bool IsInputPosition()
        {
            // A plus direction is at its limit when the axis reaches that axis's INIT maximum, a
            // minus direction at 0 or below. A diagonal is at its limit when either axis reaches
            // its limit, for example X+Y- at X = max_X or Y = 0. XY and XY2 always give true;
            // unlisted values give false.
            switch (myJAZDA_NA_I_OD_LACZNIKA.dane_osi)
            {
                case (byte)ManualMoveAxis.XYMinus: //Ref X2
                    return true;

                case (byte)ManualMoveAxis.XY2Minus: //Ref X2
                    return true;

                case (byte)ManualMoveAxis.XY2Plus: //Ref X2
                    return true;

                case (byte)ManualMoveAxis.XYPlus: //Ref X2
                    return true;

                case (byte)ManualMoveAxis.XPlus:
                    if ((myEmulatorAdmin.ReadData.X >= myEmulatorAdmin.SMC5DSettings.INIT.max_X))
                    {
                        return true;
                    }
                    break;

                case (byte)ManualMoveAxis.XMinus:
                    if ((myEmulatorAdmin.ReadData.X <= 0))
                    {
                        return true;
                    }
                    break;

                case (byte)ManualMoveAxis.YPlus:
                    if ((myEmulatorAdmin.ReadData.Y >= myEmulatorAdmin.SMC5DSettings.INIT.max_Y))
                    {
                        return true;
                    }
                    break;

                case (byte)ManualMoveAxis.YMinus:
                    if ((myEmulatorAdmin.ReadData.Y <= 0))
                    {
                        return true;
                    }
                    break;

                case (byte)ManualMoveAxis.ZPlus:
                    if ((myEmulatorAdmin.ReadData.Z >= myEmulatorAdmin.SMC5DSettings.INIT.max_Z))
                    {
                        return true;
                    }
                    break;

                case (byte)ManualMoveAxis.ZMinus:
                    if ((myEmulatorAdmin.ReadData.Z <= 0))
                    {
                        return true;
                    }
                    break;

                case (byte)ManualMoveAxis.APlus:
                    if ((myEmulatorAdmin.ReadData.A >= myEmulatorAdmin.SMC5DSettings.INIT.max_A))
                    {
                        return true;
                    }
                    break;

                case (byte)ManualMoveAxis.AMinus:
                    if ((myEmulatorAdmin.ReadData.A <= 0))
                    {
                        return true;
                    }
                    break;

                case (byte)ManualMoveAxis.BPlus:
                    if ((myEmulatorAdmin.ReadData.B >= myEmulatorAdmin.SMC5DSettings.INIT.max_B))
                    {
                        return true;
                    }
                    break;

                case (byte)ManualMoveAxis.BMinus:
                    if ((myEmulatorAdmin.ReadData.B <= 0))
                    {
                        return true;
                    }
                    break;

                case (byte)ManualMoveAxis.CPlus:
                    if ((myEmulatorAdmin.ReadData.C >= myEmulatorAdmin.SMC5DSettings.INIT.max_C))
                    {
                        return true;
                    }
                    break;

                case (byte)ManualMoveAxis.CMinus:
                    if ((myEmulatorAdmin.ReadData.C <= 0))
                    {
                        return true;
                    }
                    break;

                case (byte)ManualMoveAxis.XMinusYMinus: //X-Y-
                    if ((myEmulatorAdmin.ReadData.X <= 0) || (myEmulatorAdmin.ReadData.Y <= 0))
                    {
                        return true;
                    }
                    break;

                case (byte)ManualMoveAxis.XMinusYPlus: //X-Y+
                    if ((myEmulatorAdmin.ReadData.X <= 0) || (myEmulatorAdmin.ReadData.Y >= myEmulatorAdmin.SMC5DSettings.INIT.max_Y))
                    {
                        return true;
                    }
                    break;

                case (byte)ManualMoveAxis.XPlusYMinus: //X+Y-
                    if ((myEmulatorAdmin.ReadData.X >= myEmulatorAdmin.SMC5DSettings.INIT.max_X) || (myEmulatorAdmin.ReadData.Y <= 0))
                    {
                        return true;
                    }
                    break;

                case (byte)ManualMoveAxis.XPlusYPlus: //X+Y+
                    if ((myEmulatorAdmin.ReadData.X >= myEmulatorAdmin.SMC5DSettings.INIT.max_X) || (myEmulatorAdmin.ReadData.Y >= myEmulatorAdmin.SMC5DSettings.INIT.max_Y))
                    {
                        return true;
                    }
                    break;
            }

            return false;
        }

        /// <summary>
        /// Set Abort
        /// </summary>
        public void Abort()
        {
            // Takes effect at the end of the current loop pass, so one more step and interval may
            // still run.
            myAbort = true;
        }
    }
}
