using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using eldaVel.Common2.Service;

namespace eldaVel.Common2.View
{
	public partial class InfoHeader : UserControl
	{
		protected UpdateService _updateService;
		protected string _banerClickUrl;

		/// <summary>
		/// Default image for header
		/// </summary>
		public Image DefaultImage
		{
			get { return _banner.Image; }
			set { _banner.Image = value; }
		}

		/// <summary>
		/// Gets or sets the banner click URL (fallback if banner cannot be fetched from URL).
		/// </summary>
		public string BannerClickUrl
		{
			get { return _banerClickUrl; }
			set { _banerClickUrl = value; }
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public InfoHeader()
		{
			InitializeComponent();

			_banerClickUrl = "http://banner.example"; //Default url, so we don't need any text
		}

		/// <summary>
		/// Initializes update service. Method MUST be called inside constructor on producted classes.
		/// </summary>
		public virtual void SetUpdateService(UpdateService updateService)
		{
			if (_updateService != null)
			{
				_updateService.OnUpdateInfoDownloaded -= Instance_OnUpdateInfoDownloaded;
			}
			_updateService = updateService;
			if (_updateService != null)
			{
				_updateService.OnUpdateInfoDownloaded += Instance_OnUpdateInfoDownloaded;
			}
		}

		private void Instance_OnUpdateInfoDownloaded(object sender, EventArgs e)
		{
			try
			{
				if (_updateService.IsNewVersionAvailable)
				{
					//New version information
					if (!string.IsNullOrWhiteSpace(_updateService.NewVersionURL))
					{
						_banerClickUrl = _updateService.NewVersionURL;
					}

					if (!string.IsNullOrWhiteSpace(_updateService.NewVersionImage))
					{
						NetworkUtils.DownloadImage(_updateService.NewVersionImage, img =>
						{
							_banner.Image = img;
						});
					}
				}
				else
				{
					//No new version information
					if (!string.IsNullOrWhiteSpace(_updateService.NoNewVersionURL))
					{
						_banerClickUrl = _updateService.NoNewVersionURL;
					}

					if (!string.IsNullOrWhiteSpace(_updateService.NoNewVersionImage))
					{
						NetworkUtils.DownloadImage(_updateService.NoNewVersionImage, img =>
						{
							_banner.Image = img;
						});
					}
				}
			}
			catch 
			{
				//Ignore errors in UI threads
			}
		}

		private void _banner_Click(object sender, EventArgs e)
		{
			NetworkUtils.ExecuteURL(_banerClickUrl, "Please visit: {0}");
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			if (!this.DesignMode)
			{
				//Unsubscribe from update service
				if (_updateService != null)
				{
					_updateService.OnUpdateInfoDownloaded -= Instance_OnUpdateInfoDownloaded;
				}
			}

			base.OnHandleDestroyed(e);
		}
	}
}
