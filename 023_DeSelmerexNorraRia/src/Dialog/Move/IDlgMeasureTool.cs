/*
 * Results a tool-measurement dialog exposes: OK flag, Z height and tool range.
 */
namespace De.Selmerex.NorraRia.Dialog.Move
{
    public interface IDlgMeasureTool
    {
        bool DialogResIsOK { get; }
        double ZHeight { get; }
        decimal LastTool {get; set;}
        decimal FirstTool { get; set; }

        bool IsOneTool { get; }
    }
}
