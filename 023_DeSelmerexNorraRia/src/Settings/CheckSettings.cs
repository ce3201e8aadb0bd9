/*
 * Groups boolean switches that turn individual checks on or off. Each switch is a private field
 * exposed unchanged through a read/write property, with no validation or side effects. Every field
 * starts true except myCloseMessage and myReferenceBevorProgrammEnd, which take the bool default
 * false, so a freshly built object has nearly every check on. The Serializable attribute lets
 * runtime serializers store the private fields by name, so renaming a field changes what stored
 * settings map onto.
 */
using System;

namespace De.Selmerex.NorraRia.Settings
{
  [Serializable()]
  public class CheckSettings
  {
      /// <summary>
      /// Defaults come from field initializers. A setting missing from stored data keeps its true
      /// default only if the deserializer runs the constructor, and runtime binary formatting does
      /// not.
      /// </summary>
      private bool myWorkpieceWarning=true;
      private bool myCheckAutoToolStatus = true;
      /// <summary>
      /// These two have no initializer, so both start false.
      /// </summary>
      private bool myCloseMessage;
      private bool myReferenceBevorProgrammEnd;
      private bool myDisableMessagePauseEdit=true;
      private bool myClampingDevice=true;

        /// <summary>
        /// myStartReference is the backing field of the Referenced property; no property named
        /// StartReference exists.
        /// </summary>
        private bool myStartReference = true;
        private bool myDrawingPosition = true;
        private bool myMaterialPosition = true;
        private bool myM03 = true;
        /// <summary>
        /// There is one override switch for each axis X, Y, Z, A and B. Each is read and written on
        /// its own, so turning off X leaves the other four on.
        /// </summary>
        private bool myZeroXOverride = true;
        private bool myZeroYOverride = true;
        private bool myZeroZOverride = true;
        private bool myZeroAOverride = true;
        private bool myZeroBOverride = true;
        private bool myFirstMoveDownAboutScan = true;
        private bool myMeasureTool = true;
        private bool myMeasureToolForNewZeroPoint = true;
        private bool myAllToolsMeasured = true;
        private bool myToolLengthMeasured = true;

        public bool WorkpieceWarning
        {
            get { return myWorkpieceWarning; }
            set { myWorkpieceWarning = value; }
        }
        public bool CheckAutoToolStatus
        {
            get { return myCheckAutoToolStatus; }
            set { myCheckAutoToolStatus = value; }
        }
        public bool CloseMessage
        {
            get { return myCloseMessage; }
            set { myCloseMessage = value; }
        }
        public bool ReferenceBevorProgrammEnd
        {
            get { return myReferenceBevorProgrammEnd; }
            set { myReferenceBevorProgrammEnd = value; }
        }
        public bool DisableMessagePauseEdit
        {
            get { return myDisableMessagePauseEdit; }
            set { myDisableMessagePauseEdit = value; }
        }
        public bool ClampingDevice
        {
            get { return myClampingDevice; }
            set { myClampingDevice = value; }
        }

        /// <summary>
        /// Reads and writes myStartReference, so setting Referenced to false makes myStartReference
        /// false.
        /// </summary>
        public bool Referenced
        {
            get { return myStartReference; }
            set { myStartReference = value; }
        }

        public bool DrawingPosition
        {
            get { return myDrawingPosition; }
            set { myDrawingPosition = value; }
        }

        public bool MaterialPosition
        {
            get { return myMaterialPosition; }
            set { myMaterialPosition = value; }
        }
                       
        public bool M03
        {
            get { return myM03; }
            set { myM03 = value; }
        }

        public bool ZeroXOverride
        {
            get { return myZeroXOverride; }
            set { myZeroXOverride = value; }
        }
        public bool ZeroYOverride
        {
            get { return myZeroYOverride; }
            set { myZeroYOverride = value; }
        }
        public bool ZeroZOverride
        {
            get { return myZeroZOverride; }
            set { myZeroZOverride = value; }
        }
        public bool ZeroAOverride
        {
            get { return myZeroAOverride; }
            set { myZeroAOverride = value; }
        }
        public bool ZeroBOverride
        {
            get { return myZeroBOverride; }
            set { myZeroBOverride = value; }
        }

        public bool FirstMoveDownAboutScan
        {
            get { return myFirstMoveDownAboutScan; }
            set { myFirstMoveDownAboutScan = value; }
        }

        public bool MeasureTool
        {
            get { return myMeasureTool; }
            set { myMeasureTool = value; }
        }

        public bool MeasureToolForNewZeroPoint
        {
            get { return myMeasureToolForNewZeroPoint; }
            set { myMeasureToolForNewZeroPoint = value; }
        }

        public bool AllToolsMeasured
        {
            get { return myAllToolsMeasured; }
            set { myAllToolsMeasured = value; }
        }
        public bool ToolLengthMeasured
        {
            get { return myToolLengthMeasured; }
            set { myToolLengthMeasured = value; }
        }
    }
}
