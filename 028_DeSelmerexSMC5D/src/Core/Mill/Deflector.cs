/*
 * Redirects motion from the X or Y axis onto the A axis. Each step is taken through GetCopy, its X
 * or Y value is moved into A, and that axis is pinned to the begin step's coordinate. Speed is
 * capped at the A axis maximum from the settings. The list overloads return a new list in the same
 * order, or an empty one for empty input.
 */
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Settings;
using System.Collections.Generic;

namespace De.Selmerex.SMC5D.Core.Mill
{
    class Deflector
    {
        public Deflector(Step aBegin, SMCSettings aSettings)
        {
            myBegin = aBegin;
            mySMCSettings = aSettings;
        }

        public List<Step> GetXtoA(List<Step> aStepList)
        {
            List<Step> NewStepList = new List<Step>(aStepList.Count);
            if (aStepList.Count > 0)
            {
                for (int i = 0; i < aStepList.Count; i++)
                {
                    // Every step gets the same fixed X from myBegin, so only A changes along the
                    // converted path.
                    Step aStep = aStepList[i].GetCopy();

                    aStep.A = aStep.X;
                    aStep.X = myBegin.X;

                    if (aStep.Speed > mySMCSettings.AxisA.MaximumSpeed)
                    {
                        aStep.Speed = mySMCSettings.AxisA.MaximumSpeed;
                    }

                    NewStepList.Add(aStep);
                }
            }
            return NewStepList;
        }

        public Step GetXtoA(Step aStep)
        {
            if (aStep != null)
            {
                Step NewStep = aStep.GetCopy();

                NewStep.A = NewStep.X;
                NewStep.X = myBegin.X;

                if (NewStep.Speed > mySMCSettings.AxisA.MaximumSpeed)
                {
                    NewStep.Speed = mySMCSettings.AxisA.MaximumSpeed;
                }

                return NewStep;
            }
            // A null step is passed back unchanged as null.
            return aStep;
        }

        public List<Step> GetYtoA(List<Step> aStepList)
        {
            List<Step> NewStepList = new List<Step>(aStepList.Count);
            if (aStepList.Count > 0)
            {
                for (int i = 0; i < aStepList.Count; i++)
                {
                    Step aStep = aStepList[i].GetCopy();

                    aStep.A = aStep.Y;
                    aStep.Y = myBegin.Y;

                    if (aStep.Speed > mySMCSettings.AxisA.MaximumSpeed)
                    {
                        aStep.Speed = mySMCSettings.AxisA.MaximumSpeed;
                    }

                    NewStepList.Add(aStep);
                }
            }
            return NewStepList;
        }

        public Step GetYtoA(Step aStep)
        {
            if (aStep != null)
            {
                Step NewStep = aStep.GetCopy();
                NewStep.A = NewStep.Y;
                NewStep.Y = myBegin.Y;

                if (NewStep.Speed > mySMCSettings.AxisA.MaximumSpeed)
                {
                    NewStep.Speed = mySMCSettings.AxisA.MaximumSpeed;
                }

                return NewStep;
            }
            return aStep;
        }

        /// <summary>
        /// Supplies the fixed X and Y coordinates that replace the redirected axis in every output
        /// step.
        /// </summary>
        private Step myBegin;
        SMCSettings mySMCSettings;
    }
}
