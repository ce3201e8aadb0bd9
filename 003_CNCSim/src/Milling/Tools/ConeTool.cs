/*
 * Fills the tool map for a tapered cutter with a flat tip of Radius2 and side walls at Angle from
 * ToolSettings. Depth grows linearly inward from 0 at Radius and is capped at apexZ inside
 * Radius2. For example, Radius 5, Radius2 1 and a 45° angle give apexZ 4 and apexR 5, so at r 3
 * the depth is 2.
 */
using CNCSim.Milling.Objects;
using ISLib.Math;
using CNCSim.Milling.Utilities;

namespace CNCSim.Milling.Tools
{
    public class ConeTool : BaseTool
    {
        public ConeTool(ISimulationContext context)
            : base(context)
        {
        }

        protected override void fillHeightMap(MaterialSettings materialSettings)
        {
            float radius = _settings.Radius;
            float radius2 = _settings.Radius2;
            float x = -radius;
            float stepx = materialSettings.CellSize;
            float stepy = materialSettings.CellSize;
            float r_rad = radius - radius2;
            float apexZ = 0;
            float apexR = 0;
            // With a zero angle or equal radii, both values become Radius. Depth is then Radius
            // minus r and the cap is never reached, which gives a pointed 45° cone.
            if (Utility.FloatEqual(_settings.Angle, 0) || Utility.FloatEqual(r_rad, 0))
            {
                apexZ = radius;
                apexR = radius;
            }
            else
            {
                apexZ = (float)(r_rad / System.Math.Tan(_settings.Angle));
                apexR = radius * apexZ / r_rad;
            }

            for (int i = 0; i < _hmWidth; i++)
            {
                float y = -radius;
                for (int j = 0; j < _hmHeight; j++)
                {
                    float r = (float)System.Math.Sqrt(x * x + y * y);
                    // Samples outside the cutter circle are marked -1 so Material skips them.
                    if (radius - r < 0)
                    {
                        _heightMap[i, j] = -1;
                    }
                    else
                    {
                        float z = apexR * (radius - r) / radius;
                        if (z < apexZ)
                            _heightMap[i, j] = z;
                        else
                            _heightMap[i, j] = apexZ;
                    }

                    y += stepy;
                }
                x += stepx;
            }
        }
    }
}
