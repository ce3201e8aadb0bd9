/*
 * Scans a network range from the start IP chosen in the combo box and lists the devices found.
 * PingAll disables the inputs, starts the timer and runs the shared Pinger on a background task.
 * Meanwhile each timer tick examines one new entry of the Pinger's growing device list, filters it
 * by MAC, and adds a numbered row. The progress bar follows the Pinger's SubIP. The timer stops at
 * 255 or when Abort is clicked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Threading.Tasks;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Settings;
using System.Runtime.CompilerServices;


namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public partial class UserControlPinger: DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Shared between the background scan and the UI timer, which reads its IP, SubIP and
        /// IPDevices while the scan runs.
        /// </summary>
        private Pinger myPinger = new Pinger();
        /// <summary>
        /// Holds exactly the devices shown, in list box order, so the list box SelectedIndex
        /// indexes it directly. Connect, GetIPSelected and GetMacSelected rely on this.
        /// </summary>
        private List<IPDevice> mySMC5DList = new List<IPDevice>();
        /// <summary>
        /// Index of the next entry in myPinger.IPDevices to examine. It advances past filtered-out
        /// devices too.
        /// </summary>
        private int myCounter;
        /// <summary>
        /// Number of rows shown so far, used for the 1-based row numbers.
        /// </summary>
        private int myViewCounter;
        LayoutControlAdmin myLayoutControlAdmin;

        public UserControlPinger()
        {
            InitializeComponent();

            // Lese alle IP Adressen aus
            List<string> aIPs = Pinger.GetInterNetworkStartIPs() ;

            // The first address becomes the default text. If the list is empty, the text stays
            // unchanged.
            for (int i = 0; i < aIPs.Count; i++)
            {
                // Erstes Item setzen
                if (i == 0)
                {
                    textEditIP.Text = aIPs[i];
                }

                // Alle Items auffüllen
                textEditIP.Properties.Items.Add(aIPs[i]);
            }
        }

        public void Init(SMC5dSettings aSMC5dSettings)
        {
            // LayoutControl initialisieren
            LayoutAdminHelper myLayoutAdminHelper = new LayoutAdminHelper();
            myLayoutControlAdmin = myLayoutAdminHelper.Get(this.layoutControl, null, "dlgmachineparameters-pingercontrol", aSMC5dSettings.LayoutSettings);
            myLayoutControlAdmin.Init();
        }

        void timer_Tick(object sender, EventArgs e)
        {
            // Ignores ticks that arrive after the timer has been stopped.
            if (!timer.Enabled)
                return;


            // Ip anzeigen
            labelControlIP.Text = myPinger.IP;


            // Wenn es für den aktuellen IP Counter Ergebnisse gibt, diese anzeigen
            if (myPinger.IPDevices.Count > myCounter)
            {
                // P32 devices match any of several MAC parts, while M4 devices are matched against
                // a single part.
                bool aIsP32 = (IsThisMAC(myPinger.IPDevices[myCounter].MAC, IPDevice.C_MacPartSMC5dP32));

                if ((myPinger.IPDevices[myCounter].MAC.IndexOf(IPDevice.C_MacPartSMC5dM4) != -1) || (aIsP32) || (checkEditShowAll.Checked))
                {
                    // A blank host name is replaced by the device type, e.g. the third shown P32
                    // reads "3. smc5d-p32     IP: ...".
                    if (aIsP32 && (myPinger.IPDevices[myCounter].HostName.Length == 0))
                    {
                        listBoxControl.Items.Add((myViewCounter + 1).ToString() + ". smc5d-p32     IP: " + myPinger.IPDevices[myCounter].IP + " MAC: " + myPinger.IPDevices[myCounter].MAC);
                    }
                    else if (myPinger.IPDevices[myCounter].HostName.Length == 0)
                    {
                        listBoxControl.Items.Add((myViewCounter + 1).ToString() + ". smc5d-m4     IP: " + myPinger.IPDevices[myCounter].IP + " MAC: " + myPinger.IPDevices[myCounter].MAC);
                    }
                    else
                    {
                        listBoxControl.Items.Add((myViewCounter + 1).ToString() + ". " + myPinger.IPDevices[myCounter].HostName + "     IP: " + myPinger.IPDevices[myCounter].IP + " MAC: " + myPinger.IPDevices[myCounter].MAC);
                    }
                    // Added in the same step as the row, which keeps both lists aligned.
                    mySMC5DList.Add(myPinger.IPDevices[myCounter]);
                    myViewCounter++;
                }

                myCounter++;
            }


            // ProgressBar neu anzeigen
            progressBarControl.EditValue = myPinger.SubIP;

            // Bei 255 abbrechen
            if (myPinger.SubIP == 255)
            {
                timer.Stop();
            }
        }

        /// <summary>
        /// Substring match that returns true on the first part found in aMAC. An empty array gives
        /// false.
        /// </summary>
        private bool IsThisMAC(string aMAC, string [] aMACAdresses)
        {
            for (int i=0; i<aMACAdresses.Length; i++)
            {
                if (aMAC.IndexOf(aMACAdresses[i]) != -1)
                {
                    return true;
                }
            }
            return false;
        }


        private void simpleButtonConnect_Click(object sender, EventArgs e)
        {
            if (listBoxControl.SelectedIndex != -1)
            {
                // Opens the device's IP as an http URL with the system's default handler.
                System.Diagnostics.Process.Start("http://" + mySMC5DList[listBoxControl.SelectedIndex].IP);
            }
        }

        private void simpleButtonSearch_Click(object sender, EventArgs e)
        {
            PingAll();
        }

        public async void PingAll()
        { 
            myCounter = 0;
            myViewCounter = 0;

            // An invalid IP returns before the list is cleared or the timer started.
            if (!Pinger.IsIP(textEditIP.Text))
                return;

            mySMC5DList.Clear();

            Init(false);
            listBoxControl.Items.Clear();

            timer.Start();


            try
            {
                // ConfigureAwait(false) lets the rest of the method run off the UI thread, which
                // is why Init(bool) goes through BeginInvoke.
                await Task.Run(() =>
                {
                    // Wir führen PingAll im Hintergrund als Async aus.
                    return myPinger.PingAll(textEditIP.Text);
                }).ConfigureAwait(false);

            }
            catch (Exception aEx)
            {
                // Scan errors are only written to the console, and the inputs are still re-enabled
                // afterwards.
                Console.WriteLine(aEx);
            }


            Init(true);
        }

        private void Init(bool aEanbled)
        {
            // Without a window handle, or once disposed, BeginInvoke cannot be used, so the enable
            // state is left untouched.
            if (! this.IsHandleCreated || this.IsDisposed )
                return;

            // läuft im UI-Thread
            BeginInvoke(new Action(() =>
            {
                simpleButtonSearch.Enabled = aEanbled;
                checkEditShowAll.Enabled = aEanbled;
                textEditIP.Enabled = aEanbled;

            }));
        }

        private void simpleButtonAbort_Click(object sender, EventArgs e)
        {
            // Stopping the timer first prevents further rows from being added while the Pinger
            // aborts.
            timer.Stop();
            myPinger.PingAllAbort();
            Init(true);
        }


        // Gibt die ausgewählte IP zurück
        public string GetIPSelected()
        {
            // Returns an empty string when no row is selected.
            if (listBoxControl.SelectedIndex != -1)
            {
              return  mySMC5DList[listBoxControl.SelectedIndex].IP;
            }
            return "";
        }


        // Get MAC of selected device
        public string GetMacSelected()
        {

            if (listBoxControl.SelectedIndex != -1)

            {
                return (mySMC5DList[listBoxControl.SelectedIndex].MAC);

            }

            return "";

        }
    }

}
