/*
 * Adds vacuum-table outputs to machine steps according to the configured vacuum mode and builds
 * extra steps that carry or clear those outputs. Set is called once per step: it applies the
 * mode's outputs and compares the result with the previous output in myLastVacuumOutput. When the
 * step belongs to a different module than the vacuum module, Set restores the step and returns a
 * separate vacuum step instead. CreateTurnOffStep builds a step at the same position that clears
 * every configured vacuum output and resets the tracked areas. The area sets and the previous XY
 * position persist between calls, so steps must be passed in program order.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Settings;
using System;
using System.Collections.Generic;

namespace De.Selmerex.SMC5D.Core.Mill.Vacuum
{
    internal class VacuumCreator
    {
        private SMCSettings mySettings;
        /// <summary>
        /// Areas the Variable mode switched on for the previous step, used to switch off the ones
        /// no longer needed.
        /// </summary>
        private HashSet<VacuumArea> myCurrentlyActiveAreas = new HashSet<VacuumArea>();
        /// <summary>
        /// Areas the IfInArea mode has reached at some point; this list only grows until
        /// CreateTurnOffStep clears it.
        /// </summary>
        private List<VacuumArea> myUsedAreas = new List<VacuumArea>();
        /// <summary>
        /// Only X and Y are used, as the start of the segment tested against each area.
        /// </summary>
        private Step myLastStep;
        private Output myLastVacuumOutput;
        private Module myLastModule;

        public VacuumCreator(SMCSettings aSettings)
        {
            mySettings = aSettings;
        }

        public Step Set(Step aStep)
        {
            // With vacuum off or no step, null is returned; a step comes back only when a separate
            // vacuum step must be inserted.
            if (!mySettings.Vacuum.On || aStep == null)
            {
                return null;
            }

            // The module is read from the step's outputs before vacuum bits are added, and the
            // original outputs are saved so they can be restored.
            Module lastModule = GetActiveModule(aStep.Out);
            Output originalVacuumBits = aStep.Out;

            ApplyVacuumToStep(aStep);

            Output currentVacuumOutput = aStep.Out;

            bool vacuumOutputChanged = (currentVacuumOutput != myLastVacuumOutput);
            bool moduleChanged = (lastModule != mySettings.Vacuum.Mod);

            // With a changed output on a step whose module differs from the vacuum module, the
            // step gets its own outputs back and the vacuum bits go into a separate step for the
            // vacuum module.
            if (moduleChanged && vacuumOutputChanged)
            {
                aStep.Out = originalVacuumBits;
                myLastVacuumOutput = currentVacuumOutput;
                myLastModule = mySettings.Vacuum.Mod;

                return CreateVacuumStep(aStep, currentVacuumOutput);
            }
            else if (!moduleChanged && vacuumOutputChanged)
            {
                // On the vacuum module itself, the changed bits stay on the step and become the
                // new reference.
                myLastVacuumOutput = currentVacuumOutput;
                myLastModule = lastModule;
            }
            else if (!vacuumOutputChanged)
            {
                // With no change, the step keeps its original outputs, so a repeated vacuum state
                // adds no output change.
                aStep.Out = originalVacuumBits;
            }

            return null;
        }

        public Step CreateTurnOffStep(Step aReferenceStep)
        {
            if (!mySettings.Vacuum.On || aReferenceStep == null)
            {
                return null;
            }

            // Nothing is produced when no vacuum output is recorded and no area is active.
            if ((uint)myLastVacuumOutput == 0 && myCurrentlyActiveAreas.Count == 0)
            {
                return null;
            }

            Step turnOffStep = new Step();
            turnOffStep.X = aReferenceStep.X;
            turnOffStep.Y = aReferenceStep.Y;
            turnOffStep.Z = aReferenceStep.Z;
            turnOffStep.A = aReferenceStep.A;
            turnOffStep.B = aReferenceStep.B;
            turnOffStep.C = aReferenceStep.C;
            turnOffStep.Speed = 0;
            turnOffStep.SpindleSpeed = aReferenceStep.SpindleSpeed;
            turnOffStep.Down = aReferenceStep.Down;
            turnOffStep.Index = aReferenceStep.Index;
            turnOffStep.LineIndex = aReferenceStep.LineIndex;
            turnOffStep.ID = aReferenceStep.ID;
            turnOffStep.Tool = aReferenceStep.Tool;
            turnOffStep.Commands = aReferenceStep.Commands;
            turnOffStep.Wait = 0;

            // Only the low five bits of the reference outputs are kept; all other bits start
            // cleared before the vacuum outputs are switched off.
            uint preservedBits = (uint)aReferenceStep.Out & 0x0000001F;
            turnOffStep.Out = (Output)preservedBits;
            turnOffStep.SetOutModule(mySettings.Vacuum.Mod);

            TurnOffAllVacuumOutputs(turnOffStep);

            // Resetting the reference makes the next Set call compare against the default output
            // state.
            myLastVacuumOutput = Output.Default;

            return turnOffStep;
        }

        private void ApplyVacuumToStep(Step aStep)
        {
            // Any type not listed here leaves the step's outputs unchanged.
            switch (mySettings.Vacuum.VType)
            {
                case VacuumSettings.VacuumType.Variable:
                    SetVariable(aStep);
                    break;

                case VacuumSettings.VacuumType.IfInArea:
                    SetIfInArea(aStep);
                    break;

                case VacuumSettings.VacuumType.Permanently:
                    SetPermanently(aStep, mySettings.Vacuum.VacuumArea);
                    break;

                case VacuumSettings.VacuumType.PermanentlyIfInArea:
                    SetPermanentlyIfInArea(aStep);
                    break;
            }
        }

        private Step CreateVacuumStep(Step aStep, Output aVacuumOutput)
        {
            // An all-zero vacuum output yields no step, and Set then returns null.
            if ((uint)aVacuumOutput == 0)
            {
                return null;
            }

            Step vacuumStep = new Step
            {
                X = aStep.X,
                Y = aStep.Y,
                Z = aStep.Z,
                A = aStep.A,
                B = aStep.B,
                C = aStep.C,
                Speed = 0,
                SpindleSpeed = aStep.SpindleSpeed,
                Down = aStep.Down,
                Index = aStep.Index,
                LineIndex = aStep.LineIndex,
                ID = aStep.ID,
                Tool = aStep.Tool,
                Commands = aStep.Commands,
                Wait = 0
            };

            // Uses the same low-five-bit mask as CreateTurnOffStep, combined with the vacuum bits
            // by OR.
            uint preservedOutputBits = (uint)aStep.Out & 0x0000001F;
            uint vacuumOutputBits = (uint)aVacuumOutput;

            vacuumStep.Out = (Output)(preservedOutputBits | vacuumOutputBits);
            vacuumStep.SetOutModule(mySettings.Vacuum.Mod);

            return vacuumStep;
        }

        /// <summary>
        /// Checks the module flags from Mod1 to Mod5 and returns the first one set; a step with
        /// none of them falls back to SMC5DMod0InOut.
        /// </summary>
        private Module GetActiveModule(Output aOut)
        {
            if (ControlByte.IsOne((uint)Output.Mod1, (uint)aOut))
            {
                return Module.Mod1InOut;
            }
            else if (ControlByte.IsOne((uint)Output.Mod2, (uint)aOut))
            {
                return Module.Mod2InOut;
            }
            else if (ControlByte.IsOne((uint)Output.Mod3, (uint)aOut))
            {
                return Module.Mod3InOut;
            }
            else if (ControlByte.IsOne((uint)Output.Mod4, (uint)aOut))
            {
                return Module.Mod4InOut;
            }
            else if (ControlByte.IsOne((uint)Output.Mod5, (uint)aOut))
            {
                return Module.Mod5InOut;
            }
            else
            {
                return Module.SMC5DMod0InOut;
            }
        }

        #region Individual vacuum mode implementations

        /// <summary>
        /// An area is needed when the first step's point lies in it or, on later steps, when
        /// VacuumHelper.LineInArray reports the segment from the previous XY position to this step
        /// for that area. Needed areas are switched on, and areas active for the previous step but
        /// not needed now are switched off.
        /// </summary>
        private void SetVariable(Step aStep)
        {
            HashSet<VacuumArea> areasNeeded = new HashSet<VacuumArea>();

            foreach (VacuumArea area in mySettings.Vacuum.VacuumArea)
            {
                bool needsVacuum = false;

                if (myLastStep == null)
                {
                    needsVacuum = IsPointInArea(aStep.X, aStep.Y, area);
                }
                else
                {
                    needsVacuum = VacuumHelper.LineInArray(myLastStep, aStep, area);
                }

                if (needsVacuum)
                {
                    areasNeeded.Add(area);
                }
            }

            foreach (VacuumArea area in areasNeeded)
            {
                aStep.SetOut(area.Output, true);
            }

            foreach (VacuumArea area in myCurrentlyActiveAreas)
            {
                if (!areasNeeded.Contains(area))
                {
                    aStep.SetOut(area.Output, false);
                }
            }

            // The new set replaces the old one, so the next step switches off only what this step
            // used.
            myCurrentlyActiveAreas = areasNeeded;

            if (myLastStep == null)
            {
                myLastStep = new Step();
            }
            myLastStep.X = aStep.X;
            myLastStep.Y = aStep.Y;
        }

        /// <summary>
        /// Areas reached once stay on for all later steps: they are set again first, and then only
        /// areas not yet reached are tested and added.
        /// </summary>
        private void SetIfInArea(Step aStep)
        {
            foreach (VacuumArea area in myUsedAreas)
            {
                aStep.SetOut(area.Output, true);
            }

            foreach (VacuumArea area in mySettings.Vacuum.VacuumArea)
            {
                if (!myUsedAreas.Contains(area))
                {
                    bool needsVacuum = false;

                    if (myLastStep == null)
                    {
                        needsVacuum = IsPointInArea(aStep.X, aStep.Y, area);
                    }
                    else
                    {
                        needsVacuum = VacuumHelper.LineInArray(myLastStep, aStep, area);
                    }

                    if (needsVacuum)
                    {
                        aStep.SetOut(area.Output, true);
                        myUsedAreas.Add(area);
                    }
                }
            }

            if (myLastStep == null)
            {
                myLastStep = new Step();
            }
            myLastStep.X = aStep.X;
            myLastStep.Y = aStep.Y;
        }

        private void SetPermanentlyIfInArea(Step aStep)
        {
            // Invert switches to the VacuumAreaDrawingNotUsed list.
            var areaList = mySettings.Vacuum.Invert ? mySettings.Vacuum.VacuumAreaDrawingNotUsed : mySettings.Vacuum.VacuumAreaDrawing;

            if (areaList != null)
            {
                foreach (VacuumArea area in areaList)
                {
                    aStep.SetOut(area.Output, true);
                }
            }

            if (myLastStep == null)
            {
                myLastStep = new Step();
            }
            myLastStep.X = aStep.X;
            myLastStep.Y = aStep.Y;
        }

        /// <summary>
        /// A null list leaves the step unchanged.
        /// </summary>
        private void SetPermanently(Step aStep, List<VacuumArea> aVacuumAreaList)
        {
            if (aVacuumAreaList == null)
            {
                return;
            }

            foreach (VacuumArea area in aVacuumAreaList)
            {
                aStep.SetOut(area.Output, true);
            }
        }

        #endregion Individual vacuum mode implementations

        #region Helper methods

        /// <summary>
        /// Bounds are inclusive with a tolerance of 0.001, the decimal built from 1 with scale 3.
        /// Example: with XStart 10, a point at x = 9.9995 still counts as inside, but 9.998 does
        /// not.
        /// </summary>
        private bool IsPointInArea(double aX, double aY, VacuumArea aArea)
        {
            decimal x = (decimal)aX;
            decimal y = (decimal)aY;
            decimal epsilon = new decimal(1, 0, 0, false, 3);

            return aArea.XStart - epsilon <= x && aArea.YStart - epsilon <= y &&
                   aArea.XEnd + epsilon >= x && aArea.YEnd + epsilon >= y;
        }

        /// <summary>
        /// Clears the outputs of all three configured area lists, which covers the lists every mode
        /// draws from, and empties both tracking sets.
        /// </summary>
        private void TurnOffAllVacuumOutputs(Step aStep)
        {
            if (mySettings.Vacuum.VacuumArea != null)
            {
                foreach (VacuumArea area in mySettings.Vacuum.VacuumArea)
                {
                    aStep.SetOut(area.Output, false);
                }
            }

            if (mySettings.Vacuum.VacuumAreaDrawing != null)
            {
                foreach (VacuumArea area in mySettings.Vacuum.VacuumAreaDrawing)
                {
                    aStep.SetOut(area.Output, false);
                }
            }

            if (mySettings.Vacuum.VacuumAreaDrawingNotUsed != null)
            {
                foreach (VacuumArea area in mySettings.Vacuum.VacuumAreaDrawingNotUsed)
                {
                    aStep.SetOut(area.Output, false);
                }
            }

            myCurrentlyActiveAreas.Clear();
            myUsedAreas.Clear();
        }

        #endregion Helper methods
    }
}
