/*
 * Offers two reversible transforms. One pair XORs each UTF-8 byte of a string with 2, and the same
 * XOR undoes it. The other pair runs DES through a CryptoStream. The key and IV passed on each
 * call are set on one shared provider instance before its transform is created.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace De.Selmerex.SMC5D.License
{
    public class Crypto
    {
        /// <summary>
        /// DES takes an 8-byte key and an 8-byte IV; the Key and IV setters reject other lengths.
        /// </summary>
        private SymmetricAlgorithm mobjCryptoService = new DESCryptoServiceProvider();

        public Crypto()
        {
        }

        public byte[] Encrypting(string aString)
        {
            byte[] arr = Encoding.UTF8.GetBytes(aString);

            for (int i = 0; i < arr.Length; i++)
            {
                // XOR with the same value twice restores the byte, so Decrypting(byte[]) reverses
                // this exactly.
                arr[i] = (byte)(arr[i] ^ 2);
            }

            return arr;
        }

        public string Decrypting(byte[] aBytes)
        {
            byte[] arr;
            int i;

            // Null or empty input gives an empty string rather than an exception.
            if (aBytes == null || aBytes.Length == 0)
            {
                return "";
            }

            arr = new byte[aBytes.Length];

            for (i = 0; i < aBytes.Length; i++)
            {
                arr[i] = (byte)aBytes[i];
                arr[i] = (byte)(arr[i] ^ 2);
            }

            return Encoding.UTF8.GetString(arr);
        }

        public byte[] Encrypting(byte[] aSource, byte[] aKey, byte[] aIV)
        {
            MemoryStream f_mDataBuffer = new MemoryStream();
            mobjCryptoService.Key = aKey;
            mobjCryptoService.IV = aIV;

            // Create Encryptor and Write Streams.
            ICryptoTransform f_mEncrypTr = mobjCryptoService.CreateEncryptor();
            CryptoStream f_mWriteStream = new CryptoStream(f_mDataBuffer, f_mEncrypTr, CryptoStreamMode.Write);

            // Save Crypted Bytes to Memory Stream.
            f_mWriteStream.Write(aSource, 0, aSource.Length);
            // FlushFinalBlock writes the padded last block, and ToArray still works after the
            // MemoryStream is closed.
            f_mWriteStream.FlushFinalBlock();
            f_mDataBuffer.Close();

            // Return Crypted Bytes from Memory Stream.
            return f_mDataBuffer.ToArray();
        }

        public string Decrypting(byte[] aSource, byte[] aKey, byte[] aIV)
        {
            MemoryStream f_mDataBuffer = new MemoryStream(aSource, 0, aSource.Length);
            mobjCryptoService.Key = aKey;
            mobjCryptoService.IV = aIV;

            // Create Decryptor and Read Streams.
            ICryptoTransform f_mDecrypTr = mobjCryptoService.CreateDecryptor();

            // Read the data out of the crypto stream.
            StreamReader f_mReadStream = new StreamReader(new CryptoStream(f_mDataBuffer, f_mDecrypTr, CryptoStreamMode.Read));
            // The decrypted bytes are read as text with StreamReader's default UTF-8, so only text
            // encrypted as UTF-8 bytes round-trips.
            return f_mReadStream.ReadToEnd();
        }
    }
}
