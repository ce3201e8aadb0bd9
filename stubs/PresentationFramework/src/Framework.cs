// Stand-in for the run-time PresentationFramework (WPF, not in Mono): only the members that the program's start path runs through (the WPF application object and its dispatcher, the base classes of the G-code editor's control); nothing is rendered.
using System.Reflection;

namespace System.Windows
{
    public enum ShutdownMode
    {
        OnLastWindowClose,
        OnMainWindowClose,
        OnExplicitShutdown
    }

    /// <summary>The application object: the first one made is Current; its Dispatcher is the one of the thread that makes it.</summary>
    public class Application : System.Windows.Threading.DispatcherObject
    {
        public Application()
        {
            // Mono's DispatcherObject finds the dispatcher of its thread only once that dispatcher is made.
            _ = System.Windows.Threading.Dispatcher.CurrentDispatcher;
            if (Current == null)
            {
                Current = this;
            }
        }

        public static Application Current { get; private set; }

        public ShutdownMode ShutdownMode { get; set; }

        /// <summary>
        /// No XAML is read: the named parts of the component (the internal element fields that the
        /// XAML compiler generated for them, still empty here) are created with their own
        /// constructors, so the code behind finds them.
        /// </summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            foreach (FieldInfo myField in component.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
            {
                // x:Name fields are internal; the code behind's own fields are left alone.
                if (myField.IsAssembly && typeof(UIElement).IsAssignableFrom(myField.FieldType) && !myField.FieldType.IsAbstract
                    && myField.FieldType.GetConstructor(Type.EmptyTypes) != null && myField.GetValue(component) == null)
                {
                    myField.SetValue(component, Activator.CreateInstance(myField.FieldType));
                }
            }
        }
    }

    public class FrameworkElement : UIElement
    {
    }
}

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
    }

    public class ContentControl : Control
    {
        public object Content { get; set; }
    }

    public class UserControl : ContentControl
    {
    }
}
