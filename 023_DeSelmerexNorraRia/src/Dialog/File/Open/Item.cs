using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace De.Selmerex.NorraRia.Dialog.File.Open
{
	/// <summary>
	/// A node of the navigation tree of the file open dialog (root, this PC, network, drive, folder).
	/// </summary>
	public abstract class Item : IFileImage
	{
		/// <summary>Size of the icons of all nodes, set by the dialog from its scale factor.</summary>
		public static Size ImageSize { get; set; } = new Size(16, 16);

		protected Item(string pFullName)
		{
			FullName = pFullName;
			Name = GetDirectoryName(pFullName);
		}

		public string FullName { get; }
		public string Name { get; }
		public string DisplayName => GetDisplayName(FullName);

		public virtual Image Image { get => GetImage(FullName); set { } }

		public abstract List<Item> GetDirectories();
		public abstract List<CustomFileInfo> GetFilesSystemInfo(string[] aFilter);

		protected virtual string GetDirectoryName(string pPath) => pPath;
		protected virtual string GetDisplayName(string pFullName) => Name;

		protected Image GetImage(string pPath)
		{
			return DevExpress.Utils.Helpers.FileSystemHelper.GetImage(pPath, DevExpress.Utils.Helpers.IconSizeType.Small, ImageSize);
		}

		/// <summary>
		/// The files of the folder whose extension is one of aFilter (".dxf"); null when aFilter is null (no filter).
		/// </summary>
		protected static IEnumerable<FileInfo> GetFilesByExtensions(DirectoryInfo aDir, string[] aFilter)
		{
			if (aFilter == null)
			{
				return null;
			}
			return aDir.GetFiles().Where(f => aFilter.Any(x => x == "." || string.Equals(x.Trim(), f.Extension, StringComparison.OrdinalIgnoreCase)));
		}
	}
}
