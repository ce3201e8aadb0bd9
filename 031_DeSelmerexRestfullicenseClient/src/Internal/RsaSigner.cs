using System;
using System.IO;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;


namespace De.Selmerex.Restfullicense.Client.Internal
{
		/// <summary>
		/// Provides functionality to sign data and verify signatures using RSA keys.
		/// </summary>
		internal static class RsaSigner
		{
			/// <summary>
			/// Signs data using the provided private RSA key in PEM format.
			/// </summary>
			/// <param name="data">String data to sign.</param>
			/// <param name="privateKeyPem">RSA private key in PEM format.</param>
			/// <returns>Base64 encoded signature.</returns>
			public static string SignData(string data, string privateKeyPem)
			{
				// Load the PEM formatted private key
				var privateKeyParameter = ReadPrivateKey(privateKeyPem);

				// UTF-8 bytes must match those used in VerifySignature, or signatures will not
				// verify.
				var dataBytes = Encoding.UTF8.GetBytes(data);

				// SHA256withRSA is PKCS#1 v1.5 with SHA-256; signer and verifier must name the
				// same algorithm.
				var signer = SignerUtilities.GetSigner("SHA256withRSA");
				signer.Init(true, privateKeyParameter);
				signer.BlockUpdate(dataBytes, 0, dataBytes.Length);

				byte[] signatureBytes = signer.GenerateSignature();
				return Convert.ToBase64String(signatureBytes);
			}

			/// <summary>
			/// Verifies a signature for given data using the provided RSA public key in PEM format.
			/// </summary>
			/// <param name="data">String data to verify.</param>
			/// <param name="base64Signature">Base64-encoded signature to verify.</param>
			/// <param name="publicKeyPem">RSA public key in PEM format.</param>
			/// <returns><c>true</c> if the signature is valid; otherwise, <c>false</c>.</returns>
			public static bool VerifySignature(string data, string base64Signature, string publicKeyPem)
			{
				// Load the PEM formatted public key
				var publicKeyParameter = ReadPublicKey(publicKeyPem);

				var dataBytes = Encoding.UTF8.GetBytes(data);
				// Throws FormatException on an invalid Base64 signature instead of returning
				// false.
				var signatureBytes = Convert.FromBase64String(base64Signature);

				var verifier = SignerUtilities.GetSigner("SHA256withRSA");
				verifier.Init(false, publicKeyParameter);
				verifier.BlockUpdate(dataBytes, 0, dataBytes.Length);

				// Returns false on a mismatch; bad input throws before reaching here.
				return verifier.VerifySignature(signatureBytes);
			}

			// Reads an RSA private key from PEM string.
			private static AsymmetricKeyParameter ReadPrivateKey(string pem)
			{
				using (var sr = new StringReader(pem))
				{
					var pemReader = new PemReader(sr);
					// PemReader returns a key pair for traditional RSA private key PEM and a
					// single parameter for some other encodings, so both shapes are accepted.
					object obj = pemReader.ReadObject();

					// Only the private half of a pair is used for signing.
					if (obj is AsymmetricCipherKeyPair keyPair)
					{
						return keyPair.Private;
					}
					else if (obj is AsymmetricKeyParameter keyParam && keyParam.IsPrivate)
					{
						return keyParam;
					}

					throw new InvalidOperationException("Private key not found or invalid format.");
				}
			}

			// Reads an RSA public key from PEM string.
			private static AsymmetricKeyParameter ReadPublicKey(string pem)
			{
				using (var sr = new StringReader(pem))
				{
					var pemReader = new PemReader(sr);
					// Only the first PEM object is read; any later objects in the text are
					// ignored.
					object obj = pemReader.ReadObject();

					// Any asymmetric key is accepted, including a private key or a non-RSA key;
					// the type is not checked here.
					if (obj is AsymmetricKeyParameter keyParam)
					{
						return keyParam;
					}

					// Also thrown when the text holds no PEM block, e.g. "No key found".
					throw new InvalidOperationException("Public key not found or invalid format.");
				}
			}
		}
	}
