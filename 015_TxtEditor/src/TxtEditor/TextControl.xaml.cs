/*
 * Wraps a SyntaxEditor together with header and footer editors, and exposes file, clipboard,
 * search, completion and debugging-indicator operations to its host. The host chooses a language
 * by calling LoadDIN66025Language or LoadCSharpLanguage. For DIN66025 it then supplies entries
 * through LoadDIN66025Completion; after that, the auto-complete command opens a list built from
 * them and reports the committed text through OnCompletionSessionEventHandler. For C#, another
 * TextControl can be passed in to receive parse errors as text whenever parse data changes. State
 * carried between calls is the marked line, the line found by IsBreakpointFromLine, the loaded
 * file path and the last search result.
 */
namespace TxtEditor
{
    using ActiproSoftware.Text;
    using ActiproSoftware.Text.Languages.DotNet;
    using ActiproSoftware.Text.Parsing.LLParser;
    using ActiproSoftware.Text.Searching;
    using ActiproSoftware.Text.Tagging;
    using ActiproSoftware.Text.Tagging.Implementation;
    using ActiproSoftware.Windows.Controls.SyntaxEditor;
    using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;
    using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;
    using ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Media;
    using Indicators;
    using CompletionItem = ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation.CompletionItem;

    /// <summary>
    /// Interaction logic for TextControl.xaml
    /// </summary>
    public partial class TextControl : System.Windows.Controls.UserControl
    {
        // Statement types
        DisplayItemClassificationTypeProvider myProvidertypes = new DisplayItemClassificationTypeProvider();

        /// <summary>
        /// Second TextControl that receives parse error text; it is set only when
        /// LoadCSharpLanguage gets a non-null control, and it is written by
        /// OnEditorDocumentParseDataChanged.
        /// </summary>
        private TextControl myTextControlErrors;
        /// <summary>
        /// Entries listed by ShowCompletionList; null until LoadDIN66025Completion is called, and
        /// held by reference, so later changes to the caller's list show up in the next completion
        /// list.
        /// </summary>
        private List<DIN66025CompletionElement> myDIN66025CompletionElements;
        private ISearchResultSet myLastResultSet;
        /// <summary>
        /// Line currently marked as the current statement, or -1 for none; SetCurrentStatement does
        /// nothing for this same line, and ClearCurrentStatement resets it to -1.
        /// </summary>
        private int myLine = -1;
        /// <summary>
        /// Line found by the latest IsBreakpointFromLine call, or -1 when none was found; read
        /// through NextBreakpointLine.
        /// </summary>
        private int myNextLine = -1;
        /// <summary>
        /// Path of the loaded file, empty for a new document; Save() writes nothing while it is
        /// empty.
        /// </summary>
        private string myFile = "";
        /// <summary>
        /// Raised by OnSessionCommitting with the text of the completion item that was chosen.
        /// </summary>
        public event CompletionSessionEventHandler OnCompletionSessionEventHandler;

        public delegate void CompletionSessionEventHandler(object source, string aCommitting);
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public TextControl()
        {
            InitializeComponent();
            // Must run before the registry lookup below, which reads the style registered for the
            // CurrentLine classification type.
            myProvidertypes.RegisterAll();

            syntaxEditor.IsDefaultContextMenuEnabled = false;
            // The ambient registry is a shared instance, so this AntiqueWhite current-line
            // background applies to every editor that uses it, not just this control.
            AmbientHighlightingStyleRegistry.Instance[myProvidertypes.CurrentLine].Background = Colors.AntiqueWhite;
        }

        public void LoadDIN66025Language()
        {
            // The language's own constructor registers its lexer and token tagger provider; the
            // two services added next are registered on that same language instance before it is
            // assigned.
            De.Selmerex.Text.Languages.DIN66025.DIN66025SyntaxLanguage language = new De.Selmerex.Text.Languages.DIN66025.DIN66025SyntaxLanguage();
            language.RegisterService<TxtEditor.Common.DebuggingMouseInputEventSink>(new TxtEditor.Common.DebuggingMouseInputEventSink());
            language.RegisterService<IndicatorQuickInfoProvider>(new IndicatorQuickInfoProvider());

            // Replaces whatever language the main document had before, including a C# language set
            // by LoadCSharpLanguage.
            this.syntaxEditor.Document.Language = language;
        }
        /// <summary>
        /// LÃ¤dt die Syntax fÃ¼r die Autovervollstï¿½ndigung
        /// </summary>
        /// <param name="aDIN66025CompletionElements"></param>
        public void LoadDIN66025Completion(List<DIN66025CompletionElement> aDIN66025CompletionElements)
        {
            this.myDIN66025CompletionElements = aDIN66025CompletionElements;
            // Removes the editor's own bindings for the auto-complete command so that the command
            // can reach the binding registered below; the loop runs backwards so RemoveAt does not
            // shift indices that are still to be visited.
            for (int i = this.syntaxEditor.CommandBindings.Count - 1; i >= 0; i--)
            {
                if (this.syntaxEditor.CommandBindings[i].Command == EditorCommands.RequestIntelliPromptAutoComplete)
                    this.syntaxEditor.CommandBindings.RemoveAt(i);
            }
            // The binding is registered for the TextControl type, and its handler is this
            // instance's method; every call of this method adds one more class binding for the
            // same command.
            System.Windows.Input.CommandManager.RegisterClassCommandBinding(typeof(TextControl), new CommandBinding(EditorCommands.RequestIntelliPromptAutoComplete, this.OnRequestIntelliPromptAutoCompleteExecuted));
        }
        /// <summary>
        /// LÃ¤dt die Syntax und die Ressourcendatei vom AssemblyControl in den Editor
        /// </summary>
        /// <param name="aCSharpAssembly"></param>
        /// <param name="aTextControlErrors"></param>
        public void LoadCSharpLanguage(CSharpAssembly aCSharpAssembly, TextControl aTextControlErrors)
        {
            // Passes the header and footer editors' current texts to the main document as its
            // header and footer text, so the C# language works on the main text surrounded by
            // them.
            syntaxEditor.Document.SetHeaderAndFooterText(this.headerEditor.Document.CurrentSnapshot.Text, this.footerEditor.Document.CurrentSnapshot.Text);
            ActiproSoftware.Text.Languages.CSharp.Implementation.CSharpSyntaxLanguage language = new ActiproSoftware.Text.Languages.CSharp.Implementation.CSharpSyntaxLanguage();
            // Reading CSharpProjectAssembly starts reference loading on a background thread, so
            // references may still be arriving after this call returns.
            language.RegisterProjectAssembly(aCSharpAssembly.CSharpProjectAssembly);

            this.syntaxEditor.Document.Language = language;



            // A separate language whose parser is removed is shared by the header and footer
            // editors, so those two documents are not parsed on their own.
            ActiproSoftware.Text.Languages.CSharp.Implementation.CSharpSyntaxLanguage languagetop = new ActiproSoftware.Text.Languages.CSharp.Implementation.CSharpSyntaxLanguage();
            languagetop.UnregisterParser();
            this.headerEditor.Document.Language = languagetop;
            this.footerEditor.Document.Language = languagetop;
            // Error reporting is wired only when a target control is given; each such call adds
            // one more subscription to DocumentParseDataChanged.
            if (aTextControlErrors != null)
            {
                this.myTextControlErrors = aTextControlErrors;
                this.syntaxEditor.DocumentParseDataChanged += this.OnEditorDocumentParseDataChanged;
            }
        }
        /// <summary>
        /// Erzeugt die Liste der zu vervollstï¿½ndigenden Sprache.
        /// </summary>
        /// <param name="aAllowAutoComplete"></param>
        private void ShowCompletionList(bool aAllowAutoComplete)
        {
            // Focus comes first so that the session opens on the editor's active view and typing
            // continues there.
            syntaxEditor.Focus();

            var session = new CompletionSession();
            // When true, a single matching item can be committed at once without the popup being
            // shown.
            session.CanCommitWithoutPopup = aAllowAutoComplete;
            // Items also match when the typed text fits the item text as an acronym.
            session.MatchOptions = CompletionMatchOptions.UseAcronyms;
            // OnSessionCommitting removes this subscription when it runs, so a committed session
            // keeps no handler.
            session.Committing += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.OnSessionCommitting);
            // Requires LoadDIN66025Completion to have been called first; before that the list is
            // null.
            foreach (DIN66025CompletionElement oDIN66025CompletionElement in myDIN66025CompletionElements)
            {
                // Each entry becomes an item with its Text as the label, the public-field image
                // and its Description as direct content.
                session.Items.Add(new ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation.CompletionItem(oDIN66025CompletionElement.Text,
                    new ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation.CommonImageSourceProvider(ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation.CommonImageKind.FieldPublic),
                    new ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation.DirectContentProvider(oDIN66025CompletionElement.Description), null, null));
            }
            session.Open(syntaxEditor.ActiveView);
        }
        /// <summary>
        /// Ausgewï¿½hlte Auswahl gestartet.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSessionCommitting(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The sender is the session that raised Committing.
            var session = (ICompletionSession)sender;
            session.Committing -= this.OnSessionCommitting;

            // The host is notified only for a commit that was not cancelled and has a selected
            // item.
            if (!e.Cancel && session.Selection != null)
            {
                if (OnCompletionSessionEventHandler != null)
                    OnCompletionSessionEventHandler(this, session.Selection.Item.Text);
            }
        }
        /// <summary>
        /// Runs when the auto-complete command reaches the class binding; passing true lets a
        /// single match commit without a popup.
        /// </summary>
        private void OnRequestIntelliPromptAutoCompleteExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            ShowCompletionList(true);
        }
        #region Editor functions

        /// <summary>
        /// Druckt das Document.
        /// </summary>
        public void Print()
        {
            this.syntaxEditor.ShowPrintDialog();
        }



        /// <summary>
        /// Setzt die letzte Ã„nderung am Text wieder ein.
        /// </summary>
        public void Redo()
        {
            // Acts on the document's undo history, so it covers changes made in any view of the
            // document.
            this.syntaxEditor.Document.UndoHistory.Redo();
        }
        /// <summary>
        /// Nimmt die letzte Ã„nderung am Text zurÃ¼ck.
        /// </summary>
        public void Undo()
        {
            this.syntaxEditor.Document.UndoHistory.Undo();
        }
        /// <summary>
        /// Schneidet markierten Text.
        /// </summary>
        public void Cut()
        {
            this.syntaxEditor.ActiveView.CutToClipboard();
        }
        /// <summary>
        /// FÃ¼gt Text aus der Zwischenablage ein.
        /// </summary>
        public void Insert()
        {
            this.syntaxEditor.ActiveView.PasteFromClipboard();
        }
        /// <summary>
        /// FÃ¼gt Text ein.
        /// </summary>
        /// <param name="aText"></param>
        public void Insert(string aText)
        {
            this.syntaxEditor.Document.InsertText(TextChangeTypes.AutoComplete, this.syntaxEditor.Document.CurrentSnapshot.Lines[syntaxEditor.ActiveView.Selection.CaretPosition.Line].EndOffset, aText);
        }
        /// <summary>
        /// Kopiert Text in die Zwischenablage.
        /// </summary>
        public void Copy()
        {
            this.syntaxEditor.ActiveView.CopyToClipboard();
        }
        /// <summary>
        /// LÃ¶scht die markierte Selektion.
        /// </summary>
        public void Del()
        {
            // With a selection, only the selection is deleted; otherwise one character is removed
            // at the line start offset plus the caret's display character minus one, e.g. a line
            // starting at offset 100 with the caret at display character 4 loses the character at
            // offset 103.
            if (this.syntaxEditor.ActiveView.SelectedText.Length > 0)
                this.syntaxEditor.ActiveView.DeleteSelectedText(TextChangeTypes.AutoComplete);
            else
                this.syntaxEditor.Document.DeleteText(TextChangeTypes.AutoComplete, this.syntaxEditor.Document.CurrentSnapshot.Lines[syntaxEditor.ActiveView.Selection.CaretPosition.Line].StartOffset + this.syntaxEditor.ActiveView.Selection.CaretPosition.DisplayCharacter - 1, 1);
        }

        /// <summary>
        /// Setzt den Focus auf eine bestimmte Zeile des Textes
        /// </summary>
        /// <param name="aLine"></param>
        public void GotoLine(int aLine)
        {
            // Negative lines are ignored; otherwise the caret moves to the start of the line and
            // the selection is extended to the line end.
            if (aLine >= 0)
            {
                this.syntaxEditor.ActiveView.Selection.CaretPosition = new ActiproSoftware.Text.TextPosition(aLine, 0);
                this.syntaxEditor.ActiveView.Selection.SelectToLineEnd();
            }

        }

        /// <summary>
        /// Welche Zeile ist die Aktuelle. Diese wird hervergehoben.
        /// </summary>
        /// <param name="aLine"></param>
        /// <returns></returns>

        public string SetCurrentStatement(int aLine)
        {
            // A repeat call for the line already marked returns an empty string and changes
            // nothing; a line at or past the line count also returns an empty string.
            if (myLine != aLine)
            {
                if (this.syntaxEditor.Document.CurrentSnapshot.Lines.Count > aLine)
                {
                    this.syntaxEditor.Document.IndicatorManager.CurrentStatement.Clear();

                    // The marked range runs from the first non-whitespace character through the
                    // line terminator, so leading indentation is not highlighted.
                    TextSnapshotRange debuggingCurrentStatement = new TextSnapshotRange(this.syntaxEditor.Document.CurrentSnapshot.Lines[aLine].Snapshot, this.syntaxEditor.Document.CurrentSnapshot.Lines[aLine].FirstNonWhitespaceCharacterOffset, this.syntaxEditor.Document.CurrentSnapshot.Lines[aLine].EndOffsetIncludingLineTerminator);
                    this.syntaxEditor.Document.IndicatorManager.CurrentStatement.SetInstance(debuggingCurrentStatement);
                    // Scrolls the marked line into view before the line is recorded and its text
                    // returned.
                    this.syntaxEditor.ActiveView.Scroller.ScrollIntoView(new ActiproSoftware.Text.TextPosition(aLine, 0), true);
                    myLine = aLine;
                    return this.syntaxEditor.Document.CurrentSnapshot.Lines[aLine].Text;
                }
            }
            return "";
        }

        /// <summary>
        /// SetzenPause Indicator an dieser Stelle
        /// </summary>
        /// <param name="aLine"></param>

        public void SetIndicatorPause(int aLine)
        {
            // Any exception raised while adding the marker is caught and discarded, so this method
            // does not throw.
            try
            {

                if (this.syntaxEditor.Document.CurrentSnapshot.Lines.Count > aLine)
                {
                    if (this.syntaxEditor.Document.CurrentSnapshot.Lines.Count > aLine)
                    {
                        // Only one pause marker exists at a time: earlier ones are removed before
                        // the new tag is added, and its content text records the local time of
                        // creation.
                        this.ClearIndicatorPause();
                        var oTag = new PauseIndicatorTag
                        {
                            ContentProvider = new PlainTextContentProvider($@"Pause created at {DateTime.Now.ToLongTimeString()}")
                        };
                        var snapshot = new TextSnapshotRange(this.syntaxEditor.Document.CurrentSnapshot.Lines[aLine].Snapshot, this.syntaxEditor.Document.CurrentSnapshot.Lines[aLine].FirstNonWhitespaceCharacterOffset, this.syntaxEditor.Document.CurrentSnapshot.Lines[aLine].EndOffsetIncludingLineTerminator);
                        // The tag is attached to the whole line through the line overload of Add.
                        this.syntaxEditor.Document.IndicatorManager.Add<PauseIndicatorTagger, PauseIndicatorTag>(this.syntaxEditor.Document.CurrentSnapshot.Lines[aLine], oTag);
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Das PauseSymbol abschalten.
        /// </summary>
        public void ClearIndicatorPause()
        {
            // Removes every pause marker added by SetIndicatorPause.
            this.syntaxEditor.Document.IndicatorManager.Clear<PauseIndicatorTagger, PauseIndicatorTag>();
        }
        /// <summary>
        /// Die aktuelle Zeile abwï¿½hlen.
        /// </summary>
        public void ClearCurrentStatement()
        {
            this.syntaxEditor.Document.IndicatorManager.CurrentStatement.Clear();
            // Resetting to -1 lets a later SetCurrentStatement mark the same line again.
            this.myLine = -1;
        }



        #endregion
        /// <summary>
        /// Gibt zurï¿½ck ob eine Break-Indikator vorhanden ist.
        /// true wenn Breakpoint gefunden wird.
        /// </summary>

        public bool IsBreakpointFromLine(int aLine)
        {
            // Walks breakpoints in the order the indicator manager returns them and stops at the
            // first one lying after aLine; each range is translated to the current snapshot, so
            // edits made since the breakpoint was set are taken into account.
            foreach (TagVersionRange<BreakpointIndicatorTag> item in this.syntaxEditor.Document.IndicatorManager.Breakpoints.GetInstances())
            {
                var lline = item.VersionRange.Translate(syntaxEditor.Document.CurrentSnapshot).StartPosition.Line;
                if (lline > aLine)
                {
                    this.myNextLine = lline;
                    return true;
                }
            }
            // No breakpoint lies after aLine, so NextBreakpointLine reads -1 until the next call.
            this.myNextLine = -1;
            return false;
        }
        /// <summary>
        /// Gibt zurï¿½ck in welcher Zeile ein Break-Symbol ist
        /// </summary>
        public int NextBreakpointLine
        {
            get { return this.myNextLine; }
        }
        /// <summary>
        /// Gibt die Anzahl der Zeilen des Textes zurï¿½ck.
        /// </summary>
        public int LinesCount
        {
            get { return this.syntaxEditor.ActiveView.CurrentSnapshot.Lines.Count; }
        }
        /// <summary>
        /// Gibt den Namen der Datei die geladen wurde als Pfad.
        /// </summary>
        public string OpenedFile
        {
            get { return myFile; }
        }
        /// <summary>
        /// Speichert den Text.
        /// </summary>
        /// <param name="aFile">Speichert unter diesem Namen und lï¿½dt ihn</param>
        public void Save(string aFile)
        {
            try
            {
                // Writes UTF-8 with CR LF line endings; OpenedFile is not changed, so a later
                // Save() still writes to the path set by Load.
                this.syntaxEditor.Document.SaveFile(aFile, Encoding.UTF8, ActiproSoftware.Text.LineTerminator.CarriageReturnNewline);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void Save()
        {
            try
            {
                // A new document that was never loaded has an empty path, so nothing is written.
                if (myFile.Length != 0)

                    this.syntaxEditor.Document.SaveFile(myFile, Encoding.UTF8, ActiproSoftware.Text.LineTerminator.CarriageReturnNewline);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Gibt den SyntaxEditor zurï¿½ck.
        /// </summary>
        public ActiproSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor SyntaxEditor
        {
            get { return this.syntaxEditor; }
        }
        /// <summary>
        /// Lï¿½dt den Text.
        /// </summary>
        /// <param name="aFile">Pfad welches geladen werden soll.</param>
        public void Load(string aFile)
        {
            // The path is cleared before loading, so if LoadFile throws, OpenedFile stays empty
            // while the document text is already cleared.
            myFile = "";
            this.syntaxEditor.Document.SetText("");
            this.syntaxEditor.Document.LoadFile(aFile, Encoding.UTF8);
            myFile = aFile;
        }
        /// <summary>
        /// Erzeuge ein neues Dokument.
        /// </summary>
        public void New()
        {
            // Only the text and the path are reset; the language and the marked-line record stay
            // as they are.
            myFile = "";
            this.syntaxEditor.Document.SetText("");
        }
        /// <summary>
        /// FÃ¼ge einen neuen Text hinzu.
        /// </summary>
        /// <param name="aText"></param>
        public void AddText(string aText)
        {
            // Appends at the document end under the default Text change type;
            // OnEditorDocumentParseDataChanged uses it to write errors one after another with no
            // separator added here.
            this.syntaxEditor.Document.AppendText(new Text(), aText);
        }

        /// <summary>
        /// Suche nach einem Text
        /// </summary>
        /// <param name="aSearchOptions"></param>
        public ISearchResultSet FindNext(SearchEditOptions aSearchOptions)
        {
            // The options go straight to the active view's searcher; the result is kept so
            // LastResultSet can return it later.
            this.myLastResultSet = this.syntaxEditor.ActiveView.Searcher.FindNext(aSearchOptions);
            return myLastResultSet;
        }

        /// <summary>
        /// Tausche es aus.
        /// </summary>
        /// <param name="aSearchOptions"></param>
        public ISearchResultSet ReplaceNext(SearchEditOptions aSearchOptions)
        {
            // Replaces the next match described by the options; the result also becomes
            // LastResultSet.
            this.myLastResultSet = this.syntaxEditor.ActiveView.Searcher.ReplaceNext(aSearchOptions);
            return myLastResultSet;
        }

        /// <summary>
        /// Tausche alle aus
        /// </summary>
        /// <param name="aSearchOptions"></param>
        public ISearchResultSet ReplaceAll(SearchEditOptions aSearchOptions)
        {
            // Replaces every match in a single call; the result also becomes LastResultSet.
            this.myLastResultSet = this.syntaxEditor.ActiveView.Searcher.ReplaceAll(aSearchOptions);
            return myLastResultSet;
        }

        /// <summary>
        /// Hèfler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEditorDocumentParseDataChanged(object sender, EventArgs e)
        {
            // Parse data that is null or not LL parse data leaves the error control untouched.
            ILLParseData ldata = this.syntaxEditor.Document.ParseData as ILLParseData;

            if (ldata != null)
            {
                // Any error clears the error control and then appends each error's ToString text;
                // when there are no errors, the control is only cleared.
                if (ldata.Errors != null && ldata.Errors.Count() > 0)
                {
                    this.myTextControlErrors.New();
                    // The ListView is never shown; it only serves to enumerate the errors by
                    // index.
                    System.Windows.Controls.ListView llistview = new System.Windows.Controls.ListView();
                    llistview.ItemsSource = ldata.Errors;
                    for (int i = 0; i < llistview.Items.Count; i++)
                    {
                        this.myTextControlErrors.AddText(llistview.Items[i].ToString());
                    }
                }
                else
                    this.myTextControlErrors.New();
            }
        }
        /// <summary>
        /// Result of the most recent FindNext, ReplaceNext or ReplaceAll call; null before any
        /// search has run.
        /// </summary>
        public ISearchResultSet LastResultSet
        {
            get { return myLastResultSet; }
        }
    }
}
