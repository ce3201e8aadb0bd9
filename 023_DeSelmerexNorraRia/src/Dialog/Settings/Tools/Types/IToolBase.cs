/*
 * Common tool data: XML id, diameter, text, type name and the read-only ToolTyp kind.
 */
namespace De.Selmerex.NorraRia.Dialog.Settings.Tools.Types
{
    public interface IToolBase
    {
        int XmlId { get; set; }
        decimal Diameter { get; set; }
        string Text { get; set; }
        string TypeName { get; set; }
        ToolTyp ToolTyp { get; }
    }
}
