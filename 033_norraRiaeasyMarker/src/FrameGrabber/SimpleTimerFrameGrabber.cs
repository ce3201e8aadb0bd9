/*
 * Polls a camera on a Windows Forms timer and passes each captured frame to a client.
 * StartGrabbingFrames stores the client and camera and starts the timer. On each tick the camera
 * is asked to update, the client's target bitmap is filled, and the result goes to FrameGrabbed.
 * StopGrabbingFrames halts the timer and clears both references, so a tick that is still queued
 * does nothing.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows.Forms;

namespace norraRia.easyMarker.FrameGrabber
{
    [Export(typeof(IFrameGrabber))]
    public class SimpleTimerFrameGrabber : IFrameGrabber
    {
        private Timer _cameraTimer;
        private IFrameGrabberClient _client;
        private ICameraInterface _cameraInterface;

        public SimpleTimerFrameGrabber()
        {
            _cameraTimer = new Timer();
            // 50 ms gives at most about 20 frames per second. The Windows Forms timer raises Tick
            // on the UI thread, so two ticks never run at once.
            _cameraTimer.Interval = 50;
            _cameraTimer.Tick += _cameraTimer_Tick;
        }

        public void StartGrabbingFrames(IFrameGrabberClient client, ICameraInterface cameraInterface)
        {
            _client = client;
            _cameraInterface = cameraInterface;
            _cameraTimer.Start();
        }

        public void StopGrabbingFrames()
        {
            _cameraTimer.Stop();
            _cameraInterface = null;
            _client = null;
        }

        private void _cameraTimer_Tick(Object sender, EventArgs e)
        {
            if (_cameraInterface == null || _client == null)
            {
                return;
            }

            // Only Success goes on to fetch an image; Error and Unsupported skip this tick and
            // wait for the next one.
            if (_cameraInterface.UpdateCameraImage() != OperationStatus.Success)
            {
                return;
            }
            CameraImage img = _cameraInterface.GetOrUpdateCurrentCameraImage(_client.TargetBitmap);
            // were able to retrieve valid image
            if (img != null)
            {
                _client.FrameGrabbed(img);
            }
        }
    }
}
