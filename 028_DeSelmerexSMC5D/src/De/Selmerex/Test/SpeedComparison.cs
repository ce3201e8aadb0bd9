/*
 * Steps a rate ramp from the current period Okres toward the period asked for by each incoming
 * DOPISZ_DANE. Set copies the block with its Speed doubled and compares that target period with
 * Okres. Where the gap in rate is more than one Speed_Increment, Set arms kroki_rampy steps, each
 * lasting droga_rampy Loop iterations. Loop then walks the ramp, moving v_aktualna and Okres, and
 * leaves its iteration count in Delta. All state lives in fields, so Set must run before Loop,
 * GetSpeedDiv or IsBreak, and each Set starts from the Okres left by the previous Set and Loop.
 */
using De.Selmerex.SMC5D.Core;
using System;

namespace De.Selmerex.Test
{
    internal class SpeedComparison
    {
        private DOPISZ_DANE myDOPISZ_DANE;
        private INIT myINIT;
        /// <summary>
        /// Rate and period convert into each other as myPicFreq divided by the other, always with
        /// integer division.
        /// </summary>
        private UInt32 myPicFreq;
        /// <summary>
        /// Current period; starts at V_start_stopX and is re-derived as myPicFreq / v_aktualna at
        /// the end of Set and after each ramp step.
        /// </summary>
        private UInt32 Okres;
        private UInt32 reszta_predkosci;
        /// <summary>
        /// Rate gap between the current and target period, split into kroki_rampy whole
        /// Speed_Increment steps plus reszta_predkosci, which joins the final step.
        /// </summary>
        private UInt32 delta_predkosci;
        private UInt32 kroki_rampy;
        /// <summary>
        /// Loop iterations left at the current rate: v_aktualna / nachylenie_rampy, raised to 1 if
        /// it comes out 0, so higher rates hold longer.
        /// </summary>
        private UInt32 droga_rampy;
        private UInt32 nachylenie_rampy;
        private Int64 v_aktualna;
        private Int32 myCounter;
        private flaga myflaga;
        private UInt16 myDelta;
        /// <summary>
        /// Set multiplies every incoming Speed by this before comparing it with Okres.
        /// </summary>
        private const Int32 C_Factor = 2;
        /// <summary>
        /// Makes only the first GetSpeedDiv call use StartSpeed.
        /// </summary>
        private bool myBegin = true;

        public SpeedComparison(INIT aINIT, UInt32 aPicFreq)
        {
            this.myINIT = aINIT;
            this.myPicFreq = aPicFreq;
            Okres = aINIT.V_start_stopX;
            myCounter = 0;
            // Example: Increment_Slope 2 and Slope 10 give 4 * 10 = 40.
            nachylenie_rampy = (UInt32)(Math.Pow(2, aINIT.Increment_Slope) * aINIT.Slope);
        }

        public void Set(DOPISZ_DANE aDOPISZ_DANE)
        {
            myCounter++;
            this.myDOPISZ_DANE = new DOPISZ_DANE();
            this.myDOPISZ_DANE.Speed = aDOPISZ_DANE.Speed * C_Factor;

            this.myDOPISZ_DANE.X = aDOPISZ_DANE.X;
            this.myDOPISZ_DANE.Y = aDOPISZ_DANE.Y;
            this.myDOPISZ_DANE.Z = aDOPISZ_DANE.Z;
            this.myDOPISZ_DANE.A = aDOPISZ_DANE.A;
            this.myDOPISZ_DANE.B = aDOPISZ_DANE.B;
            this.myDOPISZ_DANE.C = aDOPISZ_DANE.C;
            this.myDOPISZ_DANE.Czekaj = aDOPISZ_DANE.Czekaj;
            this.myDOPISZ_DANE.dane_osi = aDOPISZ_DANE.dane_osi;
            this.myDOPISZ_DANE.dane_Status = aDOPISZ_DANE.dane_Status;
            this.myDOPISZ_DANE.PWM_spindle = aDOPISZ_DANE.PWM_spindle;
            this.myDOPISZ_DANE.ReduceFlip = aDOPISZ_DANE.ReduceFlip;
            this.myDOPISZ_DANE.WYJSCIA = aDOPISZ_DANE.WYJSCIA;


            // A zero Speed becomes 1 so the myPicFreq / Speed divisions below cannot divide by
            // zero.
            if (this.myDOPISZ_DANE.Speed == 0)
            {
                this.myDOPISZ_DANE.Speed = 1;
            }

            // When X, Y, Z, A, B and C are all zero, no ramp is armed and Okres keeps its value.
            if ((this.myDOPISZ_DANE.A == 0) & (this.myDOPISZ_DANE.B == 0) & (this.myDOPISZ_DANE.C == 0) &
                (this.myDOPISZ_DANE.X == 0) & (this.myDOPISZ_DANE.Y == 0) & (this.myDOPISZ_DANE.Z == 0))
            { myflaga = flaga.bezzmian; return; }

            // Przyspieszanie
            if (this.myDOPISZ_DANE.Speed < Okres)
            {
                myflaga = flaga.przyspieszanie;

                // Example: myPicFreq 1000, Okres 10 and doubled Speed 5 give v_aktualna 100 and
                // target rate 200, so a gap of 100. With Speed_Increment 30 that is 3 steps with
                // remainder 10. The first step lifts v_aktualna to 130, nachylenie_rampy 40 gives
                // droga_rampy 3, and Okres ends at 1000 / 130 = 7.
                v_aktualna = this.myPicFreq / Okres;
                delta_predkosci = (UInt32)((this.myPicFreq / myDOPISZ_DANE.Speed) - v_aktualna);

                if (delta_predkosci > myINIT.Speed_Increment)
                {
                    kroki_rampy = (UInt32)(delta_predkosci / myINIT.Speed_Increment);
                    reszta_predkosci = (UInt32)(delta_predkosci - (kroki_rampy * myINIT.Speed_Increment));

                    // With a single step the remainder is added at once; otherwise it waits for
                    // the last step in Loop.
                    if (kroki_rampy == 1) { v_aktualna = v_aktualna + myINIT.Speed_Increment + reszta_predkosci; }
                    else { v_aktualna += myINIT.Speed_Increment; }

                    droga_rampy = (UInt32)(v_aktualna / nachylenie_rampy);

                    if (droga_rampy == 0) { droga_rampy = 1; }
                }
                else
                {
                    // A gap of at most one Speed_Increment is closed at once, with no ramp for
                    // Loop to walk.
                    v_aktualna = v_aktualna + delta_predkosci;
                    myflaga = flaga.bezzmian;
                }
            }

            // Hamowanie
            if (this.myDOPISZ_DANE.Speed > Okres)
            {
                // Mirror of the branch above for a longer target period: v_aktualna falls toward
                // myPicFreq / Speed.
                myflaga = flaga.hamowanie;
                v_aktualna = this.myPicFreq / Okres;
                delta_predkosci = (UInt32)(v_aktualna - (this.myPicFreq / myDOPISZ_DANE.Speed));

                if (delta_predkosci > myINIT.Speed_Increment)
                {
                    kroki_rampy = (UInt32)(delta_predkosci / myINIT.Speed_Increment);
                    reszta_predkosci = (UInt32)(delta_predkosci - (kroki_rampy * myINIT.Speed_Increment));

                    if (kroki_rampy == 1) { v_aktualna -= myINIT.Speed_Increment + reszta_predkosci; }
                    else { v_aktualna -= myINIT.Speed_Increment; }

                    droga_rampy = (UInt32)(v_aktualna / nachylenie_rampy);

                    if (droga_rampy == 0) { droga_rampy = 1; }
                }
                else
                {
                    v_aktualna -= delta_predkosci;
                    myflaga = flaga.bezzmian;
                }
            }

            // Jak predkosc podana jest taka, ze nie trzeba zmieniac predkosci
            if (this.myDOPISZ_DANE.Speed == Okres)
            {
                // Equal periods need no ramp; the rate is simply re-derived from Okres.
                v_aktualna = this.myPicFreq / Okres;
                myflaga = flaga.bezzmian;
                Okres = this.myDOPISZ_DANE.Speed;
            }

            // Okres follows the first ramp rate, not the target, so Loop continues from there.
            Okres = (UInt32)(this.myPicFreq / v_aktualna);
        }

        /// <summary>
        /// Continuing the example from Set, the steps last 3, 4 and 5 iterations at rates 130, 160
        /// and 200. Loop therefore returns with Delta 12 and Okres 5.
        /// </summary>
        public void Loop()
        {
            myDelta = 0;

            while (true)
            {
                myDelta++;
                // With no ramp armed, Loop ends on its first iteration and leaves Delta at 1.
                if (myflaga == flaga.bezzmian)
                {
                    return;
                }

                // przyspieszanie
                if (myflaga == flaga.przyspieszanie)
                {
                    droga_rampy--;

                    if (droga_rampy == 0)
                    {
                        kroki_rampy--;

                        // The remainder was applied when kroki_rampy reached 1, so reaching 0
                        // means the target rate is already set.
                        if (kroki_rampy == 0)
                        {
                            return;
                        }
                        else
                        {
                            if (kroki_rampy == 1) { v_aktualna = v_aktualna + myINIT.Speed_Increment + reszta_predkosci; }
                            else { v_aktualna += myINIT.Speed_Increment; }

                            Okres = (UInt32)(this.myPicFreq / v_aktualna);

                            droga_rampy = (UInt32)(v_aktualna / nachylenie_rampy);

                            if (droga_rampy == 0) { droga_rampy = 1; }
                        }
                    }
                }

                // Hamowanie
                if (myflaga == flaga.hamowanie)
                {
                    droga_rampy--;

                    if (droga_rampy == 0)	// Czy zmienic predkosc
                    {
                        kroki_rampy--;

                        if (kroki_rampy == 0)
                        {
                            return;
                        }
                        else
                        {
                            // The last step also takes off the remainder so the rate lands on the
                            // target.
                            if (kroki_rampy == 1)
                            {
                                v_aktualna = v_aktualna - reszta_predkosci - myINIT.Speed_Increment;
                                Okres = (UInt32)(this.myPicFreq / v_aktualna);
                                droga_rampy = (UInt32)(v_aktualna / nachylenie_rampy);

                                if (droga_rampy == 0) { droga_rampy = 1; }
                            }
                            else
                            {
                                v_aktualna = v_aktualna - myINIT.Speed_Increment;
                                Okres = (UInt32)(this.myPicFreq / v_aktualna);
                                droga_rampy = (UInt32)(v_aktualna / nachylenie_rampy);

                                if (droga_rampy == 0) { droga_rampy = 1; }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Signed gap between the stored doubled Speed and Okres, widened to Int64 so an Okres
        /// above Speed gives a negative value. The first call uses StartSpeed instead; Set does not
        /// copy StartSpeed, so it is whatever a new DOPISZ_DANE holds.
        /// </summary>
        public Int64 GetSpeedDiv()
        {
            if (myBegin == true)
            {
                myBegin = false;
                return (Int64)myDOPISZ_DANE.StartSpeed - (Int64)Okres;
            }
            return (Int64)myDOPISZ_DANE.Speed - (Int64)Okres;
        }

        /// <summary>
        /// True only while the last Set armed a ramp toward a longer period; a gap of one step or
        /// less clears the flag.
        /// </summary>
        public Boolean IsBreak()
        {
            if (myflaga == flaga.hamowanie) return true;

            return false;
        }

        /// <summary>
        /// Counts every Set call, including those whose axes are all zero.
        /// </summary>
        public Int32 NumberOfDopiszDane
        { get { return myCounter; } }

        /// <summary>
        /// Iterations taken by the last Loop call.
        /// </summary>
        public UInt16 Delta
        { get { return myDelta; } }

        /// <summary>
        /// bezzmian means no ramp is armed; the other two values select the ramp direction in Set
        /// and Loop.
        /// </summary>
        private enum flaga
        {
            przyspieszanie,
            hamowanie,
            bezzmian
        }
    }
}
