// Stand-in for ActiproSoftware's text model (not served by any registry): a plain text document with
// lines, undo and search; only the members this program calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ActiproSoftware.Text.Parsing;
using ActiproSoftware.Text.Searching;
using ActiproSoftware.Text.Utility;

namespace ActiproSoftware.Text
{
    public interface ITextChangeType
    {
        string Key { get; }
        string Description { get; }
    }

    public static class TextChangeTypes
    {
        public static readonly ITextChangeType AutoComplete = new ChangeType("AutoComplete");
        public static readonly ITextChangeType Custom = new ChangeType("Custom");

        private class ChangeType : ITextChangeType
        {
            public ChangeType(string key) { Key = key; }
            public string Key { get; }
            public string Description { get { return Key; } }
        }
    }

    public enum LineTerminator
    {
        Newline,
        CarriageReturnNewline
    }

    public struct TextPosition
    {
        public TextPosition(int line, int character)
        {
            Line = line;
            Character = character;
        }

        public int Line { get; }
        public int Character { get; }
        public int DisplayLine { get { return Line + 1; } }
        public int DisplayCharacter { get { return Character + 1; } }
    }

    public interface ITextChange
    {
        ITextChangeType Type { get; }
    }

    public class TextSnapshotChangedEventArgs : EventArgs
    {
        public TextSnapshotChangedEventArgs(ITextChangeType type) { TextChange = new Change { Type = type }; }

        /// <summary>The change that made the new snapshot, with the type its caller gave.</summary>
        public ITextChange TextChange { get; }

        private class Change : ITextChange
        {
            public ITextChangeType Type { get; set; }
        }
    }

    public interface ITextSnapshot
    {
        string Text { get; }
        IList<ITextSnapshotLine> Lines { get; }
        TextPosition OffsetToPosition(int offset);
    }

    public interface ITextSnapshotLine
    {
        ITextSnapshot Snapshot { get; }
        string Text { get; }
        int StartOffset { get; }
        int EndOffset { get; }
        int EndOffsetIncludingLineTerminator { get; }
        int FirstNonWhitespaceCharacterOffset { get; }
    }

    public class TextSnapshotRange
    {
        public TextSnapshotRange(ITextSnapshot snapshot, int startOffset, int endOffset)
        {
            Snapshot = snapshot;
            StartOffset = startOffset;
            EndOffset = endOffset;
        }

        public ITextSnapshot Snapshot { get; }
        public int StartOffset { get; }
        public int EndOffset { get; }
        public TextPosition StartPosition { get { return Snapshot.OffsetToPosition(StartOffset); } }
        public TextPosition EndPosition { get { return Snapshot.OffsetToPosition(EndOffset); } }
    }

    public interface ISyntaxLanguage
    {
        string Key { get; }
    }

    public interface ITextDocument
    {
        event EventHandler<TextSnapshotChangedEventArgs> TextChanged;
    }

    public interface ICodeDocument : ITextDocument
    {
        PropertyDictionary Properties { get; }
    }

    /// <summary>
    /// Immutable text with its line table; lines end at "\n" (a "\r" before it belongs to the terminator).
    /// </summary>
    public class TextSnapshot : ITextSnapshot
    {
        public TextSnapshot(string text)
        {
            Text = text ?? "";
            var lines = new List<ITextSnapshotLine>();
            int start = 0;
            while (true)
            {
                int nl = Text.IndexOf('\n', start);
                int next = nl < 0 ? Text.Length : nl + 1;
                int end = nl < 0 ? Text.Length : (nl > start && Text[nl - 1] == '\r' ? nl - 1 : nl);
                lines.Add(new Line(this, start, end, next));
                if (nl < 0)
                    break;
                start = next;
            }
            Lines = lines;
        }

        public string Text { get; }
        public IList<ITextSnapshotLine> Lines { get; }

        public TextPosition OffsetToPosition(int offset)
        {
            int i = Lines.Count - 1;
            while (i > 0 && Lines[i].StartOffset > offset)
                i--;
            return new TextPosition(i, offset - Lines[i].StartOffset);
        }

        public int PositionToOffset(TextPosition position)
        {
            var line = Lines[Math.Max(0, Math.Min(position.Line, Lines.Count - 1))];
            return Math.Min(line.StartOffset + position.Character, line.EndOffset);
        }

        private class Line : ITextSnapshotLine
        {
            public Line(ITextSnapshot snapshot, int start, int end, int next)
            {
                Snapshot = snapshot;
                StartOffset = start;
                EndOffset = end;
                EndOffsetIncludingLineTerminator = next;
            }

            public ITextSnapshot Snapshot { get; }
            public int StartOffset { get; }
            public int EndOffset { get; }
            public int EndOffsetIncludingLineTerminator { get; }
            public string Text { get { return Snapshot.Text.Substring(StartOffset, EndOffset - StartOffset); } }

            public int FirstNonWhitespaceCharacterOffset
            {
                get
                {
                    int i = StartOffset;
                    while (i < EndOffset && char.IsWhiteSpace(Snapshot.Text[i]))
                        i++;
                    return i;
                }
            }
        }
    }

    public class UndoHistory
    {
        private readonly Stack<string> _undo = new Stack<string>();
        private readonly Stack<string> _redo = new Stack<string>();
        private readonly TextDocument _document;

        internal UndoHistory(TextDocument document)
        {
            _document = document;
        }

        internal void Record(string previous)
        {
            _undo.Push(previous);
            _redo.Clear();
        }

        public void Undo()
        {
            if (_undo.Count == 0)
                return;
            _redo.Push(_document.CurrentSnapshot.Text);
            _document.Replace(_undo.Pop());
        }

        public void Redo()
        {
            if (_redo.Count == 0)
                return;
            _undo.Push(_document.CurrentSnapshot.Text);
            _document.Replace(_redo.Pop());
        }
    }

    public class TextDocument : ICodeDocument
    {
        public TextDocument()
        {
            CurrentSnapshot = new TextSnapshot("");
            UndoHistory = new UndoHistory(this);
            Properties = new PropertyDictionary();
        }

        public event EventHandler<TextSnapshotChangedEventArgs> TextChanged;

        public TextSnapshot CurrentSnapshot { get; private set; }
        public UndoHistory UndoHistory { get; }
        public PropertyDictionary Properties { get; }
        public ISyntaxLanguage Language { get; set; }
        public IParseData ParseData { get; set; }
        public bool IsReadOnly { get; set; }

        internal void Replace(string text, ITextChangeType type = null)
        {
            CurrentSnapshot = new TextSnapshot(text);
            TextChanged?.Invoke(this, new TextSnapshotChangedEventArgs(type ?? TextChangeTypes.Custom));
        }

        private void change(string text, ITextChangeType type = null)
        {
            UndoHistory.Record(CurrentSnapshot.Text);
            Replace(text, type);
        }

        public void SetText(string text) { change(text); }
        public void AppendText(ITextChangeType type, string text) { change(CurrentSnapshot.Text + text, type); }
        public void InsertText(ITextChangeType type, int offset, string text) { change(CurrentSnapshot.Text.Insert(offset, text), type); }
        public void DeleteText(ITextChangeType type, int offset, int length) { change(CurrentSnapshot.Text.Remove(offset, length), type); }
        public void LoadFile(string path, Encoding encoding) { change(File.ReadAllText(path, encoding)); }

        public void SaveFile(string path, Encoding encoding, LineTerminator terminator)
        {
            string text = CurrentSnapshot.Text.Replace("\r\n", "\n");
            File.WriteAllText(path, terminator == LineTerminator.CarriageReturnNewline ? text.Replace("\n", "\r\n") : text, encoding);
        }
    }
}

namespace ActiproSoftware.Text.Utility
{
    public class PropertyDictionary : Dictionary<object, object>
    {
        public T GetOrCreateSingleton<T>(object key, Func<T> creator)
        {
            object value;
            if (!TryGetValue(key, out value))
                this[key] = value = creator();
            return (T)value;
        }
    }
}

namespace ActiproSoftware.Text.Parsing
{
    public interface IParseData
    {
    }
}

namespace ActiproSoftware.Text.Parsing.LLParser
{
    public interface ILLParseData : IParseData
    {
        IEnumerable<object> Errors { get; }
    }
}

namespace ActiproSoftware.Text.Searching
{
    public interface ISearchPatternProvider
    {
    }

    public interface ISearchOptions : ICloneable
    {
        string FindText { get; set; }
        bool MatchCase { get; set; }
        bool MatchWholeWord { get; set; }
        int MaximumResultCount { get; set; }
        ISearchPatternProvider PatternProvider { get; set; }
        string ReplaceText { get; set; }
        bool SearchUp { get; set; }
    }

    public class SearchResult
    {
        public SearchResult(TextSnapshotRange findSnapshotRange)
        {
            FindSnapshotRange = findSnapshotRange;
        }

        public TextSnapshotRange FindSnapshotRange { get; }
    }

    public interface ISearchResultSet
    {
        IList<SearchResult> Results { get; }
    }

    public class SearchResultSet : ISearchResultSet
    {
        public IList<SearchResult> Results { get; } = new List<SearchResult>();
    }
}
