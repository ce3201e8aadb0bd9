/*
 * Left to Bottom equal ABE's 0 to 3; Unknown is -1.
 */
namespace De.Selmerex.Utility.Tools
{
    public enum TaskbarPosition
    {
        Unknown = -1,
        Left,
        Top,
        Right,
        Bottom,
    }
}
