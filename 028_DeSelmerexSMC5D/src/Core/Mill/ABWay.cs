/*
 * Computes how far a speed ramp travels, and the highest speed reachable within a given path, by
 * simulating the ramp one step at a time. Init turns the start and end speeds into clock-based
 * values, picks the ramp direction in myflaga, and sets the step count, the remainder and the
 * first step's distance. AddWayStep then advances one step per call, adding droga_rampy to
 * WayTotal until StepRamp reaches zero. The public methods all drive this pair, and
 * GetAccelerationSpeed searches over speeds by running the ramp many times. The ramp state lives
 * in instance fields and every public call reinitialises it, so calls on one instance must not
 * overlap.
 */
using System.Collections.Generic;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Core.Mill
{
    class ABWay
    {
        /// <summary>
        /// Filled only by GetBrakeWayTest, as semicolon-separated rows: a header, then one row per
        /// ramp state.
        /// </summary>
        public List<string> BrakeWayTestList { get; set; } = new List<string>();

        private enum flaga
        {
            przyspieszanie,
            hamowanie
        };

        /// <summary>
        /// Both speeds' period values from Pic32Speed are multiplied by this before any ramp
        /// arithmetic.
        /// </summary>
        const uint C_Factor = 2;

        public ABWay(INIT aINIT, INIT2 aINIT2)
        {
            myINIT = aINIT;
            myINIT2 = aINIT2;
        }

        /// <summary>
        /// Always passes the higher of StartSpeed and MaxSpeed as the start speed, so the ramp is
        /// simulated from the faster speed down to the slower one.
        /// </summary>
        public long GetBrakeWay(DStruct aDStruct, long aLargestDelta)
        {
            if (aDStruct.StartSpeed < aDStruct.MaxSpeed)
            {
                return GetAccelerationBrakeWay(aDStruct, aDStruct.MaxSpeed, aDStruct.StartSpeed, aLargestDelta);
            }

            return GetAccelerationBrakeWay(aDStruct, aDStruct.StartSpeed, aDStruct.MaxSpeed, aLargestDelta);
        }

        /// <summary>
        /// Swaps the speeds when needed so the lower one is always the start; the same distance
        /// results whichever order the caller uses.
        /// </summary>
        public long GetAccelerationWay(DStruct aDStruct, uint aStartSpeed, uint aSpeed, long aLargestDelta)
        {
            if (aStartSpeed > aSpeed)
            {
                return GetAccelerationBrakeWay(aDStruct, aSpeed, aStartSpeed, aLargestDelta);
            }

            return GetAccelerationBrakeWay(aDStruct, aStartSpeed, aSpeed, aLargestDelta);
        }

        /// <summary>
        /// Returns 0 for a zero delta without simulating anything. Otherwise it returns the ramp
        /// distance, capped at aLargestDelta; for example, a 1225-unit ramp with a delta of 800
        /// returns 800.
        /// </summary>
        private long GetAccelerationBrakeWay(DStruct aDStruct, uint aStartSpeed, uint aSpeed, long aLargestDelta)
        {
            if (aLargestDelta == 0)
            {
                return 0;
            }

            Speed_Increment = SpeedIncrement.GetSpeedIncrement(myINIT, myINIT2, aDStruct);

            long AccSpeed = GetBrakeWay(aDStruct, aStartSpeed, aSpeed);
            if (AccSpeed > aLargestDelta)
            {
                return aLargestDelta;
            }

            return AccSpeed;
        }

        /// <summary>
        /// Searches for the speed whose acceleration path from aStartSpeed equals |aDelta|, moving
        /// the candidate one Speed_Increment at a time from an initial guess. Deltas of 0 and ±1
        /// keep the start speed.
        /// </summary>
        public uint GetAccelerationSpeed(DStruct aDStruct, De.Selmerex.SMC5D.Settings.SMCSettings aSMCSettings, long aDelta, uint aStartSpeed)
        {
            long SpeedFinalized = long.MaxValue;

            if ((aDelta == 0) || (System.Math.Abs(aDelta) == 1))
            {
                return aStartSpeed;
            }

            Speed_Increment = SpeedIncrement.GetSpeedIncrement(myINIT, myINIT2, aDStruct);

            // The initial guess is the last ramp speed from aStartSpeed toward the X axis maximum
            // that still fits within |aDelta|.
            uint AccelerationSpeed = GetMaxSpeed(aDelta, aStartSpeed, Speed.GetSpeed(AxisNumber.X, (uint)new SpeedArea(aSMCSettings).GetMaxSpeed(SpeedArea.Axis.X), aSMCSettings));
            // Passing long.MaxValue as the limit means the path is never capped, so the
            // comparisons below see the true ramp length.
            long Path = GetAccelerationWay(aDStruct, aStartSpeed, AccelerationSpeed, SpeedFinalized);

            // Flg records the first search direction: -1 means no step yet, 0 means decreasing, 1
            // means increasing. The loop ends on an exact match or when the direction would
            // reverse.
            int Flg = -1;
            while (Path != System.Math.Abs(aDelta))
            {
                if (Path > System.Math.Abs(aDelta))
                {
                    if (Flg == 1)
                    {
                        // The search was increasing and has now overshot, so the speed returned is
                        // the first one whose path is longer than |aDelta|.
                        break;
                    }
                    // Stops the search before the candidate would go below zero, and falls back to
                    // the start speed.
                    if (((int)AccelerationSpeed - Speed_Increment) < 0)
                    {
                        return aStartSpeed;
                    }
                    AccelerationSpeed -= Speed_Increment;
                    Path = GetAccelerationWay(aDStruct, aStartSpeed, AccelerationSpeed, SpeedFinalized);

                    if (Flg == -1)
                    {
                        Flg = 0;
                    }
                }
                else
                {
                    if (Flg == 0)
                    {
                        // The search was decreasing and the path is now shorter, so the speed
                        // returned is the first one that fits within |aDelta|.
                        break;
                    }
                    AccelerationSpeed += Speed_Increment;
                    Path = GetAccelerationWay(aDStruct, aStartSpeed, AccelerationSpeed, SpeedFinalized);

                    if (Flg == -1)
                    {
                        Flg = 1;
                    }
                }
            }

            return AccelerationSpeed;
        }

        /// <summary>
        /// Sum of every droga_rampy written by GetBrakeWayTest, including the INIT row.
        /// </summary>
        public uint Droga_Rampy_Total { get; set; }

        /// <summary>
        /// Returns 0 for equal speeds, and 1 when Init finds the whole change fits in one
        /// increment. Otherwise it returns the sum of all step distances.
        /// </summary>
        public long GetBrakeWay(DStruct aDStruct, uint aStartSpeed, uint aSpeed)
        {
            if (aStartSpeed == aSpeed)
            {
                return 0;
            }

            Speed_Increment = SpeedIncrement.GetSpeedIncrement(myINIT, myINIT2, aDStruct);

            if (Init(aStartSpeed, aSpeed) == true)
            {
                return 1;
            }

            do
            {
                AddWayStep();
            } while (Finish == false);

            return WayTotal;
        }

        /// <summary>
        /// Runs the same ramp as GetBrakeWay but logs each state. The first row after INIT is
        /// marked JOB and later rows have an empty action field.
        /// </summary>
        public long GetBrakeWayTest(DStruct aDStruct, uint aStartSpeed, uint aSpeed)
        {
            BrakeWayTestList.Clear();
            Droga_Rampy_Total = 0;

            Speed_Increment = SpeedIncrement.GetSpeedIncrement(myINIT, myINIT2, aDStruct);

            Init(aStartSpeed, aSpeed);

            BrakeWayTestList.Add("Action;kroki_rampy;v_aktualna;droga_rampy");
            BrakeWayTestList.Add("INIT;" + StepRamp + ";" + v_aktualna + ";" + droga_rampy);
            Droga_Rampy_Total += droga_rampy;

            bool JOB = true;

            do
            {
                AddWayStep();

                if (JOB)
                {
                    JOB = false;
                    BrakeWayTestList.Add("JOB;" + StepRamp + ";" + v_aktualna + ";" + droga_rampy);
                }
                else
                {
                    BrakeWayTestList.Add(";" + StepRamp + ";" + v_aktualna + ";" + droga_rampy);
                }
                // The last row repeats the previous droga_rampy, because the finishing AddWayStep
                // returns before recomputing it, so this total can exceed WayTotal by that amount.
                Droga_Rampy_Total += droga_rampy;

            } while (Finish == false);

            return WayTotal;
        }

        /// <summary>
        /// Steps still left in the current ramp; AddWayStep decrements it and finishes at zero.
        /// </summary>
        private uint StepRamp { get; set; }

        /// ///////////////////////////////////////////////////////
        /// Returns a maximum speed 
        /// 
        uint GetMaxSpeed(long aDelta, uint aActualSpeed, uint aEndSpeed)
        {
            if ((System.Math.Abs(aDelta) == 1) || (aDelta == 0))
            {
                return aActualSpeed;
            }

            // Maximal Speed is defined with Work Path
            Init(aActualSpeed, aEndSpeed);

            uint maxSpeed = 0;
            // Keeps the speed from before each step, so the value returned is the last one reached
            // while WayTotal was still within |aDelta|, or the final ramp speed if the ramp
            // finishes first.
            do
            {
                maxSpeed = (uint)v_aktualna;
                v_aktualna = AddWayStep();
            } while (((long)WayTotal) <= System.Math.Abs(aDelta) && (Finish == false));

            return maxSpeed;
        }

        private bool Init(uint aStartSpeed, uint aSpeed)
        {
            // A zero speed is treated as 1 before the period conversion, and the same applies to
            // the start speed below.
            if (aSpeed == 0)
            {
                aSpeed = 1;
            }

            uint v_koncowa = Pic32Speed.GetPicPeriodSpeed(aSpeed, 80000000u) * C_Factor;

            if (aStartSpeed == 0)
            {
                aStartSpeed = 1;
            }

            uint v_bezwzgledna = Pic32Speed.GetPicPeriodSpeed(aStartSpeed, 80000000u) * C_Factor;

            Okres = v_bezwzgledna;

            // The ramp slope is Slope scaled by a power of two; for example Increment_Slope 3 and
            // Slope 5 give 40. Each step's distance is the current value divided by this slope.
            nachylenie_rampy = (uint)(System.Math.Pow(2.0, myINIT.Increment_Slope) * myINIT.Slope);

            WayTotal = 0;

            // A smaller end period means the value rises (the przyspieszanie branch); a larger one
            // means it falls (the hamowanie branch). Okres is not changed between the two tests,
            // so at most one branch runs.
            if (v_koncowa < Okres)
            {
                myflaga = flaga.przyspieszanie;
                // Value =  Clock Freq  / Divider
                v_aktualna = 80000000u / Okres;

                uint RoznicaPredkosci = (uint)((80000000u / v_koncowa) - v_aktualna);

                if (RoznicaPredkosci > Speed_Increment)
                {
                    // Example: Okres 8000 gives v_aktualna 10000; an end period of 4000 gives
                    // 20000, so the difference is 10000. With an increment of 3000 that is
                    // StepRamp 3 and a remainder of 1000, and the first value is 13000.
                    StepRamp = RoznicaPredkosci / Speed_Increment;

                    reszta_predkosci = RoznicaPredkosci - StepRamp * Speed_Increment;

                    // The remainder is always spent on the last step, so the ramp lands exactly on
                    // the end value; with only one step, that step is the first one.
                    if (StepRamp == 1)
                    {
                        v_aktualna += (Speed_Increment + reszta_predkosci);
                    }
                    else
                    {
                        v_aktualna += Speed_Increment;
                    }

                    droga_rampy = (uint)(v_aktualna / nachylenie_rampy);

                    // A step always covers at least one unit, even when v_aktualna is smaller than
                    // the slope.
                    if (droga_rampy == 0)
                    {
                        droga_rampy = 1;
                    }
                }
                else
                {
                    // When the difference is no larger than one increment, v_aktualna jumps
                    // straight to the target and true tells the caller there is no ramp to walk.
                    v_aktualna += RoznicaPredkosci;
                    return true;
                }
            }

            if (v_koncowa > Okres)
            {
                myflaga = flaga.hamowanie;
                // Value = Clock Freq / Divider
                v_aktualna = 80000000u / Okres;

                uint RoznicaPredkosci = (uint)(v_aktualna - (80000000u / v_koncowa));

                if (RoznicaPredkosci > Speed_Increment)
                {
                    StepRamp = RoznicaPredkosci / Speed_Increment;

                    reszta_predkosci = RoznicaPredkosci - StepRamp * Speed_Increment;

                    if (StepRamp == 1)
                    {
                        v_aktualna -= (reszta_predkosci + Speed_Increment);
                    }
                    else
                    {
                        v_aktualna -= Speed_Increment;
                    }

                    droga_rampy = (uint)(v_aktualna / nachylenie_rampy);

                    if (droga_rampy == 0)
                    {
                        droga_rampy = 1;
                    }
                }
                else
                {
                    v_aktualna -= RoznicaPredkosci;
                    return true;
                }
            }

            // Equal periods mean no ramp at all; the caller treats true as a one-step or zero
            // result.
            if (v_koncowa == Okres)
            {
                return true;
            }

            // Value = Clock Freq / Divider
            Okres = (uint)(80000000u / v_aktualna);
            // Finish is only reset on the path that returns false, so AddWayStep loops rely on
            // Init having returned false.
            Finish = false;

            return false;
        }

        /// <summary>
        /// Adds the current step's distance first, then moves v_aktualna and recomputes droga_rampy
        /// for the next step. Continuing the Init example with slope 40: the distances are 325, 400
        /// and 500, the values go 13000, 16000 and then 20000 (increment plus remainder), and
        /// WayTotal ends at 1225.
        /// </summary>
        private long AddWayStep()
        {
            if (myflaga == flaga.przyspieszanie)
            {
                WayTotal += droga_rampy;

                // Value = Clock Freq / Divider
                if (--StepRamp == 0)
                {
                    Finish = true;
                    return v_aktualna;
                }

                if (StepRamp == 1)
                {
                    v_aktualna += (Speed_Increment + reszta_predkosci);
                }
                else
                {
                    v_aktualna += Speed_Increment;
                }

                Okres = (uint)(80000000u / v_aktualna);

                droga_rampy = (uint)(v_aktualna / nachylenie_rampy);

                if (droga_rampy == 0)
                {
                    droga_rampy = 1;
                }
            }

            // The branch mirrors the one above with subtraction; myflaga is fixed by Init, so only
            // one branch runs per call.
            if (myflaga == flaga.hamowanie)
            {
                WayTotal += droga_rampy;

                // Value = Clock Freq / Divider
                if (--StepRamp == 0)
                {
                    Finish = true;
                    return v_aktualna;
                }

                if (StepRamp == 1)
                {
                    v_aktualna -= (reszta_predkosci + Speed_Increment);
                }
                else
                {
                    v_aktualna -= Speed_Increment;
                }

                Okres = (uint)(80000000u / v_aktualna);

                droga_rampy = (uint)(v_aktualna / nachylenie_rampy);

                if (droga_rampy == 0)
                {
                    droga_rampy = 1;
                }
            }

            return v_aktualna;
        }

        /// <summary>
        /// Running sum of step distances since the last Init.
        /// </summary>
        private uint WayTotal { get; set; }

        /// <summary>
        /// Set when StepRamp reaches zero; cleared only by a successful Init.
        /// </summary>
        private bool Finish { get; set; }

        /// <summary>
        /// Refreshed from SpeedIncrement at the start of each public entry point, so it follows the
        /// axes moving in the current DStruct.
        /// </summary>
        private uint Speed_Increment { get; set; }

        INIT myINIT;
        INIT2 myINIT2;

        uint Okres;          // Time to next Pulse IN Clock
        uint reszta_predkosci;        // How many which could be add with the next speed 
        uint droga_rampy;   // Presented in Virtual Pulses
        uint nachylenie_rampy;        // The Slope presented in Virtual Pulse 
        /// <summary>
        /// Clock frequency divided by the current Okres; it rises or falls by Speed_Increment on
        /// each step.
        /// </summary>
        long v_aktualna;

        /// <summary>
        /// Direction chosen by Init and read by AddWayStep.
        /// </summary>
        flaga myflaga;
    }
}
