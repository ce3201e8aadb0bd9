/*
 * Builds the opening motion steps that a StepWriter emits before the program itself, in two
 * variants. SetStartLine writes the start step at the Z axis maximum speed. SetPauseStartLine runs
 * only while the document's pause is active: it can write a spindle run-up step, then lifts Z to a
 * set height, then moves to either a configured exact pause point or the start of the first
 * polygon for the given tool. Both methods change the single myStep held by the instance, so
 * coordinates, speed, outputs and spindle speed set for one write carry into the next. The private
 * GetOffset helpers give per-tool offsets that are subtracted from the converted polygon
 * coordinates.
 */
using De.Selmerex.NorraRia.Document;
using De.Selmerex.Utility.CNC;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.NorraRia.SMC5D.Agregat;
using De.Selmerex.NorraRia.SMC5D.Steps.General;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.SMC5D.Steps
{
    public class Begin34D
    {
        /// <summary>
        /// Sentinel that marks an axis value as absent; polygon coordinates, pause position
        /// components and step axes equal to it are left untouched or get no offset.
        /// </summary>
        private const float NotSet = -1e+30f;

        NorraRiaDoc myDocument;
        /// <summary>
        /// Working step shared by all methods; the constructor replaces this initial instance with
        /// the caller's start step, and each write sends the step's current state.
        /// </summary>
        De.Selmerex.SMC5D.Move.Step myStep = new De.Selmerex.SMC5D.Move.Step();
        NorraRiaApp myParent;
        /// <summary>
        /// Machine zero; only its Z is read, as the base of the lift height after a pause.
        /// </summary>
        Utility.CNC.Position myZeroPosition;

        /// <summary>
        /// Schritte lesen
        /// </summary>
        public Begin34D(NorraRiaApp aParent, De.Selmerex.SMC5D.Move.Step aStartStep, Utility.CNC.Position aZeroPosition)
        {
            myParent = aParent;
            myDocument = aParent.Document;
            myZeroPosition = aZeroPosition;
            myStep = aStartStep;
        }

        /// <summary>
        /// vor allem anderen erzeugen !!!
        /// </summary>
        public void SetStartLine(StepWriter aStepWriter, PolygonList aPolygonList, int aIndex, byte aTxx)
        {
            // The start step travels at the Z axis maximum speed, and the casts pass the setting
            // through float precision before it is stored as a double.
            myStep.Speed = (double)(float)myDocument.Settings.SMC.AxisZ.MaximumSpeed;
            aStepWriter.Write(myStep);
        }

        /// <summary>
        /// vor allem anderen erzeugen !!!
        /// </summary>
        public bool SetPauseStartLine(StepWriter aStepWriter, PolygonList aPolygonList, int aIndex, byte aTxx)
        {
            // Unless the document's pause is active, nothing is written and false is returned.
            if (myDocument.Pause.Execute)
            {                
                Polygon myPolygon = null;
                Access myAccess = new Access(myDocument);
                // A start index of 0 counts as no start and leaves myPolygon null; a null polygon
                // turns off the spindle step, the move to the first shape and the true result.
                int myStart = myAccess.GetStart(aPolygonList, aIndex, aTxx);
                if (myStart != 0) 
                { 
                    myPolygon = Access.GetPolygon(aPolygonList, myStart);
                }

                // Spindelstart länger als die angegebene Zeit
                if (myDocument.Settings.FileType.DinProperties.SpindleAccelerationTime > 0 && myPolygon != null)
                {
                    // The spindle run-up is built on a copy, so its Wait does not stay on myStep
                    // for later writes; the spindle speed and outputs are copied to myStep by
                    // hand.
                    De.Selmerex.SMC5D.Move.Step mySpindleStep = myStep.GetCopy();

                    // Tool numbers above SpindleAccelerationTimeFromTxx use the separate wait
                    // value unless that threshold is -1. For example, threshold 3 with aTxx 5
                    // waits FromTxxValue, while aTxx 3 waits SpindleAccelerationTime; either value
                    // is truncated to int.
                    if (
                        myDocument.Settings.FileType.DinProperties.SpindleAccelerationTimeFromTxx != -1 &&
                        aTxx > myDocument.Settings.FileType.DinProperties.SpindleAccelerationTimeFromTxx)
                    {
                        mySpindleStep.Wait =
                            (int)myDocument.Settings.FileType.DinProperties.SpindleAccelerationTimeFromTxxValue;
                    }
                    else
                    {
                        mySpindleStep.Wait = (int)myDocument.Settings.FileType.DinProperties.SpindleAccelerationTime;
                    }

                    if (myPolygon != null && myDocument.Settings.MotorLevel.On)
                    {
                        // Motor level sets the output on the spindle step from the first polygon's
                        // spindle speed, and the resulting speed is copied back so the following
                        // steps keep it.
                        myDocument.Settings.MotorLevel.SetMotorLevelOutByteAD0(
                            mySpindleStep,
                            myDocument.Settings.MotorLevel.GetLevel(
                                myPolygon.SpindleSpeed, 0));

                        myStep.SpindleSpeed = mySpindleStep.SpindleSpeed;
                    }

                    // A spindle speed of zero falls back to 255, the byte maximum, on both steps.
                    if (myStep.SpindleSpeed == 0.0)
                    {
                        mySpindleStep.SpindleSpeed = (double)byte.MaxValue;
                        myStep.SpindleSpeed = (double)byte.MaxValue;
                    }

                    // The spindle output bit is ORed into both steps only when the first polygon
                    // commands the spindle on and the bit is not yet set; other output bits stay
                    // as they were.
                    if (BitNr.IsOne((uint)Commands.SpindleOn, myPolygon.Commands) &&
                        !ControlByte.IsOne(myDocument.Settings.SMC.Spindle, myStep.Out))
                    {
                        mySpindleStep.Out =
                            (Output)BitNr.Or((uint)myDocument.Settings.SMC.Spindle, (uint)myStep.Out);
                        myStep.Out = (Output)BitNr.Or((uint)myDocument.Settings.SMC.Spindle, (uint)myStep.Out);
                    }
                    aStepWriter.Write(mySpindleStep);
                }

                // Pause über Maß
                if (myStep.Z < myZeroPosition.Z + myDocument.Settings.SMC.HeightSensor.Hill &&
                    !myDocument.Settings.NotPUafterPause)
                {
                    // If Z is less than zero Z plus the height sensor's Hill and NotPUafterPause
                    // is off, Z is raised to exactly that height and written before any XY move.
                    // For example, zero Z 0, Hill 10 and Z 4 give a step at Z 10.
                    myStep.Z = myZeroPosition.Z + myDocument.Settings.SMC.HeightSensor.Hill;
                    aStepWriter.Write(myStep);
                }

                // anfahren auf exakten Pausepunkt
                if (myDocument.CncEditor.Settings.Pause.ExaktPause &&
                    myDocument.CncEditor.Settings.Pause.Position != null)
                {
                    // For the exact pause point, only components not equal to NotSet replace the
                    // step's X, Y and A; Z, B and C keep their current values.
                    if ((double)NotSet != myDocument.CncEditor.Settings.Pause.Position.X)
                    {
                        myStep.X = myDocument.CncEditor.Settings.Pause.Position.X;
                    }
                    if ((double)NotSet != myDocument.CncEditor.Settings.Pause.Position.Y)
                    {
                        myStep.Y = myDocument.CncEditor.Settings.Pause.Position.Y;
                    }
                    if ((double)NotSet != myDocument.CncEditor.Settings.Pause.Position.A)
                    {
                        myStep.A = myDocument.CncEditor.Settings.Pause.Position.A;
                    }
                    aStepWriter.Write(myStep);
                }
                // anfahren auf Beginn des ersten Shape
                else
                {
                    // Otherwise the step moves to the first polygon's start, and an aggregate
                    // found for this tool number subtracts its own X and Y offsets as well.
                    AgregatControl myAgregat = new AgregatControl(myParent);
                    AgregatTool myAgregatTool = myAgregat.IsAgregat(aTxx);


                    // Step.oben
                    if (myPolygon != null)
                    {

                        // X-Achse
                        if (NotSet != myPolygon.X)
                        {
                            // Polygon values are converted from file units to millimetres with the
                            // selected XY factor, then reduced by the tool offset and any
                            // aggregate offset. For example, a converted 100, tool offset 2 and
                            // aggregate offset 5 give X 93.
                            myStep.X =
                                myDocument.CncEditor.Calculation.GetNumberFromFileToMM(
                                myDocument.CncEditor.Settings.Unit,
                                myDocument.CncEditor.Settings.Factor.GetSelectedFactorXY().X,
                                myPolygon.X);

                            myStep.X -= GetOffsetX(aPolygonList.Tools.GetTool(aTxx));
                            if (myAgregatTool != null)
                            {
                                myStep.X -= (float)myAgregatTool.OffsetX;
                            }
                        }

                        // Y-Achse
                        if (NotSet != myPolygon.Y)
                        {
                            myStep.Y =
                                myDocument.CncEditor.Calculation.GetNumberFromFileToMM(
                                myDocument.CncEditor.Settings.Unit,
                                myDocument.CncEditor.Settings.Factor.GetSelectedFactorXY().Y,
                                myPolygon.Y);

                            myStep.Y -= GetOffsetY(aPolygonList.Tools.GetTool(aTxx));
                            if (myAgregatTool != null)
                            {
                                myStep.Y -= (float)myAgregatTool.OffsetY;
                            }
                        }

                        //A-Achse
                        if (NotSet != myPolygon.A)
                        {
                            // A uses the general selected factor while B and C use factor 1; none
                            // of these three gets an aggregate offset.
                            myStep.A =
                                myDocument.CncEditor.Calculation.GetNumberFromFileToMM(
                                myDocument.CncEditor.Settings.Unit,
                                myDocument.CncEditor.Settings.Factor.GetSelectedFactor().A,
                                myPolygon.A);

                            myStep.A -= GetOffsetA(aPolygonList.Tools.GetTool(aTxx));
                        }

                        //B-Achse
                        if (NotSet != myPolygon.B)
                        {
                            myStep.B =
                                myDocument.CncEditor.Calculation.GetNumberFromFileToMM(
                                myDocument.CncEditor.Settings.Unit,
                                1,
                                myPolygon.B);

                            myStep.B -= GetOffsetB(aPolygonList.Tools.GetTool(aTxx));
                        }

                        //C-Achse
                        if (NotSet != myPolygon.C)
                        {
                            myStep.C =
                                myDocument.CncEditor.Calculation.GetNumberFromFileToMM(
                                myDocument.CncEditor.Settings.Unit,
                                1,
                                myPolygon.C);

                            myStep.C -= GetOffsetC(aPolygonList.Tools.GetTool(aTxx));
                        }

                        // Nothing is written on this branch when no start polygon was found.
                        aStepWriter.Write(myStep);
                    }
                }
                // Returns true only when a start polygon exists, whichever target the move used.
                if (myPolygon != null)
                {
                    return true;
                }
            }
            return false;
        }
        #region private
        private double GetOffsetX(ToolProperty aToolProperty)
        {
            // A missing tool adds no offset. The NotSet check reads myStep.X as the caller has
            // just assigned it, so an axis still at the sentinel is never shifted.
            if (aToolProperty == null) { return 0.0; }
            // For a tool flagged Z2 while the Z2 unit is on, the machine-wide Z2 offset replaces
            // the tool's own offset.
            if (aToolProperty.Z2 && myDocument.Settings.SMC.Z2.On)
            {
                if (myStep.X != (double)NotSet) { return myDocument.Settings.SMC.Z2.OffsetX; }
                else return 0;
            }
            if (myStep.X != (double)NotSet) { return aToolProperty.OffsetX; }
            else return 0;
        }
        private double GetOffsetY(ToolProperty aToolProperty)
        {
            if (aToolProperty == null) { return 0.0; }
            if (aToolProperty.Z2 && myDocument.Settings.SMC.Z2.On)
            {

                if (myStep.Y != (double)NotSet) { return myDocument.Settings.SMC.Z2.OffsetY; }
                else return 0;
            }
            if (myStep.Y != (double)NotSet) { return aToolProperty.OffsetY; }
            else return 0;
        }
        private double GetOffsetA(ToolProperty aToolProperty)
        {
            // A, B and C have no Z2 variant and use only the tool's offset.
            if (aToolProperty == null) { return 0.0; }
            if (myStep.A != (double)NotSet) { return aToolProperty.OffsetA; }
            else return 0;
        }
        private double GetOffsetB(ToolProperty aToolProperty)
        {
            if (aToolProperty == null) { return 0.0; }
            if (myStep.B != (double)NotSet) { return aToolProperty.OffsetB; }
            else return 0;
        }
        private double GetOffsetC(ToolProperty aToolProperty)
        {
            if (aToolProperty == null) { return 0.0; }
            if (myStep.C != (double)NotSet) { return aToolProperty.OffsetC; }
            else return 0;
        }
        #endregion
    }
}
