/*
 * Encrypts a byte array with Rijndael in the framework's default mode and padding, writing it
 * through a CryptoStream into memory and returning the ciphertext.
 */
using System.Linq;
using System.IO;
using System.Security.Cryptography;

namespace De.Selmerex.SMC5D.License
{
    public static class AESEncryption
    {
        public static byte[] Encrypt(byte[] clearData, byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();
            alg.KeySize = 128;
            alg.Key = Key;
            alg.IV = IV;
            CryptoStream cs = new CryptoStream(ms,
               alg.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(clearData, 0, clearData.Length);
            // Closing flushes the final padded block before the buffer is read.
            cs.Close();
            return ms.ToArray();
        }
    }
}
