/*
 * Shows a tool dialog with a localized message built from a tool number and name, a radio group
 * that drives the clamping device output, and OK/Cancel buttons. On OK, the given tool number
 * becomes the active tool. The constructor reads the clamping output state into the radio group
 * before it attaches the change handler, so only user or key changes write the pin. When the hand
 * wheel is on, its F1, F3 and F2 keys act as OK, Cancel and toggle while the dialog is open. The
 * key executor's hand wheel handling is switched off in the constructor and back on in OnClosed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using De.Selmerex.NorraRia;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Utility.Parser;

namespace De.Selmerex.NorraRia.Dialog.Move
{
    public class DlgParkTool : XtraForm
    {
        private Switch mySwitch = null;
        private NorraRiaApp myParent = null;
        /// <summary>
        /// Tool number passed by the caller; -1 picks the message that shows the current active
        /// tool number instead. OK writes this value as the active tool.
        /// </summary>
        private int myTxx = 0;

        private SimpleButton buttonOK;
        private SimpleButton buttonAbort;
        private RadioGroup radioGroupOpenClose;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private LabelControl labelControlInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfotext;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClampingDevice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCancel;
        private SvgImageBox svgImageBox1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemESC;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.ComponentModel.IContainer components;
        private LayoutControlAdmin myLayoutControlAdmin;

        public DlgParkTool(NorraRiaApp aParent, int aTxx, string aName)
        {
            // The culture is set before InitializeComponent because ComponentResourceManager uses
            // CurrentUICulture to pick which localized designer resources to load.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(aParent.Document.Settings.CultureName);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(aParent.Document.Settings.CultureName);

            InitializeComponent();
            myParent = aParent;
            myTxx = aTxx;

            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, null, aParent, "DlgParkTool");
            myLayoutControlAdmin.Init();

            // With HTML enabled, word wrap on and vertical auto-size, a long message grows the
            // label downward rather than being cut off.
            labelControlInfo.AllowHtmlString = true;
            labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControlInfo.Appearance.Options.UseTextOptions = true;
            labelControlInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;

            // For example, aTxx = -1 with active tool 5 fills resource norraRia_236 with "5" and
            // aName, while aTxx = 7 fills norraRia_237 with "7" and aName.
            if (aTxx == -1)
            {
                labelControlInfo.Text = StringInsert.Get(myParent.Document.GetResourceString("norraRia_236"), new string[] { myParent.Document.Settings.Editor.ActiveToolNumber.ToString(), aName });
            }
            else
            {
                labelControlInfo.Text = StringInsert.Get(myParent.Document.GetResourceString("norraRia_237"), new string[] { aTxx.ToString(), aName });
            }

            // Without the hand wheel, the key images on the buttons and the Esc picture are
            // removed. With it, the key executor is told not to act on hand wheel keys while this
            // dialog is open.
            if (myParent.Document.Settings.SMC.HandWheelSettings.On == false)
            {
                buttonOK.ImageOptions.SvgImage = null;
                buttonAbort.ImageOptions.SvgImage = null;
                layoutControlItemESC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                myParent.Document.KeyExecutor.EnableHandWheel = false;
            }

            Text = C_norraRia.GetName(myParent.SoftwareVersion);

            mySwitch = new Switch(myParent.Document.Connector);
            // Index 0 ("open") means the output is on, and index 1 ("close") means it is off. The
            // handler is attached afterwards so this first assignment does not call SetPin.
            radioGroupOpenClose.SelectedIndex = mySwitch.IsOutputOn(myParent.Document.Settings.SMC.AutoToolChangeSettings.ClampingDevice, Module.SMC5DMod0InOut) ? 0 : 1;
            radioGroupOpenClose.SelectedIndexChanged += radioGroupOpenClose_SelectedIndexChanged;
        }

        protected override void OnCreateControl()
        {
            // This subscription is paired with the unsubscribe in OnClosed, so the connector holds
            // no handler for a closed dialog.
            myParent.Document.Connector.HandWheelKeyPressed += ConnectorOnHandWheelKeyPressed;
            base.OnCreateControl();
        }

        protected override void OnClosed(EventArgs e)
        {
            myParent.Document.Connector.HandWheelKeyPressed -= ConnectorOnHandWheelKeyPressed;
            // This is re-enabled on every close, even when the constructor did not disable it
            // because the hand wheel was off.
            myParent.Document.KeyExecutor.EnableHandWheel = true;
            base.OnClosed(e);
        }

        /// <summary>
        /// OnHandWheelKeyPressed
        /// </summary>
        /// <param name="aHandWheelKey"></param>
        /// <param name="aConnector"></param>
        private void ConnectorOnHandWheelKeyPressed(HardwareKey aHandWheelKey, object aConnector)
        {
            // Key events may arrive off the UI thread. BeginInvoke queues the action on the form's
            // thread without waiting. F1 maps to OK, F3 to Cancel and F2 to the toggle.
            if (aHandWheelKey == HardwareKey.JoystickF1)
            {
                if (this.InvokeRequired == true)
                {
                    this.BeginInvoke(new Action(Press1));
                }
                else
                {
                    Press1();
                }
            }

            if (aHandWheelKey == HardwareKey.JoystickF3)
            {
                if (this.InvokeRequired == true)
                {
                    this.BeginInvoke(new Action(Press2));
                }
                else
                {
                    Press2();
                }

            }

            if (aHandWheelKey == HardwareKey.JoystickF2)
            {
                if (this.InvokeRequired == true)
                {
                    this.BeginInvoke(new Action(Press3));
                }
                else
                {
                    Press3();
                }
            }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Press1()
        {
            buttonOK.PerformClick();
        }

        private void Press2()
        {
            buttonAbort.PerformClick();
        }

        private void Press3()
        {
            // Flipping the index raises SelectedIndexChanged, which writes the clamping output
            // just like a click would.
            radioGroupOpenClose.SelectedIndex = radioGroupOpenClose.SelectedIndex == 0 ? 1 : 0;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgParkTool));
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.svgImageBox1 = new DevExpress.XtraEditors.SvgImageBox();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupOpenClose = new DevExpress.XtraEditors.RadioGroup();
            this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemInfotext = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClampingDevice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemESC = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupOpenClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClampingDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemESC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonOK.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonOK.ImageOptions.SvgImage")));
            this.buttonOK.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.LightnessBased;
            this.buttonOK.ImageOptions.SvgImageSize = new System.Drawing.Size(38, 24);
            this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOK.Location = new System.Drawing.Point(12, 176);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(380, 30);
            this.buttonOK.StyleController = this.layoutControl;
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.svgImageBox1);
            this.layoutControl.Controls.Add(this.labelControlInfo);
            this.layoutControl.Controls.Add(this.radioGroupOpenClose);
            this.layoutControl.Controls.Add(this.buttonAbort);
            this.layoutControl.Controls.Add(this.buttonOK);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(790, 218);
            this.layoutControl.TabIndex = 68;
            this.layoutControl.Text = "layoutControl1";
            // 
            // svgImageBox1
            // 
            this.svgImageBox1.Location = new System.Drawing.Point(736, 103);
            this.svgImageBox1.Name = "svgImageBox1";
            this.svgImageBox1.Size = new System.Drawing.Size(42, 40);
            this.svgImageBox1.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Zoom;
            this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
            this.svgImageBox1.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.LightnessBased;
            this.svgImageBox1.TabIndex = 36;
            this.svgImageBox1.Text = "svgImageBox1";
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfo.ImageOptions.ImageIndex = 2;
            this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
            this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlInfo.Location = new System.Drawing.Point(12, 12);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(766, 87);
            this.labelControlInfo.StyleController = this.layoutControl;
            this.labelControlInfo.TabIndex = 35;
            this.labelControlInfo.Text = "Info";
            // 
            // radioGroupOpenClose
            // 
            this.radioGroupOpenClose.AutoSizeInLayoutControl = true;
            this.radioGroupOpenClose.Location = new System.Drawing.Point(94, 103);
            this.radioGroupOpenClose.Name = "radioGroupOpenClose";
            this.radioGroupOpenClose.Properties.Columns = 1;
            this.radioGroupOpenClose.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "open"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "close")});
            this.radioGroupOpenClose.Size = new System.Drawing.Size(638, 40);
            this.radioGroupOpenClose.StyleController = this.layoutControl;
            this.radioGroupOpenClose.TabIndex = 6;
            // 
            // buttonAbort
            // 
            this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbort.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonAbort.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonAbort.ImageOptions.SvgImage")));
            this.buttonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.LightnessBased;
            this.buttonAbort.ImageOptions.SvgImageSize = new System.Drawing.Size(38, 24);
            this.buttonAbort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonAbort.Location = new System.Drawing.Point(396, 176);
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Size = new System.Drawing.Size(382, 30);
            this.buttonAbort.StyleController = this.layoutControl;
            this.buttonAbort.TabIndex = 2;
            this.buttonAbort.Text = "Cancel";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemInfotext,
            this.layoutControlItemClampingDevice,
            this.layoutControlItemOK,
            this.layoutControlItemCancel,
            this.layoutControlItemESC,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(790, 218);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemInfotext
            // 
            this.layoutControlItemInfotext.Control = this.labelControlInfo;
            this.layoutControlItemInfotext.CustomizationFormText = "[Auto Infotext]";
            this.layoutControlItemInfotext.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemInfotext.MinSize = new System.Drawing.Size(59, 40);
            this.layoutControlItemInfotext.Name = "layoutControlItemInfotext";
            this.layoutControlItemInfotext.Size = new System.Drawing.Size(770, 91);
            this.layoutControlItemInfotext.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemInfotext.Text = "Infotext";
            this.layoutControlItemInfotext.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfotext.TextVisible = false;
            // 
            // layoutControlItemClampingDevice
            // 
            this.layoutControlItemClampingDevice.Control = this.radioGroupOpenClose;
            this.layoutControlItemClampingDevice.CustomizationFormText = "[Clamping Device Open/Close]";
            this.layoutControlItemClampingDevice.Location = new System.Drawing.Point(0, 91);
            this.layoutControlItemClampingDevice.Name = "layoutControlItemClampingDevice";
            this.layoutControlItemClampingDevice.Size = new System.Drawing.Size(724, 44);
            this.layoutControlItemClampingDevice.Text = "Clamping device";
            this.layoutControlItemClampingDevice.TextSize = new System.Drawing.Size(78, 13);
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.buttonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 164);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(384, 34);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Control = this.buttonAbort;
            this.layoutControlItemCancel.CustomizationFormText = "[Cancel Button]";
            this.layoutControlItemCancel.Location = new System.Drawing.Point(384, 164);
            this.layoutControlItemCancel.Name = "layoutControlItemCancel";
            this.layoutControlItemCancel.Size = new System.Drawing.Size(386, 34);
            this.layoutControlItemCancel.Text = "Cancel";
            this.layoutControlItemCancel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCancel.TextVisible = false;
            // 
            // layoutControlItemESC
            // 
            this.layoutControlItemESC.Control = this.svgImageBox1;
            this.layoutControlItemESC.CustomizationFormText = "[Handwheel Esc Picture]";
            this.layoutControlItemESC.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemESC.Location = new System.Drawing.Point(724, 91);
            this.layoutControlItemESC.Name = "layoutControlItemESC";
            this.layoutControlItemESC.Size = new System.Drawing.Size(46, 44);
            this.layoutControlItemESC.Text = "Esc picture";
            this.layoutControlItemESC.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemESC.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 135);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(770, 29);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // DlgParkTool
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.buttonAbort;
            this.ClientSize = new System.Drawing.Size(790, 218);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "DlgParkTool";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupOpenClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClampingDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemESC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The setting is written only when it differs. The form then closes with the OK result
            // set on the button.
            if (myParent.Document.Settings.Editor.ActiveToolNumber != myTxx)
            {
                myParent.Document.Settings.Editor.ActiveToolNumber = myTxx; // change active tool
            }

            Close();
        }

        private void radioGroupOpenClose_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change writes the pin at once, not when OK is pressed, so Cancel leaves the
            // output in whatever state was last chosen.
            if (radioGroupOpenClose.SelectedIndex == 0)
            {
                mySwitch.SetPin(myParent.Document.Settings.SMC.AutoToolChangeSettings.ClampingDevice, Module.SMC5DMod0InOut, true);
            }
            else
            {
                mySwitch.SetPin(myParent.Document.Settings.SMC.AutoToolChangeSettings.ClampingDevice, Module.SMC5DMod0InOut, false);
            }
        }
    }
}
