using System;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Core;
using System.IO;
using System.Threading;

namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// Basis Klasse für die SD Karte
    /// </summary>
    public class SDCard
    {
        private Connector myConnector;

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="aConnector">Connector</param>
        public SDCard(Connector aConnector)
        {
            myConnector = aConnector;
        }

        /// <summary>
        /// Start a Job
        /// </summary>
        /// <param name="aFile">Job file name: fo n => own.cnc</param>
        public void StartJob(string aFile)
        {
            myConnector.Get().START(aFile);
        }

        /// <summary>
        /// Is SD Card exist?
        /// </summary>
        /// <returns>True, yes card is exist, </returns>
        public bool IsExist()
        {
            // Each call makes its own directory read from the controller.
            ReadSD aReadSD = myConnector.Get().READ_SD_DIR_FILES();

            return ControlByte.IsOne((byte)BITS_8_SD.FILE_EXIST, aReadSD.Option);
        }

        /// <summary>
        /// All file names are saved on the SD card
        /// </summary>
        /// <returns>File names, if there are no file it retuns a empty list, if there are an error. It retruns null list</returns>
        public List<string> GetFileNames()
        {
            List<string> fileNames = new List<string>();

            ReadSD aReadSD = myConnector.Get().READ_SD_DIR_FILES();

            // With no FILE_EXIST bit set, this returns an empty list instead of whatever FileName
            // holds.
            if (ControlByte.IsOne((byte)BITS_8_SD.FILE_EXIST, aReadSD.Option) == false) return fileNames;

            return aReadSD.FileName;
        }

        /// <summary>
        /// Alle Datei-Längen der auf der SD-Karte gespeicherten Dateien
        /// </summary>
        /// <returns>File sizes</returns>
        public List<uint> GetFileSizes()
        {
            List<uint> fileSizes = new List<uint>();

            ReadSD aReadSD = myConnector.Get().READ_SD_DIR_FILES();

            // This uses the same FILE_EXIST guard as GetFileNames, so the two lists come from
            // separate reads and may differ if the card changes in between.
            if (ControlByte.IsOne((byte)BITS_8_SD.FILE_EXIST, aReadSD.Option) == false) return fileSizes;

            return aReadSD.FileSize;
        }

        /// <summary>
        /// Uploads a file to the SD card
        /// </summary>
        /// <param name="aFile">Source file, could be c:\myfolder\myfile.cnc</param>
        /// <param name="aDelay">SD_File_Reed write delay in ms</param>
        /// <returns>True</returns>
        public bool FileUpload(string aFile, int aDelay)
        {
            int iPos = 0;
            byte[] aBuffer;
            byte[] Buffer = File.ReadAllBytes(aFile);

            // The chunk size is taken from the connection, and every write sends a buffer of
            // exactly this length.
            aBuffer = new byte[myConnector.Get().GetSize()];

            // Because this is a do-while, an empty file still sends one zero-filled chunk.
            do
            {
                // Strictly greater, so a remainder that exactly fits one chunk goes to the else
                // branch as the final chunk.
                if (Buffer.Length - iPos > aBuffer.Length)
                {
                    Array.Copy(Buffer, iPos, aBuffer, 0, aBuffer.Length);
                    iPos += aBuffer.Length;
                }
                else
                {
                    // A fresh zeroed buffer is used so the bytes after the last data are zero
                    // instead of left over from the previous chunk.
                    aBuffer = new byte[myConnector.Get().GetSize()];
                    Array.Copy(Buffer, iPos, aBuffer, 0, Buffer.Length - iPos);
                    iPos = Buffer.Length;
                }

                // Every chunk carries the file name and the total file length, not the chunk
                // length.
                myConnector.Get().WRITE_FILE_TO_SD(Path.GetFileName(aFile), (UInt32)Buffer.Length, aBuffer);

                // This pause after every chunk, including the last, gives the controller time to
                // store the data before the next write.
                Thread.Sleep(aDelay);
            } while (iPos < Buffer.Length);

            return true;
        }

        /// <summary>
        /// Downloads a file from an sd card
        /// </summary>
        /// <param name="aFile">source file</param>
        /// <param name="aDestinationFile">destination file</param>
        public Boolean FileDownload(string aFile, string aDestinationFile)
        {
            return true;
        }

    }
}
