/*
 * Hosts a tabbed macro editor in which each tab page pairs with the ScriptDoc at the same index in
 * myScriptDocList, so every handler uses the selected tab index to find its document. On
 * construction the dialog reopens the macro files named in the macro settings, or adds one new
 * document. On close it aborts any running script, offers to save changed documents and writes the
 * open file names back into those settings. Running a macro creates a fresh ScriptEngineExecutor
 * for the selected document's text and registers it with the document's RunTime. Output and status
 * lines reach the console through myParent.Invoke, and a timer polls RunTime so the Run button
 * comes back once the script stops.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraBars.ToolbarForm;
using De.Selmerex.NorraRia.Macro.Core;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace De.Selmerex.NorraRia.Dialog.Macro
{
	/// <summary>
	/// The title bar of this ToolbarForm hosts the Macro menu, the file name caption and the
	/// Settings submenu, all built in InitializeComponent.
	/// </summary>
	public class DlgMacroEditor : ToolbarForm
	{
		/// <summary>
		/// Parent application object that supplies settings, the current document, icons, message
		/// boxes and the RunTime that tracks a running script.
		/// </summary>
		NorraRiaApp myParent;
        /// <summary>
        /// Executor of the latest run, kept so its ScriptEngineStatus handler can be detached
        /// before the next run and when the form closes.
        /// </summary>
        ScriptEngineExecutor myScriptEngineExecutor;
        private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Despite its name, this is the Run button: its Click calls BtExecuteClick, it is disabled
        /// while a run is active, and OnClosing reads its Enabled state to decide whether closing
        /// is allowed.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton CancelEventArgs;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlMakros;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDocu;
        private DevExpress.XtraEditors.SimpleButton buttonHelp;
        /// <summary>
        /// Started only on the Basic branch of InitVersion; each tick re-enables the Run button
        /// once RunTime no longer reports a run.
        /// </summary>
        private System.Windows.Forms.Timer timerStart;
        private System.Windows.Forms.Integration.ElementHost elementHost;
        private TxtEditor.TextControl textControlConsole;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTextEditor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOutput;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDocumentation;
        private DevExpress.XtraBars.ToolbarForm.ToolbarFormControl toolbarFormControl1;
        private DevExpress.XtraBars.ToolbarForm.ToolbarFormManager toolbarFormManager;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarSubItem barSubItemMacro;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTNew;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTOpen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTSaveAs;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTClose;
        private DevExpress.XtraBars.BarStaticItem barStaticItemFileName;
        private DevExpress.XtraBars.BarSubItem barSubItemSettings;
        private DevExpress.XtraBars.BarCheckItem barCheckItemTWhileMillingByHandwheelSwitch;
        private DevExpress.XtraEditors.LabelControl labelControlLicenseInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLicenseInfo;
		/// <summary>
		/// Number passed to ScriptDoc for opened files; it increments on every attempt in
		/// LoadLastOpenedPaths and the Open command, including attempts that fail.
		/// </summary>
		private int myDocumentNumber = 1;

        /// <summary>
        /// Parallel to xtraTabControlMakros.TabPages: entry i is the document shown on tab i, so
        /// every addition or removal must be made on both together.
        /// </summary>
        List<ScriptDoc> myScriptDocList = new List<ScriptDoc>();

        public DlgMacroEditor(NorraRiaApp aParent)
		{
			InitializeComponent();
            myParent = aParent;
            IconOptions.SvgImage = aParent.SvgImageCollection[69];

            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, null, myParent, "DlgMacroEditor");
            myLayoutControlAdmin.Init();

            // Documents are loaded only when InitVersion returns true; otherwise the dialog opens
            // without any tab pages.
            if (InitVersion())
            {
                // When no file names were stored, the macro directory is created and one unsaved
                // document is added; with no tabs yet it gets number 1.
                if (!LoadLastOpenedPaths())
                {
                    ScriptEngine.CreateDir(myParent );
                    ScriptDoc SD = new ScriptDoc(myParent, xtraTabControlMakros.TabPages.Count + 1, textControlConsole);
                    myScriptDocList.Add(SD);
                    xtraTabControlMakros.TabPages.Add(SD.MacroFileName);
                    // SetToPage binds the document to the tab just added, which is always the last
                    // page.
                    SD.SetToPage(xtraTabControlMakros.TabPages[xtraTabControlMakros.TabPages.Count - 1]);
                }

                textControlConsole.SyntaxEditor.IsLineNumberMarginVisible = false;
                textControlConsole.SyntaxEditor.IsIndicatorMarginVisible = false;

                barSubItemSettings.Caption = "";
                // The Settings submenu caption shows only the selected document's file name,
                // without its directory, and stays blank when no tab is selected or the document
                // has no file name.
                if ((xtraTabControlMakros.SelectedTabPageIndex != -1) && (myScriptDocList[xtraTabControlMakros.SelectedTabPageIndex].FullFileName.Length > 0))
                    barSubItemSettings.Caption =  System.IO.Path.GetFileName(myScriptDocList[xtraTabControlMakros.SelectedTabPageIndex].FullFileName);
            }
        }

		/// <summary>
		/// Repeats the version check before the form is shown, which also starts timerStart again
		/// on the Basic branch.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
            InitVersion();
		    base.OnLoad(e);
		}

        /// <summary>
        /// Returns true only for the Basic version, which enables the tab control, the Run button
        /// and the console, hides the license note outside layout customization and starts
        /// timerStart. Any other version disables those three items, always shows the license note
        /// and returns false. The constructor, OnLoad and OnClosing all call it, and each call
        /// reapplies these states.
        /// </summary>
        private bool InitVersion()
        {
            if (myParent.SoftwareVersion.Version != global::De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Basic)
            {
                layoutControlItemTextEditor.Enabled = false;
                layoutControlItemOutput.Enabled = false;
                layoutControlItemRun.Enabled = false;
                layoutControlItemLicenseInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                timerStart.Start();

                layoutControlItemTextEditor.Enabled = true;
                layoutControlItemRun.Enabled = true;
                layoutControlItemOutput.Enabled = true;
                layoutControlItemLicenseInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns false only when the stored list is empty. It returns true even if every file
        /// fails to load, so the constructor then adds no blank document. Each name is looked up in
        /// a macros folder under the current directory; for example, the name m1.txt with directory
        /// C:\W becomes C:\W\macros\m1.txt.
        /// </summary>
        private bool LoadLastOpenedPaths()
        {
            if (myParent.Document.Settings.MacroSettings.FileNames.Count == 0)
            {
                return false;
            }

            foreach (string s in myParent.Document.Settings.MacroSettings.FileNames)
            {
                ScriptDoc SD = new ScriptDoc(myParent, myDocumentNumber++, textControlConsole);
                // Load receives the current list, and only documents it accepts get a tab, which
                // keeps the list and the tabs aligned.
                if (SD.Load(myScriptDocList, myParent.Document.CurrentDirectory + "\\macros\\" + s))
                {
                    myScriptDocList.Add(SD);
                    xtraTabControlMakros.TabPages.Add(SD.MacroFileName);
                    SD.SetToPage(xtraTabControlMakros.TabPages[xtraTabControlMakros.TabPages.Count - 1]);
                }
            }
            return true;
        }

		/// <summary>
		/// The layout admin is disposed on the first closing attempt and then set to null, so a
		/// cancelled close followed by another attempt does not dispose it twice.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
        {
            if (myLayoutControlAdmin != null)
            {
                myLayoutControlAdmin.Dispose();
                myLayoutControlAdmin = null;
            }
            if (InitVersion())
            {
                // On the Basic version, closing is cancelled while the Run button is disabled,
                // which lasts from the start of a run until the timer sees RunTime idle.
                e.Cancel = !CancelEventArgs.Enabled;
            }
            base.OnClosing(e);
		}

		protected override void OnClosed(EventArgs e)
        {
            // Runs only after the close has been accepted; any run that RunTime still reports is
            // aborted before documents are saved.
            if (myParent.Document.RunTime.IsRun())
            {
                myParent.Document.RunTime.Abort();
            }

			bool answer = true;
			bool firstFlag = true;
			// The yes/no question is asked once, at the first changed document, and its answer
			// applies to every later changed document; if nothing changed, no question appears.
			foreach (ScriptDoc SD in myScriptDocList)
			{
				if (SD.TextChanged)
				{
					if (firstFlag)
					{
						answer = myParent.ShowYesNo("norraRia_197", 197, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, false);
						firstFlag = false;
					}

					if (answer)
						SD.Save();
				}
			}

            // Detaching the handler stops the executor from calling into this closed form.
            if (myScriptEngineExecutor != null)
		    {
		        myScriptEngineExecutor.ScriptEngineStatus -= ScriptEngineExecutorScriptEngineStatus;
            }
			// Paths are saved last, so the stored list covers every document still open, including
			// those just saved.
			SaveLastOpenedPaths();
            base.OnClosed(e);
		}

		/// <summary>
		/// Replaces the stored list with the file names, without directories, of the open documents
		/// in tab order; a document without a file name adds an empty string. LoadLastOpenedPaths
		/// later looks these names up in the macros folder, not in their original directories.
		/// </summary>
		private void SaveLastOpenedPaths()
		{
			myParent.Document.Settings.MacroSettings.FileNames.Clear();
			foreach (ScriptDoc SD in myScriptDocList)
			{
				myParent.Document.Settings.MacroSettings.FileNames.Add(Path.GetFileName(SD.FullFileName));
			}
		}

        /// <summary>
        /// Does nothing when no tab is selected. Otherwise it clears the macro type manager and the
        /// console, detaches the previous executor's handler and replaces that executor with one
        /// that uses the configured script language, then starts it on the selected document's
        /// text.
        /// </summary>
        private void BtExecuteClick(object sender, EventArgs e)
		{
            if (xtraTabControlMakros.SelectedTabPageIndex != -1)
            {
                myParent.Document.MacroTypeManager.Clear();
                ClearInfoText();
                if (myScriptEngineExecutor != null)
                {
                    myScriptEngineExecutor.ScriptEngineStatus -= ScriptEngineExecutorScriptEngineStatus;
                }
                myScriptEngineExecutor = new ScriptEngineExecutor(myParent, myParent.Document.Settings.MacroSettings.ScriptLanguage);
                // Each line of script output passes through myParent.Invoke, so AddInfoText runs
                // on the thread that owns the parent window rather than on the caller's thread.
                myScriptEngineExecutor.Context.WriteLineDelegate = delegate(string s)
                {
                    myParent.Invoke(new StringDelegate(AddInfoText), s);
                };
                myScriptEngineExecutor.ScriptEngineStatus += ScriptEngineExecutorScriptEngineStatus;
                myScriptEngineExecutor.StartMacroText(myScriptDocList[xtraTabControlMakros.SelectedTabPageIndex].Text);
                // Run and the parent's pause button are disabled here; timerStart re-enables Run
                // once RunTime reports no run.
                CancelEventArgs.Enabled = false;
                myParent.PauseButton.Enabled = false;
                // Registering with RunTime lets Abort, Escape, closing and the timer see this run.
                myParent.Document.RunTime.Set(myScriptEngineExecutor);
            }
		}

        /// <summary>
        /// Writes each status text to the console as a line, marshalled the same way as script
        /// output.
        /// </summary>
        void ScriptEngineExecutorScriptEngineStatus(De.Selmerex.NorraRia.Macro.Core.ScriptEngineStatusEventArgs aStatus)
        {
            myParent.Invoke(new StringDelegate(AddInfoText), aStatus.Status);
        }

        private void ClearInfoText()
        {
            textControlConsole.New();
        }

        private void AddInfoText(string text)
        {
            // Each entry ends with CR LF so that messages appear on separate lines.
            textControlConsole.AddText( text + "\r\n");
        }

		private void SimpleButtonAbortClick(object sender, EventArgs e)
		{
            // Abort is requested only while RunTime reports a run.
            if (myParent.Document.RunTime.IsRun())
            {
                myParent.Document.RunTime.Abort();
            }
		}

		/// <summary>
		/// A new ScriptDoc tries to load a chosen file; on success it gets a new tab, which is then
		/// selected. On failure, an IsScriptOpened value other than -1 is used as the index of the
		/// tab to select instead.
		/// </summary>
		private void BarButtonItemOpenItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ScriptDoc SD = new ScriptDoc(myParent, myDocumentNumber++, textControlConsole);
            if (SD.Load(myScriptDocList))
            {
                myScriptDocList.Add(SD);
                xtraTabControlMakros.TabPages.Add(SD.MacroFileName);
                SD.SetToPage(xtraTabControlMakros.TabPages[xtraTabControlMakros.TabPages.Count - 1]);
                xtraTabControlMakros.SelectedTabPageIndex = xtraTabControlMakros.TabPages.Count - 1;
            }
            else
            {
                if (SD.IsScriptOpened != -1)
                {
                    xtraTabControlMakros.SelectedTabPageIndex = SD.IsScriptOpened;
                }
            }

		}

		private void BarButtonItemSaveItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (xtraTabControlMakros.SelectedTabPageIndex == -1)
				return;

			// The bracketed file name caption changes only when Save reports success, so a
			// cancelled save keeps the old caption.
			if (myScriptDocList[xtraTabControlMakros.SelectedTabPageIndex].Save())
			{
				barStaticItemFileName.Caption = "[" + myScriptDocList[xtraTabControlMakros.SelectedTabPageIndex].FullFileName + "]";
			}
		}

        private void BarButtonItemNewItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The new document is numbered tab count plus one, not with myDocumentNumber; with one
            // tab open it gets 2.
            ScriptDoc SD = new ScriptDoc(myParent, xtraTabControlMakros.TabPages.Count + 1, textControlConsole);
            myScriptDocList.Add(SD);
            xtraTabControlMakros.TabPages.Add(SD.MacroFileName);
            SD.SetToPage(xtraTabControlMakros.TabPages[xtraTabControlMakros.TabPages.Count - 1]);
            xtraTabControlMakros.SelectedTabPageIndex = xtraTabControlMakros.TabPages.Count - 1;
        }

		/// <summary>
		/// Closes the selected tab. A changed document prompts for saving: declining still closes
		/// the tab, while a Save that returns false keeps it open. The tab and its list entry are
		/// removed at the same index, which keeps the two aligned.
		/// </summary>
		private void XtraTabControl1CloseButtonClick(object sender, EventArgs e)
		{
            if (xtraTabControlMakros.SelectedTabPageIndex != -1)
            {
                bool flagSaved = true;
                if (myScriptDocList[xtraTabControlMakros.SelectedTabPageIndex].TextChanged)
                {
                    if (myParent.ShowYesNo("norraRia_197", 197, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, false))
                    {
                        flagSaved = myScriptDocList[xtraTabControlMakros.SelectedTabPageIndex].Save();
                    }
                }
                if (flagSaved )
                {
                    int nIndex = xtraTabControlMakros.SelectedTabPageIndex;
                    xtraTabControlMakros.TabPages.Remove(xtraTabControlMakros.TabPages[nIndex]);
                    myScriptDocList.RemoveAt(nIndex);
                }
            }
        }

	    private void xtraTabControlMakros_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
	    {
            // The count check keeps the selected index within the document list before it is used.
            if (xtraTabControlMakros.SelectedTabPageIndex != -1 && myScriptDocList.Count > xtraTabControlMakros.SelectedTabPageIndex)
            {
                // An unsaved document shows [?] in the title bar, and a saved one shows its full
                // path in brackets.
                if (myScriptDocList[xtraTabControlMakros.SelectedTabPageIndex].FullFileName.Length == 0)
                {
                    barStaticItemFileName.Caption = "[?]";
                }
                else
                {
                    barStaticItemFileName.Caption = "[" + myScriptDocList[xtraTabControlMakros.SelectedTabPageIndex].FullFileName + "]";
                }

                barSubItemSettings.Caption = Path.GetFileName(myScriptDocList[xtraTabControlMakros.SelectedTabPageIndex].FullFileName);

                // The check item mirrors whether the settings list this document's full path.
                barCheckItemTWhileMillingByHandwheelSwitch.Checked = myParent.Document.Settings.MacroSettings.IsWhileMillingByHandwheelSwitchMacros(myScriptDocList[xtraTabControlMakros.SelectedTabPageIndex].FullFileName);

            }
	    }

		private void BarButtonItemSaveAsItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		    if (xtraTabControlMakros.SelectedTabPageIndex == -1)
		        return;

		    // The form text and the Settings caption are updated whatever SaveAs did, using the
		    // FullFileName the document holds afterwards.
		    myScriptDocList[xtraTabControlMakros.SelectedTabPageIndex].SaveAs();
		    this.Text = "[" + myScriptDocList[xtraTabControlMakros.SelectedTabPageIndex].FullFileName  + "]";
            barSubItemSettings.Caption = Path.GetFileName(myScriptDocList[xtraTabControlMakros.SelectedTabPageIndex].FullFileName);
		}

		private void BarButtonItemCloseItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Close();
		}

		private void SimpleButtonCloseClick(object sender, EventArgs e)
		{
			this.Close();
		}

		private void ButtonHelpClick(object sender, EventArgs e)
		{
			myParent.Document.ShowHelp("Macros.htm", this);
		}

        private void SimpleButtonDocuClick(object sender, EventArgs e)
        {
            // The help file is expected beside the executable; an IOException while showing it is
            // reported together with that path.
            string ding = System.Windows.Forms.Application.StartupPath + "\\macro.chm";
            try
            {
                De.Selmerex.Help.CHM ch = new De.Selmerex.Help.CHM();
                ch.Show(ding, "",this);
            }
            catch (System.IO.IOException )
            {
                myParent.ShowOK("norraRia_6", 6, ding, MessageBoxIcon.Warning);
            }
        }

        private void xtraTabControlMakros_TabIndexChanged(object sender, EventArgs e)
        {
            if (xtraTabControlMakros.SelectedTabPageIndex != -1 && xtraTabControlMakros.SelectedTabPageIndex < myScriptDocList.Count)
            {
                // The form text shows the selected document's full path in brackets.
                this.Text = "[" + myScriptDocList[xtraTabControlMakros.SelectedTabPageIndex].FullFileName + "]";
            }
        }

        private void timerStart_Tick(object sender, EventArgs e)
        {
            // Runs at the timer's default interval, since none is set, and enables Run exactly
            // when RunTime reports no run.
            CancelEventArgs.Enabled = !myParent.Document.RunTime.IsRun();
        }

        private void barCheckItemTWhileMillingByHandwheelSwitch_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Adds the selected document's full path to the settings list or removes it, following
            // the new check state; without a valid selection nothing changes.
            if (xtraTabControlMakros.SelectedTabPageIndex != -1 && xtraTabControlMakros.SelectedTabPageIndex < myScriptDocList.Count)
            {
                if (barCheckItemTWhileMillingByHandwheelSwitch.Checked)
                {
                    myParent.Document.Settings.MacroSettings.SetWhileMillingByHandwheelSwitchMacros(myScriptDocList[xtraTabControlMakros.SelectedTabPageIndex].FullFileName);
                }
                else
                {
                    myParent.Document.Settings.MacroSettings.DelWhileMillingByHandwheelSwitchMacros(myScriptDocList[xtraTabControlMakros.SelectedTabPageIndex].FullFileName);
                }
            }
        }

        private void DlgMacroEditor_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape anywhere in the form closes it, but only while RunTime
            // reports no run.
            if (e.KeyCode == Keys.Escape)
            {
                if (!myParent.Document.RunTime.IsRun())
                {
                    this.Close();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container owns barManager, toolbarFormManager and timerStart, so they
            // are disposed along with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// A layout control fills the panel, with the license note at the top, then the tab
        /// control, a row of Run, Abort and Documentation buttons, the console hosted in an
        /// ElementHost, and Close at the bottom. The title-bar toolbar carries the Macro menu with
        /// its shortcuts, the file name caption and the Settings submenu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgMacroEditor));
            CancelEventArgs = new DevExpress.XtraEditors.SimpleButton();
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            labelControlLicenseInfo = new LabelControl();
            simpleButtonDocu = new DevExpress.XtraEditors.SimpleButton();
            elementHost = new System.Windows.Forms.Integration.ElementHost();
            textControlConsole = new TxtEditor.TextControl();
            simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            xtraTabControlMakros = new DevExpress.XtraTab.XtraTabControl();
            simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemTextEditor = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemLicenseInfo = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemRun = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemOutput = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemClose = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemDocumentation = new DevExpress.XtraLayout.LayoutControlItem();
            barManager = new DevExpress.XtraBars.BarManager(this.components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            panelControl = new DevExpress.XtraEditors.PanelControl();
            buttonHelp = new DevExpress.XtraEditors.SimpleButton();
            barSubItemSettings = new DevExpress.XtraBars.BarSubItem();
            barCheckItemTWhileMillingByHandwheelSwitch = new DevExpress.XtraBars.BarCheckItem();
            timerStart = new System.Windows.Forms.Timer(this.components);
            toolbarFormControl1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormControl();
            toolbarFormManager = new DevExpress.XtraBars.ToolbarForm.ToolbarFormManager(this.components);
            barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            barSubItemMacro = new DevExpress.XtraBars.BarSubItem();
            barButtonItemTNew = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemTOpen = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemTSave = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemTSaveAs = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemTClose = new DevExpress.XtraBars.BarButtonItem();
            barStaticItemFileName = new DevExpress.XtraBars.BarStaticItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControl)).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControlMakros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemDocumentation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl)).BeginInit();
            panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(toolbarFormControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(toolbarFormManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemLicenseInfo)).BeginInit();
            SuspendLayout();
            // 
            // CancelEventArgs
            // 
            CancelEventArgs.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            CancelEventArgs.Location = new System.Drawing.Point(12, 406);
            CancelEventArgs.Name = "CancelEventArgs";
            CancelEventArgs.Size = new System.Drawing.Size(210, 22);
            CancelEventArgs.StyleController = layoutControl;
            CancelEventArgs.TabIndex = 2;
            CancelEventArgs.Text = "Run";
            CancelEventArgs.Click += new System.EventHandler(this.BtExecuteClick);
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(labelControlLicenseInfo);
            layoutControl.Controls.Add(simpleButtonDocu);
            layoutControl.Controls.Add(elementHost);
            layoutControl.Controls.Add(simpleButtonClose);
            layoutControl.Controls.Add(xtraTabControlMakros);
            layoutControl.Controls.Add(simpleButtonAbort);
            layoutControl.Controls.Add(CancelEventArgs);
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Location = new System.Drawing.Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.Root = Root;
            layoutControl.Size = new System.Drawing.Size(777, 550);
            layoutControl.TabIndex = 14;
            layoutControl.Text = "layoutControl1";
            // 
            // labelControlLicenseInfo
            // 
            labelControlLicenseInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;
            labelControlLicenseInfo.ImageAlignToText = ImageAlignToText.LeftCenter;
            labelControlLicenseInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlLicenseInfo.ImageOptions.SvgImage")));
            labelControlLicenseInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            labelControlLicenseInfo.Location = new System.Drawing.Point(12, 12);
            labelControlLicenseInfo.Name = "labelControlLicenseInfo";
            labelControlLicenseInfo.Size = new System.Drawing.Size(753, 36);
            labelControlLicenseInfo.StyleController = layoutControl;
            labelControlLicenseInfo.TabIndex = 75;
            labelControlLicenseInfo.Text = "This feature is available from the Pro version. Update now to benefit from additional features. By doing so, you are supporting the further development of this software.";
            // 
            // simpleButtonDocu
            // 
            simpleButtonDocu.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            simpleButtonDocu.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            simpleButtonDocu.Location = new System.Drawing.Point(497, 406);
            simpleButtonDocu.Name = "simpleButtonDocu";
            simpleButtonDocu.Size = new System.Drawing.Size(268, 22);
            simpleButtonDocu.StyleController = layoutControl;
            simpleButtonDocu.TabIndex = 12;
            simpleButtonDocu.Text = "Documentation";
            simpleButtonDocu.Click += new System.EventHandler(this.SimpleButtonDocuClick);
            // 
            // elementHost
            // 
            elementHost.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            elementHost.Location = new System.Drawing.Point(12, 432);
            elementHost.Name = "elementHost";
            elementHost.Size = new System.Drawing.Size(753, 80);
            elementHost.TabIndex = 13;
            elementHost.Text = "elementHost1";
            elementHost.Child = textControlConsole;
            // 
            // simpleButtonClose
            // 
            simpleButtonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            simpleButtonClose.Location = new System.Drawing.Point(12, 516);
            simpleButtonClose.Name = "simpleButtonClose";
            simpleButtonClose.Size = new System.Drawing.Size(753, 22);
            simpleButtonClose.StyleController = layoutControl;
            simpleButtonClose.TabIndex = 10;
            simpleButtonClose.Text = "Close";
            simpleButtonClose.Click += new System.EventHandler(this.SimpleButtonCloseClick);
            // 
            // xtraTabControlMakros
            // 
            xtraTabControlMakros.HeaderButtons = DevExpress.XtraTab.TabButtons.Close;
            xtraTabControlMakros.Location = new System.Drawing.Point(12, 52);
            xtraTabControlMakros.Name = "xtraTabControlMakros";
            xtraTabControlMakros.Size = new System.Drawing.Size(753, 350);
            xtraTabControlMakros.TabIndex = 9;
            xtraTabControlMakros.SelectedPageChanged += new TabPageChangedEventHandler(this.xtraTabControlMakros_SelectedPageChanged);
            xtraTabControlMakros.CloseButtonClick += new System.EventHandler(this.XtraTabControl1CloseButtonClick);
            xtraTabControlMakros.TabIndexChanged += new EventHandler(this.xtraTabControlMakros_TabIndexChanged);
            // 
            // simpleButtonAbort
            // 
            simpleButtonAbort.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            simpleButtonAbort.Location = new System.Drawing.Point(226, 406);
            simpleButtonAbort.Name = "simpleButtonAbort";
            simpleButtonAbort.Size = new System.Drawing.Size(267, 22);
            simpleButtonAbort.StyleController = layoutControl;
            simpleButtonAbort.TabIndex = 8;
            simpleButtonAbort.Text = "Abort";
            simpleButtonAbort.Click += new System.EventHandler(this.SimpleButtonAbortClick);
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItemTextEditor,
            layoutControlItemRun,
            layoutControlItemAbort,
            layoutControlItemOutput,
            layoutControlItemClose,
            layoutControlItemDocumentation,
            layoutControlItemLicenseInfo});
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(777, 550);
            Root.TextVisible = false;
            // 
            // layoutControlItemTextEditor
            // 
            layoutControlItemTextEditor.Control = xtraTabControlMakros;
            layoutControlItemTextEditor.CustomizationFormText = "[Text Editor Control]";
            layoutControlItemTextEditor.Location = new System.Drawing.Point(0, 40);
            layoutControlItemTextEditor.Name = "layoutControlItemTextEditor";
            layoutControlItemTextEditor.Size = new System.Drawing.Size(757, 354);
            layoutControlItemTextEditor.Text = "Text editor";
            layoutControlItemTextEditor.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemTextEditor.TextVisible = false;
            // 
            // layoutControlItemRun
            // 
            layoutControlItemRun.Control = CancelEventArgs;
            layoutControlItemRun.CustomizationFormText = "[Run Button]";
            layoutControlItemRun.Location = new System.Drawing.Point(0, 394);
            layoutControlItemRun.Name = "layoutControlItemRun";
            layoutControlItemRun.Size = new System.Drawing.Size(214, 26);
            layoutControlItemRun.Text = "Run";
            layoutControlItemRun.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemRun.TextVisible = false;
            // 
            // layoutControlItemAbort
            // 
            layoutControlItemAbort.Control = simpleButtonAbort;
            layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
            layoutControlItemAbort.Location = new System.Drawing.Point(214, 394);
            layoutControlItemAbort.Name = "layoutControlItemAbort";
            layoutControlItemAbort.Size = new System.Drawing.Size(271, 26);
            layoutControlItemAbort.Text = "Abort";
            layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemAbort.TextVisible = false;
            // 
            // layoutControlItemOutput
            // 
            layoutControlItemOutput.Control = elementHost;
            layoutControlItemOutput.CustomizationFormText = "[Output Editor Control]";
            layoutControlItemOutput.Location = new System.Drawing.Point(0, 420);
            layoutControlItemOutput.Name = "layoutControlItemOutput";
            layoutControlItemOutput.Size = new System.Drawing.Size(757, 84);
            layoutControlItemOutput.Text = "Output editor";
            layoutControlItemOutput.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemOutput.TextVisible = false;
            // 
            // layoutControlItemClose
            // 
            layoutControlItemClose.Control = simpleButtonClose;
            layoutControlItemClose.CustomizationFormText = "[Close Button]";
            layoutControlItemClose.Location = new System.Drawing.Point(0, 504);
            layoutControlItemClose.Name = "layoutControlItemClose";
            layoutControlItemClose.Size = new System.Drawing.Size(757, 26);
            layoutControlItemClose.Text = "Close";
            layoutControlItemClose.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemClose.TextVisible = false;
            // 
            // layoutControlItemDocumentation
            // 
            layoutControlItemDocumentation.Control = simpleButtonDocu;
            layoutControlItemDocumentation.CustomizationFormText = "[Documentation Button]";
            layoutControlItemDocumentation.Location = new System.Drawing.Point(485, 394);
            layoutControlItemDocumentation.Name = "layoutControlItemDocumentation";
            layoutControlItemDocumentation.Size = new System.Drawing.Size(272, 26);
            layoutControlItemDocumentation.Text = "Documentation";
            layoutControlItemDocumentation.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemDocumentation.TextVisible = false;
            // 
            // layoutControlItemLicenseInfo
            // 
            layoutControlItemLicenseInfo.Control = labelControlLicenseInfo;
            layoutControlItemLicenseInfo.CustomizationFormText = "[License Info]";
            layoutControlItemLicenseInfo.Location = new System.Drawing.Point(0, 0);
            layoutControlItemLicenseInfo.Name = "layoutControlItemLicenseInfo";
            layoutControlItemLicenseInfo.Size = new System.Drawing.Size(757, 40);
            layoutControlItemLicenseInfo.Text = "License info";
            layoutControlItemLicenseInfo.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemLicenseInfo.TextVisible = false;
            // 
            // barManager
            // 
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.MaxItemId = 8;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 27);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new System.Drawing.Size(777, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 577);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new System.Drawing.Size(777, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 27);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new System.Drawing.Size(0, 550);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(777, 27);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Size = new System.Drawing.Size(0, 550);
            // 
            // panelControl
            // 
            panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl.Controls.Add(layoutControl);
            panelControl.Controls.Add(buttonHelp);
            panelControl.Dock = DockStyle.Fill;
            panelControl.Location = new System.Drawing.Point(0, 27);
            panelControl.Name = "panelControl";
            panelControl.Size = new System.Drawing.Size(777, 550);
            panelControl.TabIndex = 12;
            // 
            // buttonHelp
            // 
            buttonHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonHelp.Location = new System.Drawing.Point(460, 557);
            buttonHelp.Name = "buttonHelp";
            buttonHelp.Size = new System.Drawing.Size(163, 41);
            buttonHelp.TabIndex = 11;
            buttonHelp.Text = "Help your self, first steps";
            buttonHelp.Click += new System.EventHandler(this.ButtonHelpClick);
            // 
            // barSubItemSettings
            // 
            barSubItemSettings.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barSubItemSettings.Caption = "Settings";
            barSubItemSettings.Id = 11;
            barSubItemSettings.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barCheckItemTWhileMillingByHandwheelSwitch)});
            barSubItemSettings.Name = "barSubItemSettings";
            // 
            // barCheckItemTWhileMillingByHandwheelSwitch
            // 
            barCheckItemTWhileMillingByHandwheelSwitch.Caption = "While milling by handwheel/button switch";
            barCheckItemTWhileMillingByHandwheelSwitch.Id = 12;
            barCheckItemTWhileMillingByHandwheelSwitch.Name = "barCheckItemTWhileMillingByHandwheelSwitch";
            barCheckItemTWhileMillingByHandwheelSwitch.CheckedChanged += barCheckItemTWhileMillingByHandwheelSwitch_CheckedChanged;
            // 
            // timerStart
            // 
            timerStart.Tick += new EventHandler(this.timerStart_Tick);
            // 
            // toolbarFormControl1
            // 
            toolbarFormControl1.Location = new System.Drawing.Point(0, 0);
            toolbarFormControl1.Manager = toolbarFormManager;
            toolbarFormControl1.Name = "toolbarFormControl1";
            toolbarFormControl1.Size = new System.Drawing.Size(777, 27);
            toolbarFormControl1.TabIndex = 17;
            toolbarFormControl1.TabStop = false;
            toolbarFormControl1.TitleItemLinks.Add(barSubItemMacro);
            toolbarFormControl1.TitleItemLinks.Add(barStaticItemFileName, true);
            toolbarFormControl1.TitleItemLinks.Add(barSubItemSettings);
            toolbarFormControl1.ToolbarForm = this;
            // 
            // toolbarFormManager
            // 
            toolbarFormManager.DockControls.Add(barDockControl1);
            toolbarFormManager.DockControls.Add(barDockControl2);
            toolbarFormManager.DockControls.Add(barDockControl3);
            toolbarFormManager.DockControls.Add(barDockControl4);
            toolbarFormManager.Form = this;
            toolbarFormManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            barSubItemMacro,
            barButtonItemTNew,
            barButtonItemTOpen,
            barButtonItemTSave,
            barButtonItemTSaveAs,
            barButtonItemTClose,
            barStaticItemFileName,
            barSubItemSettings,
            barCheckItemTWhileMillingByHandwheelSwitch});
            toolbarFormManager.MaxItemId = 13;
            // 
            // barDockControl1
            // 
            barDockControl1.CausesValidation = false;
            barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControl1.Location = new System.Drawing.Point(0, 27);
            barDockControl1.Manager = toolbarFormManager;
            barDockControl1.Size = new System.Drawing.Size(777, 0);
            // 
            // barDockControl2
            // 
            barDockControl2.CausesValidation = false;
            barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControl2.Location = new System.Drawing.Point(0, 577);
            barDockControl2.Manager = toolbarFormManager;
            barDockControl2.Size = new System.Drawing.Size(777, 0);
            // 
            // barDockControl3
            // 
            barDockControl3.CausesValidation = false;
            barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControl3.Location = new System.Drawing.Point(0, 27);
            barDockControl3.Manager = toolbarFormManager;
            barDockControl3.Size = new System.Drawing.Size(0, 550);
            // 
            // barDockControl4
            // 
            barDockControl4.CausesValidation = false;
            barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControl4.Location = new System.Drawing.Point(777, 27);
            barDockControl4.Manager = toolbarFormManager;
            barDockControl4.Size = new System.Drawing.Size(0, 550);
            // 
            // barSubItemMacro
            // 
            barSubItemMacro.Caption = "Macro";
            barSubItemMacro.Id = 0;
            barSubItemMacro.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTNew),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTOpen),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTSaveAs),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTClose, true)});
            barSubItemMacro.Name = "barSubItemMacro";
            // 
            // barButtonItemTNew
            // 
            barButtonItemTNew.Caption = "New...";
            barButtonItemTNew.Id = 1;
            barButtonItemTNew.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N);
            barButtonItemTNew.Name = "barButtonItemTNew";
            barButtonItemTNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemNewItemClick);
            // 
            // barButtonItemTOpen
            // 
            barButtonItemTOpen.Caption = "Open...";
            barButtonItemTOpen.Id = 2;
            barButtonItemTOpen.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O);
            barButtonItemTOpen.Name = "barButtonItemTOpen";
            barButtonItemTOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemOpenItemClick);
            // 
            // barButtonItemTSave
            // 
            barButtonItemTSave.Caption = "Save";
            barButtonItemTSave.Id = 3;
            barButtonItemTSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S);
            barButtonItemTSave.Name = "barButtonItemTSave";
            barButtonItemTSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemSaveItemClick);
            // 
            // barButtonItemTSaveAs
            // 
            barButtonItemTSaveAs.Caption = "Save as....";
            barButtonItemTSaveAs.Id = 4;
            barButtonItemTSaveAs.Name = "barButtonItemTSaveAs";
            barButtonItemTSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemSaveAsItemClick);
            // 
            // barButtonItemTClose
            // 
            barButtonItemTClose.Caption = "Close";
            barButtonItemTClose.Id = 5;
            barButtonItemTClose.Name = "barButtonItemTClose";
            barButtonItemTClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemCloseItemClick);
            // 
            // barStaticItemFileName
            // 
            barStaticItemFileName.Caption = "[?]";
            barStaticItemFileName.Id = 7;
            barStaticItemFileName.Name = "barStaticItemFileName";
            // 
            // DlgMacroEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(777, 577);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Controls.Add(this.toolbarFormControl1);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "DlgMacroEditor";
            this.ShowInTaskbar = false;
            this.ShowText = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Macro editor";
            this.ToolbarFormControl = this.toolbarFormControl1;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DlgMacroEditor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMakros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLicenseInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
