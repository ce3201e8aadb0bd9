/*
 * Shows a small settings form with two checkboxes for the scan-edge settings of the parent
 * application's document. The constructor builds the controls, copies the current ChangeZeroPoint
 * and ShowMessage values into the checkboxes, then sets up the layout control through a layout
 * admin. When the form closes, OnClosed writes both checkbox states back into the document
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraLayout;

namespace De.Selmerex.NorraRia.Dialog.Scan
{
    public class DlgScanSettings : DevExpress.XtraEditors.XtraForm
    {
        #region Definitionen
        NorraRiaApp myParent;
        De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;

        private System.ComponentModel.IContainer components = null;
        private LayoutControl layoutControl;
        private LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.CheckEdit checkEditShowMessage;
        private DevExpress.XtraEditors.CheckEdit checkEditChangeZeroPoint;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItemChangeZeroPoint;
        private LayoutControlItem layoutControlItemShowMessage;
        private LayoutControlItem layoutControlItemOK;
        #endregion Definitionen

        #region Konstruktoren
        public DlgScanSettings(NorraRiaApp aParent)
        {
            // Must run before the property setters below, because they write straight into the
            // checkboxes this creates.
            InitializeComponent();

            myParent = aParent;

            ChangeZeroPoint = myParent.Document.Settings.ScanEdge.ChangeZeroPoint;
            ShowMessage = myParent.Document.Settings.ScanEdge.ShowMessage;


            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, myParent, "dlgscansettings");
            myLayoutControlAdmin.Init();
        }
        #endregion Konstruktoren

        #region Window Event
        protected override void OnClosed(EventArgs e)
        {
            // Runs on every close, not only after OK, so closing through the title bar also saves
            // the current checkbox states.
            myParent.Document.Settings.ScanEdge.ChangeZeroPoint = ChangeZeroPoint;
            myParent.Document.Settings.ScanEdge.ShowMessage = ShowMessage;



            base.OnClosed(e);
        }

        /// <summary>
        /// Has no backing field: the checkbox itself holds the value, so it is only usable after
        /// InitializeComponent.
        /// </summary>
        public bool ChangeZeroPoint
        {
            get { return checkEditChangeZeroPoint.Checked; }
            set { checkEditChangeZeroPoint.Checked = value; }
        }
        public bool ShowMessage
        {
            get { return checkEditShowMessage.Checked; }
            set { checkEditShowMessage.Checked = value; }
        }

        #endregion Window Event

        #region Designer
        protected override void Dispose(bool disposing)
        {
            // Only disposes the container when disposing is true and it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgScanSettings));
            this.layoutControl = new LayoutControl();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditShowMessage = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditChangeZeroPoint = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new LayoutControlGroup();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItemChangeZeroPoint = new LayoutControlItem();
            this.layoutControlItemShowMessage = new LayoutControlItem();
            this.layoutControlItemOK = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditChangeZeroPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChangeZeroPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShowMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.simpleButtonOK);
            this.layoutControl.Controls.Add(this.checkEditShowMessage);
            this.layoutControl.Controls.Add(this.checkEditChangeZeroPoint);
            this.layoutControl.Dock = DockStyle.Fill;
            this.layoutControl.Location = new Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(797, 148, 650, 400);
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new Size(690, 137);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.DialogResult = DialogResult.OK;
            this.simpleButtonOK.Location = new Point(12, 103);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new Size(666, 22);
            this.simpleButtonOK.StyleController = this.layoutControl;
            this.simpleButtonOK.TabIndex = 7;
            this.simpleButtonOK.Text = "OK";
            // 
            // checkEditShowMessage
            // 
            this.checkEditShowMessage.Location = new Point(12, 35);
            this.checkEditShowMessage.Name = "checkEditShowMessage";
            this.checkEditShowMessage.Properties.Caption = "Display the message after the measurement and after the dialog window has been closed.";
            this.checkEditShowMessage.Size = new Size(666, 19);
            this.checkEditShowMessage.StyleController = this.layoutControl;
            this.checkEditShowMessage.TabIndex = 6;
            // 
            // checkEditChangeZeroPoint
            // 
            this.checkEditChangeZeroPoint.Location = new Point(12, 12);
            this.checkEditChangeZeroPoint.Name = "checkEditChangeZeroPoint";
            this.checkEditChangeZeroPoint.Properties.Caption = "After the successful measurement, close the dialog window and automatically adjust the zero point.";
            this.checkEditChangeZeroPoint.Size = new Size(666, 19);
            this.checkEditChangeZeroPoint.StyleController = this.layoutControl;
            this.checkEditChangeZeroPoint.TabIndex = 5;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItemChangeZeroPoint,
            this.layoutControlItemShowMessage,
            this.layoutControlItemOK});
            this.Root.Name = "Root";
            this.Root.Size = new Size(690, 137);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(0, 46);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(670, 45);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItemChangeZeroPoint
            // 
            this.layoutControlItemChangeZeroPoint.Control = this.checkEditChangeZeroPoint;
            this.layoutControlItemChangeZeroPoint.CustomizationFormText = "[Change zero point]";
            this.layoutControlItemChangeZeroPoint.Location = new Point(0, 0);
            this.layoutControlItemChangeZeroPoint.Name = "layoutControlItemChangeZeroPoint";
            this.layoutControlItemChangeZeroPoint.Size = new Size(670, 23);
            this.layoutControlItemChangeZeroPoint.Text = "Change zero point";
            this.layoutControlItemChangeZeroPoint.TextSize = new Size(0, 0);
            this.layoutControlItemChangeZeroPoint.TextVisible = false;
            // 
            // layoutControlItemShowMessage
            // 
            this.layoutControlItemShowMessage.Control = this.checkEditShowMessage;
            this.layoutControlItemShowMessage.CustomizationFormText = "[Show message]";
            this.layoutControlItemShowMessage.Location = new Point(0, 23);
            this.layoutControlItemShowMessage.Name = "layoutControlItemShowMessage";
            this.layoutControlItemShowMessage.Size = new Size(670, 23);
            this.layoutControlItemShowMessage.Text = "Show message";
            this.layoutControlItemShowMessage.TextSize = new Size(0, 0);
            this.layoutControlItemShowMessage.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.simpleButtonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK]";
            this.layoutControlItemOK.Location = new Point(0, 91);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new Size(670, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextSize = new Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // DlgScanSettings
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(690, 137);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("DlgScanSettings.IconOptions.SvgImage")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgScanSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "3D touch settings";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditChangeZeroPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChangeZeroPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShowMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Designer
    }
}
