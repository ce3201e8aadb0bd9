// Stand-in for ActiproSoftware's WPF SyntaxEditor (not served by any registry): an editor control that
// holds a TextDocument, a caret, indicators and a plain-text searcher, and draws no text; only the
// members this program calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using ActiproSoftware.Text;
using ActiproSoftware.Text.Searching;
using ActiproSoftware.Text.Tagging;
using ActiproSoftware.Text.Tagging.Implementation;

[assembly: XmlnsDefinition("http://schemas.actiprosoftware.com/winfx/xaml/syntaxeditor", "ActiproSoftware.Windows.Controls.SyntaxEditor")]

namespace ActiproSoftware.Windows.Controls.SyntaxEditor
{
    public enum EditorSearchScope
    {
        Document,
        Selection
    }

    public interface IEditorSearchOptions : ISearchOptions
    {
        EditorSearchScope Scope { get; set; }
    }

    public static class EditorCommands
    {
        public static readonly RoutedCommand RequestIntelliPromptAutoComplete =
            new RoutedCommand("RequestIntelliPromptAutoComplete", typeof(EditorCommands));
    }

    public class EditorViewSelectionEventArgs : EventArgs
    {
        public EditorViewSelectionEventArgs(TextPosition caretPosition)
        {
            CaretPosition = caretPosition;
        }

        public TextPosition CaretPosition { get; }
    }

    public class CurrentStatementIndicator
    {
        public TextSnapshotRange Instance { get; private set; }
        public void SetInstance(TextSnapshotRange range) { Instance = range; }
        public void Clear() { Instance = null; }
    }

    public class IndicatorCollection<T> where T : ITag
    {
        private readonly List<TagVersionRange<T>> _instances = new List<TagVersionRange<T>>();

        public IEnumerable<TagVersionRange<T>> GetInstances() { return _instances; }
        internal void Add(int line, T tag) { _instances.Add(new TagVersionRange<T>(new TextVersionRange(line), tag)); }
        internal void Clear() { _instances.Clear(); }
    }

    /// <summary>
    /// Indicators by line: the current statement, breakpoints, and tags added under their tagger type.
    /// </summary>
    public class IndicatorManager
    {
        private readonly Dictionary<Type, object> _byTagger = new Dictionary<Type, object>();

        public CurrentStatementIndicator CurrentStatement { get; } = new CurrentStatementIndicator();
        public IndicatorCollection<BreakpointIndicatorTag> Breakpoints { get; } = new IndicatorCollection<BreakpointIndicatorTag>();

        private IndicatorCollection<TTag> get<TTagger, TTag>() where TTag : ITag
        {
            object c;
            if (!_byTagger.TryGetValue(typeof(TTagger), out c))
                _byTagger[typeof(TTagger)] = c = new IndicatorCollection<TTag>();
            return (IndicatorCollection<TTag>)c;
        }

        public void Add<TTagger, TTag>(ITextSnapshotLine line, TTag tag) where TTag : ITag
        {
            get<TTagger, TTag>().Add(line.Snapshot.Lines.IndexOf(line), tag);
        }

        public void Clear<TTagger, TTag>() where TTag : ITag
        {
            get<TTagger, TTag>().Clear();
        }
    }

    public class EditorDocument : TextDocument
    {
        public IndicatorManager IndicatorManager { get; } = new IndicatorManager();

        public void SetHeaderAndFooterText(string header, string footer)
        {
            HeaderText = header;
            FooterText = footer;
        }

        public string HeaderText { get; private set; }
        public string FooterText { get; private set; }
    }

    public class EditorSelection
    {
        private readonly EditorView _view;
        private TextPosition _caret;

        internal EditorSelection(EditorView view)
        {
            _view = view;
        }

        public TextPosition AnchorPosition { get; private set; }

        public TextPosition CaretPosition
        {
            get { return _caret; }
            set { SelectRange(value, value); }
        }

        public void SelectRange(TextPosition anchor, TextPosition caret)
        {
            AnchorPosition = anchor;
            _caret = caret;
            _view.OnSelectionChanged();
        }

        public void SelectToLineEnd()
        {
            var line = _view.CurrentSnapshot.Lines[_caret.Line];
            SelectRange(AnchorPosition, new TextPosition(_caret.Line, line.EndOffset - line.StartOffset));
        }
    }

    public class EditorViewScroller
    {
        /// <summary>
        /// Empty: the view never scrolls, while Actipro's ScrollIntoView brings the position into
        /// view, centred when center is true.
        /// </summary>
        public void ScrollIntoView(TextPosition position, bool center) { }
    }

    /// <summary>
    /// Plain-text search forward (or backward) from the caret; a found match is selected.
    /// </summary>
    public class EditorSearcher
    {
        private readonly EditorView _view;

        internal EditorSearcher(EditorView view)
        {
            _view = view;
        }

        private IEnumerable<int> matches(string text, IEditorSearchOptions options)
        {
            var comparison = options.MatchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            if (string.IsNullOrEmpty(options.FindText))
                yield break;
            for (int i = text.IndexOf(options.FindText, comparison); i >= 0; i = text.IndexOf(options.FindText, i + options.FindText.Length, comparison))
            {
                int end = i + options.FindText.Length;
                if (!options.MatchWholeWord ||
                    ((i == 0 || !char.IsLetterOrDigit(text[i - 1])) && (end == text.Length || !char.IsLetterOrDigit(text[end]))))
                    yield return i;
            }
        }

        /// <summary>
        /// Scope is ignored, so a search meant for the selection runs over the whole document text,
        /// unlike Actipro, which honours EditorSearchScope.Selection.
        /// </summary>
        public ISearchResultSet FindNext(IEditorSearchOptions options)
        {
            var result = new SearchResultSet();
            var snapshot = _view.CurrentSnapshot;
            int caret = snapshot.PositionToOffset(_view.Selection.CaretPosition);
            var all = matches(snapshot.Text, options).ToList();
            int found = options.SearchUp
                ? all.Where(i => i + options.FindText.Length < caret).DefaultIfEmpty(-1).Last()
                : all.Where(i => i >= caret).DefaultIfEmpty(-1).First();
            if (found >= 0)
            {
                var range = new TextSnapshotRange(snapshot, found, found + options.FindText.Length);
                result.Results.Add(new SearchResult(range));
                _view.Selection.SelectRange(range.StartPosition, range.EndPosition);
            }
            return result;
        }

        public ISearchResultSet ReplaceNext(IEditorSearchOptions options)
        {
            var result = FindNext(options);
            if (result.Results.Count > 0)
            {
                var range = result.Results[0].FindSnapshotRange;
                var document = _view.Document;
                document.SetText(range.Snapshot.Text.Remove(range.StartOffset, range.EndOffset - range.StartOffset).Insert(range.StartOffset, options.ReplaceText ?? ""));
            }
            return result;
        }

        public ISearchResultSet ReplaceAll(IEditorSearchOptions options)
        {
            var result = new SearchResultSet();
            var snapshot = _view.CurrentSnapshot;
            var all = matches(snapshot.Text, options).ToList();
            if (all.Count == 0)
                return result;
            string text = snapshot.Text;
            foreach (int i in Enumerable.Reverse(all))
            {
                result.Results.Add(new SearchResult(new TextSnapshotRange(snapshot, i, i + options.FindText.Length)));
                text = text.Remove(i, options.FindText.Length).Insert(i, options.ReplaceText ?? "");
            }
            _view.Document.SetText(text);
            return result;
        }
    }

    public class EditorView
    {
        private readonly SyntaxEditor _editor;

        internal EditorView(SyntaxEditor editor)
        {
            _editor = editor;
            Selection = new EditorSelection(this);
            Searcher = new EditorSearcher(this);
        }

        public event EventHandler<EditorViewSelectionEventArgs> SelectionChanged;

        internal EditorDocument Document { get { return _editor.Document; } }
        public TextSnapshot CurrentSnapshot { get { return _editor.Document.CurrentSnapshot; } }
        public EditorSelection Selection { get; }
        public EditorViewScroller Scroller { get; } = new EditorViewScroller();
        public EditorSearcher Searcher { get; }

        public string SelectedText
        {
            get
            {
                int a = CurrentSnapshot.PositionToOffset(Selection.AnchorPosition);
                int c = CurrentSnapshot.PositionToOffset(Selection.CaretPosition);
                return CurrentSnapshot.Text.Substring(Math.Min(a, c), Math.Abs(a - c));
            }
        }

        public void DeleteSelectedText(ITextChangeType type)
        {
            int a = CurrentSnapshot.PositionToOffset(Selection.AnchorPosition);
            int c = CurrentSnapshot.PositionToOffset(Selection.CaretPosition);
            Document.DeleteText(type, Math.Min(a, c), Math.Abs(a - c));
            Selection.CaretPosition = CurrentSnapshot.OffsetToPosition(Math.Min(a, c));
        }

        public void CopyToClipboard()
        {
            Clipboard.SetText(SelectedText);
        }

        public void CutToClipboard()
        {
            CopyToClipboard();
            DeleteSelectedText(TextChangeTypes.AutoComplete);
        }

        public void PasteFromClipboard()
        {
            DeleteSelectedText(TextChangeTypes.AutoComplete);
            int offset = CurrentSnapshot.PositionToOffset(Selection.CaretPosition);
            Document.InsertText(TextChangeTypes.AutoComplete, offset, Clipboard.GetText());
        }

        internal void OnSelectionChanged()
        {
            var args = new EditorViewSelectionEventArgs(Selection.CaretPosition);
            SelectionChanged?.Invoke(this, args);
            _editor.OnViewSelectionChanged(args);
        }
    }

    public class SyntaxEditor : System.Windows.Controls.Control
    {
        public SyntaxEditor()
        {
            Document = new EditorDocument();
            ActiveView = new EditorView(this);
        }

        /// <summary>
        /// Never raised in this stub, since nothing parses the document; in Actipro it fires when a
        /// parser delivers new parse data.
        /// </summary>
        public event EventHandler DocumentParseDataChanged;
        public event EventHandler<EditorViewSelectionEventArgs> ViewSelectionChanged;

        public EditorDocument Document { get; }
        public EditorView ActiveView { get; }
        public bool IsDefaultContextMenuEnabled { get; set; }
        public bool IsCurrentLineHighlightingEnabled { get; set; }
        public bool IsLineNumberMarginVisible { get; set; }
        public bool IsIndicatorMarginVisible { get; set; }
        public bool HasHorizontalSplit { get; set; }
        public double ZoomLevel { get; set; } = 1.0;

        public string Text
        {
            get { return Document.CurrentSnapshot.Text; }
            set { Document.SetText(value); }
        }

        internal void OnViewSelectionChanged(EditorViewSelectionEventArgs args)
        {
            ViewSelectionChanged?.Invoke(this, args);
        }

        /// <summary>
        /// Nothing is printed: the stand-in draws no text.
        /// </summary>
        public void ShowPrintDialog() { }
    }
}

namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting
{
    public interface IClassificationType
    {
        string Key { get; }
    }

    public class ClassificationType : IClassificationType
    {
        public ClassificationType(string key)
        {
            Key = key;
        }

        public string Key { get; }
    }

    public class HighlightingStyle
    {
        public Color Foreground { get; set; }
        public Color Background { get; set; }
    }

    /// <summary>
    /// Highlighting style of each classification type, for all editors of the process.
    /// </summary>
    public class AmbientHighlightingStyleRegistry
    {
        private readonly Dictionary<string, HighlightingStyle> _styles = new Dictionary<string, HighlightingStyle>();

        public static AmbientHighlightingStyleRegistry Instance { get; } = new AmbientHighlightingStyleRegistry();

        public HighlightingStyle this[IClassificationType type]
        {
            get
            {
                HighlightingStyle style;
                if (!_styles.TryGetValue(type.Key, out style))
                    _styles[type.Key] = style = new HighlightingStyle();
                return style;
            }
        }

        public void Register(IClassificationType type, HighlightingStyle style)
        {
            _styles[type.Key] = style;
        }
    }

    public class DisplayItemClassificationTypeProvider
    {
        public IClassificationType CurrentLine { get; } = new ClassificationType("CurrentLine");

        public void RegisterAll()
        {
            AmbientHighlightingStyleRegistry.Instance.Register(CurrentLine, new HighlightingStyle());
        }
    }
}

namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt
{
    public interface IContentProvider
    {
        object GetContent();
    }

    public enum CompletionMatchOptions
    {
        None,
        UseAcronyms
    }

    public interface ICompletionItem
    {
        string Text { get; }
    }

    public class CompletionSelection
    {
        public CompletionSelection(ICompletionItem item)
        {
            Item = item;
        }

        public ICompletionItem Item { get; }
    }

    public interface ICompletionSession
    {
        event EventHandler<System.ComponentModel.CancelEventArgs> Committing;
        CompletionSelection Selection { get; }
    }
}

namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation
{
    public enum CommonImageKind
    {
        FieldPublic
    }

    public class CommonImageSourceProvider
    {
        public CommonImageSourceProvider(CommonImageKind kind)
        {
            Kind = kind;
        }

        public CommonImageKind Kind { get; }
    }

    public class PlainTextContentProvider : IContentProvider
    {
        private readonly string _text;

        public PlainTextContentProvider(string text)
        {
            _text = text;
        }

        public object GetContent() { return _text; }
    }

    public class DirectContentProvider : IContentProvider
    {
        private readonly object _content;

        public DirectContentProvider(object content)
        {
            _content = content;
        }

        public object GetContent() { return _content; }
    }

    public class CompletionItem : ICompletionItem
    {
        /// <summary>
        /// The image provider and the auto-complete pre and post text are dropped here; Actipro's
        /// CompletionItem keeps them for the list icon and for the text inserted on commit.
        /// </summary>
        public CompletionItem(string text, CommonImageSourceProvider imageSourceProvider, IContentProvider descriptionProvider,
                              string autoCompletePreText, string autoCompletePostText)
        {
            Text = text;
            DescriptionProvider = descriptionProvider;
        }

        public string Text { get; }
        public IContentProvider DescriptionProvider { get; }
    }

    /// <summary>
    /// Opens no popup: with CanCommitWithoutPopup and exactly one item it commits that item at once,
    /// otherwise it stays open without a list.
    /// </summary>
    public class CompletionSession : ICompletionSession
    {
        public event EventHandler<System.ComponentModel.CancelEventArgs> Committing;

        public bool CanCommitWithoutPopup { get; set; }
        public CompletionMatchOptions MatchOptions { get; set; }
        public IList<CompletionItem> Items { get; } = new List<CompletionItem>();
        public CompletionSelection Selection { get; private set; }

        public void Open(EditorView view)
        {
            if (CanCommitWithoutPopup && Items.Count == 1)
            {
                Selection = new CompletionSelection(Items[0]);
                Committing?.Invoke(this, new System.ComponentModel.CancelEventArgs());
            }
        }
    }
}

namespace ActiproSoftware.Windows.Themes
{
    public static class ThemeManager
    {
        /// <summary>
        /// Setting a theme here changes nothing; Actipro's ThemeManager applies the named theme to
        /// its controls.
        /// </summary>
        public static string CurrentTheme { get; set; }
    }
}
