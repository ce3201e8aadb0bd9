using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Interop.Result;

namespace norraRia.easyMarker.Transformation
{
    /// <summary>
    /// Free-form deformation with one cell spanning the markers' source positions: each cell corner
    /// moves as the marker nearest to it, and each point moves by the bilinear blend of those shifts.
    /// </summary>
    [Export(typeof(IObjectTransformator))]
    public class FFDTransformator : IObjectTransformator
    {
        public string Name { get { return "FFDTransformator"; } }

        public eMVectorIdxList Transform(eMVectorIdxList inputObject, IList<eMRecognizedMarker> recognizedMarkers)
        {
            var sources = new eMVectorList(recognizedMarkers.Select(m => m.SourcePosition));
            eMVector min = sources.TopLeft, max = sources.BottomRight;
            Func<eMVector, eMVector> shiftAt = corner => recognizedMarkers
                .OrderBy(m => (m.SourcePosition - corner).LengthSquared)
                .Select(m => m.RecognizedPosition - m.SourcePosition).First();
            eMVector s00 = shiftAt(min), s10 = shiftAt(sources.TopRight), s11 = shiftAt(max), s01 = shiftAt(sources.BottomLeft);

            var output = new eMVectorIdxList();
            foreach (var p in inputObject)
            {
                double u = max.X > min.X ? (p.Point.X - min.X) / (max.X - min.X) : 0;
                double v = max.Y > min.Y ? (p.Point.Y - min.Y) / (max.Y - min.Y) : 0;
                eMVector shift = (1 - u) * (1 - v) * s00 + u * (1 - v) * s10 + u * v * s11 + (1 - u) * v * s01;
                output.Add(new eMVectorIdx(p.Point + shift, p.Index));
            }
            return output;
        }
    }
}
