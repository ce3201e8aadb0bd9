/*
 * Holds one macro editor tab: a WPF C# syntax editor hosted in a WinForms tab page, together with
 * its file name and dirty flag, and loading and saving through file dialogs. Every touch of the
 * editor control goes through Invoke, so it runs on the WPF dispatcher thread. A TextChanged
 * handler marks the document dirty and puts a star in the tab title. Loading detaches that handler
 * around the load, so loaded text does not count as a change, and saving clears both the flag and
 * the star. Both Load overloads check the shared list of open documents, so the same file is not
 * opened twice.
 */
namespace De.Selmerex.NorraRia.Macro.Core
{
	using System;
	using System.Collections.Generic;
	using System.Windows;
	using System.Windows.Forms;
	using System.Windows.Controls;
	using System.Windows.Forms.Integration;
	using TxtEditor;
	using ActiproSoftware.Text;
	using System.IO;

	/// <summary>
	/// ScriptDoc
	/// </summary>
	public class ScriptDoc : System.Object
	{
		private NorraRiaApp myParent;
		/// <summary>
		/// Dirty flag: set by DocumentOnTextChanged and cleared by Load, Save and SaveAs.
		/// </summary>
		private bool myTextChanged;
		private ElementHost myElementHost = new ElementHost();
		private DevExpress.XtraTab.XtraTabPage myXtraTabPage;
		private TextControl myTextControl = null;
		private string myFullFileName = "";
		/// <summary>
		/// Index, in the list passed to IsOpened, of the document that already holds the file; it
		/// keeps its old value when no match is found.
		/// </summary>
		private int myIsOpened = 0;
		/// <summary>
		/// Tab title: a resource text plus the number until a file is loaded or saved, then only
		/// the file name without its directory.
		/// </summary>
		private string myMacroFileName = "";

		/// <summary>
		/// ScriptDoc
		/// </summary>
		/// <param name="aParent">aParent</param>
		/// <param name="aNr">aNr</param>
		/// <param name="aTextControlErrors">TextControl</param>
		public ScriptDoc(NorraRiaApp aParent, int aNr, TextControl aTextControlErrors)
		{
			this.myParent = aParent;
			// For example, aNr 3 gives the resource text followed by "3".
			this.myMacroFileName = this.myParent.Document.GetResourceString("norraRia_196") + aNr.ToString();
			Invoke((Action)(() =>
			{
				this.myTextControl = new TextControl();
				this.myTextControl.LoadCSharpLanguage(aParent.CSharpAssembly, aTextControlErrors);
				// Every new macro starts with this line, which creates a Macro from the script
				// context's Parent.
				this.myTextControl.SyntaxEditor.Text = "Macro theMacro = new Macro(this.Context.Parent);\n";

				((ITextDocument)myTextControl.SyntaxEditor.Document).TextChanged += new EventHandler<ActiproSoftware.Text.TextSnapshotChangedEventArgs>(DocumentOnTextChanged);

				this.myTextControl.SyntaxEditor.IsCurrentLineHighlightingEnabled = true;
			}));
		}

		/// <summary>
		/// Runs aAction on the thread of the WPF dispatcher at Send priority, as Invoke(Action) does:
		/// at once when called there (Mono's Dispatcher only queues it and lacks Invoke(Action)).
		/// </summary>
		internal static void Invoke(Action aAction)
		{
			System.Windows.Threading.Dispatcher aDispatcher = System.Windows.Application.Current.Dispatcher;
			if (aDispatcher.CheckAccess()) aAction();
			else aDispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Send, aAction);
		}

		private void DocumentOnTextChanged(object sender, ActiproSoftware.Text.TextSnapshotChangedEventArgs textSnapshotChangedEventArgs)
		{
			this.myTextChanged = true;
			// The tab may not be attached yet, since only SetToPage sets it; the title becomes "*"
			// plus the name, e.g. "*a.macro".
			if (this.myXtraTabPage != null) this.myXtraTabPage.Text = "*" + this.MacroFileName;
		}

		/// <summary>
		/// SetToPage
		/// </summary>
		/// <param name="aPage">aPage</param>
		public void SetToPage(DevExpress.XtraTab.XtraTabPage aPage)
		{
			this.myXtraTabPage = aPage;
			this.myElementHost.Dock = DockStyle.Fill;
			// The ElementHost bridges WinForms and WPF; the WPF control itself is set as its child
			// on the dispatcher thread.
			aPage.Controls.Add(this.myElementHost);
			this.myElementHost.Name = "elementHost";
			Invoke((Action)(() =>
			{
				this.myElementHost.Child = this.myTextControl;
			}));
		}

		/// <summary>
		/// Gets FullFileName
		/// </summary>
		public string FullFileName { get { return this.myFullFileName; } }

		/// <summary>
		/// Gets Text
		/// </summary>
		public string Text
		{
			get
			{
				string aText = string.Empty;
				// The text is read on the dispatcher thread into a captured local, which is filled
				// by the time it is returned because Invoke waits for the action to finish.
				Invoke((Action)(() =>
				{
					aText = this.myTextControl.SyntaxEditor.Text;
				}));
				return aText;
			}
		}
		/// <summary>
		/// Load a macro 
		/// </summary>
		/// <param name="aScriptDocList">a list of all ScriptDocs</param>
		/// <param name="aFileName">the full filename</param>
		/// <returns>true if the macro was loaded</returns>
		public bool Load(List<ScriptDoc> aScriptDocList, string aFileName)
		{
			// Returns false with no change if the file is missing or already open in a listed
			// document; in the latter case IsScriptOpened gives that document's index.
			if (File.Exists(aFileName) && !this.IsOpened(aScriptDocList, aFileName))
			{
				Invoke((Action)(() =>
				{
					((ITextDocument)myTextControl.SyntaxEditor.Document).TextChanged -= new EventHandler<ActiproSoftware.Text.TextSnapshotChangedEventArgs>(DocumentOnTextChanged);
					myTextControl.Load(aFileName);
					((ITextDocument)myTextControl.SyntaxEditor.Document).TextChanged += new EventHandler<ActiproSoftware.Text.TextSnapshotChangedEventArgs>(DocumentOnTextChanged);
				}));
				this.myMacroFileName = System.IO.Path.GetFileName(aFileName);

				this.myFullFileName = aFileName;
				this.myTextChanged = false;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Load a macro
		/// </summary>
		/// <param name="aScriptDocList">a list of all ScriptDocs</param>
		/// <returns>true if the macro was loaded</returns>
		public bool Load(List<ScriptDoc> aScriptDocList)
		{
			DevExpress.XtraEditors.XtraOpenFileDialog aOpenMacro = new DevExpress.XtraEditors.XtraOpenFileDialog();
			aOpenMacro.CheckPathExists = true;
			aOpenMacro.AddExtension = true;
			aOpenMacro.Filter = "Macro (*.macro)|*.macro";
			aOpenMacro.InitialDirectory = this.myParent.Document.CurrentDirectory + @"\macros";
			// A cancelled dialog, or a file that is already open, returns false with nothing
			// loaded.
			if (aOpenMacro.ShowDialog(this.myParent) == DialogResult.OK &&
				!this.IsOpened(aScriptDocList, aOpenMacro.FileName))
			{
				Invoke((Action)(() =>
				{
					((ITextDocument)myTextControl.SyntaxEditor.Document).TextChanged -= new EventHandler<ActiproSoftware.Text.TextSnapshotChangedEventArgs>(DocumentOnTextChanged);
					myTextControl.Load(aOpenMacro.FileName);
					((ITextDocument)myTextControl.SyntaxEditor.Document).TextChanged += new EventHandler<ActiproSoftware.Text.TextSnapshotChangedEventArgs>(DocumentOnTextChanged);
				}));
				this.myMacroFileName = System.IO.Path.GetFileName(aOpenMacro.FileName);

				this.myFullFileName = aOpenMacro.FileName;
				this.myTextChanged = false;
				return true;
			}
			return false;
		}

		private bool IsOpened(List<ScriptDoc> myScriptDocList, string aFile)
		{
			// Linear search by exact string comparison of FullFileName, so paths that differ only
			// in case or spelling count as different files; documents never saved have an empty
			// FullFileName.
			for (int i = 0; i < myScriptDocList.Count; i++)
				if (myScriptDocList[i].FullFileName == aFile)
				{
					this.myIsOpened = i;
					return true;
				}
			return false;
		}

		/// <summary>
		/// is the document opened
		/// </summary>
		public int IsScriptOpened { get { return this.myIsOpened; } }

		/// <summary>
		/// Save the macrofile
		/// </summary>
		/// <returns>true if the macro was saved</returns>
		public bool Save()
		{
			// An empty full name means the document was never loaded or saved, so SaveAs asks for
			// a file instead.
			if (this.myFullFileName.Length > 0)
			{
				Invoke((Action)(() =>
				{
					this.myTextControl.Save(this.myFullFileName);
				}));
				this.myTextChanged = false;
				// Drops the star that DocumentOnTextChanged added to the title.
				this.myXtraTabPage.Text = this.MacroFileName;
				return true;
			}
			return this.SaveAs();
		}
		/// <summary>
		/// Save the macrofile
		/// </summary>
		/// <returns>true if the macro was saved</returns>
		public bool SaveAs()
		{
			DevExpress.XtraEditors.XtraSaveFileDialog aSaveMacro = new DevExpress.XtraEditors.XtraSaveFileDialog();
			aSaveMacro.CheckPathExists = true;
			aSaveMacro.AddExtension = true;
			aSaveMacro.Filter = "Macro (*.macro)|*.macro";
			aSaveMacro.InitialDirectory = this.myParent.Document.CurrentDirectory + @"\macros";
			// On cancel nothing changes and false is returned.
			if (aSaveMacro.ShowDialog(this.myParent) == DialogResult.OK)
			{
				Invoke((Action)(() =>
				{
					this.myTextControl.Save(aSaveMacro.FileName);
				}));
				this.myFullFileName = aSaveMacro.FileName;
				this.myTextChanged = false;
				// After a successful save, both the path and the tab title follow the chosen file.
				this.myMacroFileName = System.IO.Path.GetFileName(aSaveMacro.FileName);
				this.myXtraTabPage.Text = this.MacroFileName;
				return true;
			}
			return false;
		}
		/// <summary>
		/// Gets MacroFileName
		/// </summary>
		public string MacroFileName { get { return this.myMacroFileName; } }
		/// <summary>
		/// is the textchanged
		/// </summary>
		public bool TextChanged { get { return this.myTextChanged; } }
	}
}
