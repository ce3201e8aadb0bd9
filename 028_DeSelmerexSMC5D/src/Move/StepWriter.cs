using System.Collections.Generic;
using System.IO;
using De.Selmerex.SMC5D.Core;

/// @file
/// File to write steps in.
namespace De.Selmerex.SMC5D.Move
{
    /// @brief   Write Steps in file
    /// @details Write all the Steps in the format 'Step' into a file.
    /// @see De.Selmerex.SMC5D.Move.Step
    public class StepWriter
    {
        private BinaryWriter myBinaryWriter; ///< Stream for writing
        private bool myOpen = false; ///< State of the stream: open or not
        private int myCounter = 0; ///< Number of steps still to be logged
        private int myCount = 0; ///< How many Steps to log
        private int mySteps = 0; ///< Total number of steps
        private string myFile = ""; ///< Filename
        private bool myWrited = false; ///< has steps been written?
        private string myLogFile = ""; ///< The log file

        /// @brief   Generate file writer for steps with the given name
        /// @param   aFile File path+name for the step file 
        public StepWriter(string aFile)
        {
            myFile = aFile;
        }
        /// @brief   Serialize the complete list in the step file
        /// @param   aStepList The list of steps that have to be written in the file
        public void Write(List<Step> aStepList)
        {
            foreach (Step pStep in aStepList)
            {
                Write(pStep);
            }
        }
        /// @brief   logging step-gcode in a text file
        /// @details A protocol is created in the text file in which the steps and the corresponding
        ///          G-code(s) are logged.
        ///          The first step contains a title
        /// @param   aFile Name of the text file for logging
        /// @param   aCount Number of steps to be logged
        public void LogSteps(string aFile, int aCount)
        {
            myLogFile = aFile;
            myCount = aCount;
            myCounter = aCount;
        }
        /// @brief   Format a step for serialization in file
        /// @param   aStep The step to be written
        /// @see     De.Selmerex.SMC5D.Move.Step
        public void Write(Step aStep)
        {
            if (!myOpen)
            {
                // Reopening after Close starts a new file and the step count starts again from
                // zero.
                mySteps = 0;
                Open();
            }

            // The field order and types here define the file format. Changing any of them breaks
            // StepReader.CreateStep.
            myBinaryWriter.Write(aStep.Down);
            myBinaryWriter.Write(aStep.X);
            myBinaryWriter.Write(aStep.Y);
            myBinaryWriter.Write(aStep.Z);
            myBinaryWriter.Write(aStep.A);
            myBinaryWriter.Write(aStep.B);
            myBinaryWriter.Write(aStep.C);
            myBinaryWriter.Write(aStep.Speed);
            myBinaryWriter.Write(aStep.SpindleSpeed);
            myBinaryWriter.Write(aStep.Wait);
            myBinaryWriter.Write((uint)aStep.Out);
            myBinaryWriter.Write(aStep.Repeat);
            myBinaryWriter.Write(aStep.Index);
            myBinaryWriter.Write(aStep.LineIndex);
            myBinaryWriter.Write(aStep.ID);
            myBinaryWriter.Write(aStep.Commands);
            myBinaryWriter.Write(aStep.Tool);

            if (myCounter > 0)
            {
                // The counter still equals the start value only for the first logged step, which
                // is where the title row goes.
                if (myCounter == myCount)
                {
                    Log.WriteLine(myLogFile, aStep.GetTitle(), false, false);
                }
                Log.WriteLine(myLogFile, aStep.ToString(), false, false);
                myCounter--;
                if (myCounter == 0)
                {
                    Log.WriteLine(myLogFile, "...", false, false);
                }
            }
            mySteps++;
            myWrited = true;
        }
        public int Steps
        {
            get { return mySteps; }
        }
        public bool IsWrithed
        {
            get { return myWrited; }
        }
        private void Open()
        {
            // Any previous file is removed, because the step file is always rebuilt from scratch.
            File.Delete(myFile);
            FileStream pFileStream;
            pFileStream = new FileStream(myFile, FileMode.Create, FileAccess.Write);
            myBinaryWriter = new BinaryWriter(pFileStream);
            myOpen = true;
        }
        public void Close()
        {
            if (myBinaryWriter != null)
            {
                myBinaryWriter.Close();
                myBinaryWriter = null;
                myOpen = false;
            }
        }
    }
}
