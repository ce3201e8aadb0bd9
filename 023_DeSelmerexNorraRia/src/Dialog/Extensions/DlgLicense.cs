/*
 * Provides a dialog that shows this machine's hardware identification string and a license status
 * text from Core.LicChecker, and lets the user change the stored licensing data. There are four
 * paths: import a zipped license package into the config "licenses" directory, fetch license data
 * from the license service and hand it to LicChecker.Copy, send the parent document's working
 * time, and download a public key into the same directory. Each server call sends a hash of the
 * trimmed identification string, not the raw text. After an import or a fetch, the status label is
 * rebuilt by calling CheckLicense again. The layout admin is created in the constructor and
 * disposed when the dialog closes.
 */
using De.Selmerex.Layout;
using De.Selmerex.Restfullicense.Client;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.IO.Compression;
using System.Windows.Forms;




namespace De.Selmerex.NorraRia.Dialog.Extensions
{
    public partial class DlgLicense : XtraForm
    {
        /// <summary>
        /// Application passed in by the caller; used for license checks and as the source of the
        /// working time that gets sent.
        /// </summary>
        private NorraRiaApp myParent = null;
        /// <summary>
        /// Layout handler obtained under the key "DlgLicense"; created in the constructor and
        /// released in OnClosing.
        /// </summary>
        private LayoutControlAdmin myLayoutControlAdmin;

        public DlgLicense(NorraRiaApp aParent)
        {
            // Must run first, because the layout control, text edit and label used below are
            // created here.
            InitializeComponent();

            this.myParent = aParent;
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgLicense");
            myLayoutControlAdmin.Init();

            // The same text is read back later, trimmed and hashed, for every server request.
            textEditIdentNumber.Text = HardwareFingerprint.GetHardwareId(HardwareFingerprint.GetHardwareInfo());

            // Wrapping lets a multi-line status text fit the label's width.
            labelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

            labelControl.Text = Core.LicChecker.CheckLicense(this.myParent);

        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Set to null after disposal so the handler is not used again from this dialog.
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;
            base.OnClosing(e);
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void simpleButtonAddLicenseFile_Click(object sender, EventArgs e)
        {
            // 1. Load the license file
            using (OpenFileDialog lOpenHandle = new OpenFileDialog())
            {
                // Only a single existing .lic file can be picked.
                lOpenHandle.Multiselect = false;
                lOpenHandle.FileName = "";
                lOpenHandle.Filter = "norraria (*.lic)|*.lic";
                lOpenHandle.CheckFileExists = true;
                lOpenHandle.CheckPathExists = true;

                if (lOpenHandle.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        // Zielverzeichnis der Lizenzdateien
                        string aAppDataDir = new C_norraRia().GetConfigDirectory(@"\licenses");


                        // Sicherstellen, dass das Verzeichnis existiert
                        if (!System.IO.Directory.Exists(aAppDataDir))
                        {
                            System.IO.Directory.CreateDirectory(aAppDataDir);
                        }

                        // The picked file is read as a zip archive, so a file that is not a zip
                        // throws here and lands in the catch below.
                        using (ZipArchive lZArch = ZipFile.OpenRead(lOpenHandle.FileName))
                        {
                            // Names are lowercased, so matching ignores case. Any entry ending in
                            // ".lic" is written to modules.lic, and if there are several, the last
                            // one wins. An entry named public.pub is saved under that name. All
                            // other entries are ignored.
                            foreach (ZipArchiveEntry lEnt in lZArch.Entries)
                            {
                                string lExt = lEnt.Name.ToLower();
                                if (lExt.EndsWith(".lic"))
                                {
                                    string lLicenseFile = System.IO.Path.Combine(aAppDataDir, "modules.lic");
                                    lEnt.ExtractToFile(lLicenseFile, true); // true = überschreiben, falls vorhanden
                                }
                                else if (lExt == "public.pub")
                                {
                                    string lPubKeyFile = System.IO.Path.Combine(aAppDataDir, "public.pub");
                                    lEnt.ExtractToFile(lPubKeyFile, true); // true = überschreiben, falls vorhanden
                                }
                            }
                        }
                        // Re-check so the label reflects the files just written.
                        labelControl.Text = Core.LicChecker.CheckLicense(this.myParent);

                    }
                    catch (Exception ex)
                    {
                        // Fehler beim Entpacken oder Kopieren
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "Fehler beim Entpacken der Lizenzdatei: " + ex.Message, "Lizenz Import", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void simpleButtonGet_Click(object sender, EventArgs e)
        {
            try
            {
                 // Passes the displayed identification string on to the license fetch.
                 TestAbfrage(textEditIdentNumber.Text);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Fehler bei der Abfrage: " + ex.Message, "Lizenzabfrage", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Looks up the license for the hashed ID. A null result only writes a console message.
        /// Otherwise the user fields and signature are copied into a SignedLicenseFile, and each
        /// license entry becomes a ModuleLicense.
        /// </summary>
        private async void TestAbfrage(string  aHardwareID)
        {
            var client = new LicenseApiClient("https://localhost:7079/");

            var user = await client.GetLicenseAsync(De.Selmerex.Restfullicense.Client.Hash.GenerateHwidHash(aHardwareID.Trim()));
            if (user != null)
            {

                var license = new SignedLicenseFile
                {
                    License = new LicenseInfo
                    {
                        UserName = user.UserName,
                        Company = user.Company,
                        Email = user.Email,
                        Hash = user.Hash
                    }
                };

                license.Signature = user.Signature;

                // Every entry needs an expiry date, because .Value throws on a missing one.
                // SpecifyKind keeps the clock value unchanged and only marks it as UTC.
                for (int i = 0; i < user.Licenses.Length; i++)
                {
                    LicenseDto lic = user.Licenses[i];
                    
                    license.License.Modules.Add
                        (
                            new ModuleLicense()
                            {
                                Name = lic.Name,
                                Type = lic.Type,
                                ExpiryDate = DateTime.SpecifyKind(lic.ExpiryDate.Value, DateTimeKind.Utc),
                            }
                        );
                }

                // Hands the assembled license to LicChecker, then refreshes the status label from
                // the updated state.
                Core.LicChecker.Copy(license);

                labelControl.Text =  Core.LicChecker.CheckLicense(this.myParent);

                Console.WriteLine($"Benutzername: {user.UserName}, Firma: {user.Company}");
            }
            else
            {
                Console.WriteLine("Benutzer nicht gefunden.");
            }

        }

        private async void TestSende(string aHardwareID)
        {
            var client = new LicenseApiClient("https://localhost:7079/");

            // Sends the hashed ID together with the Time value of the parent document's connector.
            await client.UpdateWorkingTimeAsync(De.Selmerex.Restfullicense.Client.Hash.GenerateHwidHash(aHardwareID.Trim()), myParent.Document.Connector.Time);


        }

        /// <summary>
        /// Downloads the public key for the hashed ID and stores it as public.pub, overwriting any
        /// earlier file. An empty or whitespace-only reply writes nothing.
        /// </summary>
        public async void GetPublicKey(string aHardwareID)
        {
            var client = new LicenseApiClient("https://localhost:7079/");

            string lPublicKey = await client.GetPublicKeyAsync(Hash.GenerateHwidHash(aHardwareID.Trim()));

            if (!string.IsNullOrWhiteSpace(lPublicKey))
            {
                // Falls der Server in Anführungszeichen schickt -> entfernen
                lPublicKey = lPublicKey.Trim();
                // Strips one pair of surrounding quotes, so "\"abc\"" becomes abc. The length
                // check keeps a lone quote, which both starts and ends with a quote, from reaching
                // Substring with a length of -1.
                if (lPublicKey.StartsWith("\"") && lPublicKey.EndsWith("\"") && lPublicKey.Length > 1)
                {
                    lPublicKey = lPublicKey.Substring(1, lPublicKey.Length - 2);
                }

                // Falls Escape-Sequenzen vorkommen (wie z. B. "\r\n"), auflösen
                lPublicKey = lPublicKey.Replace("\\r\\n", "\n")
                                       .Replace("\r\n", "\n")
                                       .Replace("\r", "\n");

                // Zielverzeichnis der Lizenzdateien
                string aAppDataDir = new C_norraRia().GetConfigDirectory(@"\licenses");


                // Sicherstellen, dass das Verzeichnis existiert
                if (!System.IO.Directory.Exists(aAppDataDir))
                {
                    System.IO.Directory.CreateDirectory(aAppDataDir);
                }

                string lTargetFile = System.IO.Path.Combine(aAppDataDir, "public.pub");

                // ASCII encoding turns any non-ASCII character into '?'.
                System.IO.File.WriteAllText(lTargetFile, lPublicKey, System.Text.Encoding.ASCII);
            }
        }


        private void simpleButtonResetLicense_Click(object sender, EventArgs e)
        {
            try
            {
                // The reset button downloads the public key rather than changing modules.lic.
                GetPublicKey(textEditIdentNumber.Text);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Fehler bei der Abfrage: " + ex.Message, "Lizenzabfrage", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void simpleButtonWorkingTime_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the displayed identification string on to the working-time upload.
                TestSende(textEditIdentNumber.Text);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Fehler bei der Abfrage: " + ex.Message, "Lizenzabfrage", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
