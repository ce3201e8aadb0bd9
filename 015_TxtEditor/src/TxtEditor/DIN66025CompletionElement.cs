/*
 * Holds one autocomplete entry: TextControl.ShowCompletionList turns Text into a completion item's
 * label and Description into that item's content. Both values are set through the constructor and
 * stay writable afterwards, and nothing here checks them for null.
 */
namespace TxtEditor
{
    using ActiproSoftware.Text.Languages.DotNet;
    using ActiproSoftware.Text.Languages.DotNet.Reflection;
    using ActiproSoftware.Text.Languages.DotNet.Reflection.Implementation;
    using ActiproSoftware.Text.Parsing;
    using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;
    using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;
    using System.Xml.Serialization;
    using CompletionItem = ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation.CompletionItem;
    /// <summary>
    /// Element einer Autovervollständigung.
    /// </summary>
    public class DIN66025CompletionElement
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="aText">Text</param>
        /// <param name="aDescription">Beschreibung</param>
        public DIN66025CompletionElement(string aText, string aDescription)
        {
            // Both values are stored exactly as given; a null or empty value is passed on
            // unchanged into the completion item built from this entry.
            Text = aText;
            Description = aDescription;
        }
        /// <summary>
        /// Text
        /// </summary>
        public string Text
        {
            get;
            set;
        }
        /// <summary>
        /// Beschreibung
        /// </summary>
        public string Description
        {
            get;
            set;
        }
    }
}
