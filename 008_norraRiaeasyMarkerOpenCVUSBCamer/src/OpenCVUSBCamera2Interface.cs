/*
 * Exposes the native capture as a MEF-exported ICameraInterface labelled "VGA USB #2", which opens
 * camera index 1 at 640x480. Initialize opens the capture. UpdateCameraImage and
 * GetOrUpdateCurrentCameraImage forward to Native, and Dispose releases the capture.
 */
using System;
using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Interop.Settings;
using System.ComponentModel.Composition;

namespace norraRia.easyMarker.OpenCVUSBCameraInterface
{
    [Export]
    [Export(typeof(ICameraInterface))]
    public class OpenCVUSBCamera2Interface : ICameraInterface, IDisposable
    {
        private eMCameraInterfaceInfo _info;

        public OpenCVUSBCamera2Interface()
        {
            _info = new eMCameraInterfaceInfo("VGA USB #2", GetType(), 0);

        }

        public IeMCameraInterfaceInfo Info
        {
            get { return _info; }
        }

        /// <summary>
        /// Always reports 0, and the setter discards any assigned value.
        /// </summary>
        public int ExposureStep
        {
            get
            {
                return 0;
            }
            set
            {

            }
        }

        public void Reset()
        {
        }

        public bool Initialize()
        {
            // Turns the native int status into a bool, where only OperationStatus.Success counts
            // as initialized.
            return (Native.InitCameraCapture(640, 480, 1) == (int)OperationStatus.Success);
        }

        public OperationStatus UpdateCameraImage()
        {
            return (OperationStatus)(Native.UpdateCurrentCameraImage());
        }

        public CameraImage GetOrUpdateCurrentCameraImage(System.Drawing.Bitmap bitmapToUpdate)
        {
            return Native.GetOrUpdateCurrentCameraImage(bitmapToUpdate);
        }


        public void Dispose()
        {
            // ReleaseCameraCapture takes no camera index, so this call does not name the capture
            // it releases.
            Native.ReleaseCameraCapture();
        }
    }
}
