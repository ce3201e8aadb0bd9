/*
 * Steps a six-axis straight move one increment at a time with an integer error-accumulator
 * (Bresenham-style) scheme. SetVector must be called first. It stores each component's magnitude
 * both as an error increment and as a count of steps still owed, picks a driving axis and records
 * each axis's direction. Each later CreateNextPos call adds at most one unit, signed by direction,
 * to each axis of the caller's ReadData. It returns false once no axis owes any more steps. All
 * these fields carry state from one call to the next, so an instance interpolates one vector at a
 * time.
 */
using System;

using DOPISZ_DANE = De.Selmerex.SMC5D.Core.DOPISZ_DANE;
using ReadData = De.Selmerex.SMC5D.Core.ReadData;

namespace De.Selmerex.SMC5D.Emulator.Basics
{
  /// <summary>
  /// Class that interpolates a straight line over six axes step by step
  /// </summary>
  internal class Straight6D
  {

    /// <summary>
    /// Per-axis error accumulators. Each starts at half the driving component and is lowered by its
    /// own axis's magnitude on every call. Whenever it goes negative, the axis steps and the
    /// driving magnitude is added back.
    /// </summary>
    long myCriterionX;
    long myCriterionY;
    long myCriterionZ;
    long myCriterionA;
    long myCriterionB;
    long myCriterionC;

    /// <summary>
    /// Per-axis direction of travel: -1, 0 or +1, taken from the sign of the vector component and
    /// cast to sbyte when added to the output.
    /// </summary>
    int myIncX;
    int myIncY;
    int myIncZ;
    int myIncA;
    int myIncB;
    int myIncC;

    /// <summary>
    /// Absolute vector components. They serve as the error increments, and the driving axis's value
    /// is the amount restored to an accumulator after a step.
    /// </summary>
    Point6D myDopiszDane;
    /// <summary>
    /// Steps still owed per axis. Each starts at the component's magnitude and drops by one per
    /// emitted step; CreateNextPos stops once all of them are zero or below.
    /// </summary>
    double myPdeltaX;
    double myPdeltaY;
    double myPdeltaZ;
    double myPdeltaA;
    double myPdeltaB;
    double myPdeltaC;

    /// <summary>
    /// Driving axis, 1 to 6 for X, Y, Z, A, B, C. It is 0 on a fresh instance and keeps its
    /// previous value if SetVector receives an all-zero vector.
    /// </summary>
    int myAxis;

    /// <summary>
    /// Starts a new move. Component signs go to the direction fields, and magnitudes feed the error
    /// terms and remaining counts. An all-zero vector leaves every remaining count at zero, so the
    /// next CreateNextPos returns false at once.
    /// </summary>
    public void SetVector(Point6D aPointD5D)
    {
      myDopiszDane = new Point6D();
      myDopiszDane.X = Math.Abs(aPointD5D.X);
      myDopiszDane.Y = Math.Abs(aPointD5D.Y);
      myDopiszDane.Z = Math.Abs(aPointD5D.Z);
      myDopiszDane.A = Math.Abs(aPointD5D.A);
      myDopiszDane.B = Math.Abs(aPointD5D.B);
      myDopiszDane.C = Math.Abs(aPointD5D.C);


      myPdeltaX = Math.Abs(aPointD5D.X);
      myPdeltaY = Math.Abs(aPointD5D.Y);
      myPdeltaZ = Math.Abs(aPointD5D.Z);
      myPdeltaA = Math.Abs(aPointD5D.A);
      myPdeltaB = Math.Abs(aPointD5D.B);
      myPdeltaC = Math.Abs(aPointD5D.C);
      SetCriterion(aPointD5D);
      SetDirection(aPointD5D);
    }

    /// <summary>
    /// Chooses the driving axis as the first nonzero component in X, Y, Z, A, B, C order, not by
    /// size. It seeds every accumulator with half of that component as passed in, using integer
    /// division, so 5 gives 2. If every component is zero, nothing here changes.
    /// </summary>
    void SetCriterion(Point6D aPointD5)
    {
      if (aPointD5.X != 0)
      {
        myAxis = 1;
        myCriterionX = aPointD5.X / 2;
        myCriterionY = myCriterionX;
        myCriterionZ = myCriterionX;
        myCriterionA = myCriterionX;
        myCriterionB = myCriterionX;
        myCriterionC = myCriterionX;
        return;
      }
      if (aPointD5.Y != 0)
      {
        myAxis = 2;
        myCriterionY = aPointD5.Y / 2;
        myCriterionX = myCriterionY;
        myCriterionZ = myCriterionY;
        myCriterionA = myCriterionY;
        myCriterionB = myCriterionY;
        myCriterionC = myCriterionY;
        return;
      }
      if (aPointD5.Z != 0)
      {
        myAxis = 3;
        myCriterionZ = aPointD5.Z / 2;
        myCriterionX = myCriterionZ;
        myCriterionY = myCriterionZ;
        myCriterionA = myCriterionZ;
        myCriterionB = myCriterionZ;
        myCriterionC = myCriterionZ;
        return;
      }
      if (aPointD5.A != 0)
      {
        myAxis = 4;
        myCriterionA = aPointD5.A / 2;
        myCriterionX = myCriterionA;
        myCriterionY = myCriterionA;
        myCriterionZ = myCriterionA;
        myCriterionB = myCriterionA;
        myCriterionC = myCriterionA;
        return;
      }
      if (aPointD5.B != 0)
      {
        myAxis = 5;
        myCriterionB = aPointD5.B / 2;
        myCriterionX = myCriterionB;
        myCriterionY = myCriterionB;
        myCriterionZ = myCriterionB;
        myCriterionA = myCriterionB;
        myCriterionC = myCriterionB;
        return;
      }
      if (aPointD5.C != 0)
      {
        myAxis = 6;
        myCriterionC = aPointD5.C / 2;
        myCriterionX = myCriterionC;
        myCriterionY = myCriterionC;
        myCriterionZ = myCriterionC;
        myCriterionA = myCriterionC;
        myCriterionB = myCriterionC;
        return;
      }
    }

    /// <summary>
    /// Maps each component's sign to a unit step. The C branch uses early returns but yields the
    /// same mapping as the other axes.
    /// </summary>
    void SetDirection(Point6D aPointD5)
    {
      if (aPointD5.X == 0)
      {
        myIncX = 0;
      }
      else if (aPointD5.X < 0)
      {
        myIncX = -1;
      }
      else
      {
        myIncX = 1;
      }
      if (aPointD5.Y == 0)
      {
        myIncY = 0;
      }
      else if (aPointD5.Y < 0)
      {
        myIncY = -1;
      }
      else
      {
        myIncY = 1;
      }
      if (aPointD5.Z == 0)
      {
        myIncZ = 0;
      }
      else if (aPointD5.Z < 0)
      {
        myIncZ = -1;
      }
      else
      {
        myIncZ = 1;
      }
      if (aPointD5.A == 0)
      {
        myIncA = 0;
      }
      else if (aPointD5.A < 0)
      {
        myIncA = -1;
      }
      else
      {
        myIncA = 1;
      }
      if (aPointD5.B == 0)
      {
        myIncB = 0;
      }
      else if (aPointD5.B < 0)
      {
        myIncB = -1;
      }
      else
      {
        myIncB = 1;
      }
      if (aPointD5.C == 0)
      {
        myIncC = 0;
        return;
      }
      if (aPointD5.C < 0)
      {
        myIncC = -1;
        return;
      }
      myIncC = 1;
    }

    /// <summary>
    /// Advances the interpolation by one tick, adding this tick's unit steps into the caller's
    /// ReadData, which therefore accumulates position across calls. Once every remaining count is
    /// zero or below, it returns false without touching the data.
    /// </summary>
    public bool CreateNextPos(ref ReadData aOdczytajDane)
    {
      if (myPdeltaX <= 0.0 && myPdeltaY <= 0.0 && myPdeltaZ <= 0.0 && myPdeltaA <= 0.0 && myPdeltaB <= 0.0 && myPdeltaC <= 0.0)
      {
        return false;
      }
      // Stays false only when myAxis is outside 1 to 6, for example on an instance whose vector
      // never had a nonzero component.
      bool flag = false;
      if (myAxis == 1)
      {
        SetForXLongest(ref aOdczytajDane);
        flag = true;
      }
      if (myAxis == 2)
      {
        SetForYLongest(ref aOdczytajDane);
        flag = true;
      }
      if (myAxis == 3)
      {
        SetForZLongest(ref aOdczytajDane);
        flag = true;
      }
      if (myAxis == 4)
      {
        SetForALongest(ref aOdczytajDane);
        flag = true;
      }
      if (myAxis == 5)
      {
        SetForBLongest(ref aOdczytajDane);
        flag = true;
      }
      if (myAxis == 6)
      {
        SetForCLongest(ref aOdczytajDane);
        flag = true;
      }
      return flag;
    }

    /// <summary>
    /// Steps each other axis whose accumulator drops below zero, then steps X while X still owes
    /// steps. Example with X=4, Y=2: the accumulators start at 2, and after calls one to four Y's
    /// accumulator reads 0, 2, 0, 2, dipping to -2 on calls two and four. So Y steps on calls two
    /// and four while X steps every call, ending at X=4, Y=2, and call five returns false.
    /// </summary>
    void SetForXLongest(ref ReadData aOdczytajDane)
    {
      // For an axis whose magnitude is zero the direction is 0, so even if this branch runs it
      // adds nothing to the output.
      myCriterionY -= myDopiszDane.Y;
      if (myCriterionY < 0L)
      {
        myCriterionY += myDopiszDane.X;
        aOdczytajDane.Y += (sbyte)myIncY;
        myPdeltaY -= 1.0;
      }
      myCriterionZ -= myDopiszDane.Z;
      if (myCriterionZ < 0L)
      {
        myCriterionZ += myDopiszDane.X;
        aOdczytajDane.Z += (sbyte)myIncZ;
        myPdeltaZ -= 1.0;
      }
      myCriterionA -= myDopiszDane.A;
      if (myCriterionA < 0L)
      {
        myCriterionA += myDopiszDane.X;
        aOdczytajDane.A += (sbyte)myIncA;
        myPdeltaA -= 1.0;
      }
      myCriterionB -= myDopiszDane.B;
      if (myCriterionB < 0L)
      {
        myCriterionB += myDopiszDane.X;
        aOdczytajDane.B += (sbyte)myIncB;
        myPdeltaB -= 1.0;
      }
      myCriterionC -= myDopiszDane.C;
      if (myCriterionC < 0L)
      {
        myCriterionC += myDopiszDane.X;
        aOdczytajDane.C += (sbyte)myIncC;
        myPdeltaC -= 1.0;
      }
      // The driving axis is gated by its own remaining count rather than an accumulator, so it
      // moves once per call until its count runs out. The other axes have no such gate.
      if (myPdeltaX > 0.0)
      {
        aOdczytajDane.X += (sbyte)myIncX;
        myPdeltaX -= 1.0;
      }
    }

    /// <summary>
    /// Same scheme as SetForXLongest with Y driving: the other five axes are compared against Y's
    /// magnitude, and Y steps last while it owes steps.
    /// </summary>
    void SetForYLongest(ref ReadData aOdczytajDane)
    {
      myCriterionX -= myDopiszDane.X;
      if (myCriterionX < 0L)
      {
        myCriterionX += myDopiszDane.Y;
        aOdczytajDane.X += (sbyte)myIncX;
        myPdeltaX -= 1.0;
      }
      myCriterionZ -= myDopiszDane.Z;
      if (myCriterionZ < 0L)
      {
        myCriterionZ += myDopiszDane.Y;
        aOdczytajDane.Z += (sbyte)myIncZ;
        myPdeltaZ -= 1.0;
      }
      myCriterionA -= myDopiszDane.A;
      if (myCriterionA < 0L)
      {
        myCriterionA += myDopiszDane.Y;
        aOdczytajDane.A += (sbyte)myIncA;
        myPdeltaA -= 1.0;
      }
      myCriterionB -= myDopiszDane.B;
      if (myCriterionB < 0L)
      {
        myCriterionB += myDopiszDane.Y;
        aOdczytajDane.B += (sbyte)myIncB;
        myPdeltaB -= 1.0;
      }
      myCriterionC -= myDopiszDane.C;
      if (myCriterionC < 0L)
      {
        myCriterionC += myDopiszDane.Y;
        aOdczytajDane.C += (sbyte)myIncC;
        myPdeltaC -= 1.0;
      }
      if (myPdeltaY > 0.0)
      {
        aOdczytajDane.Y += (sbyte)myIncY;
        myPdeltaY -= 1.0;
      }
    }

    /// <summary>
    /// Same scheme with Z driving; each other axis regains Z's magnitude after a step.
    /// </summary>
    void SetForZLongest(ref ReadData aOdczytajDane)
    {
      myCriterionX -= myDopiszDane.X;
      if (myCriterionX < 0L)
      {
        myCriterionX += myDopiszDane.Z;
        aOdczytajDane.X += (sbyte)myIncX;
        myPdeltaX -= 1.0;
      }
      myCriterionY -= myDopiszDane.Y;
      if (myCriterionY < 0L)
      {
        myCriterionY += myDopiszDane.Z;
        aOdczytajDane.Y += (sbyte)myIncY;
        myPdeltaY -= 1.0;
      }
      myCriterionA -= myDopiszDane.A;
      if (myCriterionA < 0L)
      {
        myCriterionA += myDopiszDane.Z;
        aOdczytajDane.A += (sbyte)myIncA;
        myPdeltaA -= 1.0;
      }
      myCriterionB -= myDopiszDane.B;
      if (myCriterionB < 0L)
      {
        myCriterionB += myDopiszDane.Z;
        aOdczytajDane.B += (sbyte)myIncB;
        myPdeltaB -= 1.0;
      }
      myCriterionC -= myDopiszDane.C;
      if (myCriterionC < 0L)
      {
        myCriterionC += myDopiszDane.Z;
        aOdczytajDane.C += (sbyte)myIncC;
        myPdeltaC -= 1.0;
      }
      if (myPdeltaZ > 0.0)
      {
        aOdczytajDane.Z += (sbyte)myIncZ;
        myPdeltaZ -= 1.0;
      }
    }

    /// <summary>
    /// Same scheme with A driving; X, Y, Z, B and C step against A's magnitude.
    /// </summary>
    void SetForALongest(ref ReadData aOdczytajDane)
    {
      myCriterionX -= myDopiszDane.X;
      if (myCriterionX < 0L)
      {
        myCriterionX += myDopiszDane.A;
        aOdczytajDane.X += (sbyte)myIncX;
        myPdeltaX -= 1.0;
      }
      myCriterionY -= myDopiszDane.Y;
      if (myCriterionY < 0L)
      {
        myCriterionY += myDopiszDane.A;
        aOdczytajDane.Y += (sbyte)myIncY;
        myPdeltaY -= 1.0;
      }
      myCriterionZ -= myDopiszDane.Z;
      if (myCriterionZ < 0L)
      {
        myCriterionZ += myDopiszDane.A;
        aOdczytajDane.Z += (sbyte)myIncZ;
        myPdeltaZ -= 1.0;
      }
      myCriterionB -= myDopiszDane.B;
      if (myCriterionB < 0L)
      {
        myCriterionB += myDopiszDane.A;
        aOdczytajDane.B += (sbyte)myIncB;
        myPdeltaB -= 1.0;
      }
      myCriterionC -= myDopiszDane.C;
      if (myCriterionC < 0L)
      {
        myCriterionC += myDopiszDane.A;
        aOdczytajDane.C += (sbyte)myIncC;
        myPdeltaC -= 1.0;
      }
      if (myPdeltaA > 0.0)
      {
        aOdczytajDane.A += (sbyte)myIncA;
        myPdeltaA -= 1.0;
      }
    }

    /// <summary>
    /// Same scheme with B driving; B itself moves only while its remaining count is positive.
    /// </summary>
    void SetForBLongest(ref ReadData aOdczytajDane)
    {
      myCriterionX -= myDopiszDane.X;
      if (myCriterionX < 0L)
      {
        myCriterionX += myDopiszDane.B;
        aOdczytajDane.X += (sbyte)myIncX;
        myPdeltaX -= 1.0;
      }
      myCriterionY -= myDopiszDane.Y;
      if (myCriterionY < 0L)
      {
        myCriterionY += myDopiszDane.B;
        aOdczytajDane.Y += (sbyte)myIncY;
        myPdeltaY -= 1.0;
      }
      myCriterionZ -= myDopiszDane.Z;
      if (myCriterionZ < 0L)
      {
        myCriterionZ += myDopiszDane.B;
        aOdczytajDane.Z += (sbyte)myIncZ;
        myPdeltaZ -= 1.0;
      }
      myCriterionA -= myDopiszDane.A;
      if (myCriterionA < 0L)
      {
        myCriterionA += myDopiszDane.B;
        aOdczytajDane.A += (sbyte)myIncA;
        myPdeltaA -= 1.0;
      }
      myCriterionC -= myDopiszDane.C;
      if (myCriterionC < 0L)
      {
        myCriterionC += myDopiszDane.B;
        aOdczytajDane.C += (sbyte)myIncC;
        myPdeltaC -= 1.0;
      }
      if (myPdeltaB > 0.0)
      {
        aOdczytajDane.B += (sbyte)myIncB;
        myPdeltaB -= 1.0;
      }
    }

    /// <summary>
    /// Same scheme with C driving; C moves last, once per call until its count runs out.
    /// </summary>
    void SetForCLongest(ref ReadData aOdczytajDane)
    {
      myCriterionX -= myDopiszDane.X;
      if (myCriterionX < 0L)
      {
        myCriterionX += myDopiszDane.C;
        aOdczytajDane.X += (sbyte)myIncX;
        myPdeltaX -= 1.0;
      }
      myCriterionY -= myDopiszDane.Y;
      if (myCriterionY < 0L)
      {
        myCriterionY += myDopiszDane.C;
        aOdczytajDane.Y += (sbyte)myIncY;
        myPdeltaY -= 1.0;
      }
      myCriterionZ -= myDopiszDane.Z;
      if (myCriterionZ < 0L)
      {
        myCriterionZ += myDopiszDane.C;
        aOdczytajDane.Z += (sbyte)myIncZ;
        myPdeltaZ -= 1.0;
      }
      myCriterionA -= myDopiszDane.A;
      if (myCriterionA < 0L)
      {
        myCriterionA += myDopiszDane.C;
        aOdczytajDane.A += (sbyte)myIncA;
        myPdeltaA -= 1.0;
      }
      myCriterionB -= myDopiszDane.B;
      if (myCriterionB < 0L)
      {
        myCriterionB += myDopiszDane.C;
        aOdczytajDane.B += (sbyte)myIncB;
        myPdeltaB -= 1.0;
      }
      if (myPdeltaC > 0.0)
      {
        aOdczytajDane.C += (sbyte)myIncC;
        myPdeltaC -= 1.0;
      }
    }


  }
}
