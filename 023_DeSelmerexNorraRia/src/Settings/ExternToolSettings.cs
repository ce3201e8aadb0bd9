/*
 * Keeps the on switch, file path and display name of an external program, and launches that
 * program through Start when it is switched on.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
namespace De.Selmerex.NorraRia.Settings
{
    public class ExternToolSettings
    {
        private bool myOn = false;
        private string myFile = "";
        private string myAppName = "My app";
        public bool On
        {
            get { return myOn; }
            set { myOn = value; }
        }

        public string File
        {
            get { return myFile; }
            set { myFile = value; }
        }
        public string AppName
        {
            get { return myAppName; }
            set { myAppName = value; }
        }
        /// <summary>
        /// Does nothing while On is false. A missing file produces a message through aParent.ShowOK
        /// and no launch. An exception from the existence check or from Process.Start is caught and
        /// its message shown, so launch failures appear as a message rather than propagating.
        /// </summary>
        public void Start(NorraRiaApp aParent)
        {
            if (On)
            {
                try
                {
                    if(!System.IO.File.Exists(File))
                    {
                        aParent.ShowOK("norraRia_6", 6,File, MessageBoxIcon.Hand);
                        return;
                    }
                    System.Diagnostics.Process.Start(File);
                }
                catch (Exception ex)
                { aParent.ShowOK(ex.Message, MessageBoxIcon.Hand); }
            }
        }
    }
}
