using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;

namespace CNCSim.Drawing.Tools
{
    /// <summary>
    /// Holds one tool path as raw position vectors plus optional color runs keyed by start vector
    /// index.
    /// </summary>
    public class ToolPathData
    {
        /// <summary>
        /// gets or sets positions data of tool path. size of each position must be 3 * sizeof(float).
        /// </summary>
        public IList<byte[]> Positions { get; set; }

        /// <summary>
        /// gets number of vectors positions
        /// </summary>
        public int VectorsCount { get { return Positions != null ? Positions.Count : 0; } }

        /// <summary>
        /// line colors info
        /// </summary>
        public IList<ToolPathColorInfo> LinesColors { get; set; }

        /// <summary>
        /// position colors info
        /// </summary>
        public IList<ToolPathColorInfo> PositionsColors { get; set; }

        /// <summary>
        /// radius of hole path. ball tool has ball instead hole with given radius
        /// </summary>
        public float Radius { get; set; }

        /// <summary>
        /// gets position data by index of vector
        /// </summary>
        public byte[] GetVector(int idx)
        {
            // Out-of-range indices give null rather than throwing.
            if (Positions == null || idx < 0 || idx >= Positions.Count)
            {
                return null;
            }
            return (Positions[idx]);
        }

        /// <summary>
        /// Walks color runs with a caller-held cursor; it advances at most one entry per call, so
        /// callers must visit indices in ascending order with no large jumps.
        /// </summary>
        private Nullable<Color> getColorForVector(IList<ToolPathColorInfo> list, int idx, ref int colorStartIdx)
        {
            if (list == null || list.Count == 0)
            {
                return null;
            }

            Nullable<Color> col = null;

            // A cursor of -1 means no run has begun, which yields null until the first StartIndex
            // is reached.
            if (colorStartIdx >= 0)
            {
                col = list[colorStartIdx].Color;
            }

            if ((colorStartIdx + 1) < list.Count && list[colorStartIdx + 1].StartIndex <= idx)
            {
                col = list[colorStartIdx + 1].Color;
                colorStartIdx = colorStartIdx + 1;
            }
            return col;
        }

        /// <summary>
        /// gets line color for vector, null for use color from settings
        /// </summary>
        /// <param name="idx">vector index</param>
        /// <param name="colorStartIdx">color index</param>
        public Nullable<Color> GetLineColorForVector(int idx, ref int colorStartIdx)
        {
            return getColorForVector(this.LinesColors, idx, ref colorStartIdx);
        }

        /// <summary>
        /// gets position color for vector, null for use color from settings
        /// </summary>
        /// <param name="idx">vector index</param>
        /// <param name="colorStartIdx">color index</param>
        public Nullable<Color> GetPositionColorForVector(int idx, ref int colorStartIdx)
        {
            Nullable<Color> col = null;
            if (PositionsColors != null)
            {
                col = getColorForVector(this.PositionsColors, idx, ref colorStartIdx);
            }
            return col;
        }
    }
}
