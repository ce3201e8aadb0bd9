/*
 * Fills the tool map for a flat-bottomed cutter: every sample within Radius gets depth 0, so the
 * whole footprint cuts at the reference height, and the rest get -1. Sampling starts at -Radius
 * and steps by CellSize, so the first row and column lie on the tool's edge.
 */
using CNCSim.Milling.Objects;

namespace CNCSim.Milling.Tools
{
    public class FlatTool : BaseTool
    {
        public FlatTool(ISimulationContext context)
            : base(context)
        {
        }

        protected override void fillHeightMap(MaterialSettings materialSettings)
        {
            float radius = _settings.Radius;
            float x = -radius;
            float stepx = materialSettings.CellSize;
            float stepy = materialSettings.CellSize;

            for (int i = 0; i < _hmWidth; i++)
            {
                float y = -radius;
                for (int j = 0; j < _hmHeight; j++)
                {
                    float r = (float)System.Math.Sqrt(x * x + y * y);
                    // Samples exactly on the edge count as inside.
                    if (r <= radius)
                    {
                        _heightMap[i, j] = 0;
                    }
                    else
                    {
                        _heightMap[i, j] = -1.0f;
                    }
                    y += stepy;
                }
                x += stepx;
            }
        }
    }
}
