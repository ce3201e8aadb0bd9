/*
 * Tests the licence check against a key pair made by the test itself. A licence carrying a machine
 * hash and a TCPIP module is signed with SHA256withRSA over its licence data string, and
 * LicenseManager checks it against the matching PEM public key. The licence is saved and loaded
 * again, altered after signing, or made for another machine's hash. A refusing licence server on a
 * free loopback port must leave the API client with null and false answers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using De.Selmerex.Restfullicense.Client;
using LicenseServer;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using Xunit;

namespace Tests.Comm
{
    public class LicenseTests
    {
        // A key pair of the test's own: the program's public key is never used or made here.
        private static readonly AsymmetricCipherKeyPair Keys = NewKeys();

        /// <summary>
        /// A 2048-bit RSA pair, made once through the static field and shared by all tests.
        /// </summary>
        private static AsymmetricCipherKeyPair NewKeys()
        {
            var generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            return generator.GenerateKeyPair();
        }

        /// <summary>
        /// PEM text of the test's public key, the form in which LicenseManager takes the key.
        /// </summary>
        private static string PublicPem()
        {
            var text = new StringWriter();
            new PemWriter(text).WriteObject(Keys.Public);
            return text.ToString();
        }

        /// <summary>
        /// The hash of this machine's hardware id; a licence must carry it to be accepted here.
        /// </summary>
        private static string LocalHash() =>
            Hash.GenerateHwidHash(HardwareFingerprint.GetHardwareId(HardwareFingerprint.GetHardwareInfo()));

        /// <summary>
        /// Signs the UTF-8 bytes of the licence data string, so changing any field that string
        /// holds after signing makes verification fail.
        /// </summary>
        private static SignedLicenseFile Signed(string machineHash)
        {
            var license = new LicenseInfo { Hash = machineHash, UserName = "u", Company = "c", Email = "e",
                Modules = new List<ModuleLicense> { new ModuleLicense { Name = "TCPIP", Type = "UnLimited" } } };
            var signer = SignerUtilities.GetSigner("SHA256withRSA");
            signer.Init(true, Keys.Private);
            byte[] data = Encoding.UTF8.GetBytes(license.ToLicenseDataString());
            signer.BlockUpdate(data, 0, data.Length);
            return new SignedLicenseFile { License = license, Signature = Convert.ToBase64String(signer.GenerateSignature()) };
        }

        [Fact]
        public void AcceptsLicenceSignedForThisMachineAfterSaveAndLoad()
        {
            string path = Path.GetTempFileName();
            try
            {
                LicenseManager.SaveLicense(path, Signed(LocalHash()));
                // 1 means the TCPIP module is licensed once the licence survives a save and load;
                // refusals give 0.
                Assert.Equal(1, LicenseManager.IsLicenseAvailable("TCPIP", LicenseManager.LoadLicense(path), PublicPem()));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void RefusesLicenceWhoseSignatureDoesNotVerify()
        {
            var tampered = Signed(LocalHash());
            // Changed after signing, so the signature no longer matches the licence data.
            tampered.License.Company = "other";
            Assert.False(LicenseManager.IsValidLicense(tampered, PublicPem()));
            Assert.Equal(0, LicenseManager.IsLicenseAvailable("TCPIP", tampered, PublicPem()));
        }

        [Fact]
        public void RefusesLicenceMadeForAnotherMachine()
        {
            // The signature is valid, so the refusal comes only from the hash not matching this
            // machine.
            var foreign = Signed(Hash.GenerateHwidHash("AAAA-BBBB-CCCC-DDDD"));
            Assert.False(LicenseManager.IsValidLicense(foreign, PublicPem()));
        }

        [Fact]
        public async Task LicenceServerStandInRefusesTheClient()
        {
            // Port 0 lets the system pick a free port, which the probe then frees for the server's
            // URL.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();

            using (var server = new RefusingLicenseServer(url))
            {
                server.Start();
                var client = new LicenseApiClient(url);
                string machine = LocalHash();
                // Each call must fail softly against the refusing server, giving null or false
                // without throwing.
                Assert.Null(await client.GetLicenseAsync(machine));
                Assert.Null(await client.GetPublicKeyAsync(machine));
                Assert.False(await client.UpdateWorkingTimeAsync(machine, 60));
            }
        }
    }
}
