/*
 * This wizard page only raises events for its three buttons. Start raises
 * ButtonOkPressedEventHandler, Pause raises ButtonPausePressedEventHandler, and Abort raises
 * ButtonAbortPressedEventHandler. The owner subscribes to them and switches the buttons on and off
 * through the write-only Enabled properties. At first only Start is enabled, so the owner must
 * enable Pause and Abort once the scan runs.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog.Scan
{
    /// <summary>
    /// Wizard page of the 3D probe calibration that starts, pauses and aborts the scan of the
    /// milled pocket; the wizard (DlgCalibration) does the work through the three events.
    /// </summary>
    public class Calibration3DScaningControl : XtraUserControl
    {
        /// <summary>
        /// Handlers get the page itself as source and no event arguments.
        /// </summary>
        public delegate void ButtonEventHandler(object source);
        public event ButtonEventHandler ButtonOkPressedEventHandler = null;
        public event ButtonEventHandler ButtonPausePressedEventHandler = null;
        public event ButtonEventHandler ButtonAbortPressedEventHandler = null;

        private NorraRiaApp myParent;
        private LabelControl labelControlInfo;
        private SimpleButton simpleButtonStart;
        private SimpleButton simpleButtonPause;
        private SimpleButton simpleButtonAbort;

        public Calibration3DScaningControl(NorraRiaApp aParent, string aFile)
        {
            myParent = aParent;
            // The control's Name holds the file argument.
            Name = aFile;
            labelControlInfo = new LabelControl();
            labelControlInfo.AutoSizeMode = LabelAutoSizeMode.None;
            labelControlInfo.Dock = DockStyle.Fill;
            labelControlInfo.Text = "Place the 3D probe above the middle of the milled pocket and start the scan.";
            simpleButtonStart = new SimpleButton() { Text = "Start" };
            // Pause and Abort start disabled; a click on a disabled button raises no event.
            simpleButtonPause = new SimpleButton() { Text = "Pause", Enabled = false };
            simpleButtonAbort = new SimpleButton() { Text = "Abort", Enabled = false };
            // The null-conditional Invoke makes a click without any subscriber do nothing.
            simpleButtonStart.Click += (s, e) => { ButtonOkPressedEventHandler?.Invoke(this); };
            simpleButtonPause.Click += (s, e) => { ButtonPausePressedEventHandler?.Invoke(this); };
            simpleButtonAbort.Click += (s, e) => { ButtonAbortPressedEventHandler?.Invoke(this); };
            // The button panel is added after the Fill label, so it docks at the bottom first and
            // the label fills the space that is left.
            FlowLayoutPanel thePanel = new FlowLayoutPanel() { Dock = DockStyle.Bottom, Height = 40 };
            thePanel.Controls.AddRange(new Control[] { simpleButtonStart, simpleButtonPause, simpleButtonAbort });
            Controls.Add(labelControlInfo);
            Controls.Add(thePanel);
        }

        /// <summary>
        /// These properties are write-only, so the page cannot be asked which buttons are enabled.
        /// </summary>
        public bool StartEnabled
        {
            set { simpleButtonStart.Enabled = value; }
        }

        public bool PauseEnabled
        {
            set { simpleButtonPause.Enabled = value; }
        }

        public bool AbortEnabled
        {
            set { simpleButtonAbort.Enabled = value; }
        }
    }
}
