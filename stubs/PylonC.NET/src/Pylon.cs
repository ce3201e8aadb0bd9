// Stand-in for PylonC.NET (Basler pylon camera SDK, not served by any registry): only the members this program calls; no camera is ever attached.
using System;

namespace PylonC.NET
{
    public class PylonHandle
    {
        /// <summary>
        /// Nothing here sets IsValid to true, so every handle of this stub reads as invalid, unlike
        /// the handles pylon gives out for a created device or grabber.
        /// </summary>
        public bool IsValid { get; private set; }
        public void SetInvalid() { IsValid = false; }
    }

    public class PYLON_DEVICE_HANDLE : PylonHandle { }
    public class PYLON_STREAMGRABBER_HANDLE : PylonHandle { }
    public class PYLON_WAITOBJECT_HANDLE : PylonHandle { }
    public class PYLON_STREAMBUFFER_HANDLE : PylonHandle { }

    public enum EPylonGrabStatus { UndefinedGrabStatus = -1, Idle, Queued, Grabbed, Canceled, Failed }

    public class PylonGrabResult_t
    {
        public EPylonGrabStatus Status;
        public int SizeX, SizeY, PaddingX, Context;
        public PYLON_STREAMBUFFER_HANDLE hBuffer;
    }

    public class PylonBuffer<T> : IDisposable
    {
        public PylonBuffer(uint size, bool alignedMemory) { Array = new T[size]; }
        public T[] Array { get; private set; }
        public void Dispose() { Array = null; }
    }

    /// <summary>
    /// The pylon runtime with no device on the bus: enumeration finds nothing, so every call that
    /// needs an opened device fails.
    /// </summary>
    public static class Pylon
    {
        public const uint cPylonAccessModeControl = 0x1;
        public const uint cPylonAccessModeStream = 0x2;

        public static void Initialize() { }
        public static void Terminate() { }
        /// <summary>
        /// Answers 0 where pylon returns the number of cameras it finds; callers that check this
        /// count before CreateDeviceByIndex never reach the throwing calls below.
        /// </summary>
        public static uint EnumerateDevices() { return 0; }

        private static Exception noDevice() { return new InvalidOperationException("No pylon device attached"); }

        public static PYLON_DEVICE_HANDLE CreateDeviceByIndex(uint index) { throw noDevice(); }
        public static void DeviceOpen(PYLON_DEVICE_HANDLE hDev, uint accessMode) { throw noDevice(); }
        public static bool DeviceIsOpen(PYLON_DEVICE_HANDLE hDev) { return false; }
        public static void DeviceClose(PYLON_DEVICE_HANDLE hDev) { throw noDevice(); }
        public static void DestroyDevice(PYLON_DEVICE_HANDLE hDev) { throw noDevice(); }
        public static bool DeviceFeatureIsAvailable(PYLON_DEVICE_HANDLE hDev, string name) { return false; }
        public static bool DeviceFeatureIsWritable(PYLON_DEVICE_HANDLE hDev, string name) { return false; }
        public static void DeviceFeatureFromString(PYLON_DEVICE_HANDLE hDev, string name, string value) { throw noDevice(); }
        public static void DeviceSetBooleanFeature(PYLON_DEVICE_HANDLE hDev, string name, bool value) { throw noDevice(); }
        public static void DeviceSetFloatFeature(PYLON_DEVICE_HANDLE hDev, string name, double value) { throw noDevice(); }
        public static void DeviceExecuteCommandFeature(PYLON_DEVICE_HANDLE hDev, string name) { throw noDevice(); }
        public static uint DeviceGetNumStreamGrabberChannels(PYLON_DEVICE_HANDLE hDev) { return 0; }
        public static PYLON_STREAMGRABBER_HANDLE DeviceGetStreamGrabber(PYLON_DEVICE_HANDLE hDev, uint index) { throw noDevice(); }

        public static void StreamGrabberOpen(PYLON_STREAMGRABBER_HANDLE hGrab) { throw noDevice(); }
        public static PYLON_WAITOBJECT_HANDLE StreamGrabberGetWaitObject(PYLON_STREAMGRABBER_HANDLE hGrab) { throw noDevice(); }
        public static void StreamGrabberSetMaxNumBuffer(PYLON_STREAMGRABBER_HANDLE hGrab, uint count) { throw noDevice(); }
        public static void StreamGrabberSetMaxBufferSize(PYLON_STREAMGRABBER_HANDLE hGrab, uint size) { throw noDevice(); }
        public static void StreamGrabberPrepareGrab(PYLON_STREAMGRABBER_HANDLE hGrab) { throw noDevice(); }
        public static PYLON_STREAMBUFFER_HANDLE StreamGrabberRegisterBuffer(PYLON_STREAMGRABBER_HANDLE hGrab, ref PylonBuffer<byte> buffer) { throw noDevice(); }
        public static void StreamGrabberQueueBuffer(PYLON_STREAMGRABBER_HANDLE hGrab, PYLON_STREAMBUFFER_HANDLE hBuffer, int context) { throw noDevice(); }
        public static bool StreamGrabberRetrieveResult(PYLON_STREAMGRABBER_HANDLE hGrab, out PylonGrabResult_t result) { throw noDevice(); }
        public static void StreamGrabberCancelGrab(PYLON_STREAMGRABBER_HANDLE hGrab) { throw noDevice(); }
        public static void StreamGrabberDeregisterBuffer(PYLON_STREAMGRABBER_HANDLE hGrab, PYLON_STREAMBUFFER_HANDLE hBuffer) { throw noDevice(); }
        public static void StreamGrabberFinishGrab(PYLON_STREAMGRABBER_HANDLE hGrab) { throw noDevice(); }
        public static void StreamGrabberClose(PYLON_STREAMGRABBER_HANDLE hGrab) { throw noDevice(); }
    }
}
