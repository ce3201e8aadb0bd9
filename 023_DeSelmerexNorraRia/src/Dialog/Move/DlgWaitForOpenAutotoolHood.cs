/*
 * Shows a modal wait dialog while the autotool hood opens, and records whether opening was
 * confirmed. The constructor sets each pin in HoodOnOutputList through a Switch bound to the
 * document connector. Once the control is created, a timer starts: its first tick sets the hood
 * output pin, and later ticks close the dialog when the hood counts as open. Abort closes the
 * dialog without marking it open. Callers read IsAutotoolHoodOpen afterwards, or call IsOpened for
 * a direct check of the pins.
 */
using System;
using System.Windows.Forms;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.Dialog.Move
{
    public class DlgWaitForOpenAutotoolHood : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads and writes the hood output and input pins for the timer, the constructor and
        /// IsOpened.
        /// </summary>
        private Switch mySwitch = null;

        private NorraRiaApp myParent = null;
        private LayoutControlAdmin myLayoutControlAdmin = null;
        /// <summary>
        /// Set while a tick is being handled, so another tick returns at once instead of acting on
        /// the pins a second time.
        /// </summary>
        private bool myIsCheckingStatus = false;
        /// <summary>
        /// False until the first timer tick has set the hood output pin.
        /// </summary>
        private bool myHood = false;
        /// <summary>
        /// Only becomes true through a confirmed open in the timer or IsOpened, so it stays false
        /// after Abort.
        /// </summary>
        private bool myIsAutotoolHoodOpen = false;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanelHood;
        private System.Windows.Forms.Timer timerCheckStatus;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProgressPanel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
        private Object LockThis = new Object();
        
        public DlgWaitForOpenAutotoolHood(NorraRiaApp aParent)
        {
            myParent = aParent;

            mySwitch = new Switch(myParent.Document.Connector);

            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, this, aParent, "DlgWaitForOpenAutotoolHood");
            myLayoutControlAdmin.Init();

            progressPanelHood.Caption = myParent.Document.GetResourceString("norraRia_217");
            progressPanelHood.Description = myParent.Document.GetResourceString("norraRia_218");

            // Each Wait sleeps on the constructing thread before the dialog is shown; for example,
            // two entries with Wait 500 delay the dialog by about one second.
            foreach (global::De.Selmerex.SMC5D.Settings.OutputStatus status in myParent.Document.Settings.SMC.AutoToolChangeSettings.HoodOnOutputList)
            {
                mySwitch.SetPin(status.Output, Module.SMC5DMod0InOut, status.Invert);
                if (status.Wait > 0) System.Threading.Thread.Sleep(status.Wait);
            }

            this.progressPanelHood.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.progressPanelHood.Appearance.Options.UseTextOptions = true;
        }

        /// <summary>
        /// Checks the pins directly and also updates IsAutotoolHoodOpen, returning false when the
        /// hood output is off.
        /// </summary>
        public Boolean IsOpened()
        {
            if (mySwitch.IsOutputOn(myParent.Document.Settings.Editor.AutoTool.HoodOutput, Module.SMC5DMod0InOut))
            {
                // With hood input monitoring disabled, an active hood output alone counts as open.
                if (!myParent.Document.Settings.Editor.AutoTool.HoodInputOn)
                {
                    myIsAutotoolHoodOpen=true;
                    return true;
                }
                if (mySwitch.IsInputOn(myParent.Document.Settings.Editor.AutoTool.HoodInput,myParent.Document.Settings.Editor.AutoTool.HoodInputInvert))
                {
                    myIsAutotoolHoodOpen=true;
                    return true;
                }
            }

            myIsAutotoolHoodOpen = false;
			return false;
		}

        protected override void OnCreateControl()
        {
            // InitializeComponent sets no Interval, so the Windows Forms default of 100 ms
            // applies.
            timerCheckStatus.Start();
            base.OnCreateControl();
        }

        private void TimerCheckStatusTick(object sender, EventArgs e)
        {
            lock (LockThis)
            {
                if (myIsCheckingStatus)
                {
                    return;
                }

                myIsCheckingStatus = true;
            }

            if (timerCheckStatus.Enabled)
            {
                // The first tick only sets the pin and returns, so the input is read at the
                // earliest one interval later.
                if (!myHood)
                {
                    mySwitch.SetPin(myParent.Document.Settings.Editor.AutoTool.HoodOutput, Module.SMC5DMod0InOut, true);
                    myHood = true;
                    myIsCheckingStatus = false;
                    return;
                }

                // Without an input to watch, the second tick closes the dialog as open; otherwise
                // the ticks poll the input until it reports open or Abort is pressed.
                if (!myParent.Document.Settings.Editor.AutoTool.HoodInputOn)
                {
                    myIsAutotoolHoodOpen = true;
                    timerCheckStatus.Stop();
                    this.Close();
                }
                else if (mySwitch.IsInputOn(myParent.Document.Settings.Editor.AutoTool.HoodInput, myParent.Document.Settings.Editor.AutoTool.HoodInputInvert))
                {
                    myIsAutotoolHoodOpen = true;
                    timerCheckStatus.Stop();
                    this.Close();
                }
            }
          

            // Also reached when the input is not yet on, so the next tick polls again.
            myIsCheckingStatus = false;
        }

        /// <summary>
        /// Closes without touching myIsAutotoolHoodOpen, so a caller sees the earlier value,
        /// normally false.
        /// </summary>
        private void SimpleButtonAbortClick(object sender, EventArgs e)
        {
            timerCheckStatus.Stop();
            this.Close();
        }

        public Boolean IsAutotoolHoodOpen
        {
            get
            {
                return myIsAutotoolHoodOpen;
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.progressPanelHood = new DevExpress.XtraWaitForm.ProgressPanel();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemProgressPanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            this.timerCheckStatus = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgressPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonAbort
            // 
            this.simpleButtonAbort.Location = new System.Drawing.Point(12, 154);
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            this.simpleButtonAbort.Size = new System.Drawing.Size(766, 22);
            this.simpleButtonAbort.StyleController = this.layoutControl;
            this.simpleButtonAbort.TabIndex = 0;
            this.simpleButtonAbort.Text = "Abort";
            this.simpleButtonAbort.Click += new System.EventHandler(this.SimpleButtonAbortClick);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.simpleButtonAbort);
            this.layoutControl.Controls.Add(this.progressPanelHood);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(790, 188);
            this.layoutControl.TabIndex = 2;
            this.layoutControl.Text = "layoutControl1";
            // 
            // progressPanelHood
            // 
            this.progressPanelHood.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanelHood.Appearance.Options.UseBackColor = true;
            this.progressPanelHood.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.progressPanelHood.AppearanceCaption.Options.UseFont = true;
            this.progressPanelHood.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.progressPanelHood.AppearanceDescription.Options.UseFont = true;
            this.progressPanelHood.Caption = "Hood is opened";
            this.progressPanelHood.Description = "Wait...";
            this.progressPanelHood.Location = new System.Drawing.Point(12, 12);
            this.progressPanelHood.Name = "progressPanelHood";
            this.progressPanelHood.Size = new System.Drawing.Size(766, 138);
            this.progressPanelHood.StyleController = this.layoutControl;
            this.progressPanelHood.TabIndex = 1;
            this.progressPanelHood.Text = "Warte auf Haube...";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemProgressPanel,
            this.layoutControlItemAbort});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(790, 188);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemProgressPanel
            // 
            this.layoutControlItemProgressPanel.Control = this.progressPanelHood;
            this.layoutControlItemProgressPanel.CustomizationFormText = "[Hood is opened - Progress Control]";
            this.layoutControlItemProgressPanel.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemProgressPanel.MinSize = new System.Drawing.Size(54, 20);
            this.layoutControlItemProgressPanel.Name = "layoutControlItemProgressPanel";
            this.layoutControlItemProgressPanel.Size = new System.Drawing.Size(770, 142);
            this.layoutControlItemProgressPanel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemProgressPanel.Text = "Hood is opened";
            this.layoutControlItemProgressPanel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemProgressPanel.TextVisible = false;
            // 
            // layoutControlItemAbort
            // 
            this.layoutControlItemAbort.Control = this.simpleButtonAbort;
            this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
            this.layoutControlItemAbort.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItemAbort.Name = "layoutControlItemAbort";
            this.layoutControlItemAbort.Size = new System.Drawing.Size(770, 26);
            this.layoutControlItemAbort.Text = "Abort";
            this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAbort.TextVisible = false;
            // 
            // timerCheckStatus
            // 
            this.timerCheckStatus.Tick += new System.EventHandler(this.TimerCheckStatusTick);
            // 
            // DlgWaitForOpenAutotoolHood
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(790, 188);
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgWaitForOpenAutotoolHood";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tool changer hood";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgressPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
