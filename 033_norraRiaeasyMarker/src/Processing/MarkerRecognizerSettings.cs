namespace norraRia.easyMarker.Processing
{
    public enum MarkerRecognitionMode
    {
        /// <summary>
        /// markers found in earlier frames are kept and refined
        /// </summary>
        Tracking = 0,
        /// <summary>
        /// each frame is recognized on its own
        /// </summary>
        FirstMarker = 1,
    }

    /// <summary>
    /// Recognition settings stored with the module context.
    /// </summary>
    public class MarkerRecognizerSettings
    {
        public MarkerRecognizerSettings()
        {
            MaxMarkerDataCount = 10;
        }

        public double MarkerDistanceFromObjectX { get; set; }
        public double? MarkerDistanceFromObjectY { get; set; }
        public int MarkerTypeId { get; set; }
        public int MaxMarkerDataCount { get; set; }
        public bool RetrieveProcessedImage { get; set; }
        public MarkerRecognitionMode RecognitionMode { get; set; }
    }

    /// <summary>
    /// One step of the recognition precision choice.
    /// </summary>
    public class MarkerRecognitionPrecisionData
    {
        public MarkerRecognitionPrecisionData(int thresholdAdaptivityLevel, int confidentialityPercent)
        {
            ThresholdAdaptivityLevel = thresholdAdaptivityLevel;
            MarkerRequiredConfindetialityPercent = confidentialityPercent;
        }

        public int ThresholdAdaptivityLevel { get; private set; }
        public int MarkerRequiredConfindetialityPercent { get; private set; }
    }
}
