namespace TxtEditor.Indicators
{
    using ActiproSoftware.Text.Tagging;
    using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;

    /// <summary>
    /// Marks the line where a job paused; ContentProvider gives its quick-info text.
    /// </summary>
    public class PauseIndicatorTag : ITag
    {
        public IContentProvider ContentProvider { get; set; }
    }

    /// <summary>
    /// Tagger under which the editor's indicator manager keeps the pause tags.
    /// </summary>
    public class PauseIndicatorTagger
    {
    }

    /// <summary>
    /// Quick-info service of the DIN 66025 language for indicator tags.
    /// </summary>
    public class IndicatorQuickInfoProvider
    {
    }
}
