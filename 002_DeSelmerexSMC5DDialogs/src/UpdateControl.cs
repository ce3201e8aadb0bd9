/*
 * Sends a firmware file to the connected controller and shows progress in a user control. The
 * update button handler opens the file, checks its first 16 bytes against two fixed patterns and
 * the device's update-mode flags, then starts a worker thread (FirmwareUpdate) that streams the
 * file in 32-byte packages. A WinForms timer on the UI thread turns the byte count into a
 * percentage and finishes the run once 100 is reached and the device flags allow it. The worker
 * and the timer share myReader, myFilePosition, myFileSize, mySN and myWait. The IsRunUpdate and
 * IsFinishedUpdate flags are exposed to callers.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Dialogs
{
    public partial class UpdateControl : DevExpress.XtraEditors.XtraUserControl
    {
        Thread myThread = null;
        Connector myConnector;
        BinaryReader myReader;
        /// <summary>
        /// Length of the whole file in bytes, header included. It is the divisor for the progress
        /// percentage.
        /// </summary>
        long myFileSize;
        /// <summary>
        /// Bytes counted as sent so far, including a skipped 16-byte header. The worker thread
        /// writes it and timer_Tick reads it.
        /// </summary>
        long myFilePosition;
        /// <summary>
        /// Bytes read per package. Each package is zero-padded into a 64-byte or 512-byte buffer
        /// before it is written.
        /// </summary>
        const int C_PackageSize = 32;
        const int C_H1Head = 16;
        const int C_J1Head = 64;
        /// <summary>
        /// Set only for USB connections, from READ_FLASH before the update. timer_Tick writes it
        /// back with WRITE_FLASH after completion.
        /// </summary>
        byte[] mySN = null;
        /// <summary>
        /// Set for USB runs, so that the first timer tick at 100% waits one extra 7000 ms interval
        /// before the completion check.
        /// </summary>
        bool myWait = false;
        string myInitialDirectory = "";
        De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin = null;
        SMC5dSettings mySMC5dSettings = null;
        bool myRunUpdate = false;
        bool myFinishedUpdate = false;
        /// <summary>
        /// Hides every info item until a check or a finished run shows one. It also makes the four
        /// mode labels wrap and grow vertically.
        /// </summary>
        public UpdateControl()
        {
            InitializeComponent();
            this.layoutControlItemInfoHandwheelDeactivateUpdateMode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItemInfoHandwheelActivateUpdateMode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItemInfoFirmwareUpdateCompleted.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItemPleaseDeactivateUpdateModeOnJoystick.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItemPleaseActivateUpdateModeOnJoystick.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.labelControlHandwheelMode.AllowHtmlString = true;
            this.labelControlHandwheelMode.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlHandwheelMode.Appearance.Options.UseTextOptions = true;
            this.labelControlHandwheelMode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

            this.labelControlJoystickMode2.AllowHtmlString = true;
            this.labelControlJoystickMode2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlJoystickMode2.Appearance.Options.UseTextOptions = true;
            this.labelControlJoystickMode2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

            this.labelControlHandwheelMode3.AllowHtmlString = true;
            this.labelControlHandwheelMode3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlHandwheelMode3.Appearance.Options.UseTextOptions = true;
            this.labelControlHandwheelMode3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

            this.labelControlJoystickMode4.AllowHtmlString = true;
            this.labelControlJoystickMode4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlJoystickMode4.Appearance.Options.UseTextOptions = true;
            this.labelControlJoystickMode4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

            this.labelControlFertig.Visible = false;
            this.progressBarControlPercent.Visible = false;
        }

        /// <summary>
        /// Creates the layout admin only when settings are given, stored under the key
        /// "UpdateControl". DisposeLayoutControl releases it again.
        /// </summary>
        public void Init(SMC5dSettings aSMC5dSettings, Connector aConnector)
        {
            myConnector = aConnector;
            mySMC5dSettings = aSMC5dSettings;
            if (aSMC5dSettings != null)
            {
                myLayoutControlAdmin = new Selmerex.Layout.LayoutAdminHelper().Get(this.layoutControl, null, "UpdateControl", aSMC5dSettings.LayoutSettings);
                myLayoutControlAdmin.Init();
            }
        }

        public void DisposeLayoutControl()
        {
            if (myLayoutControlAdmin != null)
            {
                myLayoutControlAdmin.Dispose();
                myLayoutControlAdmin = null;
            }
        }

        /// <summary>
        /// Sets the connector and file path directly, for callers that start the run with
        /// StartUpdate instead of the file dialog.
        /// </summary>
        public void Init(Connector aConnector, string aFirmwareFile)
        {
            myConnector = aConnector;
            this.textEditFile.Text = aFirmwareFile;
        }

        public string InitialDirectory
        {
            set
            {
                myInitialDirectory = value;
            }
        }

        /// <summary>
        /// Runs the same checks and start sequence as a click on the update button. The handler
        /// does not read sender or e, so the nulls are ignored.
        /// </summary>
        public void StartUpdate()
        {
            this.simpleButtonUpdate_Click(null, null);
        }

        public bool IsRunUpdate
        {
            get
            {
                return myRunUpdate;
            }
        }

        public bool IsFinishedUpdate
        {
            get
            {
                return myFinishedUpdate;
            }
        }

        /// <summary>
        /// Starts an update only when the file exists and the connector is enabled (connected).
        /// Otherwise it does nothing and gives no message.
        /// </summary>
        private void simpleButtonUpdate_Click(object sender, EventArgs e)
        {
            // An empty path, a missing file or a disabled connector returns at once, with no
            // message and the dialog unchanged.
            if (this.textEditFile.Text.Length > 0 && File.Exists(this.textEditFile.Text))
            {
                if (myConnector.Enabled)
                {
                    // Locks the input items and sets myRunUpdate before the file is opened. Each
                    // early return below calls EnableDlg(true) to undo this.
                    EnableDlg(false);
                    FileStream win;
                    try
                    {
                        // FileMode.Open fails if the file is gone or locked. The message box then
                        // reports the exception text.
                        win = new FileStream(this.textEditFile.Text, FileMode.Open);
                    }
                    catch (Exception exc)
                    {
                        System.Windows.Forms.MessageBox.Show(this, exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        EnableDlg(true);
                        return;
                    }
                    myReader = new BinaryReader(win);
                    if (myReader != null)
                    {
                        // Asks for confirmation only when the connection is USB and the file name
                        // (without extension) contains "LAN", matched case-sensitively. Answering
                        // No aborts the run.
                        if ((myConnector.IsUSB && Path.GetFileNameWithoutExtension(this.textEditFile.Text).IndexOf("LAN") > -1 &&
                            new XtraFormLANWarning(mySMC5dSettings).ShowDialog(this) == System.Windows.Forms.DialogResult.No))
                        {
                            myReader.Close();
                            EnableDlg(true);
                            return;
                        }

                        myFileSize = new FileInfo(this.textEditFile.Text).Length;

                        myFilePosition = 0;
                        // Reads the first 16 bytes. A file shorter than that gives a shorter
                        // array, which neither IsH1 nor IsJ1 accepts.
                        byte[] aHead = myReader.ReadBytes(C_H1Head);
                        // A file that matches H1 needs the ControlByte.IsOne(8, Options) flag set.
                        // A file that does not match needs it clear. Either mismatch shows the
                        // matching info item and stops.
                        if (this.IsH1(aHead))
                        {
                            if (!ControlByte.IsOne((byte)8, (byte)myConnector.ODCZYTAJ_DANE.Options))
                            {
                                this.layoutControlItemInfoHandwheelActivateUpdateMode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                myReader.Close();
                                myReader.Dispose();
                                EnableDlg(true);
                                return;
                            }
                            // The header is counted as sent but is not sent, so the stream stays
                            // after it.
                            myFilePosition += aHead.Length;
                        }
                        else
                        {
                            if (ControlByte.IsOne((byte)8, (byte)myConnector.ODCZYTAJ_DANE.Options))
                            {
                                this.layoutControlItemInfoHandwheelDeactivateUpdateMode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                myReader.Close();
                                myReader.Dispose();
                                EnableDlg(true);
                                return;
                            }
                        }

                        // The same rule holds for J1 with flag 64. The H1 and J1 patterns differ,
                        // so a file can match at most one of them.
                        if (this.IsJ1(aHead))
                        {
                            if (!ControlByte.IsOne((byte)64, (byte)myConnector.ODCZYTAJ_DANE.Options))
                            {
                                this.layoutControlItemPleaseActivateUpdateModeOnJoystick.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                myReader.Close();
                                myReader.Dispose();
                                EnableDlg(true);
                                return;
                            }
                            myFilePosition += aHead.Length;
                        }
                        else
                        {
                            if (ControlByte.IsOne((byte)64, (byte)myConnector.ODCZYTAJ_DANE.Options))
                            {
                                this.layoutControlItemPleaseDeactivateUpdateModeOnJoystick.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                myReader.Close();
                                myReader.Dispose();
                                EnableDlg(true);
                                return;
                            }

                            // With no header matched, the position is still 0. The stream rewinds,
                            // so the 16 bytes already read are sent as firmware data.
                            if (myFilePosition == 0)
                            {
                                myReader.BaseStream.Position = 0;
                            }
                        }

                        this.progressBarControlPercent.Position = 0;

                        // The worker starts before the timer, so the first tick already sees the
                        // reader in use. The progress item becomes visible only now.
                        this.ThreadUpdate();
                        this.timer.Start();
                        this.layoutControlItemProgressbar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                }
            }
        }
        /// <summary>
        /// True only when the array has exactly 16 bytes and each one equals the fixed pattern at
        /// the same index.
        /// </summary>
        bool IsH1(byte[] aBytes)
        {
            byte[] H1 = new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 };
            if (aBytes.Length == H1.Length)
            {
                for (int i = 0; i < H1.Length; i++)
                {
                    if (H1[i] != aBytes[i])
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same comparison as IsH1, against a different 16-byte pattern.
        /// </summary>
        bool IsJ1(byte[] aBytes)
        {
            byte[] J1 = new byte[] { 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31 };
            if (aBytes.Length == J1.Length)
            {
                for (int i = 0; i < J1.Length; i++)
                {
                    if (J1[i] != aBytes[i])
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Runs FirmwareUpdate on a new thread, so the UI thread stays free for the timer ticks.
        /// </summary>
        private void ThreadUpdate()
        {
            ThreadStart aThreadStart = new ThreadStart(FirmwareUpdate);
            myThread = new Thread(aThreadStart);
            myThread.Priority = ThreadPriority.Normal;
            myThread.Name = "De.Selmerex.SMC5D.Dialogs.UpdateControl, Update()";
            myThread.Start();
        }
      
        /// <summary>
        /// Worker thread body. It announces the file size with SET_UPDATE_MODE, then polls the
        /// device and sends one package each time the Update flag checked with 16384 is set.
        /// </summary>
        private void FirmwareUpdate()
        {
            byte[] aBytes = new byte[1];
            byte[] aBuffered;
            try
            {
                if (myConnector.IsUSB)
                {
                    mySN = myConnector.Get().READ_FLASH();
                    myWait = true;
                }

                // The size passed here is the full file length, even when a 16-byte header is
                // skipped.
                myConnector.Get().SET_UPDATE_MODE((uint)myFileSize);

                do
                {
                    myConnector.RefreshGlobPos();
                    if (ControlByte.IsOne((ushort)16384, (ushort)myConnector.ODCZYTAJ_DANE.Update))
                    {
                        // ReadBytes returns fewer bytes at the end of the file. For example, 20
                        // bytes remaining gives a 20-byte package padded with zeros, and the next
                        // read returns 0 bytes, which ends the loop.
                        aBytes = myReader.ReadBytes(C_PackageSize);
                        if (aBytes != null && aBytes.Length > 0)
                        {
                            aBuffered = new byte[64];
                            if (myConnector.Get().SMCType == SMC.SMC_P)
                            {
                                // SMC_P controllers take 512-byte buffers, others 64. Only the
                                // first package-length bytes hold data.
                                aBuffered = new byte[512];
                            }
                            Array.Copy(aBytes, aBuffered, aBytes.Length);
                            myConnector.Get().WRITE_UPDATE_DATA_LINE(aBuffered);
                            myFilePosition += aBytes.Length;
                        }
                    }
                }
                while (myConnector.Enabled && (aBytes != null) && (aBytes.Length > 0));
            }
            catch (Exception)
            {
            }
            finally
            {
                myReader.Close();
                // Forces the progress to 100% whatever was sent, so the timer enters its
                // completion branch.
                myFilePosition = myFileSize;
                myFinishedUpdate = true;
            }
        }

        /// <summary>
        /// True while the timer runs, that is, from the start of the transfer until the completion
        /// check in timer_Tick stops it.
        /// </summary>
        public bool IsSendData
        {
            get
            {
                return this.timer.Enabled;
            }
        }

        private void simpleButtonFile_Click(object sender, EventArgs e)
        {
            string aFileFilter = "";
            if (myConnector.Enabled)
            {
                // The controller type picks the file name prefix for the filter. Unknown types, or
                // a disabled connector, leave the prefix empty, so any *.fme file is listed.
                switch (myConnector.GetControllerType())
                {
                    case 1: // SMC5D-P32, see Connector.GetControllerName
                        aFileFilter = "smc5dp32v";
                        break;
                    case 2: // SMC5D-M4 LAN
                        aFileFilter = "smc5dm4v";
                        break;
                    case 3: // SMC5D-M4 Pro (P512)
                        aFileFilter = "smc5dm4v";
                        break;
                    default:
                        break;
                }
            }
            using (OpenFileDialog aOpenFileDialog = new OpenFileDialog())
            {
                aOpenFileDialog.Filter = "SMC5D-P32/M4 (*.fme) |" + aFileFilter + "*.fme";
                aOpenFileDialog.FilterIndex = 1;
                if (this.myInitialDirectory.Length > 0)
                {
                    aOpenFileDialog.InitialDirectory = this.myInitialDirectory;
                }

                if (aOpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    this.textEditFile.Text = aOpenFileDialog.FileName;
                }
            }
        }

        /// <summary>
        /// Updates the progress bar at the timer interval. For example, 1600 of 3200 bytes gives
        /// 1600*100/3200 = 50.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            this.progressBarControlPercent.Position = (int)(myFilePosition * 100 / myFileSize);
            if (this.progressBarControlPercent.Position == 100 && timer.Enabled)
            {
                if (myWait)
                {
                    myWait = false;
                    // First tick at 100% on USB: the next tick comes 7000 ms later, and only that
                    // tick performs the completion check.
                    timer.Interval = 7000;
                }
                else
                {                    
                    // Completion waits until the ControlByte.IsOne(16, Options) flag is clear.
                    // Until then the timer keeps ticking at 100%.
                    if (!ControlByte.IsOne((ushort)16, (ushort)myConnector.ODCZYTAJ_DANE.Options))
                    {
                        timer.Stop();
                        // Restores the interval for the next run after a possible 7000 ms wait.
                        timer.Interval = 100;
                        if (mySN != null)
                        {
                            myConnector.Get().WRITE_FLASH(mySN);
                        }
                        EnableDlg(true);
                        if (myReader != null)
                        {
                            myReader.Close();
                        }
                    }
                }
            }
            else
            {
                // Below 100% this runs on every tick and keeps the inputs locked and myRunUpdate
                // set.
                EnableDlg(false);
            }
        }

        /// <summary>
        /// Locks or unlocks file selection and the update button, and keeps myRunUpdate the inverse
        /// of aOn. Any call with true also shows the completion item, including the early returns
        /// in the update handler.
        /// </summary>
        private void EnableDlg(bool aOn)
        {
            this.layoutControlItemFile.Enabled = aOn;
            this.layoutControlItemSelectFile.Enabled = aOn;
            this.layoutControlItemUpdate.Enabled = aOn;
            if (aOn)
            {
                this.layoutControlItemInfoFirmwareUpdateCompleted.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                this.layoutControlItemInfoFirmwareUpdateCompleted.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            myRunUpdate = !aOn;
        }
    }
}
