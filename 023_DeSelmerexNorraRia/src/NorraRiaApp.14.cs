/*
 * Connects the toolbar speed override, the embedded CNC simulation view and the dock panel check
 * items to the machine document and its settings. A speed edit stores the new percent and sends it
 * through a SpeedTact on the document connector, while SpeedChanger decides per job whether that
 * edit is offered at all. The 3D view's CNCSimControl is created or disposed by Init3DView
 * according to the dock panel's visibility. Update3dLines clears the control, builds tool path
 * data from the 2D or 3D vectors and feeds it in on the UI thread, keeping the built layers in
 * myLayers for a later Sim3D start. Bar check items and dock panels are kept in step in both
 * directions.
 */
using System;
using System.Collections.Generic;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraVerticalGrid.Views.Layout;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.Editor;
using De.Selmerex.SMC5D.Move;
using ISLib.Math;
using norraRia.easyMarker.Interop;
using norraRia.cncDroid.Interop;
using System.Windows.Forms;
using DevExpress.XtraWizard.Pages;
using De.Selmerex.Utility.CNC;
using De.Selmerex.NorraRia.Settings.Material;
using ISLib.Drawing.RenderSystem;
using CNCSim;
using CNCSim.Drawing;
using CNCSim.Drawing.Tools;
using De.Selmerex.NorraRia.Creator.Move;
using De.Selmerex.NorraRia.SMC5D;
using De.Selmerex.NorraRia.SMC5D.Mill;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.NorraRia.Dialog.Info.Center;
using De.Selmerex.SMC5D;
using De.Selmerex.Utility;
using ISLib.Drawing.OpenGL.RenderSystem;
using System.IO;
using De.Selmerex.NorraRia.View3d;
using DevExpress.XtraBars.Ribbon;
using Microsoft.Win32;

namespace De.Selmerex.NorraRia
{
    public partial class NorraRiaApp : ToolbarForm, I_Runtime, IeMMachine, InorraRiaStateProvider, norraRia.cncDroid.Interop.ICommunicationLogger, ISLib.Drawing.RenderSystem.ILogger
    {
        /// <summary>
        /// Runs while the speed edit is changing. Under the lock it stores the new percent in the
        /// settings, sends it to the machine through a SpeedTact and refreshes the caption and the
        /// zero-speed info. The (int) unboxing throws InvalidCastException if NewValue is not a
        /// boxed int.
        /// </summary>
        private void Edit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Serializes writing the percent with sending the tact, so two overlapping changes
            // cannot send one value while storing the other.
            lock(myTactLockObject)
            {
                if (e != null)
                {
                    myDocument.Settings.StartSpeed.Percent = (int)e.NewValue;
                    var tact = new SpeedTact(myDocument.Connector);
                    tact.Tact((uint)myDocument.Settings.StartSpeed.Percent);
                    barStaticItemTFormSpeed.Caption = myDocument.Settings.StartSpeed.Percent.ToString() + "%";
                    myInfoCenterChecker.SetZeroSpeedInfo();
                }
            }
        }

        /// <summary>
        /// Reports the stored settings percent, not the editor's value; the two agree after
        /// Edit_EditValueChanging has run.
        /// </summary>
        public int Speed => myDocument.Settings.StartSpeed.Percent;
        public void SetStartSpeed(StartSpeedSettings.SpeedAction aAction)
        {
            // The current edit value is unboxed as int and passed with the action to
            // StartSpeedSettings.SetSpeed, whose returned value becomes the new edit value.
            barEditItemTFormSpeed.EditValue =  myDocument.Settings.StartSpeed.SetSpeed((int) barEditItemTFormSpeed.EditValue, aAction);
        }
        /// <summary>
        /// Sets up the speed display for a job. A null job or an emulator connection leaves the
        /// toolbar as it is.
        /// </summary>
        public void SpeedChanger(Job aJob)
        {
            if (aJob == null) return;

            if (myDocument.Connector.IsEmulator()) return;

            // Jobs without speed tact support hide the editor and show the job's own speed as a
            // fixed caption with no image.
            if (!aJob.SpeedTactEnable)
            {
                barStaticItemTFormSpeed.ImageIndex = -1;
                barEditItemTFormSpeed.Visibility = BarItemVisibility.Never;
                barStaticItemTFormSpeed.Caption = aJob.GetSpeed().ToString() + "%";
                myInfoCenterChecker.SetZeroSpeedInfo();
                return;
            }

            // The caption carries image 79 of the bar's image collection while the handwheel
            // settings are on; -1 removes the image.
            if (myDocument.Settings.SMC.HandWheelSettings.On)
            {
                barStaticItemTFormSpeed.ImageIndex = 79;
            }
            else
            {
                barStaticItemTFormSpeed.ImageIndex = -1;
            }

            barEditItemTFormSpeed.Visibility = BarItemVisibility.Always;

            // With a null EditValue the caption becomes just "%".
            barStaticItemTFormSpeed.Caption = barEditItemTFormSpeed.EditValue?.ToString() + "%";
            myInfoCenterChecker.SetZeroSpeedInfo();
        }
        #region 3D View

        /// <summary>
        /// When the 3D dock panel is visible, this creates the simulation control on first use,
        /// initializes its renderer, applies area, material and saved display settings, and docks
        /// it into a new panel. When the panel is not visible, it disposes the control and releases
        /// its memory.
        /// </summary>
        public void Init3DView()
        {
            if (dockPanel3DView.Visibility == DockVisibility.Visible)
            {
                try
                {
                    if (myCNCSimControl == null)
                    {
                        myCNCSimControl = new CNCSimControl();
                        myCNCSimControl.Dock = DockStyle.Fill;

                        // Path index 0 gets its radius and subdivisions only when the control is
                        // first created.
                        myCNCSimControl.SetSelectedToolPathRadius(0, 1);
                        myCNCSimControl.SetSelectedToolPathSubdivisions(0, 20);
                    }

                    var rendererCreateArgs = new RenderSystemCreateArgs(myCNCSimControl, myCNCSimControl);

                    // This form is passed as the third argument; it implements the render system's
                    // ILogger through Log and LogLine below.
                    myCNCSimControl.Initialize(typeof(RenderSystem), rendererCreateArgs, this);
                    myCNCSimControl.PathSelected += CNCSimControl_PathSelected;
                    myCNCSimControl.SetBumpMapCellSize(4);

                    myCNCSimControl.Dock = DockStyle.Fill;
                    myCNCSimControl.DontUpdatePathLength = 0.5f;
                    myCNCSimControl.SetToolPathVisibility(0, ToolPathVisibility.Whole);

                    // Machine limits and area transparency are applied first, then material
                    // position and size, before the control is placed in the panel.
                    SetAreaPiece();
                    SetMaterial();
                    SetPositionAndSizeAutmatycally();

                    var panel = new PanelControl();
                    panel.Dock = DockStyle.Fill;
                    panel.Controls.Add(myCNCSimControl);
                    panelControl3DView.Controls.Add(panel);

                    // Restores the check states from the saved simulation settings. The handlers
                    // called next ignore their arguments, so null/null applies those states to the
                    // control.
                    barCheckItemTFormShowMaterial.Checked = myDocument.Settings.Simulation.ShowMaterial;
                    barCheckItemTFormSchowVectors.Checked = myDocument.Settings.Simulation.ToolPathVisibility;
                    barCheckItemTFormShowMaterialGrid.Checked = myDocument.Settings.Simulation.ShowMaterialGrid;

                    barCheckItemShowMaterial_CheckedChanged(null, null);
                    barCheckItemSchowVectors_CheckedChanged(null, null);
                    barCheckItemShowMaterialGrid_CheckedChanged(null, null);

                    dockPanel3DView.Text = this.Document.GetResourceString("norraRia_116");

                    dockPanel3DView.Enabled = true;

                    // When the panel is later hidden, this handler clears the tool paths through
                    // Reset3DView.
                    dockPanel3DView.VisibilityChanged += DockPanel3DViewOnVisibilityChanged;
                }
                catch (Exception e)
                {
                    // Any failure during setup marks OpenGL as failed in the View3D settings and
                    // shows the message together with the inner exception text. myCNCSimControl
                    // stays assigned even if it was only partly initialized.
                    myDocument.Settings.View3D.OpenGLError = true;
                    ShowOK("OpenGL Error: " + e.Message + "\nInnerException: " + e.InnerException?.ToString(), MessageBoxIcon.Hand);
                }
            }
            else
            {
                // Hidden branch: removes the control from its container before disposing it, nulls
                // the field so the next visible call builds a fresh one, and forces a collection
                // to free its memory.
                dockPanel3DView.Text = this.Document.GetResourceString("norraRia_118");
                if (myCNCSimControl != null)
                {
                    panelControl3DView.Controls.Clear();
                    myCNCSimControl.Dispose();
                    myCNCSimControl = null;
                    System.GC.Collect();
                }
            }
        }

        /// <summary>
        /// Only reacts to leaving the Visible state. Becoming visible again does not rebuild paths
        /// here.
        /// </summary>
        private void DockPanel3DViewOnVisibilityChanged(object sender, VisibilityChangedEventArgs visibilityChangedEventArgs)
        {
            if (dockPanel3DView.Visibility != DockVisibility.Visible)
            {
                Reset3DView();
            }
        }

        /// <summary>
        /// Adds every ToolPathData entry of every ToolPathDataEx as its own path in the control.
        /// Each path uses the id returned by SetToolPathData for its visibility mode and visible
        /// element. An empty list adds nothing.
        /// </summary>
        private void SetData(List<ToolPathDataEx> aToolPathData)
        {
            for (int j = 0; j < aToolPathData.Count; j++)
            {
                for (int i = 0; i < aToolPathData[j].ToolPathData.Count; i++)
                {
                    int newID = myCNCSimControl.SetToolPathData(-1, aToolPathData[j].ToolPathData    [i]);
                    // Whole shows the full path while the vector option is checked; otherwise
                    // ProcessedOnly is used.
                    if (myDocument.Settings.Simulation.ToolPathVisibility)
                    {
                        myCNCSimControl.SetToolPathVisibility(newID, ToolPathVisibility.Whole);
                    }
                    else
                    {
                        myCNCSimControl.SetToolPathVisibility(newID, ToolPathVisibility.ProcessedOnly);
                    }

                    myCNCSimControl.SetToolPathVisibleElement(newID, aToolPathData[j].ToolPathVisibleElement);
                }
            }
        }

        /// <summary>
        /// Rebuilds the tool paths shown in the 3D view. It returns false when the panel is hidden
        /// or no data could be built, and true once the data is loaded. The lock keeps two rebuilds
        /// from clearing and filling the control at the same time. A wait form is shown while the
        /// data is generated.
        /// </summary>
        public bool Update3dLines()
        {
            List<ToolPathDataEx> theRet;

            lock (LockUpdate3Dlines)
            {
                if (dockPanel3DView.Visibility != DockVisibility.Visible)
                {
                    return false;
                }

                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitFormGenerateData));

                theRet = Update3DDrawing();

                if (theRet == null)
                {
                    // The wait form must be closed on this early return as well, or it would stay
                    // open.
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                    return false;
                }

                if (InvokeRequired)
                {
                    // Invoke runs SetData on the UI thread and blocks until it finishes, so the
                    // wait form closes only after the paths are loaded.
                    Invoke(new System.Action(() => { SetData(theRet); }), null);
                }
                else
                {
                    SetData(theRet);
                }

                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
            return true;
        }

        /// <summary>
        /// Always clears the current paths first. It returns null if the control does not exist or
        /// the panel is not visible. Otherwise the dimension of the editor's vectors picks the 2D
        /// or the 3D builder, and that builder's Layers are kept for Sim3D.
        /// </summary>
        private List<ToolPathDataEx> Update3DDrawing()
        {
            Reset3DView();

            if (myCNCSimControl != null && dockPanel3DView.Visibility == DockVisibility.Visible)
            {
                if (myDocument.CncEditor.GetVectors().GetDimension() == Dimension.Level2D)
                {
                    // Sim2D
                    var data2d = new ToolPathData2D(this);
                    var list = data2d.CreateToolPathDataFrom2D();
                    myLayers = data2d.Layers;
                    return list;
                }
                else
                {
                    // Sim3D
                    var data3d = new ToolPathData3D(this);
                    var list = data3d.CreateToolPathDataFrom3D();
                    myLayers = data3d.Layers;
                    return list;
                }
            }
            return null;
        }

        /// <summary>
        /// Removes all tool paths from the control and empties myLayers, so a Sim3D started
        /// afterwards gets an empty layer list until Update3dLines runs again. Nothing happens
        /// without a control.
        /// </summary>
        public void Reset3DView()
        {
            if (myCNCSimControl != null)
            {
                myCNCSimControl.RemoveAllToolPathsDatas();
                if (myLayers != null)
                {
                    myLayers.Clear();
                }
                System.GC.Collect();
            }
        }

        /// <summary>
        /// Places the material block so that its top lies at the zero Z height, offset in X and Y
        /// by the material offset. Example: zero Z 10 and thickness 20 give a material Z position
        /// of -10, so the block spans -10 to 10.
        /// </summary>
        public void SetPositionAndSizeAutmatycally()
        {
            if (myCNCSimControl != null)
            {
                ZeroZ zeroZ = new ZeroZ(this.Document.CncEditor.Edit.Positions.GetZero().Z, this.Document.Settings.HeightSensor);
                var zeroPos = myCncEditor.Edit.Positions.GetZeroMaterial();
                zeroPos.X += myCncEditor.Settings.MaterialOffset.X;
                zeroPos.Y += myCncEditor.Settings.MaterialOffset.Y;

                var SizeZ = (float)myDocument.CncEditor.Settings.Material.Size.Z;
                // Thickness below 1 is raised to 1 for the position only; MaterialSizeZ below
                // still takes the unclamped value. A thickness of 0.5 puts the block at zero Z
                // minus 1 with a height of 0.5.
                if (SizeZ < 1)
                {
                    SizeZ = 1;
                }

                myCNCSimControl.MaterialPosition = new Vector3((float)zeroPos.X, (float)zeroPos.Y, (float)zeroZ.GetZeroZ() - SizeZ);

                // Keeps the previous sizes so a failed resize can be rolled back to a material the
                // control could build.
                var oldSizeX = myCNCSimControl.MaterialSizeX;
                var oldSizeY = myCNCSimControl.MaterialSizeY;
                var oldSizeZ = myCNCSimControl.MaterialSizeZ;

                // The size changes are bracketed by Begin/EndMaterialSettingsChange with a cell
                // size of 1, so the cell count grows with every dimension.
                try
                {
                    myCNCSimControl.BeginMaterialSettingsChange();
                    myCNCSimControl.MaterialCellSize = 1;
                    myCNCSimControl.MaterialSizeX = (float)myDocument.CncEditor.Settings.Material.Size.X;
                    myCNCSimControl.MaterialSizeY = (float)myDocument.CncEditor.Settings.Material.Size.Y;
                    myCNCSimControl.MaterialSizeZ = (float)myDocument.CncEditor.Settings.Material.Size.Z;
                    myCNCSimControl.EndMaterialSettingsChange();
                }
                catch (Exception e)
                {
                    // Any exception is reported as a memory problem. Memory is collected, the old
                    // sizes are restored and the user is pointed to the rendering quality setting.
                    // If the rollback also throws, that exception leaves this method.
                    System.GC.Collect();
                    myCNCSimControl.BeginMaterialSettingsChange();
                    myCNCSimControl.MaterialCellSize = 1;

                    myCNCSimControl.MaterialSizeX = oldSizeX;
                    myCNCSimControl.MaterialSizeY = oldSizeY;
                    myCNCSimControl.MaterialSizeZ = oldSizeZ;                    
                    myCNCSimControl.EndMaterialSettingsChange();
                    MessageBox.Show(String.Format("Not enough memory. {0} Please change \"rendering quality\" in menu Start Simulation", e.Message));
                }
            }
        }

        /// <summary>
        /// Sets the tool travel limits in the simulation to the configured X and Y axis lengths.
        /// </summary>
        public void SetAreaPiece()
        {
            if (myCNCSimControl != null)
            {
                myCNCSimControl.ToolMaxX = (float)myDocument.Settings.SMC.AxisX.Length;
                myCNCSimControl.ToolMaxY = (float)myDocument.Settings.SMC.AxisY.Length;
            }
        }


        /// <summary>
        /// Moves the simulated tool only when the position differs from the coordinate admin's last
        /// position, which skips redundant redraws. Calls from other threads use BeginInvoke, which
        /// queues the move without blocking the caller.
        /// </summary>
        public void Update3DPosition(PointD3D aPosition)
        {
            if (myCNCSimControl != null && dockPanel3DView.Visible)
            {
                if (myDocument.CoordinateAdmin.LastPosition.X != aPosition.X ||
                    myDocument.CoordinateAdmin.LastPosition.Y != aPosition.Y ||
                    myDocument.CoordinateAdmin.LastPosition.Z != aPosition.Z)
                {

                    if (InvokeRequired)
                    {
                        BeginInvoke(new System.Action(() =>
                        {
                            myCNCSimControl.ToolPosition = new Vector3((float)aPosition.X, (float)aPosition.Y, (float)aPosition.Z);
                        }), null);
                    }
                    else
                    {
                        myCNCSimControl.ToolPosition = new Vector3((float)aPosition.X, (float)aPosition.Y, (float)aPosition.Z);
                    }
                }
            }
        }

        public void Update3DViewAndPositions()
        {
            if (myCNCSimControl != null)
            {
                SetAreaPiece();
                SetMaterial();
            }
        }

        /// <summary>
        /// Area transparency is 0 when ViewAreaNo is false; otherwise it is ShadeArea / 10 + 0.1 in
        /// float division. ShadeArea 0 gives 0.1, 5 gives 0.6 and 9 gives 1.0.
        /// </summary>
        private void SetMaterial()
        {
            if (!myDocument.Settings.View3D.ViewAreaNo)
            {
                myCNCSimControl.MachineAreaTransparency = 0;
            }
            else
            {
                myCNCSimControl.MachineAreaTransparency = (float)(((float)(myDocument.Settings.View3D.ShadeArea) / 10) + 0.1);
            }
        }

        //This is for openGL
        public void Log(LogLevel level, string text)
        {
            // Writes render system messages to the console; the level is ignored.
            System.Console.WriteLine(text);
        }


        public void LogLine(LogLevel level, string text)
        {
            System.Console.WriteLine(text);
        }



        /// <summary>
        /// Recomputes the material position and size, which rebuilds the simulated block from the
        /// current settings.
        /// </summary>
        private void barButtonItemResetMaterial_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetPositionAndSizeAutmatycally();
        }

        /// <summary>
        /// Stores the check state in the settings and applies it to the control. Without a control
        /// neither changes, so the check item can differ from the saved setting.
        /// </summary>
        private void barCheckItemShowMaterial_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (myCNCSimControl != null)
            {
                myDocument.Settings.Simulation.ShowMaterial = barCheckItemTFormShowMaterial.Checked;
                myCNCSimControl.MaterialVisible = barCheckItemTFormShowMaterial.Checked;
            }
        }

        /// <summary>
        /// Same pattern as the material check: the grid state goes to settings and to the control's
        /// wireframe flag.
        /// </summary>
        private void barCheckItemShowMaterialGrid_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (myCNCSimControl != null)
            {
                myDocument.Settings.Simulation.ShowMaterialGrid = barCheckItemTFormShowMaterialGrid.Checked;
                myCNCSimControl.MaterialWireframe = barCheckItemTFormShowMaterialGrid.Checked;
            }
        }

        /// <summary>
        /// Only path index 0 is switched here; paths added by SetData get their visibility from the
        /// setting when they are added.
        /// </summary>
        private void barCheckItemSchowVectors_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (myCNCSimControl != null)
            {
                myDocument.Settings.Simulation.ToolPathVisibility = barCheckItemTFormSchowVectors.Checked;
                if (myDocument.Settings.Simulation.ToolPathVisibility)
                {
                    myCNCSimControl.SetToolPathVisibility(0, ToolPathVisibility.Whole);
                }
                else
                {
                    myCNCSimControl.SetToolPathVisibility(0, ToolPathVisibility.ProcessedOnly);
                }
            }
        }

        /// <summary>
        /// Views the simulation in the XY plane; ignored without a control.
        /// </summary>
        private void barButtonItemShowXYin3D_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (myCNCSimControl != null)
            {
                myCNCSimControl.SetViewPlane(ViewPlane.XY);
            }
        }

        private void barButtonItemShowXZin3D_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (myCNCSimControl != null)
            {
                myCNCSimControl.SetViewPlane(ViewPlane.XZ);
            }
        }

        private void barButtonItemShowYZin3D_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (myCNCSimControl != null)
            {
                myCNCSimControl.SetViewPlane(ViewPlane.YZ);
            }
        }

        /// <summary>
        /// Rebuilds the 3D paths. Its false result, returned when the view is hidden or no data
        /// could be built, is ignored.
        /// </summary>
        private void barButtonItemRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            Update3dLines();
        }

        /// <summary>
        /// Starts the simulation using the layers from the last Update3dLines, then makes the
        /// material visible and saves that setting so the cut can be seen.
        /// </summary>
        private void barButtonItemSim3dStart_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (myCNCSimControl != null)
            {
                Sim3D sim3d = new Sim3D(this);
                sim3d.Create(myCNCSimControl, myLayers);
                if (!myDocument.Settings.Simulation.ShowMaterial)
                {
                    barCheckItemTFormShowMaterial.Checked = true;
                    barCheckItemShowMaterial_CheckedChanged(null, null);
                }
            }
        }
        #endregion 3D View


        #region Docu windows


        /// <summary>
        /// Syncs each bar check item from its dock panel. Any state other than Hidden, auto-hide
        /// included, counts as checked.
        /// </summary>
        private void WindowCheckUpdate()
        {
            if (dockPanelDrawing.Visibility == DockVisibility.Hidden)
            {
                barCheckItemDrawing.Checked = false;
            }
            else
            {
                barCheckItemDrawing.Checked = true;
            }

            if (dockPanelSimulation.Visibility == DockVisibility.Hidden)
            {
                barCheckItemTFormSimulation.Checked = false;
            }
            else
            {
                barCheckItemTFormSimulation.Checked = true;
            }
            if (dockPanelManualMove.Visibility == DockVisibility.Hidden)
            {
                barCheckItemTFormManualMove.Checked = false;
            }
            else
            {
                barCheckItemTFormManualMove.Checked = true;
            }

            if (dockPanelCamera.Visibility == DockVisibility.Hidden)
            {
                barCheckItemTFormCamera.Checked = false;
            }
            else
            {
                barCheckItemTFormCamera.Checked = true;
            }
            if (dockPanel2DView.Visibility == DockVisibility.Hidden)
            {
                barCheckItemTForm2DView.Checked = false;
            }
            else
            {
                barCheckItemTForm2DView.Checked = true;
            }
            if (dockPanel3DView.Visibility == DockVisibility.Hidden)
            {
                barCheckItemTForm3DView.Checked = false;
            }
            else
            {
                barCheckItemTForm3DView.Checked = true;
            }
            if (dockPanelTexteditor.Visibility == DockVisibility.Hidden)
            {
                barCheckItemTFormTextEditor.Checked = false;
            }
            else
            {
                barCheckItemTFormTextEditor.Checked = true;
            }

            if (dockAbsoluteCoordinates.Visibility == DockVisibility.Hidden)
            {
                barCheckItemTFormAbsCoordinates2.Checked = false;
            }
            else
            {
                barCheckItemTFormAbsCoordinates2.Checked = true;
            }
            if (dockPanelRelativeCoordinates.Visibility == DockVisibility.Hidden)
            {
                barCheckItemTFormRelCoordinaten2.Checked = false;
            }
            else
            {
                barCheckItemTFormRelCoordinaten2.Checked = true;
            }

            if (dockPanelSystemInfo.Visibility == DockVisibility.Hidden)
            {
                barCheckItemSystemInfo.Checked = false;
            }
            else
            {
                barCheckItemSystemInfo.Checked = true;
            }
        }

        /// <summary>
        /// Checking shows the panel only if it is Hidden, so an auto-hidden panel stays as it is.
        /// Unchecking always hides it.
        /// </summary>
        private void BarCheckItemManualMoveCheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItemTFormManualMove.Checked)
            {
                if (dockPanelManualMove.Visibility == DockVisibility.Hidden)
                {
                    dockPanelManualMove.Visibility = DockVisibility.Visible;
                }
            }
            else
            {
                dockPanelManualMove.Visibility = DockVisibility.Hidden;
            }
        }

        private void BarCheckItemTextEdit_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItemTFormTextEditor.Checked)
            {
                if (dockPanelTexteditor.Visibility == DockVisibility.Hidden)
                {
                    dockPanelTexteditor.Visibility = DockVisibility.Visible;
                }
            }
            else
            {
                dockPanelTexteditor.Visibility = DockVisibility.Hidden;
            }
        }

        private void BarCheckItem2DViewCheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItemTForm2DView.Checked)
            {
                if (dockPanel2DView.Visibility == DockVisibility.Hidden)
                {
                    dockPanel2DView.Visibility = DockVisibility.Visible;
                }
            }
            else
            {
                dockPanel2DView.Visibility = DockVisibility.Hidden;
            }
        }

        /// <summary>
        /// After changing visibility, Init3DView creates or disposes the simulation control to
        /// match, and Update3dLines rebuilds the paths; it returns false at once when the panel is
        /// hidden. Checking while the panel is already shown or auto-hidden does nothing.
        /// </summary>
        private void BarCheckItem3DViewCheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItemTForm3DView.Checked)
            {
                if (dockPanel3DView.Visibility == DockVisibility.Hidden)
                {
                    dockPanel3DView.Visibility = DockVisibility.Visible;
                    Init3DView();
                    Update3dLines();
                }
            }
            else
            {
                dockPanel3DView.Visibility = DockVisibility.Hidden;
                Init3DView();
                Update3dLines();
            }
        }

        /// <summary>
        /// Same show-if-Hidden and always-hide rule, applied to the camera panel.
        /// </summary>
        private void BarCheckItemCameraCheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItemTFormCamera.Checked)
            {
                if (dockPanelCamera.Visibility == DockVisibility.Hidden)
                {
                    dockPanelCamera.Visibility = DockVisibility.Visible;
                }
            }
            else
            {
                dockPanelCamera.Visibility = DockVisibility.Hidden;
            }
        }

        /// <summary>
        /// Same rule for the simulation panel; WindowCheckUpdate reflects the result back into the
        /// check items.
        /// </summary>
        private void barCheckItemSimulation_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItemTFormSimulation.Checked)
            {
                if (dockPanelSimulation.Visibility == DockVisibility.Hidden)
                {
                    dockPanelSimulation.Visibility = DockVisibility.Visible;
                }
            }
            else
            {
                dockPanelSimulation.Visibility = DockVisibility.Hidden;
            }
        }

        private void barCheckItemDrawing_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItemDrawing.Checked)
            {
                if (dockPanelDrawing.Visibility == DockVisibility.Hidden)
                {
                    dockPanelDrawing.Visibility = DockVisibility.Visible;
                }
            }
            else
            {
                dockPanelDrawing.Visibility = DockVisibility.Hidden;
            }
        }

        /// <summary>
        /// Same rule for the absolute coordinates panel.
        /// </summary>
        private void barCheckItemAbsCoordinates2_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItemTFormAbsCoordinates2.Checked)
            {
                if (dockAbsoluteCoordinates.Visibility == DockVisibility.Hidden)
                {
                    dockAbsoluteCoordinates.Visibility = DockVisibility.Visible;
                }
            }
            else
            {
                dockAbsoluteCoordinates.Visibility = DockVisibility.Hidden;
            }
        }

        /// <summary>
        /// Same rule for the relative coordinates panel.
        /// </summary>
        private void barCheckItemRelCoordinaten2_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItemTFormRelCoordinaten2.Checked)
            {
                if (dockPanelRelativeCoordinates.Visibility == DockVisibility.Hidden)
                {
                    dockPanelRelativeCoordinates.Visibility = DockVisibility.Visible;
                }
            }
            else
            {
                dockPanelRelativeCoordinates.Visibility = DockVisibility.Hidden;
            }
        }




        #endregion


    }
}
