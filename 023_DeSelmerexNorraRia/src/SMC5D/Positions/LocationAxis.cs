/*
 * Builds the move that brings the machine to a target position by appending steps to a step list,
 * one sequence entry at a time and in list order. Each combined entry ("XYABC", "XYAB", "XYA")
 * copies the list's last step and overwrites only the enabled axes. The step's speed comes from
 * the first enabled axis in the order X, Y, A, B, C. Single-axis entries and "XY" go through the
 * list's own add calls. Unrecognised entries add nothing.
 */
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.CNC;
using System.Collections.Generic;

namespace De.Selmerex.NorraRia.SMC5D.Positions
{
  public class LocationAxis
  {
    /// <summary>
    /// Only state the class keeps; every speed a step gets is read from here.
    /// </summary>
    private SMCSettings mySettings;

    public LocationAxis(SMCSettings aSettings)
    {
      mySettings = aSettings;
    }

    /// <summary>
    /// Each sequence entry adds at most one step, so the entry order sets the order in which axes
    /// move.
    /// </summary>
    public void SetAxis(StepList aMove, Position aPosition, bool aX, bool aY, bool aA, bool aB, bool aC, List<string> aMoveAxisSequenceList)
    {
      for (int i = 0; i < aMoveAxisSequenceList.Count; i++)
      {
        switch (aMoveAxisSequenceList[i])
        {
          case "XYABC":
            // Copying the last step keeps disabled axes at their current values, so aMove must
            // already hold a step before a combined entry is reached.
            Step step = aMove.Last.GetCopy();
            if (aX)
            {
              step.X = (float)aPosition.X;
              step.Speed = mySettings.MaximumSpeedXY;
            }
            if (aY)
            {
              step.Y = (float)aPosition.Y;
              step.Speed = mySettings.MaximumSpeedXY;
            }
            if (aA)
            {
              step.A = (float)aPosition.A;
              // A only sets the speed when neither X nor Y moves. For example, with aA and aB set
              // and X, Y off, the speed is AxisA's, and B does not override it.
              if (!aX && !aY) step.Speed = mySettings.AxisA.MaximumSpeed;
            }
            if (aB)
            {
              step.B = (float)aPosition.B;
              if (!aX && !aY && !aA) step.Speed = mySettings.AxisB.MaximumSpeed;
            }
            if (aC)
            {
              step.C = (float)aPosition.C;
              if (!aX && !aY && !aA && !aB) step.Speed = mySettings.AxisC.MaximumSpeed;
            }
            // Added even when no flag is set, which repeats the last step.
            aMove.Add(step);
            break;
          case "XYAB":
            step = aMove.Last.GetCopy();
            if (aX)
            {
              step.X = (float)aPosition.X;
              step.Speed = mySettings.MaximumSpeedXY;
            }
            if (aY)
            {
              step.Y = (float)aPosition.Y;
              step.Speed = mySettings.MaximumSpeedXY;
            }
            if (aA)
            {
              step.A = (float)aPosition.A;
              if (!aX && !aY) step.Speed = mySettings.AxisA.MaximumSpeed;
            }
            if (aB)
            {
              step.B = (float)aPosition.B;
              if (!aX && !aY && !aA) step.Speed = mySettings.AxisB.MaximumSpeed;
            }
            aMove.Add(step);
            break;
          case "XYA":
            step = aMove.Last.GetCopy();
            if (aX)
            {
              step.X = (float)aPosition.X;
              step.Speed = mySettings.MaximumSpeedXY;
            }
            if (aY)
            {
              step.Y = (float)aPosition.Y;
              step.Speed = mySettings.MaximumSpeedXY;
            }
            if (aA)
            {
              step.A = (float)aPosition.A;
              if (!aX && !aY) step.Speed = mySettings.AxisA.MaximumSpeed;
            }
            aMove.Add(step);
            break;
          case "XY":
            // With only one of X or Y set, the per-axis speed is used here, not MaximumSpeedXY as
            // in the combined cases.
            if (aX && aY)
            {
              aMove.AddXY(aPosition.X, aPosition.Y, mySettings.MaximumSpeedXY);
            }
            else
            {
              if (aX)
                aMove.AddX(aPosition.X, mySettings.AxisX.MaximumSpeed);
              if (aY)
                aMove.AddY(aPosition.Y, mySettings.AxisY.MaximumSpeed);
            }
            break;
          case "X":
            // With aX false this entry adds no step.
            if (aX)
              aMove.AddX(aPosition.X, mySettings.AxisX.MaximumSpeed);
            break;
          case "Y":
            if (aY)
              aMove.AddY(aPosition.Y, mySettings.AxisY.MaximumSpeed);
            break;
          case "A":
            if (aA)
              aMove.AddA(aPosition.A, mySettings.AxisA.MaximumSpeed);
            break;
          case "B":
            if (aB)
              aMove.AddB(aPosition.B, mySettings.AxisB.MaximumSpeed);
            break;
          case "C":
            if (aC)
              aMove.AddC(aPosition.C, mySettings.AxisC.MaximumSpeed);
            break;
        }
      }
    }
  }
}
