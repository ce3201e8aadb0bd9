/*
 * Tool shapes a tool definition can have: end mill, ball nose or engraving.
 */
namespace De.Selmerex.NorraRia.Dialog.Settings.Tools.Types
{
    public enum ToolTyp
    {
        EndMill,
        BallNose,
        Engrave
    }
}
