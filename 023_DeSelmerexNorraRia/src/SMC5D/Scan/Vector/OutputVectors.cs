/*
 * Turns the VectorPoint list collected by a vector scan into a G-code file and reports how closely
 * two scan passes agree. When repeat scanning is on, the first pass fills the first half of the
 * list and the second pass fills the second half, so both methods pair entry i with entry i plus
 * half the count. Save averages each paired Z, shifts every point back from sensor coordinates to
 * the workpiece zero, and ends the file with M30. Down points become G01 moves and up points
 * become G00 moves raised by ZHeightforG00.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using De.Selmerex.NorraRia.SMC5D;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Vector
{
    public class OutputVectors
    {
        #region Atrributes
        NorraRiaApp myParent;
        #endregion

        #region Constructors
        public OutputVectors(NorraRiaApp aParent)
        {
            myParent = aParent;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Returns the largest difference between the absolute Z values of matching points from the
        /// two passes, for example Z values of -1.2 and -1.5 give 0.3. The result is 0 when repeat
        /// is off or there are fewer than two entries, and with an odd count the last entry stays
        /// unpaired.
        /// </summary>
        public double CompareRepeat(System.Collections.ArrayList aStepList)
        {
            double myMaxRes = 0;
            if (myParent.Document.Settings.VectorScan.Repeat)
            {
                int myCountHalf = aStepList.Count / 2;
                for (int i = 0; i < myCountHalf; i++)
                {
                    double myFirst = Math.Abs(((VectorPoint)aStepList[i]).Step.Z);
                    double mySecond = Math.Abs(((VectorPoint)aStepList[i + myCountHalf]).Step.Z);
                    if (Math.Abs(myFirst - mySecond) > myMaxRes) myMaxRes = Math.Abs(myFirst - mySecond);
                }
            }
            return myMaxRes;
        }

        public void Save(System.Collections.ArrayList aStepList, string aFile)
        {
            // en-GB formatting writes decimals with a point whatever the machine's culture is.
            CultureInfo myCulture = new CultureInfo("en-GB");
            StreamWriter mySW = null;
            Position myAbsZero = myParent.Document.CncEditor.Edit.Positions.GetZero();
            Step mySavedStep = null;
            bool Penstate = false;

            //on repeat the second half of the list holds the second run
            int myCount = aStepList.Count;
            if (myParent.Document.Settings.VectorScan.Repeat)
            {
                myCount = aStepList.Count / 2;
            }
            try
            {
                mySW = new StreamWriter(aFile, false);
                for (int i = 0; i < myCount; i++)
                {
                    // A copy is edited so the offsets subtracted below leave the step in the list
                    // unchanged.
                    Step myMovStep = ((VectorPoint)aStepList[i]).Step.GetCopy();
                    if (myParent.Document.Settings.VectorScan.Repeat)
                    {
                        Step myRepeatStep = ((VectorPoint)aStepList[i + myCount]).Step;
                        myMovStep.Z = (myMovStep.Z + myRepeatStep.Z) / 2;
                    }

                    //substract current offset
                    myMovStep.X -= myParent.Document.Settings.SMC.HeightSensor.SensorOffsetX;
                    myMovStep.Y -= myParent.Document.Settings.SMC.HeightSensor.SensorOffsetY;
                    // Subtracting the absolute zero makes the written coordinates relative to the
                    // current workpiece zero.
                    myMovStep.X -= myAbsZero.X;
                    myMovStep.Y -= myAbsZero.Y;
                    myMovStep.Z -= myAbsZero.Z;

                    if (myMovStep.Down)
                    {
                        // When the pen goes down after up moves, a G01 to the previous point is
                        // written first, so the tool is fed down there before cutting to the
                        // current point.
                        if (!Penstate && mySavedStep != null)
                        {
                            mySW.Write("G01 X" + mySavedStep.X.ToString(myCulture) + " Y" + mySavedStep.Y.ToString(myCulture) + " Z" + mySavedStep.Z.ToString(myCulture) + "\n");
                        }
                        mySW.Write("G01 X" + myMovStep.X.ToString(myCulture) + " Y" + myMovStep.Y.ToString(myCulture) + " Z" + myMovStep.Z.ToString(myCulture) + "\n");
                        Penstate = true;
                    }
                    else
                    {
                        // On the first up move after down moves, the tool is first raised at the
                        // previous point to the current Z plus ZHeightforG00 before the rapid
                        // travel.
                        if (Penstate && mySavedStep != null)
                        {
                            mySW.Write("G00 X" + mySavedStep.X.ToString(myCulture) + " Y" + mySavedStep.Y.ToString(myCulture) + " Z" + (myMovStep.Z + myParent.Document.Settings.VectorScan.ZHeightforG00).ToString(myCulture) + "\n");
                        }
                        mySW.Write("G00 X" + myMovStep.X.ToString(myCulture) + " Y" + myMovStep.Y.ToString(myCulture) + " Z" + (myMovStep.Z + myParent.Document.Settings.VectorScan.ZHeightforG00).ToString(myCulture) + "\n");
                        Penstate = false;
                    }
                    mySavedStep = myMovStep.GetCopy();
                }
                mySW.Write("M30\n");
            }
            catch (Exception exc)
            {
                // A write error is shown in a message box owned by the main window, and finally
                // closes the file either way.
                System.Windows.Forms.MessageBox.Show(myParent, exc.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (mySW != null) mySW.Close();
            }
        }
        #endregion
    }

    /// <summary>
    /// Holds one scanned point: the step with X, Y, Z and pen state, plus the raw Z of
    /// AbsolutGlobPosition.
    /// </summary>
    public class VectorPoint
    {
        #region Atrributes
        int myZHighInSteps;
        Step myStep = new Step();
        #endregion

        #region Constructors
        public VectorPoint()
        {
        }
        #endregion
        #region Properties
        public Step Step
        {
            get { return myStep; }
            set { myStep = value; }
        }

        public int ZHighInSteps
        {
            get { return myZHighInSteps; }
            set { myZHighInSteps = value; }
        }
        #endregion
    }
}
