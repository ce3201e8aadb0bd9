/*
 * Shows the progress of a PolygonRoute.Correction.RadiusProgress object by polling it on a
 * WinForms timer. SetTask must hand the object in before the form's control is created, because
 * the timer starts then and every tick reads it. Each tick copies Count, Position and Text into
 * the bar and label. Once IsCompleted is set, the dialog closes itself, and closing it earlier
 * raises the Abort flag.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Info
{
    public class DlgProgressFreeSpace : XtraForm
    {
        private PolygonRoute.Correction.RadiusProgress myRadiusProgress;
        private Layout.LayoutControlAdmin myLayoutControlAdmin;
        private IContainer components;
        private LayoutControl layoutControl;
        private LayoutControlGroup Root;
        private SimpleButton simpleButtonAbort;
        private ProgressBarControl progressBarControl;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private Timer timer;
        private EmptySpaceItem emptySpaceItem1;
        private LabelControl labelControlInfo;
        private LayoutControlItem layoutControlItem3;

        /// <summary>
        /// The layout admin is fetched under this dialog's name and initialized after the designer
        /// controls exist.
        /// </summary>
        public DlgProgressFreeSpace(NorraRiaApp aParent)
        {
            InitializeComponent();

            Text = "norraRia";
            
            layoutControl.AllowCustomization = false;
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgProgressFreeSpace");
            myLayoutControlAdmin.Init();
        }

        /// <summary>
        /// The timer starts here rather than in the constructor, so SetTask can still be called
        /// between construction and showing.
        /// </summary>
        protected override void OnCreateControl()
        {
            timer.Start();

            base.OnCreateControl();
        }

        /// <summary>
        /// Abort is only raised when the task is unfinished, so the self-close after completion
        /// leaves it false.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // mark PolygonRoute.Correction.RadiusProgress as abort
            myRadiusProgress.Abort = !myRadiusProgress.IsCompleted;

            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;

            base.OnClosing(e);
        }

        public void SetTask(PolygonRoute.Correction.RadiusProgress aProgress)
        {
            myRadiusProgress = aProgress;
        }

        /// <summary>
        /// If this is called off the UI thread, it re-invokes itself on the UI thread and returns,
        /// so the controls are only touched on the thread that owns them.
        /// </summary>
        private void UpdateProgress()
        {
            if (InvokeRequired)
            {
                Invoke((Action)UpdateProgress);
                return;
            }

            // Maximum is set before Position so a new position above the old maximum is not
            // clamped.
            progressBarControl.Properties.Maximum = myRadiusProgress.Count;
            progressBarControl.Position = myRadiusProgress.Position;

            labelControlInfo.Text = myRadiusProgress.Text;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            UpdateProgress();

            if (myRadiusProgress.IsCompleted)
            {
                timer.Stop();
                // Close is posted rather than called directly, so the form closes after this tick
                // handler has returned.
                BeginInvoke((Action)(() => { Close(); }) );
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            layoutControl = new LayoutControl();
            simpleButtonAbort = new SimpleButton();
            progressBarControl = new ProgressBarControl();
            Root = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            timer = new Timer(components);
            emptySpaceItem1 = new EmptySpaceItem();
            labelControlInfo = new LabelControl();
            layoutControlItem3 = new LayoutControlItem();
            ((ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((ISupportInitialize)progressBarControl.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            SuspendLayout();
            // 
            // layoutControl
            // 
            layoutControl.AllowCustomization = false;
            layoutControl.Controls.Add(labelControlInfo);
            layoutControl.Controls.Add(simpleButtonAbort);
            layoutControl.Controls.Add(progressBarControl);
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Location = new Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.Root = Root;
            layoutControl.Size = new Size(470, 101);
            layoutControl.TabIndex = 0;
            layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonAbort
            // 
            simpleButtonAbort.DialogResult = DialogResult.Abort;
            simpleButtonAbort.Location = new Point(12, 67);
            simpleButtonAbort.Name = "simpleButtonAbort";
            simpleButtonAbort.Size = new Size(446, 22);
            simpleButtonAbort.StyleController = layoutControl;
            simpleButtonAbort.TabIndex = 5;
            simpleButtonAbort.Text = "Abort";
            // 
            // progressBarControl
            // 
            progressBarControl.Location = new Point(12, 12);
            progressBarControl.Name = "progressBarControl";
            progressBarControl.Properties.ShowTitle = true;
            progressBarControl.Size = new Size(446, 16);
            progressBarControl.StyleController = layoutControl;
            progressBarControl.TabIndex = 4;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, emptySpaceItem1, layoutControlItem3 });
            Root.Name = "Root";
            Root.Size = new Size(470, 101);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = progressBarControl;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(450, 20);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = simpleButtonAbort;
            layoutControlItem2.Location = new Point(0, 55);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(450, 26);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // timer
            // 
            timer.Tick += new EventHandler(timer_Tick);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 37);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(450, 18);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // labelControlInfo
            // 
            labelControlInfo.Location = new Point(12, 32);
            labelControlInfo.Name = "labelControlInfo";
            labelControlInfo.Size = new Size(446, 13);
            labelControlInfo.StyleController = layoutControl;
            labelControlInfo.TabIndex = 6;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = labelControlInfo;
            layoutControlItem3.Location = new Point(0, 20);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(450, 17);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // DlgProgressFreeSpace
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(470, 101);
            Controls.Add(layoutControl);
            IconOptions.ShowIcon = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DlgProgress";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((ISupportInitialize)progressBarControl.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ResumeLayout(false);
        }
    }
}
