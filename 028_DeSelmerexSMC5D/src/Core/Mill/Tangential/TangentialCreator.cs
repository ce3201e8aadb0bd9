/*
 * Turns a list of machine steps into a tangential-knife program: for each flagged step it computes
 * the blade angle from the XY movement and stores it in A. Create loads the steps, either from a
 * file through StepReader or from a list given to the constructor, and runs Loop over them. For a
 * file source it then writes the result to a temporary '$' file that replaces the original, and it
 * can also log G-code. Loop compares each new angle with the previous one in myLastAlpha. Large
 * turns while cutting insert a lift, rotate and re-plunge sequence or re-angle the steps since the
 * last lift, and other turns above a second threshold insert an in-place rotation step. Relay
 * outputs and waits are set along the way, with relay state carried across steps in a local flag
 * and in a field.
 */
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Basics;
using System.IO;
using System;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Core.Mill.Tangential
{
    internal class TangentialCreator : ATangential
    {
        /// <summary>
        /// Holds the same settings object that is also handed to the base constructor.
        /// </summary>
        private SMCSettings mySettings;
        /// <summary>
        /// Path of the step file; with the list constructor it stays null, and Init and SetFinish
        /// then do no file work.
        /// </summary>
        private string myStepFile;
        private const char C_AddExt = '$';
        /// <summary>
        /// Angle in radians of the previously processed step, seeded by the caller so the first
        /// turn is measured against the tool's current angle.
        /// </summary>
        private float myLastAlpha;
        private StepReader myStepReader;
        private StepWriter myStepWriter;
        private List<Step> myStepList = new List<Step>();
        /// <summary>
        /// Loop compares its LastPDIndex and LastPUIndex to detect a down step that directly
        /// follows an up step.
        /// </summary>
        private TangentialIndex myTangentialIndex = new TangentialIndex();
        /// <summary>
        /// Relay state for the per-tool relays, kept as a field so it persists across every
        /// SetTangentialRelayForTool call, including calls on inserted steps.
        /// </summary>
        private bool myDown2 = false;

        public TangentialCreator(SMCSettings aSettings, string aStepFile, float aLastAlpha)
            : base(aSettings)
        {
            mySettings = aSettings;
            myStepFile = aStepFile;
            myLastAlpha = aLastAlpha;
        }

        /// <summary>
        /// Works on the given list in place; no file is read or written, so the caller sees the
        /// changes through its own list reference.
        /// </summary>
        public TangentialCreator(SMCSettings aSettings, List<Step> aStepList, float aLastAlpha)
            : base(aSettings)
        {
            mySettings = aSettings;
            myStepList = aStepList;
            myLastAlpha = aLastAlpha;
        }

        /// <summary>
        /// Loop and SetFinish run only when at least one step is present, so an empty list leaves
        /// everything untouched.
        /// </summary>
        public void Create()
        {
            Init();
            if (myStepList.Count > 0)
            {
                Loop();
                SetFinish();
            }
        }

        #region methods

        private void Loop()
        {

            // Tracks the main relay state so that a Wait is added only on the step where it
            // switches between down and up.
            bool down = false;
            double delta;
            // Both thresholds are configured in degrees and converted to radians so they compare
            // directly with the computed angles.
            float min = (float)Radian((double)mySettings.AxisA.Tangential.RotateAngle);
            float max = (float)Radian((double)mySettings.AxisA.Tangential.RotateAngleTo);

            Step last = myStepList[0];
            Step lastUp = null;
            // Starts at 1 because each angle needs the previous flagged step, which is held in
            // last.
            for (int i = 1; i < myStepList.Count; i++)
            {
                Step ist = myStepList[i];
                // Only steps carrying this command get an angle, relay handling or insertions;
                // other steps are skipped and never become last.
                if (ControlByte.IsOne((ushort)ControlByte.Command.PreventAxisValueFromBeingIgnored, ist.Commands))
                {
                    myTangentialIndex.SetIndex(ist, i);

                    if (mySettings.TangentialGlobal.TangentialRelay.On)
                    {
                        if (ist.Down)
                        {
                            ist.SetOut(mySettings.TangentialGlobal.TangentialRelay.Output, true);
                            if (!down)
                            {
                                ist.Wait = mySettings.TangentialGlobal.TangentialRelay.Wait;
                                down = ist.Down;
                            }
                        }
                        else
                        {
                            ist.SetOut(mySettings.TangentialGlobal.TangentialRelay.Output, false);
                            if (down)
                            {
                                ist.Wait = mySettings.TangentialGlobal.TangentialRelay.Wait;
                                down = ist.Down;
                            }
                        }
                    }

                    SetTangentialRelayForTool(ist);

                    //Berechne den neuen Winkel
                    float alphatend;
                    if (mySettings.AxisA.Tangential.DoubleEdged)
                    {
                        alphatend = (float)GetAlphaTangDoubleEdged(last, ist); //Kontur an Spitze ausgerichtet
                    }
                    else
                    {
                        alphatend = (float)GetAlphaTangSingleEdged(last, ist); //Kontur an Spitze ausgerichtet
                    }

                    ist.A = alphatend;

                    if (myLastAlpha != alphatend)
                    {
                        delta = alphatend - myLastAlpha;

                        double doubleEdedRad;

                        // Double-edged blades repeat every π and single-edged blades every 2π, so
                        // the difference is folded into half a period either side. Example,
                        // single-edged: previous 0.1 and new 6.2 give delta 6.1, which exceeds π
                        // and becomes 6.1 − 2π ≈ −0.18.
                        if (mySettings.AxisA.Tangential.DoubleEdged)
                        {
                            doubleEdedRad = Math.PI;
                        }
                        else
                        {
                            doubleEdedRad = Math.PI * 2;
                        }

                        //Bei negativen Winkeln einer auf 2 Seite   
                        if (delta < 0 && Math.Abs(delta) > doubleEdedRad / 2)
                        {
                            delta = doubleEdedRad - Math.Abs(delta);
                        }
                        else if (delta > doubleEdedRad / 2)
                        {
                            delta = Math.Abs(delta) - doubleEdedRad;
                        }

                        // A turn counts as large when its size exceeds min and, for a double-edged
                        // blade, when it is also more than min away from a half-turn. A turn of
                        // nearly π leaves a symmetric blade almost where it was. A down step
                        // directly after the last up step also enters this branch.
                        if ((Math.Abs((float)delta) > min
                                && ((float)(Math.PI - Math.Abs(delta)) > min || !mySettings.AxisA.Tangential.DoubleEdged))
                            || (myTangentialIndex.LastPDIndex - 1 == myTangentialIndex.LastPUIndex)
                        )
                        { // oberhalb von minimalem tangentialem Winkelversatz und oberhalb von 180 Grad - minimalem tangentialen Winkelversatz

                            if (ist.Down)
                            {
                                // When cutting starts straight after a lift, the steps from the
                                // lift up to the one before this step get the new angle, so the
                                // blade turns before it goes down.
                                if (myTangentialIndex.LastPDIndex - 1 == myTangentialIndex.LastPUIndex)
                                {
                                    SetAlphaTang(myTangentialIndex.LastPUIndex, i, alphatend);
                                }
                                else    // add info -> high dynamic rotation goes wrong
                                {       // dass nur im 'down' eingefügt wird bedeutet, dass die Startsequenz nicht in diese Area fällt
                                        // -> darum muss es bei jedem Schritt, der in voller Zustellung geht, eine Tangentialsequenz eingefügt werden, damit der Wert von Alpha in jedem Schritt mit voller Zustellung berechnet wird
                                    if (i > 0)
                                    {
                                        // The index grows by the returned 2 plus the loop
                                        // increment, landing on i + 3, where the current step sits
                                        // after the three insertions.
                                        i = i + InsertTangSeq(i, alphatend, lastUp);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A smaller turn while cutting that still exceeds max gets one copied
                            // step that rotates in place before the move. The post-increment
                            // passes the old index and leaves i on the current step.
                            if (ist.Down
                                && ((float)Math.Abs(delta) > max)
                                && ((float)(Math.PI - Math.Abs(delta)) > max)
                                )
                            {
                                InsertStep(last, alphatend, i++); // 1 Schritt eingefügt, Index um 1 hochsetzen
                            }
                        }
                    }

                    // Updated for every flagged step, so the next delta is measured from the angle
                    // just assigned.
                    myLastAlpha = alphatend;
                    last = ist;

                    // Remembers the latest up step so that inserted sequences can copy its outputs
                    // through SetOutBytes.
                    if (!ist.Down)
                    {
                        lastUp = ist;
                    }
                }
            }
        }

        /// <summary>
        /// Applies every per-tool relay entry whose tool matches the step: it sets the module,
        /// makes the output follow Down, and adds Wait only when myDown2 shows a switch. When
        /// several entries match, each is applied, and they all share the one myDown2 flag.
        /// </summary>
        private void SetTangentialRelayForTool(Step aStep)
        {
            for (int toolChangeRelayIndex = 0; toolChangeRelayIndex < mySettings.TangentialGlobal.TangentialRelayForTool.Count; toolChangeRelayIndex++)
            {
                if (aStep.Tool == mySettings.TangentialGlobal.TangentialRelayForTool[toolChangeRelayIndex].Tool)
                {
                    aStep.SetOutModule(mySettings.TangentialGlobal.Module);
                    if (aStep.Down)
                    {
                        aStep.SetOut(mySettings.TangentialGlobal.TangentialRelayForTool[toolChangeRelayIndex].Output, true);
                        if (!myDown2)
                        {
                            aStep.Wait = mySettings.TangentialGlobal.TangentialRelayForTool[toolChangeRelayIndex].Wait;
                            myDown2 = aStep.Down;
                        }
                    }
                    else
                    {
                        aStep.SetOut(mySettings.TangentialGlobal.TangentialRelayForTool[toolChangeRelayIndex].Output, false);
                        if (myDown2)
                        {
                            aStep.Wait = mySettings.TangentialGlobal.TangentialRelayForTool[toolChangeRelayIndex].Wait;
                            myDown2 = aStep.Down;
                        }
                    }
                }
            }
        }

        private void Init()
        {
            // The record count is the file length divided by the fixed record size; for example,
            // if Step.Length were 48, a 4800-byte file would give 100 steps.
            if (myStepFile != null && myStepFile.Length > 0)
            {
                myStepReader = new StepReader(myStepFile);
                // Output goes to a separate file named with '$' appended, so the original file is
                // only read while the steps are processed.
                myStepWriter = new StepWriter(myStepFile + C_AddExt);
                myStepList = myStepReader.Read((int)(myStepReader.Info.Length / Step.Length));
            }
        }

        private void SetFinish()
        {
            if (myStepFile != null && myStepFile.Length > 0)
            {
                if (myStepList.Count > 0)
                {
                    myStepWriter.Write(myStepList);
                }

                // The optional G-code log writes rapid G00 moves for up steps and feed G01 moves
                // for down steps, with every value rounded to three decimals.
                if (mySettings.TangentialGlobal.GCode)
                {
                    int Exp = 3;
                    Log myLog = new Log(myStepFile + "Gcode", Log.LogLevel.NoneLevelAndTime, false);
                    myLog.Write("T1 M03");
                    foreach (Step item in myStepList)
                    {
                        // A holds radians, as produced by the angle methods, and this factor
                        // (180/π) converts it to degrees for the G-code line.
                        double a = item.A * 57.29577951308232;
                        if (item.Down)
                        {
                            // Replacing commas with periods keeps decimal points in the output
                            // even when the current culture formats numbers with a comma.
                            myLog.Write(("G01 X" + Math.Round(item.X, Exp) + " Y" + Math.Round(item.Y, Exp) + " Z" + Math.Round(item.Z, Exp) + " A" + Math.Round(a, Exp)).Replace(',', '.'));
                        }
                        else
                        {
                            myLog.Write(("G00 X" + Math.Round(item.X, Exp) + " Y" + Math.Round(item.Y, Exp) + " Z" + Math.Round(item.Z, Exp) + " A" + Math.Round(a, Exp)).Replace(',', '.'));
                        }
                    }
                    myLog.Write("M30");
                    myLog.Close();
                }

                // Both streams are closed before the original file is deleted and the temporary
                // file is renamed in its place.
                myStepWriter.Close();
                myStepReader.Close();
                if (File.Exists(myStepFile + C_AddExt))
                {
                    File.Delete(myStepFile);
                    File.Move(myStepFile + C_AddExt, myStepFile);
                }
                // The list is released and a collection forced, so a large step list does not stay
                // in memory after processing.
                myStepList.Clear();
                myStepList = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// Inserts a copy of the previous step that changes only the angle and the speed, set to
        /// the A-axis maximum, so the blade rotates in place before moving to the next point.
        /// </summary>
        private void InsertStep(Step aLast, float aAlpha, int aIndex)
        {
            Step two = aLast.GetCopy();
            two.A = aAlpha;// inclusive 180 Grad einstellen
            two.Speed = mySettings.AxisA.MaximumSpeed;
            myStepList.Insert(aIndex, two);
        }

        /// <summary>
        /// Inserts three up steps before aIndex, each copied from the step just before it: a lift
        /// at the old angle, a rotation to the new angle while lifted, and a last step at the new
        /// angle. The copy source stays at aIndex − 1 for all three because every insertion lands
        /// at or after aIndex.
        /// </summary>
        private int InsertTangSeq(int aIndex, float aAlphaTang, Step aLastPU)
        {
            //zurückziehen auf den zuletzt geplanten Winkel
            Step one = myStepList[aIndex - 1].GetCopy();
            one.Down = false;
            one.A = myLastAlpha;
            // SetUp writes the configured up value into whichever axis the copied commands select.
            SetUp(one);
            SetOutBytes(one, aLastPU);
            if (mySettings.AxisA.Tangential.UseSpeed)
            {
                one.Speed = (double)mySettings.AxisA.Tangential.SpeedOfZ;
            }
            else
            {
                one.Speed = mySettings.AxisZ.MaximumSpeed;
            }

            // With the main relay on, the lift switches its output off and waits before the
            // rotation.
            if (mySettings.TangentialGlobal.TangentialRelay.On)
            {
                one.SetOut(mySettings.TangentialGlobal.TangentialRelay.Output, false);
                one.Wait = mySettings.TangentialGlobal.TangentialRelay.Wait;
            }

            SetTangentialRelayForTool(one);

            myStepList.Insert(aIndex, one);

            //Drehen um die Kontur auf den neuen Winkel zu stellen 
            Step two = myStepList[aIndex - 1].GetCopy();
            two.Down = false;
            two.A = aAlphaTang;
            SetUp(two);
            SetOutBytes(two, aLastPU);
            if (mySettings.AxisA.Tangential.UseSpeed)
            {
                two.Speed = (double)mySettings.AxisA.Tangential.SpeedZ;
            }
            else
            {
                two.Speed = mySettings.AxisZ.MaximumSpeed;
            }

            if (mySettings.TangentialGlobal.TangentialRelay.On)
            {
                two.SetOut(mySettings.TangentialGlobal.TangentialRelay.Output, false);
            }

            SetTangentialRelayForTool(two);

            myStepList.Insert(aIndex + 1, two);

            //Vorschub werkstückeinwärts zur Kontur:
            Step three = myStepList[aIndex - 1].GetCopy();
            three.Down = false;
            three.A = aAlphaTang;
            if (mySettings.AxisA.Tangential.UseSpeed)
            {
                three.Speed = (double)mySettings.AxisA.Tangential.SpeedZ;
            }
            else
            {
                three.Speed = mySettings.AxisZ.MaximumSpeed;
            }
            SetOutBytes(three, aLastPU);

            SetTangentialRelayForTool(three);

            myStepList.Insert(aIndex + 2, three);

            // three is already in the list, so setting Wait on the object after insertion still
            // changes the inserted step.
            if (mySettings.TangentialGlobal.TangentialRelay.On)
            {
                three.Wait = mySettings.TangentialGlobal.TangentialRelay.Wait;
            }

            return 2;
        }

        /// <summary>
        /// Turns on, in the new step, the outputs that were set in the last up step; when no up
        /// step has been seen yet, nothing changes.
        /// </summary>
        private void SetOutBytes(Step aNew, Step aLastPU)
        {
            if (aLastPU != null)
            {
                aNew.SetOut(aLastPU.Out, true);
            }
        }

        /// <summary>
        /// The end index is exclusive, so Loop's current index is left out and only the steps from
        /// the last up step onward get the angle.
        /// </summary>
        private void SetAlphaTang(int aStartIndex, int aEndIndex, float aAlphaTang)
        {
            for (int i = aStartIndex; i < aEndIndex; i++)
            {
                myStepList[i].A = aAlphaTang;
            }
        }

        private double Radian(double aAngle)
        {
            const double C_RadPerGrad = Math.PI / 180;
            return aAngle * C_RadPerGrad;
        }

        /// <summary>
        /// Returns the movement direction in radians so that a move and its exact reverse give the
        /// same value. dx becomes |Δx| divided by the segment length, so Acos gives a reference
        /// angle from 0 to π/2, which the quadrant tests add to or subtract from 2π. Example: (0,0)
        /// to (1,1) and (0,0) to (−1,−1) both give 2π + π/4. A zero-length move keeps the previous
        /// angle.
        /// </summary>
        private double GetAlphaTangDoubleEdged(Step aLast, Step aNext)
        {
            double dx = Math.Pow(aLast.X - aNext.X, 2) + Math.Pow(aLast.Y - aNext.Y, 2);
            if (dx == 0) return myLastAlpha;

            dx = Math.Abs(aLast.X - aNext.X) / Math.Sqrt(dx);

            // Round off error
            if (dx > 1)
            {
                dx = 1;
            }

            double myalpha = Math.Acos(dx);
            if (aLast.X <= aNext.X && aLast.Y < aNext.Y)
            {
                myalpha = (2.0 * Math.PI) + myalpha;
                return myalpha;
            }

            if (aLast.X > aNext.X && aLast.Y <= aNext.Y)
            {
                myalpha = (2.0 * Math.PI) - myalpha;
                return myalpha;
            }

            if (aLast.X >= aNext.X && aLast.Y > aNext.Y)
            {
                myalpha = (2.0 * Math.PI) + myalpha;
                return myalpha;
            }

            if (aLast.X < aNext.X && aLast.Y >= aNext.Y)
            {
                myalpha = (2.0 * Math.PI) - myalpha;
            }

            return myalpha;
        }

        /// <summary>
        /// Returns the full movement direction in radians from the same reference angle. Example:
        /// from (0,0) to (1,1) the reference is π/4 and no test matches, so the result is π/4.
        /// Toward (−1,1) it is π − π/4, toward (−1,−1) π + π/4 and toward (1,−1) 2π − π/4. A pure
        /// +X move gives 2π rather than 0, and a zero-length move keeps the previous angle.
        /// </summary>
        private double GetAlphaTangSingleEdged(Step aLast, Step aNext)
        {
            double dx = Math.Pow(aLast.X - aNext.X, 2) + Math.Pow(aLast.Y - aNext.Y, 2);
            if (dx == 0) return myLastAlpha;

            dx = Math.Abs(aLast.X - aNext.X) / Math.Sqrt(dx);

            // Round off error
            if (dx > 1)
            {
                dx = 1;
            }

            double myalpha = Math.Acos(dx);
            if (aLast.X > aNext.X && aLast.Y <= aNext.Y)
            {
                myalpha = Math.PI - myalpha;
                return myalpha;
            }

            if (aLast.X >= aNext.X && aLast.Y > aNext.Y)
            {
                myalpha = Math.PI + myalpha;
                return myalpha;
            }

            if (aLast.X < aNext.X && aLast.Y >= aNext.Y)
            {
                myalpha = (2.0 * Math.PI) - myalpha;
            }

            return myalpha;
        }

        #endregion methods
    }
}
