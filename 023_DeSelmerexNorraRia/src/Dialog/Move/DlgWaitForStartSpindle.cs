/*
 * Shows a wait dialog that switches the spindle output on and stays open until the spindle is
 * reported as started or the user aborts. On control creation it subscribes to the connector's
 * InputChanged event and then sets the spindle pin on. Each input change runs IsStarted; a true
 * result sets the started flag, unsubscribes and closes the form, posting the close to the UI
 * thread when needed. Abort unsubscribes, switches the pin off and closes. Callers read
 * IsSpindleStarted after the dialog closes to tell a confirmed start from an abort.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;
using De.Selmerex.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils;

namespace De.Selmerex.NorraRia.Dialog.Move
{
    public class DlgWaitForStartSpindle : XtraForm
    {
        private Switch mySwitch;
        private NorraRiaApp myParent;
        private LayoutControlAdmin myLayoutControlAdmin;

        /// <summary>
        /// Becomes true once IsStarted succeeds and stays false when the user aborts;
        /// IsSpindleStarted exposes it.
        /// </summary>
        private bool myIsSpindleStarted;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private ProgressPanel progressPanelHood;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItemProgressPanel;
        private LayoutControlItem layoutControlItemAbort;

        public DlgWaitForStartSpindle(NorraRiaApp aParent)
        {
            myParent = aParent;

            InitializeComponent();

            // Built on the same connector whose InputChanged event drives the dialog, so the pin
            // write and the input reads both go through it.
            mySwitch = new Switch(myParent.Document.Connector);


            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgWaitForStartSpindle");
            myLayoutControlAdmin.Init();
            this.progressPanelHood.Caption = myParent.Document.GetResourceString("norraRia_255");
            this.progressPanelHood.Description = myParent.Document.GetResourceString("norraRia_218"); 
            progressPanelHood.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            progressPanelHood.Appearance.Options.UseTextOptions = true;
        }

        /// <summary>
        /// The connector raises this event, and the close is posted through BeginInvoke when
        /// InvokeRequired reports a non-UI thread. When the spindle check is disabled in the
        /// settings, the first input change of any kind closes the dialog as started.
        /// </summary>
        private void ConnectorOnInputChanged(object aConnector)
        {
            if (this.IsStarted())
            {
                myIsSpindleStarted = true;
                // Unsubscribing before closing keeps further input changes from running this
                // handler again while the close is pending.
                myParent.Document.Connector.InputChanged -= this.ConnectorOnInputChanged;

                if (this.InvokeRequired)
                {
                    this.BeginInvoke((Action)(() =>
                    {
                        this.Close();
                    }));
                    return;
                }

                this.Close();
            }
        }

        /// <summary>
        /// With the spindle check disabled, any call counts as started. Otherwise the result is
        /// what Switch.IsInputOn reports for the configured input and invert flag. A true result
        /// also sets the started flag; false leaves it unchanged.
        /// </summary>
        public bool IsStarted()
        {
            if (!myParent.Document.Settings.SMC5dSettings.CheckSpindleOn.On)
            {
                myIsSpindleStarted = true;
                return true;
            }

            if (mySwitch.IsInputOn(myParent.Document.Settings.SMC5dSettings.CheckSpindleOn.SpindleStartedInput,
                    myParent.Document.Settings.SMC5dSettings.CheckSpindleOn.SpindleStartedInvert))
            {
                myIsSpindleStarted = true;
                return true;
            }

            return false;
        }

        protected override void OnCreateControl()
        {
            // Subscribing before the pin is set means an input change caused by starting the
            // spindle is not missed.
            myParent.Document.Connector.InputChanged += this.ConnectorOnInputChanged;

            mySwitch.SetPin(myParent.Document.Settings.SMC.Spindle, Module.SMC5DMod0InOut, true);

            base.OnCreateControl();
        }


        #region WinForms Designer
        private void SimpleButtonAbortClick(object sender, EventArgs e)
        {
            myParent.Document.Connector.InputChanged -= this.ConnectorOnInputChanged;

            // Switches the spindle pin back off before closing, so an abort leaves the started
            // flag false.
            mySwitch.SetPin(myParent.Document.Settings.SMC.Spindle, Module.SMC5DMod0InOut, false, 0);

            this.Close();
        }


        public bool IsSpindleStarted
        {
            get { return myIsSpindleStarted; }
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
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.progressPanelHood = new DevExpress.XtraWaitForm.ProgressPanel();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemProgressPanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.progressPanelHood.Caption = "Spindle is being started...";
            this.progressPanelHood.Description = "Wait...";
            this.progressPanelHood.Location = new System.Drawing.Point(12, 12);
            this.progressPanelHood.Name = "progressPanelHood";
            this.progressPanelHood.Size = new System.Drawing.Size(766, 138);
            this.progressPanelHood.StyleController = this.layoutControl;
            this.progressPanelHood.TabIndex = 1;
            this.progressPanelHood.Text = "Spindle is being started..";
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
            this.layoutControlItemProgressPanel.CustomizationFormText = "[Spindle Is Stopped - Progress Control]";
            this.layoutControlItemProgressPanel.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemProgressPanel.MinSize = new System.Drawing.Size(54, 20);
            this.layoutControlItemProgressPanel.Name = "layoutControlItemProgressPanel";
            this.layoutControlItemProgressPanel.Size = new System.Drawing.Size(770, 142);
            this.layoutControlItemProgressPanel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemProgressPanel.Text = "Spindle is stopped...";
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
            // DlgWaitForStartSpindle
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(790, 188);
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgWaitForStartSpindle";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Spindle";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgressPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
