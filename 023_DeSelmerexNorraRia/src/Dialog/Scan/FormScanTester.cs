/*
 * Test dialog for three scan elements: a distance move, an edge scan and a chasm scan. Each Start
 * click builds a new element from the form's current inputs, subscribes to its status event and
 * starts it with a single ScanEdgeData object that all three share. Status events are posted to
 * the form's UI thread with BeginInvoke, and each one updates the status label of its own section.
 * Each Start click overwrites the stored element, so Pause acts only on the element started last
 * in that section.
 */
using De.Selmerex.SMC5D.Basics;
using System;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Scan
{
    public partial class FormScanTester : Form
    {
        private NorraRiaApp myParent;

        private SMC5D.Scan.Edge.Element.Distance myDistance;
        private SMC5D.Scan.Edge.Element.ScanEdge myScanEdge;
        private SMC5D.Scan.Edge.Element.Chasm myChasm;
        /// <summary>
        /// The same instance is passed to every Start call, so all three elements work on one
        /// shared ScanEdgeData for the form's lifetime.
        /// </summary>
        private SMC5D.Scan.Edge.Process.ScanEdgeData myScanEdgeData = new SMC5D.Scan.Edge.Process.ScanEdgeData();

        public FormScanTester(NorraRiaApp aParent)
        {
            InitializeComponent();

            myParent = aParent;
        }

        /// <summary>
        /// Reads the spin editor as a double. The designer limits it to -65000..65000 whole
        /// millimetres, because the n0 mask allows no decimals.
        /// </summary>
        public double Distance
        {
            get
            {
                return (double)spinEditDistance.Value;
            }
        }

        private void simpleButtonDistanceStart_Click(object sender, EventArgs e)
        {
            // GetDistance returns null when no axis is selected (SelectedIndex -1), so nothing is
            // subscribed or started and the status label stays unchanged.
            myDistance = GetDistance();
            if (myDistance != null)
            {
                myDistance.OnSMCStatusEventHandler += new SMCStatusEventHandler(myDistance_OnSMCStatusEventHandler);

                myDistance.Start(myScanEdgeData);

                labelControlStatus.Text = "Status: run";
            }
        }

        private void myDistance_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            // BeginInvoke queues the label update on the form's thread without blocking the thread
            // that raised the event.
            this.BeginInvoke(new MethodInvoker(() => { labelControlStatus.Text = "Status: " + e.Status.ToString(); }));
        }

        private SMC5D.Scan.Edge.Element.Distance GetDistance()
        {
            SMC5D.Scan.Edge.Element.Distance result = null;

            // The indices follow the designer's radio item order: XY, X, Y, Z. Every case passes
            // false as the last argument.
            switch (radioGroupAxis.SelectedIndex)
            {
                case 0:
                    result = new SMC5D.Scan.Edge.Element.Distance(myParent, Distance, MoveAxis.XY, false);
                    break;
                case 1:
                    result = new SMC5D.Scan.Edge.Element.Distance(myParent, Distance, MoveAxis.X, false);
                    break;
                case 2:
                    result = new SMC5D.Scan.Edge.Element.Distance(myParent, Distance, MoveAxis.Y, false);
                    break;
                case 3:
                    result = new SMC5D.Scan.Edge.Element.Distance(myParent, Distance, MoveAxis.Z, false);
                    break;
            }

            return result;
        }

        private void simpleButtonPause_Click(object sender, EventArgs e)
        {
            if (myDistance != null)
            {
                myDistance.Pause();
            }
        }

        private void simpleButtonStartScanEdge_Click(object sender, EventArgs e)
        {
            // Index 0 ("plus") gives true. "minus" or no selection leaves it false.
            bool direction = false;
            if(radioGroupScanEdgeDirection.SelectedIndex == 0)
            {
                direction = true;
            }

            // The probe pin and its inversion flag come from the document's MeasureZForZeroPoint
            // settings, not from this form.
            myScanEdge = new SMC5D.Scan.Edge.Element.ScanEdge(myParent, GetMoveAxis(), direction, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
            myScanEdge.OnSMCStatusEventHandler += new SMCStatusEventHandler(myScanEdge_OnSMCStatusEventHandler);

            myScanEdge.Start(myScanEdgeData);

            labelControlStatusScanEdge.Text = "Status: run";
        }

        private void simpleButtonPauseScanEdge_Click(object sender, EventArgs e)
        {
            if (myScanEdge != null)
            {
                myScanEdge.Pause();
            }
        }
        private void myScanEdge_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            this.BeginInvoke(new MethodInvoker(() => { labelControlStatusScanEdge.Text = "Status: " + e.Status.ToString(); }));
        }

        /// <summary>
        /// Only index 1 selects Y. Index 0 and no selection (-1) both fall back to X.
        /// </summary>
        private MoveAxis GetMoveAxis()
        {
            MoveAxis result = MoveAxis.X;

            if (radioGroupScanEdge.SelectedIndex == 1)
            {
                result = MoveAxis.Y;
            }

            return result;
        }

        /// <summary>
        /// Step between samples for the chasm scan, read from its own spin editor (designer default
        /// 10, same ±65000 range).
        /// </summary>
        public double DistanceInterval
        {
            get
            {
                return (double)spinEditChasmDistance.Value;
            }
        }

        public double ChasmDepth
        {
            get
            {
                return (double)spinEditChasmDepth.Value;
            }
        }

        private void simpleButtonStartChasm_Click(object sender, EventArgs e)
        {
            // The last argument is the Altitude from the document's CornerOutsideLeftDownSettings,
            // cast to double. The interval and depth come from the two chasm spin editors.
            myChasm = new SMC5D.Scan.Edge.Element.Chasm(myParent, GetChasmAxis(), DistanceInterval, ChasmDepth, (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Altitude);
            myChasm.OnSMCStatusEventHandler += new SMCStatusEventHandler(myChasm_OnSMCStatusEventHandler);

            myChasm.Start(myScanEdgeData);

            labelControlStatusChasm.Text = "Status: run";
        }

        private void myChasm_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            this.BeginInvoke(new MethodInvoker(() => { labelControlStatusChasm.Text = "Status: " + e.Status.ToString(); }));
        }

        private void simpleButtonPauseChasm_Click(object sender, EventArgs e)
        {
            if (myChasm != null)
            {
                myChasm.Pause();
            }
        }
        /// <summary>
        /// Same mapping as GetMoveAxis, but it reads the chasm radio group: index 1 gives Y,
        /// anything else gives X.
        /// </summary>
        private MoveAxis GetChasmAxis()
        {
            MoveAxis result = MoveAxis.X;

            if (radioGroupChasm.SelectedIndex == 1)
            {
                result = MoveAxis.Y;
            }

            return result;
        }

    }
}
