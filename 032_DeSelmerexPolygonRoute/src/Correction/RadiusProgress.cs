/*
 * Progress state shared by Radius and Pocket: Radius resets Position and Count, and Pocket raises
 * Count.
 */
namespace De.Selmerex.PolygonRoute.Correction
{
    public class RadiusProgress
    {
        public int Position { get; set; }

        public int Count { get; set; }

        public bool IsCompleted { get; set; }

        public string Text { get; set; } = "";

        public bool Abort { get; set; } = false;
    }
}
