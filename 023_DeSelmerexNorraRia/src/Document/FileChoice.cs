/*
 * Runs the open and save dialogs and hands the chosen paths to a FileReader or FileWriter. A
 * setting chooses between the standard Windows Forms dialogs and the application's preview and
 * DevExpress dialogs. The standard branch of Open records the directory it offered, and both Save
 * overloads start there only if that directory exists, so calling Open earlier changes where
 * saving starts. The reader is built once in the constructor and exposed so callers can take the
 * opened data.
 */
using De.Selmerex.NorraRia.Dialog.File.Open;
using De.Selmerex.NorraRia.SMC5D.Mill;
using De.Selmerex.Grf5;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.File;

namespace De.Selmerex.NorraRia.Document
{
    public class FileChoice
	{
		private FileReader myFileReader;

		/// <summary>
		/// Created once and reused by every Save call.
		/// </summary>
		private FileWriter myFileWriter = new FileWriter();

		/// <summary>
		/// Set only by the standard-dialog branch of Open. An empty value fails Directory.Exists,
		/// so Save then leaves the dialog's start folder unset.
		/// </summary>
		private string InitialDirectory { get; set; } = "";

		private NorraRiaApp myParent;

		private string myFilter = "";

		public FileChoice(NorraRiaApp aParent, bool aAddGrf)
		{
			this.myParent = aParent;
			// The reader gets the file-type settings, the current vector tool table and a temp
			// path made by concatenating the current directory with the temp file name.
			this.myFileReader = new FileReader(this.myParent, this.myParent.Document.Settings.FileType, this.myParent.CNCEditor.GetVectors().Tools, this.myParent.Document.CurrentDirectory + De.Selmerex.NorraRia.C_norraRia.GetTempFile(), aAddGrf, true);
		}

		public FileChoice(NorraRiaApp aParent, Dimension aDimension, bool aAddGrf)
		{
			this.myParent = aParent;
			this.myFileReader = new FileReader(this.myParent, this.myParent.Document.Settings.FileType, this.myParent.CNCEditor.GetVectors().Tools, this.myParent.Document.CurrentDirectory + De.Selmerex.NorraRia.C_norraRia.GetTempFile(), aDimension, aAddGrf, true, true);
		}

		public bool Open(string aCaption, global::DevExpress.Utils.Svg.SvgImage aSvgImage)
		{
			bool result = false;
			if (this.myParent.Document.Settings.BaseDirectory.UseStandardOpenFileDialog)
			{
				using (System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog())
				{
					// The base directory is used only when it is enabled and non-empty; otherwise
					// the last used folder is offered.
					if (this.myParent.Document.Settings.BaseDirectory.Use && this.myParent.Document.Settings.BaseDirectory.Directory.Length > 0)
					{
						this.InitialDirectory = this.myParent.Document.Settings.BaseDirectory.Directory;
					}
					else
					{
						this.InitialDirectory = this.myParent.Document.Settings.BaseDirectory.DirectoryLastUsed;
					}
					openFileDialog.InitialDirectory = this.InitialDirectory;
					openFileDialog.Filter = this.myFileReader.OpenFilter;
					// FilterIndex is 1-based, so 1 selects the first filter entry when the last
					// choice is not restored.
					if (this.myParent.Document.Settings.FileType.SetLastFileType)
					{
						openFileDialog.FilterIndex = this.myParent.Document.Settings.FileType.LastFilterIndex;
					}
					else
					{
						openFileDialog.FilterIndex = 1;
					}
					if (openFileDialog.ShowDialog(this.myParent) == System.Windows.Forms.DialogResult.OK)
					{
						// The extension comes from the selected filter entry, not from the file
						// name, and is passed to the reader as the type to open.
						string ext = Expansion.GetExt(openFileDialog.Filter, openFileDialog.FilterIndex);
						this.myParent.Document.Settings.BaseDirectory.DirectoryLastUsed = System.IO.Path.GetDirectoryName(openFileDialog.FileName);
						this.myFileReader.Open(this.myParent, this.myParent.Document.GetHelpSettings("Options.htm"), openFileDialog.FileName, ext, aCaption);
						// Set to true once the reader's Open returns; what the reader found is not
						// examined here.
						result = true;
						this.myParent.Document.Settings.FileType.LastFilterIndex = openFileDialog.FilterIndex;
					}
					return result;
				}
			}
			// The preview dialog also stores recent file names but leaves InitialDirectory
			// untouched.
			using (OpenFileExDialog openFileExDialog = new OpenFileExDialog(this.myParent, aSvgImage, new FilePreviewControl(this.myParent), this.myFileReader.OpenFilter))
			{
				if (openFileExDialog.ShowDialog(this.myParent) == System.Windows.Forms.DialogResult.OK)
				{
					string ext2 = Expansion.GetExt(openFileExDialog.Filter, openFileExDialog.FilterIndex);
					this.myParent.Document.Settings.FileType.LastFileNames = openFileExDialog.LastFileNames;
                    this.myParent.Document.Settings.BaseDirectory.DirectoryLastUsed = System.IO.Path.GetDirectoryName(openFileExDialog.Filename);
					this.myFileReader.Open(this.myParent, this.myParent.Document.GetHelpSettings("Options.htm"), openFileExDialog.Filename, ext2, aCaption);
					result = true;
					this.myParent.Document.Settings.FileType.LastFilterIndex = openFileExDialog.FilterIndex;
				}
			}
			return result;
		}

		/// <summary>
		/// Offers only the Grf5 type, with a filter built as 'Name (pattern)|pattern' from a
		/// Grf5Reader, and proposes the document name without its extension. The writer's result is
		/// returned only when FilterIndex is 1; cancelling returns false.
		/// </summary>
		public bool Save( string aCaption, Grf5Data aData)
		{
			if (this.myParent.Document.Settings.BaseDirectory.UseStandardOpenFileDialog)
			{
				using (System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog())
				{
					bool result = false;
					if (System.IO.Directory.Exists(this.InitialDirectory))
					{
						saveFileDialog.InitialDirectory = this.InitialDirectory;
					}
					if (this.myParent.Document.FullPath.Length > 0)
					{
						saveFileDialog.FileName = System.IO.Path.GetFileNameWithoutExtension(this.myParent.Document.FullPath);
					}
					else
					{
						saveFileDialog.FileName = "";
					}
					Grf5Reader grf5Reader = new Grf5Reader();
					saveFileDialog.Filter = grf5Reader.Name + " (" + grf5Reader.FileType + ")|" + grf5Reader.FileType;
					saveFileDialog.CheckPathExists = true;
					saveFileDialog.AddExtension = true;

					if (saveFileDialog.ShowDialog(this.myParent) == System.Windows.Forms.DialogResult.OK)
					{
						result = this.myFileWriter.Save(this.myParent, saveFileDialog.FileName, aCaption, aData);
					}
					saveFileDialog.Dispose();
					if (saveFileDialog.FilterIndex == 1)
					{
						return result;
					}
				}
				return false;
			}
			// Mirrors the standard branch, but disposes the dialog explicitly on both the OK and
			// the cancel path.
			DevExpress.XtraEditors.XtraSaveFileDialog xtraSaveFileDialog = new DevExpress.XtraEditors.XtraSaveFileDialog();
			if (System.IO.Directory.Exists(this.InitialDirectory))
			{
				xtraSaveFileDialog.InitialDirectory = this.InitialDirectory;
			}
			if (this.myParent.Document.FullPath.Length > 0)
			{
				xtraSaveFileDialog.FileName = System.IO.Path.GetFileNameWithoutExtension(this.myParent.Document.FullPath);
			}
			else
			{
				xtraSaveFileDialog.FileName = "";
			}
			Grf5Reader grf5Reader2 = new Grf5Reader();
			xtraSaveFileDialog.Filter = grf5Reader2.Name + " (" + grf5Reader2.FileType + ")|" + grf5Reader2.FileType;
			xtraSaveFileDialog.CheckPathExists = true;
			xtraSaveFileDialog.AddExtension = true;

            if (xtraSaveFileDialog.ShowDialog(this.myParent) == System.Windows.Forms.DialogResult.OK)
			{
				bool result2 = this.myFileWriter.Save(this.myParent, xtraSaveFileDialog.FileName, aCaption, aData);
				xtraSaveFileDialog.Dispose();
				if (xtraSaveFileDialog.FilterIndex == 1)
				{
					return result2;
				}
			}
			else
			{
				xtraSaveFileDialog.Dispose();
			}
			return false;
		}

		/// <summary>
		/// Exports the radius editor's mill polygon list in one of four formats. The writer
		/// receives FilterIndex + 1, so Hpgl (entry 1) is passed as 2 and Grf4 (entry 4) as 5. The
		/// writer's result comes back only for the first entry; other choices return false.
		/// </summary>
		public bool Save(string aCaption)
		{
			using (System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog())
			{
				bool result = false;
				if (System.IO.Directory.Exists(this.InitialDirectory))
				{
					saveFileDialog.InitialDirectory = this.InitialDirectory;
				}
				if (this.myParent.Document.FullPath.Length > 0)
				{
					saveFileDialog.FileName = System.IO.Path.GetFileNameWithoutExtension(this.myParent.Document.FullPath);
				}
				else
				{
					saveFileDialog.FileName = "";
				}
				saveFileDialog.Filter = "Hpgl (*.plt)|*.plt|DIN 66025 (*.nc)|*.nc|Textdatei (*.txt)|*.txt|norraRia V5 (*.grf4)|*.grf4";
				saveFileDialog.CheckPathExists = true;
				saveFileDialog.AddExtension = true;
				PolygonList millPolygonList = this.myParent.Document.CncEditor.Edit.Radius.GetMillPolygonList();
				// Non-3D data preselects DIN 66025, entry 2; 3D data keeps the default first
				// entry.
				if (millPolygonList.GetDimension() != Dimension.Level3D)
				{
					saveFileDialog.FilterIndex = 2;
				}
				if (saveFileDialog.ShowDialog(this.myParent) == System.Windows.Forms.DialogResult.OK)
				{
					result = this.myFileWriter.Save(this.myParent, saveFileDialog.FileName, aCaption, millPolygonList, saveFileDialog.FilterIndex + 1);
				}
				saveFileDialog.Dispose();
				if (saveFileDialog.FilterIndex == 1)
				{
					return result;
				}
			}
			return false;
		}

		public string Filter
		{
			get
			{
				return this.myFilter;
			}
			set
			{
				this.myFilter = value;
			}
		}

		public FileReader FileReader
		{
			get
			{
				return this.myFileReader;
			}
		}

		public FileWriter FileWriter
		{
			get
			{
				return this.myFileWriter;
			}
		}
	}
}
