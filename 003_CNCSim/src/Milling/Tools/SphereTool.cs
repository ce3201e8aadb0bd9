/*
 * Fills the tool map for a ball-end cutter, with depth sqrt(R² − x² − y²). The centre sample is
 * Radius deep and the rim is 0 deep, so the reference height passed to GetToolHeightLevel is the
 * ball's centre; samples outside Radius get -1.
 */
using CNCSim.Milling.Objects;

namespace CNCSim.Milling.Tools
{
    public class SphereTool : BaseTool
    {
        public SphereTool(ISimulationContext context)
            : base(context)
        {
        }

        protected override void fillHeightMap(MaterialSettings materialSettings)
        {
            float radius = _settings.Radius;
            float x = -radius;
            float stepx = materialSettings.CellSize;
            float stepy = materialSettings.CellSize;
            float rad2 = radius * radius;
            for (int i = 0; i < _hmWidth; i++)
            {
                float y = -radius;
                for (int j = 0; j < _hmHeight; j++)
                {
                    // r here is the squared distance. For example, Radius 2 and sample (1, 1) give
                    // r 2 and a depth of about 1.41.
                    float r = x * x + y * y;
                    if (radius - (float)System.Math.Sqrt(r) < 0)
                    {
                        _heightMap[i, j] = -1;
                    }
                    else
                    {
                        _heightMap[i, j] = (float)System.Math.Sqrt(rad2 - r);
                    }
                    y += stepy;
                }
                x += stepx;
            }
        }
    }
}
