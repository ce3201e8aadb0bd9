using norraRia.easyMarker.Interop.Settings;
using System;
using System.Drawing;
namespace norraRia.easyMarker
{
    public interface ICameraInterface:IDisposable
    {
        /// <summary>
        /// Retrieves information about this interface
        /// </summary>
        IeMCameraInterfaceInfo Info { get; }

        int ExposureStep { get; set; }

        /// <summary>
        /// reset camerainterface settings to default settings
        /// </summary>
        void Reset();
        /// <summary>
        /// Calls code initialization
        /// </summary>
        /// <returns></returns>
        bool Initialize();

        /// <summary>
        /// Updates image inside camera interface instance 
        /// </summary>
        OperationStatus UpdateCameraImage();

        /// <summary>
        /// Method allows to update client's allocated bitmap
        /// </summary>
        /// <param name="bitmapToUpdate">Allocated bitmap</param>
        /// <returns></returns>
        CameraImage GetOrUpdateCurrentCameraImage(Bitmap bitmapToUpdate);
    }
}
