/*
 * Reads step records of Step.Length bytes each from a binary file and decodes them field by field
 * at fixed byte offsets in CreateStep, in the order StepWriter writes them. The file is opened
 * lazily by the first read call. Read, Read(int) and ReadToEnd move forward from the current
 * stream position. ReadLast and ReadStep seek to their record and then restore the old position,
 * so they can be mixed with sequential reading. After Close, the next read reopens the file from
 * its start.
 */
using System.IO;
using System.Collections.Generic;

namespace De.Selmerex.SMC5D.Move
{
    // *****************************************************************************
    // Die Klasse wird verwendet um die über den StepReader gesendeten Befehle
    // einzulesen 
    //*****************************************************************************
    public class StepReader
    {
        private BinaryReader myBinaryReader = null;
        private string myFile = "";

        private FileInfo myInfo;

        /// <summary>
        /// Buffer size passed to the FileStream in Open.
        /// </summary>
        private const int C_Buffer = 32000;

        /// <summary>
        /// Size of one record; every read and every offset is a multiple of it.
        /// </summary>
        private int myStepLenght = Step.Length;

        public StepReader(string aFile)
        {
            myFile = aFile;
            myInfo = new FileInfo(myFile);
        }
        // ---------------------------------------------------------------------------
        public void Open()
        {
            FileStream pFileStream;
            // FileShare.Read lets other readers open the file at the same time, but not writers.
            pFileStream = new FileStream(myFile, FileMode.Open, FileAccess.Read, FileShare.Read, StepReader.C_Buffer);
            myBinaryReader = new BinaryReader(pFileStream);
        }
        // ---------------------------------------------------------------------------
        public Step Read()
        {
            if (myBinaryReader == null) Open();
            if (myBinaryReader != null)
            {
                byte[] pBuffer = myBinaryReader.ReadBytes(myStepLenght);
                // ReadBytes returns fewer bytes at the end of the file, so a missing or partial
                // record yields null instead of a step.
                if (pBuffer.Length == myStepLenght)
                {
                    return CreateStep(pBuffer, 0);
                }
            }
            return null;
        }
        // ---------------------------------------------------------------------------
        public Step ReadLast()
        {
            if (myBinaryReader == null) Open();

            byte[] pBuffer = new byte[myStepLenght];
            if (myBinaryReader != null)
            {
                // The current position is saved and restored so that a later Read continues where
                // it left off.
                long pPos = myBinaryReader.BaseStream.Position;
                // Seeks to the start of the last whole record, counted back from the file length.
                // This needs the file to hold at least one record.
                myBinaryReader.BaseStream.Position = Info.Length - myStepLenght;
                pBuffer = myBinaryReader.ReadBytes(myStepLenght);
                myBinaryReader.BaseStream.Position = pPos;
            }
            if (pBuffer.Length == myStepLenght)
            {
                return CreateStep(pBuffer, 0);
            }
            return null;
        }
        // ---------------------------------------------------------------------------
        // Read Step number aIndex, counted from 0. If aIndex is outside the
        // steps in the file null will be returned.
        public Step ReadStep(int aIndex)
        {
            if (myBinaryReader == null) Open();

            // Accepts an index only if its record starts inside the file. For a file of n whole
            // records, indices 0 to n-1 pass, while n or a negative index gives null.
            if (Info.Length > myStepLenght * aIndex && myStepLenght * aIndex >= 0)
            {
                byte[] pBuffer = new byte[myStepLenght];
                if (myBinaryReader != null)
                {
                    long pPos = myBinaryReader.BaseStream.Position;
                    myBinaryReader.BaseStream.Position = myStepLenght * aIndex;
                    pBuffer = myBinaryReader.ReadBytes(myStepLenght);
                    myBinaryReader.BaseStream.Position = pPos;
                }
                if (pBuffer.Length == myStepLenght)
                {
                    return CreateStep(pBuffer, 0);
                }
            }
            return null;
        }
        // ---------------------------------------------------------------------------
        public List<Step> Read(int aSteps)
        {
            if (myBinaryReader == null) Open();
            if (myBinaryReader != null)
            {
                // Reads up to aSteps records in one call. Near the end fewer come back, and less
                // than one full record gives an empty list.
                byte[] pBuffer = myBinaryReader.ReadBytes(myStepLenght * aSteps);
                if (pBuffer.Length >= myStepLenght)
                {
                    return CreateSteps(pBuffer);
                }
            }
            return new List<Step>();
        }
        // ---------------------------------------------------------------------------
        public List<Step> ReadToEnd()
        {
            if (myBinaryReader == null) Open();
            if (myBinaryReader != null)
            {
                // Reads everything from the current position to the file length; an empty list
                // comes back when less than one record remains.
                byte[] pBuffer = myBinaryReader.ReadBytes((int)(Info.Length - myBinaryReader.BaseStream.Position));
                if (pBuffer.Length >= myStepLenght)
                {
                    return CreateSteps(pBuffer);
                }
            }
            return new List<Step>();
        }
        // ---------------------------------------------------------------------------
        public void Close()
        {
            if (myBinaryReader != null)
            {
                myBinaryReader.Close();
                // Clearing the reader makes IsOpened false and makes the next read open the file
                // again at its start.
                myBinaryReader = null;
            }
        }
        // ---------------------------------------------------------------------------
        public bool IsOpened
        {
            get
            {
                if (myBinaryReader != null) return true;
                return false;
            }
        }
        // ---------------------------------------------------------------------------
        public FileInfo Info
        {
            get { return myInfo; }
        }
        // ---------------------------------------------------------------------------
        public long Count
        {
            // Counts whole records only; the integer division ignores a trailing partial record.
            get { return myInfo.Length / Step.Length; }
        }
        // ---------------------------------------------------------------------------
        private Step CreateStep(byte[] aBytes, int aStartIndex)
        {
            // Layout: a one-byte flag at 0, eight 8-byte doubles at offsets 1 to 57, six 32-bit
            // values at 65 to 85 (Out read as unsigned), a 16-bit command word at 89 and one tool
            // byte at 91. These offsets must stay in step with the write order in StepWriter.
            return new Step()
            {
                Down = System.BitConverter.ToBoolean(aBytes, aStartIndex),
                X = System.BitConverter.ToDouble(aBytes, aStartIndex + 1),
                Y = System.BitConverter.ToDouble(aBytes, aStartIndex + 9),
                Z = System.BitConverter.ToDouble(aBytes, aStartIndex + 17),
                A = System.BitConverter.ToDouble(aBytes, aStartIndex + 25),
                B = System.BitConverter.ToDouble(aBytes, aStartIndex + 33),
                C = System.BitConverter.ToDouble(aBytes, aStartIndex + 41),
                Speed = System.BitConverter.ToDouble(aBytes, aStartIndex + 49),
                SpindleSpeed = System.BitConverter.ToDouble(aBytes, aStartIndex + 57),
                Wait = System.BitConverter.ToInt32(aBytes, aStartIndex + 65),
                Out = (Basics.Output)System.BitConverter.ToUInt32(aBytes, aStartIndex + 69),
                Repeat = System.BitConverter.ToInt32(aBytes, aStartIndex + 73),
                Index = System.BitConverter.ToInt32(aBytes, aStartIndex + 77),
                LineIndex = System.BitConverter.ToInt32(aBytes, aStartIndex + 81),
                ID = System.BitConverter.ToInt32(aBytes, aStartIndex + 85),
                Commands = System.BitConverter.ToUInt16(aBytes, aStartIndex + 89),
                Tool = aBytes[aStartIndex + 91]
            };
        }
        // ---------------------------------------------------------------------------
        private List<Step> CreateSteps(byte[] aBytes)
        {
            // Capacity is set to the number of whole records. Each record is decoded from its
            // start offset in the shared buffer.
            List<Step> pSteps = new List<Step>(aBytes.Length / myStepLenght);
            for (int pInd = 0; pInd < aBytes.Length; pInd += myStepLenght)
            {
                pSteps.Add(CreateStep(aBytes, pInd));
            }
            return pSteps;
        }
    }
}
