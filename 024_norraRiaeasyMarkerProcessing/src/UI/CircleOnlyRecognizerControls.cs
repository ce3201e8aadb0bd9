using System;
using System.Linq;
using System.Windows.Forms;

namespace norraRia.easyMarker.Processing.UI
{
    /// <summary>
    /// Circle only recognition control class.
    /// </summary>
    public partial class CircleOnlyRecognizerControls : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CircleOnlyRecognizerControls"/> class.
        /// </summary>
        public CircleOnlyRecognizerControls()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called when recognition settings has been changed.
        /// </summary>
        public event EventHandler RecognitionSettingsChanged;

        /// <summary>
        /// Gets or sets a value indicating whether [show contours results].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show contours results]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowContours
        {
            get
            {
                // No handler is attached to this check box or to _getContoursImage, so toggling
                // either raises no RecognitionSettingsChanged. Consumers read them when needed.
                return _showContours.Checked;
            }
            set
            {
                _showContours.Checked = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to get result contours image.
        /// </summary>
        /// <value>
        ///     <c>true</c> if [get contours image]; otherwise, <c>false</c>.
        /// </value>
        public bool GetContoursImage
        {
            get
            {
                return _getContoursImage.Checked;
            }
            set
            {
                _getContoursImage.Checked = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to apply smoothing.
        /// </summary>
        /// <value><c>true</c> if [smooth image]; otherwise, <c>false</c>.</value>
        public bool SmoothImage
        {
            get
            {
                return _smoothImage.Checked;
            }
            set
            {
                // Setting Checked to a different value raises CheckedChanged, so this setter and
                // CheckAngles raise RecognitionSettingsChanged. Assigning the current value raises
                // nothing.
                _smoothImage.Checked = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to check contour angles.
        /// </summary>
        /// <value><c>true</c> if [check angles]; otherwise, <c>false</c>.</value>
        public bool CheckAngles
        {
            get
            {
                return _checkAngles.Checked;
            }
            set
            {
                _checkAngles.Checked = value;
            }
        }

        /// <summary>
        /// Gets or sets the minimum contour points count.
        /// </summary>
        /// <value>The minimum contour points count.</value>
        public int MinContPoints
        {
            get
            {
                // This assumes the control shows no decimal places; any fraction would be
                // truncated toward zero.
                return decimal.ToInt32(_minContPoints.Value);
            }
            set
            {
                // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum,
                // hence the clamp. Unlike a track bar, changing Value from code raises
                // ValueChanged, so this setter also raises RecognitionSettingsChanged.
                _minContPoints.Value = Math.Min(_minContPoints.Maximum, Math.Max(_minContPoints.Minimum, value));
            }
        }

        /// <summary>
        /// Gets or sets the approximation factor.
        /// </summary>
        /// <value>The approximation factor.</value>
        public double ApproxFactor
        {
            get
            {
                // The control holds a decimal with four decimal places, so the returned double may
                // differ slightly from the value that was set.
                return decimal.ToDouble(_approxFactor.Value);
            }
            set
            {
                // The cast to decimal throws OverflowException for NaN, infinity or magnitudes
                // beyond the decimal range, before any clamping takes place.
                _approxFactor.Value = Math.Min(_approxFactor.Maximum, Math.Max(_approxFactor.Minimum, (decimal)value));
            }
        }


        /// <summary>
        /// Smoothes the image check changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void _smoothImage_CheckedChanged(object sender, EventArgs e)
        {
            if (RecognitionSettingsChanged != null)
                RecognitionSettingsChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Checks the angles check changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void _checkAngles_CheckedChanged(object sender, EventArgs e)
        {
            if (RecognitionSettingsChanged != null)
                RecognitionSettingsChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Approximations the factor value changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void _approxFactor_ValueChanged(object sender, EventArgs e)
        {
            if (RecognitionSettingsChanged != null)
                RecognitionSettingsChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Min cont points the value changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void _minContPoints_ValueChanged(object sender, EventArgs e)
        {
            if (RecognitionSettingsChanged != null)
                RecognitionSettingsChanged(this, EventArgs.Empty);
        }
    }
}
