/*
 * Runs a reference move through the embedded reference control and reports its outcome to the
 * caller. The constructor takes the A and B reference axes from the application settings,
 * initializes the control, subscribes to the reference's status events and sets up the layout
 * admin. The caller sets the start flags through ShowRefDialog. The move then starts either when
 * the form is first created or when OK is pressed. With a speed move, a Location first approaches
 * the reference point, and its Ready event starts the reference. On closing, the step errors are
 * written to the document's macro data once a reference was started, and Status gives the result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using De.Selmerex.SMC5D;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.NorraRia.Events;
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.NorraRia.Dialog.Move
{
    public partial class DlgPositionCheck : DevExpress.XtraEditors.XtraForm
    {
        #region Members
        /// <summary>
        /// Stays null unless Abort or the close handler assigns it; the Status getter maps null to
        /// Abort.
        /// </summary>
        private SMCStatus? myStatus = null;
        /// <summary>
        /// Read in OnCreateControl, so ShowRefDialog must set it before ShowDialog creates the
        /// form.
        /// </summary>
        private bool myStart = false;
        private De.Selmerex.NorraRia.SMC5D.Positions.Location myLocation;
        /// <summary>
        /// Only the three-argument ShowRefDialog assigns this, so the two-argument overload keeps
        /// the earlier value, false by default.
        /// </summary>
        private bool mySpeedMove = false;
        /// <summary>
        /// Passed to MoveToAdjacencyOfReferencePoint on both speed-move start paths.
        /// </summary>
        private bool myResetSwitchForSpeedReference = true;

        private NorraRiaApp myParent;
        private Reference myReference;
        #endregion

        protected override void OnClosed(EventArgs e)
        {
            // The admin is set to null after disposal, so it cannot be used after the form has
            // closed.
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;
            this.referenceControl.DisposeLayout();
            base.OnClosed(e);
        }

        void myReference_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            switch (e.Status)
            {
                case SMCStatus.Ready:
                    // Invoke runs SetCloseStatus on the form's own thread, because the buttons are
                    // changed from a reference status event.
                    this.Invoke((InvokeDelegate)SetCloseStatus);
                    break;
            }
        }

        private delegate void InvokeDelegate();

        private void SetCloseStatus()
        {
            // Once the reference is Ready, OK disappears and Cancel is the remaining button for
            // closing the dialog.
            this.buttonOK.Visible = false;
            this.buttonAbort.Visible = true;
        }

        /// <summary>
        /// Setzt Verhalten beim Aufruf einer relativen Bewegung zum Referenzpunkt
        /// </summary>
        public bool ResetSwitchForSpeedReference
        {
            set
            {
                myResetSwitchForSpeedReference = value;
            }
        }

        public DialogResult ShowRefDialog(IWin32Window owner, bool aStart, bool aSpeedMove)
        {
            this.myStart = aStart;
            mySpeedMove = aSpeedMove;
            return ShowDialog(owner);
        }

        /// <summary>
        /// Leaves mySpeedMove as it is, unlike the three-argument overload.
        /// </summary>
        public DialogResult ShowRefDialog(IWin32Window owner, bool aStart)
        {
            this.myStart = aStart;
            return ShowDialog(owner);
        }

        De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;
        
        public DlgPositionCheck(Reference aReference, 
                                NorraRiaApp aParent)
        {
            InitializeComponent();

            myReference = aReference;

            // RA and RB are assigned before referenceControl.Init, so Init already works with the
            // default reference axes from the settings.
            myReference.RA = aParent.Document.Settings.SMC5dSettings.ReferenceDefaultA.ReferenceAxis;
            myReference.RB = aParent.Document.Settings.SMC5dSettings.ReferenceDefaultB.ReferenceAxis;

            this.referenceControl.Init(myReference,
                                       aParent.Document.Settings.SMC5dSettings,
                                       true);

            // The handler only reacts to Ready; other statuses are ignored.
            myReference.OnSMCStatusEventHandler += new Reference.SMCStatusEventHandler(myReference_OnSMCStatusEventHandler);            

            myParent = aParent;

            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, myParent, "DlgPositionCheck");
            myLayoutControlAdmin.Init();

        }

        /// <summary>
        /// Auto-start happens only when the form's control is first created. OK is disabled before
        /// either path begins, so a second start cannot be triggered from the button.
        /// </summary>
        protected override void OnCreateControl()
        {
            if (myStart)
            {
                if (mySpeedMove)
                {
                    SetDialogToStart();
                    myLocation = new De.Selmerex.NorraRia.SMC5D.Positions.Location(myParent, false, false);
                    myLocation.OnStatusEventHandler += new De.Selmerex.NorraRia.SMC5D.Positions.Location.StatusEventHandler(myLocation_OnStatusEventHandler);
                    myLocation.MoveToAdjacencyOfReferencePoint(myResetSwitchForSpeedReference);
                }
                else
                {
                    SetDialogToStart();
                    Start();
                }
            }

            base.OnCreateControl();
        }        

        /// <summary>
        /// Set by Start before the reference begins, so OnClosing attempts the step-error copy even
        /// when the dialog closes mid-run.
        /// </summary>
        private bool myStartedRef = false;

        protected override void OnClosing(CancelEventArgs e)
        {
            // Closing by Escape, Cancel or the window frame all pass through here.
            if (myStartedRef)
            {
                SetStepErrorsToMacroData();
            }

            base.OnClosing(e);
        }

        private void SetStepErrorsToMacroData()
        {
            // Step errors are copied only when the reference move reached Ready; an aborted or
            // unfinished run leaves the stored macro data unchanged.
            if (myReference.Status == SMCStatus.Ready)
            {
                myParent.Document.MacroData.StepXErrors = this.referenceControl.StepXErrors;
                myParent.Document.MacroData.StepYErrors = this.referenceControl.StepYErrors;
                myParent.Document.MacroData.StepZErrors = this.referenceControl.StepZErrors;
                myParent.Document.MacroData.StepAErrors = this.referenceControl.StepAErrors;
                myParent.Document.MacroData.StepBErrors = this.referenceControl.StepBErrors;
            }
        }

        void myLocation_OnStatusEventHandler(object source, De.Selmerex.NorraRia.Events.StatusEventArgs e)
        {
            switch (e.Status)
            {
                case SMCStatus.Ready:
                    // With a speed move, the reference move starts only after the fast approach
                    // near the reference point has reported Ready.
                    Start();
                    break;
            }
        }

        private void Abort()
        {
            // While the reference move runs, only it is aborted and the status becomes Abort;
            // otherwise any approach move is stopped and the status is Abort as well.
            if ((myReference != null) && (myReference.Status == SMCStatus.Run))
            {
                myReference.Abort();
                myStatus = SMCStatus.Abort;
                return;
            }

            if (myLocation != null)
            {
                myLocation.Abort();
            }
            myStatus = SMCStatus.Abort;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Because KeyPreview is true, an Escape during Run first calls Abort here.
            // base.OnKeyDown then raises KeyDown, whose handler closes the form.
            if ((e.KeyCode == Keys.Escape) && (myReference.Status == SMCStatus.Run))
            {
                Abort();
            }
            base.OnKeyDown(e);
        }

        public SMCStatus Status
        {
            get
            {
                // Without an explicit close or abort, callers see Abort as the result
                // status.
                if (myStatus.HasValue)
                {
                    return myStatus.Value;
                }
                else
                {
                    return SMCStatus.Abort;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void buttonAbort_Click(object sender, EventArgs e)
        {
            // Abort runs before Close, so myStatus is already Abort when OnClosing copies any step
            // errors.
            this.Abort();
            this.Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Mirrors the auto-start path in OnCreateControl and is used when the dialog was
            // opened with aStart false.
            if (mySpeedMove)
            {
                SetDialogToStart();
                myLocation = new De.Selmerex.NorraRia.SMC5D.Positions.Location(myParent, false, false);
                myLocation.OnStatusEventHandler += new De.Selmerex.NorraRia.SMC5D.Positions.Location.StatusEventHandler(myLocation_OnStatusEventHandler);
                myLocation.MoveToAdjacencyOfReferencePoint(myResetSwitchForSpeedReference);
            }
            else
            {
                SetDialogToStart();
                Start();
            }
        }

        private void SetDialogToStart()
        {
            buttonOK.Enabled = false;
        }

        private void Start()
        {
            // Runs before StartReference, so the application's tact update is already in place
            // when the reference move begins.
            this.myParent.UpdateTact(100, true);
            this.myStartedRef = true;

            this.referenceControl.StartReference();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Takes the reference's current status as the dialog result, so Status reports Ready,
            // Run or Abort as the reference had it at closing.
            this.myStatus = this.myReference.Status;
            this.Close();
        }

        private void DlgPositionCheck_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape always closes the dialog. Only a running reference is aborted first, in
            // OnKeyDown.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
