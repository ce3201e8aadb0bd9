/*
 * Shows a clickable banner whose image and link follow update information from the UpdateService
 * singleton. The constructor subscribes to its download event; the handler picks the new-version
 * or no-new-version link and image, a click opens the current link through NetworkUtils, and
 * destroying the handle unsubscribes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using eldaVel.Common2;
using eldaVel.Common.Service;

namespace eldaVel.Common.View
{
    public partial class InfoHeader : UserControl
    {
        /// <summary>
        /// Link opened on click; keeps its default until the update data supplies a valid web URL.
        /// </summary>
        private string _banerClickUrl;
                
    public Image DefaultImage
        {
        get { return _banner.Image;}
        set { _banner.Image = value;}
        }


    public InfoHeader()
        {
            InitializeComponent();
            UpdateService.Instance.OnUpdateInfoDownloaded+=new EventHandler(Instance_OnUpdateInfoDownloaded);
            _banerClickUrl = "http://cnc.vendor.example";
        }


        
    /// <summary>
    /// Keeps the current link or image when a URL fails IsWebUrl or an image value is blank.
    /// </summary>
    private void Instance_OnUpdateInfoDownloaded(object sender, EventArgs e)
        {
            try
            {
            UpdateService us = UpdateService.Instance;
            if (us.IsNewVersionAvailable)
                {
                if(!string.IsNullOrWhiteSpace(us.NewVersionURL) && IsWebUrl(us.NewVersionURL))
                    {
                    _banerClickUrl = us.NewVersionURL; 
                    }
                if (!string.IsNullOrWhiteSpace(us.NewVersionImage))
                    {
                    // The image is replaced only when the download callback runs, so the old image
                    // stays until then.
                    NetworkUtils.DownloadImage(us.NewVersionImage, (Image img) =>
                    {
                    _banner.Image = img;
                    });
                    }
                }
            else
                {
                if (!string.IsNullOrWhiteSpace(us.NoNewVersionURL) && IsWebUrl(us.NoNewVersionURL))
                    {
                    _banerClickUrl = us.NoNewVersionURL;
                    }
                if (!string.IsNullOrWhiteSpace(us.NoNewVersionImage))
                    {
                    NetworkUtils.DownloadImage(us.NoNewVersionImage,(Image img) =>
                    {
                        _banner.Image = img;
                    });
                    }
                }
            }catch{ }
        }


    private static bool IsWebUrl(string url)
        {
        Uri uri;
        // Requires an absolute URI with an http or https scheme, so a relative "/news" or an ftp
        // address is rejected.
        return Uri.TryCreate(url, UriKind.Absolute, out uri)
            && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

  
    private void _banner_Click(object sender, EventArgs e)
        {
        NetworkUtils.ExecuteURL(_banerClickUrl, "Please visit: {0}");
        }


    protected override void OnHandleDestroyed(EventArgs e)
        {
        if (!DesignMode)
            {
            // Detaches from the singleton so it stops calling this control's handler after the
            // handle is gone.
            UpdateService.Instance.OnUpdateInfoDownloaded-=Instance_OnUpdateInfoDownloaded;
            }
        base.OnHandleDestroyed(e);
        }
    }
}
