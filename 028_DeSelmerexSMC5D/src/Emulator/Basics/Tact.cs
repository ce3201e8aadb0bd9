/*
 * Tracks the stepping speed of a move and ramps it toward the target given by each incoming record
 * in fixed increments. Set copies the record with its Speed doubled and compares it with the
 * current period Okres. It then starts an acceleration or braking ramp, jumps straight to the
 * target if the gap is within one increment, or keeps the speed. GetSpeedSteps is then called
 * repeatedly and, each time the ramp distance counter runs out, applies the next increment and
 * recomputes Okres. Speed acts as a period, since the speed value is myPicFreq divided by it.
 */
using DOPISZ_DANE = De.Selmerex.SMC5D.Core.DOPISZ_DANE;
using INIT = De.Selmerex.SMC5D.Core.INIT;
using System;

namespace De.Selmerex.SMC5D.Emulator.Basics
{
  /// <summary>
  /// Class that corresponds to a tact
  /// </summary>
  internal class Tact
  {
    /// <summary>
    /// Ramp state: speed rising, speed falling, or no change.
    /// </summary>
    enum flaga { przyspieszanie, hamowanie, bezzmian };
    private DOPISZ_DANE myDOPISZ_DANE;
    private INIT myINIT;
    private uint myPicFreq;

    /// <summary>
    /// Current period; the current speed is myPicFreq / Okres. It starts at the INIT value
    /// V_start_stopX.
    /// </summary>
    private uint Okres;

    /// <summary>
    /// Remainder of the speed gap after whole increments, added on the last ramp step.
    /// </summary>
    private uint reszta_predkosci;
    private uint delta_predkosci;
    /// <summary>
    /// Increments still to apply, and GetSpeedSteps calls left before the next one.
    /// </summary>
    private uint kroki_rampy;
    private uint droga_rampy;
    /// <summary>
    /// Divisor turning the current speed into the number of calls per ramp step.
    /// </summary>
    private uint nachylenie_rampy;
    private int myCounter;
    private flaga myflaga;
    private ushort myDelta;
    private bool myBegin = true;
    /// <summary>
    /// Factor applied to every incoming Speed before use.
    /// </summary>
    private int C_Factor = 2;

    public Tact(INIT aINIT, uint aPicFreq)
    {
      myINIT = aINIT;
      myPicFreq = aPicFreq;
      Okres = aINIT.V_start_stopX;
      myCounter = 0;
      // Slope times 2 to the power Increment_Slope, e.g. Slope 3 and Increment_Slope 2 give 12.
      nachylenie_rampy = (uint)(Math.Pow(2, (double)aINIT.Increment_Slope) * (double)aINIT.Slope);
    }

    public long Set(DOPISZ_DANE aDOPISZ_DANE)
    {
      // Counts every Set call, including records with no axis motion.
      myCounter++;
      myDOPISZ_DANE = new DOPISZ_DANE();
      myDOPISZ_DANE.Speed = (uint)(aDOPISZ_DANE.Speed * C_Factor);
      myDOPISZ_DANE.X = aDOPISZ_DANE.X;
      myDOPISZ_DANE.Y = aDOPISZ_DANE.Y;
      myDOPISZ_DANE.Z = aDOPISZ_DANE.Z;
      myDOPISZ_DANE.A = aDOPISZ_DANE.A;
      myDOPISZ_DANE.B = aDOPISZ_DANE.B;
      myDOPISZ_DANE.C = aDOPISZ_DANE.C;
      myDOPISZ_DANE.Czekaj = aDOPISZ_DANE.Czekaj;
      myDOPISZ_DANE.dane_osi = aDOPISZ_DANE.dane_osi;
      myDOPISZ_DANE.dane_Status = aDOPISZ_DANE.dane_Status;
      myDOPISZ_DANE.PWM_spindle = aDOPISZ_DANE.PWM_spindle;
      myDOPISZ_DANE.ReduceFlip = aDOPISZ_DANE.ReduceFlip;
      myDOPISZ_DANE.WYJSCIA = aDOPISZ_DANE.WYJSCIA;
      

      // No axis motion: return 0 and leave Okres and v_aktualna as they were.
      if (myDOPISZ_DANE.A == 0 && myDOPISZ_DANE.B == 0 && myDOPISZ_DANE.C == 0 &&
        myDOPISZ_DANE.X == 0 && myDOPISZ_DANE.Y == 0 && myDOPISZ_DANE.Z == 0)
      {
        myflaga = flaga.bezzmian;
        return 0;
      }

      // Only one of the three branches runs, since Okres is not reassigned until after them.
      // Example: myPicFreq 1000, Okres 100 (speed 10), doubled Speed 20 (target 50),
      // Speed_Increment 15. The gap of 40 gives 2 steps with remainder 10, so the speed becomes 25
      // now. With a slope divisor of 5 that step lasts 5 calls.
      if (myDOPISZ_DANE.Speed < Okres)//przyspieszanie
      {
        myflaga = flaga.przyspieszanie;
        v_aktualna = myPicFreq / Okres;
        delta_predkosci = (uint)(myPicFreq / myDOPISZ_DANE.Speed - v_aktualna);
        if (delta_predkosci > myINIT.Speed_Increment)
        {
          kroki_rampy = delta_predkosci / myINIT.Speed_Increment;

          reszta_predkosci = delta_predkosci - kroki_rampy * myINIT.Speed_Increment;
          // With a single step, the remainder is added at once so the target is reached exactly.
          if (kroki_rampy == 1)
          {
            v_aktualna = v_aktualna + myINIT.Speed_Increment + reszta_predkosci;
          }
          else
          {
            v_aktualna += myINIT.Speed_Increment;
          }
          droga_rampy = (uint)(v_aktualna / nachylenie_rampy);
          // At least one call per step, so low speeds still advance the ramp.
          if (droga_rampy == 0)
          {
            droga_rampy = 1;
          }
        }
        else
        {
          // Gap within one increment: jump to the target and hold it.
          v_aktualna += delta_predkosci;
          myflaga = flaga.bezzmian;
        }
      }

      // Mirror of the acceleration branch, lowering the speed toward myPicFreq / Speed.
      if (myDOPISZ_DANE.Speed > Okres)//hamowanie
      {
        myflaga = flaga.hamowanie;
        v_aktualna = myPicFreq / Okres;

        delta_predkosci = (uint)(v_aktualna - myPicFreq / myDOPISZ_DANE.Speed);
        if (delta_predkosci > myINIT.Speed_Increment)
        {
          kroki_rampy = delta_predkosci / myINIT.Speed_Increment;

          reszta_predkosci = delta_predkosci - kroki_rampy * myINIT.Speed_Increment;
          if (kroki_rampy == 1)
          {
            v_aktualna -= myINIT.Speed_Increment + reszta_predkosci;
          }
          else
          {
            v_aktualna -= myINIT.Speed_Increment;
          }
          droga_rampy = (uint)(v_aktualna / nachylenie_rampy);
          if (droga_rampy == 0)
          {
            droga_rampy = 1;
          }
        }
        else
        {
          v_aktualna -= delta_predkosci;
          myflaga = flaga.bezzmian;
        }
      }

      // Equal period: keep the current speed unchanged.
      if (myDOPISZ_DANE.Speed == Okres)
      {
        v_aktualna = myPicFreq / Okres;
        myflaga = flaga.bezzmian;
        Okres = myDOPISZ_DANE.Speed;
      }

      // Okres follows the new speed, e.g. 1000 / 25 gives 40.
      Okres = (uint)(myPicFreq / v_aktualna);

      return v_aktualna;
    }

    /// <summary>
    /// Calc Speed Steps
    /// </summary>
    public long GetSpeedSteps()
    {
      // Delta reads 1 after any call. Each call lowers the distance counter; at 0 one ramp step is
      // used up and, if steps remain, the next increment is applied with the remainder on the last
      // one. In the Set example the fifth call lifts the speed from 25 to 50 and sets Okres to 20.
      myDelta = 0;
      myDelta++;

      if (myflaga == flaga.bezzmian) { return v_aktualna; }

      if (myflaga == flaga.przyspieszanie)
      {
        droga_rampy--;
        if (droga_rampy == 0)
        {
          kroki_rampy--;
          if (kroki_rampy == 0)
          {
            return v_aktualna;
          }
          if (kroki_rampy == 1)
          {
            v_aktualna = v_aktualna + myINIT.Speed_Increment + reszta_predkosci;
          }
          else
          {
            v_aktualna += myINIT.Speed_Increment;
          }
          Okres = (uint)(myPicFreq / v_aktualna);
          droga_rampy = (uint)(v_aktualna / nachylenie_rampy);
          if (droga_rampy == 0)
          {
            droga_rampy = 1;
          }
        }
      }
      if (myflaga == flaga.hamowanie)
      {
        droga_rampy--;
        if (droga_rampy == 0)
        {
          kroki_rampy--;
          if (kroki_rampy == 0)
          {
            return v_aktualna;
          }

          if (kroki_rampy == 1)
          {
            v_aktualna -= reszta_predkosci + myINIT.Speed_Increment;
            Okres = (uint)(myPicFreq / v_aktualna);
            droga_rampy = (uint)(v_aktualna / nachylenie_rampy);
            if (droga_rampy == 0)
            {
              droga_rampy = 1;
            }
          }
          else
          {
            v_aktualna -= myINIT.Speed_Increment;
            Okres = (uint)(myPicFreq / v_aktualna);
            droga_rampy = (uint)(v_aktualna / nachylenie_rampy);
            if (droga_rampy == 0)
            {
              droga_rampy = 1;
            }
          }
        }
      }

      return v_aktualna;
    }

    /// <summary>
    /// Get speed difference
    /// </summary>
    public long GetSpeedDiv()
    {
      // The first call after construction uses the stored record's StartSpeed, and later calls use
      // its doubled Speed. Either way the result is that value minus Okres, so Set must run first.
      if (myBegin)
      {
        myBegin = false;
        return (long)myDOPISZ_DANE.StartSpeed - Okres;
      }

      return (long)myDOPISZ_DANE.Speed - Okres;
    }

    /// <summary>
    /// Is break 
    /// </summary>
    public bool IsBreak()
    {
      // True only while a braking ramp is set; it stays true after the last step until Set changes
      // the state.
      if (myflaga == flaga.hamowanie) { return true; } return false;
    }

    /// <summary>
    /// Number of dopisz dane
    /// </summary>
    public int NumberOfDopiszDane
    {
      get { return myCounter; }
    }

    /// <summary>
    /// Delta
    /// </summary>
    public ushort Delta
    {
      get { return myDelta; }
    }

    /// <summary>
    /// Actual value of speed
    /// </summary>
    public long v_aktualna { get; protected set; }
  }
}
