/*
 * A DevExpress user control that shows the eight inputs of a Connector, each as a state label
 * beside an editable name box. Start stores the connector, wraps it in a Switch, paints the
 * current state and subscribes to InputChanged, at once if the parent window already exists or
 * else from the parent's HandleCreated. Stop and OnHandleDestroyed unsubscribe. Each change event
 * queues a thread-pool item that posts SetInputs back to the UI thread with BeginInvoke. SetInputs
 * colours each label and counts high/low changes per pin by comparing with the label's previous
 * text.
 */
using System;
using System.Media;
using System.Threading;
using System.Windows.Forms;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using DevExpress.XtraEditors;

namespace De.Selmerex.SMC5D.Dialogs
{
    public class InputCon2Control : XtraUserControl
    {
        private Switch mySwitch;
        /// <summary>
        /// Index i stands for input i+1; the constructor fixes this order, and SetInputs reads
        /// Switch.Inputs with the same index.
        /// </summary>
        private LabelControl[] myPins;
        /// <summary>
        /// Change counts per pin; eight entries to match the loop bound in SetInputs.
        /// </summary>
        private int[] myCounter = new int[8];
        /// <summary>
        /// Label colour captured before any repaint, restored on a pin whose input is low.
        /// </summary>
        private System.Drawing.Color myDefault;
        /// <summary>
        /// Set by the first change event; PinInfo counts only after it is true.
        /// </summary>
        private bool myCounterStart;
        private Connector myConnector;

        private System.ComponentModel.IContainer components;
        private LabelControl label8;
        private LabelControl label7;
        private LabelControl label5;
        private LabelControl label6;
        private LabelControl label1;
        private LabelControl label2;
        private LabelControl label3;
        private LabelControl label4;
        private TextEdit textEditIn8;
        private TextEdit textEditIn7;
        private TextEdit textEditIn6;
        private TextEdit textEditIn5;
        private TextEdit textEditIn4;
        private TextEdit textEditIn3;
        private TextEdit textEditIn2;
        private TextEdit textEditIn1;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIn1Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIn2Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIn3Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIn4Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIn5Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIn6Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIn7Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIn8Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1In;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2In;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3In;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4In;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5In;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6In;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7In;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8In;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// BeginInvoke takes a Delegate, so the lambda needs a concrete parameterless delegate type
        /// like this one.
        /// </summary>
        public delegate void Action();

        public InputCon2Control()
        {
            InitializeComponent();
            myPins = new[] { label1, label2, label3, label4, label5, label6, label7, label8 };
            myDefault = label1.ForeColor;
        }

        public void Init(SMC5dSettings aSMC5dSettings)
        {
            new LayoutAdminHelper().Get(layoutControl, null, "DlgInterface-InputCon2Control", aSMC5dSettings.LayoutSettings).Init();
        }

        /// <summary>
        /// In1Text to In8Text pass straight through to the matching name text box.
        /// </summary>
        public string In1Text
        {
            get { return textEditIn1.Text; }
            set { textEditIn1.Text = value; }
        }

        public string In2Text
        {
            get { return textEditIn2.Text; }
            set { textEditIn2.Text = value; }
        }

        public string In3Text
        {
            get { return textEditIn3.Text; }
            set { textEditIn3.Text = value; }
        }

        public string In4Text
        {
            get { return textEditIn4.Text; }
            set { textEditIn4.Text = value; }
        }

        public string In5Text
        {
            get { return textEditIn5.Text; }
            set { textEditIn5.Text = value; }
        }

        public string In6Text
        {
            get { return textEditIn6.Text; }
            set { textEditIn6.Text = value; }
        }

        public string In7Text
        {
            get { return textEditIn7.Text; }
            set { textEditIn7.Text = value; }
        }

        public string In8Text
        {
            get { return textEditIn8.Text; }
            set { textEditIn8.Text = value; }
        }

        /// <summary>
        /// Parent must already be set, because Parent.HandleCreated is read without a null check.
        /// If the connector is null, no subscription happens and only the initial SetInputs runs.
        /// </summary>
        public void Start(Connector aConnector)
        {
            myConnector = aConnector;
            mySwitch = new Switch(myConnector);

            SetInputs();
            Parent.HandleCreated += ParentOnHandleCreated;
            if (myConnector != null)
               if(Parent.IsHandleCreated)
                myConnector.InputChanged += ConnectorInputChanged;
        }

        /// <summary>
        /// Subscription deferred from Start until the parent's window exists.
        /// </summary>
        void ParentOnHandleCreated(object sender, EventArgs eventArgs)
        {
            if (myConnector != null)
                myConnector.InputChanged += ConnectorInputChanged;
        }

        /// <summary>
        /// Detaches so the connector no longer raises into a control whose window is gone.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (myConnector != null)
                myConnector.InputChanged -= ConnectorInputChanged;
        }

        public void Stop()
        {
             if (myConnector != null)
                myConnector.InputChanged -= ConnectorInputChanged;
        }

        /// <summary>
        /// The argument is ignored. The early return happens only when the switch or pin array is
        /// missing and the parent has no handle. Otherwise the work goes through the thread pool
        /// and BeginInvoke, so the connector's calling thread never touches the labels.
        /// </summary>
        private void ConnectorInputChanged(object aConnector)
        {
            if (mySwitch == null || myPins == null)
                if (!Parent.IsHandleCreated)
                   return;

            myCounterStart = true;
            ThreadPool.QueueUserWorkItem(e=>
            {
                BeginInvoke(new Action(() =>
                {
                    SetInputs();
                }));
            });
        }

        /// <summary>
        /// Example: label 3 reads "[3]     L(0)" and Inputs[2] is now true, so the text contains
        /// 'L', the count becomes 1, a beep plays and the text becomes "[3]     H(1)". The designer
        /// text "[3]" contains neither letter, so the first paint counts nothing.
        /// </summary>
        private void SetInputs()
        {
            string lText = string.Empty;
            if (mySwitch != null)
                if (myPins != null)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        if (mySwitch.Inputs[i])
                        {
                            myPins[i].ForeColor = System.Drawing.Color.Green;
                            // A previous 'L' means this pin has just gone from low to high.
                            if (myPins[i].Text.Length > 0)
                                if (myPins[i].Text.IndexOf('L') != -1)
                                {
                                    myCounter[i]++;
                                    SystemSounds.Beep.Play();
                                }
                            lText = "H";
                        }
                        else
                        {
                            myPins[i].ForeColor = myDefault;
                            // A previous 'H' means this pin has just gone from high to low.
                            if (myPins[i].Text.Length > 0)
                                if (myPins[i].Text.IndexOf('H') != -1)
                                {
                                    myCounter[i]++;
                                    SystemSounds.Beep.Play();
                                }
                            lText = "L";
                        }
                        // The number, the current letter and the count form the next paint's
                        // comparison text.
                        var ltext = "[" + (i + 1) + "]     " + lText + "(" + myCounter[i] + ")";
                        myPins[i].Text = ltext;  
                    }
                }
        }

        /// <summary>
        /// Counts a change for one pin only once myCounterStart is set.
        /// </summary>
        void PinInfo(int aIndex)
        {
            if (myCounterStart)
            {
                myCounter[aIndex]++;
                SystemSounds.Beep.Play();
            }
        }

        /// <summary>
        /// Runs a refresh through the same queued path when the control is first created, before
        /// the base handling.
        /// </summary>
        protected override void OnCreateControl()
        {
            ConnectorInputChanged(null);
            base.OnCreateControl();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the pin labels sit in an 18-pixel column and the name boxes sit at x 18
        /// with width 362, in rows of 24 pixels. All setup is bracketed by BeginInit/EndInit and
        /// Suspend/ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            label8 = new LabelControl();
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            label1 = new LabelControl();
            textEditIn8 = new TextEdit();
            label7 = new LabelControl();
            label2 = new LabelControl();
            textEditIn7 = new TextEdit();
            label3 = new LabelControl();
            label4 = new LabelControl();
            textEditIn6 = new TextEdit();
            label6 = new LabelControl();
            label5 = new LabelControl();
            textEditIn5 = new TextEdit();
            textEditIn4 = new TextEdit();
            textEditIn1 = new TextEdit();
            textEditIn3 = new TextEdit();
            textEditIn2 = new TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemIn1Name = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemIn2Name = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemIn3Name = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemIn4Name = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemIn5Name = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemIn6Name = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemIn7Name = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemIn8Name = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1In = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2In = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3In = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4In = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5In = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6In = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7In = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8In = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEditIn8.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditIn7.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditIn6.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditIn5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditIn4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditIn1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditIn3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditIn2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemIn1Name).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemIn2Name).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemIn3Name).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemIn4Name).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemIn5Name).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemIn6Name).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemIn7Name).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemIn8Name).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1In).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2In).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3In).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4In).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5In).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6In).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7In).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8In).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();

            label8.ImeMode = ImeMode.NoControl;
            label8.Location = new System.Drawing.Point(12, 180);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(14, 13);
            label8.StyleController = layoutControl;
            label8.TabIndex = 14;
            label8.Text = "[8]";

            layoutControl.AllowCustomization = false;
            layoutControl.Controls.Add(label1);
            layoutControl.Controls.Add(textEditIn8);
            layoutControl.Controls.Add(label7);
            layoutControl.Controls.Add(label8);
            layoutControl.Controls.Add(label2);
            layoutControl.Controls.Add(textEditIn7);
            layoutControl.Controls.Add(label3);
            layoutControl.Controls.Add(label4);
            layoutControl.Controls.Add(textEditIn6);
            layoutControl.Controls.Add(label6);
            layoutControl.Controls.Add(label5);
            layoutControl.Controls.Add(textEditIn5);
            layoutControl.Controls.Add(textEditIn4);
            layoutControl.Controls.Add(textEditIn1);
            layoutControl.Controls.Add(textEditIn3);
            layoutControl.Controls.Add(textEditIn2);
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Location = new System.Drawing.Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(547, 296, 650, 400);
            layoutControl.Root = Root;
            layoutControl.Size = new System.Drawing.Size(400, 280);
            layoutControl.TabIndex = 13;
            layoutControl.Text = "layoutControl1";

            label1.ImeMode = ImeMode.NoControl;
            label1.Location = new System.Drawing.Point(12, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(14, 13);
            label1.StyleController = layoutControl;
            label1.TabIndex = 0;
            label1.Text = "[1]";

            textEditIn8.Location = new System.Drawing.Point(30, 180);
            textEditIn8.Name = "textEditIn8";
            textEditIn8.Size = new System.Drawing.Size(358, 20);
            textEditIn8.StyleController = layoutControl;
            textEditIn8.TabIndex = 55;

            label7.ImeMode = ImeMode.NoControl;
            label7.Location = new System.Drawing.Point(12, 156);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(14, 13);
            label7.StyleController = layoutControl;
            label7.TabIndex = 12;
            label7.Text = "[7]";

            label2.ImeMode = ImeMode.NoControl;
            label2.Location = new System.Drawing.Point(12, 36);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(14, 13);
            label2.StyleController = layoutControl;
            label2.TabIndex = 2;
            label2.Text = "[2]";

            textEditIn7.Location = new System.Drawing.Point(30, 156);
            textEditIn7.Name = "textEditIn7";
            textEditIn7.Size = new System.Drawing.Size(358, 20);
            textEditIn7.StyleController = layoutControl;
            textEditIn7.TabIndex = 54;

            label3.ImeMode = ImeMode.NoControl;
            label3.Location = new System.Drawing.Point(12, 60);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(14, 13);
            label3.StyleController = layoutControl;
            label3.TabIndex = 4;
            label3.Text = "[3]";

            label4.ImeMode = ImeMode.NoControl;
            label4.Location = new System.Drawing.Point(12, 84);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(14, 13);
            label4.StyleController = layoutControl;
            label4.TabIndex = 6;
            label4.Text = "[4]";

            textEditIn6.Location = new System.Drawing.Point(30, 132);
            textEditIn6.Name = "textEditIn6";
            textEditIn6.Size = new System.Drawing.Size(358, 20);
            textEditIn6.StyleController = layoutControl;
            textEditIn6.TabIndex = 53;

            label6.ImeMode = ImeMode.NoControl;
            label6.Location = new System.Drawing.Point(12, 132);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(14, 13);
            label6.StyleController = layoutControl;
            label6.TabIndex = 10;
            label6.Text = "[6]";

            label5.ImeMode = ImeMode.NoControl;
            label5.Location = new System.Drawing.Point(12, 108);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(14, 13);
            label5.StyleController = layoutControl;
            label5.TabIndex = 8;
            label5.Text = "[5]";

            textEditIn5.Location = new System.Drawing.Point(30, 108);
            textEditIn5.Name = "textEditIn5";
            textEditIn5.Size = new System.Drawing.Size(358, 20);
            textEditIn5.StyleController = layoutControl;
            textEditIn5.TabIndex = 52;

            textEditIn4.Location = new System.Drawing.Point(30, 84);
            textEditIn4.Name = "textEditIn4";
            textEditIn4.Size = new System.Drawing.Size(358, 20);
            textEditIn4.StyleController = layoutControl;
            textEditIn4.TabIndex = 51;

            textEditIn1.Location = new System.Drawing.Point(30, 12);
            textEditIn1.Name = "textEditIn1";
            textEditIn1.Size = new System.Drawing.Size(358, 20);
            textEditIn1.StyleController = layoutControl;
            textEditIn1.TabIndex = 48;

            textEditIn3.Location = new System.Drawing.Point(30, 60);
            textEditIn3.Name = "textEditIn3";
            textEditIn3.Size = new System.Drawing.Size(358, 20);
            textEditIn3.StyleController = layoutControl;
            textEditIn3.TabIndex = 50;

            textEditIn2.Location = new System.Drawing.Point(30, 36);
            textEditIn2.Name = "textEditIn2";
            textEditIn2.Size = new System.Drawing.Size(358, 20);
            textEditIn2.StyleController = layoutControl;
            textEditIn2.TabIndex = 49;

            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                layoutControlItemIn1Name, layoutControlItemIn2Name, layoutControlItemIn3Name, layoutControlItemIn4Name,
                layoutControlItemIn5Name, layoutControlItemIn6Name, layoutControlItemIn7Name, layoutControlItemIn8Name,
                layoutControlItem1In, layoutControlItem2In, layoutControlItem3In, layoutControlItem4In,
                layoutControlItem5In, layoutControlItem6In, layoutControlItem7In, layoutControlItem8In,
                emptySpaceItem1
            });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(400, 280);
            Root.TextVisible = false;

            layoutControlItemIn1Name.Control = textEditIn1;
            layoutControlItemIn1Name.CustomizationFormText = "[Name Of Input 1]";
            layoutControlItemIn1Name.Location = new System.Drawing.Point(18, 0);
            layoutControlItemIn1Name.Name = "layoutControlItemIn1Name";
            layoutControlItemIn1Name.Size = new System.Drawing.Size(362, 24);
            layoutControlItemIn1Name.Text = "Name of input 1";
            layoutControlItemIn1Name.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemIn1Name.TextVisible = false;

            layoutControlItemIn2Name.Control = textEditIn2;
            layoutControlItemIn2Name.CustomizationFormText = "[Name Of Input 2]";
            layoutControlItemIn2Name.Location = new System.Drawing.Point(18, 24);
            layoutControlItemIn2Name.Name = "layoutControlItemIn2Name";
            layoutControlItemIn2Name.Size = new System.Drawing.Size(362, 24);
            layoutControlItemIn2Name.Text = "Name of input 2";
            layoutControlItemIn2Name.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemIn2Name.TextVisible = false;

            layoutControlItemIn3Name.Control = textEditIn3;
            layoutControlItemIn3Name.CustomizationFormText = "[Name Of Input 3]";
            layoutControlItemIn3Name.Location = new System.Drawing.Point(18, 48);
            layoutControlItemIn3Name.Name = "layoutControlItemIn3Name";
            layoutControlItemIn3Name.Size = new System.Drawing.Size(362, 24);
            layoutControlItemIn3Name.Text = "Name of input 3";
            layoutControlItemIn3Name.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemIn3Name.TextVisible = false;

            layoutControlItemIn4Name.Control = textEditIn4;
            layoutControlItemIn4Name.CustomizationFormText = "[Name Of Input 4]";
            layoutControlItemIn4Name.Location = new System.Drawing.Point(18, 72);
            layoutControlItemIn4Name.Name = "layoutControlItemIn4Name";
            layoutControlItemIn4Name.Size = new System.Drawing.Size(362, 24);
            layoutControlItemIn4Name.Text = "Name of input 4";
            layoutControlItemIn4Name.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemIn4Name.TextVisible = false;

            layoutControlItemIn5Name.Control = textEditIn5;
            layoutControlItemIn5Name.CustomizationFormText = "[Name Of Input 5]";
            layoutControlItemIn5Name.Location = new System.Drawing.Point(18, 96);
            layoutControlItemIn5Name.Name = "layoutControlItemIn5Name";
            layoutControlItemIn5Name.Size = new System.Drawing.Size(362, 24);
            layoutControlItemIn5Name.Text = "Name of input 5";
            layoutControlItemIn5Name.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemIn5Name.TextVisible = false;

            layoutControlItemIn6Name.Control = textEditIn6;
            layoutControlItemIn6Name.CustomizationFormText = "[Name Of Input 6]";
            layoutControlItemIn6Name.Location = new System.Drawing.Point(18, 120);
            layoutControlItemIn6Name.Name = "layoutControlItemIn6Name";
            layoutControlItemIn6Name.Size = new System.Drawing.Size(362, 24);
            layoutControlItemIn6Name.Text = "Name of input 6";
            layoutControlItemIn6Name.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemIn6Name.TextVisible = false;

            layoutControlItemIn7Name.Control = textEditIn7;
            layoutControlItemIn7Name.CustomizationFormText = "[Name Of Input 7]";
            layoutControlItemIn7Name.Location = new System.Drawing.Point(18, 144);
            layoutControlItemIn7Name.Name = "layoutControlItemIn7Name";
            layoutControlItemIn7Name.Size = new System.Drawing.Size(362, 24);
            layoutControlItemIn7Name.Text = "Name of input 7";
            layoutControlItemIn7Name.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemIn7Name.TextVisible = false;

            layoutControlItemIn8Name.Control = textEditIn8;
            layoutControlItemIn8Name.CustomizationFormText = "[Name Of Input 8]";
            layoutControlItemIn8Name.Location = new System.Drawing.Point(18, 168);
            layoutControlItemIn8Name.Name = "layoutControlItemIn8Name";
            layoutControlItemIn8Name.Size = new System.Drawing.Size(362, 24);
            layoutControlItemIn8Name.Text = "Name of input 8";
            layoutControlItemIn8Name.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemIn8Name.TextVisible = false;

            layoutControlItem1In.Control = label1;
            layoutControlItem1In.CustomizationFormText = "[Input 1]";
            layoutControlItem1In.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1In.Name = "layoutControlItem1In";
            layoutControlItem1In.Size = new System.Drawing.Size(18, 24);
            layoutControlItem1In.Text = "Input 1";
            layoutControlItem1In.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1In.TextVisible = false;

            layoutControlItem2In.Control = label2;
            layoutControlItem2In.CustomizationFormText = "[Input 2]";
            layoutControlItem2In.Location = new System.Drawing.Point(0, 24);
            layoutControlItem2In.Name = "layoutControlItem2In";
            layoutControlItem2In.Size = new System.Drawing.Size(18, 24);
            layoutControlItem2In.Text = "Input 2";
            layoutControlItem2In.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2In.TextVisible = false;

            layoutControlItem3In.Control = label3;
            layoutControlItem3In.CustomizationFormText = "[Input 3]";
            layoutControlItem3In.Location = new System.Drawing.Point(0, 48);
            layoutControlItem3In.Name = "layoutControlItem3In";
            layoutControlItem3In.Size = new System.Drawing.Size(18, 24);
            layoutControlItem3In.Text = "Input 3";
            layoutControlItem3In.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3In.TextVisible = false;

            layoutControlItem4In.Control = label4;
            layoutControlItem4In.CustomizationFormText = "[Input 4]";
            layoutControlItem4In.Location = new System.Drawing.Point(0, 72);
            layoutControlItem4In.Name = "layoutControlItem4In";
            layoutControlItem4In.Size = new System.Drawing.Size(18, 24);
            layoutControlItem4In.Text = "Input 4";
            layoutControlItem4In.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4In.TextVisible = false;

            layoutControlItem5In.Control = label5;
            layoutControlItem5In.CustomizationFormText = "[Input 5]";
            layoutControlItem5In.Location = new System.Drawing.Point(0, 96);
            layoutControlItem5In.Name = "layoutControlItem5In";
            layoutControlItem5In.Size = new System.Drawing.Size(18, 24);
            layoutControlItem5In.Text = "Input 5";
            layoutControlItem5In.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5In.TextVisible = false;

            layoutControlItem6In.Control = label6;
            layoutControlItem6In.CustomizationFormText = "[Input 6]";
            layoutControlItem6In.Location = new System.Drawing.Point(0, 120);
            layoutControlItem6In.Name = "layoutControlItem6In";
            layoutControlItem6In.Size = new System.Drawing.Size(18, 24);
            layoutControlItem6In.Text = "Input 6";
            layoutControlItem6In.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6In.TextVisible = false;

            layoutControlItem7In.Control = label7;
            layoutControlItem7In.CustomizationFormText = "[Input 7]";
            layoutControlItem7In.Location = new System.Drawing.Point(0, 144);
            layoutControlItem7In.Name = "layoutControlItem7In";
            layoutControlItem7In.Size = new System.Drawing.Size(18, 24);
            layoutControlItem7In.Text = "Input 7";
            layoutControlItem7In.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7In.TextVisible = false;

            layoutControlItem8In.Control = label8;
            layoutControlItem8In.CustomizationFormText = "[Input 8]";
            layoutControlItem8In.Location = new System.Drawing.Point(0, 168);
            layoutControlItem8In.Name = "layoutControlItem8In";
            layoutControlItem8In.Size = new System.Drawing.Size(18, 24);
            layoutControlItem8In.Text = "Input 8";
            layoutControlItem8In.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8In.TextVisible = false;

            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 192);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(380, 68);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);

            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(layoutControl);
            Name = "InputCon2Control";
            Size = new System.Drawing.Size(400, 280);
            ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)textEditIn8.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditIn7.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditIn6.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditIn5.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditIn4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditIn1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditIn3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditIn2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemIn1Name).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemIn2Name).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemIn3Name).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemIn4Name).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemIn5Name).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemIn6Name).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemIn7Name).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemIn8Name).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1In).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2In).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3In).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4In).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5In).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6In).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7In).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8In).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
