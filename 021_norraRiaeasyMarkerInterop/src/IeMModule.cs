/*
 * Contract for a marker-recognition module that a host sets up with eMModuleSettings and then
 * drives through settings panels, video capture and recognition calls. Results come back through
 * OnRecognized and camera center updates through OnCameraImageUpdated. SaveSettingsRequest lets
 * the module pass XML settings to the host for storage. TransformObject maps indexed points using
 * pairs of source and recognized marker positions.
 */
using norraRia.easyMarker.Interop.Result;
using norraRia.easyMarker.Interop.Settings;
using System.Windows.Forms;

namespace norraRia.easyMarker.Interop
{
	public interface IeMModule : System.IDisposable
	{
		event RecognitionHandler OnRecognized;
		event CameraImageUpdatedHandler OnCameraImageUpdated;
		event SaveSettingsHandler SaveSettingsRequest;
		bool IsCalibrated { get; }
		bool IsModuleActivated {get;}

		bool IsMarkerManualMode {
			get;
			set;
		}

		bool HasCameraSet {
			get;
		}

		System.Collections.Generic.IEnumerable<IeMCameraInterfaceInfo> GetAvailableCameraInterfaces ();
		void InitModule(eMModuleSettings settings);
		bool SetMachineID(string machineID);
		//settings panels
		UserControl ShowRecognitionControl(eMRecognitionSettings settings);
		UserControl ShowCalibrationControl();
		UserControl ShowVideoControl();
		void CurrentModuleControlHidden();
		//recognition methods
		bool ExecuteRecognition (eMRecognitionSettings settings);
		void ExecuteIdle (bool cancelObjectsRecognition);
		void AcceptCurrentPositionAsMarker ();
		void StartVideoCapture();
		void StopVideoCapture();
		eMVectorIdxList TransformObject(eMVectorIdxList inputObject, System.Collections.Generic.IList<eMRecognizedMarker> recognizedMarkers);
	}
}
