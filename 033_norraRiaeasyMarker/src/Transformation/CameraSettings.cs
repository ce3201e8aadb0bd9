namespace norraRia.easyMarker.Transformation
{
    /// <summary>
    /// Camera placement in [mm]: CameraZ is the height the machine moves to for taking images.
    /// </summary>
    public class CameraSettings
    {
        public double CameraZ { get; set; }
    }
}
