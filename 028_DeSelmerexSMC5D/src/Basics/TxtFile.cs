/*
 * Reads a text file decoded as ASCII, either as one char array, as a leading block, or line by
 * line. ReadToEnd and Read open a fresh StreamReader on each call and close it again, so each
 * starts at the beginning of the file. ReadPLine loads the whole file once into myBuffer via
 * ReadToEnd and walks it with myPosition, while ReadLine keeps myFile open across calls until it
 * reaches the end. Both share myPosition and myLine, so mixing them on one instance mixes their
 * positions.
 */
using System.IO;
using System.Text;

namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// Reads an ASCII text file as a whole, in blocks or line by line
    /// </summary>
    public class TxtFile
    {
        private string myFileString;
        private string myLine;
        private FileInfo myFileInfo;
        private StreamReader myFile;
        private char[] myBuffer;
        private long myPosition;
        private StringBuilder myStringBuilder = new StringBuilder();

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="aFileString">path of the file</param>
        public TxtFile(string aFileString)
        {
            myFileString = aFileString;
            myFileInfo = new FileInfo(myFileString);
        }

        public char[] ReadToEnd()
        {
            try
            {
                Open();
                // With ASCII each byte decodes to one char, so the file's byte length sizes the
                // array; any failure, such as a missing file, yields an empty array, and Close
                // still runs.
                char[] chars = new char[myFileInfo.Length];
                myFile.Read(chars, 0, (int)myFileInfo.Length);
                return chars;
            }
            catch
            {
                return new char[0];
            }
            finally
            {
                Close();
            }
        }

        public char[] Read(int aBytes)
        {
            try
            {
                Open();
                char[] chars;
                // Reads at most aBytes chars from the start. Open resets myPosition, so afterwards
                // Position equals the count returned.
                if (myFileInfo.Length < aBytes)
                {
                    chars = new char[myFileInfo.Length];
                    myFile.Read(chars, 0, (int)myFileInfo.Length);
                }
                else
                {
                    chars = new char[aBytes];
                    myFile.Read(chars, 0, aBytes);
                }
                myPosition += chars.Length;
                return chars;
            }
            catch
            {
                return new char[0];
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Reads the next non-empty line from the buffered file content
        /// </summary>
        public bool ReadPLine()
        {
            // The buffer is loaded only on first use; ClearPLineBuffer forces a reload on the next
            // call.
            if (myBuffer == null)
            {
                myBuffer = ReadToEnd();
                myPosition = 0L;
            }
            myStringBuilder.Remove(0, myStringBuilder.Length);
            // CR and LF end a line only when something has been collected, so blank lines and CRLF
            // pairs are skipped: for "ab\r\n\r\ncd" the calls return "ab", then "cd", then false.
            while (myPosition < myBuffer.Length)
            {
                if (myBuffer[myPosition] != '\r' && myBuffer[myPosition] != '\n')
                {
                    myStringBuilder.Append(myBuffer[myPosition]);
                }
                else if (myStringBuilder.Length > 0)
                {
                    myPosition++;
                    break;
                }
                myPosition++;
            }
            myLine = myStringBuilder.ToString();
            // Returns false only when no chars were collected and the position is at or next to
            // the end of the buffer.
            if (myPosition + 1L >= myBuffer.Length && myStringBuilder.Length == 0)
                return false;
            return true;
        }

        public bool ReadLine()
        {
            // The reader opens lazily and stays open between calls; at end of file it is closed
            // and Position is set to the file length.
            if (myFile == null)
                Open();
            myLine = myFile.ReadLine();
            if (myLine == null)
            {
                Close();
                myPosition = myFileInfo.Length;
                return false;
            }
            myPosition += myFile.BaseStream.Position + 2L;
            return true;
        }

        public long Position
        {
            get { return myPosition; }
            set { myPosition = value; }
        }

        public long Length
        {
            get
            {
                // Once ReadPLine has buffered the file, the buffer's char count is reported
                // instead of the file's byte length.
                if (myBuffer != null)
                    return myBuffer.Length;
                return myFileInfo.Length;
            }
        }

        public string Current
        {
            get { return myLine; }
        }

        public long Counter
        {
            get
            {
                // Capped at the file length.
                if (myPosition >= myFileInfo.Length)
                    return myFileInfo.Length;
                return myPosition;
            }
        }

        private void Open()
        {
            myFile = new StreamReader(myFileString, Encoding.ASCII);
            myPosition = 0L;
        }

        public void Close()
        {
            if (myFile != null)
            {
                myFile.Close();
                // Setting the reader to null lets ReadLine reopen the file from the start on its
                // next call.
                myFile = null;
            }
        }

        public void ClearPLineBuffer()
        {
            myBuffer = null;
            myStringBuilder.Remove(0, myStringBuilder.Length);
        }
    }
}
