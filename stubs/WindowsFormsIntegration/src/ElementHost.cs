// Stand-in for the run-time WindowsFormsIntegration (WPF hosting, not in Mono): only the members that the start path runs through; the hosted WPF element is kept but not shown.
namespace System.Windows.Forms.Integration
{
    /// <summary>A Windows Forms control that holds a WPF element.</summary>
    public class ElementHost : Control
    {
        public System.Windows.UIElement Child { get; set; }
    }
}
