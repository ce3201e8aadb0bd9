using System.Collections.Generic;
using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Interop.Result;

namespace norraRia.easyMarker.Transformation
{
    /// <summary>
    /// Moves the points of an object from where its markers were expected to where they were found.
    /// </summary>
    public interface IObjectTransformator
    {
        string Name { get; }
        eMVectorIdxList Transform(eMVectorIdxList inputObject, IList<eMRecognizedMarker> recognizedMarkers);
    }
}
