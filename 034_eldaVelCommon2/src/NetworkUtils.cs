/*
 * Opens a URL through the shell and downloads an image in the background. If the shell start
 * throws a Win32Exception, it retries with IExplore.exe; if that also fails, it shows a dialog
 * with the URL. The image comes back to a callback on the caller's synchronization context.
 */
using System;
using eldaVel.Common2.View;
using System.Diagnostics;

namespace eldaVel.Common2
{
	public static class NetworkUtils
	{
		public static void ExecuteURL(string url, string fallbackText)
		{
			if (string.IsNullOrWhiteSpace(url))
				return;

			try
			{
				Process.Start(url);
				return;
			}
			catch (Exception ex)
			{
				// Only a Win32Exception leads to the IExplore.exe retry. Any other exception, or a
				// failed retry, falls through to the dialog.
				if (ex is System.ComponentModel.Win32Exception)
				{
					//Find anything with URL
					try
					{
						Process.Start(new ProcessStartInfo("IExplore.exe", url));
						return;
					}
					catch { }
				}
			}

			if (!string.IsNullOrWhiteSpace(fallbackText))
			{
				// fallbackText is a format string whose {0} receives the URL, as in "Please visit:
				// {0}".
				NewVersionBackupInfoForm f = new NewVersionBackupInfoForm(string.Format(fallbackText, url));
				f.ShowDialog();
			}
		}

		public static void DownloadImage(string imageUrl, Action<System.Drawing.Image> imgDownloaded)
		{
			// Any download or decoding failure inside the task becomes a null result, so the
			// callback below is skipped rather than given null.
			var task = System.Threading.Tasks.Task.Factory.StartNew<System.Drawing.Image>(() =>
			{
				System.Drawing.Image img = null;
				try
				{
					using (System.Net.WebClient c = new System.Net.WebClient())
					{
						byte[] imgData = c.DownloadData(imageUrl);
						if (imgData != null)
						{
							using (System.IO.MemoryStream ms = new System.IO.MemoryStream(imgData))
							{
								img = System.Drawing.Image.FromStream(ms);
							}
						}
					}
				}
				catch
				{
					return null;
				}
				return img;
			});

			// FromCurrentSynchronizationContext ties the callback to the calling thread's context,
			// so a call from the UI thread lets the callback touch controls.
			task.ContinueWith(
				t =>
				{
					if (t.Result != null && imgDownloaded != null)
					{
						imgDownloaded(t.Result);
					}
				},
				System.Threading.CancellationToken.None,
				System.Threading.Tasks.TaskContinuationOptions.NotOnFaulted,
				System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext()
			).ContinueWith(
				t => { },
				System.Threading.Tasks.TaskContinuationOptions.OnlyOnFaulted
			);

			task.ContinueWith(
				t => { },
				System.Threading.Tasks.TaskContinuationOptions.OnlyOnFaulted
			);
		}
	}
}
