/*
 * Creates four classification types for DIN 66025 text, once per provider, and RegisterAll ties
 * each one to a foreground colour in the ambient highlighting registry. The lexer takes this
 * provider, so it works with the same type objects that were registered.
 */
namespace De.Selmerex.Text.Languages.DIN66025
{
    using System.Windows.Media;
    using ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting;

    /// <summary>
    /// The classification types of DIN 66025 text: comments, G/M commands, axis addresses and numbers.
    /// </summary>
    public class DIN66025ClassificationTypeProvider
    {
        /// <summary>
        /// The string names the type. The object is built once with the provider and kept, so every
        /// read returns the same instance.
        /// </summary>
        public IClassificationType Comment { get; } = new ClassificationType("DIN66025Comment");
        public IClassificationType Command { get; } = new ClassificationType("DIN66025Command");
        public IClassificationType Address { get; } = new ClassificationType("DIN66025Address");
        public IClassificationType Number { get; } = new ClassificationType("DIN66025Number");

        /// <summary>
        /// Registers each type with its highlighting style.
        /// </summary>
        public void RegisterAll()
        {
            var registry = AmbientHighlightingStyleRegistry.Instance;
            registry.Register(Comment, new HighlightingStyle { Foreground = Colors.Green });
            registry.Register(Command, new HighlightingStyle { Foreground = Colors.Blue });
            registry.Register(Address, new HighlightingStyle { Foreground = Colors.DarkRed });
            registry.Register(Number, new HighlightingStyle { Foreground = Colors.Black });
        }
    }
}
