using System.Drawing;
namespace norraRia.easyMarker.FrameGrabber
{
    public interface IFrameGrabber
    {
        /// <summary>
        /// Starts grabbing frames from specified camera interface instance
        /// </summary>
        /// <param name="client">Client obtaining frames</param>
        /// <param name="cameraInterface">Camera interface provides image for this system</param>
        void StartGrabbingFrames(IFrameGrabberClient client, ICameraInterface cameraInterface);

        /// <summary>
        /// Stops grabbing frames
        /// </summary>
        void StopGrabbingFrames();
    }

    public interface IFrameGrabberClient
    {
        /// <summary>
        /// Bitmap to update new frame queried
        /// </summary>
        Bitmap TargetBitmap{get;}

        /// <summary>
        /// client should process this frame
        /// </summary>
        /// <param name="img"></param>
        void FrameGrabbed(CameraImage img);
    }
}
