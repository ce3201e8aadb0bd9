/*
 * Read-only progress data of a mill run: position, last line index, G-code count and current step.
 */
namespace De.Selmerex.NorraRia.SMC5D.Mill
{
    interface I_Info
    {
        int Position { get; } 
        int LastLineIndex { get; }
        int GCodeCounter { get; } 
        De.Selmerex.SMC5D.Move.Step Current { get; }
    }
}
