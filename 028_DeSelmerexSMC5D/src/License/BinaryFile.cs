/*
 * Writes a byte array to a file and reads a whole file back as bytes. Each call goes through a
 * binary wrapper that closes its stream when the call ends.
 */
using System.IO;

namespace De.Selmerex.SMC5D.License
{
    public class BinaryFile
    {

        public BinaryFile()
        {
        }

        public void Save(string aFile, byte[] aBytes)
        {
            // FileMode.Create replaces any existing file, so Save overwrites rather than appends.
            FileStream aStream = new FileStream(aFile, FileMode.Create);
            BinaryWriter aWriter = null;

            try
            {
                aWriter = new BinaryWriter(aStream);

                aWriter.Write(aBytes);
            }
            catch (IOException iox)
            {
                throw iox;
            }
            finally
            {
                // Closing the writer also closes the FileStream it wraps.
                aWriter.Close();
            }
        }

        public byte[] Load(string aFile)
        {
            FileStream loStream = new FileStream(aFile, FileMode.Open);
            BinaryReader reader = null;
            try
            {
                reader = new BinaryReader(loStream);
                FileInfo aInfo = new FileInfo(aFile);
                // Reads as many bytes as FileInfo reports for the file, cast to int, so the whole
                // file comes back in one array.
                return reader.ReadBytes((int)aInfo.Length);
            }
            catch (IOException iox)
            {
                throw iox;
            }
            finally
            {
                reader.Close();
            }
        }
    }
}
