/*
 * Declares cdecl P/Invoke entry points into the native OpenCV USB capture library and wraps frame
 * retrieval into a CameraImage. None of the native functions takes a capture handle, so callers
 * cannot tell the library which capture they mean. GetOrUpdateCurrentCameraImage pairs the raw
 * frame info with a Bitmap built from it.
 */
using norraRia.easyMarker.Interop;
using System.Runtime.InteropServices;
using norraRia.easyMarker.Interop.Settings;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Drawing.Imaging;
using norraRia.easyMarker.Utils;
using System.Windows.Interop;
using System.Drawing;

namespace norraRia.easyMarker.OpenCVUSBCameraInterface
{
    public class Native
    {
        [DllImport("norraRia.easyMarker.OpenCVUSBNative.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int InitCameraCapture(int width, int height, int cameraIndex);

        [DllImport("norraRia.easyMarker.OpenCVUSBNative.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReleaseCameraCapture();

        [DllImport("norraRia.easyMarker.OpenCVUSBNative.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int UpdateCurrentCameraImage();


        /// <summary>
        /// Fills the caller's RawImageInfo in place through the ref parameter and returns an int
        /// status that is compared against OperationStatus.Success.
        /// </summary>
        [DllImport("norraRia.easyMarker.OpenCVUSBNative.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetCurrentCameraImage(ref RawImageInfo imgInfo);

        public static CameraImage GetOrUpdateCurrentCameraImage(Bitmap updateThisBitmap)
        {
            var ret = new CameraImage();

            RawImageInfo rawImageInfo = new RawImageInfo();

            // Any status other than Success yields null instead of an exception, so callers must
            // check the result before using it.
            if (GetCurrentCameraImage(ref rawImageInfo) != (int)OperationStatus.Success)
                return null;

            // Both the raw frame info and the converted bitmap are kept, so callers can use either
            // form.
            ret.RawImage = rawImageInfo;
            ret.BitmapImage = norraRia.easyMarker.Utils.ImageUtils.ConvertToBitmap(rawImageInfo, updateThisBitmap);

            return ret;
        }
    }

}
