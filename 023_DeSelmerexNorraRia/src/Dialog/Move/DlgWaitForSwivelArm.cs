/*
 * Shows a wait dialog that moves the swivel arm up or down, as chosen by the constructor flag, and
 * closes once the configured feedback confirms the position or the user aborts. A Windows Forms
 * timer drives the sequence; it is started on control creation and stopped on close. Its first
 * tick sets the swivel arm output to the target state, and each later tick checks the matching
 * input. IsDown and IsUp test the current position from the output state and the inputs. These two
 * methods and the tick all write the shared success flag, which IsSwivelArmSuccessed reports after
 * the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;
using De.Selmerex.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils;
using Timer = System.Threading.Timer;

namespace De.Selmerex.NorraRia.Dialog.Move
{
    public class DlgWaitForSwivelArm : XtraForm
    {
        private Switch mySwitch;
        private NorraRiaApp myParent;
        /// <summary>
        /// Target direction. True drives the output on and waits for the down feedback; false
        /// drives it off and waits for the up feedback.
        /// </summary>
        private bool myDown;
        private LayoutControlAdmin myLayoutControlAdmin;

        /// <summary>
        /// False until the first timer tick has written the output; after that, ticks only poll the
        /// inputs.
        /// </summary>
        private bool mySwivelArm;
        /// <summary>
        /// Written by IsDown, IsUp and the timer tick; Abort leaves it at its last value.
        /// </summary>
        private bool myIsSwivelArmSuccessed;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private ProgressPanel progressPanelHood;
        /// <summary>
        /// Held for the whole tick body, so the output write and the input checks of one tick never
        /// interleave with another holder of this lock.
        /// </summary>
        private Object LockThis = new Object();
        private System.Windows.Forms.Timer timerCheckStatus;
        private DevExpress.Data.PLinq.PLinqInstantFeedbackSource pLinqInstantFeedbackSource1;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItemWaitingForSwivelArm;
        private LayoutControlItem layoutControlItemAbort;

        public DlgWaitForSwivelArm(NorraRiaApp aParent, bool aDown)
        {
            myParent = aParent;
            myDown = aDown;
            InitializeComponent();

            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgWaitForSwivelArm");
            myLayoutControlAdmin.Init();

            mySwitch = new Switch(myParent.Document.Connector);

           
            // Only the caption depends on the direction; the description is the same for both.
            if (aDown)
            {
                this.progressPanelHood.Caption = myParent.Document.GetResourceString("norraRia_248"); 
            }
            else
            {
                this.progressPanelHood.Caption = myParent.Document.GetResourceString("norraRia_249"); 
            }
            this.progressPanelHood.Description = myParent.Document.GetResourceString("norraRia_218"); 
            progressPanelHood.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            progressPanelHood.Appearance.Options.UseTextOptions = true;

        }

        /// <summary>
        /// isSwivelArmUp holds whether the swivel arm output is on, and this method treats on as
        /// down. It returns true when the output is on and either the input check is disabled or
        /// input 1 reads on with its invert flag. Every other case returns false and clears the
        /// success flag.
        /// </summary>
        public bool IsDown()
        {
            var isSwivelArmUp = mySwitch.IsOutputOn(myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.OutputSwivelArm, Module.SMC5DMod0InOut);

            // Schwenkarm bereits unten, pruefe Eingang nicht -> bereits unten
            if (isSwivelArmUp && !myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.CheckInputSwivelArmOn)
            {
                myIsSwivelArmSuccessed = true;
                return true;
            }

            // Schwenkarm bereits unten, pruefe Eingang und Eingang ist down -> bereits unten
            if (isSwivelArmUp && myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.CheckInputSwivelArmOn &&
                mySwitch.IsInputOn(myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.SwivelArmInput, myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.SwivelArmInputInvert))
            {
                myIsSwivelArmSuccessed = true;
                return true;
            }

            myIsSwivelArmSuccessed = false;
            return false;
        }

        /// <summary>
        /// Mirrors IsDown with the output off. With the input check disabled, an off output is
        /// enough. With the check on and the second check off, input 1 must read off. With the
        /// second check on, input 2 must read on. Example: output off, check on, second check off
        /// and input 1 on gives false.
        /// </summary>
        public bool IsUp()
        {
            var isSwivelArmUp = mySwitch.IsOutputOn(myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.OutputSwivelArm, Module.SMC5DMod0InOut);

            // Schwenkarm bereits oben, pruefe Eingang nicht -> bereits oben
            if (!isSwivelArmUp && !myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.CheckInputSwivelArmOn)
            {
                myIsSwivelArmSuccessed = true;
                return true;
            }

            // Schwenkarm bereits oben, pruefe Eingang und Eingang ist down -> bereits oben
            if (!isSwivelArmUp && this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.CheckInputSwivelArmOn && !myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.CheckInput2SwivelArmOn
                                                                                             && !mySwitch.IsInputOn(myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.SwivelArmInput, myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.SwivelArmInputInvert))
            {
                myIsSwivelArmSuccessed = true;
                return true;
            }

            // Schwenkarm bereits oben, pruefe Eingang und Eingang ist down -> bereits oben
            if (!isSwivelArmUp && myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.CheckInput2SwivelArmOn &&
                mySwitch.IsInputOn(myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.SwivelArmInput2, myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.SwivelArmInput2Invert))
            {
                myIsSwivelArmSuccessed = true;
                return true;
            }

            myIsSwivelArmSuccessed = false;
            return false;
        }

     

        protected override void OnCreateControl()
        {
            // Nothing is written to the output here; the first tick, one 1000 ms interval later,
            // does that.
            timerCheckStatus.Start();
            
            base.OnCreateControl();
        }


        #region WinForms Designer
        protected override void OnClosed(EventArgs e)
        {
            // Stops polling so that no further status checks or Close calls come from the timer
            // after the form has closed.
            timerCheckStatus.Stop();

            base.OnClosed(e);
        }

        private void TimerCheckStatusTick(object sender, EventArgs e)
        {
            lock (LockThis)
            {
                // Any tick that runs after Stop sees Enabled false and does nothing, so a finished
                // or aborted dialog never writes the output or closes again.
                if (this.timerCheckStatus.Enabled)
                {
                    if (!mySwivelArm)
                    {
                        // First tick: drive the output to the target state (on for down, off for
                        // up). Feedback is checked only on the following ticks.
                        mySwitch.SetPin(myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.OutputSwivelArm, Module.SMC5DMod0InOut,
                            myDown);
                        mySwivelArm = true;
                    }
                    else
                    {
                        // Without input checking, the move counts as successful one tick after the
                        // output was set.
                        if (!myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.CheckInputSwivelArmOn)
                        {
                            myIsSwivelArmSuccessed = true;
                            this.timerCheckStatus.Stop();
                            this.Close();
                        }
                        else
                        {
                            // Moving down waits for input 1 to read on with its configured invert
                            // flag.
                            if (myDown)
                            {
                                if (mySwitch.IsInputOn(myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.SwivelArmInput, myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.SwivelArmInputInvert))
                                {
                                    myIsSwivelArmSuccessed = true;
                                    this.timerCheckStatus.Stop();
                                    this.Close();
                                }
                            }
                            else
                            {
                                // Moving up uses input 2 with its own invert flag when the second
                                // check is enabled.
                                if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.CheckInput2SwivelArmOn)
                                {
                                    if (mySwitch.IsInputOn(myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.SwivelArmInput2, myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.SwivelArmInput2Invert))
                                    {
                                        myIsSwivelArmSuccessed = true;
                                        this.timerCheckStatus.Stop();
                                        this.Close();
                                    }
                                }
                                else
                                {
                                    // Without a second input, moving up waits for input 1 with its
                                    // invert flag negated, so the expected reading is the opposite
                                    // of the one the down case waits for.
                                    if (mySwitch.IsInputOn(myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.SwivelArmInput, !myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.SwivelArmInputInvert))
                                    {
                                        myIsSwivelArmSuccessed = true;
                                        this.timerCheckStatus.Stop();
                                        this.Close();
                                    }
                                }
                            }
                        }
                    }
                }

            }
        }

        private void SimpleButtonAbortClick(object sender, EventArgs e)
        {
            // Only stops polling and closes. The output is not reset, and the success flag keeps
            // whatever value it last had.
            this.timerCheckStatus.Stop();

            this.Close();

           
        }


        /// <summary>
        /// Read by the caller after the dialog closes; it reflects the most recent IsDown, IsUp or
        /// tick result that set it.
        /// </summary>
        public bool IsSwivelArmSuccessed
        {
            get { return myIsSwivelArmSuccessed; }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.progressPanelHood = new DevExpress.XtraWaitForm.ProgressPanel();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemWaitingForSwivelArm = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            this.timerCheckStatus = new System.Windows.Forms.Timer(this.components);
            this.pLinqInstantFeedbackSource1 = new DevExpress.Data.PLinq.PLinqInstantFeedbackSource();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWaitingForSwivelArm)).BeginInit();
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
            this.progressPanelHood.Caption = "Swing arm will be dippen";
            this.progressPanelHood.Description = "Wait...";
            this.progressPanelHood.Location = new System.Drawing.Point(12, 12);
            this.progressPanelHood.Name = "progressPanelHood";
            this.progressPanelHood.Size = new System.Drawing.Size(766, 138);
            this.progressPanelHood.StyleController = this.layoutControl;
            this.progressPanelHood.TabIndex = 1;
            this.progressPanelHood.Text = "Warte auf Schwenkarm...";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemWaitingForSwivelArm,
            this.layoutControlItemAbort});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(790, 188);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemWaitingForSwivelArm
            // 
            this.layoutControlItemWaitingForSwivelArm.Control = this.progressPanelHood;
            this.layoutControlItemWaitingForSwivelArm.CustomizationFormText = "[Waiting For Swivel Arm - Progress Control]";
            this.layoutControlItemWaitingForSwivelArm.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemWaitingForSwivelArm.MinSize = new System.Drawing.Size(54, 20);
            this.layoutControlItemWaitingForSwivelArm.Name = "layoutControlItemWaitingForSwivelArm";
            this.layoutControlItemWaitingForSwivelArm.Size = new System.Drawing.Size(770, 142);
            this.layoutControlItemWaitingForSwivelArm.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemWaitingForSwivelArm.Text = "Waiting for swivel arm...";
            this.layoutControlItemWaitingForSwivelArm.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemWaitingForSwivelArm.TextVisible = false;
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
            this.timerCheckStatus.Interval = 1000;
            this.timerCheckStatus.Tick += new System.EventHandler(this.TimerCheckStatusTick);
            // 
            // DlgWaitForSwivelArm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(790, 188);
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "DlgWaitForSwivelArm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tool changer hood";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWaitingForSwivelArm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
