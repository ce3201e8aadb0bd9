// Stand-in for the run-time PresentationCore (WPF, not in Mono): the element base class, routed commands, colours and clipboard that the G-code editor's control (015 and the Actipro stand-in) runs through when the main window is built; nothing is rendered.
using System.Collections;
using System.Collections.Generic;

namespace System.Windows
{
    /// <summary>The base of every WPF element: holds its command bindings; it never gets the keyboard focus (nothing is shown).</summary>
    public class UIElement : DependencyObject
    {
        public UIElement()
        {
        }

        public Input.CommandBindingCollection CommandBindings { get; } = new Input.CommandBindingCollection();

        /// <summary>
        /// Always false and never takes focus; WPF sets the keyboard focus where it can and answers
        /// true.
        /// </summary>
        public bool Focus()
        {
            return false;
        }

        public bool Focusable { get; set; }

        /// <summary>Raised for a key pressed in the element; nothing is shown, so no key reaches it.</summary>
        public event Input.KeyEventHandler PreviewKeyDown;
    }

    /// <summary>The text clipboard, handed on to the Windows Forms clipboard.</summary>
    public static class Clipboard
    {
        public static string GetText()
        {
            return System.Windows.Forms.Clipboard.GetText();
        }

        public static void SetText(string text)
        {
            System.Windows.Forms.Clipboard.SetText(text);
        }
    }
}

namespace System.Windows.Input
{
    public delegate void ExecutedRoutedEventHandler(object sender, ExecutedRoutedEventArgs e);

    public delegate void KeyEventHandler(object sender, KeyEventArgs e);

    public class KeyEventArgs : EventArgs
    {
        public KeyEventArgs(Key key)
        {
            Key = key;
        }

        public Key Key { get; }
    }

    public class ExecutedRoutedEventArgs : EventArgs
    {
        internal ExecutedRoutedEventArgs(ICommand command, object parameter)
        {
            Command = command;
            Parameter = parameter;
        }

        public ICommand Command { get; }
        public object Parameter { get; }
    }

    /// <summary>A named command; executing it runs the handlers bound to it through CommandManager.</summary>
    public class RoutedCommand : ICommand
    {
        public RoutedCommand(string name, Type ownerType)
        {
            Name = name;
            OwnerType = ownerType;
        }

        public string Name { get; }
        public Type OwnerType { get; }

        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Always true; WPF asks the bindings on the route from the focused element and answers
        /// false when none handles the command.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Every matching class binding runs and element CommandBindings are skipped; WPF routes
        /// from the focused element and stops at the first binding that handles the command.
        /// </summary>
        public void Execute(object parameter)
        {
            foreach (CommandBinding myBinding in CommandManager.ClassBindings)
            {
                if (myBinding.Command == this)
                {
                    myBinding.OnExecuted(this, new ExecutedRoutedEventArgs(this, parameter));
                }
            }
        }
    }

    public class CommandBinding
    {
        public CommandBinding(ICommand command, ExecutedRoutedEventHandler executed)
        {
            Command = command;
            Executed += executed;
        }

        public ICommand Command { get; set; }

        public event ExecutedRoutedEventHandler Executed;

        internal void OnExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            Executed?.Invoke(sender, e);
        }
    }

    public sealed class CommandBindingCollection : IEnumerable
    {
        private readonly List<CommandBinding> myList = new List<CommandBinding>();

        public int Count { get { return myList.Count; } }

        public CommandBinding this[int index] { get { return myList[index]; } set { myList[index] = value; } }

        public int Add(CommandBinding commandBinding)
        {
            myList.Add(commandBinding);
            return myList.Count - 1;
        }

        public void RemoveAt(int index)
        {
            myList.RemoveAt(index);
        }

        public IEnumerator GetEnumerator()
        {
            return myList.GetEnumerator();
        }
    }

    public static class CommandManager
    {
        internal static readonly List<CommandBinding> ClassBindings = new List<CommandBinding>();

        /// <summary>
        /// The type is ignored, so the binding serves all elements; WPF limits it to that type and
        /// its subclasses.
        /// </summary>
        public static void RegisterClassCommandBinding(Type type, CommandBinding commandBinding)
        {
            ClassBindings.Add(commandBinding);
        }
    }
}

namespace System.Windows.Media
{
    public struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color { A = a, R = r, G = g, B = b };
        }

        public static Color FromRgb(byte r, byte g, byte b)
        {
            return FromArgb(255, r, g, b);
        }
    }

    public static class Colors
    {
        public static Color AntiqueWhite { get { return Color.FromRgb(0xFA, 0xEB, 0xD7); } }
        public static Color Black { get { return Color.FromRgb(0x00, 0x00, 0x00); } }
        public static Color Blue { get { return Color.FromRgb(0x00, 0x00, 0xFF); } }
        public static Color DarkRed { get { return Color.FromRgb(0x8B, 0x00, 0x00); } }
        public static Color Green { get { return Color.FromRgb(0x00, 0x80, 0x00); } }
    }
}
