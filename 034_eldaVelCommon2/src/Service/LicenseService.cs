/*
 * Validates a plugin key file from the config directory and tracks trial periods with four
 * DPAPI-protected timestamps kept in the current user's registry. ValidateKey first loads the
 * timestamps into ModuleData1–4. It then either runs a 30-day trial, when there is no key file or
 * machine ID, or checks the file's RSA signature and fields, calling checkTrialDays when trial
 * days apply. It writes the timestamps back only on success. Every step adds a validation message,
 * and ValidateKey creates that list, so decrypt, encrypt and checkTrialDays need it to have run
 * first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace eldaVel.Common2.Service {
    /// <summary>
    /// Licensing service. Can be used for both Cloud and local
    /// </summary>
    public class LicenseService {
        protected PluginContext _context;
        /// <summary>
        /// Null until ValidateKey runs. Each call replaces the list rather than clearing it, so a
        /// list fetched earlier keeps the old messages.
        /// </summary>
        protected IList<string> _validationMessages;

        /// <summary>
        /// Is current key valid
        /// </summary>
        public bool IsKeyValid { get; private set; }

        /// <summary>
        /// Protected data for module
        /// </summary>
        public byte[] ModuleData1 { get; set; }
        /// <summary>
        /// Protected data for module
        /// </summary>
        public byte[] ModuleData2 { get; set; }
        /// <summary>
        /// Protected data for module
        /// </summary>
        public byte[] ModuleData3 { get; set; }
        /// <summary>
        /// Protected data for module
        /// </summary>
        public byte[] ModuleData4 { get; set; }

        /// <summary>
        /// Number of trial days left
        /// </summary>
        public int TrialDaysLeft { get; private set; }

        /// <summary>
        /// The owner of the license
        /// </summary>
        public string LicenseOwner { get; private set; }

        /// <summary>
        /// Entropy for every protect and unprotect call. DPAPI only unprotects with the entropy
        /// used to protect, so changing these bytes makes stored timestamps fail to decrypt and the
        /// trial checks return false.
        /// </summary>
        protected static readonly byte[] DeadEntropy = new byte[]
        {
            0x00, 0x00, 0x00, 0x00
        };

        /// <summary>
        /// Validation messages
        /// </summary>
        public IList<string> ValidationMessages {
            // Before the first ValidateKey call this returns a new empty list each time, so
            // anything added to it is lost.
            get {
                return _validationMessages ?? new List<string>();
            }
        }

        /// <summary>
        /// TrialDaysLeft stays -1 until checkTrialDays sets it, so it stays -1 for a key without
        /// trial days.
        /// </summary>
        protected internal LicenseService(PluginContext context) {
            _context = context;
            IsKeyValid = false;
            TrialDaysLeft = -1;
            LicenseOwner = "<unknown>";
        }

        /// <summary>
        /// LocalMachine scope ties the data to this machine rather than to a user. A
        /// CryptographicException becomes null plus a message.
        /// </summary>
        private byte[] decrypt(byte[] input, byte[] entropy) {
            try {
                return ProtectedData.Unprotect(input, entropy, DataProtectionScope.LocalMachine);
            } catch (CryptographicException) {
                _validationMessages.Add("Error unencrypting data, please contact support.");
                return null;
            }
        }

        private byte[] encrypt(byte[] input, byte[] entropy) {
            try {
                return ProtectedData.Protect(input, entropy, DataProtectionScope.LocalMachine);
            } catch (CryptographicException) {
                _validationMessages.Add("Error encrypting data, please contact support.");
                return null;
            }
        }

        /// <summary>
        /// Reads the 8 tick bytes written by toByteArray and tags them as UTC. Fewer than 8 bytes
        /// throws, which ValidateKey's catch turns into a failure.
        /// </summary>
        private DateTime toDateTime(byte[] input) {
            using (var ms = new MemoryStream(input)) {
                using (var br = new BinaryReader(ms)) {
                    return new DateTime(br.ReadInt64(), DateTimeKind.Utc);
                }
            }
        }

        private byte[] toByteArray(DateTime input) {
            using (var ms = new MemoryStream()) {
                using (var bw = new BinaryWriter(ms)) {
                    bw.Write(input.Ticks);
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// Validates and (if required) refreshes trial day information
        /// </summary>
        private bool checkTrialDays(int trialDaysNum, byte[] entr, DateTime dateSigned) {
            //Try to read UTC current time
            DateTime utcNow = DateTime.UtcNow;
            // ModuleData1 holds the last check time and ModuleData2 the start of a keyless trial.
            // ModuleData3 holds the signing date of the key being counted, and ModuleData4 the
            // start of that key's trial.
            byte[] dtnow, encDtNow;

            //Go old way first
            if (ModuleData1 != null && ModuleData1.Length > 0) {
                // A last check time that won't decrypt, or that is not strictly earlier than now,
                // fails the check; this catches a clock set back.
                byte[] dt = this.decrypt(ModuleData1, entr);
                if (dt != null) {
                    if (toDateTime(dt) >= utcNow) {
                        return false;
                    }
                } else {
                    return false;
                }
            }

            //Save to get current trial days, fix ModuleData
            dtnow = toByteArray(utcNow);
            // The last check time is refreshed before either branch runs, but ValidateKey only
            // saves it when validation succeeds.
            encDtNow = encrypt(dtnow, entr);
            ModuleData1 = encDtNow;

            // DateTime.MinValue is the signing date ValidateKey passes for a keyless trial. Real
            // keys use ModuleData3 and ModuleData4 instead.
            if (dateSigned == DateTime.MinValue) {
                //Key is NO LONGER trial, but the program doesn't supports _new_ licensing mechanism (key don't have activation date)
                if (ModuleData2 != null && ModuleData2.Length > 0) {
                    byte[] dt = this.decrypt(ModuleData2, entr);
                    if (dt != null) {
                        DateTime trialDateSigned = toDateTime(dt);

                        //UTC and current is the same, can't run the aplication
                        if (trialDateSigned >= utcNow) {
                            return false;
                        }

                        // Whole days, rounded down. With 30 trial days and a start 12.5 days ago,
                        // 12 days have passed and 18 are left. On day 30, 0 days are left and the
                        // check still passes; on day 31 it fails.
                        int daysPassed = (int) System.Math.Floor((utcNow - trialDateSigned).TotalDays);
                        if (daysPassed > trialDaysNum) {
                            return false;
                        }
                        TrialDaysLeft = trialDaysNum - daysPassed;
                    } else {
                        return false;
                    }
                } else {
                    // First keyless run: record now as the trial start and grant the full period.
                    byte[] dtnow2 = toByteArray(utcNow);
                    byte[] encDtNow2 = this.encrypt(dtnow2, entr);
                    if (encDtNow2 == null) {
                        return false;
                    }
                    ModuleData2 = encDtNow2;
                    TrialDaysLeft = trialDaysNum;
                }
            } else {
                //New licensing mechanism - new NEW PLUGINS and keys after extending or some min date
                DateTime trialDateNow = DateTime.MinValue;
                // If this is missing or won't decrypt, the start stays at DateTime.MinValue, so a
                // matching ModuleData3 yields a huge day count and the trial expires.
                if (ModuleData4 != null && ModuleData4.Length > 0) {
                    byte[] dt = this.decrypt(ModuleData4, entr);
                    if (dt != null) {
                        trialDateNow = toDateTime(dt);
                    }
                }

                // invalid means the counters restart. Either no key was recorded yet, or the
                // recorded signing date differs from this key's.
                bool invalid = false;
                if (ModuleData3 != null && ModuleData3.Length > 0) {
                    byte[] enc = this.decrypt(ModuleData3, entr);

                    if (enc != null) {
                        DateTime dt = toDateTime(enc);
                        if (dt == dateSigned) {
                            //Got some extended key?
                            int daysPassed = (int) System.Math.Floor((utcNow - trialDateNow).TotalDays);
                            // With 14 trial days and a start 15.2 days ago, 15 days have passed
                            // and the check fails; at 3.9 days, 3 have passed and 11 are left.
                            if (daysPassed > trialDaysNum) {
                                _validationMessages.Add("Trial days expired: " + daysPassed + " (max trial days: " + trialDaysNum + ")");
                                return false;
                            }
                            TrialDaysLeft = trialDaysNum - daysPassed;
                        } else {
                            invalid = true;
                        }
                    } else {
                        return false;
                    }
                } else {
                    invalid = true;
                }

                // A restart stores the key's signing date and now, each encrypted. A failed
                // encryption returns false.
                if (invalid) {
                    //invalid - this is first activation of the program or extended trial days. Fix registry and start all counter from scratch
                    byte[] s1 = toByteArray(dateSigned);
                    byte[] s2 = encrypt(s1, entr);
                    if (s2 == null) {
                        return false;
                    }
                    ModuleData3 = s2;
                    TrialDaysLeft = trialDaysNum;

                    byte[] n1 = toByteArray(utcNow);
                    byte[] n2 = encrypt(n1, entr);
                    if (n2 == null) {
                        return false;
                    }
                    ModuleData4 = n2;
                }
            }

            return true;
        }

        /// <summary>
        /// Opens this plugin's subkey in the current user hive for writing, creating it if missing.
        /// Any exception yields null.
        /// </summary>
        private RegistryKey openRegistry(string pluginName) {
            string keyName = @"Software\Selmerex\norraRia\External\CALBERO\" + pluginName;
            try {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName, true);

                if (key == null) {
                    //create a key
                    key = Registry.CurrentUser.CreateSubKey(keyName);

                    if (key == null) {
                        return null;
                    }
                }

                //Open succedd
                return key;
            } catch {
                //Can't open the key?
                return null;
            }
        }

        /// <summary>
        /// Missing values become null. A value that isn't binary makes its cast throw, so the
        /// method returns false with some properties possibly already replaced. ValidateKey ignores
        /// the result.
        /// </summary>
        private bool loadLicenseInfo(string pluginName) {
            try {
                RegistryKey key = openRegistry(pluginName);
                if (key == null) {
                    return false;
                }

                object val1 = key.GetValue("Data");
                object val2 = key.GetValue("Data1");
                object val3 = key.GetValue("Data2");
                object val4 = key.GetValue("Data3");

                if (val1 != null) {
                    ModuleData1 = (byte[]) val1;
                } else {
                    ModuleData1 = null;
                }

                if (val2 != null) {
                    ModuleData2 = (byte[]) val2;
                } else {
                    ModuleData2 = null;
                }

                if (val3 != null) {
                    ModuleData3 = (byte[]) val3;
                } else {
                    ModuleData3 = null;
                }

                if (val4 != null) {
                    ModuleData4 = (byte[]) val4;
                } else {
                    ModuleData4 = null;
                }

                key.Close();
                return true;
            } catch {
                return false;
            }
        }

        private void saveDataKey(RegistryKey key, string keyname, byte[] val) {
            if (val != null) {
                key.SetValue(keyname, val, RegistryValueKind.Binary);
            } else {
                // Null is written as an empty binary value. checkTrialDays treats an empty array
                // like a missing one because it tests Length > 0.
                key.SetValue(keyname, new byte[0], RegistryValueKind.Binary);
            }
        }

        /// <summary>
        /// Writes all four properties back under the value names loadLicenseInfo reads.
        /// </summary>
        private bool saveRegistry(string pluginName) {
            try {
                RegistryKey key = openRegistry(pluginName);
                if (key == null) {
                    return false;
                }

                this.saveDataKey(key, "Data", ModuleData1);
                this.saveDataKey(key, "Data1", ModuleData2);
                this.saveDataKey(key, "Data2", ModuleData3);
                this.saveDataKey(key, "Data3", ModuleData4);

                key.Close();
                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// Returns true for a running trial or a verified key matching this plugin and machineID.
        /// Only success sets IsKeyValid and saves the registry.
        /// </summary>
        public bool ValidateKey(string machineID) {
            //Validate machineID against keyfile
            _validationMessages = new List<string>();
            _validationMessages.Add("Attempting to validate with ID: " + machineID + " at " + DateTime.Now + " (UTC: " + DateTime.UtcNow + ")");

            string folder = _context.MapConfigPath("");
            string[] files = Directory.GetFiles(folder, "*.key");
            // More than one .key file fails at once. No file leaves an empty path, and File.Exists
            // then selects the trial branch.
            if (files == null || files.Length > 1) {
                _validationMessages.Add("No plugin keyfile found or too many files found at " + folder);
                return false;
            }

            string keyFile = files.Length == 0 ? "" : files[0];

            IsKeyValid = false;

            //Load license info first, so we can read trial days
            loadLicenseInfo(_context.PluginName);

            try {
                if (!File.Exists(keyFile) || string.IsNullOrWhiteSpace(machineID)) {
                    //No key file or no machine ID, validte for 30 days trial version
                    _validationMessages.Add("No keyfile found at " + folder + " or machine s/n is not set, so treating as TRIAL");
                    // The keyless trial is fixed at 30 days. Passing DateTime.MinValue selects the
                    // ModuleData2 branch.
                    if (this.checkTrialDays(30, DeadEntropy, DateTime.MinValue)) {
                        _validationMessages.Add("Trial is valid, days left: " + TrialDaysLeft);
                        IsKeyValid = true;
                        this.saveRegistry(_context.PluginName);
                        return true;
                    } else {
                        _validationMessages.Add("Trial expired");
                        return false;
                    }
                }

                _validationMessages.Add("Keyfile found at " + keyFile);

                byte[] allBytes = File.ReadAllBytes(keyFile);

                int dataLen = 0;
                string xmlKey = null;
                byte[] signature = null;
                byte[] data = null;
                string magic = null;

                // The file has four blocks, each a 4-byte length and then that many bytes:
                // signature, signed data, hash algorithm name and RSA key XML. A length longer
                // than what remains just returns fewer bytes.
                using (MemoryStream ms = new MemoryStream(allBytes)) {
                    using (BinaryReader br = new BinaryReader(ms)) {
                        //data len
                        int len = BitConverter.ToInt32(br.ReadBytes(sizeof(int)), 0);
                        dataLen = len;
                        signature = br.ReadBytes(len);

                        //2 data lend
                        len = BitConverter.ToInt32(br.ReadBytes(sizeof(int)), 0);
                        data = br.ReadBytes(len);

                        //3magic
                        len = BitConverter.ToInt32(br.ReadBytes(sizeof(int)), 0);
                        byte[] magicbytes = br.ReadBytes(len);
                        magic = Encoding.Default.GetString(magicbytes);

                        //4 xml key
                        len = BitConverter.ToInt32(br.ReadBytes(sizeof(int)), 0);
                        byte[] xmlbytes = br.ReadBytes(len);
                        xmlKey = Encoding.Default.GetString(xmlbytes);
                    }
                }

                // The key is loaded from the file's XML, and malformed XML throws into the catch.
                // VerifyData then hashes data with the algorithm named by magic and checks the
                // result against signature.
                RSACryptoServiceProvider provider = new RSACryptoServiceProvider();
                provider.FromXmlString(xmlKey);

                //Verify data integrity
                var verified = provider.VerifyData(data, magic, signature);

                if (!verified) {
                    _validationMessages.Add("Could not verify data");
                    return false;
                }

                // In order, the signed data holds the plugin name, the signing time as UTC ticks,
                // the trial days as Int32, the machine ID and the owner. Reading past the end
                // throws into the catch.
                using (MemoryStream ms = new MemoryStream(data)) {
                    using (BinaryReader br = new BinaryReader(ms)) {
                        //1 plugin name
                        string pluginName = br.ReadString();
                        if (!pluginName.Equals(_context.PluginName, StringComparison.Ordinal)) {
                            _validationMessages.Add("Magic is wrong, readed: " + pluginName + ", expected: " + _context.PluginName);
                            return false;
                        }

                        //2 date signed
                        long timeTicks = br.ReadInt64();
                        DateTime timeSigned = new DateTime(timeTicks, DateTimeKind.Utc);
                        // A signing time at or after the current UTC time is rejected.
                        if (timeSigned >= DateTime.UtcNow) {
                            _validationMessages.Add("UTC date signed is wrong: " + timeSigned + " current UTC time: " + DateTime.UtcNow);
                            return false;
                        }

                        //3 trial days
                        int trialDays = br.ReadInt32();

                        //4 serial
                        string s2 = br.ReadString();
                        if (s2 != machineID) {
                            _validationMessages.Add("Wrong machine ID, readed machine id: " + s2 + ", expected: " + machineID);
                            return false;
                        }

                        // Zero or fewer trial days means no trial counting, so TrialDaysLeft keeps
                        // its current value.
                        if (trialDays > 0) {
                            if (!this.checkTrialDays(trialDays, DeadEntropy, timeSigned)) {
                                _validationMessages.Add("Trial days validation error, activation days: " + trialDays + ", trial days left: " + TrialDaysLeft);
                                return false;
                            }

                            // LicenseOwner is read only after the trial check passes, so any
                            // earlier failure leaves it unchanged.
                            _validationMessages.Add("Trial days left: " + TrialDaysLeft);
                        }

                        //5 license owner
                        LicenseOwner = br.ReadString();
                    }
                }

                _validationMessages.Add("Key validation success");
                IsKeyValid = true;
                this.saveRegistry(_context.PluginName);
                return true;
            } catch {
                _validationMessages.Add("Unexpected error occured, please contact with developer");
                return false;
            }
        }
    }
}
