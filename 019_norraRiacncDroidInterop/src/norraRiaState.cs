namespace norraRia.cncDroid.Interop
{
    /// <summary>
    /// A class contains actual norraRia state (position, working mode, file processed).
    /// </summary>
    public class norraRiaState
    {
        /// <summary>
        /// The state is a plain mutable object. GetCurrentState returns a reference, so changes to
        /// it are seen by every holder.
        /// </summary>
        public double CurrentPositionX { get; set; }

        public double CurrentPositionY { get; set; }

        public double CurrentPositionZ { get; set; }

        public WorkingMode WorkingMode { get; set; }

        /// <summary>
        /// text of actual line of work to do
        /// </summary>
        public string CurrentLine { get; set; }

        public string CurrentTool { get; set; }

        public string CurrentFileName { get; set; }

        /// <summary>
        /// WorkProgress is a byte, so it holds values from 0 to 255.
        /// </summary>
        public byte WorkProgress { get; set; }

        public int EstimatedWorkLeftTime { get; set; }

        public string WorkingModeDescription { get; set; }
    }
}
