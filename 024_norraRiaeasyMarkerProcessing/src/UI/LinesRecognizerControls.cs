using System;
using System.Linq;
using System.Windows.Forms;

namespace norraRia.easyMarker.Processing.UI
{
    /// <summary>
    /// Control class for LinesRecognizer.
    /// </summary>
    public partial class LinesRecognizerControls : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LinesRecognizerControls"/> class.
        /// </summary>
        public LinesRecognizerControls()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Event fired when line settings control changed.
        /// </summary>
        public event EventHandler LineSettingsChanged;

        /// <summary>
        /// Gets or sets the line threshold track.
        /// </summary>
        /// <value>The line threshold.</value>
        public int LineThreshold
        {
            get
            {
                return _lineTresholdTrack.Value;
            }

            set
            {
                // The value is clamped to the track bar's range of 1 to 200, because
                // TrackBar.Value throws ArgumentOutOfRangeException outside Minimum..Maximum.
                _lineTresholdTrack.Value = Math.Min(_lineTresholdTrack.Maximum, Math.Max(_lineTresholdTrack.Minimum, value));
                // Setting Value from code does not raise Scroll, so the label is updated here and
                // LineSettingsChanged is not raised by the setters.
                _lineTreshold.Text = _lineTresholdTrack.Value.ToString();
            }
        }

        /// <summary>
        /// Gets or sets the minimum line length track.
        /// </summary>
        /// <value>The length of the min line.</value>
        public int MinLineLen
        {
            get
            {
                return _minLineLenTrack.Value;
            }
            set
            {
                _minLineLenTrack.Value = Math.Min(_minLineLenTrack.Maximum, Math.Max(_minLineLenTrack.Minimum, value));
                _minLineLen.Text = _minLineLenTrack.Value.ToString();

            }
        }

        /// <summary>
        /// Gets or sets the maximum line gap track.
        /// </summary>
        /// <value>The max line gap.</value>
        public int MaxLineGap
        {
            get
            {
                return _maxLineGapTrack.Value;
            }
            set
            {
                _maxLineGapTrack.Value = Math.Min(_maxLineGapTrack.Maximum, Math.Max(_maxLineGapTrack.Minimum, value));
                _maxLineGap.Text = _maxLineGapTrack.Value.ToString();
            }
        }

        /// <summary>
        /// Called when _Line threshold_ track selection has been changed.
        /// </summary>
        /// <param name="sender">The object who sent the event (always the track).</param>
        /// <param name="e">The event args.</param>
        private void _lineTresholdTrack_Scroll(object sender, EventArgs e)
        {
            // Scroll fires only on user interaction. Only then is LineSettingsChanged raised,
            // after the label shows the new value.
            _lineTreshold.Text = _lineTresholdTrack.Value.ToString();
            if (LineSettingsChanged != null)
                LineSettingsChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Called when _Min line lenght_ track selection has been changed.
        /// </summary>
        /// <param name="sender">The object who sent the event (always the track).</param>
        /// <param name="e">The event args.</param>
        private void _minLineLenTrack_Scroll(object sender, EventArgs e)
        {
            _minLineLen.Text = _minLineLenTrack.Value.ToString();
            if (LineSettingsChanged != null)
                LineSettingsChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Called when _Line gap_ track selection has been changed.
        /// </summary>
        /// <param name="sender">The object who sent the event (always the track).</param>
        /// <param name="e">The event args.</param>
        private void _maxLineGapTrack_Scroll(object sender, EventArgs e)
        {
            _maxLineGap.Text = _maxLineGapTrack.Value.ToString();
            if (LineSettingsChanged != null)
                LineSettingsChanged(this, EventArgs.Empty);
        }
    }
}
