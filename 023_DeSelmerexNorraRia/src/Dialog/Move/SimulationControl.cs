using System;
using System.Windows.Forms;
using De.Selmerex.NorraRia.SMC5D.Mill;

namespace De.Selmerex.NorraRia.Dialog.Move
{
    /// <summary>
    /// The simulation panel of the main window: starts the step simulation (SimExe) of the drawing
    /// with all its tools, pauses and continues it, and stops it; its speed (0 - 5) is the setting
    /// Simulation.Speed and the StepSize of a running simulation.
    /// </summary>
    public class SimulationControl : DevExpress.XtraEditors.XtraUserControl
    {
        private NorraRiaApp myParent;
        private SimExe mySimExe;
        private readonly DevExpress.XtraEditors.SimpleButton myStart = new DevExpress.XtraEditors.SimpleButton { Text = "Start", Dock = DockStyle.Left };
        private readonly DevExpress.XtraEditors.SimpleButton myPause = new DevExpress.XtraEditors.SimpleButton { Text = "Pause", Dock = DockStyle.Left };
        private readonly DevExpress.XtraEditors.SimpleButton myStop = new DevExpress.XtraEditors.SimpleButton { Text = "Stop", Dock = DockStyle.Left };
        private readonly DevExpress.XtraEditors.LabelControl mySpeedLabel = new DevExpress.XtraEditors.LabelControl { Text = "Speed", Dock = DockStyle.Left };
        private readonly DevExpress.XtraEditors.TrackBarControl mySpeed = new DevExpress.XtraEditors.TrackBarControl { Dock = DockStyle.Left, Width = 150 };

        public SimulationControl()
        {
            Dock = DockStyle.Top;
            mySpeed.Properties.Maximum = 5;
            Controls.Add(mySpeed);
            Controls.Add(mySpeedLabel);
            Controls.Add(myStop);
            Controls.Add(myPause);
            Controls.Add(myStart);
            myStart.Click += StartClick;
            myPause.Click += (s, e) => mySimExe?.Pause();
            myStop.Click += (s, e) => mySimExe?.Abort();
        }

        public void Init(NorraRiaApp aParent)
        {
            myParent = aParent;
            mySpeed.Value = myParent.Document.Settings.Simulation.Speed;
            mySpeed.EditValueChanged += SpeedChanged;
        }

        private void SpeedChanged(object sender, EventArgs e)
        {
            myParent.Document.Settings.Simulation.Speed = mySpeed.Value;
            if (mySimExe != null)
            {
                mySimExe.StepSize = mySpeed.Value;
            }
        }

        /// <summary>True while a simulation started here runs.</summary>
        public bool IsSimRun()
        {
            return mySimExe != null && myParent != null && myParent.Document.RunTime.IsRun() && mySimExe.Status == De.Selmerex.SMC5D.Basics.SMCStatus.Run;
        }

        private void StartClick(object sender, EventArgs e)
        {
            if (myParent == null || myParent.Document.RunTime.IsRun())
            {
                // A halted simulation goes on; a running job or simulation is left alone.
                if (mySimExe != null && mySimExe.IsJobHalt())
                {
                    mySimExe.Continue(myParent.Document.Settings.Simulation.Speed);
                }
                return;
            }
            Group myGroup = new Group(Group.GroupType.Vectors);
            mySimExe = new SimExe(myParent);
            mySimExe.Start(new TSequence(myParent).SetActiveTxx(myGroup), 0, myGroup);
        }
    }
}
