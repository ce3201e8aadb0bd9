/*
 * Edge codes for APPBARDATA.uEdge: Left 0, Top 1, Right 2, Bottom 3.
 */
namespace De.Selmerex.Utility.Tools
{
    public enum ABE: uint
    {
        Left,
        Top,
        Right,
        Bottom
    }
}
