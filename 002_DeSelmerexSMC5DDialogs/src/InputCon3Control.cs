/*
 * Shows the live high or low state of inputs 9 to 16 of one module as eight labels, each beside a
 * name field read and written through In1Text to In8Text. Start stores the Connector, builds a
 * Switch on it, picks the module through myMod and paints the labels once, then hooks
 * Connector.InputChanged. The hook is added at once if the parent window already exists, or later
 * when the parent's handle is created. Each InputChanged queues a repaint on a pool thread, which
 * marshals back to the UI thread with Invoke; Stop or destruction of this control's handle unhooks
 * the event.
 */
#region

using System;
using System.Media;
using System.Threading;
using System.Windows.Forms;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using DevExpress.XtraEditors;

#endregion

namespace De.Selmerex.SMC5D.Dialogs
{
    public class InputCon3Control : XtraUserControl
    {
        //Vereinbaren
        private Switch mySwitch;
        /// <summary>
        /// Status labels for inputs 9 to 16 in order: element k shows input array index k + 8.
        /// </summary>
        private LabelControl[] myPins;
        private System.Drawing.Color myDefault;
        private LayoutControlAdmin myLayoutControlAdmin;
        /// <summary>
        /// Selects the Switch input array: 0 uses Inputs, 1 to 5 use InputsMod1 to InputsMod5. The
        /// -1 default matches no case in SetInputs, so repaints before Start change nothing.
        /// </summary>
        private int myMod = -1;
        private Connector myConnector;
        /// <summary>
        /// Per-pin count of level changes, shown in brackets in each label and addressed through i
        /// - 8 in SetInputs.
        /// </summary>
        private int[] myCounter = new int[16];
        //Vereinbaren Methoden
        public delegate void Action();

        public InputCon3Control()
        {
            InitializeComponent();
            // This order defines the pin mapping: myPins[0] is label9, the indicator for input 9.
            myPins = new[] {label9, label10, label11, label12, label13, label14, label15, label16};
            myDefault = label9.ForeColor;
        }

        /// <summary>
        /// Binds a layout admin to layoutControl under the key DlgInterface-InputCon3Control, using
        /// the given settings' LayoutSettings.
        /// </summary>
        public void Init(SMC5dSettings aSMC5dSettings)
        {
            LayoutAdminHelper helper = new LayoutAdminHelper();
            myLayoutControlAdmin = helper.Get(layoutControl, null, "DlgInterface-InputCon3Control", aSMC5dSettings.LayoutSettings);
            myLayoutControlAdmin.Init();
        }

        /// <summary>
        /// In1Text to In8Text map to the name fields beside the indicators for inputs 9 to 16:
        /// In1Text sits next to label9 and In8Text next to label16.
        /// </summary>
        public string In1Text
        {
            set { textEditIn1.Text = value; }
            get { return textEditIn1.Text; }
        }

        public string In2Text
        {
            set { textEditIn2.Text = value; }
            get { return textEditIn2.Text; }
        }

        public string In3Text
        {
            set { textEditIn3.Text = value; }
            get { return textEditIn3.Text; }
        }

        public string In4Text
        {
            set { textEditIn4.Text = value; }
            get { return textEditIn4.Text; }
        }

        public string In5Text
        {
            set { textEditIn5.Text = value; }
            get { return textEditIn5.Text; }
        }

        public string In6Text
        {
            set { textEditIn6.Text = value; }
            get { return textEditIn6.Text; }
        }

        public string In7Text
        {
            set { textEditIn7.Text = value; }
            get { return textEditIn7.Text; }
        }

        public string In8Text
        {
            set { textEditIn8.Text = value; }
            get { return textEditIn8.Text; }
        }

        /// <summary>
        /// Shows module 0, that is Switch.Inputs. Parent must already be set because its
        /// HandleCreated event is used, and the labels are painted once before any event is hooked.
        /// </summary>
        public void Start(Connector aConnector)
        {
            myConnector = aConnector;
            mySwitch = new Switch(aConnector);
            myMod = 0;
            SetInputs();
            // If the parent has no handle yet, subscription waits for ParentOnHandleCreated;
            // otherwise the next lines subscribe now.
            Parent.HandleCreated += ParentOnHandleCreated;
            if (myConnector != null)
                if (Parent.IsHandleCreated)
                    myConnector.InputChanged += ConnectorInputChanged;
        }

        /// <summary>
        /// Shows the status of inputs 9-16 of the selected module
        /// </summary>
        /// <param name="aMod"> 0 to 5 for selecting the module</param>
        public void Start(Connector aConnector, byte aMod)
        {
            myConnector = aConnector;
            // An aMod above 5 leaves every label unchanged, because no case in SetInputs matches
            // it.
            myMod = aMod;
            mySwitch = new Switch(aConnector);
            SetInputs();
            Parent.HandleCreated += ParentOnHandleCreated;
            if (myConnector != null)
                if (Parent.IsHandleCreated)
                    myConnector.InputChanged += ConnectorInputChanged;
        }

        /// <summary>
        /// Any matching case dereferences mySwitch, which both Start overloads create before
        /// calling this.
        /// </summary>
        private void SetInputs()
        {
            switch (myMod)
            {
                case 0:
                    SetInputs(mySwitch.Inputs);
                    break;
                case 1:
                    SetInputs(mySwitch.InputsMod1);
                    break;
                case 2:
                    SetInputs(mySwitch.InputsMod2);
                    break;
                case 3:
                    SetInputs(mySwitch.InputsMod3);
                    break;
                case 4:
                    SetInputs(mySwitch.InputsMod4);
                    break;
                case 5:
                    SetInputs(mySwitch.InputsMod5);
                    break;
            }
        }

        /// <summary>
        /// Covers the case where Start ran before the parent window existed.
        /// </summary>
        private void ParentOnHandleCreated(object sender, EventArgs eventArgs)
        {
            if (myConnector != null)
                myConnector.InputChanged += ConnectorInputChanged;
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (myConnector != null)
                myConnector.InputChanged -= ConnectorInputChanged;
        }

        /// <summary>
        /// Lets the owner unhook InputChanged while the control's window still exists; removing a
        /// handler that was never added has no effect.
        /// </summary>
        public void Stop()
        {
            if (myConnector != null)
                myConnector.InputChanged -= ConnectorInputChanged;
        }

        /// <summary>
        /// Returns early only when mySwitch or myPins is null and the parent has no handle.
        /// Otherwise the repaint goes to the thread pool, so the thread raising InputChanged is not
        /// blocked while Invoke waits for the UI thread.
        /// </summary>
        private void ConnectorInputChanged(object aConnector)
        {
            if (mySwitch == null || myPins == null)
                if (!Parent.IsHandleCreated)
                    return;

            // Invoke requires a concrete delegate type, hence the declared Action; e is the unused
            // work-item state.
            ThreadPool.QueueUserWorkItem(e => Invoke(new Action(SetInputs)));
        }

        /// <summary>
        /// aInputs must hold at least 16 entries, and indices 8 to 15 drive myPins[0] to myPins[7].
        /// A change is detected from the label's current text: going high while the text holds an
        /// L, or low while it holds an H, beeps and increments that pin's counter.
        /// </summary>
        private void SetInputs(bool[] aInputs)
        {
            if ((myPins != null) && (mySwitch != null))
                for (int i = 8; i < 16; i++)
                    if (aInputs[i])
                    {
                        myPins[i - 8].ForeColor = System.Drawing.Color.Green;
                        if (myPins[i - 8].Text.Length > 0 && myPins[i - 8].Text.IndexOf('L') != -1)
                        {
                            SystemSounds.Beep.Play();
                            myCounter[i - 8]++;
                        }

                        // Example: index 8 high with counter 2 gives "[9]     H (2)". This text
                        // holds no L, so a later high repaint does not count again.
                        myPins[i - 8].Text = "[" + (i + 1).ToString() + "]     H (" + myCounter[i - 8].ToString() + ")";
                    }
                    else
                    {
                        myPins[i - 8].ForeColor = myDefault;
                        if (myPins[i - 8].Text.Length > 0 && myPins[i - 8].Text.IndexOf('H') != -1)
                        {
                            SystemSounds.Beep.Play();
                            myCounter[i - 8]++;
                        }

                        myPins[i - 8].Text = "[" + (i + 1).ToString() + "]     L (" + myCounter[i - 8].ToString() +
                                             ")";
                    }
        }

        /// <summary>
        /// Paints once at creation. Before Start, myMod is -1, so the queued SetInputs changes
        /// nothing.
        /// </summary>
        protected override void OnCreateControl()
        {
            ConnectorInputChanged(null);
            base.OnCreateControl();
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components only; the Connector subscription is removed in
        /// OnHandleDestroyed or Stop.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds eight 24-pixel rows with indicator labels 24 wide at x 0 and name fields 356 wide
        /// at x 24. The rows run from y 0 to 168, with an empty space item from y 192; texts and
        /// other properties come from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputCon3Control));
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.textEditIn8 = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.textEditIn7 = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.textEditIn6 = new DevExpress.XtraEditors.TextEdit();
            this.textEditIn5 = new DevExpress.XtraEditors.TextEdit();
            this.textEditIn1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditIn2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditIn4 = new DevExpress.XtraEditors.TextEdit();
            this.textEditIn3 = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemIn9Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemIn14Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemIn15Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInput9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInput14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInput15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemIn10Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInput10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemIn11Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInput11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemIn12Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInput12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemIn13Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInput13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemIn16Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInput16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIn9Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIn14Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIn15Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInput9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInput14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInput15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIn10Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInput10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIn11Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInput11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIn12Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInput12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIn13Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInput13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIn16Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInput16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            this.label14.StyleController = this.layoutControl;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.label16);
            this.layoutControl.Controls.Add(this.textEditIn8);
            this.layoutControl.Controls.Add(this.label15);
            this.layoutControl.Controls.Add(this.label14);
            this.layoutControl.Controls.Add(this.textEditIn7);
            this.layoutControl.Controls.Add(this.label13);
            this.layoutControl.Controls.Add(this.label12);
            this.layoutControl.Controls.Add(this.label10);
            this.layoutControl.Controls.Add(this.label11);
            this.layoutControl.Controls.Add(this.label9);
            this.layoutControl.Controls.Add(this.textEditIn6);
            this.layoutControl.Controls.Add(this.textEditIn5);
            this.layoutControl.Controls.Add(this.textEditIn1);
            this.layoutControl.Controls.Add(this.textEditIn2);
            this.layoutControl.Controls.Add(this.textEditIn4);
            this.layoutControl.Controls.Add(this.textEditIn3);
            resources.ApplyResources(this.layoutControl, "layoutControl");
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(958, 335, 650, 400);
            this.layoutControl.Root = this.Root;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            this.label16.StyleController = this.layoutControl;
            // 
            // textEditIn8
            // 
            resources.ApplyResources(this.textEditIn8, "textEditIn8");
            this.textEditIn8.Name = "textEditIn8";
            this.textEditIn8.StyleController = this.layoutControl;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            this.label15.StyleController = this.layoutControl;
            // 
            // textEditIn7
            // 
            resources.ApplyResources(this.textEditIn7, "textEditIn7");
            this.textEditIn7.Name = "textEditIn7";
            this.textEditIn7.StyleController = this.layoutControl;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            this.label13.StyleController = this.layoutControl;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            this.label12.StyleController = this.layoutControl;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.label10.StyleController = this.layoutControl;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.label11.StyleController = this.layoutControl;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.label9.StyleController = this.layoutControl;
            // 
            // textEditIn6
            // 
            resources.ApplyResources(this.textEditIn6, "textEditIn6");
            this.textEditIn6.Name = "textEditIn6";
            this.textEditIn6.StyleController = this.layoutControl;
            // 
            // textEditIn5
            // 
            resources.ApplyResources(this.textEditIn5, "textEditIn5");
            this.textEditIn5.Name = "textEditIn5";
            this.textEditIn5.StyleController = this.layoutControl;
            // 
            // textEditIn1
            // 
            resources.ApplyResources(this.textEditIn1, "textEditIn1");
            this.textEditIn1.Name = "textEditIn1";
            this.textEditIn1.StyleController = this.layoutControl;
            // 
            // textEditIn2
            // 
            resources.ApplyResources(this.textEditIn2, "textEditIn2");
            this.textEditIn2.Name = "textEditIn2";
            this.textEditIn2.StyleController = this.layoutControl;
            // 
            // textEditIn4
            // 
            resources.ApplyResources(this.textEditIn4, "textEditIn4");
            this.textEditIn4.Name = "textEditIn4";
            this.textEditIn4.StyleController = this.layoutControl;
            // 
            // textEditIn3
            // 
            resources.ApplyResources(this.textEditIn3, "textEditIn3");
            this.textEditIn3.Name = "textEditIn3";
            this.textEditIn3.StyleController = this.layoutControl;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemIn9Name,
            this.layoutControlItemIn14Name,
            this.layoutControlItemIn15Name,
            this.layoutControlItemInput9,
            this.layoutControlItemInput14,
            this.layoutControlItemInput15,
            this.layoutControlItemIn10Name,
            this.layoutControlItemInput10,
            this.layoutControlItemIn11Name,
            this.layoutControlItemInput11,
            this.layoutControlItemIn12Name,
            this.layoutControlItemInput12,
            this.layoutControlItemIn13Name,
            this.layoutControlItemInput13,
            this.layoutControlItemIn16Name,
            this.layoutControlItemInput16,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(400, 280);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemIn9Name
            // 
            this.layoutControlItemIn9Name.Control = this.textEditIn1;
            resources.ApplyResources(this.layoutControlItemIn9Name, "layoutControlItemIn9Name");
            this.layoutControlItemIn9Name.Location = new System.Drawing.Point(24, 0);
            this.layoutControlItemIn9Name.Name = "layoutControlItemIn9Name";
            this.layoutControlItemIn9Name.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItemIn9Name.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemIn9Name.TextVisible = false;
            // 
            // layoutControlItemIn14Name
            // 
            this.layoutControlItemIn14Name.Control = this.textEditIn6;
            resources.ApplyResources(this.layoutControlItemIn14Name, "layoutControlItemIn14Name");
            this.layoutControlItemIn14Name.Location = new System.Drawing.Point(24, 120);
            this.layoutControlItemIn14Name.Name = "layoutControlItemIn14Name";
            this.layoutControlItemIn14Name.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItemIn14Name.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemIn14Name.TextVisible = false;
            // 
            // layoutControlItemIn15Name
            // 
            this.layoutControlItemIn15Name.Control = this.textEditIn7;
            resources.ApplyResources(this.layoutControlItemIn15Name, "layoutControlItemIn15Name");
            this.layoutControlItemIn15Name.Location = new System.Drawing.Point(24, 144);
            this.layoutControlItemIn15Name.Name = "layoutControlItemIn15Name";
            this.layoutControlItemIn15Name.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItemIn15Name.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemIn15Name.TextVisible = false;
            // 
            // layoutControlItemInput9
            // 
            this.layoutControlItemInput9.Control = this.label9;
            resources.ApplyResources(this.layoutControlItemInput9, "layoutControlItemInput9");
            this.layoutControlItemInput9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemInput9.Name = "layoutControlItemInput9";
            this.layoutControlItemInput9.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItemInput9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInput9.TextVisible = false;
            // 
            // layoutControlItemInput14
            // 
            this.layoutControlItemInput14.Control = this.label14;
            resources.ApplyResources(this.layoutControlItemInput14, "layoutControlItemInput14");
            this.layoutControlItemInput14.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItemInput14.Name = "layoutControlItemInput14";
            this.layoutControlItemInput14.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItemInput14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInput14.TextVisible = false;
            // 
            // layoutControlItemInput15
            // 
            this.layoutControlItemInput15.Control = this.label15;
            resources.ApplyResources(this.layoutControlItemInput15, "layoutControlItemInput15");
            this.layoutControlItemInput15.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItemInput15.Name = "layoutControlItemInput15";
            this.layoutControlItemInput15.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItemInput15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInput15.TextVisible = false;
            // 
            // layoutControlItemIn10Name
            // 
            this.layoutControlItemIn10Name.Control = this.textEditIn2;
            resources.ApplyResources(this.layoutControlItemIn10Name, "layoutControlItemIn10Name");
            this.layoutControlItemIn10Name.Location = new System.Drawing.Point(24, 24);
            this.layoutControlItemIn10Name.Name = "layoutControlItemIn10Name";
            this.layoutControlItemIn10Name.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItemIn10Name.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemIn10Name.TextVisible = false;
            // 
            // layoutControlItemInput10
            // 
            this.layoutControlItemInput10.Control = this.label10;
            resources.ApplyResources(this.layoutControlItemInput10, "layoutControlItemInput10");
            this.layoutControlItemInput10.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemInput10.Name = "layoutControlItemInput10";
            this.layoutControlItemInput10.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItemInput10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInput10.TextVisible = false;
            // 
            // layoutControlItemIn11Name
            // 
            this.layoutControlItemIn11Name.Control = this.textEditIn3;
            resources.ApplyResources(this.layoutControlItemIn11Name, "layoutControlItemIn11Name");
            this.layoutControlItemIn11Name.Location = new System.Drawing.Point(24, 48);
            this.layoutControlItemIn11Name.Name = "layoutControlItemIn11Name";
            this.layoutControlItemIn11Name.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItemIn11Name.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemIn11Name.TextVisible = false;
            // 
            // layoutControlItemInput11
            // 
            this.layoutControlItemInput11.Control = this.label11;
            resources.ApplyResources(this.layoutControlItemInput11, "layoutControlItemInput11");
            this.layoutControlItemInput11.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemInput11.Name = "layoutControlItemInput11";
            this.layoutControlItemInput11.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItemInput11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInput11.TextVisible = false;
            // 
            // layoutControlItemIn12Name
            // 
            this.layoutControlItemIn12Name.Control = this.textEditIn4;
            resources.ApplyResources(this.layoutControlItemIn12Name, "layoutControlItemIn12Name");
            this.layoutControlItemIn12Name.Location = new System.Drawing.Point(24, 72);
            this.layoutControlItemIn12Name.Name = "layoutControlItemIn12Name";
            this.layoutControlItemIn12Name.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItemIn12Name.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemIn12Name.TextVisible = false;
            // 
            // layoutControlItemInput12
            // 
            this.layoutControlItemInput12.Control = this.label12;
            resources.ApplyResources(this.layoutControlItemInput12, "layoutControlItemInput12");
            this.layoutControlItemInput12.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemInput12.Name = "layoutControlItemInput12";
            this.layoutControlItemInput12.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItemInput12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInput12.TextVisible = false;
            // 
            // layoutControlItemIn13Name
            // 
            this.layoutControlItemIn13Name.Control = this.textEditIn5;
            resources.ApplyResources(this.layoutControlItemIn13Name, "layoutControlItemIn13Name");
            this.layoutControlItemIn13Name.Location = new System.Drawing.Point(24, 96);
            this.layoutControlItemIn13Name.Name = "layoutControlItemIn13Name";
            this.layoutControlItemIn13Name.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItemIn13Name.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemIn13Name.TextVisible = false;
            // 
            // layoutControlItemInput13
            // 
            this.layoutControlItemInput13.Control = this.label13;
            resources.ApplyResources(this.layoutControlItemInput13, "layoutControlItemInput13");
            this.layoutControlItemInput13.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItemInput13.Name = "layoutControlItemInput13";
            this.layoutControlItemInput13.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItemInput13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInput13.TextVisible = false;
            // 
            // layoutControlItemIn16Name
            // 
            this.layoutControlItemIn16Name.Control = this.textEditIn8;
            resources.ApplyResources(this.layoutControlItemIn16Name, "layoutControlItemIn16Name");
            this.layoutControlItemIn16Name.Location = new System.Drawing.Point(24, 168);
            this.layoutControlItemIn16Name.Name = "layoutControlItemIn16Name";
            this.layoutControlItemIn16Name.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItemIn16Name.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemIn16Name.TextVisible = false;
            // 
            // layoutControlItemInput16
            // 
            this.layoutControlItemInput16.Control = this.label16;
            resources.ApplyResources(this.layoutControlItemInput16, "layoutControlItemInput16");
            this.layoutControlItemInput16.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItemInput16.Name = "layoutControlItemInput16";
            this.layoutControlItemInput16.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItemInput16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInput16.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 192);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(380, 68);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // InputCon3Control
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Name = "InputCon3Control";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIn9Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIn14Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIn15Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInput9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInput14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInput15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIn10Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInput10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIn11Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInput11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIn12Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInput12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIn13Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInput13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIn16Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInput16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl label14;
        private DevExpress.XtraEditors.LabelControl label13;
        private DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.LabelControl label16;
        private DevExpress.XtraEditors.LabelControl label15;
        /// <summary>
        /// textEditIn1 to textEditIn8 back In1Text to In8Text and sit beside label9 to label16 in
        /// the layout.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditIn8;
        private DevExpress.XtraEditors.TextEdit textEditIn7;
        private DevExpress.XtraEditors.TextEdit textEditIn6;
        private DevExpress.XtraEditors.TextEdit textEditIn5;
        private DevExpress.XtraEditors.TextEdit textEditIn4;
        private DevExpress.XtraEditors.TextEdit textEditIn3;
        private DevExpress.XtraEditors.TextEdit textEditIn2;
        private DevExpress.XtraEditors.TextEdit textEditIn1;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIn9Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIn14Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIn15Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInput9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInput14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInput15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIn10Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInput10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIn11Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInput11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIn12Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInput12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIn13Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInput13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIn16Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInput16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
