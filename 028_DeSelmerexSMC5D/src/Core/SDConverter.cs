/*
 * Reads and builds the SD card file listing: byte 0 is an option byte, followed by 30 entries of a
 * 13-byte zero-padded name and a 4-byte size, so a full block spans 1 + 30 * 17 = 511 bytes.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace De.Selmerex.SMC5D.Core
{

    /********************************************
     *     From Name to Bytes, from Bytes to Name
     ********************************************/
    internal class SDConverter
    {
        /// <summary>
        /// max filename length is (8.3)
        /// </summary>
        public const byte C_FileNameSize = 13;
        /// <summary>
        /// max filecount
        /// </summary>
        public const byte C_FileCount = 30;
        /// <summary>
        /// filesize is 4 byte
        /// </summary>
        protected const byte C_FileSize = 4;

        public static byte GetOptions(byte[] aBytes)
        {
            return aBytes[0];
        }

        public static List<string> GetFileNames(byte[] aBytes)
        {
            List<string> lFileList = new List<string>();
            for (int i = 0; i < C_FileCount; i++)
            {
                string s = GetFileName(aBytes, i + 1);
                // A slot whose name is all NUL bytes trims to an empty string and is left out, so
                // this list can be shorter than the 30-entry size list.
                if (s.Length > 0)
                {
                    lFileList.Add(s);
                }
            }

            return lFileList;
        }


        public static List<UInt32> GetFileSizes(byte[] aBytes)
        {
            List<UInt32> lFileList = new List<UInt32>();
            for (int i = 0; i < C_FileCount; i++)
            {
                UInt32 size = GetFileSize(aBytes, i + 1);
                lFileList.Add(size);
            }

            return lFileList;
        }

        public static string GetFileName(byte[] aBytes, int aFileNumber)
        {
            // Entry n starts 17 bytes after entry n-1, just past the option byte: n = 1 gives 1, n
            // = 2 gives 18.
            int idx = 1 + ((aFileNumber - 1) * C_FileNameSize) + ((aFileNumber - 1) * C_FileSize);
            // The whole buffer is decoded as ASCII on every call, then 13 characters are cut out
            // and the NULs at either end are trimmed.
            return new string((new System.Text.ASCIIEncoding()).GetString(aBytes).ToCharArray(), idx, SDConverter.C_FileNameSize).Trim('\0');
        }

        public static UInt32 GetFileSize(byte[] aBytes, int aFileNumber)
        {
            // The size follows its entry's name: n = 1 gives 14, n = 2 gives 31.
            int idx = 1 + (aFileNumber * C_FileNameSize) + ((aFileNumber - 1) * C_FileSize);

            return BitConverter.ToUInt32(aBytes, idx);
        }

        public static byte[] GetFileName(string aFile)
        {
            byte[] bName = Encoding.UTF8.GetBytes(aFile);

            // Names longer than 13 bytes are cut, and shorter ones are padded with zeros.
            byte[] result = new byte[C_FileNameSize];
            int len = C_FileNameSize;
            if (bName.Length < len)
            {
                len = bName.Length;
            }

            Array.Copy(bName, result, len);

            return result;
        }

        public static byte[] GetFileSize(UInt32 aSize)
        {
            return BitConverter.GetBytes(aSize);
        }
    }
}
