/*
 * Hosts the text editor control with a menu bar and a status bar, and routes menu clicks to that
 * control, to saving, to pause marks and to step-wise job runs through StartJob. The caret line
 * from the selection event is kept in a field that the pause commands use. Zoom flows both ways:
 * the track bar writes the editor's zoom, and the 40 ms timer reads it back when the editor
 * changes it by itself, then refreshes the run buttons. One StartJob object is shared by the run,
 * breakpoint, end and abort commands; the two jump commands replace it with a new one.
 */
using System;
using System.Windows.Input;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using De.Selmerex.NorraRia.Creator.Edit;
using De.Selmerex.Editor.View;
using De.Selmerex.NorraRia.Creator.Move;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.CNC.Parameter;


namespace De.Selmerex.NorraRia.Dialog.TxTEditor {
    public partial class TextEditor : XtraUserControl {

        /// <summary>
        /// Parent application; supplies the document, settings, job status and message boxes.
        /// </summary>
        private NorraRiaApp myParent;
        private string myTitle;
        /// <summary>
        /// Last caret display line from SyntaxEditor_ViewSelectionChanged; used as the target line
        /// of the set-pause command.
        /// </summary>
        private int myDisplayLinePos;
        private bool myIsSaving;
        /// <summary>
        /// Current job; null until a job is started here, and set back to null by abort.
        /// </summary>
        private StartJob myStartJob;
        /// <summary>
        /// Last zoom seen; timer_Tick compares the editor's zoom to it to find changes that did not
        /// come from the track bar.
        /// </summary>
        private double myLastZoom = 100d;
        /// <summary>
        /// Lock used by timer_Tick; SetIconsStatus takes the separate LockThis inside it.
        /// </summary>
        private object myLockThis = new object();
        private object LockThis = new object();

        /// <summary>
        /// InitializeComponent must run first, because the start caption saved next is the one the
        /// resources gave the button, and SetIconsStatus restores it after a job ends. InitSettings
        /// only sets the editor's zoom; the timer started last then copies it into the track bar
        /// and the percent caption.
        /// </summary>
        public TextEditor(NorraRiaApp aParent) {
            myParent = aParent;
            InitializeComponent();
            myJobStartCaptionSave = barButtonItemStartJobContinue.Caption;
            myTitle = Text;
            textControl.SyntaxEditor.ViewSelectionChanged += SyntaxEditor_ViewSelectionChanged;
            barEditItemZoom.Edit.EditValueChanging += Edit_EditValueChanging;
            textControl.SyntaxEditor.PreviewKeyDown += SyntaxEditorOnPreviewKeyDown;
            InitSettings();
            timer.Start();
        }

        /// <summary>
        /// Escape aborts a running job even while the menus are disabled.
        /// </summary>
        private void SyntaxEditorOnPreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs keyEventArgs)
        {
            if (keyEventArgs.Key == Key.Escape && myParent.Document.Connector.IsRun())
            {
                myParent.AbortJob();
            }
        }

        /// <summary>
        /// Also sets the document read-only; SetIconsStatus only re-enables the start button when
        /// the document is writable.
        /// </summary>
        public void EnableMenu(bool aEnabled) {
            barSubItemFile.Enabled = aEnabled;
            barSubItemEdit.Enabled = aEnabled;
            barSubItemSearch.Enabled = aEnabled;
            barSubItemHotizonatlSplit.Enabled = aEnabled;
            textControl.SyntaxEditor.Document.IsReadOnly = !aEnabled;
            barButtonItemStartJobContinue.Enabled = aEnabled;
        }

        /// <summary>
        /// Joins each R value's string form with "=" and its Value, with three spaces between
        /// entries. Example: two entries shown as R1 and R2 with values 5 and 7 give "R1=5   R2=7".
        /// An empty list hides the status item again.
        /// </summary>
        public void SetViewRMemory(RMemory aRMemory)
        {
            string myText = "";
            for (int i = 0; i < aRMemory.RValues.Count; i++)
            {
                myText += aRMemory.RValues[i];
                myText += "=" + aRMemory.RValues[i].Value;
                if (i < aRMemory.RValues.Count - 1)
                {
                    myText += "   ";
                }
            }

            if (myText.Length>0)
            {
                barStaticItemRValues.Caption = myText;
                barStaticItemRValues.Visibility = BarItemVisibility.Always;
            }
            else
            {
                barStaticItemRValues.Caption = "";
                barStaticItemRValues.Visibility = BarItemVisibility.Never;
            }
        }



        private void InitSettings() {
            textControl.SyntaxEditor.ZoomLevel = myParent.Document.Settings.TextEditor.ZoomLevel;
        }

        /// <summary>
        /// Appends the document path in brackets to the title saved at construction, or "[?]" when
        /// the path is empty.
        /// </summary>
        public void SetFileName() {
            string myFullPath = "";
            if (myParent.Document.FullPath.Length == 0)
            {
                myFullPath = " ["+"?"+"]";
            }
            else
            {
                myFullPath = " [" + myParent.Document.FullPath + "]";
            }
            Text = myTitle + myFullPath;
        }

        /// <summary>
        /// Stores the display line for the pause commands and shows line and character in the
        /// status bar.
        /// </summary>
        private void SyntaxEditor_ViewSelectionChanged(object sender, ActiproSoftware.Windows.Controls.SyntaxEditor.EditorViewSelectionEventArgs e) {
            myDisplayLinePos = e.CaretPosition.DisplayLine;
            barStaticItemLine.Caption = e.CaretPosition.DisplayLine.ToString();
            barStaticItemCharacter.Caption = e.CaretPosition.DisplayCharacter.ToString();
        }






        public TxtEditor.TextControl TextControl {
            get { return textControl; }
        }



        private void barButtonItemSave_ItemClick(object sender, ItemClickEventArgs e) {
            Save();
        }



        /// <summary>
        /// Nothing happens if the dialog is cancelled. After the dialog the document is loaded
        /// again from the chosen file name.
        /// </summary>
        private void SaveTextAs() {
            XtraSaveFileDialog mSaveFileDialog = new XtraSaveFileDialog();
            mSaveFileDialog.OverwritePrompt = true;
            mSaveFileDialog.Filter = "Din 66025 file (*.nc)|*.nc|Hpgl file(*.plt)|*.plt";
            if (mSaveFileDialog.ShowDialog() == DialogResult.OK) {
                try {
                    IsSaving = true;
                    textControl.Save(mSaveFileDialog.FileName);
                    SetFileName();
                    if (OnSavedEventHandler != null) {
                        OnSavedEventHandler();
                    }

                } catch (Exception exception) {
                    IsSaving = false;
                    myParent.ShowOK(exception.Message, MessageBoxIcon.Error);                    
                }

                // The pause index is read before Load and set again afterwards, then the CNC view
                // is redrawn; -1 means no pause.
                int myPauseIndex = myParent.Document.CncEditor.Edit.Radius.GetMillPolygonList().IsPause();
                myParent.Document.Load(mSaveFileDialog.FileName, true);
                if (myPauseIndex!=-1)
                {
                    myParent.Document.CncEditor.Edit.Radius.GetMillPolygonList().SetPause(myPauseIndex);
                    myParent.Document.CncEditor.View.Redraw();
                }
            }
        }


        /// <summary>
        /// Uses the file the control already has open; with no file name it falls back to the Save
        /// As dialog. OnSavedEventHandler fires only when saving raised no exception.
        /// </summary>
        public void Save() {
            if (textControl.OpenedFile.Length > 0) {
                try {
                    IsSaving = true;
                    textControl.Save();
                    if (OnSavedEventHandler!=null)
                    {
                        OnSavedEventHandler();
                    }

                } catch (Exception exception) {
                    IsSaving = false;
                    myParent.ShowOK(exception.Message, MessageBoxIcon.Error);                    
                }
            } else {
                SaveTextAs();
            }
        }

        /// <summary>
        /// Read-once flag: after a save sets it, the first read returns true and clears it, so a
        /// second read returns false.
        /// </summary>
        public bool IsSaving {
            get {
                if (myIsSaving) {
                    myIsSaving = false;
                    return true;
                }
                return myIsSaving;
            }
            protected set { myIsSaving = value; }
        }



        private void barButtonItemUndo_ItemClick(object sender, ItemClickEventArgs e) {
            textControl.Undo();
        }

        private void barButtonItemRedo_ItemClick(object sender, ItemClickEventArgs e) {
            textControl.Redo();
        }

        private void barButtonItemCut_ItemClick(object sender, ItemClickEventArgs e) {
            textControl.Cut();
        }

        private void barButtonItemCopy_ItemClick(object sender, ItemClickEventArgs e) {
            textControl.Copy();
        }

        private void barButtonItemInsert_ItemClick(object sender, ItemClickEventArgs e) {
            textControl.Insert();
        }

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e) {
            textControl.Del();
        }

        private void barButtonItemPrint_ItemClick(object sender, ItemClickEventArgs e) {
            textControl.Print();
        }




        /// <summary>
        /// The track bar works in percent (50 to 300, steps of 25); the editor uses a factor.
        /// Example: 150 gives 1.5, caption "150%", and 1.5 is stored in the settings.
        /// </summary>
        private void Edit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) {
            if (e != null) {
                myLastZoom = ((int)e.NewValue / 100.0);
                textControl.SyntaxEditor.ZoomLevel = myLastZoom;
                barStaticItemScalPercent.Caption = ((int)(myLastZoom * 100.0)).ToString() + "%";
                myParent.Document.Settings.TextEditor.ZoomLevel = textControl.SyntaxEditor.ZoomLevel;
            }
        }

        public delegate void SavedEventHandler(); //Delegat

        public event SavedEventHandler OnSavedEventHandler; //Event



        /// <summary>
        /// When the editor's zoom differs from myLastZoom, the new value is copied back into the
        /// track bar, the caption and the settings. The button states are refreshed on every tick.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e) {
            lock (myLockThis) {
                if (textControl.SyntaxEditor.ZoomLevel != myLastZoom) {
                    myLastZoom = textControl.SyntaxEditor.ZoomLevel;
                    barStaticItemScalPercent.Caption = ((int)(myLastZoom * 100.0)).ToString() + "%";
                    barEditItemZoom.EditValue = (int)(myLastZoom * 100.0);
                    myParent.Document.Settings.TextEditor.ZoomLevel = textControl.SyntaxEditor.ZoomLevel;
                }
                SetIconsStatus();
            }
        }



        private void barButtonItemGoToLine_ItemClick(object sender, ItemClickEventArgs e) {
            DlgGoToLineForm form = new DlgGoToLineForm(textControl,myParent);
            form.ShowDialog(this);
        }

        private void barButtonItemFindReplace_ItemClick(object sender, ItemClickEventArgs e) {
            FindReplaceForm form = new FindReplaceForm(myParent, textControl);
            form.ShowDialog(this);
        }



        private void barButtonItemSaveAs_ItemClick(object sender, ItemClickEventArgs e) {
            SaveTextAs();
        }

        private void barCheckItemHorizontalSplit_CheckedChanged(object sender, ItemClickEventArgs e) {
            textControl.SyntaxEditor.HasHorizontalSplit = barCheckItemHorizontalSplit.Checked;
        }


        /// <summary>
        /// Pause.SetPause gets the display line as is; the indicator gets it minus one, and only
        /// for the two exact file type strings tested.
        /// </summary>
        private void barButtonItemSetPause_ItemClick(object sender, ItemClickEventArgs e) {
            Pause.SetPause(myParent, myDisplayLinePos);
            if (myParent.Document.FileType == "*.nc;*.ncp" || myParent.Document.FileType == "*.plt") {
                textControl.SetIndicatorPause(myDisplayLinePos - 1);
            }
        }


        /// <summary>
        /// Only acts when the document's pause is set to execute; it clears the pause, its
        /// indicator and redraws the view.
        /// </summary>
        private void barButtonItemDelPause_ItemClick(object sender, ItemClickEventArgs e) {
            if (myParent.Document.Pause.Execute) {
                myParent.Document.DelPause();
                textControl.ClearIndicatorPause();
                myParent.Document.CncEditor.View.Redraw();
            }
        }



        /// <summary>
        /// Looks up the pause index among the CNC vectors and jumps to the line given by
        /// Polygon.GetID of that vector at index 0.
        /// </summary>
        private void barButtonItem1GoToPause_ItemClick(object sender, ItemClickEventArgs e) {
            int myPauseIndex = myParent.Document.CncEditor.GetVectors().IsPause();
            if (myPauseIndex != -1) {
                textControl.GotoLine(Polygon.GetID(myParent.Document.CncEditor.GetVectors().List[myPauseIndex], 0));
            }
        }




        private string myJobStartCaptionSave = "";

        /// <summary>
        /// A new job starts only when none exists or the last one is finalized, the connector
        /// status is OK and the user confirms. SetM00ForAllCommands is 0 here. A paused job
        /// continues; a job that runs without pause is left alone.
        /// </summary>
        private void barButtonItemStartJobContinue_ItemClick(object sender, ItemClickEventArgs e) {
            if (myStartJob == null || myParent.IsJobFinalized) {
                if (!myParent.IsConnectorStatusOK()) {//Machine not ready  
                    return;
                }                
                if (myParent.ShowYesNo("norraRia_261", 261, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, false)) {
                    myStartJob = new StartJob(myParent);
                    myStartJob.SetM00ForAllCommands = 0;
                    myStartJob.Execute();
                }
            } else if (myStartJob.IsPause()) {
                myStartJob.Continue();
            }
            SetIconsStatus();
        }

        /// <summary>
        /// Clearing myStartJob makes the next start click create a new job.
        /// </summary>
        private void barButtonItemAbort_ItemClick(object sender, ItemClickEventArgs e) {
            if (myStartJob != null) {
                myStartJob.Finish();
                myStartJob = null;
            }
            textControl.ClearCurrentStatement();
        }

        /// <summary>
        /// While a job is active the run buttons follow its pause state, and the current step's ID
        /// marks the current statement. Once the job is finalized and the document is writable, the
        /// start caption is restored and only start and go-to-breakpoint may be enabled.
        /// </summary>
        private void SetIconsStatus() {
            lock (LockThis) {
                if (myStartJob != null && !myParent.IsJobFinalized) {
                    barButtonItemStartJobContinue.Enabled = myStartJob.IsPause();
                    barButtonItemStartJobContinue.Caption = myParent.Document.GetResourceString("norraRia_262");
                    barButtonItemAbort.Enabled = myStartJob.IsPause();
                    barButtonItemGoToEnd.Enabled = myStartJob.IsPause();
                    if (myStartJob.IsPause()) {
                        De.Selmerex.SMC5D.Move.Step myCs = myStartJob.CurrentStep();
                        if (myCs != null) {
                            barButtonItemGoToBreakpoint.Enabled = textControl.IsBreakpointFromLine(myCs.ID);
                            textControl.SetCurrentStatement(myCs.ID);
                        }
                    }
                    else {
                        barButtonItemGoToBreakpoint.Enabled = false;
                    }
                } else {
                    if (!textControl.SyntaxEditor.Document.IsReadOnly && myParent.IsJobFinalized) {
                        barButtonItemStartJobContinue.Enabled = true;
                        barButtonItemStartJobContinue.Caption = myJobStartCaptionSave;
                        barButtonItemAbort.Enabled = false;
                        barButtonItemGoToEnd.Enabled = false;
                        barButtonItemGoToBreakpoint.Enabled = textControl.IsBreakpointFromLine(0);
                    }
                }
            }
        }

        private void barButtonItemGoToBreakpoint_ItemClick(object sender, ItemClickEventArgs e) {
            if (myStartJob != null && myStartJob.IsPause()) {
                De.Selmerex.SMC5D.Move.Step myCs = myStartJob.CurrentStep();
                if (myCs != null) {
                    if (textControl.IsBreakpointFromLine(myCs.ID)) {
                        int myPauseLine = myCs.ID;
                        int myNextBreakpointLineCommand = textControl.NextBreakpointLine;
                        if (myStartJob != null) {
                            myStartJob.Finish();
                        }
                        Pause.SetPause(myParent, myPauseLine);
                        myStartJob = new StartJob(myParent);
                        myStartJob.SetM00ForAllCommands = myNextBreakpointLineCommand;
                        myStartJob.ExecuteFromPause();
                    }
                }
            } else {
                if (myStartJob == null) {
                    if (textControl.IsBreakpointFromLine(0)) {
                        myStartJob = new StartJob(myParent);
                        myStartJob.SetM00ForAllCommands = textControl.NextBreakpointLine;
                        myStartJob.Execute();
                    }
                }
            }
        }

        /// <summary>
        /// Same restart pattern as the breakpoint command, but the M00 value is -1. With no job at
        /// all, a new job starts from the beginning.
        /// </summary>
        private void barButtonItemGoToEnd_ItemClick(object sender, ItemClickEventArgs e) {
            if (myStartJob != null && myStartJob.IsPause()) {
                De.Selmerex.SMC5D.Move.Step myCs = myStartJob.CurrentStep();
                if (myCs != null) {
                    int myPauseLine = myCs.ID;
                    if (myStartJob != null) {
                        myStartJob.Finish();
                    }
                    Pause.SetPause(myParent, myPauseLine);
                    myStartJob = new StartJob(myParent);
                    myStartJob.SetM00ForAllCommands = -1;
                    myStartJob.ExecuteFromPause();
                }
            } else {
                if (myStartJob == null) {
                    myStartJob = new StartJob(myParent);
                    myStartJob.SetM00ForAllCommands = -1;
                    myStartJob.Execute();
                }
            }
        }

        /// <summary>
        /// The completion list is reloaded after the dialog closes, whatever the dialog result.
        /// </summary>
        private void barButtonItemSubRoutines_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (DlgSubRoutines myDlg = new DlgSubRoutines(myParent))
            {
                myDlg.ShowDialog(myParent);
            }
            myParent.LoadDIN66025Completion();
        }
    }
}
