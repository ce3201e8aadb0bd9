/*
 * Reads controller state through the shared Connector and turns it into display strings: firmware
 * and accessory versions, license days, serial number and Id, axis positions, job mode, speed and
 * the on-state of pins on CON2 to CON4. Each getter asks the Connector again on every access. The
 * exception is GetSN, which reads flash only while IsRun is false and otherwise returns the last
 * buffer it read. Outputs are queried through a Switch built on the same Connector, and inputs
 * through the Connector itself.
 */
using De.Selmerex.SMC5D.Core;
using System;
using System.Collections.Generic;

namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// get informations from the controller
    /// </summary>
    public class SMCInfo
    {
        private Connector myConnector;
        private Switch mySwitch;
        /// <summary>
        /// Last flash buffer read by GetSN. It stays null until a READ_FLASH call succeeds, and it
        /// is returned again by later calls that skip the read or fail it.
        /// </summary>
        private Byte[] myNumber = null;
        /// <summary>
        /// Decryptor used only by Id; SerialNumber creates a fresh License.Crypto on each access.
        /// </summary>
        private License.Crypto myCrypto = new License.Crypto();
        private string mySMC_SN = "";

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="aConnector">Connector</param>
        public SMCInfo(Connector aConnector)
        {
            myConnector = aConnector;
            // The Switch is built on the same Connector, so the CON*Outputs getters query the same
            // controller as the input getters.
            mySwitch = new Switch(myConnector);
        }

        /// <summary>
        /// Controller type: 4kByte-M, 32kByte-P
        /// </summary>
        public string Controller
        {
            get { return myConnector.GetControllerName(); }
        }

        /// <summary>
        /// Firmware Version
        /// </summary>
        public string Firmware
        {
            get
            {
                // FirmwareVersion is held in hundredths, so 215 becomes 2.15. Replacing the comma
                // keeps a dot when the current culture formats decimals with a comma.
                string aRetval = (myConnector.FirmwareVersion / 100.0f).ToString().Replace(',', '.');
                int aPoint = aRetval.IndexOf('.');
                // Pads the text to two decimals: 200 gives "2", which becomes "2.00", and 210
                // gives "2.1", which becomes "2.10".
                if (aPoint == -1) { aRetval += ".00"; }
                else if (aRetval.Length - aPoint - 1 < 2) { aRetval += "0"; }
                return aRetval;
            }
        }
        /// <summary>
        /// License Days
        /// </summary>
        public string License
        {
            get
            {
                string aRetval = "";
                // Order matters: a licensed controller with LicDays of -1 yields ", end licensed"
                // before the LicDays <= 0 branch can report "not found". Any other zero or
                // negative count gives "not found", and a positive count such as 30 gives "30
                // days".
                if ((myConnector.Lic.IsLicensed() == true) && (myConnector.Lic.LicDays == -1))
                {
                    aRetval = ", end licensed";
                }
                else if (myConnector.Lic.LicDays <= 0)
                {
                    aRetval = "not found";
                }
                else
                {
                    aRetval = myConnector.Lic.LicDays.ToString() + " days";
                }
                return aRetval;
            }
        }
        /// <summary>
        /// Serialnumber of the controller
        /// </summary>
        public String SerialNumber
        {
            get
            {
                Byte[] SN = GetSN();
                License.Crypto aCrypto = new License.Crypto();
                string aSerial = aCrypto.Decrypting(SN);
                // Only a decrypted string longer than 15 characters yields a serial, cut to its
                // first 15 characters. A shorter or null result gives an empty string.
                if ((aSerial != null) && (aSerial.Length > 15))
                {
                    return aSerial.Substring(0, 15);
                }
                return "";
            }
        }

        public string Id
        {
            get
            {
                try
                {
                    // A controller type of 4 gets an empty Id without touching the flash.
                    if (myConnector.GetControllerType() == 4) return "";
                    Byte[] SN = GetSN();
                    // Substring(31, 12) needs at least 43 decrypted characters. A shorter string,
                    // a null result or any exception while reading lands in the catch and gives an
                    // empty string.
                    return myCrypto.Decrypting(SN).Substring(31, 12);
                }
                catch
                {
                }
                return "";
            }
        }
        /// <summary>
        /// Handwheel Version
        /// </summary>
        public String Handwheel
        {
            get
            {
                // Type 4 shows "-". On other types a version of 0 gives "not found", and any other
                // value is shown in hundredths, e.g. 120 becomes "Version 1.2" with no padding to
                // two decimals.
                if (myConnector.GetControllerType() == 4) return "-";
                if (myConnector.ODCZYTAJ_DANE.HandwheelVersion == 0) return "not found";
                return "Version " + (myConnector.ODCZYTAJ_DANE.HandwheelVersion / 100.0f).ToString().Replace(',', '.');
            }
        }
        /// <summary>
        /// Handwheel Key
        /// </summary>
        public String HandwheelKey
        {
            get
            {
                ReadData aReadData = myConnector.ODCZYTAJ_DANE;
                return aReadData.HardwareKey.ToString();

            }
        }
        /// <summary>
        /// Joystick Version
        /// </summary>
        public String Joystick
        {
            get
            {
                // Uses the same scheme as Handwheel, applied to JoystickVersion.
                if (myConnector.GetControllerType() == 4) return "-";
                if (myConnector.ODCZYTAJ_DANE.JoystickVersion == 0) return "not found";
                return "Version " + (myConnector.ODCZYTAJ_DANE.JoystickVersion / 100.0f).ToString().Replace(',', '.');
            }
        }

        /// <summary>
        /// Get X Wekt
        /// </summary>
        public String X
        {
            // Shows the axis value exactly as GlobPosition holds it, formatted with the current
            // culture and with no unit conversion.
            get { return myConnector.GlobPosition.X.ToString(); }
        }

        /// <summary>
        /// Get Y Wekt
        /// </summary>
        public String Y
        {
            get { return myConnector.GlobPosition.Y.ToString(); }
        }
        /// <summary>
        /// Get Z Wekt
        /// </summary>
        public String Z
        {
            get { return myConnector.GlobPosition.Z.ToString(); }
        }
        /// <summary>
        /// Get A Wekt
        /// </summary>
        public String A
        {
            get { return myConnector.GlobPosition.A.ToString(); }
        }
        /// <summary>
        /// Get B Wekt
        /// </summary>
        public String B
        {
            get { return myConnector.GlobPosition.B.ToString(); }
        }
        /// <summary>
        /// Get C Wekt
        /// </summary>
        public String C
        {
            get { return myConnector.GlobPosition.C.ToString(); }
        }

        /// <summary>
        /// Get Job Mode
        /// </summary>
        public String Job_Mode
        {
            get
            {
                ReadData aReadData = myConnector.ODCZYTAJ_DANE;
                // Returns the raw JobMode number followed by its decoded flags, e.g. a value with
                // only the JOB_START bit set gives the number and " | Job".
                return aReadData.JobMode.ToString() + GetJobMode();
            }
        }

        private String GetJobMode()
        {
            string aDebugInfo = ""; 

            // Each flag is tested on its own, so with both set the text is " | Job | Move by
            // handwheel". With neither set it falls back to " | idle".
            if (ControlByte.IsOne((UInt16)De.Selmerex.SMC5D.UDP.JOB_MODE.JOB_START, myConnector.ODCZYTAJ_DANE.JobMode))  aDebugInfo =" | Job";
            if (ControlByte.IsOne((UInt16)De.Selmerex.SMC5D.UDP.JOB_MODE.MOVE_TO_HANDWHEEL, myConnector.ODCZYTAJ_DANE.JobMode))  aDebugInfo = aDebugInfo + " | Move by handwheel";
            if (aDebugInfo.Length == 0) aDebugInfo = " | idle";

            return aDebugInfo;
        }

        /// <summary>
        /// Get Job Position "LParm"
        /// </summary>
        public String Job_Position
        {
            get
            {
                ReadData aReadData = myConnector.ODCZYTAJ_DANE;
                return aReadData.L_Wekt.ToString();
            }
        }

        /// <summary>
        /// Get Speed
        /// </summary>
        public String Speed
        {
            get
            {
                // GlobPosition.Speed goes through Pic32Speed.GetPicPeriodSpeed together with
                // SMCSettings.PicFreq, and only the result is formatted.
                return Pic32Speed.GetPicPeriodSpeed(myConnector.GlobPosition.Speed, myConnector.SMCSettings.PicFreq).ToString();
            }
        }

        /// <summary>
        /// Get CON 2 Inputs is on
        /// </summary>
        public String CON2Inputs
        {
            get
            {
                String what = "";

                // Every CON*Inputs and CON*Outputs getter follows one pattern. It checks a fixed
                // pin list in order and appends each active pin's enum name plus a space, e.g.
                // "Con2Pin1 Con2Pin3 ". When no pin is active the result is an empty string.
                List<Input> aIns = new List<Input>() { Input.Con2Pin1, Input.Con2Pin2, Input.Con2Pin3, Input.Con2Pin4, Input.Con2Pin5, Input.Con2Pin6, Input.Con2Pin7, Input.Con2Pin8 };

                for (var i = 0; i < aIns.Count; i++)
                {
                    // Inputs are read through the Connector with false as the second argument, the
                    // same call every CON*Inputs getter uses.
                    if (myConnector.IsInputOn(aIns[i], false) == true)
                    {
                        what = what + aIns[i].ToString() + " ";
                    }
                }

                return what;
            }
        }

        /// <summary>
        /// Get CON 2 outputs is on
        /// </summary>
        public String CON2Outputs
        {
            get
            {
                String what = "";

                List<Output> aOuts = new List<Output>() { Output.Con2Pin1, Output.Con2Pin2, Output.Con2Pin3, Output.Con2Pin4 };

                for (var i = 0; i < aOuts.Count; i++)
                {
                    // Outputs are read through mySwitch, not through the Connector.
                    if (mySwitch.IsOutputOn(aOuts[i]) == true)
                    {
                        what = what + aOuts[i].ToString() + " ";
                    }
                }

                return what;
            }
        }



        /// <summary>
        /// Get CON 3 inputs is on
        /// </summary>
        public String CON3Inputs
        {
            get
            {
                String what = "";

                List<Input> aIns = new List<Input>() { Input.Con3Pin9, Input.Con3Pin10, Input.Con3Pin11, Input.Con3Pin12, Input.Con3Pin13, Input.Con3Pin14, Input.Con3Pin15, Input.Con3Pin16 };

                for (var i = 0; i < aIns.Count; i++)
                {
                    if (myConnector.IsInputOn(aIns[i], false) == true)
                    {
                        what = what + aIns[i].ToString() + " ";
                    }
                }

                return what;
            }
        }

        /// <summary>
        /// Get CON 3 outputs is on
        /// </summary>
        public String CON3Outputs
        {
            get
            {
                String what = "";

                // CON3 covers output pins 5 to 14, continuing the numbering after CON2's four
                // outputs.
                List<Output> aOuts = new List<Output>() { Output.Con3Pin5, Output.Con3Pin6, Output.Con3Pin7, Output.Con3Pin8, Output.Con3Pin9, Output.Con3Pin10, Output.Con3Pin11, Output.Con3Pin12, Output.Con3Pin13, Output.Con3Pin14 };

                for (var i = 0; i < aOuts.Count; i++)
                {
                    if (mySwitch.IsOutputOn(aOuts[i]) == true)
                    {
                        what = what + aOuts[i].ToString() + " ";
                    }
                }

                return what;
            }
        }


        /// <summary>
        /// Get CON 4 inputs is on
        /// </summary>
        public String CON4Inputs
        {
            get
            {
                String what = "";

                List<Input> aIns = new List<Input>() { Input.Con4Pin17, Input.Con4Pin18, Input.Con4Pin19, Input.Con4Pin20, Input.Con4Pin21, Input.Con4Pin22, Input.Con4Pin23, Input.Con4Pin24 };

                for (var i = 0; i < aIns.Count; i++)
                {
                    if (myConnector.IsInputOn(aIns[i], false) == true)
                    {
                        what = what + aIns[i].ToString() + " ";
                    }
                }

                return what;
            }
        }

        /// <summary>
        /// Get CON 4 outputs is on
        /// </summary>
        public String CON4Outputs
        {
            get
            {
                String what = "";

                List<Output> aOuts = new List<Output>() { Output.Con4Pin15, Output.Con4Pin16, Output.Con4Pin17, Output.Con4Pin18, Output.Con4Pin19, Output.Con4Pin20, Output.Con4Pin21, Output.Con4Pin22, Output.Con4Pin23, Output.Con4Pin24 };

                for (var i = 0; i < aOuts.Count; i++)
                {
                    if (mySwitch.IsOutputOn(aOuts[i]) == true)
                    {
                        what = what + aOuts[i].ToString() + " ";
                    }
                }

                return what;
            }
        }


        /// <summary>
        /// SerialNummer:
        /// </summary>
        /// <returns>The serialnumer of the controller.</returns>
        public Byte[] GetSN()
        {
            try
            {
                // Flash is read only while IsRun is false. While it is true, the previous buffer
                // is returned unchanged.
                if (myConnector.IsRun() == false)
                {
                    Byte[] FlashBuffer = myConnector.Get().READ_FLASH();
                    // A successful read replaces the cached buffer. An SMCException leaves the
                    // older buffer, or null, in place, while other exception types propagate.
                    myNumber = FlashBuffer;
                }
            }
            catch (SMCException)
            {
            }

            return myNumber;
        }


    }
}
