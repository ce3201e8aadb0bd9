/*
 * Starts one machine axis job at a time, either a move on X, Y or Z until a switch input or a
 * tool-depth measurement, through an Axis built on the parent document's connector. Each start
 * method runs only while Status is None, sets Run, creates a fresh Axis, starts it and registers
 * this object with the document's RunTime. Check then takes over the axis status once it leaves
 * Run and refreshes coordinates, and Abort passes the stop on to the axis.
 */
using De.Selmerex.SMC5D.Move;
using De.Selmerex.NorraRia.SMC5D;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.Macro
{
    /// <summary>
    /// Beschreibt eine Bewegung bis zum Schalter
    /// </summary>
    public class AxisMove : I_Runtime
    {
        /// <summary>
        /// Source of the Document, which supplies the connector, settings, RunTime and coordinate
        /// admin.
        /// </summary>
        private NorraRiaApp myParent = null;

        /// <summary>
        /// Current axis job; null before the first start, so Abort and Check do nothing until then.
        /// </summary>
        private Axis myAxisMove = null;

        /// <summary>
        /// Gate for all start methods: only None lets a new job begin.
        /// </summary>
        private SMCStatus mySMCStatus = SMCStatus.None;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="aParent">Eltern-Objekt</param>
        public AxisMove(NorraRiaApp aParent)
        {
            myParent = aParent;
        }

        public void MeasureToolZ()
        {
            // A call while Status is not None is ignored without notice.
            if (Status == SMCStatus.None)
            {
                // Status becomes Run before the axis starts, so a repeated call during the job
                // fails the guard above.
                Status = SMCStatus.Run;
                myAxisMove = new Axis(myParent.Document.Connector);
                // The measuring depth limit comes from the MinZ value of the auto tool-change
                // settings.
                myAxisMove.RunMeasureToolZDepth(myParent.Document.Settings.SMC.AutoToolChangeSettings.MinZ);
                myParent.Document.RunTime.Set(this);
            }
        }

        public void MoveYToSwitch(int aInput, bool aDirection, bool aInvert, float aSpeed)
        {
            if (Status == SMCStatus.None)
            {
                Status = SMCStatus.Run;
                myAxisMove = new Axis(myParent.Document.Connector);
                // The switch number is converted by InputConverter; direction, invert flag and
                // speed go to the axis unchanged.
                myAxisMove.Run(MoveAxis.Y, aDirection, InputConverter.GetInput(aInput), aInvert, aSpeed);
                myParent.Document.RunTime.Set(this);
            }
        }
        public void MoveXToSwitch(int aInput, bool aDirection, bool aInvert, float aSpeed)
        {
            if (Status == SMCStatus.None)
            {
                Status = SMCStatus.Run;
                myAxisMove = new Axis(myParent.Document.Connector);
                myAxisMove.Run(MoveAxis.X, aDirection, InputConverter.GetInput(aInput), aInvert, aSpeed);
                myParent.Document.RunTime.Set(this);
            }
        }
        public void MoveZToSwitch(int aInput, bool aDirection, bool aInvert, float aSpeed)
        {
            if (Status == SMCStatus.None)
            {
                Status = SMCStatus.Run;
                myAxisMove = new Axis(myParent.Document.Connector);
                myAxisMove.Run(MoveAxis.Z, aDirection, InputConverter.GetInput(aInput), aInvert, aSpeed);
                myParent.Document.RunTime.Set(this);
            }
        }

        public void MeasureToolA()
        {
            if (Status == SMCStatus.None)
            {
                Status = SMCStatus.Run;
                myAxisMove = new Axis(myParent.Document.Connector);
                myAxisMove.RunMeasureToolADepth();
                myParent.Document.RunTime.Set(this);
            }
        }
        public void MeasureToolB()
        {
            if (Status == SMCStatus.None)
            {
                Status = SMCStatus.Run;
                myAxisMove = new Axis(myParent.Document.Connector);
                myAxisMove.RunMeasureToolBDepth();
                myParent.Document.RunTime.Set(this);
            }
        }

        #region I_Runtime Member

        public SMCStatus Status
        {
            get
            {
                return mySMCStatus;
            }
            // Protected setter: callers outside the class can only read the status.
            protected set
            {
                mySMCStatus = value;
            }
        }

        public string RunName
        {
            // The same name is reported for every job kind, tool measuring included.
            get { return "Move To switch"; }
        }

        public bool LockDialog
        {
            get { return true; }
        }

        public void Abort()
        {
            if (myAxisMove != null)
            {
                myAxisMove.Abort();
                // Status is copied from the axis after the abort, so it shows whatever state the
                // axis then reports.
                Status = myAxisMove.Status;
            }
        }

        public void Check()
        {
            // While the axis still reports Run nothing happens; once it reports any other state,
            // that state is taken over.
            if (myAxisMove != null && myAxisMove.Status != SMCStatus.Run)
            {
                Status = myAxisMove.Status;
                myParent.Document.CoordinateAdmin.UpdateCoordinates();
            }
        }

        /// <summary>
        /// Pause has no effect, so a running job keeps going.
        /// </summary>
        public void Pause()
        {
        }

        #endregion
    }
}
