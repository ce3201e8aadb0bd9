/*
 * Shows an indeterminate marquee bar while a PolygonRoute.Correction.RadiusProgress task runs,
 * polling it on a WinForms timer. SetTask must supply the object before the control is created,
 * since the timer starts then and each tick reads it. Ticks show the current Count in the bar
 * title and close the dialog once IsCompleted is set. The Abort button and any other close path
 * mark the task aborted unless it has already completed.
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
    public class DlgProgressPocket : XtraForm
    {
        private PolygonRoute.Correction.RadiusProgress myRadiusProgress;
        private Layout.LayoutControlAdmin myLayoutControlAdmin;
        private IContainer components;
        private LayoutControl layoutControl;
        private LayoutControlGroup Root;
        private SimpleButton simpleButtonAbort;
        private LayoutControlItem layoutControlItem2;
        private Timer timer;
        private MarqueeProgressBarControl marqueeProgressBarControl;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem1;
        private LabelControl labelControlInfo;
        private LayoutControlItem layoutControlItem1;

        /// <summary>
        /// The info label takes its text from the document's resource strings, and the layout admin
        /// is registered under this dialog's name.
        /// </summary>
        public DlgProgressPocket(NorraRiaApp aParent)
        {
            InitializeComponent();
            
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgProgressPocket");
            myLayoutControlAdmin.Init();
            
            Text = "norraRia";

            labelControlInfo.Text = aParent.Document.GetResourceString("norraRia_362");
            
            layoutControl.AllowCustomization = false;
        }

        /// <summary>
        /// The timer starts on control creation, after the caller has had the chance to call
        /// SetTask.
        /// </summary>
        protected override void OnCreateControl()
        {
            timer.Start();

            base.OnCreateControl();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The timer is stopped first so no tick runs against the task or the layout admin
            // while the form is closing.
            timer.Stop();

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

        private void timer_Tick(object sender, EventArgs e)
        {
            // The bar is a marquee with no position, so only the count is shown, for example
            // "Polygon 12" when Count is 12.
            marqueeProgressBarControl.Text = "Polygon " + myRadiusProgress.Count;

            if (myRadiusProgress.IsCompleted)
            {
                timer.Stop();
                // The close is posted so it runs after the tick handler finishes.
                BeginInvoke((Action)(() => { Close(); }));
            }
        }

        /// <summary>
        /// The button has no DialogResult, so it closes the form explicitly, which leads into
        /// OnClosing and sets Abort.
        /// </summary>
        private void simpleButtonAbort_Click(object sender, EventArgs e)
        {
            Close();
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
            marqueeProgressBarControl = new MarqueeProgressBarControl();
            simpleButtonAbort = new SimpleButton();
            Root = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            timer = new Timer(components);
            labelControlInfo = new LabelControl();
            layoutControlItem1 = new LayoutControlItem();
            ((ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((ISupportInitialize)marqueeProgressBarControl.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl
            // 
            layoutControl.AllowCustomization = false;
            layoutControl.Controls.Add(labelControlInfo);
            layoutControl.Controls.Add(marqueeProgressBarControl);
            layoutControl.Controls.Add(simpleButtonAbort);
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Location = new Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.Root = Root;
            layoutControl.Size = new Size(464, 111);
            layoutControl.TabIndex = 0;
            layoutControl.Text = "layoutControl1";
            // 
            // marqueeProgressBarControl
            // 
            marqueeProgressBarControl.EditValue = "";
            marqueeProgressBarControl.Location = new Point(12, 12);
            marqueeProgressBarControl.Name = "marqueeProgressBarControl";
            marqueeProgressBarControl.Properties.ShowTitle = true;
            marqueeProgressBarControl.Size = new Size(440, 17);
            marqueeProgressBarControl.StyleController = layoutControl;
            marqueeProgressBarControl.TabIndex = 6;
            // 
            // simpleButtonAbort
            // 
            simpleButtonAbort.Location = new Point(12, 77);
            simpleButtonAbort.Name = "simpleButtonAbort";
            simpleButtonAbort.Size = new Size(440, 22);
            simpleButtonAbort.StyleController = layoutControl;
            simpleButtonAbort.TabIndex = 5;
            simpleButtonAbort.Text = "Abort";
            simpleButtonAbort.Click += new EventHandler(simpleButtonAbort_Click);
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutControlItem2, layoutControlItem3, emptySpaceItem1, layoutControlItem1 });
            Root.Name = "Root";
            Root.Size = new Size(464, 111);
            Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = simpleButtonAbort;
            layoutControlItem2.Location = new Point(0, 65);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(444, 26);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = marqueeProgressBarControl;
            layoutControlItem3.Location = new Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(444, 21);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 38);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(444, 27);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // timer
            // 
            timer.Tick += new EventHandler(timer_Tick);
            // 
            // labelControlInfo
            // 
            labelControlInfo.Location = new Point(12, 33);
            labelControlInfo.Name = "labelControlInfo";
            labelControlInfo.Size = new Size(440, 13);
            labelControlInfo.StyleController = layoutControl;
            labelControlInfo.TabIndex = 7;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = labelControlInfo;
            layoutControlItem1.Location = new Point(0, 21);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(444, 17);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // DlgProgressPocket
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(464, 111);
            Controls.Add(layoutControl);
            IconOptions.ShowIcon = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DlgProgressPocket";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((ISupportInitialize)marqueeProgressBarControl.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
