/*
 * Pairs an on flag with a rotation angle, off and 0 by default.
 */
namespace De.Selmerex.NorraRia.Settings
{
    public class DrawingRotateAfterLoad
    {
        public bool On { get; set; } = false;

        public double Degrees { get; set; } = 0;
    }
}
