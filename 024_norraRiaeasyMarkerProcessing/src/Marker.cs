using System;
using System.Collections.Generic;
using System.Linq;
using norraRia.easyMarker.Interop;

namespace norraRia.easyMarker.Processing
{
    /// <summary>
    /// This class is used to keep the parameters pertaining to a detected marker
    /// </summary>
    public struct MarkerData
    {

        /// <summary>
        ///Structure used to store information of a detected marker
        /// </summary>
        public MarkerData(eMVector cen, double rad)
            : this()
        {
            // The constructor chains to this() so that both auto-property backing fields are
            // assigned before the struct's properties are set.
            Center = cen;
            Radius = rad;
        }

        /// <summary>
        /// Gets or sets the center of the marker
        /// </summary>
        /// <value>The center.</value>
        public eMVector Center { get; set; }

        /// <summary>
        /// Gets or sets the radius from center to outer edge of the marker
        /// </summary>
        /// <value>The radius.</value>
        public double Radius { get; set; }

    }

    /// <summary>
    ///  Contains all the methods to keep a set of captured markers near enough to be considered a good marker. The valid range is within the radius of the recognized ones.
    /// </summary>
    public class Marker : IImageSpaceMarker
    {
        private eMVector _center;
        private double _radius;
        private List<MarkerData> _data;
        private double _curMedian;
        private double _curDeviation;

        private int _markerLife;


        /// <summary>
        /// Gets the center of the Marker, calculating with the average value of all captured markers
        /// </summary>
        public eMVector Center
        {
            get
            {
                return _center;
            }
        }

        /// <summary>
        /// Gets the radius of the marker, calculating with the average value of all captured markers
        /// </summary>
        public double Radius
        {
            get
            {
                return _radius;
            }
        }

        /// <summary>
        /// Gets the life of the marker, set by the function AddMarkerData.
        /// </summary>
        public int MarkerLife
        {
            get
            {
                return _markerLife;
            }

        }

        /// <summary>
        /// Gets the count of the _data list that contains the data of the captured markers
        /// </summary>
        public int MarkerDataCount
        {
            get
            {
                return _data.Count;
            }
        }

        /// <summary>
        /// Gets the value of the median.
        /// It is calculated from the distances between the marker's present center and the center of each one of the markers stored in _data. These distances are sorted and the median is taken from them.
        /// </summary>
        public double Median
        {
            get
            {
                return _curMedian;
            }
        }

        /// <summary>
        /// Gets the value of the deviation. 
        /// It is calculated from the distances between the marker's present center and the center of each one of the markers stored in _data. The standard deviation is calculated using these distances.
        /// </summary>
        public double Deviation
        {
            get
            {
                return _curDeviation;
            }
        }

        /// <summary>
        /// Initializes a new Marker instance
        /// </summary>
        public Marker()
        {
            _center = new eMVector();
            _radius = 0;
            _data = new List<MarkerData>();
            // -1 means no statistics have been computed yet.
            _curDeviation = -1;
            _curMedian = -1;
        }

        /// <summary>
        /// Gets the marker confidentiality value in percent
        /// </summary>
        public int GetMarkerConfidentialityPercent(int maxMarkerDataCount)
        {
            // Example: 6 of 10 samples gives 60. The sample list is capped at maxMarkerDataCount,
            // so the value does not exceed 100 while that cap is unchanged.
            return (int)Math.Round(((float)MarkerDataCount / (float)maxMarkerDataCount) * 100.0f);
        }

        /// <summary>
        /// Return a Boolean value based on the diference between the registered data and the present calculations of the center of the marker. 
        /// </summary>
        /// <param name="md"> MarkerData structure that contains the Center and the Radius information</param>
        /// <returns>True if the information is within range of the calculation. False otherwise. </returns>
        public bool CheckMarkerData(MarkerData md)
        {
            // The test is inclusive. While the radius is still 0, only a sample exactly at the
            // center matches.
            return (md.Center - _center).Length <= _radius;
        }

        /// <summary>
        /// Decrement the _markerLife variable related to the marker should it be considered to be able to keep it.  
        /// </summary>
        /// <returns>True if life is still greater than zero. False otherwise. </returns>
        public bool LifeTick()
        {
            // Life is decremented before the test, so a life of 1 expires on the first tick. After
            // Reset, the next tick returns false.
            _markerLife--;
            if (_markerLife <= 0)
                return false;

            return true;
        }

        /// <summary>
        /// Clears all stored data and resets the lifetime.
        /// A marker is discarded in this way
        /// </summary>
        public void Reset()
        {
            _data.Clear();
            _markerLife = 0;
        }

        /// <summary>
        /// Double checks for the likelihood of center and radius of the newly added information with the present
        /// (that has accumulated in the _data array) and depending of this information, update the marker
        /// Information of the new marker is always added to the data array, limited to the max marker data count; data too far from the distance median is then filtered out
        /// </summary>
        /// <param name="newMarkerData">The new MarkerData</param>
        /// <param name="maxMarkerLife">The maximum time for the marker retention</param>
        /// <param name="maxMarkerDataCount">The maximum count for available data </param>
        public void AddMarkerData(MarkerData newMarkerData, int maxMarkerLife, int maxMarkerDataCount)
        {
            _data.Add(newMarkerData);

            // Only the oldest sample is removed here. If maxMarkerDataCount drops between calls,
            // the list shrinks by just one per call.
            if (_data.Count > maxMarkerDataCount)
                _data.RemoveAt(0);

            // With three or fewer samples no statistics are computed. Every sample is accepted and
            // averaged in, and Median and Deviation keep their earlier values, which are -1 before
            // the first computation.
            if (_data.Count <= 3)
            {
                updateCenterRadius();
                _markerLife =  maxMarkerLife;
                return;
            }

            // Distances are measured from the center as it was before this sample, because the
            // center is averaged again only at the end.
            double distMean = 0;
            double deviation = 0;
            foreach (var markerData in _data)
                distMean += (markerData.Center - Center).Length;
            distMean /= _data.Count;

            foreach (var markerData in _data)
            {
                double newDist = (markerData.Center - Center).Length;
                deviation += (newDist - distMean) * (newDist - distMean);
            }

            // standard deviation and median of the distances between
            // the stored centers and the current center
            _curDeviation = Math.Sqrt(deviation / _data.Count);
            _curMedian = calcMedian();

            // If the spread of distances is more than one eighth of the averaged radius, every
            // sample is dropped. Center, radius and life keep their previous values. Example:
            // radius 16 gives a limit of 2, so a deviation of 2.5 empties the list.
            if (_curDeviation > _radius / 8)
            {
                _data.Clear();
                return;
            }

            // Samples are kept only within a band around the median whose half-width is the
            // smaller of ten deviations and the radius. Example: median 3, deviation 0.5 and
            // radius 16 give 3 ± 5, which is -2 to 8. When the lower bound is negative, only the
            // upper bound removes anything.
            double maxRange = _curMedian + Math.Min(_curDeviation * 10, _radius);
            double minRange = _curMedian - Math.Min(_curDeviation * 10, _radius);

            int i = 0;
            while (i < _data.Count)
            {
                double newDist = (_data[i].Center - Center).Length;
                if (newDist > maxRange || newDist < minRange)
                    _data.RemoveAt(i);
                else
                    ++i;
            }

            // At least the sample at or nearest the median lies inside the band, so the list
            // cannot be empty here.
            updateCenterRadius();

            _markerLife = maxMarkerLife;
        }

        /// <summary>
        /// Order the array Data and calculate the median.
        /// </summary>
        private double calcMedian()
        {
            var distances = new List<double>();
            foreach (var md in _data)
            {
                distances.Add((md.Center - Center).Length);
            }
            distances.Sort();

            if (distances.Count % 2 > 0)
            {
                // Example: 5 distances give index 2, and 4 distances give the mean of indices 1
                // and 2.
                int idx = (distances.Count + 1) / 2 - 1;
                return distances[idx];
            }
            else
            {
                int idx = distances.Count / 2;
                return (distances[idx] + distances[idx - 1]) / 2;
            }
        }

        /// <summary>
        /// Calculates the new values of the center and radius of the marker based on the information of data.
        /// </summary>
        private void updateCenterRadius()
        {
            // This needs a non-empty _data list. On an empty list, 0/0 makes the center and radius
            // NaN.
            eMVector newCenter = new eMVector();
            double newRadius = 0;
            foreach (var data in _data)
            {
                newCenter += data.Center;
                newRadius += data.Radius;
            }
            _center = new eMVector(newCenter.X / _data.Count, newCenter.Y / _data.Count);
            _radius = newRadius / _data.Count;
        }
    }
}
