namespace De.Selmerex.NorraRia
{
    using System;
    using DevExpress.XtraBars;
    using De.Selmerex.NorraRia.Dialog.Info.Center;
    using De.Selmerex.NorraRia.Dialog.Start;

    /// <summary>
    /// Handlers and helpers of the main window that its other parts call or wire up: the timers of
    /// the info center, the queues and the news, the tool-tip links, the customization form and
    /// the Z update after a tool length change.
    /// </summary>
    public partial class NorraRiaApp
    {
        public delegate void ViewMenuDelegate(object sender, ItemClickEventArgs aItemClickEventArgs);

        /// <summary>News settings, read from news\config.xml in the configuration folder.</summary>
        public NewsConfig NewsConfig
        {
            get
            {
                if (myNewsConfig == null)
                {
                    myNewsConfig = NewsConfig.Load(myDocument.CurrentDirectory + "\\news\\config.xml") ?? new NewsConfig();
                }
                return myNewsConfig;
            }
        }

        /// <summary>
        /// The news file news\news.xml of the configuration folder, fetched first from the news
        /// address when remote news are allowed; null when there is none or it can't be read.
        /// </summary>
        public News DownloadNews()
        {
            string myFile = myDocument.CurrentDirectory + "\\news\\news.xml";
            try
            {
                if (NewsConfig.LoadRemoteNews)
                {
                    System.IO.Directory.CreateDirectory(myDocument.CurrentDirectory + "\\news");
                    using (System.Net.WebClient myClient = new System.Net.WebClient())
                    {
                        myClient.DownloadFile(NewsConfig.RemoteNewsUri + "news.xml", myFile);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Info("News: " + ex.Message);
            }
            try
            {
                return News.Load(myFile);
            }
            catch (Exception ex)
            {
                Logger.Info("News: " + ex.Message);
                return null;
            }
        }

        /// <summary>Tells in the info center of a newer version than this one, with its download.</summary>
        public void VersionInfo(News aNews)
        {
            Version myNewVersion;
            if (aNews != null && Version.TryParse(aNews.Version, out myNewVersion)
                && myNewVersion > new Version(C_norraRia.GetVersion().Substring(1).Split(' ')[0])
                && InfoCentrum.IsExist("Version" + aNews.Version) == -1)
            {
                myInfoCenterChecker.SetInfoToInfoCenter(C_norraRia.GetName(SoftwareVersion) + aNews.Version, aNews.Text + "\n" + aNews.Download, aNews.Text, "Version" + aNews.Version, InfoType.Info, false);
            }
        }

        /// <summary>Puts each message of the news into the info center once.</summary>
        public void NewsInfo(News aNews)
        {
            if (aNews == null)
            {
                return;
            }
            foreach (ShortMessage myMessage in aNews.Message)
            {
                if (InfoCentrum.IsExist(myMessage.Link) == -1)
                {
                    myInfoCenterChecker.SetInfoToInfoCenter(myMessage.Title + " (" + myMessage.Date + ")", myMessage.Description + "\n" + myMessage.Link, myMessage.Title, myMessage.Link, InfoType.Tip, false);
                }
            }
        }

        /// <summary>Fetches the news and puts new versions and messages into the info center.</summary>
        public void UpdateNews()
        {
            News myNews = DownloadNews();
            VersionInfo(myNews);
            NewsInfo(myNews);
        }

        private void timerNews_Tick(object sender, EventArgs e)
        {
            UpdateNews();
        }

        /// <summary>Every second: hoods and emergency inputs, zero point and active tool.</summary>
        private void timerInfoCenter_Tick(object sender, EventArgs e)
        {
            myInfoCenterChecker.CheckHoodAndEmergency();
            myInfoCenterChecker.ShowZeroPointInfo();
            myInfoCenterChecker.ShowNoToolInfo();
        }

        private void timerQueues_Tick(object sender, EventArgs e)
        {
            myInfoCenterChecker.CheckQueueInfos();
        }

        private void defaultToolTipController_DefaultController_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            OpenLink(e.Link);
        }

        /// <summary>Opens a link of a tool tip or a dialog with the program that the system has for it.</summary>
        public void OpenLink(string aLink)
        {
            try
            {
                System.Diagnostics.Process.Start(aLink);
            }
            catch (Exception ex)
            {
                ShowOK(ex.Message, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>The manual move speeds as the manual move panel sets them.</summary>
        public float GetSpeedXY() => manualMoveControl.GetSpeedXY();
        public float GetSpeedZ() => manualMoveControl.GetSpeedZ();
        public float GetSpeedA() => manualMoveControl.GetSpeedA();
        public float GetSpeedB() => manualMoveControl.GetSpeedB();

        private void toolbarFormManager_CreateCustomizationForm(object sender, CreateCustomizationFormEventArgs e)
        {
            myDlgCustomizationMenuForm = new De.Selmerex.Layout.DlgCustomizationMenuForm(toolbarFormManager);
            e.CustomizationForm = myDlgCustomizationMenuForm;
        }

        /// <summary>
        /// After the length of the active tool changed in the tool table: the Z limit and the shown
        /// coordinates are worked out again with it.
        /// </summary>
        public void UpdateZUseToolLengthFromTable()
        {
            myDocument.UpdateMonitoringMinZ();
            myDocument.CoordinateAdmin.UpdateCoordinates();
        }

        public bool ShowYesNo(string aValue, System.Windows.Forms.MessageBoxIcon aMessageBoxIcon)
        {
            return ShowYesNo(aValue, aMessageBoxIcon, System.Windows.Forms.MessageBoxDefaultButton.Button1);
        }

        public bool ShowYesNo(string aValue, int aValueInd, string aInsert, System.Windows.Forms.MessageBoxIcon aMessageBoxIcon)
        {
            return ShowYesNo(aValue, aValueInd, aInsert, "", aMessageBoxIcon, System.Windows.Forms.MessageBoxDefaultButton.Button1);
        }

    }
}
