using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Text;

namespace De.Selmerex.NorraRia.Dialog.File.Open
{
	/// <summary>
	/// Top of the tree. It has exactly two children and no files of its own.
	/// </summary>
	public class RootItem : Item
	{
		public RootItem()
			: base("Root")
		{
		}
		public override List<Item> GetDirectories()
		{
			// Fresh children on every call, so the network drive cache held by a NetworkItem does
			// not survive between calls to this method.
			return new List<Item>() { new ThisPCItem(),new NetworkItem() };
		}

		public override Image Image { get => null; set { } }
		public override List<CustomFileInfo> GetFilesSystemInfo(string[] aFilter)
		{
			// Null, not an empty list: callers listing the root must check for null.
			return null;
		}
	}

	/// <summary>
	/// Icon-size: 48x48
	/// </summary>
	public class ThisPCItem : Item
	{
		/// <summary>
		/// "This PC" is only the internal name; the visible text comes from GetDisplayName and
		/// follows the UI language.
		/// </summary>
		public ThisPCItem() : base("This PC") { }

		protected override string GetDisplayName(string pFullName)
		{
			return LocalizationHelper.GetString("ThisPC");
		}

		/// <summary>
		/// Tree order: Desktop, Documents, Downloads, cloud folders, then local drives. Network
		/// drives are left out here because NetworkItem lists them.
		/// </summary>
		public override List<Item> GetDirectories()
		{
			List<Item> retval = new List<Item>(10);

			// Read typical user's directories
			retval.Add(new DirectoryItem(System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory)));
			retval.Add(new DirectoryItem(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal)));
			// Downloads-Ordner hinzufuegen
			string downloadsPath = GetDownloadsFolder();
			if (!String.IsNullOrEmpty(downloadsPath) && Directory.Exists(downloadsPath))
			{
				retval.Add(new DirectoryItem(downloadsPath));
			}

			// A new CloudStorageItem probes the environment variables and folders again on each
			// call.
			List<Item> clouds = new CloudStorageItem().GetDirectories();
			if (clouds.Count > 0)
			{
				retval.AddRange(clouds);
			}

			// Read logical drives list
			string[] logicalDrives = System.Environment.GetLogicalDrives();
			foreach (string loDrive in logicalDrives)
			{
				// DriveType is read without checking IsReady, so an empty CD drive or card reader
				// still gets an entry.
				DriveInfo driveInfo = new DriveInfo(loDrive);
				if(driveInfo.DriveType != DriveType.Network)
				{
					retval.Add(new DriveItem(loDrive));
				}				
			}

			return retval;
		}

		/// <summary>
		/// Ermittelt den Downloads-Ordner des Benutzers
		/// </summary>
		private string GetDownloadsFolder()
		{
			// Builds "<profile>\Downloads" by name only; a Downloads folder moved elsewhere is not
			// found, and callers drop the entry when the path does not exist. Null on failure is
			// treated like an empty path.
			try
			{
				return Path.Combine(
					Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
					"Downloads"
				);
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Mirrors GetDirectories with the same sources in the same order; keep both in step when
		/// adding a source.
		/// </summary>
		public override List<CustomFileInfo> GetFilesSystemInfo(string[] aFilter)
		{
			List<CustomFileInfo> retval = new List<CustomFileInfo>(15);
			
			retval.Add(CreateSystemFolderInfo(new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory))));
			retval.Add(CreateSystemFolderInfo(new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.Personal))));
			
			// Downloads-Ordner hinzufuegen
			string downloadsPath = GetDownloadsFolder();
			if (!String.IsNullOrEmpty(downloadsPath) && Directory.Exists(downloadsPath))
			{
				retval.Add(CreateSystemFolderInfo(new DirectoryInfo(downloadsPath)));
			}

			List<CustomFileInfo> clouds = new CloudStorageItem().GetFilesSystemInfo(aFilter);
			if (clouds != null && clouds.Count > 0)
			{
				retval.AddRange(clouds);
			}

			// Read logical drives list
			string[] logicalDrives = System.Environment.GetLogicalDrives();
			foreach (string loDrive in logicalDrives)
			{
				DriveInfo driveInfo = new DriveInfo(loDrive);
				if (driveInfo.DriveType != DriveType.Network)
				{
					// FullName and Name both hold the root path, e.g. "C:\"; dates and size stay
					// null for drives.
					retval.Add(new CustomFileInfo()
					{
						FullName = driveInfo.Name,
						Name = loDrive,
						Image = this.GetImage(loDrive),
						TypeName = GetLocalizedDriveTypeName(driveInfo.DriveType),
						Type = FileType.Drive
					});
				}
			}

			return retval;
		}

		/// <summary>
		/// Ermittelt den lokalisierten Namen für den Laufwerkstyp
		/// </summary>
		private string GetLocalizedDriveTypeName(DriveType driveType)
		{
			switch (driveType)
			{
				case DriveType.Fixed: return LocalizationHelper.GetString("LocalDisk");
				case DriveType.CDRom: return LocalizationHelper.GetString("CDDrive");
				case DriveType.Removable: return LocalizationHelper.GetString("RemovableDisk");
				// Network drives never reach this switch; Ram, NoRootDirectory and Unknown all get
				// the generic label.
				default: return LocalizationHelper.GetString("Drive");
			}
		}

		private CustomFileInfo CreateSystemFolderInfo(FileSystemInfo info)
		{
			return new CustomFileInfo()
			{
				Name = info.Name,
				FullName = info.FullName,
				DateCreated = info.CreationTime,
				DateModified = info.LastWriteTime,
				Image = GetImage(info.FullName),
				TypeName = LocalizationHelper.GetString("SystemFolder"),
				Type = FileType.SystemFolder
			};
		}

		public override Image Image { get => null; set { } }
	}

	/// <summary>
	/// Icon-size: 48x48
	/// </summary>
	public class DriveItem : DirectoryItem
	{
		private bool? isNetworkDrive = null;

		public DriveItem(string pFullName) : base(pFullName){}

		/// <summary>
		/// Drops the separator, e.g. "C:\" becomes "C:".
		/// </summary>
		protected override string GetDirectoryName(string pPath)
		{
			return pPath.Replace(System.IO.Path.DirectorySeparatorChar.ToString(), "");
		}

		/// <summary>
		/// Produces e.g. "Data (D:)" or "Disc (D:)". The caller waits at most one second; a task
		/// that overruns keeps running in the background and its result is discarded.
		/// </summary>
		protected override string GetDisplayName(string pFullName)
		{
			// Laufwerksname asynchron ermitteln.
			// Netzlaufwerke koennen lange zum Lesen des VolumeLabel brauchen; daher nur mit
			// kurzem Timeout versuchen, sonst auf generischen Namen zurueckfallen.
			try
			{
				Task<string> task = Task.Run(() =>
				{
					try
					{
						DriveInfo driveInfo = new DriveInfo(pFullName);
						// VolumeLabel throws on a drive that is not ready, so such drives return
						// the generic name before the label is touched.
						if (!driveInfo.IsReady)
							return "Disc (" + Name + ")";

						// Cache Netzlaufwerk-Status
						if (!isNetworkDrive.HasValue)
							isNetworkDrive = driveInfo.DriveType == DriveType.Network;

						switch (driveInfo.DriveType)
						{
							case DriveType.Fixed:
								if (!string.IsNullOrEmpty(driveInfo.VolumeLabel))
									return driveInfo.VolumeLabel + " (" + Name + ")";
								break;
							case DriveType.CDRom:
								// CD drives always show "CD-ROM", whatever the disc label.
								return "CD-ROM (" + Name + ")";
							case DriveType.Network:
								// Netzlaufwerk: VolumeLabel kann langsam sein
								if (!string.IsNullOrEmpty(driveInfo.VolumeLabel))
									return driveInfo.VolumeLabel + " (" + Name + ")";
								break;
						}

						// Fallback: VolumeLabel oder generisch
						if (!string.IsNullOrEmpty(driveInfo.VolumeLabel))
							return driveInfo.VolumeLabel + " (" + Name + ")";
					}
					catch
					{
						// Ignorieren, generischer Name wird unten verwendet
					}
					return "Disc (" + Name + ")";
				});

				// The lambda catches its own errors, so the task does not fault; the outer catch
				// only covers the wait.
				if (task.Wait(1000))
				{
					return task.Result;
				}
			}
			catch
			{
				// Fallback bei Timeout oder Fehler
			}

			return "Disc (" + Name + ")";
		}

		public override List<Item> GetDirectories()
		{
			return base.GetDirectories();
		}
	}

	/// <summary>
	/// Icon-size: 48x48
	/// </summary>
	public class DirectoryItem : Item
	{
		// Cache fuer haeufig besuchte Verzeichnisse (reduziert Disk-I/O)
		private List<Item> cachedDirectories = null;
		/// <summary>
		/// Cached per instance for 30 seconds. Only a listing that finishes within the timeout is
		/// stored, so timeouts and missing folders are retried on the next call.
		/// </summary>
		private DateTime? cacheTime = null;
		private static readonly TimeSpan CacheExpiration = TimeSpan.FromSeconds(30);

		public DirectoryItem(string pFullName) : base(pFullName){}
		public override List<Item> GetDirectories()
		{
			// Cache pruefen
			if (cachedDirectories != null && cacheTime.HasValue 
				&& DateTime.Now - cacheTime.Value < CacheExpiration)
			{
				// The cached list is returned by reference; a caller that changes it changes the
				// cache.
				return cachedDirectories;
			}

			List<Item> retval = new List<Item>(10);
			try
			{
				if (!Directory.Exists(FullName))
					return retval;

				// Asynchron mit automatischem Timeout, um UI-Blockieren zu vermeiden
				var task = Task.Run(() =>
				{
					string[] directories;
					try
					{
						// Access errors give an empty list that is cached like a normal result.
						// Other errors fault the task, Wait throws, and the outer catch returns an
						// uncached empty list.
						directories = Directory.GetDirectories(FullName);
					}
					catch (UnauthorizedAccessException) 
					{ 
						// Kein Zugriff - leere Liste zurueckgeben
						return new List<Item>();
					}
					catch (System.Security.SecurityException) 
					{ 
						// Sicherheitsverletzung - leere Liste zurueckgeben
						return new List<Item>();
					}

					List<Item> items = new List<Item>(directories.Length);
					foreach (string subDir in directories)
					{
						try
						{
							// An unreadable attribute skips only that subfolder, not the whole
							// listing.
							if ((System.IO.File.GetAttributes(subDir) & FileAttributes.Hidden) != FileAttributes.Hidden)
							{
								items.Add(new DirectoryItem(subDir));
							}
						}
						catch 
						{ 
							// Verzeichnisattribute nicht lesbar - ueberspringen
						}
					}
					return items;
				});

				// Timeout von 5 Sekunden (fuer Netzlaufwerke angepasst)
				if (task.Wait(5000))
				{
					retval = task.Result;
					// Cache aktualisieren
					cachedDirectories = retval;
					cacheTime = DateTime.Now;
				}
				// Bei Timeout leere Liste zurueckgeben statt Exception zu werfen
			}
			catch
			{
				// Fehler ignorieren
			}
			// After the 5-second timeout the scan is not cancelled; it runs on while the caller
			// gets an empty, uncached list.
			return retval;
		}

		protected override string GetDirectoryName(string pPath)
		{
			return System.IO.Path.GetFileName(pPath);
		}

		/// <summary>
		/// Not cached. Folders come first, then files, with hidden entries left out. Icons are set
		/// after the wait, on the calling thread.
		/// </summary>
		public override List<CustomFileInfo> GetFilesSystemInfo(string[] aFilter)
		{
			List<CustomFileInfo> retval = new List<CustomFileInfo>(15);
			
			// Asynchron mit Timeout (reduziert UI-Blockieren)
			try
			{
				var task = Task.Run(() =>
				{
					List<CustomFileInfo> result = new List<CustomFileInfo>(15);
					DirectoryInfo info = new DirectoryInfo(FullName);
					
					// Attributes reports -1 for a path that does not exist, so a vanished folder
					// yields an empty listing.
					if (info.Attributes == (FileAttributes)(-1))
						return result;

					// Unterordner
					foreach (var subDirectory in info.GetDirectories())
					{
						if ((subDirectory.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
						{
							result.Add(new CustomFileInfo()
							{
								Name = subDirectory.Name,
								FullName = subDirectory.FullName,
								DateCreated = subDirectory.CreationTime,
								DateModified = subDirectory.LastWriteTime,
								Image = null,
								TypeName = LocalizationHelper.GetString("FileFolder"),
								Type = FileType.FileFolder
							});
						}
					}

					// Dateien
					IEnumerable<FileInfo> files = GetFilesByExtensions(info, aFilter);
					// A null result means no filtering and lists every file; an empty sequence
					// lists none.
					if (files == null)
					{
						files = info.GetFiles();
					}

					foreach (var file in files)
					{
						if ((file.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
						{
							result.Add(new CustomFileInfo()
							{
								Name = file.Name,
								FullName = file.FullName,
								DateCreated = file.CreationTime,
								DateModified = file.LastWriteTime,
								Image = null,
								TypeName = LocalizationHelper.GetString("File"),
								Type = FileType.File,
								Size = file.Length
							});
						}
					}

					return result;
				});

				// Timeout auf 10 Sekunden
				if (task.Wait(10000))
				{
					retval = task.Result;
					
					// Images nachladen
					foreach (var info in retval)
					{
						// One failing icon must not drop the other rows, so each is tried on its
						// own.
						try
						{
							info.Image = this.GetImage(info.FullName);
						}
						catch
						{
							// Ignorieren, Images sind optional
						}
					}
				}
				// Bei Timeout leere Liste zurueckgeben statt Exception zu werfen
			}
			catch
			{
				// Fehler ignorieren
			}
			// On the 10-second timeout or any error inside the task, all rows are dropped,
			// including folders already read.
			return retval;
		}
	}

	/// <summary>
	/// Interface to get really needfull informations about files/directories fast
	/// </summary>
	public class CustomFileInfo : IFileImage
	{
		public CustomFileInfo() { }
		public System.Drawing.Image Image { get; set; }
		public string FullName { get; set; }
		public string Name { get; set; }
		public FileType Type { get; set; }
		public string TypeName { get; set; }
		/// <summary>
		/// Datei-Modifikationszeitpunkt (null bei Sonderverzeichnissen wie Netzwerk,
		/// bei denen dieser Wert nicht ermittelt werden kann).
		/// </summary>
		public DateTime? DateModified { get; set; }
		/// <summary>
		/// Datei-Erstellungszeitpunkt (null bei Sonderverzeichnissen wie Netzwerk,
		/// bei denen dieser Wert nicht ermittelt werden kann).
		/// </summary>
		public DateTime? DateCreated { get; set; }
		/// <summary>
		/// Dateigroesse in Bytes (null bei Verzeichnissen oder Sonderelementen wie Netzwerk).
		/// </summary>
		public long? Size { get; set; }
	}

	/// <summary>
	/// Icon-Größe: 48x48
	/// </summary>
	public class NetworkItem : Item
	{
		// Cache fuer Netzlaufwerke
		private List<Item> cachedDirectories = null;
		/// <summary>
		/// Started at most once per instance and never reset; once the load has finished, this
		/// instance never rescans.
		/// </summary>
		private Task<List<Item>> loadingTask = null;
		private readonly object syncLock = new object();

		public NetworkItem() : base("Network") { }
		
		protected override string GetDisplayName(string pFullName)
		{
			return LocalizationHelper.GetString("Network");
		}

		/// <summary>
		/// Netzlaufwerke asynchron im Hintergrund vorladen
		/// </summary>
		public Task<List<Item>> PreloadDirectoriesAsync()
		{
			// The lock makes check-and-start atomic, so concurrent callers share one load.
			lock (syncLock)
			{
				if (cachedDirectories != null)
					return Task.FromResult(cachedDirectories);

				if (loadingTask == null)
				{
					loadingTask = Task.Run(() => LoadNetworkDrivesCore());
				}

				return loadingTask;
			}
		}
		
		public override List<Item> GetDirectories()
		{
			// Schnell-Zugriff: Falls Cache fertig, direkt zurueck
			lock (syncLock)
			{
				if (cachedDirectories != null)
					return cachedDirectories;
			}

			// Auf Vorladen warten (wird bei Bedarf gestartet)
			Task<List<Item>> preloadTask = PreloadDirectoriesAsync();
			try
			{
				// Each unreachable network drive can take up to 500 ms, so 20 of them reach this
				// 10-second limit on their own.
				if (preloadTask.Wait(10000))
				{
					return preloadTask.Result;
				}
			}
			catch { }

			// Fallback: Cache oder leere Liste
			lock (syncLock)
			{
				// After a timeout the cache is usually still empty, so an empty list comes back
				// while the load goes on; later calls receive its result.
				return cachedDirectories ?? new List<Item>();
			}
		}

		/// <summary>
		/// Kernlogik: Netzlaufwerke laden mit Caching
		/// </summary>
		private List<Item> LoadNetworkDrivesCore()
		{
			List<Item> retval = new List<Item>();
			try
			{
				string[] logicalDrives = Environment.GetLogicalDrives();
				foreach (string loDrive in logicalDrives)
				{
					try
					{
						DriveInfo driveInfo = new DriveInfo(loDrive);
						// DriveType is checked first, so local drives are never probed.
						if (driveInfo.DriveType == DriveType.Network && IsDriveAvailable(loDrive, 500))
						{
							retval.Add(new DriveItem(loDrive));
						}
					}
					catch { }
				}
			}
			catch { }

			// Cache speichern
			lock (syncLock)
			{
				// An empty result is cached too and stays for the life of this instance.
				cachedDirectories = retval;
			}

			return retval;
		}

		/// <summary>
		/// Prueft, ob ein Netzlaufwerk erreichbar ist (mit Timeout)
		/// </summary>
		private bool IsDriveAvailable(string drivePath, int timeoutMs)
		{
			try
			{
				Task<bool> task = Task.Run(() =>
				{
					try
					{
						DriveInfo info = new DriveInfo(drivePath);
						return info.IsReady;
					}
					catch
					{
						return false;
					}
				});

				// Result is read only after the wait succeeds, so it cannot block; on timeout the
				// probe keeps running and the drive counts as unavailable.
				return task.Wait(timeoutMs) && task.Result;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Uses no cache: every call probes each network drive again, one after another, up to 500
		/// ms each.
		/// </summary>
		public override List<CustomFileInfo> GetFilesSystemInfo(string[] aFilter)
		{
			List<CustomFileInfo> retval = new List<CustomFileInfo>();
			
			try
			{
				// Erfasse nur erreichbare Netzlaufwerke
				string[] logicalDrives = Environment.GetLogicalDrives();
				foreach (string loDrive in logicalDrives)
				{
					try
					{
						DriveInfo driveInfo = new DriveInfo(loDrive);
						
						// Prüfe ob es ein Netzlaufwerk ist und erreichbar ist
						if (driveInfo.DriveType == DriveType.Network && IsDriveAvailable(loDrive, 500))
						{
							string displayName = GetDriveDisplayName(driveInfo, loDrive);
							Image driveImage = null;
							
							// Versuche Icon zu laden, aber Fehler ignorieren (nicht kritisch)
							try
							{
								driveImage = GetImage(loDrive);
							}
							catch { }
							
							retval.Add(new CustomFileInfo()
							{
								FullName = driveInfo.Name,
								Name = displayName,
								Image = driveImage,
								TypeName = LocalizationHelper.GetString("NetworkDrive"),
								Type = FileType.Network
							});
						}
					}
					catch { }
				}
			}
			catch
			{
				// Leere Liste zurueckgeben bei Fehler
			}
			
			return retval;
		}

		/// <summary>
		/// Ermittelt den Anzeigenamen für ein Laufwerk
		/// </summary>
		private string GetDriveDisplayName(DriveInfo driveInfo, string drive)
		{
			try
			{
				// VolumeLabel may be slow or throw; gives e.g. "Projects (Z:)" with a label and
				// "Z:" without.
				string label = driveInfo.VolumeLabel;
				if (string.IsNullOrEmpty(label))
				{
					// Kein Volume-Label, verwende Laufwerkbuchstabe
					label = drive.TrimEnd('\\');
				}
				else
				{
					// Mit Volume-Label: "LabelName (X:)"
					label = label + " (" + drive.TrimEnd('\\') + ")";
				}
				return label;
			}
			catch
			{
				return drive.TrimEnd('\\');
			}
		}
		public override Image Image 
		{
			get 
			{
				try
				{
					// Any failure leaves the node without an icon instead of throwing; the setter
					// ignores assignments.
					return DevExpress.Utils.Helpers.FileSystemHelper.GetImage("Network", DevExpress.Utils.Helpers.IconSizeType.Large, ImageSize);
				}
				catch
				{
					return null;
				}
			} 
			set { } 
		}
	}

	/// <summary>
	/// Provides cloud storage directories (OneDrive, Google Drive, iCloud, Dropbox)
	/// </summary>
	public class CloudStorageItem : Item
	{
		public CloudStorageItem() : base("CloudStorage") { }
		
		protected override string GetDisplayName(string pFullName)
		{
			return LocalizationHelper.GetString("CloudStorage");
		}

		/// <summary>
		/// Paths are compared case-sensitively as given, so the same folder spelled with different
		/// case or a trailing separator appears twice.
		/// </summary>
		public override List<Item> GetDirectories()
		{
			List<Item> retval = new List<Item>();
			
			// Deduplizierung: OneDrive kann unter mehreren Env/Pfad-Keys gesetzt sein.
			// Dictionary<Pfad, Anzeigename> haelt jeden Pfad genau einmal.
			Dictionary<string, string> found = new Dictionary<string, string>();
			
			// OneDrive-Umgebungsvariablen pruefen (Env kann mehrfach gesetzt sein)
			AddCloudPathToDictionary(found, Environment.GetEnvironmentVariable("OneDrive"), "OneDrive");
			AddCloudPathToDictionary(found, Environment.GetEnvironmentVariable("OneDriveConsumer"), "OneDrive");
			// The first entry for a path keeps its name: if OneDrive and OneDriveCommercial point
			// to the same folder, it is labelled "OneDrive".
			AddCloudPathToDictionary(found, Environment.GetEnvironmentVariable("OneDriveCommercial"), "OneDrive Business");
			
			// Dropbox (Standard-Pfade)
			AddCloudPathToDictionary(found, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Dropbox"), "Dropbox");
			AddCloudPathToDictionary(found, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Dropbox"), "Dropbox");
			
			// Google Drive (Standard-Pfad)
			AddCloudPathToDictionary(found, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Google Drive"), "Google Drive");
			
			// iCloud Drive (Standard-Pfad)
			AddCloudPathToDictionary(found, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "iCloudDrive"), "iCloud Drive");
			
			foreach (KeyValuePair<string, string> item in found)
			{
				// The display name is dropped here; the tree shows the folder's own name.
				DirectoryItem cloudItem = new DirectoryItem(item.Key);
				retval.Add(cloudItem);
			}
			
			return retval;
		}

		private void AddCloudPathToDictionary(Dictionary<string, string> dict, string path, string displayName)
		{
			// Deduplizierung: dasselbe Cloud-Verzeichnis (gleicher Pfad) nur einmal erfassen.
			if (!String.IsNullOrEmpty(path) && Directory.Exists(path) && !dict.ContainsKey(path))
			{
				dict[path] = displayName;
			}
		}

		/// <summary>
		/// Repeats the probe list of GetDirectories; both must change together or tree and list
		/// disagree.
		/// </summary>
		public override List<CustomFileInfo> GetFilesSystemInfo(string[] aFilter)
		{
			List<CustomFileInfo> retval = new List<CustomFileInfo>();
			
			// Deduplizierung: OneDrive kann unter mehreren Env/Pfad-Keys gesetzt sein.
			// Dictionary<Pfad, Anzeigename> haelt jeden Pfad genau einmal.
			Dictionary<string, string> found = new Dictionary<string, string>();
			
			// OneDrive-Umgebungsvariablen pruefen (Env kann mehrfach gesetzt sein)
			AddCloudPathToDictionary(found, Environment.GetEnvironmentVariable("OneDrive"), "OneDrive");
			AddCloudPathToDictionary(found, Environment.GetEnvironmentVariable("OneDriveConsumer"), "OneDrive");
			AddCloudPathToDictionary(found, Environment.GetEnvironmentVariable("OneDriveCommercial"), "OneDrive Business");
			
			// Dropbox (Standard-Pfade)
			AddCloudPathToDictionary(found, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Dropbox"), "Dropbox");
			AddCloudPathToDictionary(found, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Dropbox"), "Dropbox");
			
			// Google Drive (Standard-Pfad)
			AddCloudPathToDictionary(found, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Google Drive"), "Google Drive");
			
			// iCloud Drive (Standard-Pfad)
			AddCloudPathToDictionary(found, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "iCloudDrive"), "iCloud Drive");
			
			foreach (KeyValuePair<string, string> item in found)
			{
				try
				{
					DirectoryInfo info = new DirectoryInfo(item.Key);
					// Checked again because a folder may vanish between the probe and this read.
					if (info.Exists)
					{
						retval.Add(new CustomFileInfo()
						{
							Name = item.Value,
							FullName = item.Key,
							DateCreated = info.CreationTime,
							DateModified = info.LastWriteTime,
							Image = this.GetImage(item.Key),
							TypeName = LocalizationHelper.GetString("CloudFolder"),
							Type = FileType.CloudStorage
						});
					}
				}
				catch
				{
					// Cloud-Ordner nicht verfügbar, überspringen
				}
			}
			
			return retval;
		}

		public override Image Image 
		{
			get { return null; }
			set { } 
		}
	}

	/// <summary>
	/// Cache fuer VerzeichnisInhalte um wiederholtes Scanning zu vermeiden
	/// </summary>
	internal static class DirectoryCache
	{
		private static Dictionary<string, CacheEntry> cache = new Dictionary<string, CacheEntry>();
		private static object lockObj = new object();
		private static readonly TimeSpan CacheExpiration = TimeSpan.FromSeconds(30);

		/// <summary>
		/// The factory runs under the lock, so a slow scan blocks lookups for all paths. If it
		/// throws, nothing is stored; a null result is stored like any other.
		/// </summary>
		public static List<Item> GetOrAdd(string path, Func<List<Item>> factory)
		{
			lock (lockObj)
			{
				if (cache.ContainsKey(path))
				{
					var entry = cache[path];
					// Expired entries go only when the same path is asked again; apart from that,
					// only Clear removes them.
					if (DateTime.Now - entry.Timestamp < CacheExpiration)
						return entry.Items;
					
					// Abgelaufener Eintrag entfernen
					cache.Remove(path);
				}

				// Neuen Eintrag erstellen
				var items = factory();
				cache[path] = new CacheEntry { Items = items, Timestamp = DateTime.Now };
				return items;
			}
		}

		public static void Clear()
		{
			lock (lockObj)
			{
				cache.Clear();
			}
		}

		private class CacheEntry
		{
			public List<Item> Items { get; set; }
			public DateTime Timestamp { get; set; }
		}
	}
}
