/*
 * Hosts an UpdateControl next to a picture panel and a Close button. The caller builds the dialog
 * with the app, then calls one of the Init overloads. Init passes the connector, plus either the
 * app's SMC5d settings or a firmware file path, to the UpdateControl and starts a timer. Each tick
 * disables Close while the control reports that it is sending data. OnClosing stops the timer and
 * disposes both layout helpers.
 */
using De.Selmerex.NorraRia;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D;
using De.Selmerex.SMC5D.Basics;
using System;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Help
{
    public class DlgFirmwareUpdater : DevExpress.XtraEditors.XtraForm
    {
        private Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;
        private NorraRiaApp myParent;
        private bool myStartAutomatically;
        private System.ComponentModel.IContainer components = null;
        private global::De.Selmerex.SMC5D.Dialogs.UpdateControl updateControl;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private System.Windows.Forms.Timer timerStart;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPicture;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUpdateControl;

        public DlgFirmwareUpdater(NorraRiaApp aParent)
        {
            InitializeComponent();
            myParent = aParent;
            // The admin is keyed by the string "DlgFirmwareUpdater". OnClosing disposes it and
            // nulls it.
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgFirmwareUpdater");
            myLayoutControlAdmin.Init();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Stop the timer first so no tick reads updateControl or changes buttonClose while
            // teardown runs.
            timerStart.Stop();
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;
            updateControl.DisposeLayoutControl();
            base.OnClosing(e);
        }

        protected override void OnCreateControl()
        {
            // The flag is read only here, so StartAutomatically must be set before the form's
            // controls are created.
            if (myStartAutomatically)
            {
                updateControl.StartUpdate();
            }
            base.OnCreateControl();
        }


        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        public void Init(global::De.Selmerex.SMC5D.Basics.Connector aConnector)
        {
            updateControl.Init(myParent.Document.Settings.SMC5dSettings, aConnector);
            // The Close guard works only after an Init overload has run; until then the timer is
            // idle and Close stays enabled.
            timerStart.Start();
        }

        public string InitialDirectory
        {
            set { updateControl.InitialDirectory = value; }
        }

        public void Init(global::De.Selmerex.SMC5D.Basics.Connector aConnector, string aFirmwareFile)
        {
            updateControl.Init(aConnector, aFirmwareFile);
            timerStart.Start();
        }

        public bool StartAutomatically
        {
            set
            {
                myStartAutomatically = value;
            }
        }

        private void timerStart_Tick(object sender, EventArgs e)
        {
            // The timer has no Interval set, so it ticks at the WinForms default of 100 ms.
            if (timerStart.Enabled)
            {
                // Close is blocked during sending and enabled again on the first tick after
                // IsSendData turns false.
                buttonClose.Enabled = !updateControl.IsSendData;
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgFirmwareUpdater));
            buttonClose = new DevExpress.XtraEditors.SimpleButton();
            timerStart = new System.Windows.Forms.Timer(components);
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemClose = new DevExpress.XtraLayout.LayoutControlItem();
            updateControl = new global::De.Selmerex.SMC5D.Dialogs.UpdateControl();
            layoutControlItemUpdateControl = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemClose).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemUpdateControl).BeginInit();
            SuspendLayout();
            // 
            // buttonClose
            // 
            buttonClose.Location = new System.Drawing.Point(12, 345);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new System.Drawing.Size(817, 22);
            buttonClose.StyleController = layoutControl;
            buttonClose.TabIndex = 1;
            buttonClose.Text = "Close";
            buttonClose.Click += buttonClose_Click;
            // 
            // timerStart
            // 
            timerStart.Tick += timerStart_Tick;
            // 
            // panelControl1
            // 
            panelControl1.ContentImage = (System.Drawing.Image)resources.GetObject("panelControl1.ContentImage");
            panelControl1.Location = new System.Drawing.Point(12, 12);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(305, 329);
            panelControl1.TabIndex = 8;
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(updateControl);
            layoutControl.Controls.Add(buttonClose);
            layoutControl.Controls.Add(panelControl1);
            layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl.Location = new System.Drawing.Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.Root = Root;
            layoutControl.Size = new System.Drawing.Size(841, 379);
            layoutControl.TabIndex = 9;
            layoutControl.Text = "layoutControl1";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemPicture, layoutControlItemClose, layoutControlItemUpdateControl });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(841, 379);
            Root.TextVisible = false;
            // 
            // layoutControlItemPicture
            // 
            layoutControlItemPicture.Control = panelControl1;
            layoutControlItemPicture.CustomizationFormText = "[Picture]";
            layoutControlItemPicture.Location = new System.Drawing.Point(0, 0);
            layoutControlItemPicture.MaxSize = new System.Drawing.Size(309, 333);
            layoutControlItemPicture.MinSize = new System.Drawing.Size(309, 333);
            layoutControlItemPicture.Name = "layoutControlItemPicture";
            layoutControlItemPicture.Size = new System.Drawing.Size(309, 333);
            layoutControlItemPicture.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemPicture.Text = "Picture";
            layoutControlItemPicture.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemPicture.TextVisible = false;
            // 
            // layoutControlItemClose
            // 
            layoutControlItemClose.Control = buttonClose;
            layoutControlItemClose.CustomizationFormText = "[Close Button]";
            layoutControlItemClose.Location = new System.Drawing.Point(0, 333);
            layoutControlItemClose.Name = "layoutControlItemClose";
            layoutControlItemClose.Size = new System.Drawing.Size(821, 26);
            layoutControlItemClose.Text = "Close";
            layoutControlItemClose.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemClose.TextVisible = false;
            // 
            // updateControl
            // 
            updateControl.Location = new System.Drawing.Point(321, 12);
            updateControl.Name = "updateControl";
            updateControl.Size = new System.Drawing.Size(508, 329);
            updateControl.TabIndex = 0;
            // 
            // layoutControlItemUpdateControl
            // 
            layoutControlItemUpdateControl.Control = updateControl;
            layoutControlItemUpdateControl.CustomizationFormText = "[Update Control]";
            layoutControlItemUpdateControl.Location = new System.Drawing.Point(309, 0);
            layoutControlItemUpdateControl.Name = "layoutControlItemUpdateControl";
            layoutControlItemUpdateControl.Size = new System.Drawing.Size(512, 333);
            layoutControlItemUpdateControl.Text = "Update Control";
            layoutControlItemUpdateControl.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemUpdateControl.TextVisible = false;
            // 
            // DlgFirmwareUpdater
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(841, 379);
            Controls.Add(layoutControl);
            IconOptions.ShowIcon = false;
            MinimizeBox = false;
            Name = "DlgUpdater";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Firmware Update";
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemClose).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemUpdateControl).EndInit();
            ResumeLayout(false);
        }
    }
}
