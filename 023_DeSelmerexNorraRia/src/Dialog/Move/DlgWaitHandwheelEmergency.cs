/*
 * Shows a wait dialog with no control box while the handwheel emergency stop is active, and closes
 * itself once the stop is released. When the form is created it runs the handwheel emergency-stop
 * position macro and starts a 500 ms UI timer. Each tick checks the connector and closes the form
 * when the emergency flag clears or the connector is disabled. The layout admin is created in the
 * constructor and released in OnClosed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.NorraRia;

using De.Selmerex.Layout;

namespace De.Selmerex.NorraRia.Dialog.Move {
    public class DlgWaitHandwheelEmergency : DevExpress.XtraEditors.XtraForm {
        private NorraRiaApp myParent;

        private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraWaitForm.ProgressPanel progressPanelHood;
        private System.Windows.Forms.Timer timerCheckStatus;

        private object LockThis = new object();
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProgressPanel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPicture;

        public DlgWaitHandwheelEmergency(NorraRiaApp aParent) {
            myParent = aParent;
			InitializeComponent();

            // Needs layoutControl, so it must follow InitializeComponent.
            myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, this, aParent, "DlgWaitHandwheelEmergency");
            myLayoutControlAdmin.Init();


            // Replaces the designer's fixed English caption with the document's resource string.
            this.progressPanelHood.Caption = myParent.Document.GetResourceString("norraRia_219");
            this.progressPanelHood.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.progressPanelHood.Appearance.Options.UseTextOptions = true;
        }
        protected override void OnCreateControl() {
            De.Selmerex.NorraRia.SMC5D.Positions.Location geo = new De.Selmerex.NorraRia.SMC5D.Positions.Location(myParent, true, true);
            // The move is issued before the timer starts, so the first check, 500 ms later, runs
            // after the macro has been sent.
            geo.MoveMacro(global::De.Selmerex.NorraRia.Settings.MACRO_START_POSITION.HANDWHEEL_EMERGENCY_STOP, false);
            timerCheckStatus.Start();
            base.OnCreateControl();
        }
        protected override void OnClosed(System.EventArgs e) {
            if (myLayoutControlAdmin != null) {
                // Nulled after disposal so that a second OnClosed call does not dispose it twice.
                myLayoutControlAdmin.Dispose();
                myLayoutControlAdmin = null;
            }
            base.OnClosed(e);
        }

        private void TimerCheckStatusTick(object sender, System.EventArgs e) {
            lock (LockThis) {
                // Close does not leave this handler early, so CheckConnect below still runs on the
                // same tick that closes the form.
                if (!myParent.Document.Connector.IsHandWheelEmergencyMade || !myParent.Document.Connector.Enabled) {
                    timerCheckStatus.Stop();
                    this.Close();
                }

                myParent.CheckConnect();
            }
        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
            if (disposing) {
                // components owns timerCheckStatus, so disposing it also disposes the timer.
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgWaitHandwheelEmergency));
            this.progressPanelHood = new DevExpress.XtraWaitForm.ProgressPanel();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProgressPanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.timerCheckStatus = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgressPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // progressPanelHood
            // 
            this.progressPanelHood.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanelHood.Appearance.Options.UseBackColor = true;
            this.progressPanelHood.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.progressPanelHood.AppearanceCaption.Options.UseFont = true;
            this.progressPanelHood.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.progressPanelHood.AppearanceDescription.Options.UseFont = true;
            this.progressPanelHood.Caption = "EMERGENCY STOP is pressed on the handwheel";
            this.progressPanelHood.Description = "";
            this.progressPanelHood.Location = new System.Drawing.Point(128, 12);
            this.progressPanelHood.Name = "progressPanelHood";
            this.progressPanelHood.Size = new System.Drawing.Size(750, 164);
            this.progressPanelHood.StyleController = this.layoutControl;
            this.progressPanelHood.TabIndex = 1;
            this.progressPanelHood.Text = "EMERGENCY STOP is pressed on the handwheel";
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.pictureEdit1);
            this.layoutControl.Controls.Add(this.progressPanelHood);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(890, 188);
            this.layoutControl.TabIndex = 3;
            this.layoutControl.Text = "layoutControl1";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(112, 107);
            this.pictureEdit1.StyleController = this.layoutControl;
            this.pictureEdit1.TabIndex = 2;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPicture,
            this.layoutControlItemProgressPanel});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(890, 188);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemPicture
            // 
            this.layoutControlItemPicture.Control = this.pictureEdit1;
            this.layoutControlItemPicture.CustomizationFormText = "[Picture]";
            this.layoutControlItemPicture.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPicture.MaxSize = new System.Drawing.Size(116, 111);
            this.layoutControlItemPicture.MinSize = new System.Drawing.Size(116, 111);
            this.layoutControlItemPicture.Name = "layoutControlItemPicture";
            this.layoutControlItemPicture.Size = new System.Drawing.Size(116, 168);
            this.layoutControlItemPicture.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemPicture.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPicture.TextVisible = false;
            // 
            // layoutControlItemProgressPanel
            // 
            this.layoutControlItemProgressPanel.Control = this.progressPanelHood;
            this.layoutControlItemProgressPanel.CustomizationFormText = "[EMERGENCY STOP Is Pressed On The Handwheel - Progress Control]";
            this.layoutControlItemProgressPanel.Location = new System.Drawing.Point(116, 0);
            this.layoutControlItemProgressPanel.MinSize = new System.Drawing.Size(54, 20);
            this.layoutControlItemProgressPanel.Name = "layoutControlItemProgressPanel";
            this.layoutControlItemProgressPanel.Size = new System.Drawing.Size(754, 168);
            this.layoutControlItemProgressPanel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemProgressPanel.Text = "EMERGENCY STOP is pressed on the handwheel";
            this.layoutControlItemProgressPanel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemProgressPanel.TextVisible = false;
            // 
            // timerCheckStatus
            // 
            this.timerCheckStatus.Interval = 500;
            this.timerCheckStatus.Tick += new System.EventHandler(this.TimerCheckStatusTick);
            // 
            // DlgWaitHandwheelEmergency
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(890, 188);
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgWaitHandwheelEmergency";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Handwheel";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgressPanel)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
