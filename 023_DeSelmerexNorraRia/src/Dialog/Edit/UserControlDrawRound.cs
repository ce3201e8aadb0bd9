/*
 * Edits the rounded-corner settings and applies corner rounding to the drawing's vectors, for the
 * tool chosen in the combo box or for all tools. The constructor loads the settings into the
 * editors with UpdateTo, fills the combo box and starts a timer that rebuilds the combo box
 * whenever the editor's active tool list changes. On OK, UpdateFrom writes the editor values back
 * to the settings. RoundAllTools or RoundOneTool then replaces each affected tool's vectors with
 * the RoundCorner result, and the OK event is raised last.
 */
using System;
using System.Windows.Forms;
using De.Selmerex.PolygonRoute.Optimization;
using De.Selmerex.Utility;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.NorraRia.Dialog.Edit
{
    public partial class UserControlDrawRound : ExRadiusUserControl
    {
        public delegate void ButtonOkEventHandler(object source);
        /// <summary>
        /// Raised after OK, once the rounding has run, whether or not any vectors changed.
        /// </summary>
        public event ButtonOkEventHandler OnButtonOkEventHandler;
        public void SendEvent()
        {
            OnButtonOkEventHandler?.Invoke(this);
        }

        
        #region INIT

        public UserControlDrawRound(NorraRiaApp aParent) : base(true)
        {
            InitializeComponent();
            this.Parent = aParent;
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(spinEditD);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(spinEditAngle);
            labelControlName.AllowHtmlString = true;
            labelControlName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControlName.Appearance.Options.UseTextOptions = true;
            labelControlName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControlInfo.AllowHtmlString = true;
            labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControlInfo.Appearance.Options.UseTextOptions = true;
            labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            InitLayoutControl(layoutControl, Parent, "drawround");
            UpdateTo();
            InitActiveTools( comboBoxEditTools );

            // The timer starts only after the combo box has been filled, so the first tick
            // compares against a list that is already built.
            timer.Start();
            
            
            // Stops the timer on disposal, because each tick reads Parent.Document.
            this.Disposed += UserControlDrawRound_Disposed;
        }
        private void UserControlDrawRound_Disposed( object sender, EventArgs e)
        {
            DisposeLayoutControl();            
            timer.Stop();
        }

        #endregion

        #region TIMER
        /// <summary>
        /// Guards against overlapping ticks: a tick that arrives while a previous one is still
        /// running returns at once.
        /// </summary>
        private bool myIsTimerStatusTick = false;
        private object LockThis = new object();
        private void timer_Tick(object sender, EventArgs e)
        {
            lock (LockThis)
            {
                if (myIsTimerStatusTick == true)
                    return;
                myIsTimerStatusTick = true;
            }
            // Rebuilds the combo box only when the active tool list has changed, not on every
            // tick.
            if (IsActiveToolListChanged(Parent.Document.CncEditor.GetVectors().ActiveTools) == true)
            {
                InitActiveTools(comboBoxEditTools, Parent.Document.CncEditor.GetVectors().ActiveTools);
            }
            myIsTimerStatusTick = false;
        }

        #endregion

        #region UPDATE
        private void UpdateTo()
        {
            // SpinEdit works in decimal while the settings hold doubles, so each value is cast on
            // the way in.
            spinEditD.EditValue = (decimal)Parent.Document.Settings.RoundedCorner.D;
            spinEditAngle.EditValue = (decimal)Parent.Document.Settings.RoundedCorner.FromAngle;
            // Index 0 is "tool" and index 1 is "all tools"; the control starts at 0 and switches
            // only when AllTools is set.
            radioGroupTools.SelectedIndex = 0;
            if (Parent.Document.Settings.RoundedCorner.AllTools == true)
                radioGroupTools.SelectedIndex = 1;
        }

        private void UpdateFrom()
        {
            // EditValue holds a boxed decimal, so it must be unboxed as decimal before converting;
            // a direct (double) cast of the boxed value would throw InvalidCastException.
            Parent.Document.Settings.RoundedCorner.D = (double)(decimal)spinEditD.EditValue;
            if (radioGroupTools.SelectedIndex == 0)
                Parent.Document.Settings.RoundedCorner.AllTools = false;
            else
                Parent.Document.Settings.RoundedCorner.AllTools = true;
            Parent.Document.Settings.RoundedCorner.FromAngle = (double)(decimal)spinEditAngle.EditValue;
        }
        #endregion

        #region DATAHANDLING
        private void buttonApply_Click(object sender, EventArgs e)
        {
            // Settings are written first because both rounding methods read D, FromAngle and
            // AllTools from the settings, not from the editors.
            UpdateFrom();
            if (Parent.Document.Settings.RoundedCorner.AllTools == true)
                RoundAllTools();
            else
                RoundOneTool();
            SendEvent();
        }
                      
        private void RoundAllTools()
        {
            // An empty combo box means there are no active tools, so nothing is rounded.
            if (comboBoxEditTools.Properties.Items.Count == 0)
                return;

            RoundCorner roundCorner = new RoundCorner();
            for (int i = 0; i < Tools.Count; i++)
            {
                // The undo state is saved once, before the first tool, so a single undo restores
                // every tool. It is saved even if no tool ends up being rounded.
                if (i == 0)
                    Parent.Document.CncEditor.Edit.Undo.Save();
                int t = new ToolProperty(Tools[i]).T;
                roundCorner.Create(Parent.Document.CncEditor.GetVectors().List,
                    Parent.Document.CncEditor.GetVectors().Tools.GetTool(t),
                    Parent.Document.CncEditor.Calculation.GetNumberFromMMToFile(Parent.Document.CncEditor.Settings.Unit, 1.0, Parent.Document.Settings.RoundedCorner.D),
                    Parent.Document.Settings.RoundedCorner.FromAngle);

                // Only a non-empty result replaces the tool's vectors; an empty result leaves that
                // tool untouched.
                if (roundCorner.List.Count > 0)
                {
                    Parent.Document.CncEditor.Edit.Del.DelToolOfVectors(t);
                    Parent.Document.CncEditor.GetVectors().List.AddRange(roundCorner.List);
                }                
            }
            
            // Bounds, active tool numbers and the view are updated once, after all tools have been
            // processed.
            Parent.Document.CncEditor.GetVectors().UpdateMinMax();            
            Parent.Document.CncEditor.GetVectors().UpdateActiveToolNumbers();
            Parent.Document.CncEditor.View.Redraw();           
            
        }

        private void RoundOneTool()
        {
            if (comboBoxEditTools.SelectedIndex == -1)
                return;
            RoundCorner roundCorner = new RoundCorner();
            // Indexes Tools with the combo box's index, so Tools and the combo items must stay in
            // the same order.
            int t = new ToolProperty(Tools[comboBoxEditTools.SelectedIndex]).T;
            roundCorner.Create(Parent.Document.CncEditor.GetVectors().List,Parent.Document.CncEditor.GetVectors().Tools.GetTool(t),
                Parent.Document.CncEditor.Calculation.GetNumberFromMMToFile(Parent.Document.CncEditor.Settings.Unit,1.0,Parent.Document.Settings.RoundedCorner.D),
                Parent.Document.Settings.RoundedCorner.FromAngle);

            if (roundCorner.List.Count > 0)
            {
                // The undo state is saved only when there is a result, and before deletion, so
                // undo brings back the original vectors.
                Parent.Document.CncEditor.Edit.Undo.Save();
                Parent.Document.CncEditor.Edit.Del.DelToolOfVectors(t);
                Parent.Document.CncEditor.GetVectors().List.AddRange(roundCorner.List);
                Parent.Document.CncEditor.GetVectors().UpdateMinMax();                
                Parent.Document.CncEditor.GetVectors().UpdateActiveToolNumbers();
                Parent.Document.CncEditor.View.Redraw();                
            }
        }

        #endregion


        #region EVENTS
        private void radioGroupTools_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo box is used only in single-tool mode; all-tools mode ignores it, so it is
            // disabled there.
            if (radioGroupTools.SelectedIndex == 0)
            {
                comboBoxEditTools.Enabled = true;
            }
            else
            {
                comboBoxEditTools.Enabled = false;
            }
        }

        #endregion
    }
}
