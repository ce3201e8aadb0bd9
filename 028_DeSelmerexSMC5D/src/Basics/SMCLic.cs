using System;
using System.Windows.Forms;
using De.Selmerex.SMC5D.License;

namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// Summary description for SMCLic.
    /// </summary>
    public class SMCLic
    {
        private Connector myConnector;
        private const int C_MaxDays = 365;
        private byte myErrorID = 4;
        private int myLicDays = -1;
        private string[] myFreeSNList;
        private SMCInfo mySMCInfo;
        private byte[] mySN;
        private bool myIsLicensed;
        private Crypto myCrytpo = new Crypto();

        public SMCLic(Connector aConnector, string[] aFreeSNList)
        {
            myConnector = aConnector;
            mySMCInfo = new SMCInfo(aConnector);
            myFreeSNList = aFreeSNList;
        }

        /// <summary>
        /// Load the License file and write in the controller.
        /// </summary>
        /// <returns>true when license is loaded correctly.</returns>
        public bool Load()
        {
            OpenFileDialog vDialog = new OpenFileDialog();
            vDialog.Filter = "License File(*.lic)|*.lic";
            myErrorID = 4;

            if (vDialog.ShowDialog() == DialogResult.OK)
            {
                myErrorID = 0;    // load OK

                byte[] vKey = { 0, 0, 0, 0, 0, 0, 0, 0 };
                byte[] vIV = { 0, 0, 0, 0, 0, 0, 0, 0 };

                try
                {
                    // load file 
                    //-----------
                    BinaryFile vFile = new BinaryFile();
                    byte[] vLicense = vFile.Load(vDialog.FileName);

                    // decrypt file 
                    //-------------
                    Crypto vC = new Crypto();
                    LicenseData vData = CryptoString.GetAsStruct(vC.Decrypting(vLicense, vKey, vIV));

                    // look the SN
                    //------------
                    SMCInfo vInfo = new SMCInfo(myConnector);
                    string vSN = GetSN(vInfo.GetSN());

                    // look the License
                    //-----------------
                    string vCurrLicString = myCrytpo.Decrypting(vInfo.GetSN());
                    vCurrLicString = vCurrLicString.Substring(0, 48);

                    // check the SN and the FreeString
                    //--------------------------------
                    if (vSN == vData.SerialNumber.Substring(0, 15) && vCurrLicString.Substring(31, 12) != vData.ProductID)
                    {
                        // The License is right
                        //-----------------------
                        string vStr = vCurrLicString.Substring(0, 16) + vData.FreeString + "-" + vData.ProductID + "-" +
                                      vCurrLicString.Substring(44, 4);

                        byte[] vByte = GetByteArrayForFlash(myCrytpo.Encrypting(vStr));

                        myConnector.Get().WRITE_FLASH(vByte);

                        return true;
                    }
                    else
                    {
                        if (vSN != vData.SerialNumber.Substring(0, 15))
                        {
                            myErrorID = 2;
                        }

                        if (vCurrLicString == vData.FreeString)
                        {
                            myErrorID = 3;
                        }
                    }
                }
                catch
                {
                    myErrorID = 1;
                }
            }

            return false;
        }

        /// <summary>
        /// Get the SN-string from the byte-array SN
        /// </summary>
        /// <param name="aSN">SN as byte-Array</param>
        /// <returns></returns>
        public static string GetSN(byte[] aSN)
        {
            Crypto vC = new Crypto();
            return (vC.Decrypting(aSN).Substring(0, 15));
        }

        /// <summary>
        /// Check if the Serial number has the righ format.
        /// </summary>
        /// <param name="aSN">Serial number as string.</param>
        /// <returns>true, if the format is right</returns>
        public static bool ValidFormat(string aSN)
        {
            bool vRight = false;

            // Checking format
            //----------------
            if (aSN.Length == 15)
            {
                if (aSN[2] == '-' && aSN[7] == '-')
                {
                    try
                    {
                        int vInt;

                        vInt = int.Parse(aSN.Substring(0, 2));
                        vInt = int.Parse(aSN.Substring(3, 4));
                        vInt = int.Parse(aSN.Substring(8, 7));

                        vRight = true;
                    }
                    catch
                    { }
                }
            }

            return vRight;
        }

        /// <summary>
        /// Error-ID for the user.
        /// </summary>
        public byte ErrorID
        {
            get { return myErrorID; }
        }

        public void Init()
        {
            try
            {
                // check if the device is available
                //---------------------------------
                if (myConnector.Enabled)
                {
                    // read lic and sn from the device
                    //--------------------------------
                    mySN = mySMCInfo.GetSN();
                }
                else
                {
                    mySN = null;
                }
            }
            catch
            {
                mySN = null;
            }
        }

        /// <summary>
        /// Reset the serial number of the controller
        /// </summary>
        /// <param name="aCustomerNumber"></param>
        public void ResetSN(byte aCustomerNumber)
        {
            string vStr = CreateLicense(aCustomerNumber, Lic.None);
            WRITE(GetSN(vStr));
        }

        /// <summary>
        /// Reset the serial number of the controller
        /// </summary>
        public void ResetSN()
        {
            string vStr = CreateLicense(GetCustomerID(), Lic.None);
            WRITE(GetSN(vStr));
        }

        /// <summary>
        /// Get the customer number from the SN of the controller.
        /// </summary>
        /// <returns>customer number, 0 if not readable</returns>
        private byte GetCustomerID()
        {
            Crypto vC = new Crypto();
            byte vCustomerID = 0;

            if (myConnector.Enabled)
            {
                try
                {
                    byte[] vSN = mySMCInfo.GetSN();
                    return byte.Parse(vC.Decrypting(vSN).Substring(0, 2));
                }
                catch
                { }
            }

            return vCustomerID;
        }

        /// <summary>
        /// License type for the CreateLicense Function.
        /// </summary>
        public enum Lic
        {
            /// <summary>
            /// For final user
            /// </summary>
            Final,
            /// <summary>
            /// For write trial license
            /// </summary>
            DaysX,
            /// <summary>
            /// No license, for development
            /// </summary>
            None
        }

        /// <summary>
        /// Check if the SMC-Controller is licensed.
        /// </summary>
        /// <returns>true, if is licenced</returns>
        public bool IsLicensed()
        {
            try
            {
                // check if the device is available
                //---------------------------------
                if (myConnector.Enabled)
                {
                    Init();

                    // when the Flash was reseted it has no license!
                    if (mySN == null)
                    {
                        myLicDays = -1;
                        myErrorID = 0;
                        myIsLicensed = true;
                    }
                    else
                    {
                        string vStrSN = myCrytpo.Decrypting(mySN).Substring(0, 48);

                        // the controller has a license file or is a free controller
                        //----------------------------------------------------------
                        if ((vStrSN[16] == '1' && vStrSN[17] == '1') || IsFree(vStrSN))
                        {
                            myLicDays = -1;
                            myIsLicensed = true;
                        }
                        else if (vStrSN.Substring(16, 14).Equals("00000000000000"))
                        {
                            // It is a trial license, set the dates(8 bytes)
                            //----------------------------------------------
                            SetStart(vStrSN);
                            myIsLicensed = true;
                        }
                        else
                        {
                            // Set License from the controller
                            //---------------------------------
                            myIsLicensed = UpdateLic(vStrSN);
                        }
                    }
                }
                else
                {
                    myErrorID = 0;
                }
            }
            catch
            { return myIsLicensed; }

            return myIsLicensed;
        }

        /// <summary>
        /// Check if it is a device for free.
        /// </summary>
        /// <param name="aSN">SN-String from the controller</param>
        /// <returns>true, if the customer is member of the device-list in the settings-file.</returns>
        private bool IsFree(string aSN)
        {
            if (myFreeSNList != null)
            {
                foreach (string vStrID in myFreeSNList)
                {
                    if (aSN.IndexOf(vStrID) != -1)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Check the days to the end of lisence.
        /// </summary>
        public int LicDays
        { get { return myLicDays; } }

        /// <summary>
        /// Create the LIC-String for flashing memory
        /// </summary>
        /// <param name="aCustomerID">customer number.</param>
        /// <param name="aLic">Lic-Typ.</param>
        /// <returns>lic-string</returns>
        internal string CreateLicense(byte aCustomerID, Lic aLic)
        {
            string vStr;
            if (aCustomerID < 10)
            {
                vStr = "0" + aCustomerID.ToString();
            }
            else
            {
                vStr = aCustomerID.ToString();
            }

            DateTime vToday = DateTime.Now;
            string vStrYear = vToday.Date.Year.ToString();

            if (vToday.Date.Month <= 9)
            {
                vStr += "-0" + vToday.Date.Month.ToString() + vStrYear.Substring(2) + "-" + CreateRandom();
            }
            else
            {
                vStr += "-" + vToday.Date.Month.ToString() + vStrYear.Substring(2) + "-" + CreateRandom();
            }

            // look the licence 
            //-----------------
            if (aLic == Lic.Final)
            {
                vStr += "-11";
            }
            else
            {
                vStr += "-00";
            }

            // create the licence-string 
            //--------------------------
            if (aLic == Lic.None)
            {
                // no license
                vStr += "110210140212-" + GetID() + "-0000";
            }
            else
            {
                // license to the end of day 
                vToday = vToday.AddDays(-(C_MaxDays - 30));

                string vStrStartDate = "";

                if (vToday.Day < 10)
                {
                    vStrStartDate += "0";
                }
                vStrStartDate += vToday.Day.ToString();

                if (vToday.Month < 10)
                {
                    vStrStartDate += "0";
                }
                vStrStartDate += vToday.Month.ToString();

                vStrStartDate += vToday.Year.ToString().Substring(2, 2);

                vToday = DateTime.Now;

                if (vToday.Day < 10)
                {
                    vStrStartDate += "0";
                }

                vStrStartDate += vToday.Day.ToString();

                if (vToday.Month < 10)
                {
                    vStrStartDate += "0";
                }

                vStrStartDate += vToday.Month.ToString();

                vStrStartDate += vToday.Year.ToString().Substring(2, 2);

                vStr += vStrStartDate + "-" + GetID() + "-0000";
            }

            return vStr;
        }

        /// <summary>
        /// Get Product-IDs
        /// </summary>
        /// <returns></returns>
        public string GetID()
        {
            string vStr = "";
            Random vRnd = new Random();
            for (int vIdx = 0; vIdx < 12; vIdx++)
            {
                vStr += vRnd.Next(0, 9).ToString();
            }

            return vStr;
        }

        private string CreateRandom()
        {
            string vStr = "";
            Random vRnd = new Random();
            for (int vIdx = 0; vIdx < 7; vIdx++)
            {
                vStr += vRnd.Next(9).ToString();
            }

            return vStr;
        }

        /// <summary>
        /// Encrypting the SN-string.
        /// </summary>
        /// <param name="aSN"></param>
        /// <returns></returns>
        private byte[] GetSN(string aSN)
        {
            Crypto vC = new Crypto();
            return vC.Encrypting(aSN);
        }

        /// <summary>
        /// Set start date for the trial mode
        /// </summary>
        /// <param name="aLiz"></param>
        private void SetStart(string aLiz)
        {
            DateTime vToday = DateTime.Today;

            string vStrStartDate = aLiz.Substring(16, 2);

            //Start-Day
            //----------
            if (vToday.Day < 10)
            {
                vStrStartDate += "0";
            }
            vStrStartDate += vToday.Day.ToString();

            //Start-Month
            //-----------
            if (vToday.Month < 10)
            {
                vStrStartDate += "0";
            }
            vStrStartDate += vToday.Month.ToString();

            //Start-Year
            //-----------
            vStrStartDate += vToday.Year.ToString().Substring(2, 2);

            //End-Day
            //-------
            if (vToday.Day < 10)
            {
                vStrStartDate += "0";
            }
            vStrStartDate += vToday.Day.ToString();

            //End-Month
            //---------
            if (vToday.Month < 10)
            {
                vStrStartDate += "0";
            }
            vStrStartDate += vToday.Month.ToString();

            //End-Year
            //--------
            vStrStartDate += vToday.Year.ToString().Substring(2, 2);

            // License-String
            //--------------
            vStrStartDate = aLiz.Substring(0, 16) + vStrStartDate + aLiz.Substring(16 + vStrStartDate.Length);

            byte[] vSN = GetByteArrayForFlash(myCrytpo.Encrypting(vStrStartDate));
            myConnector.Get().WRITE_FLASH(vSN);
        }

        /// <summary>
        /// Update License in the controller.
        /// </summary>
        /// <param name="aLiz"></param>
        /// <returns></returns>
        private bool UpdateLic(string aLiz)
        {
            int vDay, vMonth, vYear;
            DateTime vStartEP;
            DateTime vLastEP;
            DateTime vToday;

            // look at the first value from the start-day
            //-------------------------------------------
            if (aLiz[18] == '0')
            {
                // sout when the first value is 0 (eg.01)
                vDay = int.Parse(aLiz.Substring(19, 1));
            }
            else
            {
                vDay = int.Parse(aLiz.Substring(18, 2));
            }

            // look at the first value from the start-month
            //----------------------------------------------
            if (aLiz[20] == '0')
            {
                // sout when the first value is 0 (eg.01)
                vMonth = int.Parse(aLiz.Substring(21, 1));
            }
            else
            {
                vMonth = int.Parse(aLiz.Substring(20, 2));
            }

            // look at the first value from the start-year
            //--------------------------------------------
            if (aLiz[22] == '0')
            {
                // sout when the first value is 0 (eg.01)
                vYear = int.Parse(aLiz.Substring(23, 1));
            }
            else
            {
                vYear = int.Parse(aLiz.Substring(22, 2));
            }

            // get start day
            //--------------
            vYear += 2000;
            vStartEP = new DateTime(vYear, vMonth, vDay);

            // look at the first value from the end-day
            //-----------------------------------------
            if (aLiz[24] == '0')
            {
                // sout when the first value is 0 (eg.01)
                vDay = int.Parse(aLiz.Substring(25, 1));
            }
            else
            {
                vDay = int.Parse(aLiz.Substring(24, 2));
            }

            // look at the first value from the end-month
            //--------------------------------------------
            if (aLiz[26] == '0')
            {
                // sout when the first value is 0 (eg.01)
                vMonth = int.Parse(aLiz.Substring(27, 1));
            }
            else
            {
                vMonth = int.Parse(aLiz.Substring(26, 2));
            }

            // look at the first value from the end-year
            //-------------------------------------------
            if (aLiz[28] == '0')
            {
                // sout when the first value is 0 (eg.01)
                vYear = int.Parse(aLiz.Substring(29, 1));
            }
            else
            {
                vYear = int.Parse(aLiz.Substring(28, 2));
            }

            // get last day
            //-------------
            vYear += 2000;
            vLastEP = new DateTime(vYear, vMonth, vDay);

            // get the time for today
            //-----------------------
            vToday = DateTime.Today;

            // check time
            //-----------
            return CheckLizense(aLiz, vStartEP, vLastEP, vToday);
        }

        /// <summary>
        /// Check the time for the lisence.
        /// </summary>
        /// <param name="aLiz"></param>
        /// <param name="aStartEP"></param>
        /// <param name="aLastEP"></param>
        /// <param name="aToday"></param>
        /// <returns></returns>
        private bool CheckLizense(string aLiz, DateTime aStartEP, DateTime aLastEP, DateTime aToday)
        {
            if (aLastEP.Date > aToday.Date)
            {
                // User has change the computers internal clock 
                //---------------------------------------------
                string vStr = aLiz.Substring(16, 8);

                aStartEP = aStartEP.AddDays(31);

                //Start-Day
                //----------
                if (aStartEP.Day < 10)
                {
                    vStr += "0";
                }
                vStr += aStartEP.Day.ToString();

                //Start-Month
                //-----------
                if (aStartEP.Month < 10)
                {
                    vStr += "0";
                }
                vStr += aStartEP.Month.ToString();

                //Start-Year
                //-----------
                vStr += aStartEP.Year.ToString().Substring(2, 2);

                // License-String
                //--------------
                vStr = aLiz.Substring(0, 16) + vStr + aLiz.Substring(16 + vStr.Length);

                byte[] vByte = GetByteArrayForFlash(myCrytpo.Encrypting(vStr));

                myConnector.Get().WRITE_FLASH(vByte);

                return false;
            }

            // check if the day to the end
            //------------------------------
            var vSpan = aToday.Subtract(aStartEP);

            if (vSpan.Days < C_MaxDays)
            {
                myLicDays = C_MaxDays - vSpan.Days;

                string vStr = aLiz.Substring(16, 8);

                //End-Day
                //-------
                if (aToday.Day < 10)
                {
                    vStr += "0";
                }
                vStr += aToday.Day.ToString();

                //End-Month
                //---------
                if (aToday.Month < 10)
                {
                    vStr += "0";
                }
                vStr += aToday.Month.ToString();

                //End-Year
                //--------
                vStr += aToday.Year.ToString().Substring(2, 2);

                // License-String
                //--------------
                vStr = aLiz.Substring(0, 16) + vStr + aLiz.Substring(16 + vStr.Length);

                byte[] vByte = GetByteArrayForFlash(myCrytpo.Encrypting(vStr));

                myConnector.Get().WRITE_FLASH(vByte);

                return true;
            }

            return false;
        }

        private byte[] GetByteArrayForFlash(byte[] aBytes)
        {
            byte[] vByte = myConnector.Get().READ_FLASH();

            for (int i = 0; i < aBytes.Length; i++)
            {
                vByte[i] = aBytes[i];
            }

            return vByte;
        }

        internal void WRITE(byte[] aBytes)
        {
            myConnector.Get().WRITE_FLASH(GetByteArrayForFlash(aBytes));
        }

        internal byte[] READ()
        {
            return myConnector.Get().READ_FLASH();
        }
    }
}
