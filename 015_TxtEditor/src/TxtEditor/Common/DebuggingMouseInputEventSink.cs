namespace TxtEditor.Common
{
    /// <summary>
    /// Mouse input service of the DIN 66025 language, registered for the editor's debugging margin.
    /// </summary>
    public class DebuggingMouseInputEventSink
    {
    }
}
