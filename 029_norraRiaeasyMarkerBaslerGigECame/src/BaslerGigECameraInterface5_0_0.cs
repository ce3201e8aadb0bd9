/*
 * Drives a Basler GigE camera through the pylon C API and exports it through MEF as an
 * ICameraInterface. The constructor builds a table of exposure steps and checks that the native
 * pylon library can be loaded. Initialize opens the first device, sets it to Mono8 and
 * free-running, and starts acquisition into one registered buffer. UpdateCameraImage is polled to
 * pick up a grab result and requeue its buffer, and GetOrUpdateCurrentCameraImage expands that
 * frame into a pinned 3-channel array. Any failure tears everything down through Dispose, and
 * later UpdateCameraImage calls see the invalid device and reinitialize.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using norraRia.easyMarker.Interop.Settings;
using PylonC.NET;

namespace norraRia.easyMarker.BaslerGigECameraInterface5_0_0
{
    [Export(typeof (ICameraInterface))]
    [Export]
    public class BaslerGigECameraInterface5_0_0 : ICameraInterface, IDisposable
    {
        /// <summary>
        /// Native libraries that must all load, or Info returns null.
        /// </summary>
        private static readonly string[] BaslerLibs = {"PylonC_MD_VC120_v5_0.dll"};

        /// <summary>
        /// The grabber gets only this many buffers, so at most one frame is queued at a time.
        /// </summary>
        private const int NUM_BUFFERS = 1;
        /// <summary>
        /// Byte size of each registered buffer, and also the grabber's maximum buffer size.
        /// </summary>
        private const uint MAX_BUFFER_PAYLOAD = 6220800;
        /// <summary>
        /// Number of consecutive Idle retrievals after which UpdateCameraImage tears the camera
        /// down.
        /// </summary>
        private const int MAX_IDLE_GRAB_COUNTS = 15;
        /// <summary>
        /// MinValue marks "never retried", so the first reconnect attempt runs at once.
        /// </summary>
        private DateTime _lastReconnect = DateTime.MinValue;

        private eMCameraInterfaceInfo _info;

        private bool _isBaslerAvailable;


        private int _idleGrabCount;
        private int  _exposureStep;
        private int _exposureValue;

        private PYLON_DEVICE_HANDLE _hDev;
        private PYLON_STREAMGRABBER_HANDLE _hGrab;
        private PYLON_WAITOBJECT_HANDLE _hGrabWait;
        private PylonBuffer<byte> _lastImgBuf;
        private PylonGrabResult_t _lastGrabResult;
        private Dictionary<PYLON_STREAMBUFFER_HANDLE, PylonBuffer<byte>> _buffers;
        private byte[] _rgbData;
        private GCHandle _rgbDataHandle;
        private RawImageInfo _rgbImageInfo;

        /// <summary>
        /// Pairs a step index with an exposure time in microseconds.
        /// </summary>
        internal struct exposureInfo
        {
            internal int step;
            internal int value;

            internal exposureInfo(int s, int v)
            {
                this.step = s;
                this.value = v;
            }

          
        }


        private IList<exposureInfo> _exposures;


        public BaslerGigECameraInterface5_0_0()
        {
            _rgbImageInfo.width = _rgbImageInfo.height = 0;

            _exposures = new List<exposureInfo>();

            for (int i = 0; i < 4;i++)
                _exposures.Add(new exposureInfo(i,i*200 + 200)); //200 us - 800 us by 200 us

            for (int i = 0; i < 24; i++)
                _exposures.Add(new exposureInfo(i + 4, (i+1)*1000)); //1 ms - 24 ms by 1 ms
            
            // The info reports 28 exposure steps: 4 from the first loop and 24 from the second.
            _info = new eMCameraInterfaceInfo("Basler GigE 5.0.0", GetType(), _exposures.Count);

            

            checkBaslerExistance();
        }


        private void checkBaslerExistance()
        {
            _isBaslerAvailable = true;
            foreach (string file in BaslerLibs)
            {
                if (!Native.IsLibraryExisting(file))
                {
                    _isBaslerAvailable = false;
                    break;
                }
            }


        }

        /// <summary>
        /// FirstOrDefault on a struct list yields a default entry when nothing matches, so an
        /// unknown value gives step 0. For example, 6000 matches i = 5 in the second loop, which is
        /// step 9, but 6500 gives 0.
        /// </summary>
        private int getExposureStepByValue(int val)
        {
            return _exposures.FirstOrDefault(x => x.value == val).step;

        }

        /// <summary>
        /// An unknown step gives value 0. Step 2 gives 2*200+200 = 600.
        /// </summary>
        private int getExposureValueByStep(int step)
        {
                return _exposures.FirstOrDefault(x => x.step == step).value;
        }


        public int ExposureStep
        {
            get { return this._exposureStep; }
            set
            {
                this._exposureStep = value;
                this._exposureValue = getExposureValueByStep(this._exposureStep);
                // The step is stored even when the camera can't take it. Initialize later
                // overwrites the stored value with its default.
                if (Pylon.DeviceFeatureIsWritable(_hDev, "ExposureTimeAbs"))
                    Pylon.DeviceSetFloatFeature(_hDev, "ExposureTimeAbs", _exposureValue);
            }
        }


        public IeMCameraInterfaceInfo Info
        {
            get
            {
                // A null Info tells the caller that the pylon library could not be loaded.
                if (!_isBaslerAvailable)
                    return null;
                else
                    return _info;
            }
        }

        /// <summary>
        /// Cancelling first makes queued buffers come back as results, and draining them all lets
        /// the buffers be deregistered. The grab is finished and the grabber closed only after
        /// that. SetInvalid makes a second call a no-op.
        /// </summary>
        private void disposeGrabber()
        {
            if (_hGrab != null && _hGrab.IsValid)
            {
                Pylon.StreamGrabberCancelGrab(_hGrab);

                // Discard all unhandled grab results
                bool resCanceled = false;
                do
                {
                    // Loops until no result is left. The last retrieved result stays in
                    // _lastGrabResult.
                    resCanceled = Pylon.StreamGrabberRetrieveResult(_hGrab, out _lastGrabResult);

                } while (resCanceled);

                if (_buffers != null)
                {
                    // Free buffers
                    foreach (KeyValuePair<PYLON_STREAMBUFFER_HANDLE, PylonBuffer<byte>> pair in _buffers)
                    {
                        Pylon.StreamGrabberDeregisterBuffer(_hGrab, pair.Key);
                        pair.Value.Dispose();
                    }
                    _buffers = null;
                }

                Pylon.StreamGrabberFinishGrab(_hGrab);
                Pylon.StreamGrabberClose(_hGrab);
                _hGrab.SetInvalid();

                _hGrabWait.SetInvalid();
            }
        }

        /// <summary>
        /// Tears down in reverse order of setup, and swallows any exception. Initialize calls it on
        /// failure, and UpdateCameraImage calls it on grab failure; afterwards _hDev is invalid,
        /// which routes the next update into the reconnect path.
        /// </summary>
        public void Dispose()
        {
            try
            {
                disposeGrabber();

                // With no buffer, GetOrUpdateCurrentCameraImage returns null.
                _lastImgBuf = null;

                if (_rgbDataHandle.IsAllocated) _rgbDataHandle.Free();
                _rgbData = null;
                _rgbImageInfo.data = IntPtr.Zero;
                // Zero size forces a new RGB buffer on the next image.
                _rgbImageInfo.width = _rgbImageInfo.height = 0;


                if (_hDev != null && _hDev.IsValid)
                {
                    if (Pylon.DeviceIsOpen(_hDev))
                        Pylon.DeviceClose(_hDev);
                    Pylon.DestroyDevice(_hDev);
                    _hDev.SetInvalid();
                }
                // Runs even when Initialize failed before the device was created.
                Pylon.Terminate();
            }
            catch
            {
                ;
            }
        }


        /// <summary>
        /// Returns null unless the last result was Grabbed. The pinned RGB array is reallocated
        /// only when the frame size changes. For a 640x480 frame the stride is 1920 and the array
        /// holds 921600 bytes.
        /// </summary>
        public CameraImage GetOrUpdateCurrentCameraImage(Bitmap bitmapToUpdate)
        {
            if (_lastGrabResult == null || _lastGrabResult.Status != EPylonGrabStatus.Grabbed || _lastImgBuf == null)
            {
                return null;
            }

            var img = new CameraImage();

            if (_rgbImageInfo.width != _lastGrabResult.SizeX ||
                _rgbImageInfo.height != _lastGrabResult.SizeY)
            {
                if (_rgbDataHandle.IsAllocated) _rgbDataHandle.Free();
                _rgbImageInfo = new RawImageInfo();
                _rgbImageInfo.channels = 3;
                _rgbImageInfo.height = _lastGrabResult.SizeY;
                _rgbImageInfo.width = _lastGrabResult.SizeX;
                _rgbImageInfo.stride = _lastGrabResult.SizeX*3;
                _rgbData = new byte[_rgbImageInfo.stride*_rgbImageInfo.height];
                _rgbDataHandle = GCHandle.Alloc(_rgbData, GCHandleType.Pinned);
                _rgbImageInfo.data = _rgbDataHandle.AddrOfPinnedObject();
            }

            // Each source row is SizeX one-byte Mono8 pixels followed by PaddingX bytes.
            // Destination rows have no padding, and each gray byte is copied into all three
            // channels.
            int imgBufIndex = 0; //idx in _lastImgBuf
            int rgbBufIdx = 0; //idx in _rgbData
            for (int y = 0; y < _lastGrabResult.SizeY; y++ )
            {
                for(int x = 0; x < _lastGrabResult.SizeX; x++)
                {
                    var pixel = _lastImgBuf.Array[imgBufIndex++];
                    _rgbData[rgbBufIdx++] = pixel;
                    _rgbData[rgbBufIdx++] = pixel;
                    _rgbData[rgbBufIdx++] = pixel;
                }
             
                imgBufIndex += _lastGrabResult.PaddingX; //skip padding
            }

            // RawImage points into the pinned array shared across calls, so the next call of the
            // same size overwrites it.
            img.RawImage = _rgbImageInfo;
            img.BitmapImage = norraRia.easyMarker.Utils.ImageUtils.ConvertToBitmap(_rgbImageInfo, bitmapToUpdate);
            return img;
        }

        /// <summary>
        /// Returns false only when Mono8 is unavailable, and Initialize then disposes. Every other
        /// setting is applied only if the camera offers it.
        /// </summary>
        private bool setCameraFeatures()
        {
            if (!Pylon.DeviceFeatureIsAvailable(_hDev, "EnumEntry_PixelFormat_Mono8"))
                return false;
            Pylon.DeviceFeatureFromString(_hDev, "PixelFormat", "Mono8");



            // Some cameras supports setting the trigger mode for different kinds of triggers, deactivate all trigger modes supported by the camera.
            if (Pylon.DeviceFeatureIsAvailable(_hDev, "EnumEntry_TriggerSelector_AcquisitionStart"))
            {
                // TriggerMode acts on the trigger named by the selector, so each selector is
                // chosen before switching its mode off, leaving the camera free-running.
                Pylon.DeviceFeatureFromString(_hDev, "TriggerSelector", "AcquisitionStart");
                Pylon.DeviceFeatureFromString(_hDev, "TriggerMode", "Off");
            }
            if (Pylon.DeviceFeatureIsAvailable(_hDev, "EnumEntry_TriggerSelector_FrameBurstStart"))
            {
                Pylon.DeviceFeatureFromString(_hDev, "TriggerSelector", "FrameBurstStart");
                Pylon.DeviceFeatureFromString(_hDev, "TriggerMode", "Off");
            }
            if (Pylon.DeviceFeatureIsAvailable(_hDev, "EnumEntry_TriggerSelector_FrameStart"))
            {
                Pylon.DeviceFeatureFromString(_hDev, "TriggerSelector", "FrameStart");
                Pylon.DeviceFeatureFromString(_hDev, "TriggerMode", "Off");
            }

            // Frame rate can be set by special parameters or can be set via enums, check what is supported by the camera and set some start frame rate.
            if (Pylon.DeviceFeatureIsWritable(_hDev, "AcquisitionFrameRateEnable"))
                Pylon.DeviceSetBooleanFeature(_hDev, "AcquisitionFrameRateEnable", true);
            // Requests 20 frames per second where the camera allows it.
            if (Pylon.DeviceFeatureIsWritable(_hDev, "AcquisitionFrameRateAbs"))
                Pylon.DeviceSetFloatFeature(_hDev, "AcquisitionFrameRateAbs", 20);


            if (Pylon.DeviceFeatureIsAvailable(_hDev, "EnumEntry_ExposureAuto_Off"))
                Pylon.DeviceFeatureFromString(_hDev, "ExposureAuto", "Off");

            if (Pylon.DeviceFeatureIsAvailable(_hDev, "EnumEntry_ExposureMode_Timed"))
                Pylon.DeviceFeatureFromString(_hDev, "ExposureMode", "Timed");

            // Uses the exposure value that Initialize sets just before calling this method.
            if (Pylon.DeviceFeatureIsWritable(_hDev, "ExposureTimeAbs"))
                Pylon.DeviceSetFloatFeature(_hDev, "ExposureTimeAbs", _exposureValue);





            return true;
        }

        /// <summary>
        /// Returns false when the device has no stream channel. Buffers are registered only after
        /// PrepareGrab and queued with their index as context. Acquisition starts only once they
        /// are queued.
        /// </summary>
        private bool createAndGetGrabber()
        {
            if (Pylon.DeviceGetNumStreamGrabberChannels(_hDev) < 1)
                return false;

            _hGrab = Pylon.DeviceGetStreamGrabber(_hDev, 0);

            Pylon.StreamGrabberOpen(_hGrab);
            _hGrabWait = Pylon.StreamGrabberGetWaitObject(_hGrab);

            Pylon.StreamGrabberSetMaxNumBuffer(_hGrab, NUM_BUFFERS);
            Pylon.StreamGrabberSetMaxBufferSize(_hGrab, MAX_BUFFER_PAYLOAD);

            Pylon.StreamGrabberPrepareGrab(_hGrab);

            _buffers = new Dictionary<PYLON_STREAMBUFFER_HANDLE, PylonBuffer<Byte>>();

            // Allocate buffers. These buffers will be used for grabbing.
            for (int  i = 0;  i < NUM_BUFFERS; ++i)
            {
                PylonBuffer<Byte> buffer = new PylonBuffer<byte>(MAX_BUFFER_PAYLOAD, true /* allocate aligned memory */);
                PYLON_STREAMBUFFER_HANDLE handle = Pylon.StreamGrabberRegisterBuffer(_hGrab, ref buffer);
                _buffers.Add(handle, buffer);
            }

            int ctr = 0;
            foreach (KeyValuePair<PYLON_STREAMBUFFER_HANDLE, PylonBuffer<Byte>> pair in _buffers)
            {
                Pylon.StreamGrabberQueueBuffer(_hGrab, pair.Key, ctr++ /* context info */);
            }

            Pylon.DeviceExecuteCommandFeature(_hDev, "AcquisitionStart");
            // A new grabber starts with a clean idle count.
            _idleGrabCount = 0;

            return true;
        }


        public bool Initialize()
        {
            // Starts with an empty handle, so that Dispose and the IsValid checks treat the device
            // as absent if creation fails.
            _hDev = new PYLON_DEVICE_HANDLE();
            try
            {
                PylonC.NET.Pylon.Initialize();

                // Check if camera is present
                if (Pylon.EnumerateDevices() == 0)
                { 
                    Dispose();
                    return false;
                }

                // Only the first enumerated device is used.
                _hDev = Pylon.CreateDeviceByIndex(0);

                // Open camera
                Pylon.DeviceOpen(_hDev, Pylon.cPylonAccessModeControl | Pylon.cPylonAccessModeStream);

                // The default 6000 us maps to step 9 in the table.
                _exposureValue = 6000; //6ms
                _exposureStep = getExposureStepByValue(_exposureValue);

                if (!setCameraFeatures())
                {
                    Dispose();
                    return false;
                }


                if (!createAndGetGrabber())
                {
                    Dispose();
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                // Any pylon exception leaves everything torn down and reports failure.
                Dispose();
                return false;
            }
        }

        public void Reset()
        {
        }

        /// <summary>
        /// Polls without waiting on the wait object. RetrieveResult returning false means no result
        /// is ready. Only a Grabbed frame returns Success; every other path returns Error.
        /// </summary>
        public OperationStatus UpdateCameraImage()
        {
            
            if (!_hDev.IsValid)
            {
                // Retries at most once every 5 seconds. After an attempt at t=0, a call at t=3
                // only returns Error, and a call at t=6 tries again.
                if (_lastReconnect == DateTime.MinValue || (DateTime.UtcNow - _lastReconnect).TotalSeconds > 5)
                {
                    _lastReconnect = DateTime.UtcNow;
                    Initialize();
                }
                // Even a successful reinitialize reports Error; the first frame arrives on a later
                // call.
                return norraRia.easyMarker.OperationStatus.Error;
            }

            if (_hGrab.IsValid)
            {

                if (!Pylon.StreamGrabberRetrieveResult(_hGrab, out _lastGrabResult))
                {

                    // Only consecutive Idle results count toward the limit; any other status
                    // resets the count.
                    if (_lastGrabResult.Status == EPylonGrabStatus.Idle)
                        _idleGrabCount++;
                    else
                        _idleGrabCount = 0;

                    if (_lastGrabResult.Status == EPylonGrabStatus.UndefinedGrabStatus ||
                        _lastGrabResult.Status == EPylonGrabStatus.Canceled ||
                        _lastGrabResult.Status == EPylonGrabStatus.Failed ||
                        _idleGrabCount >= MAX_IDLE_GRAB_COUNTS)
                    {

                        // Tearing down invalidates the device, so the next call takes the
                        // reconnect path.
                        Dispose();
                    }

                    return norraRia.easyMarker.OperationStatus.Error;
                }
            }
            else
            {
                // The device is still valid but the grabber is gone, so only the grabber is
                // rebuilt. Its result is ignored.
                createAndGetGrabber();
                return norraRia.easyMarker.OperationStatus.Error;
            }



            _idleGrabCount = 0;

            if (_lastGrabResult.Status != EPylonGrabStatus.Grabbed)
                return norraRia.easyMarker.OperationStatus.Error;


            // Looks the buffer up by the result's handle, then hands it straight back to the
            // grabber with the same context so that acquisition goes on.
            _lastImgBuf = _buffers[_lastGrabResult.hBuffer];

            Pylon.StreamGrabberQueueBuffer(_hGrab, _lastGrabResult.hBuffer, _lastGrabResult.Context);

            if (_lastImgBuf == null)
                return norraRia.easyMarker.OperationStatus.Error;

            return norraRia.easyMarker.OperationStatus.Success;
        }
    }

    /// <summary>
    /// Kernel32 helpers used to probe for native libraries.
    /// </summary>
    public class Native
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern IntPtr LoadLibrary(string lpFileName);
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool FreeLibrary(IntPtr handle);

        /// <summary>
        /// Reports whether the library can be loaded through the normal Windows search, and frees
        /// it again at once.
        /// </summary>
        public static bool IsLibraryExisting(string fileName)
        {
            var handle = LoadLibrary(fileName);
            if (handle == IntPtr.Zero)
            {
                return false;
            }
            FreeLibrary(handle);

            return true;
        }

    }

    }
