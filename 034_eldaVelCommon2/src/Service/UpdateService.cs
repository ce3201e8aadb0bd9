/*
 * UpdateService checks a remote text file for a newer plugin build. Initialize stores the assembly
 * version, from which BuildDate derives a timestamp. DownloadUpdateInfo fetches the file on a
 * background task, reads its first line as the latest release date and keeps the next four lines.
 * It then raises OnUpdateInfoDownloaded on the caller's synchronization context.
 * IsNewVersionAvailable compares the downloaded date with the build date.
 */
namespace eldaVel.Common2.Service
{
    using System;
    using System.Globalization;
    using System.Net;
    using System.Threading;
    using System.Threading.Tasks;

    public class UpdateService
    {
        /// <summary>
        /// The update file is used only when it splits into exactly this many lines.
        /// </summary>
        protected const int updateLines = 5;
        protected PluginContext _context;

        protected internal UpdateService(PluginContext context)
        {
            _context = context;
        }

        public event EventHandler OnUpdateInfoDownloaded;

        /// <summary>
        /// DateTime.MinValue means no valid date has been parsed yet, or the last parse failed.
        /// </summary>
        public DateTime NewVersionDate { get; private set; }

        public string NewVersionImage { get; private set; }

        public string NewVersionURL { get; private set; }

        public string NoNewVersionImage { get; private set; }

        public string NoNewVersionURL { get; private set; }

        public Version PluginAssemblyVersion { get; private set; }

        /// <summary>
        /// Returns false until a download has parsed a date, then true only if that date is
        /// strictly later than the build date.
        /// </summary>
        public virtual bool IsNewVersionAvailable
        {
            get
            {
                if (NewVersionDate == DateTime.MinValue)
                {
                    return false;
                }

                return NewVersionDate > BuildDate();
            }
        }

        /// <summary>
        /// Must be called before BuildDate or IsNewVersionAvailable, which read
        /// PluginAssemblyVersion.Build and Revision.
        /// </summary>
        public virtual void Initialize(Version pluginAssemblyVersion)
        {
            PluginAssemblyVersion = pluginAssemblyVersion;
        }

        public virtual string GetUpdateFileUrl(string pluginName)
        {
            return "http://updates.example/" + pluginName + ".txt";
        }

        /// <summary>
        /// Counts Build as days and Revision as two-second steps from 2000-01-01. For example,
        /// Build 100 and Revision 1800 give 2000-04-10 01:00.
        /// </summary>
        public virtual DateTime BuildDate()
        {
            return new DateTime(2000, 1, 1).Add(new TimeSpan(TimeSpan.TicksPerDay * PluginAssemblyVersion.Build + TimeSpan.TicksPerSecond * 2 * PluginAssemblyVersion.Revision));
        }

        public virtual string BuildDateString()
        {
            return BuildDate().ToString("yyyy-MM-dd HH:mm");
        }

        /// <summary>
        /// A failed parse resets NewVersionDate to MinValue, so an older successful result cannot
        /// make IsNewVersionAvailable true.
        /// </summary>
        protected virtual bool parseNewVersionDate(string line)
        {
            DateTimeFormatInfo dti = new DateTimeFormatInfo();
            dti.DateSeparator = "-";

            DateTime d;
            if (DateTime.TryParseExact(line, "yyyy-MM-dd HH:mm", dti, DateTimeStyles.None, out d))
            {
                NewVersionDate = d;
                return true;
            }

            NewVersionDate = DateTime.MinValue;
            return false;
        }

        /// <summary>
        /// The background task returns false if the download throws or the date line fails to
        /// parse. A reply with any other number of lines still returns true and leaves the
        /// properties unchanged.
        /// </summary>
        public virtual void DownloadUpdateInfo()
        {
            var t = Task.Factory.StartNew(() =>
            {
                try
                {
                    using (WebClient wc = new WebClient())
                    {
                        var data = wc.DownloadString(GetUpdateFileUrl(_context.PluginName));

                        if (data != null)
                        {
                            // Splits on Environment.NewLine, so the file's line endings must match
                            // the running platform.
                            var lines = data.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                            if (lines.Length == updateLines)
                            {
                                if (!parseNewVersionDate(lines[0]))
                                {
                                    return false;
                                }

                                // The four lines after the date are stored in this order:
                                // new-version image, new-version URL, no-new-version image,
                                // no-new-version URL.
                                NewVersionImage = lines[1];
                                NewVersionURL = lines[2];
                                NoNewVersionImage = lines[3];
                                NoNewVersionURL = lines[4];
                            }
                        }
                    }
                }
                catch
                {
                    return false;
                }

                return true;
            });
            
            // FromCurrentSynchronizationContext is evaluated here, so DownloadUpdateInfo must be
            // called on a thread that has a synchronization context, such as a UI thread. The
            // event is then raised on that thread.
            t.ContinueWith((t2) =>
            {
                if (t2.Result == true)
                {
                    if (OnUpdateInfoDownloaded != null)
                    {
                        OnUpdateInfoDownloaded(this, EventArgs.Empty);
                    }
                }
            },
                    CancellationToken.None,
                    TaskContinuationOptions.NotOnFaulted,
                    TaskScheduler.FromCurrentSynchronizationContext()).ContinueWith((t2) =>
                    {
                    }, TaskContinuationOptions.OnlyOnFaulted);

            t.ContinueWith((t2) =>
            {
            }, TaskContinuationOptions.OnlyOnFaulted);
        }
    }
}
