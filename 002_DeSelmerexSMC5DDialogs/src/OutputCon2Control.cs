/*
 * A DevExpress panel with five toggle buttons for connector‑2 outputs and four editable name
 * fields beside the first four buttons. Init(settings) hands the layout to a LayoutAdminHelper,
 * and Start(connector) creates the Switch that every pin read and write goes through, then labels
 * each button "H" or "L" from the pin's current state. A click reads the pin, writes the opposite
 * value, then reads it again to update the caption. The Switch is null until Start runs, so Start
 * must come before any click.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs
{
    /// <summary>
    /// Panel with four named outputs and one extra pin. Every switch call addresses Module.SMC5DMod0InOut
    /// only.
    /// </summary>
    public class OutputCon2Control : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set only by Start and used by Init() and SetOutput.
        /// </summary>
        private De.Selmerex.SMC5D.Basics.Switch mySwitch;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit textEditOut4;
        private DevExpress.XtraEditors.TextEdit textEditOut3;
        private DevExpress.XtraEditors.TextEdit textEditOut2;
        private DevExpress.XtraEditors.TextEdit textEditOut1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOut1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1Button;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOut2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOut3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOut4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2Button;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3Button;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4Button;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPin8;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItemLimitingMotorCurrent;

        public OutputCon2Control()
        {
            // Builds the controls and wires the click handlers; buttons show "1" to "4" and "8"
            // until Start replaces those with "H" or "L".
            this.InitializeComponent();
        }

        public void Init(SMC5dSettings aSMC5dSettings)
        {
            // Passes layoutControl, the fixed key "DlgInterface-OutputCon2Control" and the
            // settings' LayoutSettings to the helper, then calls Init on what Get returns.
            new De.Selmerex.Layout.LayoutAdminHelper()
                .Get(this.layoutControl, null, "DlgInterface-OutputCon2Control", aSMC5dSettings.LayoutSettings)
                .Init();
        }

        /// <summary>
        /// Out1Text to Out4Text read and write the text editors directly, so a caller gets whatever
        /// the user last typed.
        /// </summary>
        public string Out1Text
        {
            get => this.textEditOut1.Text;
            set => this.textEditOut1.Text = value;
        }

        public string Out2Text
        {
            get => this.textEditOut2.Text;
            set => this.textEditOut2.Text = value;
        }

        public string Out3Text
        {
            get => this.textEditOut3.Text;
            set => this.textEditOut3.Text = value;
        }

        public string Out4Text
        {
            get => this.textEditOut4.Text;
            set => this.textEditOut4.Text = value;
        }

        /// <summary>
        /// Calling Start again replaces the Switch with one for the new connector and refreshes all
        /// five captions.
        /// </summary>
        public void Start(Connector aConnector)
        {
            this.mySwitch = new Switch(aConnector);
            this.Init();
        }

        /// <summary>
        /// Not the same as Init(SMC5dSettings): this overload only syncs captions with pin states
        /// and needs mySwitch set.
        /// </summary>
        private void Init()
        {
            if (this.mySwitch.IsOutputOn(Output.Con2Pin1, Module.SMC5DMod0InOut))
                this.simpleButton1.Text = "H";
            else
                this.simpleButton1.Text = "L";
            if (this.mySwitch.IsOutputOn(Output.Con2Pin2, Module.SMC5DMod0InOut))
                this.simpleButton2.Text = "H";
            else
                this.simpleButton2.Text = "L";
            // The third button drives Output.Con2Pin3, the fourth Output.Con2Pin4 and the "Pin 8"
            // button Output.Con2Pin8MotorCurrent. Keep this mapping in step
            // with the click handlers below.
            if (this.mySwitch.IsOutputOn(Output.Con2Pin3, Module.SMC5DMod0InOut))
                this.simpleButton3.Text = "H";
            else
                this.simpleButton3.Text = "L";
            if (this.mySwitch.IsOutputOn(Output.Con2Pin4, Module.SMC5DMod0InOut))
                this.simpleButton4.Text = "H";
            else
                this.simpleButton4.Text = "L";
            if (this.mySwitch.IsOutputOn(Output.Con2Pin8MotorCurrent, Module.SMC5DMod0InOut))
                this.simpleButton5.Text = "H";
            else
                this.simpleButton5.Text = "L";
        }

        private void SetOutput(Output aOutput, SimpleButton aSimpleButton)
        {
            // Toggles by writing the negation of the current reading: if IsOutputOn returns true,
            // SetPin receives false.
            this.mySwitch.SetPin(aOutput, Module.SMC5DMod0InOut, !this.mySwitch.IsOutputOn(aOutput, Module.SMC5DMod0InOut));
            // The caption comes from a second read after the write, so it shows the state the
            // Switch reports rather than the value that was requested.
            if (this.mySwitch.IsOutputOn(aOutput, Module.SMC5DMod0InOut))
                aSimpleButton.Text = "H";
            else
                aSimpleButton.Text = "L";
        }

        private void simpleButton1_Click(object sender, EventArgs e) => this.SetOutput(Output.Con2Pin1, this.simpleButton1);

        private void simpleButton2_Click(object sender, EventArgs e) => this.SetOutput(Output.Con2Pin2, this.simpleButton2);

        /// <summary>
        /// Button 3 maps to Con2Pin3; see Init for the full mapping.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e) => this.SetOutput(Output.Con2Pin3, this.simpleButton3);

        /// <summary>
        /// Button 4 maps to Con2Pin4.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e) => this.SetOutput(Output.Con2Pin4, this.simpleButton4);

        /// <summary>
        /// The "Pin 8" button maps to Con2Pin8MotorCurrent.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e) => this.SetOutput(Output.Con2Pin8MotorCurrent, this.simpleButton5);

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it has been created and disposing is true;
            // base.Dispose still runs in every case.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls sit in a layout grid: number labels at x 0, buttons at x 18 and name fields at
        /// x 113, with rows 26 high. Below row 4 an empty space 67 high separates the full‑width
        /// Pin 8 button at y 171, which has a "Limiting motor current" label under it. The buttons
        /// have AllowFocus set to false.
        /// </summary>
        private void InitializeComponent()
        {
            this.simpleButton5 = new SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl5 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.simpleButton4 = new SimpleButton();
            this.simpleButton3 = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.textEditOut4 = new TextEdit();
            this.textEditOut1 = new TextEdit();
            this.textEditOut3 = new TextEdit();
            this.textEditOut2 = new TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemOut1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1Button = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOut2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOut3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOut4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2Button = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3Button = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4Button = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPin8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItemLimitingMotorCurrent = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl.BeginInit();
            this.layoutControl.SuspendLayout();
            this.textEditOut4.Properties.BeginInit();
            this.textEditOut1.Properties.BeginInit();
            this.textEditOut3.Properties.BeginInit();
            this.textEditOut2.Properties.BeginInit();
            this.Root.BeginInit();
            this.layoutControlItemOut1.BeginInit();
            this.layoutControlItem1Button.BeginInit();
            this.layoutControlItemOut2.BeginInit();
            this.layoutControlItemOut3.BeginInit();
            this.layoutControlItemOut4.BeginInit();
            this.layoutControlItem2Button.BeginInit();
            this.layoutControlItem3Button.BeginInit();
            this.layoutControlItem4Button.BeginInit();
            this.layoutControlItemPin8.BeginInit();
            this.layoutControlItem1.BeginInit();
            this.layoutControlItem2.BeginInit();
            this.layoutControlItem3.BeginInit();
            this.layoutControlItem4.BeginInit();
            this.layoutControlItem8.BeginInit();
            this.simpleLabelItemLimitingMotorCurrent.BeginInit();
            this.emptySpaceItem1.BeginInit();
            this.SuspendLayout();
            this.simpleButton5.AllowFocus = false;
            this.simpleButton5.Location = new Point(30, 183);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new Size(311, 22);
            this.simpleButton5.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl;
            this.simpleButton5.TabIndex = 13;
            this.simpleButton5.Text = "8";
            this.simpleButton5.Click += new EventHandler(this.simpleButton5_Click);
            this.layoutControl.Controls.Add((Control)this.labelControl5);
            this.layoutControl.Controls.Add((Control)this.labelControl4);
            this.layoutControl.Controls.Add((Control)this.labelControl3);
            this.layoutControl.Controls.Add((Control)this.labelControl2);
            this.layoutControl.Controls.Add((Control)this.labelControl1);
            this.layoutControl.Controls.Add((Control)this.simpleButton5);
            this.layoutControl.Controls.Add((Control)this.simpleButton4);
            this.layoutControl.Controls.Add((Control)this.simpleButton3);
            this.layoutControl.Controls.Add((Control)this.simpleButton2);
            this.layoutControl.Controls.Add((Control)this.simpleButton1);
            this.layoutControl.Controls.Add((Control)this.textEditOut4);
            this.layoutControl.Controls.Add((Control)this.textEditOut1);
            this.layoutControl.Controls.Add((Control)this.textEditOut3);
            this.layoutControl.Controls.Add((Control)this.textEditOut2);
            this.layoutControl.Dock = DockStyle.Fill;
            this.layoutControl.Location = new Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new Size(353, 234);
            this.layoutControl.TabIndex = 1;
            this.layoutControl.Text = "layoutControl1";
            this.labelControl5.Location = new Point(12, 183);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(14, 13);
            this.labelControl5.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl;
            this.labelControl5.TabIndex = 19;
            this.labelControl5.Text = "[8]";
            this.labelControl4.Location = new Point(12, 90);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(14, 13);
            this.labelControl4.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl;
            this.labelControl4.TabIndex = 18;
            this.labelControl4.Text = "[4]";
            this.labelControl3.Location = new Point(12, 64);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(14, 13);
            this.labelControl3.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl;
            this.labelControl3.TabIndex = 17;
            this.labelControl3.Text = "[3]";
            this.labelControl2.Location = new Point(12, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(14, 13);
            this.labelControl2.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl;
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "[2]";
            this.labelControl1.Location = new Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(14, 13);
            this.labelControl1.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl;
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "[1]";
            this.simpleButton4.AllowFocus = false;
            this.simpleButton4.Location = new Point(30, 90);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new Size(91, 22);
            this.simpleButton4.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl;
            this.simpleButton4.TabIndex = 10;
            this.simpleButton4.Text = "4";
            this.simpleButton4.Click += new EventHandler(this.simpleButton4_Click);
            this.simpleButton3.AllowFocus = false;
            this.simpleButton3.Location = new Point(30, 64);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new Size(91, 22);
            this.simpleButton3.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl;
            this.simpleButton3.TabIndex = 7;
            this.simpleButton3.Text = "3";
            this.simpleButton3.Click += new EventHandler(this.simpleButton3_Click);
            this.simpleButton2.AllowFocus = false;
            this.simpleButton2.Location = new Point(30, 38);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(91, 22);
            this.simpleButton2.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl;
            this.simpleButton2.TabIndex = 4;
            this.simpleButton2.Text = "2";
            this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
            this.simpleButton1.AllowFocus = false;
            this.simpleButton1.Location = new Point(30, 12);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(91, 22);
            this.simpleButton1.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl;
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.Text = "1";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            this.textEditOut4.Location = new Point(125, 90);
            this.textEditOut4.Name = "textEditOut4";
            this.textEditOut4.Size = new Size(216, 20);
            this.textEditOut4.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl;
            this.textEditOut4.TabIndex = 11;
            this.textEditOut1.Location = new Point(125, 12);
            this.textEditOut1.Name = "textEditOut1";
            this.textEditOut1.Size = new Size(216, 20);
            this.textEditOut1.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl;
            this.textEditOut1.TabIndex = 2;
            this.textEditOut3.Location = new Point(125, 64);
            this.textEditOut3.Name = "textEditOut3";
            this.textEditOut3.Size = new Size(216, 20);
            this.textEditOut3.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl;
            this.textEditOut3.TabIndex = 8;
            this.textEditOut2.Location = new Point(125, 38);
            this.textEditOut2.Name = "textEditOut2";
            this.textEditOut2.Size = new Size(216, 20);
            this.textEditOut2.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl;
            this.textEditOut2.TabIndex = 5;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[16]
            {
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItemOut1,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem1Button,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItemOut2,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItemOut3,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItemOut4,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem2Button,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem3Button,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem4Button,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItemPin8,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem1,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem2,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem3,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem4,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem8,
        (DevExpress.XtraLayout.BaseLayoutItem) this.simpleLabelItemLimitingMotorCurrent,
        (DevExpress.XtraLayout.BaseLayoutItem) this.emptySpaceItem1
            });
            this.Root.Name = "Root";
            this.Root.Size = new Size(353, 234);
            this.Root.TextVisible = false;
            this.layoutControlItemOut1.Control = (Control)this.textEditOut1;
            this.layoutControlItemOut1.CustomizationFormText = "[Name Of Output 1]";
            this.layoutControlItemOut1.Location = new Point(113, 0);
            this.layoutControlItemOut1.Name = "layoutControlItemOut1";
            this.layoutControlItemOut1.Size = new Size(220, 26);
            this.layoutControlItemOut1.Text = "1";
            this.layoutControlItemOut1.TextSize = new Size(0, 0);
            this.layoutControlItemOut1.TextVisible = false;
            this.layoutControlItem1Button.Control = (Control)this.simpleButton1;
            this.layoutControlItem1Button.CustomizationFormText = "[Output 1 Button]";
            this.layoutControlItem1Button.Location = new Point(18, 0);
            this.layoutControlItem1Button.Name = "layoutControlItem1Button";
            this.layoutControlItem1Button.Size = new Size(95, 26);
            this.layoutControlItem1Button.Text = "Output 1";
            this.layoutControlItem1Button.TextSize = new Size(0, 0);
            this.layoutControlItem1Button.TextVisible = false;
            this.layoutControlItemOut2.Control = (Control)this.textEditOut2;
            this.layoutControlItemOut2.CustomizationFormText = "[Name Of Output 2]";
            this.layoutControlItemOut2.Location = new Point(113, 26);
            this.layoutControlItemOut2.Name = "layoutControlItemOut2";
            this.layoutControlItemOut2.Size = new Size(220, 26);
            this.layoutControlItemOut2.Text = "2";
            this.layoutControlItemOut2.TextSize = new Size(0, 0);
            this.layoutControlItemOut2.TextVisible = false;
            this.layoutControlItemOut3.Control = (Control)this.textEditOut3;
            this.layoutControlItemOut3.CustomizationFormText = "[Name Of Output 3]";
            this.layoutControlItemOut3.Location = new Point(113, 52);
            this.layoutControlItemOut3.Name = "layoutControlItemOut3";
            this.layoutControlItemOut3.Size = new Size(220, 26);
            this.layoutControlItemOut3.Text = "3";
            this.layoutControlItemOut3.TextSize = new Size(0, 0);
            this.layoutControlItemOut3.TextVisible = false;
            this.layoutControlItemOut4.Control = (Control)this.textEditOut4;
            this.layoutControlItemOut4.CustomizationFormText = "[Name Of Output 4]";
            this.layoutControlItemOut4.Location = new Point(113, 78);
            this.layoutControlItemOut4.Name = "layoutControlItemOut4";
            this.layoutControlItemOut4.Size = new Size(220, 26);
            this.layoutControlItemOut4.Text = "4";
            this.layoutControlItemOut4.TextSize = new Size(0, 0);
            this.layoutControlItemOut4.TextVisible = false;
            this.layoutControlItem2Button.Control = (Control)this.simpleButton2;
            this.layoutControlItem2Button.CustomizationFormText = "[Output 2 Button]";
            this.layoutControlItem2Button.Location = new Point(18, 26);
            this.layoutControlItem2Button.Name = "layoutControlItem2Button";
            this.layoutControlItem2Button.Size = new Size(95, 26);
            this.layoutControlItem2Button.Text = "Output 2";
            this.layoutControlItem2Button.TextSize = new Size(0, 0);
            this.layoutControlItem2Button.TextVisible = false;
            this.layoutControlItem3Button.Control = (Control)this.simpleButton3;
            this.layoutControlItem3Button.CustomizationFormText = "[Output 3 Button]";
            this.layoutControlItem3Button.Location = new Point(18, 52);
            this.layoutControlItem3Button.Name = "layoutControlItem3Button";
            this.layoutControlItem3Button.Size = new Size(95, 26);
            this.layoutControlItem3Button.Text = "Output 3";
            this.layoutControlItem3Button.TextSize = new Size(0, 0);
            this.layoutControlItem3Button.TextVisible = false;
            this.layoutControlItem4Button.Control = (Control)this.simpleButton4;
            this.layoutControlItem4Button.CustomizationFormText = "[Output 4 Button]";
            this.layoutControlItem4Button.Location = new Point(18, 78);
            this.layoutControlItem4Button.Name = "layoutControlItem4Button";
            this.layoutControlItem4Button.Size = new Size(95, 26);
            this.layoutControlItem4Button.Text = "Output 4";
            this.layoutControlItem4Button.TextSize = new Size(0, 0);
            this.layoutControlItem4Button.TextVisible = false;
            this.layoutControlItemPin8.Control = (Control)this.simpleButton5;
            this.layoutControlItemPin8.CustomizationFormText = "[Pin 8 Button]";
            this.layoutControlItemPin8.Location = new Point(18, 171);
            this.layoutControlItemPin8.Name = "layoutControlItemPin8";
            this.layoutControlItemPin8.Size = new Size(315, 26);
            this.layoutControlItemPin8.Text = "Pin 8";
            this.layoutControlItemPin8.TextSize = new Size(0, 0);
            this.layoutControlItemPin8.TextVisible = false;
            this.layoutControlItem1.Control = (Control)this.labelControl1;
            this.layoutControlItem1.CustomizationFormText = "[Output 1]";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(18, 26);
            this.layoutControlItem1.Text = "1";
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = (Control)this.labelControl2;
            this.layoutControlItem2.CustomizationFormText = "[Output 2]";
            this.layoutControlItem2.Location = new Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(18, 26);
            this.layoutControlItem2.Text = "2";
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem3.Control = (Control)this.labelControl3;
            this.layoutControlItem3.CustomizationFormText = "[Output 3]";
            this.layoutControlItem3.Location = new Point(0, 52);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(18, 26);
            this.layoutControlItem3.Text = "3";
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem4.Control = (Control)this.labelControl4;
            this.layoutControlItem4.CustomizationFormText = "[Output 4]";
            this.layoutControlItem4.Location = new Point(0, 78);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(18, 26);
            this.layoutControlItem4.Text = "4";
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem8.Control = (Control)this.labelControl5;
            this.layoutControlItem8.CustomizationFormText = "[Output 8]";
            this.layoutControlItem8.Location = new Point(0, 171);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(18, 43);
            this.layoutControlItem8.Text = "Pin 8";
            this.layoutControlItem8.TextSize = new Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            this.simpleLabelItemLimitingMotorCurrent.AllowHotTrack = false;
            this.simpleLabelItemLimitingMotorCurrent.CustomizationFormText = "[Limiting motor current]";
            this.simpleLabelItemLimitingMotorCurrent.Location = new Point(18, 197);
            this.simpleLabelItemLimitingMotorCurrent.Name = "simpleLabelItemLimitingMotorCurrent";
            this.simpleLabelItemLimitingMotorCurrent.Size = new Size(315, 17);
            this.simpleLabelItemLimitingMotorCurrent.Text = "Limiting motor current";
            this.simpleLabelItemLimitingMotorCurrent.TextSize = new Size(104, 13);
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(0, 104);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(333, 67);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add((Control)this.layoutControl);
            this.Name = nameof(OutputCon2Control);
            this.Size = new Size(353, 234);
            this.layoutControl.EndInit();
            this.layoutControl.ResumeLayout(false);
            this.textEditOut4.Properties.EndInit();
            this.textEditOut1.Properties.EndInit();
            this.textEditOut3.Properties.EndInit();
            this.textEditOut2.Properties.EndInit();
            this.Root.EndInit();
            this.layoutControlItemOut1.EndInit();
            this.layoutControlItem1Button.EndInit();
            this.layoutControlItemOut2.EndInit();
            this.layoutControlItemOut3.EndInit();
            this.layoutControlItemOut4.EndInit();
            this.layoutControlItem2Button.EndInit();
            this.layoutControlItem3Button.EndInit();
            this.layoutControlItem4Button.EndInit();
            this.layoutControlItemPin8.EndInit();
            this.layoutControlItem1.EndInit();
            this.layoutControlItem2.EndInit();
            this.layoutControlItem3.EndInit();
            this.layoutControlItem4.EndInit();
            this.layoutControlItem8.EndInit();
            this.simpleLabelItemLimitingMotorCurrent.EndInit();
            this.emptySpaceItem1.EndInit();
            this.ResumeLayout(false);
        }
    }
}
