using System;
using System.IO;
using System.Text;
using De.Selmerex.Restfullicense.Client.Internal;

namespace De.Selmerex.Restfullicense.Client
{
		    /// <summary>
					/// Provides functionality to retrieve a public RSA key
					/// from a specified .pub file path.
					/// </summary>
				public static class PublicKeyProvider
				{
				    /// <summary>
				    /// Retrieves RSA public key as string.
				    /// Loads the key from the .pub file with normalized newlines,
				    /// or returns "No key found" if the file does not exist.
				    /// </summary>
				    /// <param name="pubFilePath">Path to .pub key file.</param>
				    /// <returns>Public key string in PEM format.</returns>
				    public static string GetKey(string pubFilePath)
				    {
				        // A missing file yields the literal "No key found", which later fails as a
				        // PEM key.
				        if (!File.Exists(pubFilePath)) return "No key found";

				        // Read as ASCII; PEM is plain Base64 text with header lines.
				        string text = File.ReadAllText(pubFilePath, Encoding.ASCII);
				        // Newlines are normalized to "\n" so the key text is the same whichever
				        // line endings the file used.
				        return text.Replace("\r\n", "\n").Replace("\r", "\n");
				    }
				}
}
