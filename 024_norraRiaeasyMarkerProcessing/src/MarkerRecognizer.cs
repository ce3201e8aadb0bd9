using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Drawing;
using System.ComponentModel.Composition;
using System.Windows.Forms;

using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Model;
using norraRia.easyMarker.Processing.MarkerTypeRecognizer;
using norraRia.easyMarker.Processing.UI;

namespace norraRia.easyMarker.Processing
{
    /// <summary>
    /// Class for the functions of the native processing library.
    /// </summary>
	public class NativeProcessing
    {
        /// <summary>
        /// Inits the memory storage.
        /// Creates an empty memory storage used by the native functions which allocate
        /// memory and return pointers to memory blocks.
        /// </summary>
        /// <returns></returns>
        [DllImport("norraRia.easyMarker.NativeProcessing.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int InitMemStorage();

        /// <summary>
        /// Releases the memory storage.
        /// Deallocate and clear all the blocks of memory storage and making it available for reallocation.
        /// </summary>
        /// <returns></returns>
        [DllImport("norraRia.easyMarker.NativeProcessing.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReleaseMemStorage();
    }

    /// <summary>
    /// Class for the Marker recognizer.
    /// Recognizes markers using the available marker type recognizers.
    /// </summary>
    [Export(typeof(IMarkerRecognizer))]
	public class MarkerRecognizer : IMarkerRecognizer, IDisposable
	{
	    private List<Marker> _markers;
		private IEnumerable<IMarkerTypeRecognizer> _typeRecognizers;

        /// <summary>
        /// Initializes a new instance of the <see cref="MarkerRecognizer"/> class.
        /// </summary>
        public MarkerRecognizer()
		{
            _markers = new List<Marker>();
		    // Native storage is allocated once per instance and released only in Dispose.
		    NativeProcessing.InitMemStorage();
		}

        /// <summary>
        /// Fills the recognizer result from the recently detected and extracted informaion.
        /// The circles and lines detection functions best responses are used.
        /// </summary>
        /// <param name="finalInfo">Best circle, line and rectangle informations. </param>
        /// <param name="result">Recognition results.</param>
        private void fillRecognizerResultFromInfo(ImageExtractedInformation finalInfo, ref MarkerRecognizerResult result)
		{
			if (result == null)
				return;

			// Both are reset first so values from an earlier frame do not survive. They stay null
			// when nothing of that kind was extracted.
			result.Circles = null;
			result.Lines = null;

            // if circle extracted information is available
			if (finalInfo.Circles != null)
			{
				// Select is deferred, so this projection runs when the caller enumerates Circles.
				result.Circles = finalInfo.Circles.Select(c => new CircleInfo { Center = new Point(c.centerX, c.centerY), Radius = c.radius });
			}

            // if lines or rects extracted information is available
			if (finalInfo.Lines != null || finalInfo.Rects != null)
			{
				List<LineInfo> lines = new List<LineInfo>();
				if (finalInfo.Lines != null)
                {
					lines.AddRange(finalInfo.Lines.Select(l => new LineInfo { Start = new Point(l.x1, l.y1), End = new Point(l.x2, l.y2) }));
				}

	            // adding rects
		        if (finalInfo.Rects != null)
                {
				    // Each rectangle becomes four edges closing back at pt0. These follow any
				    // detected lines.
				    foreach (var r in finalInfo.Rects)
				    {
					    lines.Add(new LineInfo { Start = new Point(r.pt0_x, r.pt0_y), End = new Point(r.pt1_x, r.pt1_y) });
					    lines.Add(new LineInfo { Start = new Point(r.pt1_x, r.pt1_y), End = new Point(r.pt2_x, r.pt2_y) });
					    lines.Add(new LineInfo { Start = new Point(r.pt2_x, r.pt2_y), End = new Point(r.pt3_x, r.pt3_y) });
					    lines.Add(new LineInfo { Start = new Point(r.pt3_x, r.pt3_y), End = new Point(r.pt0_x, r.pt0_y) });
				    }
	            }
                result.Lines = lines;
			}
		}

        /// <summary>
        /// Recognizes the markers.
        /// </summary>
        /// <param name="settings">The current settings.</param>
        /// <param name="camImage">The captured image from the input device.</param>
        /// <param name="result">Recognition results .</param>
        /// <returns></returns>
        public IEnumerable<IImageSpaceMarker> RecognizeMarkers(MarkerRecognizerSettings settings, CameraImage camImage, ref MarkerRecognizerResult result)
        {
            // _typeRecognizers is assigned only in LoadSettings, which must run before this,
            // GetRecognizerControls or SaveSettings. An unknown type id returns null rather than
            // an empty sequence and leaves the tracked markers untouched.
            var curRecognizer = _typeRecognizers.FirstOrDefault(x => x.MarkerTypeInfo.TypeId == settings.MarkerTypeId);
			if (curRecognizer == null)
				return null;

            // process captured image
            ImageExtractedInformation extractedInformation = new ImageExtractedInformation();
			Bitmap retrieved = curRecognizer.ProcessImage(camImage, settings.RetrieveProcessedImage, ref extractedInformation);
			
            // setting camera image with processed and filtered one.
            if (settings.RetrieveProcessedImage && retrieved != null)
			{
			    // The processed bitmap replaces the image in the caller's CameraImage object.
			    camImage.BitmapImage = retrieved;
			}

            // assigning information to result structure
			fillRecognizerResultFromInfo(extractedInformation, ref result);

			return findMarkers(curRecognizer, extractedInformation, settings);
        }

        /// <summary>
        /// Loads the recognizer settings.
        /// </summary>
        /// <param name="fsContext">The filesystem context.</param>
        /// <param name="xmlSettings">The list containing the Xml settings.</param>
        /// <param name="defaultLineThreshold">The default line threshold.</param>
        /// <param name="defaultMinLineLen">The default minimum line length.</param>
        /// <param name="defaultMaxLineGap">The default maximum line gap.</param>
        public void LoadSettings(IFileSystemContext fsContext, List<System.Xml.XmlElement> xmlSettings, int defaultLineThreshold, int defaultMinLineLen, int defaultMaxLineGap)
        {
            initMarkerTypes();
            foreach (var typeRecognizer in _typeRecognizers)
            {
                typeRecognizer.LoadSettings(fsContext, xmlSettings,
                    defaultLineThreshold, defaultMinLineLen, defaultMaxLineGap);
            }
		}

		/// <summary>
		/// Saves the recognizer settings into xml elements.
		/// </summary>
        /// <param name="fsContext">The filesystem context.</param>
        /// <param name="savedXmlSettings">The saved xml settings</param>
		/// <returns>true if no error has been occurred, false otherwise.</returns>
		public bool SaveSettings(IFileSystemContext fsContext, out List<System.Xml.XmlElement> savedXmlSettings)
		{
            savedXmlSettings = new List<System.Xml.XmlElement>();
            
            bool success = true;
            foreach (var markerTypeRecognizer in _typeRecognizers)
            {
                System.Xml.XmlElement sett = null;
                // A failing recognizer does not stop the others; it only makes the overall result
                // false. A successful call that returns no element adds nothing.
                if (!markerTypeRecognizer.SaveSettings(fsContext, out sett))
                    success = false;
                else if (sett != null)
                    savedXmlSettings.Add(sett);
            }

			return success;
		}
        
        /// <summary>
        /// Return the recognizer controls.
        /// </summary>
        /// <param name="settings">The Marker Recognizer parameters.</param>
        /// <returns>The user control of the current marker type recognizer.</returns>
        public UserControl GetRecognizerControls(MarkerRecognizerSettings settings)
        {
            var curRecognizer = _typeRecognizers.FirstOrDefault(x => x.MarkerTypeInfo.TypeId == settings.MarkerTypeId);
			if (curRecognizer == null)
				return null;

			return curRecognizer.RecognizerControls;
        }

		/// <summary>
		/// Resets the marker recognizer markers.
		/// </summary>
        public void ResetMarkers()
		{
            // empties the recovered markers
			_markers.Clear();
		}

        /// <summary>
        /// Releases the resources used by norraRia.easyMarker.Processing.MarkerRecognizer.
        /// </summary>
		public void Dispose()
		{
			NativeProcessing.ReleaseMemStorage();
        }

		#region Marker type support

        /// <summary>
        /// Gets the available marker types.
        /// </summary>
        /// <value>The available marker types.</value>
		public IEnumerable<IMarkerTypeInfo> AvailableMarkerTypes { get; private set; }

        /// <summary>
        /// Sets the culture.
        /// </summary>
        /// <param name="culture">The culture.</param>
		public void SetCulture(System.Globalization.CultureInfo culture)
		{
			ProcesingResource.Culture = culture;
        }

		private void initMarkerTypes()
		{
			// The recognizers are queried again on every LoadSettings. AvailableMarkerTypes is
			// copied with ToList so it does not re-enumerate the query.
			_typeRecognizers = ServiceLocator.Instance.GetInstances<IMarkerTypeRecognizer>();
			AvailableMarkerTypes = _typeRecognizers.Select(x => x.MarkerTypeInfo).ToList();
		}
        #endregion 

        /// <summary>
        /// Finds the markers based on the type recognizer, extracted informaion and settings.
        /// </summary>
        /// <param name="recognizer">The marker recognizer.</param>
        /// <param name="extractedInfo">The extracted informaion.</param>
        /// <param name="settings">The current settings.</param>
        /// <returns>The list of the recognized markers.</returns>
        private IEnumerable<IImageSpaceMarker> findMarkers(IMarkerTypeRecognizer recognizer, 
                                                           ImageExtractedInformation extractedInfo,
                                                           MarkerRecognizerSettings settings)
        {
            // In FirstMarker mode all tracked markers are dropped before recognition, so nothing
            // carries over between frames.
            if (settings.RecognitionMode == MarkerRecognitionMode.FirstMarker)
                _markers.Clear();

            // let the marker type recognizer to refine the markers using 
            // extracted information and current settings
            recognizer.ExecuteRecognition(settings, _markers, extractedInfo);

            // calculates marker by marker marker life
            int i = 0;
            // Life is ticked after recognition. A marker refreshed this frame with a life of 5
            // drops to 4, then is removed on the fourth later frame without a refresh. A
            // maxMarkerLife of 1 or less removes every marker in the same frame.
            while (i < _markers.Count)
            {
                if (!_markers[i].LifeTick())
                    _markers.RemoveAt(i);
                else
                    ++i;
            }

            // Cast is a lazy view over _markers, so later frames or ResetMarkers change what a
            // caller that enumerates it afterwards sees.
            return _markers.Cast<IImageSpaceMarker>();
        }
    }
}
