/*
 * Runs a toolpath simulation behind a small wait dialog that has an abort button and a progress
 * bar. Init stores the settings, tool, position data and simulation control, and subscribes to the
 * control's update and end events. The form must then be shown, because OnCreateControl starts the
 * timer whose first tick does the real work. That tick optionally applies the rendering quality,
 * registers the positions as a new active toolpath, configures the tool, sets the start position
 * and plays to the end. Progress events drive the bar, and either the end event or Abort closes
 * the form.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using System.Resources;
using ISLib.Math;


using De.Selmerex.NorraRia.Dialog.Settings.Tools.Types;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Utility.CNC;

using De.Selmerex.Layout;

#endregion

namespace De.Selmerex.NorraRia.Dialog.Move
{
    /// <summary>
    /// toolpath start control dialog
    /// </summary>
    public class DlgSimStart : DevExpress.XtraEditors.XtraForm
    {
        #region constructor
        /// <summary>
        /// constructor
        /// </summary>
        public DlgSimStart(NorraRiaApp aParent)
        {
            //
            // necessary for supporting the windows form designer
            //
            InitializeComponent();

            // save parent
            myParent = aParent;
        }
        #endregion

        #region public functions
        /// <summary>
        /// initialise dialog
        /// </summary>
        public void Init(De.Selmerex.NorraRia.Settings.SimulationSettings aSimSettings, CNCSim.CNCSimControl aCNCSimControl, ToolProperty aToolProperty, 
                         System.Collections.Generic.List<byte[]> aPositions, bool aMaterialRedraw)
        {
            // save
            mySimSettings = aSimSettings;
            // Kept so the first timer tick can hand the same tool back to InitTool.
            myToolProperty = aToolProperty;

            // With a null control no events are hooked and the field stays unset, so the first
            // timer tick closes the dialog without simulating.
            if (aCNCSimControl != null)
            {
                myCNCSimControl = aCNCSimControl;
                // Both handlers touch this form's progress bar and close it, so the control passed
                // here must be the one the timer later starts.
                myCNCSimControl.SimulationUpdate += myCNCSimControl_SimulationUpdate;
                myCNCSimControl.SimulationEnded += myCNCSimControl_SimulationEnded;
            }
            
            // store data
            myPositions = aPositions;

            myMaterialRedraw = aMaterialRedraw;
            // While material is regenerated, the label is shown instead of the progress bar; the
            // first timer tick swaps them back once the toolpath is set up.
            if (myMaterialRedraw)
            {
                labelControlMaterial.Visible = true;
                progressBarControl.Visible = false;
            }
            else
            {
                labelControlMaterial.Visible = false;
                progressBarControl.Visible = true;
            }
        }
        /// <summary>
        /// init rendering quality depending on selected index
        /// </summary>
        /// <param name="aCNCSimControl"></param>
        /// <param name="aSelectedRenderingQuality"></param>
        public void InitRenderingQuality(CNCSim.CNCSimControl aCNCSimControl, int aSelectedRenderingQuality)
        {
            // material settings - performance
            aCNCSimControl.BeginMaterialSettingsChange();

            // determine cell size
            switch (aSelectedRenderingQuality)
            {
                // A higher index gives a smaller cell and finer material: index 0 uses 1 and index
                // 5 uses 0.08. An index outside 0 to 5 leaves the cell size unchanged, though
                // Begin and End are still called.
                case 0: aCNCSimControl.MaterialCellSize = 1f; break;
                case 1: aCNCSimControl.MaterialCellSize = 0.5f; break;
                case 2: aCNCSimControl.MaterialCellSize = 0.3f; break;
                case 3: aCNCSimControl.MaterialCellSize = 0.2f; break;
                case 4: aCNCSimControl.MaterialCellSize = 0.1f; break;
                case 5: aCNCSimControl.MaterialCellSize = 0.08f; break;
            }

            // Closes the change bracket opened above; the two calls stay paired even when no case
            // matched.
            aCNCSimControl.EndMaterialSettingsChange();
        }
        /// <summary>
        /// init tool and toolpath
        /// </summary>
        /// <param name="aCNCSimControl"></param>
        /// <param name="aSimSettings"></param>
        /// <param name="aToolProperty"></param>
        public void InitTool(CNCSim.CNCSimControl aCNCSimControl, 
                             De.Selmerex.NorraRia.Settings.SimulationSettings aSimSettings,
                             ToolProperty aToolProperty)
        {
            // init
            myToolProperty = aToolProperty;

            // A tool type other than these three leaves the control's previous tool type and radii
            // in place.
            switch ((ToolTyp)aToolProperty.Type)
            {
                case ToolTyp.EndMill:
                    aCNCSimControl.ToolType = typeof(CNCSim.Milling.Tools.FlatTool);
                    // The control takes a radius, so the diameter is halved: a diameter of 6 gives
                    // a radius of 3.
                    aCNCSimControl.ToolRadius = (float)aToolProperty.Diameter / 2;
                    break;
                case ToolTyp.BallNose:
                    aCNCSimControl.ToolType = typeof(CNCSim.Milling.Tools.SphereTool);
                    aCNCSimControl.ToolRadius = (float)aToolProperty.Diameter / 2;
                    break;
                case ToolTyp.Engrave:
                    aCNCSimControl.ToolType = typeof(CNCSim.Milling.Tools.ConeTool);
                    aCNCSimControl.ToolRadius = (float)aToolProperty.Diameter / 2;
                    aCNCSimControl.ToolRadius2 = (float)aToolProperty.FlatDiameter / 2;
                    aCNCSimControl.ToolRadius2 = (float)MathEx.Radian((float)aToolProperty.FlatDiameter / 2);
                    // The side angle goes through MathEx.Radian before it reaches the control.
                    aCNCSimControl.ToolAngle = (float)MathEx.Radian((float)aToolProperty.SideAngle);
                    break;
            }
        }
        #endregion

        #region event handler
        /// <summary>
        /// finish of simulation
        /// </summary>
        /// <param name="progressPercent"></param>
        private void myCNCSimControl_SimulationEnded(float progressPercent)
        {
            // The cast truncates, so 99.7 shows as 99; the form then closes itself when the
            // control reports the end.
            progressBarControl.EditValue = (int)progressPercent;

            this.Close();
        }
        /// <summary>
        /// update of simulation
        /// </summary>
        /// <param name="progressPercent"></param>
        private void myCNCSimControl_SimulationUpdate(float progressPercent)
        {
            // Raised repeatedly while the simulation runs; the same truncating cast applies.
            progressBarControl.EditValue = (int)progressPercent;
        }
        /// <summary>
        /// Abort button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonAbort_Click(object sender, System.EventArgs e)
        {
            // stop simulation
            if (myCNCSimControl != null)
            {
                // Without a control there is nothing to stop, and the form just closes.
                myCNCSimControl.StopSimulation();
            }

            // close
            this.Close();
        }
        /// <summary>
        /// timer tick event - update state and start toolpath
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Tick(object sender, System.EventArgs e)
        {
            // start toolpath
            if (myTimer == true)
            {
                // stop timer
                myTimer = false;
                // Clearing the flag and stopping the timer together ensure the setup below runs
                // only once, even if another tick was already queued.
                timer.Stop();

                // redraw material
                if (myMaterialRedraw == true)
                {
                    // Applies the quality index from the simulation settings only when material
                    // must be regenerated; otherwise the control keeps its current cell size.
                    InitRenderingQuality(myCNCSimControl, mySimSettings.RenderingQuality);
                }

                // check control and position data
                if (myCNCSimControl == null || myPositions == null)
                {
                    // With nothing to simulate, the form closes without adding a toolpath.
                    this.Close();

                    return;
                }

                // create toolpath
                var vToolPathData = new CNCSim.Drawing.Tools.ToolPathData
                {
                    Positions = myPositions
                };

                // put toolpath into path list and activate it
                int vIndex = myCNCSimControl.SetToolPathData(-1, vToolPathData);
                // The index returned for the new path makes it the active one, so playback uses
                // these positions.
                myCNCSimControl.ActiveToolPath = vIndex;

                // init tool with current settings
                this.InitTool(myCNCSimControl, mySimSettings, myToolProperty);

                // state
                labelControlMaterial.Visible = false;
                // Replaces the material label shown since Init with the progress bar for the
                // running simulation.
                progressBarControl.Visible = true;

                // start tool position
                myCNCSimControl.ToolPosition = new Vector3(0, 0, (float)myParent.Document.Settings.SMC.AxisZ.Length);
                // The current and start positions are both X 0, Y 0 with Z equal to the configured
                // Z axis length, and StartMode.FromCurrent begins from there.
                myCNCSimControl.StartToolPosition = new Vector3(0, 0, (float)myParent.Document.Settings.SMC.AxisZ.Length);

                // start simulation
                myCNCSimControl.StartSimulation(CNCSim.Milling.PlayMode.ToEnd, CNCSim.Milling.StartMode.FromCurrent);                
            }
        }
        /// <summary>
        /// is created
        /// </summary>
        protected override void OnCreateControl()
        {
            // start timer and call base function
            timer.Start();
            // Starting the timer here defers the setup until the form exists, so Init has to be
            // called before the dialog is shown.
            base.OnCreateControl();
        }
        #endregion

        #region dispose methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the designer container, which owns the timer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region designer controls
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private DevExpress.XtraEditors.LabelControl labelControlMaterial;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        /// <summary>
        /// No interval is set in InitializeComponent, so it ticks at the Timer default; only its
        /// first tick does any work.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        #endregion

        #region private members
        /// <summary>
        /// start toolpath only on first timer tick
        /// </summary>
        private bool myTimer = true;
        /// <summary>
        /// cnc sim control
        /// </summary>
        private CNCSim.CNCSimControl myCNCSimControl;
        /// <summary>
        /// Material must redraw because material dimension changed
        /// </summary>
        private bool myMaterialRedraw;
        /// <summary>
        /// toolpath positions
        /// </summary>
        private System.Collections.Generic.List<byte[]> myPositions;

        /// <summary>
        /// Simulation settings
        /// </summary>
        private De.Selmerex.NorraRia.Settings.SimulationSettings mySimSettings;
        /// <summary>
        /// current tool property
        /// </summary>
        private ToolProperty myToolProperty;

        /// <summary>
        /// parent
        /// </summary>
        private NorraRiaApp myParent;

        /// <summary>
        /// required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            labelControlMaterial = new DevExpress.XtraEditors.LabelControl();
            progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            timer = new System.Windows.Forms.Timer(components);
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)progressBarControl.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // simpleButtonAbort
            // 
            simpleButtonAbort.Location = new System.Drawing.Point(12, 74);
            simpleButtonAbort.Name = "simpleButtonAbort";
            simpleButtonAbort.Size = new System.Drawing.Size(559, 22);
            simpleButtonAbort.StyleController = layoutControl1;
            simpleButtonAbort.TabIndex = 1;
            simpleButtonAbort.Text = "Abort";
            simpleButtonAbort.Click += simpleButtonAbort_Click;
            // 
            // labelControlMaterial
            // 
            labelControlMaterial.Location = new System.Drawing.Point(12, 12);
            labelControlMaterial.Name = "labelControlMaterial";
            labelControlMaterial.Size = new System.Drawing.Size(93, 13);
            labelControlMaterial.StyleController = layoutControl1;
            labelControlMaterial.TabIndex = 2;
            labelControlMaterial.Text = "Generate Material...";
            // 
            // progressBarControl
            // 
            progressBarControl.Location = new System.Drawing.Point(12, 29);
            progressBarControl.Name = "progressBarControl";
            progressBarControl.Properties.ShowTitle = true;
            progressBarControl.Properties.Step = 1;
            progressBarControl.Size = new System.Drawing.Size(559, 16);
            progressBarControl.StyleController = layoutControl1;
            progressBarControl.TabIndex = 4;
            // 
            // timer
            // 
            timer.Tick += timer_Tick;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(simpleButtonAbort);
            layoutControl1.Controls.Add(progressBarControl);
            layoutControl1.Controls.Add(labelControlMaterial);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(583, 108);
            layoutControl1.TabIndex = 5;
            layoutControl1.Text = "layoutControl1";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, emptySpaceItem1 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(583, 108);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = labelControlMaterial;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(563, 17);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = progressBarControl;
            layoutControlItem2.Location = new System.Drawing.Point(0, 17);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(563, 20);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = simpleButtonAbort;
            layoutControlItem3.Location = new System.Drawing.Point(0, 62);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(563, 26);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 37);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(563, 25);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // DlgSimStart
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(583, 108);
            Controls.Add(layoutControl1);
            IconOptions.ShowIcon = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DlgSimStart";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Please wait...";
            TopMost = true;
            ((System.ComponentModel.ISupportInitialize)progressBarControl.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
